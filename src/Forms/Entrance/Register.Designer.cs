namespace VELNOLIA.Forms.Entrance
{
    partial class Register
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
            string[] arrQuestions = { "您的出生地是？", "您母亲的名字是？", "您父亲的名字是？", "您小学的校名是？", "您最喜欢的一本书是？" };
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPwd = new System.Windows.Forms.Label();
            this.lblPwdAgain = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblQuestion1 = new System.Windows.Forms.Label();
            this.lblAnswer1 = new System.Windows.Forms.Label();
            this.lblQuestion2 = new System.Windows.Forms.Label();
            this.lblAnswer2 = new System.Windows.Forms.Label();
            this.txtUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPwdAgain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cboxQuestion1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtAnswer1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cboxQuestion2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtAnswer2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // 标签
            // 
            this.lblUserName.Location = new System.Drawing.Point(20, 23);
            this.lblUserName.Size = new System.Drawing.Size(90, 20);
            this.lblUserName.Text = "账户名：";
            this.lblPwd.Location = new System.Drawing.Point(20, 58);
            this.lblPwd.Size = new System.Drawing.Size(90, 20);
            this.lblPwd.Text = "密码：";
            this.lblPwdAgain.Location = new System.Drawing.Point(20, 93);
            this.lblPwdAgain.Size = new System.Drawing.Size(90, 20);
            this.lblPwdAgain.Text = "确认密码：";
            this.lblEmail.Location = new System.Drawing.Point(20, 128);
            this.lblEmail.Size = new System.Drawing.Size(90, 20);
            this.lblEmail.Text = "电子邮件：";
            this.lblQuestion1.Location = new System.Drawing.Point(20, 163);
            this.lblQuestion1.Size = new System.Drawing.Size(90, 20);
            this.lblQuestion1.Text = "密保问题一：";
            this.lblAnswer1.Location = new System.Drawing.Point(20, 198);
            this.lblAnswer1.Size = new System.Drawing.Size(90, 20);
            this.lblAnswer1.Text = "答案：";
            this.lblQuestion2.Location = new System.Drawing.Point(20, 233);
            this.lblQuestion2.Size = new System.Drawing.Size(90, 20);
            this.lblQuestion2.Text = "密保问题二：";
            this.lblAnswer2.Location = new System.Drawing.Point(20, 268);
            this.lblAnswer2.Size = new System.Drawing.Size(90, 20);
            this.lblAnswer2.Text = "答案：";
            // 
            // 输入框
            // 
            this.txtUserName.Location = new System.Drawing.Point(115, 20);
            this.txtUserName.MaxLength = 25;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(180, 23);
            this.txtUserName.TabIndex = 1;
            this.txtPwd.Location = new System.Drawing.Point(115, 55);
            this.txtPwd.MaxLength = 12;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(180, 23);
            this.txtPwd.TabIndex = 2;
            this.txtPwdAgain.Location = new System.Drawing.Point(115, 90);
            this.txtPwdAgain.MaxLength = 12;
            this.txtPwdAgain.Name = "txtPwdAgain";
            this.txtPwdAgain.PasswordChar = '*';
            this.txtPwdAgain.Size = new System.Drawing.Size(180, 23);
            this.txtPwdAgain.TabIndex = 3;
            this.txtEmail.Location = new System.Drawing.Point(115, 125);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(180, 23);
            this.txtEmail.TabIndex = 4;
            this.cboxQuestion1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxQuestion1.Items.AddRange(arrQuestions);
            this.cboxQuestion1.Location = new System.Drawing.Point(115, 160);
            this.cboxQuestion1.Name = "cboxQuestion1";
            this.cboxQuestion1.Size = new System.Drawing.Size(180, 23);
            this.cboxQuestion1.TabIndex = 5;
            this.txtAnswer1.Location = new System.Drawing.Point(115, 195);
            this.txtAnswer1.MaxLength = 50;
            this.txtAnswer1.Name = "txtAnswer1";
            this.txtAnswer1.Size = new System.Drawing.Size(180, 23);
            this.txtAnswer1.TabIndex = 6;
            this.cboxQuestion2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxQuestion2.Items.AddRange(arrQuestions);
            this.cboxQuestion2.Location = new System.Drawing.Point(115, 230);
            this.cboxQuestion2.Name = "cboxQuestion2";
            this.cboxQuestion2.Size = new System.Drawing.Size(180, 23);
            this.cboxQuestion2.TabIndex = 7;
            this.txtAnswer2.Location = new System.Drawing.Point(115, 265);
            this.txtAnswer2.MaxLength = 50;
            this.txtAnswer2.Name = "txtAnswer2";
            this.txtAnswer2.Size = new System.Drawing.Size(180, 23);
            this.txtAnswer2.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(80, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 9;
            this.btnOK.Values.Text = "注册";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Values.Text = "取消";
            // 
            // Register
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 350);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserName, this.lblPwd, this.lblPwdAgain, this.lblEmail, this.lblQuestion1, this.lblAnswer1, this.lblQuestion2, this.lblAnswer2,
                this.txtUserName, this.txtPwd, this.txtPwdAgain, this.txtEmail, this.cboxQuestion1, this.txtAnswer1, this.cboxQuestion2, this.txtAnswer2, this.btnOK, this.btnCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册新账户";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblPwdAgain;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblQuestion1;
        private System.Windows.Forms.Label lblAnswer1;
        private System.Windows.Forms.Label lblQuestion2;
        private System.Windows.Forms.Label lblAnswer2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPwdAgain;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboxQuestion1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAnswer1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboxQuestion2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtAnswer2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOK;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
    }
}
