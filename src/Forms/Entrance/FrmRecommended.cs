/*
 * On load, asks the web service for the current user's most-applied jobs and shows them one per
 * line in lblJobs.
 */
using System;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.Entrance
{
    /// <summary>
    /// 本周推荐：登录后列出最近投递人数最多的职位
    /// </summary>
    public partial class FrmRecommended : Form
    {
        public FrmRecommended()
        {
            InitializeComponent();
        }

        #region 加载
        private void FrmRecommended_Load(object sender, EventArgs e)
        {
            try
            {
                string strTop = new JobService().GetTopThree(Program.UserID, Program.UserName, Program.UserPwd);
                // The service returns the text null when there is nothing to show. Otherwise, for
                // example, A、B、C becomes three lines.
                lblJobs.Text = strTop == "null" ? "最近没有推荐的职位。" : strTop.Replace("、", "\r\n");
            }
            catch (Exception)
            {
                lblJobs.Text = "未获取到推荐信息！";
            }
        }
        #endregion
    }
}
