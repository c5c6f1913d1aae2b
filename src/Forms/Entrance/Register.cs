/*
 * Checks the registration fields in order and stops at the first failure, showing a message and
 * usually focusing the offending box. It then asks JobService whether the name is taken and
 * registers the account. The password is encrypted through Cry before sending, and the two chosen
 * questions and their trimmed answers go as parallel arrays. A non-empty returned ID counts as
 * success and closes the dialog with OK.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.Entrance
{
    /// <summary>
    /// 注册新账户：账户名（须未被占用）、密码（与登录相同的规则）、电子邮件、两个密保问题及答案
    /// </summary>
    public partial class Register : Form
    {
        Cry _cry = new Cry();                                                   //加密解密

        public Register()
        {
            InitializeComponent();
            // The two combo boxes share the same five questions from the designer, so they start
            // on different entries.
            cboxQuestion1.SelectedIndex = 0;
            cboxQuestion2.SelectedIndex = 1;
        }

        #region 注册
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strName = txtUserName.Text.Trim();
            if (strName == "")
            {
                MessageBoxEx.Show("请输入账户名!");
                txtUserName.Focus();
                return;
            }
            // The length test runs first so five-character input gets the length message rather
            // than the character message.
            if (txtPwd.Text.Length < 6 || txtPwd.Text.Length > 12)
            {
                MessageBoxEx.Show("登陆密码长度要大于等于6小于等于12位");
                txtPwd.Focus();
                return;
            }
            // \w{6,12} then rejects other characters, e.g. "abc-123" has a valid length of 7 but
            // fails on '-'.
            if (!Regex.IsMatch(txtPwd.Text, @"^\w{6,12}$"))
            {
                MessageBoxEx.Show("登陆密码只能由字母与数字组合而成");
                txtPwd.Focus();
                return;
            }
            if (txtPwd.Text != txtPwdAgain.Text)
            {
                MessageBoxEx.Show("两次输入的密码不一致!");
                txtPwdAgain.Focus();
                return;
            }
            if (!Regex.IsMatch(txtEmail.Text.Trim(), @"^\S+@\S+\.\S+$"))
            {
                MessageBoxEx.Show("请输入正确的电子邮件!");
                txtEmail.Focus();
                return;
            }
            if (txtAnswer1.Text.Trim() == "" || txtAnswer2.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入密保问题的答案!");
                return;
            }
            string strID;
            try
            {
                JobService client = new JobService();
                bool bolExist, bolSpecified;
                client.isexist(strName, out bolExist, out bolSpecified);
                if (bolExist)
                {
                    MessageBoxEx.Show("该账户名已被注册，请换一个!");
                    txtUserName.Focus();
                    return;
                }
                //密码与登录时一样加密后上传
                strID = client.Register(strName, _cry.EnCrypto(txtPwd.Text, "<CRYPTO_KEY>"), txtEmail.Text.Trim(),
                    new string[] { cboxQuestion1.Text, cboxQuestion2.Text }, new string[] { txtAnswer1.Text.Trim(), txtAnswer2.Text.Trim() });
            }
            catch (Exception)
            {
                // Any exception from the existence check, the encryption or the register call ends
                // here with the same message, and the form stays open.
                MessageBoxEx.Show("网络异常或服务器网站关闭，请您稍后尝试!");
                return;
            }
            // A null or empty ID is treated as failure, and the user can press Register again.
            if (string.IsNullOrEmpty(strID))
            {
                MessageBoxEx.Show("注册失败，请稍后重试!");
                return;
            }
            MessageBoxEx.Show("注册成功，请登录！");
            // Setting DialogResult closes a modally shown form and hands OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
