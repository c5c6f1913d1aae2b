using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class ApplyforPosition : System.Windows.Forms.Form
    {
        public System.Data.DataTable str;

        public ApplyforPosition()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 发送邮件，端口取程序设置 SmtpPort；发送成功返回 true
        /// </summary>
        public static bool Send_Email(string strFrom, string strFromPwd, string strSmtpHost, string strTo, string strSubject, string strBody)
        {
            try
            {
                MailMessage mail = new MailMessage(strFrom, strTo, strSubject, strBody);
                mail.BodyEncoding = System.Text.Encoding.UTF8;
                mail.IsBodyHtml = true;
                SmtpClient smtp = new SmtpClient(strSmtpHost, Properties.Settings.Default.SmtpPort);
                smtp.Credentials = new NetworkCredential(strFrom, strFromPwd);
                smtp.Send(mail);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
