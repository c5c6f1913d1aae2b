namespace VELNOLIA.Forms.Entrance
{
    partial class ForgetPasswd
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
            this.txtUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlAnswer = new System.Windows.Forms.Panel();
            this.lblQuestion1 = new System.Windows.Forms.Label();
            this.txtAnswer1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblQuestion2 = new System.Windows.Forms.Label();
            this.txtAnswer2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPwd = new System.Windows.Forms.Label();
            this.txtPwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPwdAgain = new System.Windows.Forms.Label();
            this.txtPwdAgain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlAnswer.SuspendLayout();
            this.SuspendLayout();
            // 
            // 账户
            // 
            this.lblUserName.Location = new System.Drawing.Point(20, 23);
            this.lblUserName.Size = new System.Drawing.Size(90, 20);
            this.lblUserName.Text = "账户名：";
            this.txtUserName.Location = new System.Drawing.Point(115, 20);
            this.txtUserName.MaxLength = 25;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(120, 23);
            this.txtUserName.TabIndex = 1;
            this.btnNext.Location = new System.Drawing.Point(245, 18);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 27);
            this.btnNext.TabIndex = 2;
            this.btnNext.Values.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlAnswer：密保问题与新密码，取到问题后可用
            // 
            this.pnlAnswer.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblQuestion1, this.txtAnswer1, this.lblQuestion2, this.txtAnswer2, this.lblPwd, this.txtPwd, this.lblPwdAgain, this.txtPwdAgain, this.btnOK });
            this.pnlAnswer.Enabled = false;
            this.pnlAnswer.Location = new System.Drawing.Point(0, 55);
            this.pnlAnswer.Name = "pnlAnswer";
            this.pnlAnswer.Size = new System.Drawing.Size(330, 255);
            this.pnlAnswer.TabIndex = 3;
            this.lblQuestion1.Location = new System.Drawing.Point(20, 5);
            this.lblQuestion1.Size = new System.Drawing.Size(290, 20);
            this.lblQuestion1.Text = "密保问题一";
            this.txtAnswer1.Location = new System.Drawing.Point(115, 28);
            this.txtAnswer1.Name = "txtAnswer1";
            this.txtAnswer1.Size = new System.Drawing.Size(200, 23);
            this.txtAnswer1.TabIndex = 1;
            this.lblQuestion2.Location = new System.Drawing.Point(20, 60);
            this.lblQuestion2.Size = new System.Drawing.Size(290, 20);
            this.lblQuestion2.Text = "密保问题二";
            this.txtAnswer2.Location = new System.Drawing.Point(115, 83);
            this.txtAnswer2.Name = "txtAnswer2";
            this.txtAnswer2.Size = new System.Drawing.Size(200, 23);
            this.txtAnswer2.TabIndex = 2;
            this.lblPwd.Location = new System.Drawing.Point(20, 123);
            this.lblPwd.Size = new System.Drawing.Size(90, 20);
            this.lblPwd.Text = "新密码：";
            this.txtPwd.Location = new System.Drawing.Point(115, 120);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(200, 23);
            this.txtPwd.TabIndex = 3;
            this.lblPwdAgain.Location = new System.Drawing.Point(20, 158);
            this.lblPwdAgain.Size = new System.Drawing.Size(90, 20);
            this.lblPwdAgain.Text = "确认新密码：";
            this.txtPwdAgain.Location = new System.Drawing.Point(115, 155);
            this.txtPwdAgain.MaxLength = 12;
            this.txtPwdAgain.Name = "txtPwdAgain";
            this.txtPwdAgain.PasswordChar = '*';
            this.txtPwdAgain.Size = new System.Drawing.Size(200, 23);
            this.txtPwdAgain.TabIndex = 4;
            this.btnOK.Location = new System.Drawing.Point(125, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Values.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Values.Text = "取消";
            // 
            // ForgetPasswd
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 300);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlAnswer);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForgetPasswd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码";
            this.pnlAnswer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lblUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        private System.Windows.Forms.Panel pnlAnswer;
        private System.Windows.Forms.Label lblQuestion1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAnswer1;
        private System.Windows.Forms.Label lblQuestion2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAnswer2;
        private System.Windows.Forms.Label lblPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwd;
        private System.Windows.Forms.Label lblPwdAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwdAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
