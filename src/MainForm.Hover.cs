/*
 * Gives each small picture button on the main form three looks, and lets the header picture drag
 * the window. Every image handler loads a PNG from Resources/MainImg under the startup folder. It
 * draws that PNG stretched to a 282×19 strip into a new 94×19 transparent bitmap at a horizontal
 * offset of 0, -96 or -192, then sets the bitmap as the PictureBox image, so leave shows the
 * strip's left part, hover the middle and mouse-down the right. Hover and leave handlers do
 * nothing while the shared field intSmallBtn holds that button's number, and mouse-down handlers
 * never test it. The drag handlers share isMouseDown and startPoint: press records the grab
 * offset, move repositions the form and frmshowmsgR, and release ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.Forms.Entrance;


namespace VELNOLIA
{
    public partial class MainForm : Form
    {
//搜索职位
        private void picSearchSet_MouseDown(object sender, MouseEventArgs e)
        {
            // The path is a plain concatenation of Application.StartupPath and a forward-slash
            // relative path. Image.FromFile throws if the file is missing or not a valid image, so
            // the handler then ends before the picture changes.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/searchResume2.png");
            // This rectangle fixes both position and size: whatever the PNG's real pixel size,
            // DrawImage stretches it to 282×19. The -192 start puts strip column 192 at bitmap
            // column 0, and the strip ends at x = -192 + 282 = 90, so bitmap columns 90 to 93
            // receive nothing from the image.
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            // The bitmap is the visible frame, 94 wide; 282 is exactly three times 94, so the
            // strip spans three frame widths.
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            // Clearing first keeps any columns the strip does not reach, such as 90 to 93 here,
            // transparent instead of an undefined fill.
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            // Normal mode draws the bitmap unscaled from the control's top-left corner, so the
            // 94×19 frame keeps its pixel size whatever size the PictureBox has.
            picSearchSet.SizeMode = PictureBoxSizeMode.Normal;
            picSearchSet.Image = cloneBitmap;
        }
//网上百招        
        private void picHotWeb_MouseHover(object sender, EventArgs e)
        {
            // While intSmallBtn equals 3, hovering leaves picHotWeb showing whatever image it
            // already has; any other value, including the default 0, lets the hover frame through.
            if (intSmallBtn != 3)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/hotWeb_hover.png");
                // With a -96 start, bitmap column 0 shows strip column 96, and the strip reaches x
                // = -96 + 282 = 186, well past 94, so the whole bitmap is covered by strip columns
                // 96 to 189.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picHotWeb.SizeMode = PictureBoxSizeMode.Normal;
                // Only the Image is replaced here; the control's size and position stay as they
                // are.
                picHotWeb.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Pairs with the hover handler above, using the same file stem without the _hover suffix.
        /// </summary>
        private void picHotWeb_MouseLeave(object sender, EventArgs e)
        {
            // Same guard value as the hover handler, so when intSmallBtn is 3, neither entering
            // nor leaving alters picHotWeb.
            if (intSmallBtn != 3)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/hotWeb.png");
                // A zero offset shows strip columns 0 to 93, the left third, taken from hotWeb.png
                // rather than from the hover file.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picHotWeb.SizeMode = PictureBoxSizeMode.Normal;
                picHotWeb.Image = cloneBitmap;
            }
        }
//我的简历
        private void picResume_MouseHover(object sender, EventArgs e)
        {
            // picResume is tied to the number 4; the test behaves like picHotWeb's test with 3.
            if (intSmallBtn != 4)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/resume_hover.png");
                // Same middle-frame offset as every hover handler in this file, applied to
                // resume_hover.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picResume.SizeMode = PictureBoxSizeMode.Normal;
                picResume.Image = cloneBitmap;
            }
        }

        private void picResume_MouseLeave(object sender, EventArgs e)
        {
            // Must use the same number as picResume_MouseHover; if the two differed, one state
            // could repaint the button while the other was blocked.
            if (intSmallBtn != 4)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/resume.png");
                // Left-frame offset again, now from resume.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picResume.SizeMode = PictureBoxSizeMode.Normal;
                picResume.Image = cloneBitmap;
            }
        }

        /// <summary>
        /// Mouse-down has no intSmallBtn test, so a press always repaints picResume, even while
        /// hover and leave are blocked for it.
        /// </summary>
        private void picResume_MouseDown(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/resume2.png");
            // The -192 start leaves the right four bitmap columns transparent, exactly as in
            // picSearchSet_MouseDown.
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picResume.SizeMode = PictureBoxSizeMode.Normal;
                picResume.Image = cloneBitmap;
        }
//我的收藏
        private void picCollection_MouseHover(object sender, EventArgs e)
        {
            // The number 5 is reserved for picCollection's hover and leave guards.
            if (intSmallBtn != 5)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/collection_hover.png");
                // Middle frame from collection_hover.png, bitmap column 0 = strip column 96.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picCollection.SizeMode = PictureBoxSizeMode.Normal;
                picCollection.Image = cloneBitmap;
            }
        }

        private void picCollection_MouseLeave(object sender, EventArgs e)
        {
            // Matches the hover guard value 5, so both handlers stop together.
            if (intSmallBtn != 5)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/collection.png");
                // Resting look: strip columns 0 to 93 of collection.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picCollection.SizeMode = PictureBoxSizeMode.Normal;
                picCollection.Image = cloneBitmap;
            }
        }

        private void picCollection_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed look comes from a separate file, collection2.png, not from the hover or
            // resting file.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/collection2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picCollection.SizeMode = PictureBoxSizeMode.Normal;
            picCollection.Image = cloneBitmap;
        }
//我投递的职位
        private void picJob_MouseHover(object sender, EventArgs e)
        {
            // picJob uses the number 6 in its hover and leave guards.
            if (intSmallBtn != 6)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/job_hover.png");
                // Middle frame of job_hover.png, at the same -96 start as the other hover
                // handlers.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picJob.SizeMode = PictureBoxSizeMode.Normal;
                picJob.Image = cloneBitmap;
            }
        }

        private void picJob_MouseLeave(object sender, EventArgs e)
        {
            // Same value 6 as the hover guard.
            if (intSmallBtn != 6)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/job.png");
                // Resting frame from job.png at offset 0.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picJob.SizeMode = PictureBoxSizeMode.Normal;
                picJob.Image = cloneBitmap;
            }
        }

        private void picJob_MouseDown(object sender, MouseEventArgs e)
        {
            // Unguarded press, drawn from job2.png.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/job2.png");
            // The right part of the strip, columns 192 to 281, fills bitmap columns 0 to 89.
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picJob.SizeMode = PictureBoxSizeMode.Normal;
            picJob.Image = cloneBitmap;
        }
//对外发布
        private void picPublic_MouseHover(object sender, EventArgs e)
        {
            // picPublic is the one button here whose guard value, 12, falls outside the run 3 to
            // 11 used by the other guards in this file.
            if (intSmallBtn != 12)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/publicJob_hover.png");
                // Middle frame of publicJob_hover.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picPublic.SizeMode = PictureBoxSizeMode.Normal;
                picPublic.Image = cloneBitmap;
            }
        }

        private void picPublic_MouseLeave(object sender, EventArgs e)
        {
            // Same value 12 as picPublic_MouseHover, so the pair stays consistent.
            if (intSmallBtn != 12)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/publicJob.png");
                // Resting frame from publicJob.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picPublic.SizeMode = PictureBoxSizeMode.Normal;
                picPublic.Image = cloneBitmap;
            }
        }

        private void picPublic_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from publicJob2.png, drawn whatever intSmallBtn holds.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/publicJob2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picPublic.SizeMode = PictureBoxSizeMode.Normal;
            picPublic.Image = cloneBitmap;
        }
//语言能力
        private void picCil_MouseHover(object sender, EventArgs e)
        {
            // picCil's guard value is 7; the file stem is the uppercase CIL.
            if (intSmallBtn != 7)
            {
                // The file name is case-sensitive on case-sensitive file systems, so CIL_hover.png
                // must match the resource on disk exactly.
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/CIL_hover.png");
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picCil.SizeMode = PictureBoxSizeMode.Normal;
                picCil.Image = cloneBitmap;
            }
        }

        private void picCil_MouseLeave(object sender, EventArgs e)
        {
            // Same value 7 as the hover guard.
            if (intSmallBtn != 7)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/CIL.png");
                // Resting frame from CIL.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picCil.SizeMode = PictureBoxSizeMode.Normal;
                picCil.Image = cloneBitmap;
            }
        }

        private void picCil_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from CIL2.png.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/CIL2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picCil.SizeMode = PictureBoxSizeMode.Normal;
            picCil.Image = cloneBitmap;
        }

        private void picIns_MouseHover(object sender, EventArgs e)
        {
            // picIns is tied to the number 8.
            if (intSmallBtn != 8)
            {

                // Middle frame of ins_hover.png.
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/ins_hover.png");
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picIns.SizeMode = PictureBoxSizeMode.Normal;
                picIns.Image = cloneBitmap;
            }
        }

        private void picIns_MouseLeave(object sender, EventArgs e)
        {
            // Same value 8 as picIns_MouseHover.
            if (intSmallBtn != 8)
            {

                // Resting frame from ins.png.
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/ins.png");
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picIns.SizeMode = PictureBoxSizeMode.Normal;
                picIns.Image = cloneBitmap;
            }
        }

        private void picIns_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from ins2.png, unguarded like every mouse-down image handler here.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/ins2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picIns.SizeMode = PictureBoxSizeMode.Normal;
            picIns.Image = cloneBitmap;
        }

        //office能力
        private void picOffice_MouseHover(object sender, EventArgs e)
        {
            // picOffice uses the number 9.
            if (intSmallBtn != 9)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/office_hover.png");
                // Middle frame of office_hover.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picOffice.SizeMode = PictureBoxSizeMode.Normal;
                picOffice.Image = cloneBitmap;
            }
        }

        private void picOffice_MouseLeave(object sender, EventArgs e)
        {
            // Same value 9 as the hover guard.
            if (intSmallBtn != 9)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/office.png");
                // Resting frame from office.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picOffice.SizeMode = PictureBoxSizeMode.Normal;
                picOffice.Image = cloneBitmap;
            }
        }

        private void picOffice_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from office2.png.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/office2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picOffice.SizeMode = PictureBoxSizeMode.Normal;
            picOffice.Image = cloneBitmap;
        }
//学习经历
        private void picEdu_MouseHover(object sender, EventArgs e)
        {
            // picEdu uses the number 10.
            if (intSmallBtn != 10)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/edu_hover.png");
                // Middle frame of edu_hover.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picEdu.SizeMode = PictureBoxSizeMode.Normal;
                picEdu.Image = cloneBitmap;
            }
        }

        private void picEdu_MouseLeave(object sender, EventArgs e)
        {
            // Same value 10 as picEdu_MouseHover.
            if (intSmallBtn != 10)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/edu.png");
                // Resting frame from edu.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picEdu.SizeMode = PictureBoxSizeMode.Normal;
                picEdu.Image = cloneBitmap;
            }
        }

        private void picEdu_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from edu2.png.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/edu2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picEdu.SizeMode = PictureBoxSizeMode.Normal;
            picEdu.Image = cloneBitmap;
        }
//其他能力
        private void picOthers_MouseHover(object sender, EventArgs e)
        {
            // picOthers uses the number 11.
            if (intSmallBtn != 11)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/others_hover.png");
                // Middle frame of others_hover.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-96, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picOthers.SizeMode = PictureBoxSizeMode.Normal;
                picOthers.Image = cloneBitmap;
            }
        }

        private void picOthers_MouseLeave(object sender, EventArgs e)
        {
            // Same value 11 as the hover guard.
            if (intSmallBtn != 11)
            {
                Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/others.png");
                // Resting frame from others.png.
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(0, 0, 282, 19);
                System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(cloneBitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(img, cloneRect);
                picOthers.SizeMode = PictureBoxSizeMode.Normal;
                picOthers.Image = cloneBitmap;
            }
        }

        private void picOthers_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed frame from others2.png.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/MainImg/others2.png");
            System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(-192, 0, 282, 19);
            System.Drawing.Bitmap cloneBitmap = new Bitmap(94, 19);
            Graphics g = Graphics.FromImage(cloneBitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(img, cloneRect);
            picOthers.SizeMode = PictureBoxSizeMode.Normal;
            picOthers.Image = cloneBitmap;
        }
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="e"></param>
        #region 窗体拖动事件
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            // Raising the flag is what lets picHead_MouseMove start moving the form. The line
            // below stores the cursor position, measured from picHead's own top-left corner,
            // negated, so that adding it to any screen point later gives the form's new top-left.
            isMouseDown = true;
            //获取鼠标相对于当前窗口的坐标
            startPoint = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Runs for every mouse move over picHead, but changes nothing unless a press on picHead
        /// has set isMouseDown and no release has cleared it.
        /// </summary>
        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Example: pressing at (30, 10) inside picHead gives startPoint (-30, -10). With
                // the cursor later at screen (500, 300), Offset gives (470, 290), and the form's
                // Location becomes that point.
                Point point = Control.MousePosition;//Control.MousePosition获取鼠标位于屏幕的位置
                // Point.Offset adds startPoint's X and Y to the screen position in place.
                point.Offset(startPoint);
                this.Location = point;
                // The null test lets the drag work whether or not frmshowmsgR has been assigned.
                if (frmshowmsgR != null)
                {
                    // The second form stays pinned 730 pixels right of and 480 pixels below the
                    // main form's top-left. For example, a main form at (470, 290) puts
                    // frmshowmsgR at (1200, 770).
                    int h = Location.X + 730;
                    int t = Location.Y + 480;
                    frmshowmsgR.Location = new Point(h, t);
                }
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag makes later move events over picHead ignore the cursor, so the
            // form stays where the last move placed it until the next press.
            isMouseDown = false;
        }
        #endregion
    }
}
