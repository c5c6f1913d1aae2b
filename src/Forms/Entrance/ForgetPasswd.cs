/*
 * A two-step password reset dialog. Next looks up the account ID, loads its two security questions
 * from the service's XML and enables the answer panel. OK checks the inputs locally, asks the
 * service to verify the answers, then uploads the new password encrypted with Cry. strID carries
 * the ID from the first step to the second. Because btnOK sits inside the disabled panel, OK
 * cannot run before a lookup succeeds.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.Entrance
{
    /// <summary>
    /// 忘记密码：按账户取出注册时的密保问题，答对后设置新密码
    /// </summary>
    public partial class ForgetPasswd : Form
    {
        private JobService client = new JobService();                           //调用web service构造函数
        /// <summary>
        /// Holds the ID from the latest Next click.
        /// </summary>
        private string strID = "";                                              //账户ID
        Cry _cry = new Cry();                                                   //加密解密

        public ForgetPasswd()
        {
            InitializeComponent();
        }

        #region 下一步：取密保问题
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入账户名!");
                txtUserName.Focus();
                return;
            }
            try
            {
                strID = client.GetID(txtUserName.Text.Trim());
                if (string.IsNullOrEmpty(strID))
                {
                    MessageBoxEx.Show("该账户不存在!");
                    txtUserName.Focus();
                    return;
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(client.GetUsersInfo(strID));
                XmlNodeList questions = doc.SelectNodes("returns/info/questions/question");
                // Fewer than two question nodes makes this throw and ends in the catch below,
                // leaving the panel disabled.
                lblQuestion1.Text = questions[0].InnerText;
                lblQuestion2.Text = questions[1].InnerText;
                pnlAnswer.Enabled = true;
                txtAnswer1.Focus();
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常或服务器网站关闭，请您稍后尝试!");
            }
        }
        #endregion

        #region 确定：核对答案并设置新密码
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtAnswer1.Text.Trim() == "" || txtAnswer2.Text.Trim() == "")
            {
                MessageBoxEx.Show("请输入密保问题的答案!");
                return;
            }
            // \w also admits underscores and non-ASCII letters. For example, abc_12 passes and
            // abc12 (5 characters) fails.
            if (!Regex.IsMatch(txtPwd.Text, @"^\w{6,12}$"))
            {
                MessageBoxEx.Show("新密码须为6到12位字母与数字");
                txtPwd.Focus();
                return;
            }
            if (txtPwd.Text != txtPwdAgain.Text)
            {
                MessageBoxEx.Show("两次输入的密码不一致!");
                txtPwdAgain.Focus();
                return;
            }
            string[] arrAnswers = { txtAnswer1.Text.Trim(), txtAnswer2.Text.Trim() };
            bool bolRight, bolSpecified;
            try
            {
                client.AnswersareRight(strID, arrAnswers, out bolRight, out bolSpecified);
                if (!bolRight)
                {
                    MessageBoxEx.Show("密保问题的答案不正确!");
                    txtAnswer1.Focus();
                    return;
                }
                //新密码与登录时一样加密后上传
                client.GetUserPwd(strID, arrAnswers, _cry.EnCrypto(txtPwd.Text, "<CRYPTO_KEY>"), out bolRight, out bolSpecified);
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常或服务器网站关闭，请您稍后尝试!");
                return;
            }
            // Every path that reaches here passed the answer check, so bolRight now holds the
            // result of GetUserPwd.
            if (!bolRight)
            {
                MessageBoxEx.Show("密码修改失败，请稍后重试!");
                return;
            }
            MessageBoxEx.Show("密码已修改，请用新密码登录！");
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
