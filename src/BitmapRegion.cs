/*
 * Reads a bitmap's pixels as 32-bit ARGB. Each run of non-transparent pixels in a row becomes a
 * one-pixel-high rectangle, and the union of these rectangles becomes the control's Region.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VELNOLIA
{
    /// <summary>
    /// 按位图的不透明像素（Alpha 不为 0）裁出控件外形
    /// </summary>
    public static class BitmapRegion
    {
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null || bitmap == null)
                return;
            int w = bitmap.Width, h = bitmap.Height;
            int[] px = new int[w * h];
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < h; y++)
                Marshal.Copy(data.Scan0 + y * data.Stride, px, y * w, w);
            bitmap.UnlockBits(data);
            Region region = new Region();
            region.MakeEmpty();
            for (int y = 0; y < h; y++)
            {
                int x = 0;
                while (x < w)
                {
                    //跳过透明像素，合并一段连续的不透明像素
                    while (x < w && (px[y * w + x] >> 24) == 0)
                        x++;
                    int x0 = x;
                    // Example: a row with alpha values 0,255,255,0,9 adds a rectangle at x 1 with
                    // width 2 and one at x 4 with width 1.
                    while (x < w && (px[y * w + x] >> 24) != 0)
                        x++;
                    if (x > x0)
                        region.Union(new Rectangle(x0, y, x - x0, 1));
                }
            }
            control.Region = region;
        }
    }
}
