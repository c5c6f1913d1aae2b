namespace VELNOLIA.UserControls.ManageUC.MyApplyJobs
{
    partial class ApplyJobsHeadUC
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.lblHeadUpdate = new System.Windows.Forms.Label();
            this.lblHeadWorkYear = new System.Windows.Forms.Label();
            this.lblHeadEdu = new System.Windows.Forms.Label();
            this.lblHeadStart = new System.Windows.Forms.Label();
            this.lblHeadID = new System.Windows.Forms.Label();
            this.pnlList = new System.Windows.Forms.Panel();
            this.lblNone = new System.Windows.Forms.Label();
            this.tmrCantact = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(696, 36);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(400, 20);
            this.lblTitle.Text = "我对外发布的求职信息（极速达面）";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(596, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.pnlHead.Controls.Add(this.lblHeadUpdate);
            this.pnlHead.Controls.Add(this.lblHeadWorkYear);
            this.pnlHead.Controls.Add(this.lblHeadEdu);
            this.pnlHead.Controls.Add(this.lblHeadStart);
            this.pnlHead.Controls.Add(this.lblHeadID);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(696, 26);
            // 
            // lblHeadID
            // 
            this.lblHeadID.Location = new System.Drawing.Point(10, 6);
            this.lblHeadID.Size = new System.Drawing.Size(60, 16);
            this.lblHeadID.Text = "编号";
            // 
            // lblHeadStart
            // 
            this.lblHeadStart.Location = new System.Drawing.Point(80, 6);
            this.lblHeadStart.Size = new System.Drawing.Size(100, 16);
            this.lblHeadStart.Text = "发布日期";
            // 
            // lblHeadEdu
            // 
            this.lblHeadEdu.Location = new System.Drawing.Point(190, 6);
            this.lblHeadEdu.Size = new System.Drawing.Size(90, 16);
            this.lblHeadEdu.Text = "学历";
            // 
            // lblHeadWorkYear
            // 
            this.lblHeadWorkYear.Location = new System.Drawing.Point(290, 6);
            this.lblHeadWorkYear.Size = new System.Drawing.Size(90, 16);
            this.lblHeadWorkYear.Text = "工作年限";
            // 
            // lblHeadUpdate
            // 
            this.lblHeadUpdate.Location = new System.Drawing.Point(390, 6);
            this.lblHeadUpdate.Size = new System.Drawing.Size(150, 16);
            this.lblHeadUpdate.Text = "更新时间";
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.Controls.Add(this.lblNone);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Name = "pnlList";
            // 
            // lblNone
            // 
            this.lblNone.Location = new System.Drawing.Point(10, 10);
            this.lblNone.Name = "lblNone";
            this.lblNone.Size = new System.Drawing.Size(400, 20);
            this.lblNone.Text = "您还没有发布求职信息，点击“添加”发布。";
            this.lblNone.Visible = false;
            // 
            // tmrCantact
            // 
            this.tmrCantact.Interval = 300;
            this.tmrCantact.Tick += new System.EventHandler(this.tmrCantact_Tick);
            // 
            // ApplyJobsHeadUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlHead);
            this.Controls.Add(this.pnlTop);
            this.Name = "ApplyJobsHeadUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.pnlTop.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Label lblHeadID;
        private System.Windows.Forms.Label lblHeadStart;
        private System.Windows.Forms.Label lblHeadEdu;
        private System.Windows.Forms.Label lblHeadWorkYear;
        private System.Windows.Forms.Label lblHeadUpdate;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Label lblNone;
        public System.Windows.Forms.Timer tmrCantact;
    }
}
