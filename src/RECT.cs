/*
 * Holds a rectangle as four integer edge coordinates.
 */
namespace VELNOLIA;

 internal struct RECT
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}
