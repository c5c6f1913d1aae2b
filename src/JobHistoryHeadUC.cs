/*
 * Shows the logged-in user's job-history rows from the local TB_JBXXR_WORK_HISTORY table in a list
 * view and lets the user add, edit and delete them. Each change is first sent to the JobService
 * web service asynchronously, and only when the matching Completed handler sees a successful
 * result does it write the same change locally through LocalDb.Run and rebind the list. The Cols
 * array fixes one column order shared by the list-view subitems, the edit boxes from Boxes and the
 * SQL built here, so all three must stay in step. The UserState passed with each call carries what
 * its handler needs to write the local row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 我的求职历史：本地 TB_JBXXR_WORK_HISTORY 的列表，增、改、删先经服务器
    /// </summary>
    public partial class JobHistoryHeadUC : System.Windows.Forms.UserControl
    {
        //列表各列、编辑框依次对应的列（服务器 jobhistory 数组中 USERCOD 之后的顺序）
        private static readonly string[] Cols = { "UNITCOD", "JOBNAM", "POSTNAM", "STARTTIM", "ENDTIM", "REMARK", "EFFICNT" };
        /// <summary>
        /// One service proxy per control; its Completed events are wired once in the constructor.
        /// </summary>
        private JobService client = new JobService();

        public JobHistoryHeadUC()
        {
            InitializeComponent();
            // Handlers are attached before BindHistory and before any button can start a call.
            client.CreateJobHistoryCompleted += new CreateJobHistoryCompletedEventHandler(client_CreateJobHistoryCompleted);
            client.UpdateJobHistoryCompleted += new UpdateJobHistoryCompletedEventHandler(client_UpdateJobHistoryCompleted);
            client.DeleteJobHistoryCompleted += new DeleteJobHistoryCompletedEventHandler(client_DeleteJobHistoryCompleted);
            BindHistory();
        }

        #region 列表
        //显示本人的求职历史
        private void BindHistory()
        {
            lvwHistory.Items.Clear();
            // Selects id first, then the Cols columns in order; Skip(1) below drops id, so subitem
            // i matches Cols[i]. Ordering by id keeps rows in insertion order.
            foreach (DataRow dr in LocalDb.Run("select id," + string.Join(",", Cols) + " from TB_JBXXR_WORK_HISTORY where USERID=? order by id", Program.UserID).Rows)
            {
                ListViewItem item = new ListViewItem(dr.ItemArray.Skip(1).Select(o => o.ToString()).ToArray());
                // The row id is kept as a string; update and delete read it back with a cast to
                // string.
                item.Tag = dr["id"].ToString();
                lvwHistory.Items.Add(item);
            }
        }

        //选中的记录填入编辑框
        private void lvwHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0)
                return;
            for (int i = 0; i < Cols.Length; i++)
            {
                // Index i lines up with Cols[i], e.g. subitem 3 (STARTTIM) goes to txtStart.
                Boxes()[i].Text = lvwHistory.SelectedItems[0].SubItems[i].Text;
            }
        }

        private Control[] Boxes()
        {
            // Must follow the Cols order: seven boxes for seven columns.
            return new Control[] { txtUnit, txtJob, txtPost, txtStart, txtEnd, txtRemark, txtResult };
        }

        //编辑框的值；没填应聘单位时提示并返回 null
        private string[] Values()
        {
            if (txtUnit.Text.Trim() == "")
            {
                MessageBoxEx.Show("请填写应聘单位！");
                return null;
            }
            // Trimmed texts in Cols order; only the unit is required, and the other boxes may be
            // empty.
            return Boxes().Select(t => t.Text.Trim()).ToArray();
        }
        #endregion

        #region 新增、修改、删除
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string[] values = Values();
            if (values == null)
                return;
            //strnum 与 USERCOD 都是用户编号
            client.CreateJobHistoryAsync(Program.UserID, new string[] { Program.UserID }.Concat(values).ToArray(), Program.UserName, Program.UserPwd, values);
        }

        void client_CreateJobHistoryCompleted(object sender, CreateJobHistoryCompletedEventArgs e)
        {
            string id;
            try
            {
                // Reading e.Result rethrows an error from the call, so a failed request lands in
                // the catch.
                id = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            // An empty ID from the server means the insert failed, and nothing is written locally.
            if (id == "")
            {
                MessageBoxEx.Show("添加失败！");
                return;
            }
            //服务器返回新记录的ID，本地照服务器同步时的样子记下
            object[] row = new object[] { id, Program.UserID, Program.UserID }.Concat((string[])e.UserState)
                .Concat(new object[] { Program.UserID, Program.UserName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }).ToArray();
            LocalDb.Run("insert into TB_JBXXR_WORK_HISTORY values(?,?,?,?,?,?,?,?,?,?,?,?,?)", row);
            BindHistory();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要修改的记录！");
                return;
            }
            string[] values = Values();
            if (values == null)
                return;
            // The id comes from the Tag set in BindHistory.
            string id = (string)lvwHistory.SelectedItems[0].Tag;
            // The server gets pairs such as "JOBNAM=<value>" and the filter "id=<id>". UserState
            // holds eight strings, the seven values then the id, matching the placeholders of the
            // local update.
            client.UpdateJobHistoryAsync(Cols.Select((c, i) => c + "=" + values[i]).ToArray(), new string[] { "id=" + id }, Program.UserName, Program.UserPwd, values.Concat(new string[] { id }).ToArray());
        }

        void client_UpdateJobHistoryCompleted(object sender, UpdateJobHistoryCompletedEventArgs e)
        {
            string count;
            try
            {
                count = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            // The server returns a row count as a string; "0" means nothing changed, so the local
            // row is left alone.
            if (count == "0")
            {
                MessageBoxEx.Show("修改失败！");
                return;
            }
            // Builds "set UNITCOD=?,JOBNAM=?,...,EFFICNT=? where id=?": Join puts "=?," between
            // names and the trailing "=?" closes the last one, so the eight UserState strings bind
            // in order.
            LocalDb.Run("update TB_JBXXR_WORK_HISTORY set " + string.Join("=?,", Cols) + "=? where id=?", (string[])e.UserState);
            BindHistory();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwHistory.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要删除的记录！");
                return;
            }
            string id = (string)lvwHistory.SelectedItems[0].Tag;
            // The id goes both as the argument and as UserState, so the handler knows which local
            // row to delete.
            client.DeleteJobHistoryAsync(id, Program.UserName, Program.UserPwd, id);
        }

        void client_DeleteJobHistoryCompleted(object sender, DeleteJobHistoryCompletedEventArgs e)
        {
            bool deleted;
            try
            {
                // Reading the result rethrows a failed call's error into the catch.
                deleted = e.DeleteJobHistoryResult;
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
            // UserState is the id given in btnDelete_Click.
            LocalDb.Run("delete from TB_JBXXR_WORK_HISTORY where id=?", e.UserState);
            BindHistory();
        }
        #endregion
    }
}
