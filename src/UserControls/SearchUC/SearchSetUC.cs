/*
 * Shows the current user's saved search plans as rows in pnlList, rebuilt from the local MYSEARCH
 * table by CreateSearchSetList. Load creates the remote JobService client and hooks its
 * delete-completed handler before the first rebuild. A plan added through the AddSet dialog
 * triggers a rebuild when the dialog returns OK. Deleting sends one asynchronous remote call per
 * checked row, tagged with the plan ID. Each completion then removes the local record and rebuilds
 * the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 搜索器：列出当前用户保存的搜索方案，可新建、修改、删除、按方案搜索
    /// </summary>
    public partial class SearchSetUC : UserControl
    {
        JobService client = null;

        public SearchSetUC()
        {
            InitializeComponent();
        }

        private void SearchSetUC_Load(object sender, EventArgs e)
        {
            try
            {
                client = new JobService();
                client.DeleteUserSeachCompleted += new DeleteUserSeachCompletedEventHandler(client_DeleteUserSeachCompleted);
            }
            catch (Exception)
            {
                // A failed client construction is only reported; the list is still built from
                // local data on the next line.
                MessageBoxEx.Show("您当前的网络存在异常，请重新登录或稍等片刻");
            }
            CreateSearchSetList();
        }

        #region 方案列表
        /// <summary>
        /// 从本地 MYSEARCH 重建方案行（后加的行停靠在最上面）
        /// </summary>
        public void CreateSearchSetList()
        {
            // Disposing a child also removes it from pnlList.Controls, so index 0 is a fresh row
            // on each pass until the panel is empty.
            while (pnlList.Controls.Count > 0)
            {
                pnlList.Controls[0].Dispose();
            }
            // The row's cells are read by position below: column 0 goes to label3, column 1 to
            // label1, and column 2 to lbl_hide and label2. Reordering this column list therefore
            // changes which label gets which value.
            DataTable dtblSearch = new Middle.ResumeCS().Search(Program.UserID, "USERNAME2", "MYSEARCH", "MYID,USERNAME1,XZ_JOB_NAME");
            if (dtblSearch == null)
            {
                // A null table leaves the panel empty, since the old rows were already disposed.
                return;
            }
            foreach (DataRow dr in dtblSearch.Rows)
            {
                SearchSetListUC ssItem = new SearchSetListUC();
                // label3 keeps the plan ID that btnDelete_Click sends to the server and passes on
                // as the call's userState.
                ssItem.label3.Text = dr[0].ToString();
                ssItem.label1.Text = dr[1].ToString();
                ssItem.lbl_hide.Text = dr[2].ToString();
                //条件只显示非空的项
                ssItem.label2.Text = string.Join("+", Array.FindAll(dr[2].ToString().Split(':'), s => s != ""));
                ssItem.linkLabel1.Text = "修改";
                ssItem.linkLabel2.Text = "搜索";
                ssItem.Dock = DockStyle.Top;
                pnlList.Controls.Add(ssItem);
            }
        }
        #endregion

        #region 新建、删除
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddSet frm = new AddSet();
            frm.picHead.Image = new Bitmap(Application.StartupPath + @"/Images/positiontable1.png");
            // Only an OK result rebuilds; cancelling leaves the current rows untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CreateSearchSetList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool bolChecked = false;
            // The loop casts every child to SearchSetListUC, which works as long as pnlList only
            // receives rows from CreateSearchSetList.
            foreach (SearchSetListUC ssItem in pnlList.Controls)
            {
                if (ssItem.checkBox1.Checked)
                {
                    bolChecked = true;
                    //方案ID作为 userState，回调时据此删除本地记录
                    client.DeleteUserSeachAsync(ssItem.label3.Text, Program.UserName, Program.UserPwd, ssItem.label3.Text);
                }
            }
            // Checked rows are sent without a confirmation prompt; this message appears only when
            // nothing was checked.
            if (!bolChecked)
            {
                MessageBoxEx.Show("请先勾选要删除的搜索方案！");
            }
        }

        /// <summary>
        /// Runs once for each remote delete, so deleting three checked plans triggers up to three
        /// list rebuilds.
        /// </summary>
        private void client_DeleteUserSeachCompleted(object sender, DeleteUserSeachCompletedEventArgs e)
        {
            bool bolResult = false;
            try
            {
                // Reading the result rethrows the call's error when the async call failed. A
                // network failure therefore lands in this catch and skips the local delete.
                bolResult = e.DeleteUserSeachResult;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("您所在的网络环境不佳，删除搜索方案失败，请稍后重试");
                return;
            }
            // Because of the short-circuit &&, the local record is deleted only after the server
            // reports success. UserState carries the plan ID set in btnDelete_Click.
            if (bolResult && new Middle.UserSearchCS().DeleteUserSearch(e.UserState.ToString()))
            {
                CreateSearchSetList();
            }
            else
            {
                MessageBoxEx.Show("删除搜索方案失败！");
            }
        }
        #endregion
    }
}
