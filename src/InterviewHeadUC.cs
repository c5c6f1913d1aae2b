/*
 * Keeps the current user's interview entries in a local table in step with the server. Each button
 * checks its input and starts an asynchronous call on the shared client. The matching completion
 * handler writes the local table only after the server reports success, then BindInterview
 * rebuilds the list. User state carries the sent values and the old key to the handler, and both
 * create and update get a new publish time back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    /// <summary>
    /// 我的宝典：本地 T_BF_InterviewAchievement 的列表，增、改、删先经服务器；条目以发布时间（Field02）标识
    /// </summary>
    public partial class InterviewHeadUC : System.Windows.Forms.UserControl
    {
        //列表各列、编辑框依次对应的本地列与服务器列（MessageTitle, Fieldname1..6）
        private static readonly string[] Cols = { "Field03", "Field05", "Field06", "Field07", "Field08", "Field09", "Field10" };
        /// <summary>
        /// Index-aligned with Cols, Boxes() and the list columns, so position i names the same
        /// field everywhere.
        /// </summary>
        private static readonly string[] ServerCols = { "title", "f1", "f2", "f3", "f4", "f5", "f6" };
        /// <summary>
        /// Its handlers are attached once in the constructor, so each reply reaches its matching
        /// handler.
        /// </summary>
        private JobService client = new JobService();

        public InterviewHeadUC()
        {
            InitializeComponent();
            client.CreateInterviewCompleted += new CreateInterviewCompletedEventHandler(client_CreateInterviewCompleted);
            client.UpdateInterviewCompleted += new UpdateInterviewCompletedEventHandler(client_UpdateInterviewCompleted);
            client.DeleteInterviewCompleted += new DeleteInterviewCompletedEventHandler(client_DeleteInterviewCompleted);
            BindInterview();
        }

        #region 列表
        //显示本人的宝典条目
        private void BindInterview()
        {
            lvwInterview.Items.Clear();
            foreach (DataRow dr in LocalDb.Run("select Field02," + string.Join(",", Cols) + " from T_BF_InterviewAchievement where Field04=? order by Field02", Program.UserID).Rows)
            {
                // Skip(1) drops Field02 so the subitems line up with Cols, and Tag keeps the
                // publish time as the row key.
                ListViewItem item = new ListViewItem(dr.ItemArray.Skip(1).Select(o => o.ToString()).ToArray());
                item.Tag = dr["Field02"].ToString();
                lvwInterview.Items.Add(item);
            }
        }

        //选中的条目填入编辑框
        private void lvwInterview_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwInterview.SelectedItems.Count == 0)
                return;
            for (int i = 0; i < Cols.Length; i++)
            {
                // Subitem i goes to box i because both follow the Cols order.
                Boxes()[i].Text = lvwInterview.SelectedItems[0].SubItems[i].Text;
            }
        }

        private Control[] Boxes()
        {
            return new Control[] { txtTitle, txtUnit, txtJob, txtTime, txtPlace, txtContact, txtNote };
        }

        //编辑框的值；没填标题时提示并返回 null
        private string[] Values()
        {
            if (txtTitle.Text.Trim() == "")
            {
                MessageBoxEx.Show("请填写标题！");
                return null;
            }
            // Returns seven trimmed values in Boxes() order, which is the order the insert and
            // update statements bind.
            return Boxes().Select(t => t.Text.Trim()).ToArray();
        }
        #endregion

        #region 新增、修改、删除
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string[] values = Values();
            if (values == null)
                return;
            // User state repeats the values so the handler inserts exactly what was sent.
            client.CreateInterviewAsync(values, Program.UserName, Program.UserPwd, values);
        }

        void client_CreateInterviewCompleted(object sender, CreateInterviewCompletedEventArgs e)
        {
            string time;
            try
            {
                // Any exception here is shown as a network error, and nothing is written locally.
                time = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            // An empty reply means the server refused. Otherwise the insert binds nine values: the
            // returned time, the user id and the seven fields.
            if (time == "")
            {
                MessageBoxEx.Show("添加失败！");
                return;
            }
            //服务器返回新条目的发布时间
            LocalDb.Run("insert into T_BF_InterviewAchievement(Field02,Field04," + string.Join(",", Cols) + ") values(?,?,?,?,?,?,?,?,?)",
                new object[] { time, Program.UserID }.Concat((string[])e.UserState).ToArray());
            BindInterview();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (lvwInterview.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要修改的条目！");
                return;
            }
            string[] values = Values();
            if (values == null)
                return;
            string time = (string)lvwInterview.SelectedItems[0].Tag;
            // Builds pairs such as title=value by index, with publishtime=old time as the
            // condition. The user state is the seven values plus the old time.
            client.UpdateInterviewAsync(ServerCols.Select((c, i) => c + "=" + values[i]).ToArray(), new string[] { "publishtime=" + time }, Program.UserName, Program.UserPwd, values.Concat(new string[] { time }).ToArray());
        }

        void client_UpdateInterviewCompleted(object sender, UpdateInterviewCompletedEventArgs e)
        {
            string time;
            try
            {
                time = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            if (time == "")
            {
                MessageBoxEx.Show("修改失败！");
                return;
            }
            //改过的条目在服务器上有了新的发布时间；v 为编辑框的值与原发布时间
            string[] v = (string[])e.UserState;
            // The SET list becomes Field03=?,…,Field10=?,Field02=?, and ten parameters follow: the
            // seven values, the new time, the old time v[7] and the user id. This moves the row's
            // key to the new time.
            LocalDb.Run("update T_BF_InterviewAchievement set " + string.Join("=?,", Cols) + "=?,Field02=? where Field02=? and Field04=?",
                v.Take(Cols.Length).Concat(new string[] { time, v[Cols.Length], Program.UserID }).ToArray());
            BindInterview();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwInterview.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择要删除的条目！");
                return;
            }
            string time = (string)lvwInterview.SelectedItems[0].Tag;
            // The time also travels as user state, so the handler deletes that row whatever is
            // selected later.
            client.DeleteInterviewAsync(time, Program.UserName, Program.UserPwd, time);
        }

        void client_DeleteInterviewCompleted(object sender, DeleteInterviewCompletedEventArgs e)
        {
            bool deleted;
            try
            {
                deleted = e.DeleteInterviewResult;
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
            // Runs only after the server confirms, and the user id limits it to this user's rows.
            LocalDb.Run("delete from T_BF_InterviewAchievement where Field02=? and Field04=?", e.UserState, Program.UserID);
            BindInterview();
        }
        #endregion
    }
}
