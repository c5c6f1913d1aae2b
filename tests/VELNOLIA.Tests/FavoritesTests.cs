/*
 * Tests My Favorites, the job-application history and the interview guide by calling the program's
 * own private handlers and fields through reflection. The constructor registers a new user for
 * each test and writes its id, name and password into the static fields of VELNOLIA.Program. It
 * also deletes that id's rows from the local tables. Meanwhile a WinForms timer keeps closing
 * MessageBoxExs dialogs and collects their text in shown. Tests seed data either on the server
 * through the JobService proxy or directly in the local database, trigger a sync or a button
 * handler, and then Pump the message loop until the asynchronous reply is visible. Finally they
 * check both the list view and the server's copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.ServiceJob;
using Xunit;

namespace VELNOLIA.Tests
{
    // 我的收藏、我的求职历史、我的宝典：程序自己的同步与页面代码，对着 build-and-test.sh 启动的服务器
    public class FavoritesTests : IDisposable
    {
        /// <summary>
        /// Finds members whatever their visibility and whether they are static or instance members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Resolved by name from MainForm's assembly. The program keeps the logged-in user and the
        /// per-section sync flags in static fields of this type, which the tests read and set.
        /// </summary>
        private static readonly Type ProgramType = typeof(MainForm).Assembly.GetType("VELNOLIA.Program");
        /// <summary>
        /// Filled by the constructor. xUnit creates a new instance of this class for every test, so
        /// each test has its own user.
        /// </summary>
        private string userId, userName, pwd;
        /// <summary>
        /// Used both to put data on the server and to read it back for the final checks. Its Url is
        /// also where the raw Register request is posted.
        /// </summary>
        private readonly JobService client = new JobService();
        // 弹出的消息框由它关掉并记下内容
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Text of every message box the timer closed, in order. Tests assert on it, and Pump
        /// includes it in its failure message.
        /// </summary>
        private readonly System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();

        // 在服务器注册新用户并当作已登录；本地库里同ID的旧记录先清掉（每次运行的服务器都是新的）
        public FavoritesTests()
        {
            // JobService completion events are posted back to this thread and run during
            // Application.DoEvents in Pump. Without this context they would not be marshalled to
            // the test thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            closer.Tick += delegate
            {
                // The snapshot is needed because setting DialogResult closes the box, which
                // removes it from Application.OpenForms during the loop.
                foreach (MessageBoxExs box in Application.OpenForms.OfType<MessageBoxExs>().ToArray())
                {
                    shown.Add(((Label)Field(box, "lblMsg")).Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            closer.Start();
            // Twelve hex digits of a new Guid make the user name unique, and the password is
            // derived from it.
            userName = "fav" + Guid.NewGuid().ToString("N").Substring(0, 12);
            pwd = "p" + userName;
            WebClient wc = new WebClient { Encoding = Encoding.UTF8 };
            wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
            wc.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/Register\"";
            string reply = wc.UploadString(client.Url, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Register xmlns=\"http://tempuri.org/\"><username>"
                + userName + "</username><pwd>" + pwd + "</pwd><email>" + userName + "@example.com</email></Register></s:Body></s:Envelope>");
            // The digits inside RegisterResult are the new user's id. If the reply has no such
            // element, Groups[1].Value is an empty string.
            userId = Regex.Match(reply, "<RegisterResult>(\\d+)</RegisterResult>").Groups[1].Value;
            ProgramType.GetField("UserID").SetValue(null, userId);
            ProgramType.GetField("UserName").SetValue(null, userName);
            ProgramType.GetField("UserPwd").SetValue(null, pwd);
            // Each entry becomes "delete from" plus the template with {0} replaced by the user id.
            // Some templates quote the id and others do not.
            foreach (string sql in new[] { "TB_JBXXR_JOB_FAVORITES where USERID='{0}'", "Collection where in_pid={0}", "Favorites where UserID={0}",
                "TB_JBXXR_WORK_HISTORY where USERID='{0}'", "tbSendHistory where UserID='{0}'", "T_BF_InterviewAchievement where Field04='{0}'" })
            {
                new DataBaseConnection().deleteData("delete from " + string.Format(sql, userId));
            }
        }

        public void Dispose()
        {
            // Only stops the message-box timer. Each test disposes the forms it created.
            closer.Stop();
        }

        #region 辅助
        private static object Field(object o, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with a
            // NullReferenceException.
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // The args become the method's parameters. Event handlers take (sender, e), so callers
            // pass null and EventArgs.Empty.
            o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        // 处理消息（异步调用的完成事件）直到 done 成立
        private void Pump(Func<bool> done)
        {
            // Gives the asynchronous work 20 seconds. The assertion after the loop checks done
            // once more and reports any message-box texts, which usually explain a failed server
            // call.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done(), "消息框：" + string.Join("；", shown));
        }

        private static MainForm NewMainForm()
        {
            // timer1 is disabled before the form is shown, so only the test's own calls act on the
            // form.
            MainForm form = new MainForm();
            ((System.Windows.Forms.Timer)Field(form, "timer1")).Enabled = false;
            // Gives MainForm.currentUC a placeholder UserControl before any page has been opened.
            MainForm.currentUC = new UserControl();
            form.Show();
            return form;
        }

        private static string[] Texts(ListView lvw, int column)
        {
            // SubItems[0] is the item's own text, so column 0 gives the first column shown.
            return lvw.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        private static void Select(ListView lvw, int column, string text)
        {
            // First throws if no row has this text, failing the test at this point. Selecting a
            // row also runs the list's selection handling; the history test relies on this to fill
            // the edit boxes.
            lvw.Items.Cast<ListViewItem>().First(i => i.SubItems[column].Text == text).Selected = true;
        }

        private static void Fill(object uc, params string[] nameValues)
        {
            // Arguments alternate between a field name and the text to put into that control, so
            // the array must have an even length.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                ((Control)Field(uc, nameValues[i])).Text = nameValues[i + 1];
            }
        }
        #endregion

        [Fact]
        public void MyFavoritesListsCollectedJobsAndDeleteReachesServer()
        {
            // 收藏与搜索结果的“加入收藏”相同（13项），再如登录后一样同步
            foreach (string[] job in new[] { new[] { "1", "Java开发工程师" }, new[] { "3", "柜员" } })
            {
                // The thirteen values describe one favorite: the user id, the position id, a
                // position number "P" plus that id, and the title at index 4. The remaining values
                // are fixed sample data.
                client.AddFavorites(new[] { userId, job[0], "P" + job[0], "1", job[1], "11", "Anna's Studio 北京星辰软件", "1", "计算机软件", "106", "海淀区", "2025-01-01", "2025-12-31" }, userName, pwd);
            }
            MainForm form = NewMainForm();
            // false marks My Favorites as not yet synced. ContrastMyCollection sets it true once
            // the server reply has been stored, and Pump waits for that.
            ProgramType.GetField("bolFlagMyCollection").SetValue(null, false);
            Call(form, "ContrastMyCollection");
            Pump(() => (bool)ProgramType.GetField("bolFlagMyCollection").GetValue(null));

            // Opens the My Favorites page, which becomes MainForm.currentUC.
            form.picCollection_Click(null, EventArgs.Empty);
            ListView lvw = (ListView)Field(MainForm.currentUC, "lvwFavorites");
            // Sorted with the ordinal comparer so the check does not depend on the order in which
            // the sync inserted the rows.
            Assert.Equal(new[] { "Java开发工程师", "柜员" }, Texts(lvw, 0).OrderBy(t => t, StringComparer.Ordinal).ToArray());

            Select(lvw, 0, "柜员");
            Call(MainForm.currentUC, "btnDelete_Click", null, EventArgs.Empty);
            // The delete goes to the server first, and the row leaves the list only when the reply
            // arrives.
            Pump(() => lvw.Items.Count == 1);
            Assert.Equal("Java开发工程师", lvw.Items[0].Text);
            // With an empty local list, the contrast call returns the server's favorites for this
            // user as one string, which is checked by substring.
            string server = client.JobFavoritesContrast(new string[0], "", userId, userName, pwd);
            Assert.Contains("Java开发工程师", server);
            Assert.DoesNotContain("柜员", server);
            form.Dispose();
        }

        [Fact]
        public void ApplyFromFavoritesWithAResumeIsRecorded()
        {
            // Puts a favorite only into the local database. The resume row uses the negated user
            // id as its ID, so every test user gets a different row, and it gives the user a
            // resume to send.
            new DataBaseConnection().AddnewData("insert into Collection (collectionID,in_pid,PositionID,EmployerID,EmployerName,Title) values ('c1'," + userId + ",1,'11','北京星辰软件有限公司','Java开发工程师')");
            new DataBaseConnection().AddnewData("insert into Resume_UserMessage (ID,UserID,Name) values (-" + userId + "," + userId + ",'张三')");
            using (Form host = new Form())
            {
                MyFavoritesUC uc = new MyFavoritesUC();
                host.Controls.Add(uc);
                host.Show();
                ((ListView)Field(uc, "lvwFavorites")).Items[0].Selected = true;
                // btnApply_Click returns only after the application dialog has finished. Because
                // of that, the Send press has to come from this timer, which ticks inside that
                // dialog's message loop once btnSend is enabled.
                System.Windows.Forms.Timer send = new System.Windows.Forms.Timer { Interval = 100 };
                send.Tick += delegate
                {
                    ApplyforPosition apply = Application.OpenForms.OfType<ApplyforPosition>().FirstOrDefault();
                    if (apply != null && ((Button)Field(apply, "btnSend")).Enabled)
                    {
                        send.Stop();
                        Call(apply, "btnSend_Click", null, EventArgs.Empty);
                    }
                };
                send.Start();
                Call(uc, "btnApply_Click", null, EventArgs.Empty);
            }
            // The last closed box is the success message, counting the one selected favorite.
            Assert.Equal("简历已投递到所选的 1 个职位！", shown.Last());
            // The application is recorded in the server-side job history.
            Assert.Contains("Java开发工程师", client.JobHistoryContrast(new string[0], userId, userName, pwd));
        }

        [Fact]
        public void JobHistorySyncedThenAddedEditedDeleted()
        {
            // Eight values: the user id, company, job, and further fields. Index 6 is a reply note
            // containing an apostrophe and index 7 a status. The row is created on the server
            // only.
            client.CreateJobHistory(userId, new[] { userId, "京华银行北京分行", "柜员", "出纳", "2025-01-02", "", "HR's 回复：等通知", "已投递" }, userName, pwd);
            MainForm form = NewMainForm();
            // false makes picJob_Click sync the history from the server before it shows the page,
            // so the seeded row must appear.
            ProgramType.GetField("bolFlagMyPosition").SetValue(null, false);
            form.picJob_Click(null, EventArgs.Empty);
            Panel pnlUC = (Panel)Field(form, "pnlUC");
            Pump(() => pnlUC.Controls.OfType<MyInterviewandJobHistoryUC>().Any());
            // The history control is the first child of panel_infolist on the page that
            // picJob_Click put into pnlUC.
            JobHistoryHeadUC uc = (JobHistoryHeadUC)((MyInterviewandJobHistoryUC)pnlUC.Controls[0]).panel_infolist.Controls[0];
            ListView lvw = (ListView)Field(uc, "lvwHistory");
            Assert.Equal(new[] { "京华银行北京分行" }, Texts(lvw, 0));

            // Only company, job, start date and result are filled. btnAdd_Click sends the row to
            // the server, and the list gains it when the reply arrives.
            Fill(uc, "txtUnit", "华南数据科技", "txtJob", "数据库管理员", "txtStart", "2025-03-01", "txtResult", "已投递");
            Call(uc, "btnAdd_Click", null, EventArgs.Empty);
            Pump(() => lvw.Items.Count == 2);

            // Selecting the row loads it into the edit boxes, which the next assertion checks
            // through txtJob.
            Select(lvw, 0, "华南数据科技");
            Assert.Equal("数据库管理员", ((Control)Field(uc, "txtJob")).Text);
            Fill(uc, "txtResult", "已录用");
            Call(uc, "btnUpdate_Click", null, EventArgs.Empty);
            // Column 6 of the list holds the result text.
            Pump(() => Texts(lvw, 6).Contains("已录用"));
            // The server returns the result in an EFFICNT element, so the update reached the
            // server.
            Assert.Contains("<EFFICNT>已录用</EFFICNT>", client.JobHistoryContrast(new string[0], userId, userName, pwd));

            Select(lvw, 0, "华南数据科技");
            Call(uc, "btnDelete_Click", null, EventArgs.Empty);
            Pump(() => lvw.Items.Count == 1);
            Assert.DoesNotContain("华南数据科技", client.JobHistoryContrast(new string[0], userId, userName, pwd));
            form.Dispose();
        }

        [Fact]
        public void JobHistoryWithoutCompanyIsRefused()
        {
            // The control is never shown or synced. An entry without a company is refused before
            // anything is sent.
            JobHistoryHeadUC uc = new JobHistoryHeadUC();
            Fill(uc, "txtJob", "数据库管理员");
            Call(uc, "btnAdd_Click", null, EventArgs.Empty);
            // Comparing the whole list proves exactly one box appeared, and it names the missing
            // company.
            Assert.Equal(new[] { "请填写应聘单位！" }, shown);
            Assert.DoesNotContain("数据库管理员", client.JobHistoryContrast(new string[0], userId, userName, pwd));
        }

        // 服务器回的行与要删的ID同在一个回复里：新行写入本地，已在服务器删去的本地行被删掉
        [Fact]
        public void HistorySyncDropsRowsDeletedOnServer()
        {
            // CreateJobHistory returns the new row's id. Deleting it on the server and then
            // inserting it locally, with a send record, creates a local row that the server no
            // longer has.
            string gone = client.CreateJobHistory(userId, new[] { userId, "沪东贸易有限公司", "销售代表", "", "", "", "", "" }, userName, pwd);
            bool deleted, specified;
            client.DeleteJobHistory(gone, userName, pwd, out deleted, out specified);
            client.CreateJobHistory(userId, new[] { userId, "广州南方教育培训中心", "英语培训讲师", "", "", "", "", "" }, userName, pwd);
            DataBaseConnection db = new DataBaseConnection();
            db.AddnewData("insert into TB_JBXXR_WORK_HISTORY (id,USERID,UNITCOD) values(" + gone + ",'" + userId + "','沪东贸易有限公司')");
            // Values are positional: the history id, the current time, and the user id.
            db.AddnewData("insert into tbSendHistory values('" + gone + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + userId + "')");

            MainForm form = NewMainForm();
            // ContrastJobHistory syncs and then shows the history page. Pump waits for that page,
            // by which time the local table has been updated.
            Call(form, "ContrastJobHistory");
            Panel pnlUC = (Panel)Field(form, "pnlUC");
            Pump(() => pnlUC.Controls.OfType<MyInterviewandJobHistoryUC>().Any());
            // Only the row still on the server remains locally: the deleted id is gone and the new
            // row has been written.
            Assert.Equal(new[] { "广州南方教育培训中心" }, db.GetDataTable("select UNITCOD from TB_JBXXR_WORK_HISTORY where USERID='" + userId + "'")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
            form.Dispose();
        }

        [Fact]
        public void InterviewGuideSyncedThenAddedEditedDeleted()
        {
            // No user id is passed here. The interview is created with this user's name and
            // password, and the sync below must return it for this user.
            client.CreateInterview(new[] { "星辰一面", "北京星辰软件有限公司", "Java开发工程师", "2025-01-05 10:00", "海淀区", "张经理", "问了Spring" }, userName, pwd);
            Form host = new Form();
            MyInterviewandJobHistoryUC page = new MyInterviewandJobHistoryUC();
            host.Controls.Add(page);
            host.Show();
            // false makes the mouse-down handler sync interviews from the server before it opens
            // the list. Its sender and event arguments are passed as null.
            ProgramType.GetField("bolFlagMyInterview").SetValue(null, false);
            page.picbutton2_MouseDown(null, null);
            Pump(() => page.panel_infolist.Controls.OfType<InterviewHeadUC>().Any());
            InterviewHeadUC uc = page.panel_infolist.Controls.OfType<InterviewHeadUC>().First();
            ListView lvw = (ListView)Field(uc, "lvwInterview");
            Assert.Equal(new[] { "星辰一面" }, Texts(lvw, 0));

            // Only title, company and note are filled. btnAdd_Click posts the entry, and the list
            // gains it when the reply arrives.
            Fill(uc, "txtTitle", "云帆二面", "txtUnit", "上海云帆网络科技有限公司", "txtNote", "现场写代码");
            Call(uc, "btnAdd_Click", null, EventArgs.Empty);
            Pump(() => lvw.Items.Count == 2);

            Select(lvw, 0, "云帆二面");
            Fill(uc, "txtContact", "李主管");
            Call(uc, "btnUpdate_Click", null, EventArgs.Empty);
            // Column 5 is the contact, which the server returns in Fieldname5.
            Pump(() => Texts(lvw, 5).Contains("李主管"));
            Assert.Contains("<Fieldname5>李主管</Fieldname5>", client.InterviewContrast(new string[0], userId, userName, pwd));

            // Deletes the seeded interview and leaves the one added by the test.
            Select(lvw, 0, "星辰一面");
            Call(uc, "btnDelete_Click", null, EventArgs.Empty);
            Pump(() => lvw.Items.Count == 1);
            Assert.DoesNotContain("星辰一面", client.InterviewContrast(new string[0], userId, userName, pwd));
            host.Dispose();
        }

        // 面试宝典弹出栏：前十个题目填进链接，点开的是 skill.ini 解出的 Skill/<题目>/index.htm
        [Fact]
        public void GuideTopicsComeFromSkillPages()
        {
            Form host = new Form();
            MyInterviewandJobHistoryUC page = new MyInterviewandJobHistoryUC();
            host.Controls.Add(page);
            host.Show();
            // Opens the guide pop-up, which fills linkLabel11 to linkLabel20 with topics.
            Call(page, "label5_Click", null, EventArgs.Empty);
            // Range(11, 10) yields 11 through 20, the ten topic links.
            string[] topics = Enumerable.Range(11, 10).Select(i => ((LinkLabel)Field(page, "linkLabel" + i)).Text).ToArray();
            Assert.Equal("数据结构", topics[0]);
            // Each topic must name an existing Skill/<topic>/index.htm under
            // StartupPath/Download/Skillschoolanddoor. The topic is passed as the message, so a
            // failure names it.
            Assert.All(topics, t => Assert.True(File.Exists(Path.Combine(Application.StartupPath, "Download", "Skillschoolanddoor", "Skill", t, "index.htm")), t));
            // The clicked link is passed as sender, and the handler opens the page for that link's
            // topic.
            Call(page, "linkLabelInterview_LinkClicked", Field(page, "linkLabel11"), null);
            // The guide page is shown as a WebBrowser in the page's info panel.
            Assert.IsType<WebBrowser>(page.panel_infolist.Controls[0]);
            host.Dispose();
        }
    }
}
