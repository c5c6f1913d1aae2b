using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MainForm
    {
        private void picCil_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picCivil_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void picEdu_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picHotWeb_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picIns_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picManage_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picMinbox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        public void picOffice_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picPosition_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picResume_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void picSearchSet_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picSearch_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            //关闭按钮：悬停
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(-27, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            //关闭按钮：正常
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(0, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picMinbox_MouseHover(object sender, EventArgs e)
        {
            //最小化按钮：悬停
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(-27, 0, 81, 19));
            picMinbox.Image = bitmap;
        }

        private void picMinbox_MouseLeave(object sender, EventArgs e)
        {
            //最小化按钮：正常
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(0, 0, 81, 19));
            picMinbox.Image = bitmap;
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            //关闭按钮：按下
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 20);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnclose1.png"), new System.Drawing.Rectangle(-54, 0, 81, 20));
            picClose.Image = bitmap;
        }

        private void picMinbox_MouseDown(object sender, MouseEventArgs e)
        {
            //最小化按钮：按下
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(27, 19);
            System.Drawing.Graphics.FromImage(bitmap).DrawImage(System.Drawing.Image.FromFile(Application.StartupPath + "//Images//btnmin1.png"), new System.Drawing.Rectangle(-54, 0, 81, 19));
            picMinbox.Image = bitmap;
        }
    }
}
