/*
 * Runs the application's own resume forms and user controls against a live job server and the
 * local database, then checks the server's replies, the files it wrote and the local tables. The
 * constructor registers a new user through a raw SOAP call, logs in through the JobService proxy
 * and writes the login values into static fields of the internal Program class, which the forms
 * read. A Windows Forms timer, also started in the constructor, closes each MessageBoxExs it finds
 * and records its text, so tests can assert on the program's messages in order. Most tests begin
 * with CreateResume, which fills and saves a full resume through NewResume and returns its ID;
 * Pump drives the message loop until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.Forms.Manage.Resume;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 简历：新建、修改、预览、模板替换、上传、新本地库登录后取回；各由程序自己的窗体代码对着运行中的服务器完成
    public class ResumeTests : IDisposable
    {
        /// <summary>
        /// Texts of the message boxes the timer closed, in the order seen; tests compare them
        /// exactly, and Pump shows them joined with '|' when it fails.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it only fires while messages are
        /// pumped: in Pump's DoEvents or inside a modal dialog's own loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly DataBaseConnection db = new DataBaseConnection();

        public ResumeTests()
        {
            // Gives the test thread a Windows Forms synchronization context, so code that captures
            // the current context posts its completions back to this thread, where the pumping
            // loops run them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // 服务器上注册一个新用户并登录（同 Login 的回复解析）
            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 10), pwd = "pw" + name;
            // The Register reply is not read; the constructor relies on the Login call that
            // follows.
            Soap("Register", "<username>" + name + "</username><pwd>" + pwd + "</pwd><email>" + name + "@example.com</email>");
            // The login reply is a status text, a '|', then an XML document; part [0] and part [1]
            // are used below.
            string[] reply = new JobService().Login(name, pwd).Split('|');
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(reply[1]);
            P("strMessage", reply[0]);
            // ubid becomes the user ID, which tests use in server data paths such as
            // pictures/<UserID> and templates/<UserID>.ini.
            P("UserID", xd.SelectSingleNode("returns/info/ubid").InnerText);
            P("UserName", name);
            P("UserPwd", pwd);
            // Takes the ExpiredUrl text, splits it on ';' and keeps item 1, then splits that on
            // ',' and keeps item 1: "a,b;c,d" gives "d". Fewer than two parts at either step
            // throws.
            P("strPictures", xd.SelectSingleNode("returns/info/ExpiredUrl").InnerText.Split(';')[1].Split(',')[1]);
            // 程序的消息框（模态）一出现就记下文字并关上
            closer.Tick += delegate
            {
                // OpenForms is copied into a list first, because a box whose modal loop ends
                // leaves OpenForms while the loop is still running.
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (f is MessageBoxExs)
                    {
                        messages.Add(Get<Label>(f, "lblMsg").Text);
                        // Setting DialogResult on a modal form ends its ShowDialog, so the program
                        // code that opened the box continues as if OK had been pressed.
                        f.DialogResult = DialogResult.OK;
                    }
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            // Only the timer is released; each test disposes the forms it opened.
            closer.Dispose();
        }

        #region 辅助
        // Program 是 internal 静态类
        private static string P(string field, string value = null)
        {
            // Reads, and when a value is given first sets, a public static string field of Program
            // by reflection. Passing null means read only, so a field can't be cleared through
            // here.
            FieldInfo fi = typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField(field);
            if (value != null)
            {
                fi.SetValue(null, value);
            }
            return (string)fi.GetValue(null);
        }

        private static string Soap(string op, string body)
        {
            WebClient wc = new WebClient();
            wc.Headers["Content-Type"] = "text/xml; charset=utf-8";
            // The quoted SOAPAction names the IJobService operation; the body is wrapped in an
            // element named after op in the tempuri namespace.
            wc.Headers["SOAPAction"] = "\"http://tempuri.org/IJobService/" + op + "\"";
            // Posts to the same URL the generated proxy uses, so raw calls and proxy calls reach
            // the same server. body is inserted as is, so callers pass ready XML with values that
            // need no escaping.
            return Encoding.UTF8.GetString(wc.UploadData(new JobService().Url, Encoding.UTF8.GetBytes(
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + op + " xmlns=\"http://tempuri.org/\">" + body + "</" + op + "></s:Body></s:Envelope>")));
        }

        private static T Get<T>(object o, string field)
        {
            // Looks up an instance field, public or not, on the object's runtime type; a private
            // field declared on a base class is not found this way, and a missing field ends in a
            // NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string method, params object[] args)
        {
            // Invokes an instance method by name with the given arguments; event handlers are
            // passed (null, null). Exceptions from the method arrive wrapped in
            // TargetInvocationException.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private void Pump(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumps messages every 20 ms so timers, message boxes and posted callbacks can run,
            // stopping at done or after 20 seconds.
            while (!done() && sw.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // done is checked once more after the loop, so reaching the timeout fails the test
            // with the recorded message texts.
            Assert.True(done(), string.Join("|", messages));
        }

        // 下一个打开的文件对话框（Mono 的 CommonDialog 窗体）里填入文件名并点"打开"
        internal static void PickFile(string path)
        {
            // 对话框出现后隔一拍再填（其加载会清空文件名），再隔一拍点"打开"
            int step = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    Label label = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<Label>(f.Controls), l => l.Text == "File name:");
                    // Short-circuiting means step only moves on ticks that see a form with a "File
                    // name:" label. Trace: first such tick 0→1 and nothing else, second 1→2 fills
                    // the name, third 2→3 falls to the else branch and clicks Open.
                    if (label != null && ++step == 2)
                    {
                        // The name box is the combo box on the label's row, its Top within 10
                        // pixels of the label's.
                        System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<ComboBox>(f.Controls), c => Math.Abs(c.Top - label.Top) < 10).Text = path;
                    }
                    else if (label != null && step == 3)
                    {
                        // Stopped before the click, so the timer never acts on a later dialog.
                        timer.Stop();
                        System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<Button>(f.Controls), b => b.Text == "Open").PerformClick();
                    }
                }
            };
            // Started before the caller opens the dialog; its ticks then run inside that dialog's
            // modal loop, so PickFile must be called right before the handler that opens the file
            // dialog.
            timer.Start();
        }

        private DataTable Local(string sql)
        {
            // SQL runs against the local database through the program's own connection class;
            // callers build it by appending IDs and names.
            return db.GetDataTable(sql);
        }

        // 填好一份新简历（五个期望城市、行业与职能、两段教育、两段工作、照片，勾选发布）并保存；回服务器给的简历ID
        private string CreateResume(string resumeName)
        {
            NewResume f = new NewResume();
            f.Show();
            Get<TextBox>(f, "txt_name").Text = "张三";
            Get<TextBox>(f, "txt_mobile").Text = "13800000000";
            Get<TextBox>(f, "txt_email").Text = "zhangsan@example.com";
            Get<TextBox>(f, "txt_cardnumber").Text = "110101199001011234";
            Get<TextBox>(f, "txt_resumename").Text = resumeName;
            Get<CheckBox>(f, "chkPublish").Checked = true;
            // Both provinces are set to 北京市; the expected-city combo box then offers that
            // province's cities.
            Get<ComboBox>(f, "cboCurrentProvience").Text = "北京市";
            Get<ComboBox>(f, "cbox_provence").Text = "北京市";
            // Selects city indexes 0 to 4 and presses add after each, filling the five allowed
            // expected cities; the server later lists them as 东城区+西城区+朝阳区+丰台区+石景山区.
            for (int i = 0; i < 5; i++)
            {
                Get<ComboBox>(f, "cbox_city").SelectedIndex = i;
                Call(f, "btnAdd_Click", null, null);
            }
            // Industry and function are taken from these buttons' text; the preview test looks for
            // both in the generated page.
            Get<Control>(f, "kryptonButton6").Text = "计算机软件+互联网、电子商务";
            Get<Control>(f, "kryptonButton7").Text = "软件工程师";
            // Adds education and work rows alternately, two of each; they are read back below by
            // index from panel_edu and panel_work, first added first.
            for (int i = 0; i < 2; i++)
            {
                Call(f, "btnAddEdu_Click", null, null);
                Call(f, "btnAddWork_Click", null, null);
            }
            Application.DoEvents();
            Panel edu = Get<Panel>(f, "panel_edu"), work = Get<Panel>(f, "panel_work");
            ((EducationUC)edu.Controls[0]).textBox1.Text = "北京大学";
            ((EducationUC)edu.Controls[1]).textBox1.Text = "清华大学";
            ((WorkexperienceUC)work.Controls[0]).textBox1.Text = "甲公司";
            ((WorkexperienceUC)work.Controls[1]).textBox1.Text = "乙公司";
            // 照片：经上传按钮选中（复制到"无编辑照片"下）
            string photo = Path.Combine(Path.GetTempPath(), P("UserName") + ".png");
            new System.Drawing.Bitmap(20, 20).Save(photo);
            // Arms the file dialog filler so that the dialog btnUpLoad_Click opens receives this
            // path.
            PickFile(photo);
            Call(f, "btnUpLoad_Click", null, null);
            // kryptonButton9_Click saves the resume; success shows "简历添加成功" and sets the form's
            // DialogResult to OK.
            Call(f, "kryptonButton9_Click", null, null);
            // Waits for OK, since the save may finish only after the handler has returned.
            Pump(() => f.DialogResult == DialogResult.OK);
            // ReaumeNewId1 holds the ID of the saved resume, used as the key on the server and in
            // the local tables.
            string id = Get<string>(f, "ReaumeNewId1");
            f.Dispose();
            return id;
        }
        #endregion

        [Fact]
        public void NewResumeIsSavedOnServerAndLocallyAndListed()
        {
            string id = CreateResume("我的简历A");
            Assert.Contains("简历添加成功", messages);
            // ResumeOneContrast returns the stored resume as text containing label:value pairs,
            // which the asserts search.
            string server = new JobService().ResumeOneContrast(id, P("UserName"), P("UserPwd"));
            Assert.Contains("姓名:张三", server);
            // Cities are joined with '+' in the order they were added.
            Assert.Contains("期望工作地:东城区+西城区+朝阳区+丰台区+石景山区", server);
            Assert.Contains("学校名称:清华大学", server);
            Assert.Contains("公司名称:乙公司", server);
            Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "pictures", P("UserID"), P("UserName") + ".png")));
            // The resume name is kept locally in Temp4 of Resume_UserMessage.
            Assert.Equal("我的简历A", Local("select Temp4 from Resume_UserMessage where ID=" + id).Rows[0][0]);
            Assert.Equal(2, Local("select * from Resume_Education where ResumeID=" + id).Rows.Count);
            Assert.Equal(2, Local("select * from Resume_Work where ResumeID=" + id).Rows.Count);
            // A new MyResumeUC fills its list when constructed; the fresh user's only resume sits
            // at index 0.
            ListView list = Get<ListView>(new MyResumeUC(), "lvResume");
            Assert.Equal("我的简历A", list.Items[0].Text);
        }

        [Fact]
        public void PublicPostIsFilledFromASavedResume()
        {
            CreateResume("我的简历F");
            ApplyJobUpdateorAdd form = new ApplyJobUpdateorAdd();
            form.Show();
            // The combo box items are resume names; btnScan_Click then fills the post's fields
            // from the chosen resume.
            form.cboResumes.SelectedItem = "我的简历F";
            Call(form, "btnScan_Click", null, null);
            Assert.Equal("张三", form.txt_name.Text);
            Assert.Equal("zhangsan@example.com", form.txt_email.Text);
            form.Dispose();
        }

        [Fact]
        public void MissingNameOrSixthCityGivesTheFormsMessage()
        {
            NewResume f = new NewResume();
            Get<ComboBox>(f, "cbox_provence").Text = "天津市";
            // Six adds: the sixth gives the five-item message and the list stays at five.
            for (int i = 0; i < 6; i++)
            {
                Get<ComboBox>(f, "cbox_city").SelectedIndex = i;
                Call(f, "btnAdd_Click", null, null);
            }
            Assert.Equal(5, Get<CheckedListBox>(f, "checkedListBox1").Items.Count);
            // Saving with name, mobile, email and ID card empty gives the required-fields message.
            Call(f, "kryptonButton9_Click", null, null);
            Assert.Equal(new[] { "最多添加5项，请先移除再进行添加", "姓名、手机、Email、身份证不能为空" }, messages.ToArray());
            f.Dispose();
        }
        [Fact]
        public void PhotoOver200KBIsRefused()
        {
            NewResume f = new NewResume();
            string big = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            // One byte over 200 × 1024; the bytes are all zero, so only the size is under test.
            File.WriteAllBytes(big, new byte[1024 * 200 + 1]);
            PickFile(big);
            Call(f, "btnUpLoad_Click", null, null);
            Assert.Equal(new[] { "图片过大，不能大于200KB" }, messages.ToArray());
            // ImageLocation stays null: the oversized file never became the photo.
            Assert.Null(Get<PictureBox>(f, "pictureBox1").ImageLocation);
            f.Dispose();
        }

        [Fact]
        public void EditedResumeIsChangedOnServerAndLocally()
        {
            string id = CreateResume("我的简历B");
            // MyResumeUC 的"修改简历"：服务器上取回这份简历填表
            NewResume f = new NewResume(new JobService().ResumeOneContrast(id, P("UserName"), P("UserPwd")));
            f.Show();
            Assert.Equal("张三", Get<TextBox>(f, "txt_name").Text);
            Get<TextBox>(f, "txt_mobile").Text = "13900000000";
            Get<RichTextBox>(f, "richTextBox1").Text = "热爱编程";
            Panel edu = Get<Panel>(f, "panel_edu"), work = Get<Panel>(f, "panel_work");
            ((EducationUC)edu.Controls[1]).textBox1.Text = "复旦大学";
            // The second work row's own delete button removes it, so the server loses 乙公司 and one
            // local work row remains.
            Call(work.Controls[1], "kryptonButton1_Click", null, null);
            // A third education row is appended at index 2.
            Call(f, "btnAddEdu_Click", null, null);
            ((EducationUC)edu.Controls[2]).textBox1.Text = "浙江大学";
            Call(f, "kryptonButton9_Click", null, null);
            Pump(() => f.DialogResult == DialogResult.OK);
            Assert.Contains("保存成功", messages);
            string server = new JobService().ResumeOneContrast(id, P("UserName"), P("UserPwd"));
            Assert.Contains("手机:13900000000", server);
            Assert.Contains("个人描述:热爱编程", server);
            Assert.Contains("学校名称:复旦大学", server);
            Assert.Contains("学校名称:浙江大学", server);
            Assert.DoesNotContain("乙公司", server);
            Assert.Equal("13900000000", Local("select MobileCode from Resume_UserMessage where ID=" + id).Rows[0][0]);
            // Local schools in ID order: the one kept, the one changed, the one added.
            Assert.Equal(new object[] { "北京大学", "复旦大学", "浙江大学" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataRow>(Local("select SchoolName from Resume_Education where ResumeID=" + id + " order by ID").Rows), r => r[0])));
            Assert.Equal(1, Local("select * from Resume_Work where ResumeID=" + id).Rows.Count);
            // The personal description is stored locally in Remark of Resume_Intention.
            Assert.Equal("热爱编程", Local("select Remark from Resume_Intention where ResumeID=" + id).Rows[0][0]);
            f.Dispose();
        }

        [Fact]
        public void FailedPhotoUploadStopsTheSaveAndKeepsTheOldPhoto()
        {
            string id = CreateResume("我的简历G");
            // 服务器存不了照片：把其 pictures/<用户ID> 目录换成一个文件
            string dir = Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "pictures", P("UserID"));
            Directory.Move(dir, dir + ".wt27");
            File.WriteAllText(dir, "wt27");
            NewResume f = new NewResume(new JobService().ResumeOneContrast(id, P("UserName"), P("UserPwd")));
            f.Show();
            string photo = Path.Combine(Path.GetTempPath(), "wt27-" + P("UserName") + ".png");
            new System.Drawing.Bitmap(20, 20).Save(photo);
            // Setting ImageLocation directly gives the form a new photo without the file dialog.
            Get<PictureBox>(f, "pictureBox1").ImageLocation = photo;
            Call(f, "kryptonButton9_Click", null, null);
            // Waits for both messages: the resume save, then the failed photo upload.
            Pump(() => messages.Count == 2);
            f.Dispose();
            Assert.Equal(new[] { "简历添加成功", "头像上传失败" }, messages.ToArray());
            // The server still points to the photo saved by CreateResume.
            Assert.Contains("头像Url:" + P("UserName") + ".png", new JobService().ResumeOneContrast(id, P("UserName"), P("UserPwd")));
        }

        [Fact]
        public void TemplateReplacementIsStoredOnServerAndLocally()
        {
            CreateResume("我的简历C");
            MyResumeUC uc = new MyResumeUC();
            bool sent = false;
            // Drives the modal SelectDot that btnDot_Click opens: the first tick that finds it
            // picks entry 8 for 我的简历C and submits; a later tick closes it once the success message
            // has been recorded.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                SelectDot dot = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<SelectDot>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)));
                if (dot != null && !sent)
                {
                    sent = true;
                    SelectDotListUC row = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<SelectDotListUC>(Get<Panel>(dot, "panel3").Controls), r => r.label3.Text == "我的简历C");
                    // Entry 8 of cbox_dot is expected to be 手机, as both asserts below check.
                    row.cbox_dot.SelectedIndex = 8;
                    Call(row, "cbox_dot_SelectionChangeCommitted", null, null);
                    Call(dot, "kryptonButton2_Click", null, null);
                }
                else if (dot != null && messages.Contains("替换信息更新成功！"))
                {
                    timer.Stop();
                    dot.Close();
                }
            };
            timer.Start();
            // Returns only after the dialog has closed, so the stored results can be read right
            // after.
            Call(uc, "btnDot_Click", null, null);
            // The server keeps replacements in templates/<UserID>.ini as lines of the form
            // resumename=title.
            Assert.Contains("我的简历C=手机", File.ReadAllLines(Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "templates", P("UserID") + ".ini")));
            Assert.Equal("手机", Local("select TitleName from TX_CustTemplate where ResumeName='我的简历C' and SourceName='" + P("UserName") + "'").Rows[0][0]);
        }

        [Fact]
        public void ResumeFileIsUploaded()
        {
            string file = Path.Combine(Path.GetTempPath(), P("UserName") + ".html");
            File.WriteAllText(file, "<html>简历</html>");
            PickFile(file);
            // The upload handler sends the chosen file; the server stores it under
            // resumes/<UserID> with its file name.
            Call(new MyResumeUC(), "btnUpload_Click", null, null);
            Assert.Equal(new[] { "简历上传成功" }, messages.ToArray());
            Assert.Equal("<html>简历</html>", File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "resumes", P("UserID"), P("UserName") + ".html")));
        }

        [Fact]
        public void ResumeComesBackAfterLoginOnAFreshLocalDatabase()
        {
            string id = CreateResume("我的简历D");
            // 新的本地库：本机没有这份简历
            foreach (string table in new[] { "Resume_UserMessage where ID=", "Resume_Education where ResumeID=", "Resume_Work where ResumeID=", "Resume_Intention where ResumeID=", "Resume_Language where ResumeID=", "ygda where 编号=" })
            {
                db.deleteData("delete from " + table + id);
            }
            // 登录后的档案对比（MainForm.ContrastResume → ResumeContrast）
            MainForm main = new MainForm();
            // The form's own timer is turned off so that only the explicit ContrastResume call
            // runs here.
            Get<System.Windows.Forms.Timer>(main, "timer1").Enabled = false;
            // The flag is cleared first; Pump waits for ContrastResume to set it when the
            // comparison has finished.
            typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField("bolFlagMyResume").SetValue(null, false);
            Call(main, "ContrastResume");
            Pump(() => (bool)typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField("bolFlagMyResume").GetValue(null));
            // The sync writes the resume name into 备注 of ygda.
            Assert.Equal("我的简历D", Local("select 备注 from ygda where 编号=" + id).Rows[0][0]);
            // 我的简历：本地没有的从服务器取回并列出
            ListView list = Get<ListView>(new MyResumeUC(), "lvResume");
            Assert.Equal("我的简历D", list.Items[0].Text);
            Assert.Equal("我的简历D", Local("select Temp4 from Resume_UserMessage where ID=" + id).Rows[0][0]);
            Assert.Equal(2, Local("select * from Resume_Work where ResumeID=" + id).Rows.Count);
            main.Dispose();
        }
        [Fact]
        public void PreviewShowsTheEnteredData()
        {
            CreateResume("我的简历E");
            MyResumeUC uc = new MyResumeUC();
            // The control is placed on a shown form before the preview is started.
            Form host = new Form();
            host.Controls.Add(uc);
            host.Show();
            Get<ListView>(uc, "lvResume").Items[0].Selected = true;
            Call(uc, "btnScan_Click", null, null);
            Scan sc = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<Scan>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)));
            // The preview is treated as done once Scan's timer1 has stopped.
            Pump(() => !Get<System.Windows.Forms.Timer>(sc, "timer1").Enabled);
            Assert.Equal(new[] { "简历添加成功" }, messages.ToArray());
            // The preview writes ResumeTemlate/<resume name>.html under the startup path; it must
            // hold each entered value and the photo name.
            string html = File.ReadAllText(Application.StartupPath + "/ResumeTemlate/我的简历E.html");
            foreach (string text in new[] { "张三", "zhangsan@example.com", "北京市-东城区", "北京大学", "清华大学", "甲公司", "乙公司", "东城区+西城区", "计算机软件", "软件工程师", P("UserName") + ".png" })
            {
                Assert.Contains(text, html);
            }
            sc.Dispose();
            host.Dispose();
        }
    }
}
