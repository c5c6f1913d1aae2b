/*
 * Shifts a control's background image by (_ControlX, _ControlY) inside a same-sized transparent
 * bitmap and sets that bitmap as the new background. With a 100x50 image and offset (10, 5), the
 * right 10 columns and bottom 5 rows are clipped, and the uncovered left and top strips stay
 * transparent.
 */
using System.Windows.Forms;
using System.Drawing;

namespace VELNOLIA.Middle
{
    internal class TransparentCS
    {
        public static void GetBGImage(Control _Control, int _ControlX, int _ControlY)
        {
            Image _BGImage = _Control.BackgroundImage;
            Rectangle _GetRectangle = new Rectangle(_ControlX, _ControlY, _BGImage.Width, _BGImage.Height);

            Bitmap _DesBitMap = new Bitmap(_BGImage.Width, _BGImage.Height);
            Graphics _DesGraphics = Graphics.FromImage(_DesBitMap);
            _DesGraphics.Clear(Color.Transparent);
            _DesGraphics.DrawImage(_BGImage, _GetRectangle);
            _Control.BackgroundImage = _DesBitMap;  
        }
    }
}
