/*
 * Tests the main window's navigation by calling MainForm's own private click handlers and
 * inspecting the page panel and the tab buttons. Nav builds a fresh, shown MainForm with a chosen
 * login flag and its timer1 disabled. It invokes handlers by name with a null sender and empty
 * event args, reads designer fields, and sets Program's static fields. MainForm.intFlag and
 * MainForm.currentUC are static and outlive a window, so NewMainForm resets them before each test.
 * MessageCloser closes modal message boxes from a UI timer and keeps their texts, and every test
 * disposes its window in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELNOLIA.Forms.OtherFrms;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 导航：大按钮经 MainForm 自己的处理程序换出它下面的小按钮和第一页
    public class NavigationTests
    {
        [Fact]
        public void BigTabsShowTheirButtonsAndFirstPage()
        {
            MainForm form = Nav.NewMainForm(1);
            Nav.SetProgram("bolFlagCivil", true);
            try
            {
                Nav.Call(form, "picCivil_Click");
                // Assert.Single returns the panel's only control, so each switch must leave
                // exactly one page, of the expected type.
                Assert.IsType<Recruitment>(Assert.Single(Nav.PnlUC(form).Controls));
                Assert.True(Nav.Pic(form, "picCil").Visible && Nav.Pic(form, "picOthers").Visible);
                Assert.False(Nav.Pic(form, "picSearch").Visible || Nav.Pic(form, "picResume").Visible);

                Nav.Call(form, "picManage_Click");
                Assert.IsType<VELNOLIA.UserControls.ManageUC.ResumeUC.MyResumeUC>(Assert.Single(Nav.PnlUC(form).Controls));
                Assert.True(Nav.Pic(form, "picResume").Visible && Nav.Pic(form, "picCollection").Visible);
                Assert.False(Nav.Pic(form, "picCil").Visible);

                Nav.Call(form, "picPosition_Click");
                // The panel's page must be the very instance recorded in MainForm.currentUC.
                Assert.Same(MainForm.currentUC, Assert.IsType<PositionSearchUC>(Assert.Single(Nav.PnlUC(form).Controls)));
                Assert.True(Nav.Pic(form, "picSearch").Visible && Nav.Pic(form, "picHotWeb").Visible);
                Assert.False(Nav.Pic(form, "picCil").Visible);
            }
            finally
            {
                form.Dispose();
            }
        }

        // 我关注的职位显示在隐藏的搜索页旁时，职位搜索 换回搜索页
        [Fact]
        public void SearchTabBringsTheSearchPageBack()
        {
            MainForm form = Nav.NewMainForm(1);
            Nav.SetProgram("dtblMyjobAttention", new System.Data.DataTable());    //Program.Main 建的关注表（此处为空）
            try
            {
                Nav.Call(form, "picPosition_Click");
                ((PositionSearchUC)MainForm.currentUC).picHanghead2_Click(null, EventArgs.Empty);
                Nav.Call(form, "picSearch_Click");
                // The panel may hold several pages here, so the check is that exactly one is
                // visible and that it is the search page.
                Assert.IsType<PositionSearchUC>(Assert.Single(Nav.PnlUC(form).Controls.Cast<Control>(), c => c.Visible));
            }
            finally
            {
                form.Dispose();
            }
        }

        // 未登录时公务员栏目不打开：提示先登录，页面与按钮不变
        [Fact]
        public void CivilTabAsksGuestsToLogInFirst()
        {
            MainForm form = Nav.NewMainForm(0);
            try
            {
                Nav.Call(form, "picPosition_Click");
                // Created before the click so the modal login prompt is closed by the timer and
                // its text recorded.
                using (Nav.MessageCloser closer = new Nav.MessageCloser())
                {
                    Nav.Call(form, "picCivil_Click");
                    // Exactly one message box, asking the user to log in first.
                    Assert.Equal(new[] { "请先登录后再进行此项操作！" }, closer.Texts);
                }
                // The search page opened earlier is still the only page, and the civil sub-buttons
                // stay hidden.
                Assert.IsType<PositionSearchUC>(Assert.Single(Nav.PnlUC(form).Controls));
                Assert.False(Nav.Pic(form, "picCil").Visible);
            }
            finally
            {
                form.Dispose();
            }
        }
    }

    // 导航与公务员测试共用：建主窗口、调私有处理程序、读控件、关消息框
    internal static class Nav
    {
        /// <summary>
        /// Includes static members, so SetProgram and GetProgram can reach Program's static fields
        /// with a null target.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        // 主窗口（停掉 timer1，免得检查更新后弹出登录框）；intFlag 1 为已登录
        public static MainForm NewMainForm(int intFlag)
        {
            MainForm.intFlag = intFlag;
            // Both are static, so values left by an earlier window or test would otherwise carry
            // over.
            MainForm.currentUC = null;
            MainForm form = new MainForm();
            ((Timer)typeof(MainForm).GetField("timer1", Any).GetValue(form)).Enabled = false;
            form.Show();
            return form;
        }

        public static void Call(object target, string method, params object[] args)
        {
            // With no arguments the handler gets (null, EventArgs.Empty), the shape of a click
            // handler; lookup is by name only.
            target.GetType().GetMethod(method, Any).Invoke(target, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        public static Panel PnlUC(MainForm form)
        {
            return (Panel)typeof(MainForm).GetField("pnlUC", Any).GetValue(form);
        }

        public static PictureBox Pic(MainForm form, string name)
        {
            return (PictureBox)typeof(MainForm).GetField(name, Any).GetValue(form);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void SetProgram(string name, object value)
        {
            typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField(name, Any).SetValue(null, value);
        }

        public static object GetProgram(string name)
        {
            return typeof(MainForm).Assembly.GetType("VELNOLIA.Program").GetField(name, Any).GetValue(null);
        }

        // 在 UI 线程上每 100 ms 关掉打开着的消息框并记下其内容
        public sealed class MessageCloser : IDisposable
        {
            /// <summary>
            /// Texts of closed message boxes, in the order they were closed.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            private readonly Timer timer = new Timer();

            public MessageCloser()
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // Snapshot first, because Close removes the form from Application.OpenForms
                    // during the loop.
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (frm is MessageBoxExs)
                        {
                            // Read before Close, while the label still holds the text.
                            Texts.Add(Field<Label>(frm, "lblMsg").Text);
                            frm.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer; Texts stays readable afterwards.
                timer.Dispose();
            }
        }
    }
}
