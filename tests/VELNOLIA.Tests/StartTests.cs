/*
 * Drives MainForm by reflection: shows it, runs the private timer1 tick handler directly, then
 * reads the pnlUC and timer2 fields to check the result.
 */
using System.Reflection;
using System.Windows.Forms;
using VELNOLIA.UserControls.SearchUC;
using Xunit;

namespace VELNOLIA.Tests
{
    // 启动：主窗口由程序自己的代码创建，timer1 检查更新后把首页职位搜索放进 pnlUC
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsHomeSearchPage()
        {
            MainForm form = new MainForm();
            form.Show();
            // The handler gets null sender and event args.
            typeof(MainForm).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            Panel pnlUC = (Panel)typeof(MainForm).GetField("pnlUC", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
            // Checks the control at the end of the panel's collection.
            Assert.IsType<PositionSearchUC>(pnlUC.Controls[pnlUC.Controls.Count - 1]);
            Timer timer2 = (Timer)typeof(MainForm).GetField("timer2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.True(timer2.Enabled);
            // Turns timer2 off before the form is disposed.
            timer2.Enabled = false;
            form.Dispose();
        }
    }
}
