namespace VELNOLIA.Forms.OtherFrms
{
    partial class FrmUserSetting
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblUserNameValue = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblEmailValue = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblStateValue = new System.Windows.Forms.Label();
            this.cboxRemember = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // 账户信息
            // 
            this.lblUserName.Location = new System.Drawing.Point(20, 20);
            this.lblUserName.Size = new System.Drawing.Size(80, 20);
            this.lblUserName.Text = "账户名：";
            this.lblUserNameValue.Location = new System.Drawing.Point(100, 20);
            this.lblUserNameValue.Name = "lblUserNameValue";
            this.lblUserNameValue.Size = new System.Drawing.Size(190, 20);
            this.lblEmail.Location = new System.Drawing.Point(20, 50);
            this.lblEmail.Size = new System.Drawing.Size(80, 20);
            this.lblEmail.Text = "电子邮件：";
            this.lblEmailValue.Location = new System.Drawing.Point(100, 50);
            this.lblEmailValue.Name = "lblEmailValue";
            this.lblEmailValue.Size = new System.Drawing.Size(190, 20);
            this.lblState.Location = new System.Drawing.Point(20, 80);
            this.lblState.Size = new System.Drawing.Size(80, 20);
            this.lblState.Text = "账户状态：";
            this.lblStateValue.Location = new System.Drawing.Point(100, 80);
            this.lblStateValue.Name = "lblStateValue";
            this.lblStateValue.Size = new System.Drawing.Size(190, 20);
            // 
            // cboxRemember
            // 
            this.cboxRemember.Location = new System.Drawing.Point(20, 110);
            this.cboxRemember.Name = "cboxRemember";
            this.cboxRemember.Size = new System.Drawing.Size(200, 22);
            this.cboxRemember.TabIndex = 1;
            this.cboxRemember.Values.Text = "登录时记住密码";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Values.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Values.Text = "取消";
            // 
            // FrmUserSetting
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 190);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserName, this.lblUserNameValue, this.lblEmail, this.lblEmailValue, this.lblState, this.lblStateValue, this.cboxRemember, this.btnOK, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "个人设置";
            this.Load += new System.EventHandler(this.FrmUserSetting_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblUserNameValue;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblEmailValue;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblStateValue;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cboxRemember;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
