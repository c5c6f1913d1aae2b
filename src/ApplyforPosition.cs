/*
 * A modal dialog lists the job rows handed in through str. It then submits one asynchronous
 * job-history record per row to the web service and updates each row's status as replies arrive.
 * Each call carries its row index as user state, which is how a reply finds its list item. Two
 * counters decide when every reply is in, and the form closes with OK only if no submission
 * failed. Send_Email is a separate static helper.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 申请职位：把用户的简历投递给 str 中的各职位，投递记录存到服务器的求职历史
    /// </summary>
    public partial class ApplyforPosition : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set before the form loads. List items are added in the same order as its rows,
        /// so index i means the same job in both.
        /// </summary>
        public System.Data.DataTable str;
        private int intSent, intFailed;

        public ApplyforPosition()
        {
            InitializeComponent();
        }

        //str 来自搜索结果（Title、EmployerName）或我关注的职位（JobName、CompanyName）
        private static string Col(DataRow dr, string strName, string strOther)
        {
            // Example: a search-result row has Title, so Col(dr, "Title", "JobName") returns its
            // Title; a followed-jobs row lacks Title and returns JobName instead.
            return dr.Table.Columns.Contains(strName) ? dr[strName].ToString() : dr[strOther].ToString();
        }

        private void ApplyforPosition_Load(object sender, EventArgs e)
        {
            foreach (DataRow dr in str.Rows)
            {
                lvwJobs.Items.Add(new ListViewItem(new string[] { Col(dr, "Title", "JobName"), Col(dr, "EmployerName", "CompanyName"), "待投递" }));
            }
            lblMsg.Text = "将以您的简历投递以下 " + str.Rows.Count + " 个职位：";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            btnSend.Enabled = false;
            intSent = intFailed = 0;
            for (int i = 0; i < str.Rows.Count; i++)
            {
                //求职历史：用户、应聘单位、应聘职位、岗位、投递日期、结束日期、备注、结果
                string[] arrHistory = { Program.UserID, Col(str.Rows[i], "EmployerName", "CompanyName"), Col(str.Rows[i], "Title", "JobName"), "", DateTime.Now.ToString("yyyy-MM-dd"), "", "简历已投递", "" };
                JobService client = new JobService();
                client.CreateJobHistoryCompleted += new CreateJobHistoryCompletedEventHandler(client_CreateJobHistoryCompleted);
                // i is passed as user state so the completion handler can update lvwJobs.Items[i].
                client.CreateJobHistoryAsync(Program.UserID, arrHistory, Program.UserName, Program.UserPwd, i);
            }
        }

        private void client_CreateJobHistoryCompleted(object sender, CreateJobHistoryCompletedEventArgs e)
        {
            bool blnOk;
            try
            {
                // Reading Result rethrows the error of a failed call, so both a fault and an empty
                // reply count as a failure.
                blnOk = e.Result != "";
            }
            catch (Exception)
            {
                blnOk = false;
            }
            lvwJobs.Items[(int)e.UserState].SubItems[2].Text = blnOk ? "简历已投递" : "投递失败";
            if (blnOk) intSent++; else intFailed++;
            // Only the last reply to arrive shows the summary, and setting DialogResult closes the
            // modal form. With zero rows no call is made, and the dialog waits for Cancel.
            if (intSent + intFailed == str.Rows.Count)
            {
                MessageBoxEx.Show(intFailed == 0 ? "简历已投递到所选的 " + intSent + " 个职位！" : "有 " + intFailed + " 个职位投递失败，请稍后重试！");
                DialogResult = intFailed == 0 ? DialogResult.OK : DialogResult.Cancel;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
