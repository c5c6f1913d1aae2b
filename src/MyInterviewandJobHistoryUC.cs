/*
 * Hosts a content panel that switches between a job-history page and an interview page, chosen by
 * two picture-box tabs whose images are slices cut from 304-pixel-wide button strips. Load shows
 * the first tab as selected, unpacks skill.ini into a local folder and creates the JobService
 * client. Selecting the second tab for the first time sends the locally stored publish times to
 * the service. When the async reply arrives, the handler updates T_BF_InterviewAchievement and
 * only then shows the interview page. The side label toggles a list of topic links, and each link
 * opens a local index.htm in a WebBrowser that replaces the current page; currentUC and
 * clickbutton carry this state between handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ZIPCS;
using System.IO;
using VELNOLIA.ServiceJob;
using System.Xml;
using VELNOLIA.UserControls.OthersUC;
namespace VELNOLIA
{
    public partial class MyInterviewandJobHistoryUC : UserControl
    {
        /// <summary>
        /// The page currently hosted in panel_infolist; the tab, link and completion handlers
        /// replace it with a new instance.
        /// </summary>
        private Control currentUC = new JobHistoryHeadUC();//注意：在进行窗体的必要初始化时，必须需将currentUC实例化 
        /// <summary>
        /// Tab currently selected, compared by reference. It starts as a detached Control so
        /// neither tab counts as selected until Load assigns picbutton1; hover and leave redraws
        /// are skipped for the selected tab.
        /// </summary>
        private Control clickbutton = new Control();
        public bool isOver = false;
        private LoadUC _LoadUC = null;
        /// <summary>
        /// Folder that skill.ini is unpacked into, and the root under which topic links look for
        /// their pages.
        /// </summary>
        private string interviewskill = Application.StartupPath + "\\Download\\Skillschoolanddoor";
        /// <summary>
        /// Created in Load; stays null if that construction throws. Contrast calls it and the
        /// completion handler is wired to it.
        /// </summary>
        private JobService client = null;
        //构造函数
        public MyInterviewandJobHistoryUC()
        {
            InitializeComponent();
            this.panel_infolist.Controls.Add(currentUC);
            currentUC.Dock = DockStyle.Fill;
        }

        private void panel_jobexplain_Paint(object sender, PaintEventArgs e)
        {
           
        }

        private void panel_xuanxiang_Paint(object sender, PaintEventArgs e)
        {
           
        }
        //转义SQL文本中的单引号
        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
            // becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        private void Contrast()
        {
            try
            {
                DataBaseConnection dbconn = new DataBaseConnection();
                DataTable dt = null;
                XmlDocument xmldoc = new XmlDocument();
                // Reads Field01 and the publish time from each row stored for the current user.
                string sqls = "select Field01,Field02 from dbo.T_BF_InterviewAchievement where Field04='" + SqlText(Program.UserID) + "'";
                //获得以前的面试宝典的发布时间
                dt = dbconn.GetDataTable(sqls);
                string[] times = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each entry is Field01, a bar, then the publish time reformatted to 14 digits
                    // (year through seconds). A row whose Field02 does not parse as a date throws
                    // here.
                    times[i] = dt.Rows[i][0].ToString() + "|" + DateTime.Parse(dt.Rows[i][1].ToString()).ToString("yyyyMMddHHmmss");
                }
                // Fire-and-forget: the result is handled in client_InterviewContrastCompleted, and
                // until then panel_infolist stays empty because the caller has already cleared it.
                client.InterviewContrastAsync(times,Program.UserID,Program.UserName,Program.UserPwd);
            }
            catch (Exception ex)
            {
                // Any failure here, whether from the query, date parsing or a null client, ends
                // with this message and no page shown.
                MessageBoxEx.Show("对比错误。");
            }
        }
        /// <summary>
        /// LinkLabel derives from Label, so in pnlInterview each link label first takes the Label
        /// font and white fore colour, then the LinkLabel branch overrides the font and link
        /// colour. lblHide is matched last, so its btnFont wins over the Label branch.
        /// </summary>
        public void _setControlFont()
        {
            foreach (Control item in panel_jobexplain.Controls)
            {
                if (item is KryptonLabel)
                    ((KryptonLabel)item).StateNormal.ShortText.Font = Program.lbltitleFont;
                
            }
            foreach (Control item in panel2.Controls)
            {
                if (item is Label)
                {
                    ((Label)item).Font = Program.msgFont;
                    ((Label)item).ForeColor = Color.Black;
                }
            }
            foreach (Control item in pnlInterview.Controls)
            {
                if (item is KryptonLabel)
                {
                    ((KryptonLabel)item).StateNormal.ShortText.Font = Program.lblShowpnlItemFont;
                }
                if (item is Label)
                {
                    ((Label)item).Font = Program.lblShowpnltitleFont;
                    ((Label)item).ForeColor = Color.White;
                }
                if (item is LinkLabel)
                {
                    ((LinkLabel)item).Font = Program.lblitemFont;
                    ((LinkLabel)item).LinkColor = Color.DimGray;
                }
                if (item.Name == "lblHide")
                {
                    ((Label)item).Font = Program.btnFont;
                    ((Label)item).ForeColor = Color.White;
                }
            }
        }
        #region MyInterviewandJobHistoryUC_Load
        //加载响应事件 
        private void MyInterviewandJobHistoryUC_Load(object sender, EventArgs e)
        {
            #region 添加加载过程
             // Drawing the image into a 304x31 rectangle at x=-202 scales the strip to 304 wide
             // and shifts it left. The 101x31 bitmap therefore shows the third slice (pixels 202
             // to 303), which the tab handlers use as the pressed look. Offsets -101 and 0 select
             // the middle and first slices.
             Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0039.png");
            Rectangle rectangle = new Rectangle(-202, 0, 304, 31);
            Bitmap bitmap = new Bitmap(101,31);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(image, rectangle);
            picbutton1.SizeMode = PictureBoxSizeMode.Normal;
            picbutton1.Image = bitmap;
            _setControlFont();
            // currentUC was already added by the constructor; clearing and re-adding leaves it as
            // the only child.
            this.panel_infolist.Controls.Clear();
            currentUC.Dock = DockStyle.Fill;
            this.panel_infolist.Controls.Add(currentUC);
            // Marks the first tab as selected, so its hover and leave handlers leave the pressed
            // image in place.
            clickbutton = picbutton1;
            klblTitle.Text = "面试与求职";
            #endregion 
            if (!Directory.Exists(interviewskill))
            {
                Directory.CreateDirectory(interviewskill);
            }
            ZIPCS.ZIPCs asr = new ZIPCS.ZIPCs();
            string inistr = Application.StartupPath + "\\skill.ini";
            // Unpacked on every load when the file exists, into the same folder as interviewskill.
            if (File.Exists(inistr))
            {
                asr.UnZIP(inistr, Application.StartupPath + "\\Download\\Skillschoolanddoor");
            }

            // If the client cannot be created, only a message is shown; a later Contrast then
            // fails inside its own try and reports an error.
            try
            {
                client = new JobService();
                client.InterviewContrastCompleted += new InterviewContrastCompletedEventHandler(client_InterviewContrastCompleted);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("网络或者服务异常，请重新请求。");
            }
       }
        private void client_InterviewContrastCompleted(object sender, InterviewContrastCompletedEventArgs e)
        {
            DataBaseConnection dbconn = new DataBaseConnection();
            DataTable dt = null;
            XmlDocument xmldoc = new XmlDocument();

            string xmlresult = "";
            try
            {
                // Reading Result rethrows any error from the async call, so a failed request ends
                // here with a message and no page is shown.
                xmlresult = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("获得对比结果失败。");
                return;
            }
            string ts = "";
            xmldoc.LoadXml(xmlresult);
            // Expects content/Interview, whose element children each carry PublishTime,
            // MessageTitle and Fieldname1 to Fieldname6; whitespace text nodes are skipped by the
            // name check.
            foreach (XmlNode item in xmldoc.SelectSingleNode("content").SelectSingleNode("Interview").ChildNodes)
            {
                if (item.Name != "#text")
                {
                    //根据发布时间对比删除 更新系统数据库表中的 ，因为更新的关系所以删除数据 
                    if (dbconn.deleteData("delete from dbo.T_BF_InterviewAchievement where Field02='" + SqlText(item.SelectSingleNode("PublishTime").InnerText) + "'"))
                    {
                        //加入最新的数据 方便本地更新
                        dbconn.AddnewData("insert into dbo.T_BF_InterviewAchievement(Field03,Field04,Field05,Field06,Field07,Field08,Field09,Field10,Field02) values('"
                            + SqlText(item.SelectSingleNode("MessageTitle").InnerText) + "','"
                            + SqlText(Program.UserID) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname1").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname2").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname3").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname4").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname5").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("Fieldname6").InnerText) + "','"
                            + SqlText(item.SelectSingleNode("PublishTime").InnerText) + "')"
                        );
                    }
                }
            }
            // TIME lists the publish times of entries to remove, comma-separated; an empty value
            // removes nothing.
            ts = xmldoc.SelectSingleNode("content").SelectSingleNode("TIME").InnerText;
            //根据发布时间对比被删除时间  删除系统数据库中的数据信息
            if (ts != "")
            {
                if (ts.Contains (","))
                {
                    // E.g. "a,b" deletes the rows for a and for b. A single value takes the else
                    // branch and deletes just that one time.
                    string[] times = ts.Split(new char[1] { ',' });
                    for (int i = 0; i < times.Length; i++)
                    {
                        dbconn.deleteData("delete from dbo.T_BF_InterviewAchievement where Field02='" + SqlText(times[i]) + "'");
                    }
                }
                else
                {
                    dbconn.deleteData("delete from dbo.T_BF_InterviewAchievement where Field02='" + SqlText(ts) + "'");
                }
            }
            // Set before the page is shown so later selections of the second tab skip the sync for
            // the rest of the run.
            Program.bolFlagMyInterview = true;
            currentUC = new InterviewHeadUC();
            currentUC.Dock = DockStyle.Fill;
            this.panel_infolist.Controls.Add(currentUC);
            // Redraws the first tab in its unselected slice; this works because clickbutton
            // already points to picbutton2.
            button1_MouseLeave(sender, e);
        }
        #endregion

        private void panel_infolist_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel border in this colour; the rectangle size comes from
            // panel_jobexplain, not from the panel being painted.
            Color BorderColor = Color.FromArgb(144, 170, 183);
            Pen p = new Pen(BorderColor, 1f);
            e.Graphics.DrawRectangle(p, 0, 0, panel_jobexplain.Width - 1, panel_jobexplain.Height - 1);
        }
        //超链接响应事件
        private void linkLabelInterview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Removes the current page without disposing it.
            this.panel_infolist.Controls.Clear();
            // The current page is replaced by a browser on the link's text. That text is used as a
            // folder name under Skill in the folder skill.ini was unpacked to, holding index.htm.
            currentUC = new WebBrowser();
            ((WebBrowser)currentUC).Navigate(interviewskill + "\\Skill\\" + ((LinkLabel)sender).Text + "\\index.htm");
            currentUC.Dock = DockStyle.Fill;
            this.panel_infolist.Controls.Add(currentUC);
        }
        //以图文的形式显示“面试宝典”的内容
        private void label5_Click(object sender, EventArgs e)
        {
            // Opening the panel refills the links from a fixed XML list each time; a second click
            // only hides it.
            if (!pnlInterview.Visible)
            {
                pnlInterview.Visible =true ;
                string xml = "<ServiceData><MessageData><c1>数据结构</c1><c2>软件技术基础</c2>" +
                    "<c3>计算机网络</c3><c4>操作系统</c4><c5>编译原理</c5><c6>数据库技术</c6>" +
                    "<c7>微机原理与接口技术</c7><c8>汇编语言程序设计</c8><c9>高级语言程序设计</c9>" +
                    "<c10>线性代数</c10><c11>微积分</c11><c12>概率论与数理统计</c12>" +
                    "<c13>大学英语</c13><c14>管理信息系统的开发基础与实务</c14><c15>软件工程</c15><c16>无</c16><c17>39</c17>" +
                    "<c18>操作系统原理</c18><c19>计算机网络技术</c19><c20>计算机原理</c20>" +
                    "<c21>C语言概论</c21><c22>C语言程序设计（1）</c22></MessageData></ServiceData>";
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(xml);
                int j = 11;
                int k = 6;
                foreach (XmlNode item in xmldoc.SelectSingleNode("ServiceData").SelectSingleNode("MessageData").ChildNodes)
                {
                    // The first ten topics are written into linkLabel11 to linkLabel20. j
                    // advances per topic, so the link labels fill in record order.
                    if (j <= 20)
                    {
                        foreach (Control Lab in this.pnlInterview.Controls)
                        {
                            // With j starting at 11, c1 goes to linkLabel11 and c10 to
                            // linkLabel20; c11 onward leaves j above 20 and is skipped.
                            if (Lab.Name == "linkLabel" + j)
                            {
                                Lab.Text = item.InnerText;
                            }
                        }
                       
                        j++;
                    }
                }
            }
            else
                pnlInterview.Visible = false;
        }

        private void label5_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the thin gold bar beside the vertical label while the mouse is over it.
            picInterview.Visible = true;
        }

        private void label5_MouseLeave(object sender, EventArgs e)
        {
            picInterview.Visible = false;
        }
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            // Always draws the pressed slice, even when this tab is already selected; the page
            // switch below happens only when the tab changes.
            Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0040.png");
            Rectangle rectangle = new Rectangle(-202, 0, 304, 31);
            Bitmap bitmap = new Bitmap(101, 31);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(image, rectangle);
            picbutton1.SizeMode = PictureBoxSizeMode.Normal;
            picbutton1.Image = bitmap;
            if (clickbutton != this.picbutton1 ) 
            {
                klblTitle.Text = "面试与求职";
                clickbutton = this.picbutton1;
                // Job-history pages are collected first and removed afterwards, because removing
                // them while enumerating Controls would change the collection being looped over.
                ArrayList al = new ArrayList();
                foreach (Control item in this.panel_infolist.Controls)
                {
                    if (item is JobHistoryHeadUC)
                    {
                        al.Add(item);
                    }
                }
                for (int i = 0; i < al.Count; i++)
                {
                    this.panel_infolist.Controls.Remove((JobHistoryHeadUC)al[i]);
                    ((JobHistoryHeadUC)al[i]).Dispose();
                }
                // Clears whatever else is left, such as an interview page or browser, without
                // disposing it.
                this.panel_infolist.Controls.Clear();

                currentUC = new JobHistoryHeadUC();
                currentUC.Dock = DockStyle.Fill;
                this.panel_infolist.Controls.Add(currentUC);
                // Called after clickbutton changes, so the second tab's leave handler passes its
                // check and redraws it unselected.
                picbutton2_MouseLeave(sender, e);
            }
        }
        private void button1_MouseHover(object sender, EventArgs e)
        {
            if (clickbutton != this.picbutton1)
            {
                // Middle slice of the strip, shown as the hover look only while this tab is not
                // selected.
                Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0041.png");
                Rectangle rectangle = new Rectangle(-101, 0, 304, 31);
                Bitmap bitmap = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(image, rectangle);
                picbutton1.SizeMode = PictureBoxSizeMode.Normal;
                picbutton1.Image = bitmap;
            }  
        }
        
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            if (clickbutton != this.picbutton1)
            {
                // First slice, the idle look; it is also called directly to reset this tab when
                // the other tab is picked.
                Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0042.png");
                Rectangle rectangle = new Rectangle(0, 0, 304, 31);
                Bitmap bitmap = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(image, rectangle);
                picbutton1.SizeMode = PictureBoxSizeMode.Normal;
                picbutton1.Image = bitmap;
            } 
        }
        //“我的宝典”选项卡按钮鼠标按下事件
        public void picbutton2_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed slice for the second tab; like the first tab, it is redrawn on every press.
            Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0043.png");
            Rectangle rectangle = new Rectangle(-202, 0, 304, 31);
            Bitmap bitmap = new Bitmap(101,31);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.DrawImage(image, rectangle);
            picbutton2.SizeMode = PictureBoxSizeMode.Normal;
            picbutton2.Image = bitmap;

            if (clickbutton != this.picbutton2)
            {
                clickbutton = this.picbutton2;
                klblTitle.Text = "我的宝典";
                ArrayList al = new ArrayList();
                foreach (Control item in this.panel_infolist.Controls)
                {
                    if (item is InterviewHeadUC)
                    {
                        al.Add(item);
                    }
                }
                for (int i = 0; i < al.Count; i++)
                {
                    this.panel_infolist.Controls.Remove((InterviewHeadUC)al[i]);
                    ((InterviewHeadUC)al[i]).Dispose();
                }
                this.panel_infolist.Controls.Clear();
                //检测是否从本地下载配置文件
                if (!Program.bolFlagMyInterview)
                    Contrast();
                else
                {
                    currentUC = new InterviewHeadUC();
                    currentUC.Dock = DockStyle.Fill;
                    this.panel_infolist.Controls.Add(currentUC);
                    button1_MouseLeave(sender, e);
                }
            }
        }
        //“我的宝典”选项卡按钮鼠标悬停事件
        private void picbutton2_MouseHover(object sender, EventArgs e)
        {
            if (clickbutton != this.picbutton2)
            {
                Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0044.png");
                Rectangle rectangle = new Rectangle(-101, 0, 304, 31);
                Bitmap bitmap = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(image, rectangle);
                picbutton2.SizeMode = PictureBoxSizeMode.Normal;
                picbutton2.Image = bitmap;
            }  
        }
        //“我的宝典”选项卡按鼠标离开事件
        private void picbutton2_MouseLeave(object sender, EventArgs e)
        {
            if (clickbutton != this.picbutton2)
            {
                Image image = Image.FromFile(System.Windows.Forms.Application.StartupPath + "/button/0045.png");
                Rectangle rectangle = new Rectangle(0, 0, 304, 31);
                Bitmap bitmap = new Bitmap(101, 31);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.Transparent);
                g.DrawImage(image, rectangle);
                picbutton2.SizeMode = PictureBoxSizeMode.Normal;
                picbutton2.Image = bitmap;
            }  
        }

        private void pnlInterview_Paint(object sender, PaintEventArgs e)
        {

        }

        //“面试宝典”隐藏事件响应函数
        private void lblHide_Click(object sender, EventArgs e)
        {
            // Hides the topic list; the link texts stay set until the next open refills them.
            pnlInterview.Visible = false;
        }
    }
}
