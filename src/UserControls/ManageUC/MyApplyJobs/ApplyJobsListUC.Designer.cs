namespace VELNOLIA.UserControls.ManageUC.MyApplyJobs
{
    partial class ApplyJobsListUC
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
            this.label9 = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEdu = new System.Windows.Forms.Label();
            this.lblWorkYear = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.llblUpdate = new System.Windows.Forms.LinkLabel();
            this.llblScan = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 16);
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(80, 8);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(100, 16);
            // 
            // lblEdu
            // 
            this.lblEdu.Location = new System.Drawing.Point(190, 8);
            this.lblEdu.Name = "lblEdu";
            this.lblEdu.Size = new System.Drawing.Size(90, 16);
            // 
            // lblWorkYear
            // 
            this.lblWorkYear.Location = new System.Drawing.Point(290, 8);
            this.lblWorkYear.Name = "lblWorkYear";
            this.lblWorkYear.Size = new System.Drawing.Size(90, 16);
            // 
            // lblUpdate
            // 
            this.lblUpdate.Location = new System.Drawing.Point(390, 8);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(150, 16);
            // 
            // llblUpdate
            // 
            this.llblUpdate.LinkColor = System.Drawing.Color.FromArgb(1, 102, 154);
            this.llblUpdate.Location = new System.Drawing.Point(560, 8);
            this.llblUpdate.Name = "llblUpdate";
            this.llblUpdate.Size = new System.Drawing.Size(40, 16);
            this.llblUpdate.Text = "修改";
            this.llblUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblUpdate_LinkClicked);
            // 
            // llblScan
            // 
            this.llblScan.LinkColor = System.Drawing.Color.FromArgb(1, 102, 154);
            this.llblScan.Location = new System.Drawing.Point(610, 8);
            this.llblScan.Name = "llblScan";
            this.llblScan.Size = new System.Drawing.Size(40, 16);
            this.llblScan.Text = "预览";
            this.llblScan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblScan_LinkClicked);
            // 
            // ApplyJobsListUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblEdu);
            this.Controls.Add(this.lblWorkYear);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.llblUpdate);
            this.Controls.Add(this.llblScan);
            this.Name = "ApplyJobsListUC";
            this.Size = new System.Drawing.Size(676, 30);
            this.ResumeLayout(false);
        }
        #endregion

        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEdu;
        private System.Windows.Forms.Label lblWorkYear;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.LinkLabel llblUpdate;
        private System.Windows.Forms.LinkLabel llblScan;
    }
}
