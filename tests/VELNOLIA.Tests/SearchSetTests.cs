/*
 * Exercises the search-plan features through the program's own controls and forms: saving a named
 * search from the home page, editing, adding and deleting plans on the search-plan page, syncing
 * plans at login, filtering hot websites and re-running searches from history. Each test that
 * needs a user registers one with a raw SOAP call and writes the login values into static fields
 * of the internal Program class. Plans are created on the server through the JobService proxy,
 * invoked by reflection, and mirrored locally through UserSearchCS. CloseDialogs starts a timer
 * that closes and records message boxes and passes other modal forms to a callback, which is how
 * tests fill AddSet or read FrmSearchList while the page code waits on them; Dispose stops that
 * timer and disposes every form the tests opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.Middle;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 搜索器：首页保存个人搜索器、我的搜索、搜索器页的修改/新建/删除、登录后的同步、热门网站
    public class SearchSetTests : IDisposable
    {
        /// <summary>
        /// Finds public and non-public instance members of the runtime type.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        private static readonly Type program = typeof(MainForm).Assembly.GetType("VELNOLIA.Program");

        // 程序的 Program 类（internal）的静态字段
        private static object Prog(string name, object value = null)
        {
            // Static field lookup including non-public fields; a null value means read only, so
            // nothing can be set to null through here.
            FieldInfo field = program.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (value != null)
            {
                field.SetValue(null, value);
            }
            return field.GetValue(null);
        }

        // 用程序的代理 JobService 同步调用一个操作（out 参数写回 args）
        private static object Service(string op, object[] args)
        {
            // Picks the first public method with that name and argument count, so overloads of
            // equal arity can't be told apart. Invoke writes out and ref values back into args,
            // which callers read afterwards.
            Type type = typeof(MainForm).Assembly.GetType("VELNOLIA.ServiceJob.JobService");
            return type.GetMethods().First(m => m.Name == op && m.GetParameters().Length == args.Length).Invoke(Activator.CreateInstance(type), args);
        }

        #region 准备
        // 在服务器注册一个新用户并作为已登录用户；返回用户ID
        private static string LogIn(string prefix)
        {
            // The prefix plus 8 hex digits of a new GUID keeps users apart between tests.
            string name = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            string body = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Register xmlns=\"http://tempuri.org/\"><username>" + name
                + "</username><pwd>pwd" + name + "</pwd><email>" + name + "@example.com</email></Register></s:Body></s:Envelope>";
            using (WebClient web = new WebClient())
            {
                web.Headers["Content-Type"] = "text/xml; charset=utf-8";
                web.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/Register\"";
                // The new user ID is the digits inside RegisterResult; if the reply doesn't match,
                // UserID becomes an empty string.
                Prog("UserID", Regex.Match(web.UploadString("http://127.0.0.1:8731/JobService.svc", body), "<RegisterResult>(\\d+)</RegisterResult>").Groups[1].Value);
            }
            Prog("UserName", name);
            Prog("UserPwd", "pwd" + name);
            // State and MainForm.intFlag are set together with the Program login fields; the tests
            // treat them as the logged-in state.
            Prog("State", "未激活");
            MainForm.intFlag = 1;
            return (string)Prog("UserID");
        }

        /// <summary>
        /// Host forms and other forms the tests open; each is disposed after the test.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Timer of the latest CloseDialogs call, stopped in Dispose; each test here calls
        /// CloseDialogs at most once.
        /// </summary>
        private System.Windows.Forms.Timer closer;

        // 每个测试之后停掉关消息框的计时器、关掉测试打开的窗体，不影响别的测试
        public void Dispose()
        {
            if (closer != null)
            {
                closer.Dispose();
            }
            foreach (Form frm in forms)
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Puts the control on a new 720×480 form, shows it and registers the form for disposal, so
        /// handlers run on a visible, parented control.
        /// </summary>
        private T Host<T>(T uc) where T : Control
        {
            Form host = new Form();
            forms.Add(host);
            host.Size = new System.Drawing.Size(720, 480);
            host.Controls.Add(uc);
            host.Show();
            return uc;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            // With no arguments the method gets (null, null), the sender and event-args pair of an
            // event handler; other arguments are passed as given.
            owner.GetType().GetMethod(name, Any).Invoke(owner, args.Length == 0 ? new object[] { null, null } : args);
        }

        private static void PumpUntil(Func<bool> done)
        {
            // 20-second deadline; messages are pumped every 20 ms, and a failure gives no message
            // text.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // 计时器收下并关闭程序的消息框（记录其文字），其余打开的模态窗体交给 onForm
        private List<string> CloseDialogs(Action<Form> onForm = null)
        {
            List<string> messages = new List<string>();
            closer = new System.Windows.Forms.Timer();
            closer.Interval = 100;
            closer.Tick += (s, e) =>
            {
                // OpenForms is copied first, since closing a box changes the collection during the
                // loop.
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Only visible message boxes are recorded; other forms reach onForm only while
                    // shown modally, so host forms and MainForm are never passed.
                    if (frm is MessageBoxExs && frm.Visible)
                    {
                        messages.Add(Field<Label>(frm, "lblMsg").Text);
                        frm.DialogResult = DialogResult.OK;
                    }
                    else if (onForm != null && frm.Modal)
                    {
                        // Called again on each tick while the form stays open, so each callback
                        // guards with its own state: shown == null, titles.Count == 0 or an empty
                        // name.
                        onForm(frm);
                    }
                }
            };
            closer.Start();
            // The list is filled later by the ticks; callers read it after the code that raises
            // the boxes has run.
            return messages;
        }

        // 用户的本地搜索器：MYID、名称、条件
        private static DataTable LocalPlans(string userId)
        {
            // Reads the user's local plans through the program's ResumeCS, returning the columns
            // MYID, USERNAME1 and XZ_JOB_NAME; tests check its rows and values.
            return new ResumeCS().Search(userId, "USERNAME2", "MYSEARCH", "MYID,USERNAME1,XZ_JOB_NAME");
        }

        private static List<SearchSetListUC> Rows(SearchSetUC page)
        {
            // Each child of pnlList must be a SearchSetListUC; any other control makes Cast throw.
            return Field<Panel>(page, "pnlList").Controls.Cast<SearchSetListUC>().ToList();
        }

        // 在服务器和本地各存一个搜索器，返回服务器ID
        private static string SavePlan(string userId, string condition, string name)
        {
            // A plan is user ID, condition string and name; the same array goes to the server and,
            // under the server's ID, to the local table.
            string[] plan = new string[] { userId, condition, name };
            string planId = (string)Service("AddUserSeach", new object[] { plan, Prog("UserName"), Prog("UserPwd") });
            // The test stops here if the local save fails.
            Assert.True(new UserSearchCS().AddUserSearch(plan, planId));
            return planId;
        }

        // 首页与搜索历史页共用的搜索历史表（Program.dtblSearchhistoryConditions），换成空表
        private static DataTable History()
        {
            // Two columns: the shown text and the condition tag, as the history test's row shows.
            DataTable history = new DataTable();
            history.Columns.Add("searchLablename");
            history.Columns.Add("searchLablenameID");
            // Replaces the table in Program, so entries from earlier tests don't appear.
            Prog("dtblSearchhistoryConditions", history);
            return history;
        }

        // 结果窗口显示完后记下职位名称（排序）并关上
        private List<string> ReadResults()
        {
            List<string> titles = new List<string>();
            CloseDialogs(frm =>
            {
                FrmSearchList list = frm as FrmSearchList;
                // Reads only once the list reports blnIsAdded and btnResearch is enabled; titles
                // are sorted, so the order of results doesn't matter; the list is then left
                // through btnResearch_Click.
                if (list != null && titles.Count == 0 && Field<bool>(list, "blnIsAdded") && Field<Button>(list, "btnResearch").Enabled)
                {
                    titles.AddRange(Field<Panel>(list, "panel3").Controls.OfType<SearchListUC>().Select(r => r.label1.Text).OrderBy(t => t));
                    Call(list, "btnResearch_Click");
                }
            });
            return titles;
        }

        private PositionSearchUC HomePage(string searchName)
        {
            PositionSearchUC uc = Host(new PositionSearchUC());
            // Every home-page search here uses the keyword 会计.
            Field<TextBox>(uc, "txtKeyword").Text = "会计";
            Field<TextBox>(uc, "txtSearchname").Text = searchName;
            return uc;
        }
        #endregion

        [Fact]
        public void HomePageSavesNamedSearchShownInMySearchAndOnSearchSetPage()
        {
            string userId = LogIn("save");
            // Puts a local Resume_UserMessage row with ID -1 for this user in place before saving
            // from the home page.
            new DataBaseConnection().AddnewData("insert into Resume_UserMessage(ID,UserID,Name) values(-1," + userId + ",'张三')");
            PositionSearchUC uc = HomePage("会计方案");
            List<string> messages = CloseDialogs();
            Call(uc, "btnSaveAsPersonal_Click");
            // The save may finish after the handler returns, so the test waits for its first
            // message.
            PumpUntil(() => messages.Count > 0);
            Assert.Equal("保存检索条件成功！", messages[0]);
            // Shows the "my search" links; the first link's text is the name and its Tag the
            // condition string, keyword at index 9.
            Call(uc, "lblMsg3_Click");
            LinkLabel first = Field<LinkLabel>(uc, "llblSearchname1");
            Assert.Equal("会计方案", first.Text);
            Assert.Equal("会计", first.Tag.ToString().Split(':')[9]);
            SearchSetListUC row = Rows(Host(new SearchSetUC())).Single();
            Assert.Equal("会计方案", row.label1.Text);
            // The plan page row carries the same condition string in lbl_hide as the link's Tag.
            Assert.Equal(first.Tag.ToString(), row.lbl_hide.Text);
        }

        [Fact]
        public void SearchSetPageEditsPlanInAddSetStartingFromItsCity()
        {
            string userId = LogIn("edit");
            // "::朝阳区:::::::Java:" split on ':' gives 11 fields: 朝阳区 at index 2, Java at index 9,
            // the rest empty.
            string planId = SavePlan(userId, "::朝阳区:::::::Java:", "Java方案");
            SearchSetUC page = Host(new SearchSetUC());
            string shown = null;
            // When the edit dialog opens, records its prefilled province, city and keyword once,
            // then changes keyword and name and confirms.
            CloseDialogs(frm =>
            {
                AddSet addSet = frm as AddSet;
                if (addSet != null && shown == null)
                {
                    shown = addSet.cbox_provence.Text + "," + addSet.cbox_city.Text + "," + addSet.txt_key.Text;
                    addSet.txt_key.Text = "Python";
                    addSet.txt_searchname.Text = "Python方案";
                    Call(addSet, "button1_Click");
                }
            });
            Call(Rows(page).Single(), "linkLabel1_LinkClicked");
            // The province 北京市 was filled in from the plan's city 朝阳区.
            Assert.Equal("北京市,朝阳区,Java", shown);
            SearchSetListUC row = Rows(page).Single();
            // The server ID is unchanged, so the plan was updated in place rather than replaced.
            Assert.Equal(planId, row.label3.Text);
            Assert.Equal("Python方案", row.label1.Text);
            Assert.Equal("Python", row.lbl_hide.Text.Split(':')[9]);
            // The stored city still belongs to 北京市 in dbo_tbl_Citys.
            Assert.Equal("北京市", new DataBaseConnection().GetDataTable("select Provence from dbo_tbl_Citys where City='" + row.lbl_hide.Text.Split(':')[2] + "'").Rows[0][0]);
        }

        [Fact]
        public void SearchSetPageAddsPlanAndDeletesItOnServerAndLocally()
        {
            string userId = LogIn("add");
            SearchSetUC page = Host(new SearchSetUC());
            CloseDialogs(frm =>
            {
                AddSet addSet = frm as AddSet;
                // The empty-name check limits the filling to the freshly opened dialog.
                if (addSet != null && addSet.txt_searchname.Text == "")
                {
                    addSet.txt_searchname.Text = "新方案";
                    Call(addSet, "button1_Click");
                }
            });
            Call(page, "btnAdd_Click");
            SearchSetListUC row = Rows(page).Single();
            Assert.Equal("新方案", row.label1.Text);
            // Even a plan saved with default fields has the 11-field condition string.
            Assert.Equal(11, row.lbl_hide.Text.Split(':').Length);
            row.checkBox1.Checked = true;
            Call(page, "btnDelete_Click");
            // Deletion may finish after the handler returns, so the test waits until the page has
            // no rows.
            PumpUntil(() => Rows(page).Count == 0);
            Assert.Equal(0, LocalPlans(userId).Rows.Count);
            // The server's comparison reply, asked with an empty list, must no longer name the
            // plan's MYID.
            Assert.DoesNotContain("<MYID>" + row.label3.Text + "</MYID>", (string)Service("UserSeachContrast", new object[] { new string[0], userId, Prog("UserName"), Prog("UserPwd") }));
        }

        [Fact]
        public void LoginSyncBringsServerPlansIntoFreshLocalDatabase()
        {
            string userId = LogIn("sync");
            // Saved only on the server; the fresh user has nothing locally.
            string planId = (string)Service("AddUserSeach", new object[] { new string[] { userId, "::海淀区:::::::C#:", "同步方案" }, Prog("UserName"), Prog("UserPwd") });
            MainForm form = new MainForm();
            forms.Add(form);
            // The form's own timer is turned off so only the explicit ContrastSearchSet call
            // syncs, and it sets bolFlagMySearch when done.
            Field<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
            Prog("bolFlagMySearch", false);
            form.ContrastSearchSet();
            PumpUntil(() => (bool)Prog("bolFlagMySearch"));
            DataRow plan = LocalPlans(userId).Rows.Cast<DataRow>().Single();
            // Values are compared as strings: MYID, name, condition.
            Assert.Equal(new object[] { planId, "同步方案", "::海淀区:::::::C#:" }, plan.ItemArray.Select(o => (object)o.ToString()).ToArray());
        }

        [Fact]
        public void HotWebsitesFiltersSitesByTypeAndKeyword()
        {
            HotwebsitesUC uc = Host(new HotwebsitesUC());
            ListView career = Field<ListView>(uc, "lvwCareer");
            ListView other = Field<ListView>(uc, "lvwOther");
            // Expected counts come from the same XML the control loads; each Site lands in exactly
            // one of the two lists.
            XElement[] sites = XDocument.Load(Path.Combine(Application.StartupPath, "Xml", "HotWebsites.xml")).Descendants("Site").ToArray();
            Assert.Equal(sites.Length, career.Items.Count + other.Items.Count);
            Field<ComboBox>(uc, "cboxType").Text = "校园";
            Field<TextBox>(uc, "txtKey").Text = "实习";
            Call(uc, "btnSearch_Click");
            // Expected: URLs of sites of type 校园 whose name or text contains 实习, in XML order;
            // both lists together and lstHotSearch must match that order.
            string[] expected = sites.Where(s => (string)s.Attribute("type") == "校园" && ((string)s.Attribute("name") + s.Value).Contains("实习")).Select(s => (string)s.Attribute("url")).ToArray();
            Assert.NotEmpty(expected);
            Assert.Equal(expected, career.Items.Cast<ListViewItem>().Concat(other.Items.Cast<ListViewItem>()).Select(i => i.Tag.ToString()).ToArray());
            // The filter result is also published to MainForm.lstHotSearch, whose fourth item is
            // the URL.
            Assert.Equal(expected, MainForm.lstHotSearch.Select(s => s[3]).ToArray());
        }

        [Fact]
        public void HomePageRefusesEmptyNameAndNameAlreadySavedLocally()
        {
            string userId = LogIn("dup");
            new DataBaseConnection().AddnewData("insert into Resume_UserMessage(ID,UserID,Name) values(-1," + userId + ",'李四')");
            SavePlan(userId, "::::::::Java:", "已有方案");
            List<string> messages = CloseDialogs();
            // An empty name is refused first, then a name the local table already has; the plan
            // count stays at one.
            Call(HomePage(""), "btnSaveAsPersonal_Click");
            Call(HomePage("已有方案"), "btnSaveAsPersonal_Click");
            Assert.Equal(new[] { "命名检索条件名称不能为空！", "本地存在相同检索名称，无法添加新的检索条件！" }, messages);
            Assert.Equal(1, LocalPlans(userId).Rows.Count);
        }

        [Fact]
        public void AddSetRefusesNameAlreadySaved()
        {
            string userId = LogIn("addset");
            SavePlan(userId, "::::::::Java:", "重名方案");
            AddSet addSet = new AddSet();
            forms.Add(addSet);
            addSet.Show();
            addSet.txt_searchname.Text = "重名方案";
            List<string> messages = CloseDialogs();
            Call(addSet, "button1_Click");
            Assert.Equal(new[] { "搜索名称已经存在,请重新命名!" }, messages);
            Assert.Equal(1, LocalPlans(userId).Rows.Count);
        }

        [Fact]
        public void LoginSyncDropsLocalPlansTheServerNoLongerHas()
        {
            string userId = LogIn("gone");
            string keptId = SavePlan(userId, "::::::::Java:", "保留方案");
            string goneId = SavePlan(userId, "::::::::C#:", "已删方案");
            // DeleteUserSeach takes five arguments; the two trailing bools are written back by
            // Invoke, and delete[3] true means the server deleted the plan.
            object[] delete = new object[] { goneId, Prog("UserName"), Prog("UserPwd"), false, false };
            Service("DeleteUserSeach", delete);
            Assert.True((bool)delete[3]);
            MainForm form = new MainForm();
            forms.Add(form);
            Field<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
            Prog("bolFlagMySearch", false);
            form.ContrastSearchSet();
            PumpUntil(() => (bool)Prog("bolFlagMySearch"));
            // After sync only the kept plan remains locally.
            Assert.Equal(new[] { keptId }, LocalPlans(userId).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        [Fact]
        public void SearchHistoryTabKeepsOnePageAndMoreRecordsShowsNewSearches()
        {
            DataTable history = History();
            PositionSearchUC home = Host(new PositionSearchUC());
            // Three clicks on the history tab; Single below requires that they created only one
            // history page beside the home page.
            for (int i = 0; i < 3; i++)
            {
                home.picHanghead3_Click(null, null);
            }
            SearhHistoryUC page = home.Parent.Controls.OfType<SearhHistoryUC>().Single();
            // The row is added after the page exists; "more records" must then show exactly this
            // one entry.
            history.Rows.Add("滨海新区 --;;;;;;;;会计;", "::滨海新区:::::::会计:;");
            Call(home, "llblMorenewsearch_LinkClicked");
            Assert.Equal(new[] { "::滨海新区:::::::会计:;" }, Field<Panel>(page, "panel3").Controls.OfType<SearchHistoryListUC>().Select(r => r.lblSearchtxt.Tag.ToString()));
        }

        [Fact]
        public void SearchSetPlanWithJobTypeListsOnlyThoseJobs()
        {
            string userId = LogIn("type");
            History();
            // Job type in field 0 and city 滨海新区 at index 2, no keyword.
            SavePlan(userId, "计算机、互联网::滨海新区:::::::", "IT方案");
            SearchSetUC page = Host(new SearchSetUC());
            List<string> titles = ReadResults();
            Call(Rows(page).Single(), "linkLabel2_LinkClicked");
            // The expected titles depend on the server's job data; both sides are sorted before
            // comparing.
            Assert.Equal(new[] { "测试工程师", "软件工程师", "软件开发实习生" }.OrderBy(t => t), titles);
        }

        [Fact]
        public void SearchHistoryPageRerunsWithTheHomePageCodes()
        {
            History();
            SearhHistoryUC page = Host(new SearhHistoryUC());
            List<string> titles = ReadResults();
            // Fields of this tag: index 2 滨海新区, 3 不限, 5 8000-9999元, 7 本科及以上, and index 10 holds
            // the trailing ';' used by history tags.
            page._DosearchByTag("::滨海新区:不限::8000-9999元::本科及以上:::;");
            Assert.Equal(new[] { "外贸专员", "电气工程师", "药剂师" }.OrderBy(t => t), titles);
        }
    }
}
