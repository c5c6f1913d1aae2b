/*
 * Click and mouse handlers for the main form's picture-box buttons. The big buttons check the
 * login via intFlag where needed, call ShowSection and then hand off to a default small button.
 * Small buttons call SelectButton and ShowPage only when the current page is not already of their
 * type, so repeated clicks do not rebuild the page. Civil-service buttons go through ShowCivil
 * with a type number from 1 to 4. The close and minimise buttons show their hover, normal and
 * pressed states by shifting an 81-pixel image strip inside a 27-pixel bitmap.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MainForm
    {
        private void picCil_Click(object sender, EventArgs e)
        {
            // Type 1; ShowCivil skips rebuilding when intCivilFlag already holds this type.
            ShowCivil(1, picCil, "城市人才协议");
        }

        public void picCivil_Click(object sender, EventArgs e)
        {
            // intFlag 0 is treated as not logged in.
            if (intFlag == 0)
            {
                MessageBoxEx.Show("请先登录后再进行此项操作！");
                return;
            }
            ShowSection(3);
            // Once bolFlagCivil is set, the type-1 page opens directly; otherwise a sync runs
            // first.
            if (Program.bolFlagCivil)
            {
                picCil_Click(sender, e);
            }
            else
            {
                //首次打开先同步公告，同步完成后 client_CityCivilContrastCompleted 放入 Recruitment(1)
                intCivilFlag = 1;
                // Set after ShowSection has reset intCivilFlag to 0, so a later picCil click sees
                // type 1 as already shown and does not rebuild the page.
                SelectButton(7, picCil);
                // A null page leaves pnlUC empty and currentUC null until the sync's completion
                // handler adds the page.
                ShowPage(null, "城市人才协议");
                ContrastCivil();
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void picEdu_Click(object sender, EventArgs e)
        {
            ShowCivil(4, picEdu, "教育");
        }

        public void picHotWeb_Click(object sender, EventArgs e)
        {
            // Builds a new page only when another type is showing.
            if (!(currentUC is UserControls.SearchUC.HotwebsitesUC))
            {
                SelectButton(3, picHotWeb);
                ShowPage(new UserControls.SearchUC.HotwebsitesUC(), "网上百招");
            }
        }

        public void picIns_Click(object sender, EventArgs e)
        {
            ShowCivil(2, picIns, "事业单位");
        }

        public void picManage_Click(object sender, EventArgs e)
        {
            if (intFlag == 0)
            {
                MessageBoxEx.Show("请先登录后再进行此项操作！");
                return;
            }
            ShowSection(2);
            // The management section opens the résumé page by default.
            picResume_Click(sender, e);
        }

        private void picMinbox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        public void picOffice_Click(object sender, EventArgs e)
        {
            ShowCivil(3, picOffice, "公务员");
        }

        public void picPosition_Click(object sender, EventArgs e)
        {
            ShowSection(1);
            // The position section opens the search page by default.
            picSearch_Click(sender, e);
        }

        private void picResume_Click(object sender, EventArgs e)
        {
            // Builds a new page only when another type is showing.
            if (!(currentUC is UserControls.ManageUC.ResumeUC.MyResumeUC))
            {
                SelectButton(4, picResume);
                ShowPage(new UserControls.ManageUC.ResumeUC.MyResumeUC(), "我的简历");
            }
        }

        public void picSearchSet_Click(object sender, EventArgs e)
        {
            if (!(currentUC is UserControls.SearchUC.SearchSetUC))
            {
                SelectButton(2, picSearchSet);
                ShowPage(new UserControls.SearchUC.SearchSetUC(), "搜索器");
            }
        }

        private void picSearch_Click(object sender, EventArgs e)
        {
            //我关注的职位、搜索历史等页显示在隐藏的搜索页旁边：搜索页不可见时也换回
            if (!(currentUC is UserControls.SearchUC.PositionSearchUC && currentUC.Visible))
            {
                SelectButton(1, picSearch);
                ShowPage(new UserControls.SearchUC.PositionSearchUC(), "职位搜索");
            }
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            //关闭按钮：悬停
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            // The strip holds three 27-pixel frames side by side (x offsets 0, -27, -54); drawing
            // at -27 shows the second, hover frame. The file is read again on each hover.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(-27, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            //关闭按钮：正常
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            // Offset 0 shows the first, normal frame.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(0, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picMinbox_MouseHover(object sender, EventArgs e)
        {
            //最小化按钮：悬停
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            // Same three-frame layout as the close button, 19 pixels high; -27 shows the hover
            // frame.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(-27, 0, 81, 19));
            picMinbox.Image = bitmap;
        }

        private void picMinbox_MouseLeave(object sender, EventArgs e)
        {
            //最小化按钮：正常
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            // Offset 0 shows the normal frame.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(0, 0, 81, 19));
            picMinbox.Image = bitmap;
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            //关闭按钮：按下
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            // Offset -54 shows the third, pressed frame.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(-54, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picMinbox_MouseDown(object sender, MouseEventArgs e)
        {
            //最小化按钮：按下
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            // Offset -54 shows the pressed frame.
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(-54, 0, 81, 19));
            picMinbox.Image = bitmap;
        }
    }
}
