/*
 * One row of the published list, filled from a tbPublicList DataRow, with links that open an edit
 * dialog or a preview window. Before either window opens, _ResetContrast rewrites this entry's
 * local comparison record using the row's OldUpdateDate, and then the window's timers are started.
 * A successful edit calls back into _ApplyJobsHeadUC to sync and reload the whole list, so the
 * creator must set that field before the edit link is used.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.MyApplyJobs
{
    /// <summary>
    /// 对外发布列表的一行：label9 为信息ID，修改/预览窗体对比完成时置 label9.Tag 与 _enTalentPool
    /// </summary>
    public partial class ApplyJobsListUC : System.Windows.Forms.UserControl
    {
        public VELNOLIA.Middle.enTalentPool _enTalentPool = null;
        public ApplyJobsHeadUC _ApplyJobsHeadUC = null;
        /// <summary>
        /// Holds OldUpdateDate from the row, which is what _ResetContrast writes as the comparison
        /// time; the PublishUpdateDate shown in lblUpdate is not used for this.
        /// </summary>
        private string strOldTime = null;

        public ApplyJobsListUC(DataRow dr)
        {
            InitializeComponent();
            CommonCS.CommonClass cc = new CommonCS.CommonClass();
            label9.Text = dr["ID"].ToString();
            // Any time part is dropped. A value that DateTime.Parse cannot read throws here, and
            // the row is not built.
            lblStart.Text = DateTime.Parse(dr["PublishStartDate"].ToString()).ToString("yyyy-MM-dd");
            lblEdu.Text = cc.ShowEduDegree(dr["EducationBackground"].ToString());
            lblWorkYear.Text = cc.ShowWorkYear(dr["Experience"].ToString());
            lblUpdate.Text = dr["PublishUpdateDate"].ToString();
            strOldTime = dr["OldUpdateDate"].ToString();
        }

        #region 修改、预览
        private void llblUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The edit dialog compares against PublicTalentPool, while the preview uses T_paper;
            // each table gets its own record for the same ID.
            _ResetContrast("PublicTalentPool", "TalentPoolID", "PublishTime");
            ApplyJobUpdateorAdd frm = new ApplyJobUpdateorAdd();
            frm._ApplyJobsListUC = this;
            frm.strID = label9.Text;
            // Both timers are enabled before ShowDialog, so they run inside the dialog's modal
            // loop.
            frm.tmrContact.Enabled = true;
            frm.timer1.Enabled = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _ApplyJobsHeadUC._ContrastList();
            }
        }

        private void llblScan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _ResetContrast("T_paper", "paperid", "endtime");
            ScanPublic frm = new ScanPublic();
            frm._ApplyJobsListUC = this;
            frm.tmrContact.Enabled = true;
            frm.ShowDialog();
        }

        //本地对比记录的时间置为列表中的旧更新时间，窗体由 PublicOneContrast 取回这条信息的全部内容
        private void _ResetContrast(string strTable, string strIDColumn, string strTimeColumn)
        {
            // The delete followed by the insert leaves exactly one record for this ID in the given
            // table. For example, ID 17 in T_paper ends as the single pair (17, strOldTime),
            // whatever rows were there before.
            OleDbConnection con = new GetConnection().OledCon();
            con.Open();
            OleDbCommand cmd = new OleDbCommand("delete from " + strTable + " where " + strIDColumn + "=?", con);
            cmd.Parameters.AddWithValue("?", label9.Text);
            cmd.ExecuteNonQuery();
            cmd = new OleDbCommand("insert into " + strTable + "(" + strIDColumn + "," + strTimeColumn + ") values(?,?)", con);
            cmd.Parameters.AddWithValue("?", label9.Text);
            cmd.Parameters.AddWithValue("?", strOldTime);
            cmd.ExecuteNonQuery();
            con.Close();
        }
        #endregion
    }
}
