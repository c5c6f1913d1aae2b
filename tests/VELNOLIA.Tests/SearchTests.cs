/*
 * Tests the job search path from the home search control through the result window FrmSearchList:
 * paging, search within results and deletion from results, the condition tree, details, and the
 * collect, apply and follow actions. Each test registers a fresh user with an encrypted password,
 * stores it in Program's static fields and sets MainForm.intFlag to 1. It also replaces the
 * search-history and followed-job tables with empty ones holding the columns that are read here.
 * Most tests open the result window, Pump until Loaded reports a finished reply, and read the
 * SearchListUC rows from panel3. Calls that only return after a window closes are handled by
 * timers acting inside that window's message loop. A 50 ms timer records and closes every message
 * box, and Dispose restores the service address, logs out and disposes all open forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 职位搜索与结果：条件、分页、结果中搜索/删除、筛选树、详情、收藏、申请、关注；对 build-and-test.sh 启动的替代服务器
    // 种子数据里天津市滨海新区有 13 个职位
    public class SearchTests : IDisposable
    {
        /// <summary>
        /// Finds members whatever their visibility and whether they are static or instance members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The program's static fields hold the user, the search history and the followed jobs that
        /// the code under test reads.
        /// </summary>
        static readonly Type Program = typeof(MainForm).Assembly.GetType("VELNOLIA.Program");
        /// <summary>
        /// Text of every closed message box, in the order they appeared.
        /// </summary>
        readonly List<string> messages = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        public SearchTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // 新用户经服务器的注册操作建立，并登录（MainForm.intFlag 为 1）
            string name = "s" + Guid.NewGuid().ToString("N").Substring(0, 12), pwd = new Cry().EnCrypto("abc123", "<CRYPTO_KEY>");
            // The password sent to Register is the encrypted value, and the same encrypted value
            // is stored in UserPwd for later service calls.
            string reply = new WebClient { Encoding = System.Text.Encoding.UTF8, Headers = { ["Content-Type"] = "text/xml; charset=utf-8", ["SOAPAction"] = "\"http://tempuri.org/IJobService/Register\"" } }
                .UploadString("http://127.0.0.1:8731/JobService.svc", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Register xmlns=\"http://tempuri.org/\"><username>" + name
                + "</username><pwd>" + pwd + "</pwd><email>" + name + "@example.com</email></Register></s:Body></s:Envelope>");
            // The digits inside RegisterResult become the user id.
            Set("UserID", Regex.Match(reply, "<RegisterResult>(\\d+)<").Groups[1].Value);
            Set("UserName", name);
            Set("UserPwd", pwd);
            MainForm.intFlag = 1;
            // 本地库跨次运行保留，先清掉同一用户ID以前留下的行
            new DataBaseConnection().deleteData("delete from Collection where in_pid=" + Prog("UserID"));
            // Removes any earlier resume of this id, so the apply test starts with no resume.
            new DataBaseConnection().deleteData("delete from Resume_UserMessage where UserID=" + Prog("UserID"));
            // A new empty history table for each test. After one home search the test expects
            // exactly one row here.
            DataTable history = new DataTable();
            history.Columns.Add("searchLablename");
            history.Columns.Add("searchLablenameID");
            Set("dtblSearchhistoryConditions", history);
            // Followed jobs start empty with the JobID and 职位名称 columns, so the limit of 30 counts
            // only this test's rows.
            DataTable attention = new DataTable();
            attention.Columns.Add("JobID");
            attention.Columns.Add("职位名称");
            Set("dtblMyjobAttention", attention);
            // 程序的消息框由定时器记下文字并关上
            closer.Tick += delegate
            {
                // Only visible boxes that have not been answered yet are taken. A box already
                // given a DialogResult but still listed in OpenForms would otherwise be recorded
                // twice.
                foreach (MessageBoxExs f in Application.OpenForms.OfType<MessageBoxExs>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    // Searches child controls recursively, so the label is found wherever it sits
                    // in the box.
                    messages.Add(f.Controls.Find("lblMsg", true)[0].Text);
                    f.DialogResult = DialogResult.OK;
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            // Restores the working address, also after a test that switched to a failing one and
            // stopped early.
            ServiceUrl("http://127.0.0.1:8731/JobService.svc");
            MainForm.intFlag = 0;
            // Copied into a list first, because disposing a form removes it from
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
        }

        #region 辅助
        static object Get(object o, string name)
        {
            // Looks for a field first and then a property with that name. If neither exists, the
            // property lookup returns null and the call throws.
            FieldInfo f = o.GetType().GetField(name, Any);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name, Any).GetValue(o);
        }

        static object Prog(string name)
        {
            return Program.GetField(name).GetValue(null);
        }

        static void Set(string name, object value)
        {
            Program.GetField(name).SetValue(null, value);
        }

        // 服务地址：每个 JobService 构造时读设置 VELNOLIA_ServiceJob_JobService
        static void ServiceUrl(string url)
        {
            // Settings.Default is written through its string indexer, Item, under the setting's
            // name. Only JobService proxies created after this call use the new address.
            object settings = typeof(MainForm).Assembly.GetType("VELNOLIA.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, url, new object[] { "VELNOLIA_ServiceJob_JobService" });
        }

        static void Call(object o, string name, params object[] args)
        {
            // The args become the handler's parameters, usually null sender and null or empty
            // event arguments.
            o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static void Pump(Func<bool> done)
        {
            // Returns after 15 seconds without failing. The assertion that follows reports
            // whatever state was reached.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // 一次搜索的回复已显示完
        static bool Loaded(FrmSearchList frm)
        {
            // A reply counts as shown only when blnIsAdded is set and btnResearch is enabled
            // again.
            return (bool)Get(frm, "blnIsAdded") && ((Control)Get(frm, "btnResearch")).Enabled;
        }

        static List<SearchListUC> Rows(FrmSearchList frm)
        {
            // Only SearchListUC rows count. Other controls in panel3, such as the no-result label,
            // are skipped.
            return ((Panel)Get(frm, "panel3")).Controls.OfType<SearchListUC>().ToList();
        }

        static List<string> Titles(FrmSearchList frm)
        {
            // Sorted so comparisons do not depend on display order. The expected lists are sorted
            // the same way.
            return Rows(frm).Select(uc => uc.label1.Text).OrderBy(s => s).ToList();
        }

        // 像首页那样打开结果窗口（天津市滨海新区），等第一页显示
        static FrmSearchList Open()
        {
            // Opens results for 滨海新区 with the logged-in user's name and password. Passing the
            // program's history table means that any search the window records goes into that
            // table.
            FrmSearchList frm = new FrmSearchList { CityID = "213", Search_cityname = "滨海新区", PublishTime = 60, WorkYear = 1, BeginSalary = -1, EndSalary = -1, EduDegree = 0,
                Username = (string)Prog("UserName"), Pwd = (string)Prog("UserPwd"), DtblNewsearchConditions = (DataTable)Prog("dtblSearchhistoryConditions") };
            frm.Show();
            // Waits for the first page, which must be complete before rows are read.
            Pump(() => Loaded(frm));
            return frm;
        }

        // 勾选标题为 titles 的结果行
        static void Check(FrmSearchList frm, params string[] titles)
        {
            foreach (SearchListUC uc in Rows(frm))
            {
                // Rows not named are unchecked, so each call leaves exactly the listed titles
                // selected.
                uc.checkBox1.Checked = titles.Contains(uc.label1.Text);
            }
        }
        #endregion

        [Fact]
        public void HomeSearchShowsExactlyTheMatchingPostingsAndEntersHistory()
        {
            Form host = new Form();
            PositionSearchUC uc = new PositionSearchUC();
            host.Controls.Add(uc);
            host.Show();
            ((ComboBox)Get(uc, "cbox_province")).SelectedItem = "天津市";
            ((ComboBox)Get(uc, "cbox_city")).SelectedItem = "滨海新区";
            ((ComboBox)Get(uc, "cbox_monthSalary")).SelectedItem = "8000-9999元";
            ((ComboBox)Get(uc, "cbox_eduDegree")).SelectedItem = "本科及以上";
            // btnSearch_Click returns only after the result window has closed. The timer therefore
            // records the titles once the first page is shown, then calls btnResearch_Click, after
            // which btnSearch_Click returns.
            List<string> titles = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                FrmSearchList frm = Application.OpenForms.OfType<FrmSearchList>().FirstOrDefault();
                if (frm != null && Loaded(frm))
                {
                    t.Stop();
                    titles = Titles(frm);
                    Call(frm, "btnResearch_Click", null, null);
                }
            };
            t.Start();
            Call(uc, "btnSearch_Click", null, null);
            // 月薪 8000-9999 与本科及以上：电气工程师、药剂师、外贸专员（测试工程师要求大专）
            Assert.Equal(new[] { "外贸专员", "电气工程师", "药剂师" }.OrderBy(s => s), titles);
            DataTable history = (DataTable)Prog("dtblSearchhistoryConditions");
            // One search adds one row to the history table.
            Assert.Single(history.Rows.Cast<DataRow>());
            // The saved tag lists the conditions separated by ':' and ends with ';'. City, "不限",
            // salary and education are filled and the other positions are empty.
            Assert.Equal("::滨海新区:不限::8000-9999元::本科及以上:::;", history.Rows[0]["searchLablenameID"]);
            // 博士及以上：没有要求博士的职位
            ((ComboBox)Get(uc, "cbox_eduDegree")).SelectedItem = "博士及以上";
            // The same timer is restarted for the second search and overwrites titles with that
            // search's result.
            t.Start();
            Call(uc, "btnSearch_Click", null, null);
            t.Dispose();
            // No posting requires a doctorate, so this search lists nothing.
            Assert.Empty(titles);
            host.Dispose();
        }

        [Fact]
        public void JobTypeCategoryPickedInThePickerSelectsAllItsJobs()
        {
            Form host = new Form();
            PositionSearchUC uc = new PositionSearchUC();
            host.Controls.Add(uc);
            host.Show();
            ((ComboBox)Get(uc, "cbox_province")).SelectedItem = "天津市";
            ((ComboBox)Get(uc, "cbox_city")).SelectedItem = "滨海新区";
            List<string> titles = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                // 选择器里勾上大类“计算机、互联网”（右边第一项）后确定；结果出来后记下并关上
                Forms.FormJob.FrmJobtype picker = Application.OpenForms.OfType<Forms.FormJob.FrmJobtype>().FirstOrDefault();
                // btnSelectJobtype_Click returns only after the picker closes. The same timer
                // first confirms the picker and later handles the result window opened by
                // btnSearch_Click.
                if (picker != null && picker.Visible)
                {
                    ((CheckedListBox)Get(picker, "clboxJobitem")).SetItemChecked(0, true);
                    // The first item of clboxJobitem is checked before confirming.
                    Call(picker, "btnOK_Click", null, null);
                }
                FrmSearchList frm = Application.OpenForms.OfType<FrmSearchList>().FirstOrDefault();
                if (frm != null && Loaded(frm))
                {
                    t.Stop();
                    titles = Titles(frm);
                    Call(frm, "btnResearch_Click", null, null);
                }
            };
            t.Start();
            Call(uc, "btnSelectJobtype_Click", null, null);
            // After the picker closes, the button shows the chosen category's name.
            Assert.Equal("计算机、互联网", ((Control)Get(uc, "btnSelectJobtype")).Text);
            Call(uc, "btnSearch_Click", null, null);
            t.Dispose();
            // All three results belong to the chosen category; no single job inside it had to be
            // picked.
            Assert.Equal(new[] { "测试工程师", "软件工程师", "软件开发实习生" }.OrderBy(s => s), titles);
            host.Dispose();
        }

        [Fact]
        public void NothingMatchedSaysSo()
        {
            // The keyword matches no posting in the district.
            FrmSearchList frm = new FrmSearchList { CityID = "213", Search_cityname = "滨海新区", Keyword = "没有这个职位", PublishTime = 60, WorkYear = 1, BeginSalary = -1, EndSalary = -1,
                Username = (string)Prog("UserName"), Pwd = (string)Prog("UserPwd"), DtblNewsearchConditions = (DataTable)Prog("dtblSearchhistoryConditions") };
            frm.Show();
            Pump(() => Loaded(frm));
            Assert.Empty(Rows(frm));
            // Instead of rows, panel3 holds a label whose text starts with the no-result sentence.
            Assert.Contains(((Panel)Get(frm, "panel3")).Controls.OfType<Label>(), l => l.Text.StartsWith("没有找到符合条件的职位"));
        }

        [Fact]
        public void PagingShowsTheRestOnTheSecondPage()
        {
            FrmSearchList frm = Open();
            // 13 postings with 10 per page: the first page shows 10.
            Assert.Equal(10, Rows(frm).Count);
            Call(frm, "pgCtl_Con_BtnNext_click", null, null);
            Pump(() => Loaded(frm));
            // The second page holds the remaining 3.
            Assert.Equal(new[] { "厨师", "外贸专员", "酒店前台" }, Titles(frm));
            // The page label shows the total and the current page out of 2, that is 13 divided
            // into pages of 10, rounded up.
            Assert.Equal("共13条 第2/2页", ((PageControl)Get(frm, "pgCtl")).lbInfo.Text);
        }

        // 服务停了：下一页失败后第一页仍显示、可翻页；服务回来后下一页显示第二页
        [Fact]
        public void FailedPageReplyKeepsThePageShownAndPagingUsable()
        {
            FrmSearchList frm = Open();
            // Switches to an address at which the next call is expected to fail, as the asserted
            // failure message shows.
            ServiceUrl("http://127.0.0.1:9/JobService.svc");
            Call(frm, "pgCtl_Con_BtnNext_click", null, null);
            // Waits until the failure box has been recorded and the next-page button is enabled
            // again.
            Pump(() => messages.Count > 0 && ((PageControl)Get(frm, "pgCtl")).btnnext.Enabled);
            // Exactly one failure message was shown.
            Assert.Equal(new[] { "搜索服务失败!" }, messages);
            // The loading overlay is hidden again after the failure.
            Assert.False(((Control)Get(frm, "loadUC1")).Visible);
            // The first page's 10 rows are still visible.
            Assert.Equal(10, Rows(frm).Count(uc => uc.Visible));
            ServiceUrl("http://127.0.0.1:8731/JobService.svc");
            Call(frm, "pgCtl_Con_BtnNext_click", null, null);
            Pump(() => Loaded(frm));
            // With the working address back, the same button reaches page 2, so the failure did
            // not leave paging stuck.
            Assert.Equal("共13条 第2/2页", ((PageControl)Get(frm, "pgCtl")).lbInfo.Text);
        }

        // 未登录也能搜索：服务器对访客同样回复职位并分页
        [Fact]
        public void GuestSearchListsTheJobsWithPaging()
        {
            // intFlag 0 and an empty user name make Open search as a guest.
            MainForm.intFlag = 0;
            Set("UserName", "");
            FrmSearchList frm = Open();
            Assert.Equal("共13条 第1/2页", ((PageControl)Get(frm, "pgCtl")).lbInfo.Text);
            Call(frm, "pgCtl_Con_BtnNext_click", null, null);
            Pump(() => Loaded(frm));
            // The second page holds the last 3 of 13.
            Assert.Equal(3, Rows(frm).Count);
        }

        // 从最近搜索重新搜索：空的工作年限（-1）不作条件
        [Fact]
        public void RecentSearchRerunListsTheSameJobs()
        {
            Form host = new Form();
            PositionSearchUC uc = new PositionSearchUC();
            host.Controls.Add(uc);
            host.Show();
            string info = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                FrmSearchList frm = Application.OpenForms.OfType<FrmSearchList>().FirstOrDefault();
                if (frm != null && Loaded(frm))
                {
                    t.Stop();
                    info = ((PageControl)Get(frm, "pgCtl")).lbInfo.Text;
                    Call(frm, "btnResearch_Click", null, null);
                }
            };
            t.Start();
            // Runs a saved tag in the same layout as the one recorded by the home search, here
            // with only the city and "不限" set.
            uc._DosearchByTag("::滨海新区:不限:::::::;");
            t.Dispose();
            // The rerun finds all 13 postings, on two pages.
            Assert.Equal("共13条 第1/2页", info);
            host.Dispose();
        }

        [Fact]
        public void SearchWithinResultsKeepsThoseWithTheWord()
        {
            FrmSearchList frm = Open();
            ((TextBox)Get(frm, "txt_key")).Text = "医院";
            // Keeps only the shown postings that contain the word, and waits for the redisplay.
            Call(frm, "btnSearchInResults_Click", null, null);
            Pump(() => Loaded(frm));
            Assert.Equal(new[] { "护士", "药剂师" }, Titles(frm));
        }

        [Fact]
        public void DeleteFromResultsDropsThoseWithTheWord()
        {
            FrmSearchList frm = Open();
            ((TextBox)Get(frm, "txtDeleteCondition")).Text = "滨海";
            // Removes the postings that contain the word and redraws the list.
            Call(frm, "btnDeleteInResult_Click", null, null);
            Pump(() => Loaded(frm));
            // 公司名含“滨海”的 9 个职位去掉，剩天津渤海软件的 3 个与渤海湾贸易的 1 个
            Assert.Equal(new[] { "外贸专员", "测试工程师", "软件工程师", "软件开发实习生" }.OrderBy(s => s), Titles(frm));
        }

        [Fact]
        public void TreeNarrowsByTheChosenCondition()
        {
            FrmSearchList frm = Open();
            TreeView tvw = (TreeView)Get(frm, "tvwList");
            // Single throws if the group or the node is missing, so a changed tree fails here.
            TreeNode node = tvw.Nodes.Cast<TreeNode>().Single(n => n.Text == "公司性质").Nodes.Cast<TreeNode>().Single(n => n.Text == "三资企业");
            // The handler is called directly with the chosen node as event argument.
            Call(frm, "treeview_list_AfterSelect", null, new TreeViewEventArgs(node));
            Pump(() => Loaded(frm));
            // 三资：电气工程师、质量检验员、生产主管（滨海新区智能制造）
            Assert.Equal(new[] { "电气工程师", "生产主管", "质量检验员" }.OrderBy(s => s), Titles(frm));
        }

        [Fact]
        public void SelectAllChecksEveryRowOfTheNextPageToo()
        {
            FrmSearchList frm = Open();
            CheckBox all = (CheckBox)Get(frm, "chkSelectAllItems");
            // Setting Checked in code does not raise Click, so the click handler is called by hand
            // afterwards.
            all.Checked = true;
            Call(frm, "cbox_SelectAllItems_Click", all, EventArgs.Empty);
            Assert.All(Rows(frm), uc => Assert.True(uc.checkBox1.Checked));
            Call(frm, "pgCtl_Con_BtnNext_click", null, null);
            Pump(() => Loaded(frm));
            // Rows loaded for the next page are checked as well.
            Assert.All(Rows(frm), uc => Assert.True(uc.checkBox1.Checked));
        }

        [Fact]
        public void DetailsComeFromTheServerAndAreGatedWhenLoggedOut()
        {
            FrmSearchList frm = Open();
            // The details call below is given the row's label8, label9 and label6 texts; label6
            // holds the job id.
            SearchListUC row = Rows(frm).Single(uc => uc.label1.Text == "护士");
            // Logged out: asking for details must show the licence message and open no details
            // window.
            MainForm.intFlag = 0;
            frm.showToSearchDetails(new[] { row.label8.Text, row.label9.Text, row.label6.Text });
            Pump(() => messages.Count > 0);
            Assert.Equal(new[] { "非常抱歉，该软件已过使用期限，请联系软件供应商获取授权。" }, messages);
            Assert.Empty(Application.OpenForms.OfType<SearchDetail>());
            MainForm.intFlag = 1;
            // 详情窗口是模态的：显示期间由定时器读出并关上
            string company = null, text = null;
            // showToSearchDetails returns only after the details window closes. The timer waits
            // for the window titled 护士, copies its company and text, and closes it.
            System.Windows.Forms.Timer reader = new System.Windows.Forms.Timer { Interval = 50 };
            reader.Tick += delegate
            {
                SearchDetail detail = Application.OpenForms.OfType<SearchDetail>().SingleOrDefault();
                if (detail != null && ((Label)Get(detail, "lblTitle")).Text == "护士")
                {
                    reader.Stop();
                    company = ((Label)Get(detail, "lblCompany")).Text;
                    text = ((TextBox)Get(detail, "txtDetail")).Text;
                    detail.Close();
                }
            };
            reader.Start();
            frm.showToSearchDetails(new[] { row.label8.Text, row.label9.Text, row.label6.Text });
            reader.Dispose();
            Assert.Equal("滨海新区人民医院", company);
            // The detail text includes the industry line.
            Assert.Contains("所属行业：医疗、护理", text);
        }

        [Fact]
        public void CollectStoresTheJobsOnceAndAtMostFifty()
        {
            FrmSearchList frm = Open();
            Check(frm, "护士", "药剂师");
            // Collecting checks the local Collection table, then stores the two jobs and reports
            // success.
            Call(frm, "llbl_IntoCollection_LinkClicked", null, null);
            Pump(() => messages.Count > 0);
            Assert.Equal("收藏成功！", messages.Last());
            DataBaseConnection db = new DataBaseConnection();
            // Two rows for this user, one per collected job.
            Assert.Equal(2, db.GetDataTable("select * from Collection where in_pid=" + Prog("UserID")).Rows.Count);
            // Repeating the same jobs is refused at once, before any server call, so no Pump is
            // needed.
            Call(frm, "llbl_IntoCollection_LinkClicked", null, null);
            Assert.Equal("该职位已收藏，勿需再次添加！", messages.Last());
            // 已有 49 个时再收藏 2 个超过 50
            for (int i = 0; i < 47; i++)
            {
                // 47 placeholder rows plus the 2 real ones make 49 favorites.
                db.AddnewData("insert into Collection(collectionID,in_pid,PositionNo) values('x'," + Prog("UserID") + ",'x" + i + "')");
            }
            // 护士 is already collected, so two jobs are new: 49 + 2 = 51 exceeds 50.
            Check(frm, "护士", "港口调度员", "仓库管理员");
            Call(frm, "llbl_IntoCollection_LinkClicked", null, null);
            Assert.StartsWith("添加收藏已经超出个人帐户收藏网站职位的数量上限50个", messages.Last());
            // The whole batch is refused, and the count stays at 49.
            Assert.Equal(49, db.GetDataTable("select * from Collection where in_pid=" + Prog("UserID")).Rows.Count);
        }

        // 回复失败的职位在结束的消息里列出；下一批从没有失败开始
        [Fact]
        public void CollectWithAFailedReplyNamesThatJobAndTheNextBatchStartsClean()
        {
            FrmSearchList frm = Open();
            Check(frm, "药剂师");
            // label6 holds the job id that the failure message names.
            string id = Rows(frm).Single(uc => uc.label1.Text == "药剂师").label6.Text;
            ServiceUrl("http://127.0.0.1:9/JobService.svc");
            Call(frm, "llbl_IntoCollection_LinkClicked", null, null);
            Pump(() => messages.Count > 0);
            // The finishing message lists the failed job id between "--" marks, preceded by a
            // newline.
            Assert.Equal(new[] { "\n--" + id + "--请删除失败收藏职位重新添加！" }, messages);
            ServiceUrl("http://127.0.0.1:8731/JobService.svc");
            // 药剂师 is chosen again together with 护士.
            Check(frm, "药剂师", "护士");
            Call(frm, "llbl_IntoCollection_LinkClicked", null, null);
            Pump(() => messages.Count > 1);
            // Success means no failure was carried over from the previous batch.
            Assert.Equal("收藏成功！", messages.Last());
        }

        [Fact]
        public void ApplyIsRefusedWithoutAResumeAndRecordsEachJobWithOne()
        {
            FrmSearchList frm = Open();
            Check(frm, "护士", "药剂师");
            Call(frm, "llbl_ApplyForJob_LinkClicked", null, null);
            // Without a resume for this user, applying is refused at once.
            Assert.Equal(new[] { "您的帐户中没有用于和企业交流的简历,无法申请职位！" }, messages);
            // Adds a local resume with the negated user id as its ID.
            new DataBaseConnection().AddnewData("insert into Resume_UserMessage(ID,UserID,Name) values(-" + Prog("UserID") + "," + Prog("UserID") + ",'张三')");
            // llbl_ApplyForJob_LinkClicked returns only after the application dialog finishes, so
            // this timer presses Send once the button is enabled.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                ApplyforPosition apply = Application.OpenForms.OfType<ApplyforPosition>().FirstOrDefault();
                if (apply != null && ((Button)Get(apply, "btnSend")).Enabled)
                {
                    t.Stop();
                    Call(apply, "btnSend_Click", null, null);
                }
            };
            t.Start();
            Call(frm, "llbl_ApplyForJob_LinkClicked", null, null);
            t.Dispose();
            // Both selected jobs were applied to.
            Assert.Equal("简历已投递到所选的 2 个职位！", messages.Last());
        }

        [Fact]
        public void FollowAddsTheJobsAndStopsAtThirty()
        {
            FrmSearchList frm = Open();
            Check(frm, "护士", "药剂师");
            Call(frm, "llbAddtoJobattention_LinkClicked", null, null);
            Pump(() => messages.Count > 0);
            Assert.Equal("关注成功！", messages.Last());
            DataTable attention = (DataTable)Prog("dtblMyjobAttention");
            // Following adds the jobs' names to the program's followed-jobs table.
            Assert.Equal(new[] { "护士", "药剂师" }, attention.Rows.Cast<DataRow>().Select(r => r["职位名称"].ToString()).OrderBy(s => s));
            // 27 placeholders plus the 2 real rows make 29.
            for (int i = 0; i < 27; i++)
            {
                attention.Rows.Add("x" + i, "x");
            }
            // 护士 is already followed, so two jobs are new: 29 + 2 = 31 exceeds 30.
            Check(frm, "护士", "港口调度员", "仓库管理员");
            Call(frm, "llbAddtoJobattention_LinkClicked", null, null);
            Assert.StartsWith("添加关注职位已达到最大上限30个", messages.Last());
            // The whole batch is refused, and the table stays at 29 rows.
            Assert.Equal(29, attention.Rows.Count);
        }
    }
}
