/*
 * Shows a small reminder window whose text is chosen by IntFlag and placed at a fixed offset from
 * the owning main form, then fades it out. IntFlag and SonMainForm must be set before the form
 * loads. timer1 counts ticks, and once the count passes the threshold it lowers Opacity step by
 * step down to zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELNOLIA.Forms.Entrance
{
    /// <summary>
    /// 登录后右下角的提醒小窗：显示数秒后渐隐，透明度为0时由主窗体的 timer3 关闭
    /// </summary>
    public partial class FrmShowmsgReminder : Form
    {
        public int IntFlag;                     //提醒类型：1首次登录 2账户正常 3最近无投递 4未激活 5未登录
        public MainForm SonMainForm;            //所属主窗体
        private int intTick = 0;                //已显示的计时次数

        public FrmShowmsgReminder()
        {
            InitializeComponent();
        }

        #region 加载
        private void FrmShowmsgReminder_Load(object sender, EventArgs e)
        {
            string[] arrMsg = { "欢迎使用招聘宝！点击“职位搜索”查找职位，点击“个人管理”完善您的简历。",
                "您的账户状态正常，最近投递人数最多的职位已显示在上方，祝您求职顺利！",
                "最近还没有职位投递记录，快去搜索适合您的职位吧！",
                "您的账户尚未激活，请点击“个人激活”，按邮件提示激活账户。",
                "您尚未登录，登录后才能收藏、关注和投递职位。" };
            // IntFlag is 1-based, so flag 3 picks arrMsg[2], the no-recent-applications message. A
            // value outside 1..5 throws IndexOutOfRangeException.
            lblMsg.Text = arrMsg[IntFlag - 1];
            //停在主窗体右下角，与拖动主窗体时的位置一致
            Location = new Point(SonMainForm.Location.X + 730, SonMainForm.Location.Y + 480);
        }
        #endregion

        #region 渐隐
        private void timer1_Tick(object sender, EventArgs e)
        {
            intTick++;
            //显示5秒后每次降低透明度；有模态对话框时窗体不可用（Mono 不关闭不可用的窗体），等它关掉再渐隐
            if (intTick > 50 && Enabled)
            {
                // At 0.05 per tick, a fully opaque window takes 20 fading ticks to reach 0.
                // Math.Max keeps Opacity from going below zero.
                Opacity = Math.Max(0, Opacity - 0.05);
            }
        }
        #endregion
    }
}
