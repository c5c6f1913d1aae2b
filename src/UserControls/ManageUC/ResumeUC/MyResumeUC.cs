/*
 * Lists the logged-in user's resumes from the local Resume_UserMessage table and opens the resume
 * dialogs from the buttons. LoadResumes first fetches, through JobService, any resume listed in
 * ygda for this user but absent locally, and stores each one with StoreResume. It then rebuilds
 * the ListView, keeping each resume's ID in the item's Tag. The edit and preview buttons read that
 * Tag through SelectedID, and a new or edited resume that returns OK triggers a full reload.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.Forms.Manage.Resume;
using VELNOLIA.Middle;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// 我的简历：列出本人的简历，新建、修改、预览、模板替换、上传简历文件
    /// </summary>
    public partial class MyResumeUC : UserControl
    {
        /// <summary>
        /// One ResumeCS instance serves every local query and write in this control.
        /// </summary>
        private ResumeCS resumeCS = new ResumeCS();

        public MyResumeUC()
        {
            InitializeComponent();
            LoadResumes();
        }

        #region 列表
        /// <summary>
        /// 登录时的档案对比（ResumeContrast）把服务器上的简历记入 ygda；本地简历表还没有的，按ID从服务器取回（ResumeOneContrast）存入本地，
        /// 然后列出本人的简历
        /// </summary>
        private void LoadResumes()
        {
            DataTable dt = new DataTable();
            OleDbConnection con = new GetConnection().OledCon();
            try
            {
                con.Open();
                // [编号] in ygda is matched against ID in Resume_UserMessage, so only the resumes
                // not yet stored locally are fetched.
                OleDbCommand cmd = new OleDbCommand("select [编号] from ygda where [机构编号]=? and [编号] not in (select ID from Resume_UserMessage)", con);
                cmd.Parameters.AddWithValue("?", Program.UserID);
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            catch (Exception)
            {
            }
            // If the query fails, the exception is swallowed and dt stays empty, so no server
            // fetch happens and only the stored resumes are listed. The connection is closed in
            // either case.
            con.Close();
            foreach (DataRow dr in dt.Rows)
            {
                // Each missing ID costs one service call made with the stored user name and
                // password.
                StoreResume(new JobService().ResumeOneContrast(dr[0].ToString(), Program.UserName, Program.UserPwd));
            }
            // The list is cleared only after fetching, so the rebuilt list includes the resumes
            // just stored.
            lvResume.Items.Clear();
            dt = resumeCS.Search(Program.UserID, "UserID", "Resume_UserMessage", "ID,Temp4,Name,SubmitTime");
            foreach (DataRow dr in dt.Rows)
            {
                // The columns are requested as ID,Temp4,Name,SubmitTime. Indexes 1 to 3 fill the
                // name, person and time columns, and index 0 becomes the Tag.
                ListViewItem item = new ListViewItem(new string[] { dr[1].ToString(), dr[2].ToString(), dr[3].ToString() });
                item.Tag = dr[0].ToString();
                lvResume.Items.Add(item);
            }
        }

        //服务器的一份简历（ResumeOneContrast 的回复）按各段顺序存入本地简历表
        private void StoreResume(string resumeXml)
        {
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(resumeXml);
            XmlNode ret = xd.SelectSingleNode("root/Resume/Return");
            // A reply without a Return node is skipped, so nothing is stored for that ID and it is
            // requested again on the next load.
            if (ret != null)
            {
                System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
                // Item texts from all Part nodes are collected in document order, so AddResume
                // receives one flat array plus the Return text.
                foreach (XmlNode item in xd.SelectNodes("root/Resume/Part/Item"))
                {
                    items.Add(item.InnerText);
                }
                resumeCS.AddResume(items.ToArray(), ret.InnerText);
            }
        }

        //选中的简历ID，没选时提示
        private string SelectedID()
        {
            if (lvResume.SelectedItems.Count == 0)
            {
                MessageBoxEx.Show("请先选择一份简历");
                return null;
            }
            // MultiSelect is off, so the first selected item is the only one.
            return lvResume.SelectedItems[0].Tag.ToString();
        }
        #endregion

        #region 按钮
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (new NewResume().ShowDialog() == DialogResult.OK)
            {
                LoadResumes();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string id = SelectedID();
            // Editing fetches a fresh copy from the server rather than reading the local tables.
            // Because && short-circuits, the call happens only when an item is selected.
            if (id != null && new NewResume(new JobService().ResumeOneContrast(id, Program.UserName, Program.UserPwd)).ShowDialog() == DialogResult.OK)
            {
                LoadResumes();
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            string id = SelectedID();
            if (id != null)
            {
                Scan sc = new Scan();
                sc.ResumeName1 = lvResume.SelectedItems[0].Text;
                sc.ResumeID1 = id;
                // Scan is shown without blocking, so the list is not reloaded after a preview.
                sc.Show();
            }
        }

        /// <summary>
        /// 模板替换：本人（HR_SysUser）与每份简历一行替换信息（TX_CustTemplate，字段名为简历名称）还没有的先记入，再打开 SelectDot
        /// </summary>
        private void btnDot_Click(object sender, EventArgs e)
        {
            // The user row is added only when Search finds none, so repeated clicks add no
            // duplicate.
            if (resumeCS.Search(Program.UserID, "UserID", "HR_SysUser", "UserName").Rows.Count == 0)
            {
                resumeCS.UpdateResumeTable("insert into HR_SysUser (UserID,UserName) values (?,?)", Program.UserID, Program.UserName);
            }
            foreach (ListViewItem item in lvResume.Items)
            {
                // The not exists clause adds at most one row per resume name and user name, and
                // the resume name fills both ResumeName and FieldName. For example, items "A" and
                // "B" give at most (A,A,'',user) and (B,B,'',user).
                resumeCS.UpdateResumeTable("insert into TX_CustTemplate (ResumeName,FieldName,TitleName,SourceName) select ?,?,'',? where not exists (select 1 from TX_CustTemplate where ResumeName=? and SourceName=?)",
                    item.Text, item.Text, Program.UserName, item.Text, Program.UserName);
            }
            new SelectDot().ShowDialog();
        }

        //上传简历文件
        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "简历文件(*.doc;*.docx;*.html;*.htm;*.pdf;*.txt)|*.doc;*.docx;*.html;*.htm;*.pdf;*.txt|所有文件|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                bool ok, specified;
                new JobService().UploadResumeWeb(File.ReadAllBytes(dialog.FileName), Path.GetFileName(dialog.FileName), Program.UserName, Program.UserPwd, out ok, out specified);
                if (ok)
                {
                    //我关注的职位的投简历从本地表 Resume 读本人上传的简历
                    resumeCS.UpdateResumeTable("delete from [Resume] where UserId=?", Program.UserID);
                    // The delete followed by the insert keeps one Resume row per user. That row
                    // holds only the file name, not its path, and the local current time as text.
                    resumeCS.UpdateResumeTable("insert into [Resume] (UserId,ResumeAttachFullName,UserName,SubmitTime) values (?,?,?,?)", Program.UserID, Path.GetFileName(dialog.FileName), Program.UserName, DateTime.Now.ToString());
                }
                MessageBoxEx.Show(ok ? "简历上传成功" : "简历上传失败");
            }
        }
        #endregion
    }
}
