/*
 * Handles several MainForm events that share the form's static state (`Program.State`, `intFlag`
 * and `currentUC`). The pre-login state callback does one of three things: it emails the user a
 * URL-encoded token, drops the form into tourist mode, or reports a server error. A timer closes
 * the reminder form once it has faded out. A link opens the new-teacher dialog, but only for
 * permitted student accounts. A picture click swaps the panel's user control for
 * `ApplyJobsHeadUC`. Four help handlers each read one URL from HelpOrService.xml and hand it to
 * xdg-open.
 */
#region 引用命名空间

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.ManageUC.MyApplyJobs;
using VELNOLIA.UserControls;
using VELNOLIA.UserControls.ManageUC;
using VELNOLIA.Forms;
#endregion


namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 给EA隐藏3W招聘会，提供有关招聘会信息
        /// </summary>
        public static string CivilMessage1 = "";
        public static string CivilMessage2 = "";
        public static XmlNode nodeSearchSet = null;
        /// <summary>
        /// 当前打开控件
        /// </summary>
        public static UserControl currentUC = null;
        /// <summary>
        /// 热门搜索集合
        /// </summary>
        public static List<string[]> lstHotSearch = new List<string[]>();
        /// <summary>
        /// Three static hot-job documents start as null; being static, they are shared by every
        /// MainForm instance.
        /// </summary>
        public static XmlDocument xmlhotjob1 = null;
        public static XmlDocument xmlhotjob2 = null;
        public static XmlDocument xmlhotjob3 = null;
        /// <summary>
        /// 是否可以点击访问用户
        /// 用来判断是否显示可以访问的用户，也用来判断获取
        /// </summary>
        public static int intFlag = 0;

        #region 老师找工作通知状态
        //老师找工作通知状态：登录前状态
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void stateclient_GetStateCompleted(object sender, GetStateCompletedEventArgs e)
        {
            // Starts empty so that a failed read of the result never reaches the branches below,
            // because the catch returns first.
            string strstate = "";
            try
            {
                // Reading Result on the completed-event arguments throws when the asynchronous
                // call failed or was cancelled, which lands in the catch.
                strstate = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("后台服务器出错，无法获取状态。谢谢！");
                return;
            }

            // Three outcomes: "UpdateWindows" sends a mail, "Unknow" (spelled as it stands)
            // switches to tourist mode, and any other value is treated as a service error.
            if (strstate == "UpdateWindows")
            {
                Cry cry = new Cry();
                // The token is encrypted "UserName|Email", then "|", then the encrypted 14-digit
                // timestamp (yyyyMMddHHmmss). Each part uses a different key.
                string strCode = cry.EnCrypto(Program.UserName + "|" + Program.Email, "CRYPTO_KEY_1");
                strCode = strCode + "|" + cry.EnCrypto(System.DateTime.Now.ToString("yyyyMMddHHmmss"), "CRYPTO_KEY_2");
                // URL-encoding lets the separator and ciphertext characters survive inside a link;
                // for example "|" becomes %7C.
                strCode = HttpUtility.UrlEncode(strCode);
                string strSender = "noreply@mail.example";
                string strSenderPwd = "MAIL_PASSWORD";
                string strSmtpHost = Properties.Settings.Default.SmtpHost;
                string strReceiver = Program.Email;
                string strSubject = "MAIL_SUBJECT";
                bool bolSent;
                // The body is nine concatenated pieces: the email goes in slot 1, the user name in
                // slot 3, and the same token in slots 5 and 7.
                string[] arrBody = new string[9];
                arrBody[0] = "MAIL_BODY_PART_1";
                arrBody[1] = Program.Email;
                arrBody[2] = "MAIL_BODY_PART_2";
                arrBody[3] = Program.UserName;
                arrBody[4] = "MAIL_BODY_PART_3";
                arrBody[5] = strCode;
                arrBody[6] = "MAIL_BODY_PART_4";
                arrBody[7] = strCode;
                arrBody[8] = "MAIL_BODY_PART_5";
                // Send_Email reports success as a bool, and that bool only selects which message
                // box the user sees.
                bolSent = ApplyforPosition.Send_Email(strSender, strSenderPwd, strSmtpHost, strReceiver, strSubject, string.Concat(arrBody));
                if (bolSent)
                {
                    MessageBoxEx.Show("MAIL_SENT_MESSAGE");
                }
                else
                {
                    MessageBoxEx.Show("MAIL_FAILED_MESSAGE");
                }
            }
            else if (strstate == "Unknow")//无效状态
            {
                MessageBoxEx.Show("请先登录在线简历Web");
                // Setting "Tourist" here is what makes llblNewTeacher_LinkClicked refuse with a
                // login prompt afterwards.
                Program.State = "Tourist";
                lblWelcomne.Text = " 欢迎大学生用户 " + Program.UserName;
                lblLogin.Visible = false;
                kryptonLabel1.Visible = false;
                lblRegister.Visible = false;
                kryptonLabel2.Text = "LABEL_TEXT";
                llblActivate.Visible = false;
            }
            else
            {
                MessageBoxEx.Show("在线服务出错，无法访问在线简历网站服务器。谢谢！");
                // The error is uploaded asynchronously with the current time as a string and the
                // user name; the result is not awaited here.
                client.UpLoadErrorAsync("MainForm：Load（报错信息）", "ERROR_MESSAGE", System.DateTime.Now.ToString(), Program.UserName, string.Empty);
            }
        }
        #endregion

        #region FrmShowmsgReminder
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer3_Tick(object sender, EventArgs e)
        {
            // timer3 polls the reminder form. Once its opacity reaches 0, the form is closed, the
            // reference is cleared so later ticks skip it, and the timer stops.
            if (frmshowmsgR != null)
            {
                if (frmshowmsgR.Opacity == 0)
                {
                    frmshowmsgR.Close();
                    frmshowmsgR = null;
                    timer3.Enabled = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// 点击新增用户
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void llblNewTeacher_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The checks run in order: tourist first, then the permission flag (0 means no
            // access), then state. Only "Student" opens the dialog; any other logged-in state does
            // nothing.
            if (Program.State == "Tourist")
            {
                MessageBoxEx.Show("请先登录！");
            }
            else if (intFlag == 0)
            {
                MessageBoxEx.Show("您的账号无此权限，如有需要，请沟通开通开放权限");
            }
            else
            {
                if (Program.State == "Student")
                {
                    Forms.OtherFrms.FrmNewTeacher frmnw = new Forms.OtherFrms.FrmNewTeacher();
                    frmnw.Owner = this;
                    frmnw.MainForm = this;
                    this.TopMost = true;
                    frmnw.TopMost = true;
                    // Both the main form and the dialog are made TopMost. ShowDialog blocks this
                    // handler until the dialog closes.
                    frmnw.ShowDialog();
                }
            }
        }

        #region 屏蔽Enter键
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }
        #endregion

        #region 公告更新
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void picPublic_Click(object sender, EventArgs e)
        {
            // Compares the full type name as a string, so clicking while the announcement control
            // is already shown leaves everything unchanged.
            if (currentUC.GetType().ToString() == "VELNOLIA.UserControls.ManageUC.MyApplyJobs.ApplyJobsHeadUC")//点击当前的公告控件
            {
                return;
            }
            else
            {
                //设置当前按钮
                intSmallBtn = 12;
                intBigBtn = 2;
                //背景小图片的设置
                Image image = Image.FromFile(Application.StartupPath + @"/Images/home_HOT.png");
                // The sprite strip is scaled to 282x19 and shifted left by 192. The 94-pixel
                // bitmap therefore shows the strip's pixels 192–281 (90 pixels) and leaves its
                // last 4 columns transparent from the Clear call.
                Rectangle rect = new Rectangle(-192, 0, 282, 19);//初始化区域范围用于填充图片

                Bitmap btnSmall = new Bitmap(94, 19);//初始化图片旧的位置和大小

                Graphics g = Graphics.FromImage(btnSmall);
                g.Clear(Color.Transparent);
                g.DrawImage(image, rect);
                picPublic.SizeMode = PictureBoxSizeMode.Normal;
                picPublic.Image = btnSmall;
                // Calls the other buttons' MouseLeave handlers directly to put them back into
                // their unselected look.
                picJob_MouseLeave(sender, e);
                picResume_MouseLeave(sender, e);
                picCollection_MouseLeave(sender, e);
                //去掉当前控件
                ArrayList listUC = new ArrayList();

                // Matches are gathered first and removed afterwards, because removing from
                // pnlUC.Controls inside this foreach would change the collection during
                // enumeration.
                foreach (Control cpanel in pnlUC.Controls)
                {
                    if (cpanel is ApplyJobsHeadUC)
                        listUC.Add(cpanel);
                }

                for (int i = 0; i < listUC.Count; i++)
                {
                    pnlUC.Controls.Remove((Control)listUC[i]);
                    ((Control)listUC[i]).Dispose();
                }

                // Clear removes any other remaining controls without disposing them, unlike the
                // ApplyJobsHeadUC instances above.
                pnlUC.Controls.Clear();
                picDes.Image = new Bitmap(Application.StartupPath + @"/Images/zwrbt_rb.png");
                currentUC = new ApplyJobsHeadUC();
                pnlUC.Controls.Add(currentUC);
                // The contact timer runs only when `Program.bolFlagAllPublic` is false.
                if ((Program.bolFlagAllPublic) == false)
                {
                    ((ApplyJobsHeadUC)currentUC).tmrCantact.Enabled = true;
                }
                // Docking after the control is added makes the new control fill pnlUC.
                currentUC.Dock = DockStyle.Fill;
            }
        }
        #endregion

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void llblThis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // The XML file is reloaded on every click. If the firstUrl node is missing,
            // SelectSingleNode returns null and reading InnerText throws.
            doc.Load(Application.StartupPath + "\\Xml\\HelpOrService.xml");
            // Mono 在 Linux 上不能直接打开网址，交给系统的 xdg-open
            System.Diagnostics.Process.Start("xdg-open", doc.SelectSingleNode("HelpOrService/firstUrl").InnerText);
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Xml\\HelpOrService.xml");
            // Same pattern as llblThis_LinkClicked, but reads the secondUrl node.
            System.Diagnostics.Process.Start("xdg-open", doc.SelectSingleNode("HelpOrService/secondUrl").InnerText);
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Xml\\HelpOrService.xml");
            // Same pattern, reading the thirdUrl node.
            System.Diagnostics.Process.Start("xdg-open", doc.SelectSingleNode("HelpOrService/thirdUrl").InnerText);
        }

        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pictureBox5_Click(object sender, EventArgs e)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Xml\\HelpOrService.xml");
            // Same pattern, reading the fourthUrl node.
            System.Diagnostics.Process.Start("xdg-open", doc.SelectSingleNode("HelpOrService/fourthUrl").InnerText);
        }
    }
}
