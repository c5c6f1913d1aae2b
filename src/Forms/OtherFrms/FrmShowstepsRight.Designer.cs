namespace VELNOLIA.Forms.OtherFrms
{
    partial class FrmShowstepsRight
    {
        /// <summary>
        /// 必需的设计器变量。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowstepsRight));
            this.pnlShowBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlShowBody
            // 
            this.pnlShowBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShowBody.BackgroundImage")));
            this.pnlShowBody.Controls.Add(this.llblLast);
            this.pnlShowBody.Controls.Add(this.llblNext);
            this.pnlShowBody.Controls.Add(this.picShow);
            this.pnlShowBody.Controls.Add(this.picSplit);
            this.pnlShowBody.Controls.Add(this.lblTitle);
            this.pnlShowBody.Controls.Add(this.lblExit);
            this.pnlShowBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowBody.Location = new System.Drawing.Point(0, 0);
            this.pnlShowBody.Name = "pnlShowBody";
            this.pnlShowBody.Size = new System.Drawing.Size(215, 265);
            this.pnlShowBody.TabIndex = 0;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblLast.ForeColor = System.Drawing.Color.Cyan;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(95, 241);
            this.llblLast.Name = "llblLast";
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 48;
            this.llblLast.TabStop = true;
            this.llblLast.Text = "< 上一步";
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.ForeColor = System.Drawing.Color.Cyan;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(146, 241);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 47;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "下一步 >";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Location = new System.Drawing.Point(7, 53);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(184, 204);
            this.picShow.TabIndex = 43;
            this.picShow.TabStop = false;
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject("picSplit.Image")));
            this.picSplit.Location = new System.Drawing.Point(13, 48);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = "picSplit";
            this.picSplit.Size = new System.Drawing.Size(160, 1);
            this.picSplit.TabIndex = 42;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(14, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 17);
            this.lblTitle.TabIndex = 40;
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(141, 17);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 39;
            this.lblExit.Text = "关闭提示";
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmShowstepsRight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(215, 265);
            this.Controls.Add(this.pnlShowBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmShowstepsRight";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作步骤";
            this.Load += new System.EventHandler(this.FrmShowstepsRight_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowstepsRight_KeyDown);
            this.pnlShowBody.ResumeLayout(false);
            this.pnlShowBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlShowBody;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblExit;
        private MainForm _MainForm;
        private System.Windows.Forms.PictureBox picShow;
        private System.Windows.Forms.LinkLabel llblLast;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.Timer timer2;
    }
}
