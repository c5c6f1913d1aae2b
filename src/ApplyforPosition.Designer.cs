namespace VELNOLIA
{
    partial class ApplyforPosition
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblMsg = new System.Windows.Forms.Label();
            this.lvwJobs = new System.Windows.Forms.ListView();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(12, 12);
            this.lblMsg.Name = "lblMsg";
            // 
            // lvwJobs
            // 
            this.lvwJobs.Columns.Add("职位名称", 180);
            this.lvwJobs.Columns.Add("公司名称", 200);
            this.lvwJobs.Columns.Add("状态", 80);
            this.lvwJobs.FullRowSelect = true;
            this.lvwJobs.Location = new System.Drawing.Point(12, 36);
            this.lvwJobs.Name = "lvwJobs";
            this.lvwJobs.Size = new System.Drawing.Size(476, 220);
            this.lvwJobs.View = System.Windows.Forms.View.Details;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(316, 266);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(86, 26);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "投递简历";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(408, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ApplyforPosition
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(500, 304);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lvwJobs);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyforPosition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "申请职位";
            this.Load += new System.EventHandler(this.ApplyforPosition_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ListView lvwJobs;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
    }
}
