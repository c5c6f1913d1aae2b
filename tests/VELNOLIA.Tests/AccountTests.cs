/*
 * Drives the application's account forms the way a user would. Private controls are found by field
 * name through reflection and filled in, private click and tick handlers are invoked with null
 * arguments, and Pump runs the WinForms message loop until a condition holds. Accounts are created
 * directly through JobService under random names, so each test starts from a name no earlier run
 * has used. Results are checked through the message-box texts that Messages captures, the forms'
 * DialogResult, the server's own Login answer and Program's static fields, which are read by
 * reflection. Tests that touch the remember-password file delete it in finally, so a later test's
 * Login window does not start pre-filled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.ServiceJob;
using Xunit;

namespace VELNOLIA.Tests
{
    // 账户：注册、登录、记住密码、找回密码、心跳、激活、设置、提醒窗；对 build-and-test.sh 启动的替代服务器
    public class AccountTests
    {
        /// <summary>
        /// Lets GetField and GetMethod find both private and public instance members, so the forms'
        /// controls and handlers can be reached from outside.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The tests below check that Login creates this file when remember is ticked and removes
        /// it when remember is unticked.
        /// </summary>
        static readonly string RememberFile = Application.StartupPath + "/SaveMe/jbfdUn.pswjbfd";

        public AccountTests()
        {
            // 异步调用的完成事件经窗体消息循环送回本线程
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        #region 辅助
        /// <summary>
        /// A misspelled name gives a null FieldInfo and so a NullReferenceException, and a wrong T
        /// gives an InvalidCastException; either fails the test at once.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        // Program 是 internal 类，测试经反射读它的静态字段
        static string Prog(string name)
        {
            // GetField without binding flags finds only public fields, and GetValue(null) works
            // because the fields are static.
            return (string)typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField(name).GetValue(null);
        }

        static void Click(object o, string handler)
        {
            // Both sender and EventArgs are null, so a handler that reads either of them throws
            // inside Invoke, and the test sees a TargetInvocationException.
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, null });
        }

        /// <summary>
        /// Each pass handles queued messages, such as timer ticks and async completions posted
        /// through the WindowsFormsSynchronizationContext, and then sleeps 10 ms. After 15 seconds
        /// it returns without failing, so a condition that never holds shows up in the asserts that
        /// follow.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static string Token(string pwd)
        {
            // The tests compare against the server with this same token; for example, after the
            // recovery form sets new123, the server's Login with Token("new123") has to succeed.
            return new Cry().EnCrypto(pwd, "<CRYPTO_KEY>");
        }

        // 经服务器的注册操作建一个新账户（密保答案 a1、a2）
        static string NewUser(string pwd)
        {
            // The name is "u" plus the first 12 hex digits of a new GUID, for example
            // u3f2a9c1b07de, so it does not clash with accounts left by other tests or runs.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The recovery test expects questions q1 and q2 to appear on its two labels, in that
            // order.
            new JobService().Register(name, Token(pwd), name + "@example.com", new[] { "q1", "q2" }, new[] { "a1", "a2" });
            return name;
        }

        // 打开登录窗口，等它读完记住密码文件，填入账户密码后点登录，等回复处理完
        static Login LogIn(string name, string pwd, bool remember)
        {
            Login login = new Login();
            login.Show();
            Pump(() => !Get<System.Windows.Forms.Timer>(login, "timer1").Enabled);
            Get<TextBox>(login, "textBox1").Text = name;
            Get<TextBox>(login, "textBox2").Text = pwd;
            Get<CheckBox>(login, "checkBox1").Checked = remember;
            Click(login, "picLogin_Click");
            // Stops once the window is accepted (DialogResult OK) or bolLogin turns true;
            // otherwise Pump returns after 15 seconds and the caller's asserts decide the outcome.
            Pump(() => login.DialogResult == DialogResult.OK || Get<bool>(login, "bolLogin"));
            // The caller owns the returned form and disposes it.
            return login;
        }

        // 自动关闭程序的消息框，记下其文字
        sealed class Messages : IDisposable
        {
            /// <summary>
            /// Texts are kept in the order the boxes appeared, and the tests compare against that
            /// exact sequence.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// A WinForms timer ticks only while a message loop runs, either inside a modal box's
            /// own loop or inside Pump, so the Messages timer can close boxes that block the code
            /// under test.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public Messages()
            {
                timer.Tick += delegate
                {
                    // ToList takes a copy, because setting DialogResult closes the box and changes
                    // OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Skips boxes whose DialogResult is already set, so a box that is still
                        // closing is not recorded twice.
                        if (f is MessageBoxExs && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            // The search includes nested controls; [0] throws if no lblMsg exists.
                            Texts.Add(f.Controls.Find("lblMsg", true)[0].Text);
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stops the timer, so boxes shown after this block are no longer answered
                // automatically.
                timer.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Fills every field of the register form, checks the single success message, then logs in
        /// with the new account and reads what the login stored in Program.
        /// </summary>
        [Fact]
        public void RegisterThenLogIn()
        {
            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Register register = new Register();
            Get<TextBox>(register, "txtUserName").Text = name;
            // The chained assignment puts the same password into both boxes, so the match check
            // passes.
            Get<TextBox>(register, "txtPwd").Text = Get<TextBox>(register, "txtPwdAgain").Text = "abc123";
            Get<TextBox>(register, "txtEmail").Text = name + "@example.com";
            Get<TextBox>(register, "txtAnswer1").Text = "北京";
            Get<TextBox>(register, "txtAnswer2").Text = "李华";
            using (Messages msg = new Messages())
            {
                Click(register, "btnOK_Click");
                // No Pump is needed here: the box is modal, so Click returns only after the timer
                // has recorded and closed it.
                Assert.Equal(new[] { "注册成功，请登录！" }, msg.Texts);
            }
            Assert.Equal(DialogResult.OK, register.DialogResult);

            Login login = LogIn(name, "abc123", false);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal(name, Prog("UserName"));
            Assert.Equal(name + "@example.com", Prog("Email"));
            // A freshly registered account is reported as not yet activated and as a first login.
            Assert.Equal("未激活", Prog("State"));
            Assert.Equal("是", Prog("IsfirstLogin"));
            login.Dispose();
        }

        /// <summary>
        /// Clicks OK twice, first with an empty name and then with a name already taken, and
        /// expects one refusal message each time and nothing registered.
        /// </summary>
        [Fact]
        public void RegisterRefusesEmptyAndTakenName()
        {
            string taken = NewUser("abc123");
            Register register = new Register();
            Get<TextBox>(register, "txtPwd").Text = Get<TextBox>(register, "txtPwdAgain").Text = "abc123";
            Get<TextBox>(register, "txtEmail").Text = "x@example.com";
            Get<TextBox>(register, "txtAnswer1").Text = Get<TextBox>(register, "txtAnswer2").Text = "x";
            using (Messages msg = new Messages())
            {
                Click(register, "btnOK_Click");
                Get<TextBox>(register, "txtUserName").Text = taken;
                Click(register, "btnOK_Click");
                Assert.Equal(new[] { "请输入账户名!", "该账户名已被注册，请换一个!" }, msg.Texts);
            }
            // DialogResult stays None because neither attempt registered an account.
            Assert.Equal(DialogResult.None, register.DialogResult);
        }

        [Fact]
        public void WrongPasswordGivesLoginFailed()
        {
            string name = NewUser("abc123");
            using (Messages msg = new Messages())
            {
                // abc124 differs from the registered abc123 by one character.
                Login login = LogIn(name, "abc124", false);
                Assert.Equal(new[] { "登陆失败：账户名或密码错误，请重试！" }, msg.Texts);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                login.Dispose();
            }
        }

        /// <summary>
        /// Runs three windows in a row: a remembered login writes the file, a new Login window
        /// fills itself from the file, and an unticked login removes the file.
        /// </summary>
        [Fact]
        public void RememberedPasswordIsReadBackAndDeletedWhenUnticked()
        {
            string name = NewUser("abc123");
            try
            {
                LogIn(name, "abc123", true).Dispose();
                Assert.True(File.Exists(RememberFile));
                Login next = new Login();
                next.Show();
                Pump(() => !Get<System.Windows.Forms.Timer>(next, "timer1").Enabled);
                Assert.Equal(name, Get<TextBox>(next, "textBox1").Text);
                Assert.Equal("abc123", Get<TextBox>(next, "textBox2").Text);
                Assert.True(Get<CheckBox>(next, "checkBox1").Checked);
                next.Dispose();
                LogIn(name, "abc123", false).Dispose();
                Assert.False(File.Exists(RememberFile));
            }
            finally
            {
                // File.Delete does nothing when the file is absent, so this also works after a
                // failed step.
                File.Delete(RememberFile);
            }
        }

        /// <summary>
        /// After a login without remember, the settings form starts unticked; ticking it and
        /// pressing OK must write a file from which Login fills in the current account and
        /// password.
        /// </summary>
        [Fact]
        public void SettingRememberWritesTheFileLoginReads()
        {
            string name = NewUser("abc123");
            try
            {
                LogIn(name, "abc123", false).Dispose();
                FrmUserSetting setting = new FrmUserSetting();
                setting.Show();
                Assert.False(Get<CheckBox>(setting, "cboxRemember").Checked);
                Get<CheckBox>(setting, "cboxRemember").Checked = true;
                Click(setting, "btnOK_Click");
                setting.Dispose();
                Login next = new Login();
                next.Show();
                Pump(() => !Get<System.Windows.Forms.Timer>(next, "timer1").Enabled);
                Assert.Equal(name, Get<TextBox>(next, "textBox1").Text);
                Assert.Equal("abc123", Get<TextBox>(next, "textBox2").Text);
                next.Dispose();
            }
            finally
            {
                File.Delete(RememberFile);
            }
        }

        /// <summary>
        /// The answers are first given swapped (a2, a1), which must be refused and leave the old
        /// password working; with the right order the password changes to new123.
        /// </summary>
        [Fact]
        public void WrongRecoveryAnswerIsRefusedRightOneSetsNewPassword()
        {
            string name = NewUser("abc123");
            ForgetPasswd forget = new ForgetPasswd();
            Get<TextBox>(forget, "txtUserName").Text = name;
            Click(forget, "btnNext_Click");
            Assert.Equal("q1", Get<Label>(forget, "lblQuestion1").Text);
            Assert.Equal("q2", Get<Label>(forget, "lblQuestion2").Text);
            Get<TextBox>(forget, "txtAnswer1").Text = "a2";
            Get<TextBox>(forget, "txtAnswer2").Text = "a1";
            Get<TextBox>(forget, "txtPwd").Text = Get<TextBox>(forget, "txtPwdAgain").Text = "new123";
            using (Messages msg = new Messages())
            {
                Click(forget, "btnOK_Click");
                Assert.Equal(new[] { "密保问题的答案不正确!" }, msg.Texts);
                // The server's error string means a refused login, so any other reply shows that
                // abc123 still works.
                Assert.NotEqual("账户名或密码错误", new JobService().Login(name, Token("abc123")));
                Get<TextBox>(forget, "txtAnswer1").Text = "a1";
                Get<TextBox>(forget, "txtAnswer2").Text = "a2";
                Click(forget, "btnOK_Click");
                // Index 1 because the refusal from the first click is still at index 0.
                Assert.Equal("密码已修改，请用新密码登录！", msg.Texts[1]);
            }
            Assert.Equal(DialogResult.OK, forget.DialogResult);
            Assert.Equal("账户名或密码错误", new JobService().Login(name, Token("abc123")));
            Assert.NotEqual("账户名或密码错误", new JobService().Login(name, Token("new123")));
        }

        [Fact]
        public void HeartbeatAfterLoginElsewhereLogsOutOnce()
        {
            string name = NewUser("abc123");
            LogIn(name, "abc123", false).Dispose();
            // This second login on the server makes the session the form holds out of date.
            new JobService().Login(name, Token("abc123"));             //另一个客户端登录同一账户
            MainForm form = new MainForm();
            Get<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;    //启动计时器会弹出登录框
            Get<System.Windows.Forms.Timer>(form, "tmrSendMessage").Enabled = true;    //登录后心跳在运行
            using (Messages msg = new Messages())
            {
                // The heartbeat reply arrives asynchronously, so Pump waits until its message box
                // has been captured.
                Click(form, "tmrSendMessage_Tick");
                Pump(() => msg.Texts.Count > 0);
                Assert.Equal(new[] { "账户在异地登录" }, msg.Texts);
            }
            Assert.Equal("未登录", Prog("State"));
            // Read before Dispose, because disposing the form can stop its timers and would let
            // the check pass regardless.
            bool beating = Get<System.Windows.Forms.Timer>(form, "tmrSendMessage").Enabled;
            if (form.frmshowmsgR != null) form.frmshowmsgR.Dispose();
            form.Dispose();
            Assert.False(beating);    //心跳停止，一分钟后不再提示
        }

        [Fact]
        public void LoginLinkAfterLogoutSyncsTheNewAccountsPosts()
        {
            string name = NewUser("abc123");
            // Posts a position with 27 field values of "1"; the second comma-separated item of the
            // reply is used as its ID, so a reply such as "x,42" gives 42.
            string id = new JobService().AddPosition(Enumerable.Repeat("1", 27).ToArray(), name, Token("abc123")).Split(',')[1];
            Type prog = typeof(MainForm).Assembly.GetType("VELNOLIA.Program");
            prog.GetField("bolFlagPublic").SetValue(null, true);    //上一账户的同步已做
            prog.GetField("dtblMyjobAttention").SetValue(null, new System.Data.DataTable());    //Main 建的表
            MainForm form = new MainForm();
            Get<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
            // Waits for a visible Login window whose timer1 has finished, fills it in and clicks
            // login. It disposes itself first, so it acts only once.
            System.Windows.Forms.Timer fill = new System.Windows.Forms.Timer { Interval = 50 };
            fill.Tick += delegate
            {
                Login login = Application.OpenForms.OfType<Login>().FirstOrDefault(f => f.Visible && !Get<System.Windows.Forms.Timer>(f, "timer1").Enabled);
                if (login == null) return;
                fill.Dispose();
                Get<TextBox>(login, "textBox1").Text = name;
                Get<TextBox>(login, "textBox2").Text = "abc123";
                Click(login, "picLogin_Click");
            };
            fill.Start();
            Click(form, "lblLogin_LinkClicked");
            Pump(() => (bool)prog.GetField("bolFlagPublic").GetValue(null));
            if (form.frmshowmsgR != null) form.frmshowmsgR.Dispose();
            form.Dispose();
            // Exactly one row in tbPublicList must carry the new post's ID.
            Assert.Equal(1, new DataBaseConnection().GetDataTable("select * from tbPublicList where ID='" + id + "'").Rows.Count);    //对外发布列出新账户的信息
        }

        [Fact]
        public void ActivationMailReachesTheServer()
        {
            string name = NewUser("abc123");
            LogIn(name, "abc123", false).Dispose();
            // JOBSERVER_DATA must be set, because Path.Combine throws ArgumentNullException when
            // it is null.
            string dir = Path.Combine(Environment.GetEnvironmentVariable("JOBSERVER_DATA"), "mail");
            MainForm form = new MainForm();
            Get<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;    //启动计时器会弹出登录框
            using (Messages msg = new Messages())
            {
                // Called directly, because this handler is public.
                form.llblActivate_LinkClicked(null, null);
                Pump(() => msg.Texts.Count > 0);
                Assert.Equal(new[] { "MAIL_SENT_MESSAGE" }, msg.Texts);
            }
            // Passes if any stored mail names the account's address in an X-Rcpt-To header.
            Assert.Contains(Directory.GetFiles(dir), f => File.ReadAllText(f).Contains("X-Rcpt-To: <" + name + "@example.com>"));
            form.Dispose();
        }

        /// <summary>
        /// Shows the reminder with IntFlag 4, checks its text and position, ticks timer1 until it
        /// has faded out, then checks that timer3_Tick disposes it and clears frmshowmsgR.
        /// </summary>
        [Fact]
        public void ReminderFadesAndTimer3ClosesIt()
        {
            MainForm form = new MainForm();
            FrmShowmsgReminder reminder = new FrmShowmsgReminder();
            reminder.IntFlag = 4;
            reminder.SonMainForm = form;
            form.frmshowmsgR = reminder;
            reminder.Show();
            Assert.Contains("个人激活", Get<Label>(reminder, "lblMsg").Text);
            // The reminder is expected 730 pixels right of and 480 pixels below the main form's
            // top-left corner.
            Assert.Equal(new Point(form.Location.X + 730, form.Location.Y + 480), reminder.Location);
            // The loop is capped at 100 ticks, so a fade that never reaches 0 cannot hang the
            // test; the assert then reports it.
            for (int i = 0; i < 100 && reminder.Opacity > 0; i++)
            {
                Click(reminder, "timer1_Tick");
            }
            Assert.Equal(0, reminder.Opacity);
            Click(form, "timer3_Tick");
            Assert.Null(form.frmshowmsgR);
            Assert.True(reminder.IsDisposed);
            form.Dispose();
        }
    }
}
