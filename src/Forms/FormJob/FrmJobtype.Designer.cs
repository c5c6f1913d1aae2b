namespace VELNOLIA.Forms.FormJob
{
    partial class FrmJobtype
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
            this.lblJobtype = new System.Windows.Forms.Label();
            this.lstJobtype = new System.Windows.Forms.ListBox();
            this.clboxJobitem = new System.Windows.Forms.CheckedListBox();
            this.chkNolimit = new System.Windows.Forms.CheckBox();
            this.lblSelected = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblJobtype
            // 
            this.lblJobtype.AutoSize = true;
            this.lblJobtype.Location = new System.Drawing.Point(12, 12);
            this.lblJobtype.Name = "lblJobtype";
            this.lblJobtype.Text = "职位大类（勾选大类名即选该类全部职位）";
            // 
            // lstJobtype
            // 
            this.lstJobtype.Location = new System.Drawing.Point(12, 36);
            this.lstJobtype.Name = "lstJobtype";
            this.lstJobtype.Size = new System.Drawing.Size(180, 260);
            this.lstJobtype.TabIndex = 0;
            this.lstJobtype.SelectedIndexChanged += new System.EventHandler(this.lstJobtype_SelectedIndexChanged);
            // 
            // clboxJobitem
            // 
            this.clboxJobitem.CheckOnClick = true;
            this.clboxJobitem.Location = new System.Drawing.Point(200, 36);
            this.clboxJobitem.Name = "clboxJobitem";
            this.clboxJobitem.Size = new System.Drawing.Size(220, 260);
            this.clboxJobitem.TabIndex = 1;
            this.clboxJobitem.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clboxJobitem_ItemCheck);
            // 
            // chkNolimit
            // 
            this.chkNolimit.AutoSize = true;
            this.chkNolimit.Location = new System.Drawing.Point(12, 306);
            this.chkNolimit.Name = "chkNolimit";
            this.chkNolimit.TabIndex = 2;
            this.chkNolimit.Text = "不限";
            this.chkNolimit.Click += new System.EventHandler(this.chkNolimit_Click);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoEllipsis = true;
            this.lblSelected.Location = new System.Drawing.Point(80, 308);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(340, 20);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmJobtype
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 374);
            this.Controls.Add(this.lblJobtype);
            this.Controls.Add(this.lstJobtype);
            this.Controls.Add(this.clboxJobitem);
            this.Controls.Add(this.chkNolimit);
            this.Controls.Add(this.lblSelected);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmJobtype";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择职位类别";
            this.Load += new System.EventHandler(this.FrmJobtype_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblJobtype;
        private System.Windows.Forms.ListBox lstJobtype;
        private System.Windows.Forms.CheckedListBox clboxJobitem;
        private System.Windows.Forms.CheckBox chkNolimit;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
