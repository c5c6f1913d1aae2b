/*
 * Tests adding, filling from a resume, editing and previewing public posts (极速达面) through the
 * application's own forms, against a running job service. Modal forms block the test thread, so
 * the constructor starts a UI timer that closes visible message boxes, records their text, and
 * runs the pending step delegate until it returns true. A step can chain work across several modal
 * dialogs by assigning the next delegate and returning false. Helpers register and log in over
 * SOAP, set Program's user fields and seed server records with AddPosition. Other helpers open the
 * public page and pump messages until Program.bolFlagAllPublic turns true. Results are checked in
 * labels, local tables read through DataBaseConnection, and the server record returned by
 * PublicOneContrast.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.UserControls.ManageUC.MyApplyJobs;
using Xunit;

namespace VELNOLIA.Tests
{
    // 对外发布（极速达面）：添加、从简历填入、修改、预览，经程序自己的窗体对运行中的 JobServer
    public class PublicTests : IDisposable
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Type ProgramType = typeof(MainForm).Assembly.GetType("VELNOLIA.Program");
        /// <summary>
        /// Captured at construction so Dispose can restore the thread's previous context.
        /// </summary>
        private readonly SynchronizationContext oldContext = SynchronizationContext.Current;
        /// <summary>
        /// Texts of every message box the driver closed, in order; several tests assert the whole
        /// list.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private readonly System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// The pending action; it returns true when finished and is null when nothing is pending.
        /// </summary>
        private Func<bool> step;
        /// <summary>
        /// Re-entry guard: a step that opens a modal dialog keeps running while that dialog's loop
        /// ticks the driver again, so without this the step would start a second time nested inside
        /// itself.
        /// </summary>
        private bool busy;
        private MainForm main;

        public PublicTests()
        {
            // The test thread gets a WinForms synchronization context for as long as the test
            // object lives.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // 模态窗体里：关掉消息框并记下内容，执行当前一步
            driver.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is MessageBoxExs && f.Visible)
                    {
                        // The label is searched for in nested controls too; a message box without
                        // it would make [0] throw.
                        messages.Add(f.Controls.Find("lblMsg", true)[0].Text);
                        f.Close();
                    }
                }
                if (step != null && !busy)
                {
                    busy = true;
                    // Cleared only when the step returns true; a step that hands over assigns the
                    // next delegate and returns false, since returning true would wipe the new
                    // one.
                    if (step()) step = null;
                    busy = false;
                }
            };
            driver.Start();
        }

        public void Dispose()
        {
            driver.Dispose();
            if (main != null) main.Dispose();
            SynchronizationContext.SetSynchronizationContext(oldContext);
        }

        #region 帮助
        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // With no arguments the method gets (null, null), the sender and event-args shape of a
            // handler.
            return o.GetType().GetMethod(name, All).Invoke(o, args.Length == 0 ? new object[] { null, null } : args);
        }

        private static void Pump(Func<bool> until)
        {
            // Waits at most 20 seconds, processing messages and sleeping 20 ms between checks; the
            // final assertion fails if the condition never became true.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(until());
        }

        private static T Open<T>() where T : Form
        {
            // The first visible open form of that type, or null if there is none.
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        // 对 JobServer 的一次 SOAP 调用；参数为 (名, 值) 对，值为 string[] 时按数组发送
        private static string Soap(string op, params object[] args)
        {
            System.Text.StringBuilder body = new System.Text.StringBuilder();
            // Arguments come as name/value pairs; an odd count throws at args[i + 1], and a value
            // that is neither a string nor a string[] fails the cast.
            for (int i = 0; i < args.Length; i += 2)
            {
                string[] list = args[i + 1] as string[];
                // Strings are XML-escaped, and a string[] becomes a:string elements in the
                // serialization Arrays namespace; for example, ("positions", {"x","y"}) gives
                // <positions ...><a:string>x</a:string><a:string>y</a:string></positions>.
                body.Append("<" + args[i] + (list == null ? ">" + System.Security.SecurityElement.Escape((string)args[i + 1])
                    : " xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\">" + string.Concat(list.Select(v => "<a:string>" + System.Security.SecurityElement.Escape(v) + "</a:string>")))
                    + "</" + args[i] + ">");
            }
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = System.Text.Encoding.UTF8;
                wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
                wc.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/" + op + "\"";
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(wc.UploadString("http://127.0.0.1:8731/JobService.svc", "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + op
                    + " xmlns=\"http://tempuri.org/\">" + body + "</" + op + "></s:Body></s:Envelope>"));
                // The result is the text of the <op>Result element, e.g. LoginResult for "Login".
                return doc.GetElementsByTagName(op + "Result")[0].InnerText;
            }
        }

        private static string Name
        {
            get { return (string)ProgramType.GetField("UserName").GetValue(null); }
        }

        private static string Pwd
        {
            get { return (string)ProgramType.GetField("UserPwd").GetValue(null); }
        }

        // 经服务器注册并登录，像 Login 窗体那样设好 Program 的用户字段
        private static string Login()
        {
            // The password is "pw" followed by the generated name.
            string name = "pub" + Guid.NewGuid().ToString("N").Substring(0, 10), pwd = "pw" + name;
            Soap("Register", "username", name, "pwd", pwd, "email", name + "@example.com");
            string reply = Soap("Login", "username", name, "pwd", pwd);
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The XML follows the first '|'; if there is no '|', IndexOf gives -1 and Substring(0)
            // keeps the whole reply.
            doc.LoadXml(reply.Substring(reply.IndexOf('|') + 1));
            string id = doc.SelectSingleNode("returns/info/ubid").InnerText;
            ProgramType.GetField("UserID").SetValue(null, id);
            ProgramType.GetField("UserName").SetValue(null, name);
            ProgramType.GetField("UserPwd").SetValue(null, pwd);
            // Throws if ExpiredUrl contains no ';'.
            ProgramType.GetField("strPictures").SetValue(null, doc.SelectSingleNode("returns/info/ExpiredUrl").InnerText.Split(';')[1].Substring(2));
            return id;
        }

        private static string UserID
        {
            get { return (string)ProgramType.GetField("UserID").GetValue(null); }
        }

        // 服务器上已有的一条信息（32项，次序同 btnSave_Click）
        private static string Seed(string name, string photo = "", string jobs = "软件工程师")
        {
            string[] p = { UserID, name, "女", "30", "5", jobs, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "1994-5月", "汉", "南京", "未婚", "2016-6", "东南大学", "软件工程", "1001", "3", "全职",
                "9000", "1001,1002", "1个月内", "2012-2016 东南大学", "2016-2024 某公司", "踏实", "Java", photo, "13900000000", "a@example.com", "", "", "", "", "" };
            // The second comma-separated field of the reply is used as the new record's ID.
            return Soap("AddPosition", "positions", p, "username", Name, "pwd", Pwd).Split(',')[1];
        }

        // 主窗口点 对外发布，做登录时的同步，等列表载入
        private ApplyJobsHeadUC ShowPublicPage()
        {
            // Only one main window is kept alive; Dispose closes the last one.
            if (main != null) main.Dispose();
            main = new MainForm();
            Get<System.Windows.Forms.Timer>(main, "timer1").Enabled = false;
            // A fresh control, so no page left over from an earlier test is current.
            MainForm.currentUC = new UserControl();
            // Both flags are cleared so the Pump below waits for this load, not for one done
            // earlier.
            ProgramType.GetField("bolFlagPublic").SetValue(null, false);
            ProgramType.GetField("bolFlagAllPublic").SetValue(null, false);
            main.picPublic_Click(null, EventArgs.Empty);
            main.ContrastPublicList();
            Pump(() => (bool)ProgramType.GetField("bolFlagAllPublic").GetValue(null));
            // The page is whatever became current after the click; the cast throws if it is not
            // the public-post page.
            return (ApplyJobsHeadUC)MainForm.currentUC;
        }

        private static ApplyJobsListUC Row(ApplyJobsHeadUC head, string id)
        {
            // Rows are matched by the ID shown in label9; null if the post is not listed.
            return Get<Panel>(head, "pnlList").Controls.OfType<ApplyJobsListUC>().FirstOrDefault(r => r.label9.Text == id);
        }

        private static string ServerRecord(string id)
        {
            // The server's XML text for that record, checked by substring.
            return Soap("PublicOneContrast", "idTime", new[] { id, "2000-01-01 00:00:00" }, "username", Name, "pwd", Pwd);
        }

        // 新窗体填好必填项（职位如选择器选后的文字）
        private static ApplyJobUpdateorAdd NewForm()
        {
            ApplyJobUpdateorAdd form = new ApplyJobUpdateorAdd();
            form.Show();
            form.txt_name.Text = "李四";
            form.txt_mobile.Text = "13700000000";
            form.txt_email.Text = "lisi@example.com";
            // Chosen jobs are joined with '+'.
            form.kryptonButton7.Text = "软件工程师+测试工程师";
            form.cbox_provence.SelectedItem = "江苏省";
            // Adds the selected city, leaving one city in the list.
            Call(form, "btnAdd_Click");
            return form;
        }
        #endregion

        [Fact]
        public void AddedPostIsOnServerAndListed()
        {
            Login();
            string name = "王五" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ApplyJobsHeadUC head = ShowPublicPage();
            string photo = System.IO.Path.GetTempFileName() + ".png";
            new Bitmap(20, 24).Save(photo);
            // Runs once the add form is open, filling it inside its own modal loop.
            step = () =>
            {
                ApplyJobUpdateorAdd form = Open<ApplyJobUpdateorAdd>();
                if (form == null) return false;
                form.txt_name.Text = name;
                form.cbox_year.Text = "1995";
                form.cbox_highEdu.Text = "本科";
                form.cbox_workyear.Text = "3～5年";
                form.txt_mobile.Text = "13600000000";
                form.txt_email.Text = "wangwu@example.com";
                form.kryptonButton7.Text = "软件工程师+测试工程师";
                form.cbox_provence.SelectedItem = "江苏省";
                Call(form, "btnAdd_Click");
                // The salary box is a private field, so it is reached through reflection.
                Get<TextBox>(form, "txtSalary").Text = "8000";
                form.txtSelfIntroduction.Text = "认真负责";
                form.pictureBox6.ImageLocation = photo;
                Call(form, "btnSave_Click");
                return true;
            };
            // Opens the add form modally; the driver runs the step while it is showing.
            Call(head, "btnAdd_Click");
            Pump(() => (bool)ProgramType.GetField("bolFlagAllPublic").GetValue(null));
            Assert.Contains("保存极速达面公共模块成功!", messages);
            // The local Job_Save table gives the post ID assigned for the unique name.
            string id = new DataBaseConnection().GetDataTable("select JOB_PUBLIC_ID from Job_Save where NAME='" + name + "'").Rows[0][0].ToString();
            Assert.Equal("本科", Get<Label>(Row(head, id), "lblEdu").Text);
            string server = ServerRecord(id);
            Assert.Contains("<Name>" + name + "</Name>", server);
            Assert.Contains("<Workplace>1001</Workplace>", server);
            // The server keeps only the photo's file name, not its temporary path.
            Assert.Contains("<Photos>" + System.IO.Path.GetFileName(photo) + "</Photos>", server);
        }

        [Fact]
        public void ScanFillsPostFromResume()
        {
            string uid = Login();
            // Milliseconds from Ticks, modulo 10^9, so the ID has at most nine digits; e.g.
            // 63,800,000,000,123 ms gives 123.
            string rid = (DateTime.Now.Ticks / 10000 % 1000000000).ToString();
            DataBaseConnection db = new DataBaseConnection();
            string resumeName = "简历" + rid;
            // One resume with its user message, intention, education and work rows, all linked by
            // the same ID.
            db.AddnewData("insert into ResumeInfo (UID,ResumeName,ID) values (" + uid + ",'" + resumeName + "'," + rid + ")");
            db.AddnewData("insert into Resume_UserMessage (ID,UserID,Name,Sex,Birthday,WorkYear,Email,MobileCode,Temp2) values (" + rid + "," + uid + ",'赵六','女','1996-04-01','1～3年','zl@example.com','13500000000','zl.png')");
            db.AddnewData("insert into Resume_Intention (ID,ResumeID,WorkType,City,Salary,HillockTime,Remark) values (1," + rid + ",'全职','南京市+苏州市','7000','1个月内','乐观')");
            db.AddnewData("insert into Resume_Education (ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,SchoolName,Professional,Education,Description) values (1," + rid + ",2014,9,2018,6,'南京大学','数学','本科','')");
            db.AddnewData("insert into Resume_Work (ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,CompanyName,CompanyScale,CompanyNature,Departments,Jobs,Description) values (1," + rid + ",2018,7,2023,5,'某银行','1000人以上','国企','信息部','开发','')");
            ApplyJobUpdateorAdd form = new ApplyJobUpdateorAdd();
            form.Show();
            form.cboResumes.SelectedItem = resumeName;
            Call(form, "btnScan_Click");
            Assert.Equal("赵六", form.txt_name.Text);
            // A birthday of 1996-04-01 fills the year with "1996" and the month with "4月".
            Assert.Equal("1996", form.cbox_year.Text);
            Assert.Equal("4月", form.cbox_month.Text);
            Assert.Equal("1～3年", form.cbox_workyear.Text);
            Assert.Equal("本科", form.cbox_highEdu.Text);
            // The intention's cities, joined with '+', are split into separate list items.
            Assert.Equal(new object[] { "南京市", "苏州市" }, form.checkedListBox1.Items.Cast<object>().ToArray());
            Assert.Contains("南京大学", form.txtEdu.Text);
            Assert.Contains("某银行", form.txtWork.Text);
            // The photo location ends in the user's ID folder and the file name stored in Temp2.
            Assert.EndsWith("/" + uid + "/zl.png", form.pictureBox6.ImageLocation);
            form.Dispose();
        }

        [Fact]
        public void EditOpensFilledFromServerAndListShowsChange()
        {
            Login();
            string id = Seed("孙七");
            ApplyJobsHeadUC head = ShowPublicPage();
            string filled = null;
            step = () =>
            {
                ApplyJobUpdateorAdd form = Open<ApplyJobUpdateorAdd>();
                // The form may show before its data is loaded, so the step waits until the seeded
                // name appears.
                if (form == null || form.txt_name.Text != "孙七") return false;
                // Cities joined with ',', then '|', then the education, as compared below.
                filled = string.Join(",", form.checkedListBox1.Items.Cast<object>()) + "|" + form.cbox_highEdu.Text;
                form.txt_name.Text = "孙七改";
                form.cbox_highEdu.Text = "硕士";
                Call(form, "btnSave_Click");
                return true;
            };
            Call(Row(head, id), "llblUpdate_LinkClicked");
            // Waits until the listed row shows the edited education.
            Pump(() => Row(head, id) != null && Get<Label>(Row(head, id), "lblEdu").Text == "硕士");
            Assert.Equal("南京市,无锡市|本科", filled);
            Assert.Contains("<Name>孙七改</Name>", ServerRecord(id));
        }

        [Fact]
        public void PostSavedWithoutPhotoIsEditedAndSaved()
        {
            Login();
            string id = Seed("钱一", "addPhoto.png");
            ApplyJobsHeadUC head = ShowPublicPage();
            step = () =>
            {
                ApplyJobUpdateorAdd form = Open<ApplyJobUpdateorAdd>();
                if (form == null || form.txt_name.Text != "钱一") return false;
                form.txt_name.Text = "钱一改";
                Call(form, "btnSave_Click");
                // 没存成时窗体不关：等 10 秒后关上
                DateTime end = DateTime.Now.AddSeconds(10);
                // Hand-over: the next step waits up to 10 seconds for a message box, then closes
                // the form.
                step = () => { if (messages.Count == 0 && DateTime.Now < end) return false; form.Close(); return true; };
                // Returns false so the step assigned just above is kept.
                return false;
            };
            Call(Row(head, id), "llblUpdate_LinkClicked");
            // Exactly one message box, the success message.
            Assert.Equal(new[] { "保存极速达面公共模块成功!" }, messages);
            Assert.Contains("<Name>钱一改</Name>", ServerRecord(id));
            Assert.Contains("<Photos>addPhoto.png</Photos>", ServerRecord(id));
        }

        [Fact]
        public void EditedPostsJobsAreChosenInThePicker()
        {
            Login();
            // Seeded with the jobs joined by '/'; after the picker is confirmed the button shows
            // them joined by '+'.
            string id = Seed("冯二", "", "软件工程师/测试工程师");
            ApplyJobsHeadUC head = ShowPublicPage();
            string jobs = null;
            step = () =>
            {
                ApplyJobUpdateorAdd form = Open<ApplyJobUpdateorAdd>();
                if (form == null || form.txt_name.Text != "冯二") return false;
                // 选择器（模态）里直接点确定，关上后记下按钮文字
                form.BeginInvoke(new MethodInvoker(() => { Call(form, "kryptonButton7_Click"); jobs = form.kryptonButton7.Text; form.Close(); }));
                step = () =>
                {
                    Forms.FormJob.FrmJobtype picker = Open<Forms.FormJob.FrmJobtype>();
                    if (picker == null) return false;
                    Call(picker, "btnOK_Click");
                    return true;
                };
                // The deferred call opens the picker after this step returns, and the step
                // assigned above confirms it.
                return false;
            };
            Call(Row(head, id), "llblUpdate_LinkClicked");
            Assert.Equal("软件工程师+测试工程师", jobs);
        }

        [Fact]
        public void UncheckingTheLastCityRemovesIt()
        {
            using (ApplyJobUpdateorAdd form = NewForm())
            {
                form.cbox_city.SelectedItem = "无锡市";
                Call(form, "btnAdd_Click");
                // Checking and then unchecking the second city removes it.
                form.checkedListBox1.SetItemChecked(1, true);
                form.checkedListBox1.SetItemChecked(1, false);
                // Lets any posted list update run before the check.
                Application.DoEvents();
                Assert.Equal(new object[] { "南京市" }, form.checkedListBox1.Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void PreviewFetchesPostAndRenders()
        {
            Login();
            string id = Seed("周八");
            ApplyJobsListUC row = Row(ShowPublicPage(), id);
            step = () =>
            {
                ScanPublic form = Open<ScanPublic>();
                // Waits until the preview's own timer has stopped before closing it.
                if (form == null || Get<System.Windows.Forms.Timer>(form, "timer1").Enabled) return false;
                form.Close();
                return true;
            };
            Call(row, "llblScan_LinkClicked");
            // After the preview, the row is marked in its Tag, holds the fetched post, and the
            // local talent-pool table has the record under its ID.
            Assert.Equal(true, row.label9.Tag);
            Assert.Equal("周八", row._enTalentPool.Name);
            DataTable dt = new DataBaseConnection().GetDataTable("select Name,mobileno from T_HXTalentPool where resumeid=" + id);
            Assert.Equal("周八", dt.Rows[0][0]);
            Assert.Equal("13900000000", dt.Rows[0][1]);
        }

        [Fact]
        public void FourthCityIsRefused()
        {
            Login();
            ApplyJobUpdateorAdd form = NewForm();
            // NewForm already lists one city, so the third of these is the fourth city and is
            // refused with a message.
            foreach (string city in new[] { "无锡市", "苏州市", "常州市" })
            {
                form.cbox_city.SelectedItem = city;
                Call(form, "btnAdd_Click");
            }
            Assert.Equal(new[] { "最多可选3个城市!" }, messages);
            Assert.Equal(3, form.checkedListBox1.Items.Count);
            form.Dispose();
        }

        [Fact]
        public void JobPickerReopenedListsTheChosenCategorysJobs()
        {
            ApplyJobUpdateorAdd form = new ApplyJobUpdateorAdd();
            form.Show();
            // The button already shows a chosen category when the picker opens.
            form.kryptonButton7.Text = "计算机、互联网";
            List<string> jobs = null;
            step = () =>
            {
                Forms.FormJob.FrmJobtype picker = Open<Forms.FormJob.FrmJobtype>();
                if (picker == null) return false;
                jobs = Get<CheckedListBox>(picker, "clboxJobitem").Items.Cast<object>().Select(o => o.ToString()).ToList();
                // Cancel ends the picker's modal loop without applying a choice.
                picker.DialogResult = DialogResult.Cancel;
                return true;
            };
            Call(form, "kryptonButton7_Click");
            Assert.Contains("软件工程师", jobs);
            form.Dispose();
        }

        [Fact]
        public void EmptyNameIsRefused()
        {
            Login();
            ApplyJobUpdateorAdd form = NewForm();
            form.txt_name.Text = "";
            Call(form, "btnSave_Click");
            // A single refusal message; the form stays open and is disposed here.
            Assert.Equal(new[] { "基本信息中的姓名、手机号码、邮箱不能为空!" }, messages);
            form.Dispose();
        }

        [Fact]
        public void MalformedEmailIsRefused()
        {
            Login();
            ApplyJobUpdateorAdd form = NewForm();
            form.txt_email.Text = "lisi@example";
            Call(form, "btnSave_Click");
            Assert.Equal(new[] { "请输入正确的邮箱格式!" }, messages);
            form.Dispose();
        }

        [Fact]
        public void RefusedPhotoStopsTheSave()
        {
            Login();
            ApplyJobUpdateorAdd form = NewForm();
            form.pictureBox6.ImageLocation = System.IO.Path.GetTempFileName() + ".png";
            new Bitmap(20, 24).Save(form.pictureBox6.ImageLocation);
            // 服务器只收本人ID下的照片，否则回 "-1"
            ProgramType.GetField("UserID").SetValue(null, "0");
            // The photo upload is refused, and the save stops with just that message.
            Call(form, "btnSave_Click");
            Assert.Equal(new[] { "个人图片上传失败!" }, messages);
            form.Dispose();
        }

        [Fact]
        public void SyncKeepsOnlyTheUsersOwnPosts()
        {
            // Each Login registers a new user; the first user seeds a post and syncs, then the
            // second user does the same.
            Login();
            string other = Seed("吴九");
            ShowPublicPage();
            Login();
            string own = Seed("郑十");
            ShowPublicPage();
            // After the second sync, the local list holds the second user's post and not the first
            // user's.
            DataTable dt = new DataBaseConnection().GetDataTable("select ID from tbPublicList");
            Assert.Contains(own, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.DoesNotContain(other, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }
}
