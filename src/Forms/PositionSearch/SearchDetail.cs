/*
 * Shows one job posting. On load it requests the posting numbered IntJobid from the job service,
 * and the asynchronous reply is parsed as XML to fill the header labels and the read-only box. A
 * reply that cannot be parsed, or that has no row, only changes the title text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 职位详情：按 IntJobid 向服务器取职位信息
    /// </summary>
    public partial class SearchDetail : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set before the form is shown, because the load handler sends it.
        /// </summary>
        public int IntJobid;

        public SearchDetail()
        {
            InitializeComponent();
        }

        private void SearchDetail_Load(object sender, EventArgs e)
        {
            JobService client = new JobService();
            client.GetJobInfolittleCompleted += new GetJobInfolittleCompletedEventHandler(client_GetJobInfolittleCompleted);
            client.GetJobInfolittleAsync(IntJobid, true, Program.UserName, Program.UserPwd);
        }

        private void client_GetJobInfolittleCompleted(object sender, GetJobInfolittleCompletedEventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(e.Result);
            }
            catch (Exception)
            {
                lblTitle.Text = "读取职位信息失败，请检查网络后重试！";
                return;
            }
            // Only the first row is used, and a missing row is taken as a deleted posting.
            XmlNode xn = xmlDoc.SelectSingleNode("l/Rows/row");
            if (xn == null)
            {
                lblTitle.Text = "该职位已不存在。";
                return;
            }
            lblTitle.Text = xn["职位名称"].InnerText;
            lblCompany.Text = xn["企业名称"].InnerText;
            string strText = "";
            foreach (string strName in new string[] { "工作地点", "职位类别", "所属行业", "工作经验", "学历要求", "工作性质", "招聘人数", "更新时间" })
            {
                // Each field becomes one line such as 工作地点：value, and the CR-LF pair is what
                // breaks lines in the multiline box.
                strText += strName + "：" + xn[strName].InnerText + "\r\n";
            }
            txtDetail.Text = strText;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
