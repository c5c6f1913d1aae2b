/*
 * Lists the user's saved job postings from three local tables and lets them open details, apply,
 * or delete. Each list item stores its row's full column array in Tag, and the button handlers
 * read fields from that array by index. Deletes are asynchronous: the completion handler clears
 * the id from all three local tables and rebuilds the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 我的收藏：收藏的职位列表，可查看详情、申请职位、删除收藏（先删服务器上的）
    /// </summary>
    public partial class MyFavoritesUC : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// One client for the control's lifetime; the constructor attaches the completion handler
        /// once, so every delete request reports back to it.
        /// </summary>
        private JobService client = new JobService();

        public MyFavoritesUC()
        {
            InitializeComponent();
            client.DeleteFavoritesCompleted += new DeleteFavoritesCompletedEventHandler(client_DeleteFavoritesCompleted);
            BindFavorites();
        }

        #region 列表
        //登录时同步来的 TB_JBXXR_JOB_FAVORITES，加上此后在搜索结果（Collection）与我的关注（Favorites）收藏、尚未同步的；
        //每行的 Tag 依次为 收藏ID、职位名称、单位/说明、发布日期、截止日期、收藏时间、职位ID、单位ID
        private void BindFavorites()
        {
            lvwFavorites.Items.Clear();
            // The NOT IN clauses keep a Collection or Favorites row out when its id already came
            // from the synced table, so a synced favourite is not listed twice; all three selects
            // must keep eight columns in this order, because the Tag indexes depend on it.
            string sql = "select id,POSTNAM,REMARK,STARTTIM,ENDTIM,CRATTM,RECRUITMENT_POSITION,UNITCOD from TB_JBXXR_JOB_FAVORITES where USERID=?"
                + " union select collectionID,Title,EmployerName,PublishDate,ExpireTime,'',PositionID,EmployerID from Collection where in_pid=? and collectionID not in (select id from TB_JBXXR_JOB_FAVORITES)"
                + " union select AssociateID,JobName,Remark,'','','',JobID,CompanyID from Favorites where UserID=? and AssociateID not in (select id from TB_JBXXR_JOB_FAVORITES)";
            // The query has three ? placeholders, one per select, hence the user id three times.
            foreach (DataRow dr in LocalDb.Run(sql, Program.UserID, Program.UserID, Program.UserID).Rows)
            {
                string[] row = dr.ItemArray.Select(o => o.ToString()).ToArray();
                // Column 0, the favourite id, stays hidden: columns 1 to 5 fill the five list
                // columns, e.g. a row [12, title, unit, start, end, saved, 340, 7] shows title
                // through saved.
                ListViewItem item = new ListViewItem(row.Skip(1).Take(5).ToArray());
                item.Tag = row;
                lvwFavorites.Items.Add(item);
            }
        }
        #endregion

        #region 查看详情、申请职位
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (lvwFavorites.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要查看的职位！");
                return;
            }
            SearchDetail frmSearchDetail = new SearchDetail();
            // Only the first selected item opens; index 6 is the job id, and int.Parse throws if
            // that cell is empty or not numeric.
            frmSearchDetail.IntJobid = int.Parse(((string[])lvwFavorites.SelectedItems[0].Tag)[6]);
            frmSearchDetail.Show();
        }

        //同搜索结果的申请：要有用于交流的简历，选中的职位按搜索结果的列交给申请窗口
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (lvwFavorites.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要申请的职位！");
                return;
            }
            if (LocalDb.Run("select ID from Resume_UserMessage where UserID = ?", Program.UserID).Rows.Count == 0)
            {
                MessageBoxEx.Show("您的帐户中没有用于和企业交流的简历,无法申请职位！");
                return;
            }
            DataTable dtFormsDataSource = new DataTable();
            // These columns mirror the search-result table the apply window reads; only position
            // id, title, employer id and employer name are filled.
            foreach (string col in new string[] { "PositionNo", "Title", "EmployerID", "EmployerName", "IndustryProfessionName", "ChinaPCDName", "SixteenPCDName" })
            {
                dtFormsDataSource.Columns.Add(col);
            }
            foreach (ListViewItem item in lvwFavorites.SelectedItems)
            {
                string[] row = (string[])item.Tag;
                dtFormsDataSource.Rows.Add(row[6], row[1], row[7], row[2], "", "", "");
            }
            ApplyforPosition apply = new ApplyforPosition();
            apply.str = dtFormsDataSource;
            apply.ShowDialog();
        }
        #endregion

        #region 删除收藏
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwFavorites.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要删除的收藏职位！");
                return;
            }
            foreach (ListViewItem item in lvwFavorites.SelectedItems)
            {
                string id = ((string[])item.Tag)[0];
                // The id goes again as user state so the completion handler knows which local rows
                // to remove; several selections start independent calls whose completions may
                // arrive in any order.
                client.DeleteFavoritesAsync(id, Program.UserName, Program.UserPwd, id);
            }
        }

        void client_DeleteFavoritesCompleted(object sender, DeleteFavoritesCompletedEventArgs e)
        {
            bool deleted;
            try
            {
                // Reading the result rethrows any error from the call, so a failed request returns
                // here without touching local data.
                deleted = e.DeleteFavoritesResult;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            if (!deleted)
            {
                MessageBoxEx.Show("删除失败！");
                return;
            }
            //本地的同步记录与两处收藏记录一并删去，搜索结果与我的关注才能再收藏该职位
            LocalDb.Run("delete from TB_JBXXR_JOB_FAVORITES where id=?", e.UserState);
            LocalDb.Run("delete from Collection where collectionID=?", e.UserState);
            LocalDb.Run("delete from Favorites where AssociateID=?", e.UserState);
            BindFavorites();
        }
        #endregion
    }
}
