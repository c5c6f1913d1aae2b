/*
 * Shows the user's published job-seeking entries from tbPublicList as a stack of row controls, and
 * loads them only once a sync tracked by flags in Program has finished. The constructor loads at
 * once if Program.bolFlagAllPublic is already set. Otherwise tmrCantact polls
 * Program.bolFlagPublic and loads when it turns true. _ContrastList clears both flags, asks
 * MainForm to sync again and re-arms the timer, so the add button and each row's edit dialog end
 * in the same reload path.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.MyApplyJobs
{
    /// <summary>
    /// 对外发布：我发布的求职信息列表（tbPublicList，登录时由 PublicPartContrast 同步）
    /// </summary>
    public partial class ApplyJobsHeadUC : System.Windows.Forms.UserControl
    {
        public ApplyJobsHeadUC()
        {
            InitializeComponent();
            if (Program.bolFlagAllPublic)
            {
                _LoadList();
            }
        }

        #region 列表
        //登录时的同步完成后载入列表
        private void tmrCantact_Tick(object sender, EventArgs e)
        {
            if (Program.bolFlagPublic)
            {
                tmrCantact.Enabled = false;
                Program.bolFlagAllPublic = true;
                _LoadList();
            }
        }

        private void _LoadList()
        {
            // The loop walks backwards because disposing a child removes it from Controls and
            // would shift the later indexes. Only row controls are removed, so lblNone and the
            // other children stay in the panel.
            for (int i = pnlList.Controls.Count - 1; i >= 0; i--)
            {
                if (pnlList.Controls[i] is ApplyJobsListUC)
                {
                    pnlList.Controls[i].Dispose();
                }
            }
            DataTable dt = new DataBaseConnection().GetDataTable("select * from tbPublicList order by PublishStartDate");
            foreach (DataRow dr in dt.Rows)
            {
                ApplyJobsListUC uc = new ApplyJobsListUC(dr);
                uc._ApplyJobsHeadUC = this;
                uc.Dock = DockStyle.Top;
                pnlList.Controls.Add(uc);
            }
            // An empty table leaves the panel without rows and shows lblNone instead.
            lblNone.Visible = dt.Rows.Count == 0;
        }

        /// <summary>
        /// 保存后重新同步列表，同步完成时 tmrCantact 载入
        /// </summary>
        public void _ContrastList()
        {
            // Both flags are cleared before the sync starts, so the timer waits for the new sync
            // to finish rather than seeing the flags left set by the previous one.
            Program.bolFlagPublic = false;
            Program.bolFlagAllPublic = false;
            ((MainForm)FindForm()).ContrastPublicList();
            tmrCantact.Enabled = true;
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ApplyJobUpdateorAdd frm = new ApplyJobUpdateorAdd();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _ContrastList();
            }
        }
    }
}
