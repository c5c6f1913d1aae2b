/*
 * Shows a resume as a web page inside a borderless window that draws its own title bar, close and
 * minimize buttons, and drags by its header image. The caller sets ResumeName1, ResumeID1 and
 * BolFlag after construction and before the form is shown. timer1 starts enabled with a 10 ms
 * interval, so its first tick on the UI thread works out an HTML path, either given directly, read
 * from the Resume folder, or converted from a Word document. It then loads that path into
 * webBrowser1 and switches itself off. The button handlers swap in cropped frames of strip images,
 * and the header handlers share isMouseDown and startPoint to move the window.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonCS;

using VELNOLIA.Middle;

namespace VELNOLIA.Forms.Manage.Resume
{
    public class Scan : Form
    {
        /// <summary>
        /// Base file name looked up in the Resume folder; it must be set before the first timer
        /// tick, because the tick calls StartsWith on it without a null check.
        /// </summary>
        string ResumeName = null; // 简历名字
        /// <summary>
        /// Only used when no file exists and the document has to be generated through ResumeCS.
        /// </summary>
        string ResumeID = null;//简历ID
        /// <summary>
        /// When true, the tick skips all lookup and conversion and loads the .html file under
        /// ResumeName directly.
        /// </summary>
        bool bolFlag;

        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;

        public Scan()
        {
            InitializeComponent();
        }

        private void Scan_Load(object sender, EventArgs e)
        {
            //显示非矩形窗体
            BitmapRegion.CreateControlRegion(this, new Bitmap(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/frmfram_Head.png"));
        }

        private void picColsebtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_CLOSE2.png");
            // The strip is drawn scaled to 118x28 and shifted 84 px left, so the 28x28 bitmap
            // shows columns 84 to 112 as the pressed frame; hover uses offset 28 (columns 28 to
            // 56) and leave uses offset 0.
            Rectangle Picrc = new Rectangle(-(28 * 3), 0, 118, 28);
            Bitmap Bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = Bmp;
        }

        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_CLOSE3.png");
            Rectangle Picrc = new Rectangle(-(28 * 1), 0, 118, 28);
            Bitmap Bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = Bmp;
        }

        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_CLOSE1.png");
            Rectangle Picrc = new Rectangle(-(28 * 0), 0, 118, 28);
            Bitmap Bmp = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            picColsebtn.Image = Bmp;
        }

        /// <summary>
        /// timer1 is created with this container, so the Dispose override stops and releases it
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scan));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.loadUC1 = new VELNOLIA.UserControls.OthersUC.LoadUC();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.loadUC1);
            this.pnlBody.Controls.Add(this.webBrowser1);
            this.pnlBody.Controls.Add(this.pnlFrmRight);
            this.pnlBody.Controls.Add(this.pnlFrmLeft);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBody.Location = new System.Drawing.Point(0, 33);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(781, 616);
            this.pnlBody.TabIndex = 12;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(5, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(771, 616);
            this.webBrowser1.TabIndex = 6;
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(776, 0);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 616);
            this.pnlFrmRight.TabIndex = 10;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 616);
            this.pnlFrmLeft.TabIndex = 11;
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Image = ((System.Drawing.Image)(resources.GetObject("picColsebtn.Image")));
            this.picColsebtn.Location = new System.Drawing.Point(748, 1);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 4;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Image = ((System.Drawing.Image)(resources.GetObject("picMinbtn.Image")));
            this.picMinbtn.Location = new System.Drawing.Point(719, 1);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 5;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 649);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(781, 3);
            this.pnlFrmBottom.TabIndex = 9;
            // 
            // picHead
            // 
            this.picHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.picHead.Image = ((System.Drawing.Image)(resources.GetObject("picHead.Image")));
            this.picHead.Location = new System.Drawing.Point(0, 0);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(781, 33);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.TabIndex = 13;
            this.picHead.TabStop = false;
            this.picHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.picHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.picHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // loadUC1
            // 
            this.loadUC1.BackColor = System.Drawing.Color.Transparent;
            this.loadUC1.Location = new System.Drawing.Point(315, 156);
            this.loadUC1.Name = "loadUC1";
            this.loadUC1.Size = new System.Drawing.Size(150, 36);
            this.loadUC1.TabIndex = 12;
            // 
            // Scan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(781, 652);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picColsebtn);
            this.Controls.Add(this.picMinbtn);
            this.Controls.Add(this.picHead);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Scan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "简历在线预览";
            this.Load += new System.EventHandler(this.Scan_Load);
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        //移动窗体
        private bool isMouseDown = false;

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_MIN3.png");
            Rectangle Picrc = new Rectangle(-(28 * 1), 0, 118, 28);
            // The bitmap is 30x30, while the close button uses 28x28, so 30 columns of the strip
            // are shown (28 to 58 here) and the bottom two rows stay transparent.
            Bitmap Bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = Bmp;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_MIN2.png");
            Rectangle Picrc = new Rectangle(-(28 * 3), 0, 118, 28);
            Bitmap Bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = Bmp;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image Image2 = Image.FromFile(System.Windows.Forms.Application.StartupPath + @"/Resources/Image/SIMULATIVE_MIN1.png");
            Rectangle Picrc = new Rectangle(-(28 * 0), 0, 118, 28);
            Bitmap Bmp = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(Bmp);
            g.Clear(System.Drawing.Color.Transparent);
            g.DrawImage(Image2, Picrc);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            picMinbtn.Image = Bmp;
        }

        private System.Drawing.Point startPoint;
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            // Stores the negated click offset within picHead. picHead sits at the client origin of
            // a form with no border, so this is also the offset from the window's top-left corner.
            this.startPoint = new Point(-e.X, -e.Y);//窗口相对于鼠标的位置
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point mp = System.Windows.Forms.Control.MousePosition;//获取鼠标绝对坐标
                // Example: after a press at (100, 10) on the header, a cursor at screen (500, 300)
                // moves the window to (400, 290), so the grabbed point stays under the cursor.
                mp.Offset(this.startPoint.X, this.startPoint.Y);
                this.Location = mp;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }


        public string ResumeName1
        {
            get { return ResumeName; }
            set { ResumeName = value; }
        }
        public string ResumeID1
        {
            get { return ResumeID; }
            set { ResumeID = value; }
        }
        public bool BolFlag
        {
            get { return bolFlag; }
            set { bolFlag = value; }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            string path = null;
            // Names with this prefix are taken as the path itself, with no folder added and no
            // file check.
            if (ResumeName.StartsWith(@"YZS-"))
            {
                path = ResumeName;
            }
            else if (!bolFlag)
            {
                #region //通过简历表生成简历

                CommonClass cc = new CommonClass();
                Middle.ResumeCS RS = new ResumeCS();
                // Each key is the text after the last backslash, so lookups compare bare file
                // names; Hashtable matching is case-sensitive, so "X.HTML" does not count as
                // "X.html".
                string[] res = Directory.GetFiles(Application.StartupPath + @"\Resources\Resume");//得到这个目录下面的所有文件
                Hashtable hashtable = new Hashtable();
                for (int i = 0; i < res.Length; i++)
                {
                    hashtable.Add(res[i].Substring(res[i].LastIndexOf(@"\") + 1), null);
                }
                // The order of preference is a ready .html, then a .doc converted by WordToHtml,
                // then a document generated from ResumeName and ResumeID and then converted.
                if (hashtable.Contains(ResumeName + ".html"))
                {
                    path = Application.StartupPath + @"\Resources\Resume\" + ResumeName + ".html";
                }
                else if (hashtable.Contains(ResumeName + ".doc"))
                {

                    try
                    {
                        path = cc.WordToHtml(Application.StartupPath + @"\Resources\Resume\" + ResumeName + ".doc");
                    }
                    catch (Exception ex)
                    {
                        // The timer is stopped before the modal message box, because the box keeps
                        // processing messages and a 10 ms timer would otherwise keep firing and
                        // open more boxes. path stays null, so the tick returns before it reaches
                        // the browser.
                        timer1.Enabled = false;
                        MessageBoxEx.Show("此简历预览有问题，请关闭！");
                        this.Close();
                    }
                }
                else
                {
                    try
                    {
                        // GenerateResume returns the path of a Word document, which is then
                        // converted the same way as an existing .doc.
                        string strDocPath = RS.GenerateResume(ResumeName, ResumeID);
                        path = cc.WordToHtml(strDocPath);
                    }
                    catch (Exception ex)
                    {
                        timer1.Enabled = false;
                        MessageBoxEx.Show("服务器未找到此人的简历信息,请联系开发商！");
                        this.Close();
                    }
                }

                #endregion
            }
            else
            {
                // With BolFlag set, the .html is assumed to exist and its path is built without
                // checking the folder.
                path = System.Windows.Forms.Application.StartupPath + @"\Resources\Resume\" + ResumeName + ".html";
            }

            // path is still null here only when a failure branch above has already closed the
            // form.
            if (path == null)
            {
                return;
            }

            Uri uri = null;
            uri = new Uri(path);
            try
            {
                // On success the loading control is hidden and the timer is stopped, so the path
                // is resolved and loaded only once per window.
                webBrowser1.Url = uri;
                this.loadUC1.Visible = false;
                timer1.Enabled = false;
            }
            catch (Exception ex)
            {
                // After a load failure the timer stops but the form stays open with the loading
                // control still visible.
                timer1.Enabled = false;
                MessageBoxEx.Show("加载网页出现了问题，请联系开发商！");
            }
        }
    }
}
