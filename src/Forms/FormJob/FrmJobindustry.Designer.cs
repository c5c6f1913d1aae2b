namespace VELNOLIA.Forms.FormJob
{
    partial class FrmJobindustry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lblIndustry = new System.Windows.Forms.Label();
            this.clboxIndustry = new System.Windows.Forms.CheckedListBox();
            this.chkNolimit = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIndustry
            // 
            this.lblIndustry.AutoSize = true;
            this.lblIndustry.Location = new System.Drawing.Point(12, 12);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Text = "行业类别（可多选）";
            // 
            // clboxIndustry
            // 
            this.clboxIndustry.CheckOnClick = true;
            this.clboxIndustry.ColumnWidth = 135;
            this.clboxIndustry.Location = new System.Drawing.Point(12, 36);
            this.clboxIndustry.MultiColumn = true;
            this.clboxIndustry.Name = "clboxIndustry";
            this.clboxIndustry.Size = new System.Drawing.Size(408, 260);
            this.clboxIndustry.TabIndex = 0;
            this.clboxIndustry.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clboxIndustry_ItemCheck);
            // 
            // chkNolimit
            // 
            this.chkNolimit.AutoSize = true;
            this.chkNolimit.Location = new System.Drawing.Point(12, 306);
            this.chkNolimit.Name = "chkNolimit";
            this.chkNolimit.TabIndex = 1;
            this.chkNolimit.Text = "不限";
            this.chkNolimit.Click += new System.EventHandler(this.chkNolimit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmJobindustry
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 374);
            this.Controls.Add(this.lblIndustry);
            this.Controls.Add(this.clboxIndustry);
            this.Controls.Add(this.chkNolimit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJobindustry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择行业";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.CheckedListBox clboxIndustry;
        private System.Windows.Forms.CheckBox chkNolimit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
