namespace VELNOLIA.Forms.OtherFrms
{
    partial class FrmShowsteps
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowsteps));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowBody = new System.Windows.Forms.Panel();
            this.llblLast = new System.Windows.Forms.LinkLabel();
            this.picSplit = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblExit = new System.Windows.Forms.Label();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.picShow = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlShowBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlShowBody
            // 
            this.pnlShowBody.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowBody.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84770))));
            this.pnlShowBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlShowBody.Controls.Add(this.llblLast);
            this.pnlShowBody.Controls.Add(this.picSplit);
            this.pnlShowBody.Controls.Add(this.lblTitle);
            this.pnlShowBody.Controls.Add(this.lblExit);
            this.pnlShowBody.Controls.Add(this.llblNext);
            this.pnlShowBody.Controls.Add(this.picShow);
            this.pnlShowBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowBody.Location = new System.Drawing.Point(0, 0);
            this.pnlShowBody.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84828);
            this.pnlShowBody.Size = new System.Drawing.Size(215, 265);
            this.pnlShowBody.TabIndex = 32;
            // 
            // llblLast
            // 
            this.llblLast.AutoEllipsis = true;
            this.llblLast.BackColor = System.Drawing.Color.Transparent;
            this.llblLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblLast.Font = new System.Drawing.Font(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84854), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblLast.ForeColor = System.Drawing.Color.Cyan;
            this.llblLast.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblLast.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblLast.Location = new System.Drawing.Point(111, 241);
            this.llblLast.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84866);
            this.llblLast.Size = new System.Drawing.Size(45, 15);
            this.llblLast.TabIndex = 46;
            this.llblLast.TabStop = true;
            this.llblLast.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84886);
            this.llblLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblLast_LinkClicked);
            // 
            // picSplit
            // 
            this.picSplit.BackColor = System.Drawing.Color.Transparent;
            this.picSplit.Image = ((System.Drawing.Image)(resources.GetObject(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84896))));
            this.picSplit.Location = new System.Drawing.Point(38, 51);
            this.picSplit.Margin = new System.Windows.Forms.Padding(0);
            this.picSplit.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84928);
            this.picSplit.Size = new System.Drawing.Size(160, 1);
            this.picSplit.TabIndex = 37;
            this.picSplit.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84948), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTitle.Location = new System.Drawing.Point(41, 25);
            this.lblTitle.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84960);
            this.lblTitle.Size = new System.Drawing.Size(0, 17);
            this.lblTitle.TabIndex = 35;
            // 
            // lblExit
            // 
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.Font = new System.Drawing.Font(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84980), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExit.ForeColor = System.Drawing.Color.SkyBlue;
            this.lblExit.Location = new System.Drawing.Point(158, 17);
            this.lblExit.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(84992);
            this.lblExit.Size = new System.Drawing.Size(56, 17);
            this.lblExit.TabIndex = 33;
            this.lblExit.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85010);
            this.lblExit.Click += new System.EventHandler(this.lblExit_Click);
            // 
            // llblNext
            // 
            this.llblNext.AutoEllipsis = true;
            this.llblNext.BackColor = System.Drawing.Color.Transparent;
            this.llblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llblNext.Font = new System.Drawing.Font(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85022), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llblNext.ForeColor = System.Drawing.Color.Cyan;
            this.llblNext.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llblNext.LinkColor = System.Drawing.Color.SteelBlue;
            this.llblNext.Location = new System.Drawing.Point(161, 241);
            this.llblNext.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85034);
            this.llblNext.Size = new System.Drawing.Size(45, 15);
            this.llblNext.TabIndex = 32;
            this.llblNext.TabStop = true;
            this.llblNext.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85054);
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // picShow
            // 
            this.picShow.Location = new System.Drawing.Point(23, 55);
            this.picShow.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85064);
            this.picShow.Size = new System.Drawing.Size(184, 204);
            this.picShow.TabIndex = 38;
            this.picShow.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FrmShowsteps
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(215, 265);
            this.Controls.Add(this.pnlShowBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85082);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(85110);
            this.Load += new System.EventHandler(this.FrmShowsteps_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowsteps_KeyDown);
            this.pnlShowBody.ResumeLayout(false);
            this.pnlShowBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnlShowBody;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.PictureBox picSplit;
        private System.Windows.Forms.PictureBox picShow;
        private System.Windows.Forms.LinkLabel llblLast;
        private System.Windows.Forms.Timer timer2;
    }
}
