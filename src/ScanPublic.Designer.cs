namespace VELNOLIA
{
    partial class ScanPublic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanPublic));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.loadUC1 = new VELNOLIA.UserControls.OthersUC.LoadUC();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrContact = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).BeginInit();
            this.pnlBody.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(5, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(800, 644);
            this.webBrowser1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // pnlFrmLeft
            // 
            this.pnlFrmLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Size = new System.Drawing.Size(5, 644);
            this.pnlFrmLeft.TabIndex = 11;
            // 
            // picColsebtn
            // 
            this.picColsebtn.BackColor = System.Drawing.Color.Transparent;
            this.picColsebtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            this.picColsebtn.Image = ((System.Drawing.Image)(resources.GetObject("picColsebtn.Image")));
            this.picColsebtn.Location = new System.Drawing.Point(773, 5);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(28, 28);
            this.picColsebtn.TabIndex = 15;
            this.picColsebtn.TabStop = false;
            this.picColsebtn.MouseLeave += new System.EventHandler(this.picClosebtn_MouseLeave);
            this.picColsebtn.Click += new System.EventHandler(this.picColsebtn_Click);
            this.picColsebtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClosebtn_MouseDown);
            this.picColsebtn.MouseHover += new System.EventHandler(this.picClosebtn_MouseHover);
            // 
            // pnlFrmRight
            // 
            this.pnlFrmRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Location = new System.Drawing.Point(805, 0);
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Size = new System.Drawing.Size(5, 644);
            this.pnlFrmRight.TabIndex = 10;
            // 
            // picMinbtn
            // 
            this.picMinbtn.BackColor = System.Drawing.Color.Transparent;
            this.picMinbtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            this.picMinbtn.Image = ((System.Drawing.Image)(resources.GetObject("picMinbtn.Image")));
            this.picMinbtn.Location = new System.Drawing.Point(748, 5);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(28, 28);
            this.picMinbtn.TabIndex = 16;
            this.picMinbtn.TabStop = false;
            this.picMinbtn.MouseLeave += new System.EventHandler(this.picMinbtn_MouseLeave);
            this.picMinbtn.Click += new System.EventHandler(this.picMinbtn_Click);
            this.picMinbtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMinbtn_MouseDown);
            this.picMinbtn.MouseHover += new System.EventHandler(this.picMinbtn_MouseHover);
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
            this.pnlBody.Size = new System.Drawing.Size(810, 644);
            this.pnlBody.TabIndex = 18;
            // 
            // loadUC1
            // 
            this.loadUC1.BackColor = System.Drawing.Color.Transparent;
            this.loadUC1.Location = new System.Drawing.Point(315, 156);
            this.loadUC1.Name = "loadUC1";
            this.loadUC1.Size = new System.Drawing.Size(150, 36);
            this.loadUC1.TabIndex = 12;
            // 
            // pnlFrmBottom
            // 
            this.pnlFrmBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Location = new System.Drawing.Point(0, 677);
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Size = new System.Drawing.Size(810, 3);
            this.pnlFrmBottom.TabIndex = 17;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.pictureBox1);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(810, 33);
            this.pnlHead.TabIndex = 21;
            this.pnlHead.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseMove);
            this.pnlHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseDown);
            this.pnlHead.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHead_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrContact
            // 
            this.tmrContact.Tick += new System.EventHandler(this.tmrContact_Tick);
            // 
            // ScanPublic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(810, 680);
            this.Controls.Add(this.pnlHead);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanPublic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ".:简历信息-找打印简历信息";
            this.Load += new System.EventHandler(this.ScanPublic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picColsebtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMinbtn)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Timer timer1;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;
        public System.Windows.Forms.Timer tmrContact;
    }
}
