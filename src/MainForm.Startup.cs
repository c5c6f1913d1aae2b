/*
 * Creates the JobService client, attaches its asynchronous completion events to handlers in this
 * class, and builds the form. Each handler reads its result, updates local tables through
 * DataBaseConnection where needed, and may swap the view in pnlUC. The heartbeat handler turns
 * status strings into a forced restart, a switch to the logged-out view, or closing the form. When
 * a sync finishes, its handler sets a Program flag (bolFlagCivil, bolFlagMyPosition or
 * bolFlagMyCollection) and, in two cases, sets the shared static currentUC to a new view.
 */
using System;
using System.Web;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Xml;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
namespace VELNOLIA
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        public int intCivilFlag = 0;
        /// <summary>
        /// picPublic_Click sets intBigBtn to 2 and intSmallBtn to 12 to record the selected nav
        /// button.
        /// </summary>
        public int intBigBtn = 1;
        public int intSmallBtn = 1;
        /// <summary>
        /// The reminder window currently open. timer3_Tick closes it and sets this back to null
        /// once its opacity reaches zero.
        /// </summary>
        public Forms.Entrance.FrmShowmsgReminder frmshowmsgR = null;
        public bool isOver = false;
        /// <summary>
        /// Stays null if the JobService constructor throws. Calls made through it in the error
        /// paths below sit inside their own try blocks.
        /// </summary>
        private JobService client = null;
        private Color colorHeadRbtn = Color.BlueViolet;
        private Color colorHeadLbl = Color.BlueViolet;
        private Color colorBodyBtn = Color.BlueViolet;
        private bool isMouseDown = false;
        private bool blnIsresumeOk = false;
        /// <summary>
        /// The heartbeat sets this to true on "用户名不存在" and to false after a login from another
        /// location.
        /// </summary>
        private bool bolActivateFlag = false;

        #region 初始化图片、数据
        public MainForm()
        {
            // If creating the service or attaching a handler throws, a message is shown and
            // construction goes on. A failure in the JobService constructor leaves client null
            // with no handlers attached.
            try
            {
                client = new JobService();
                client.ResumeContrastCompleted += new ResumeContrastCompletedEventHandler(client_ResumeContrastCompleted);
                client.CityCivilContrastCompleted += new CityCivilContrastCompletedEventHandler(client_CityCivilContrastCompleted);
                client.ProvinceCivilContrastCompleted += new ProvinceCivilContrastCompletedEventHandler(client_ProvinceCivilContrastCompleted);
                client.JobHistoryContrastCompleted += new JobHistoryContrastCompletedEventHandler(client_JobHistoryContrastCompleted);
                client.HeartbeatCompleted += new HeartbeatCompletedEventHandler(client_HeartbeatCompleted);
                client.GetTopThreeCompleted += new GetTopThreeCompletedEventHandler(client_GetTopThreeCompleted);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("网络异常，请稍后重试！");
            }
            // InitializeComponent runs outside the try, so the controls are built even when
            // network setup failed.
            InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer draws through an off-screen
            // buffer to reduce flicker. UpdateStyles applies the changed style bits.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);  //设置双缓冲
            this.UpdateStyles();
        }
        #endregion

        /// <summary>
        /// Shows the service's recommendation text in the kryptonLabel2 banner. The literal text
        /// "null" means there is nothing to recommend, and the banner then shows a plain welcome
        /// instead.
        /// </summary>
        private void client_GetTopThreeCompleted(object sender, GetTopThreeCompletedEventArgs e)
        {
            string js = "";
            try
            {
                // Reading Result rethrows any error from the asynchronous call. In that case a
                // message is shown and the banner keeps its current text.
                js = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("未获取到推荐信息！");
                return;
            }
            if (js != "null")
            {
                this.kryptonLabel2.Text = "欢迎您访问河北远航公共招聘系统，今日推荐：\n" + js+"  祝您好运！";                 
            }
            else 
            {
                this.kryptonLabel2.Text = "欢迎您访问河北远航公共招聘系统，欢迎您的浏览！";                
            }
           
        }
        /// <summary>
        /// Turns the heartbeat status string into an action. A failed call is ignored without any
        /// message, and a string that matches no case changes nothing.
        /// </summary>
        private void client_HeartbeatCompleted(object sender, HeartbeatCompletedEventArgs e)
        {
            string result = "";
            try
            {
                result = e.Result;
            }
            catch (Exception)
            {
                return;
            }
            switch (result)
            {
                case "没有":
                    break;
                case "该用户不允许登录":
                    // tmrSendMessage is stopped before the blocking message box, so its ticks do
                    // not run while the account is being forced offline.
                    tmrSendMessage.Enabled = false;
                    DialogResult p = MessageBoxEx.Show(MessageBoxButtons.OK, "用户名已被停用，您将被迫下线!", "下线提醒", MessageBoxIcon.Error);
                    if (p == DialogResult.OK)
                    {
                        // The application restarts only when the box returns OK.
                        System.Windows.Forms.Application.Restart();
                    }
                    break;
                // Login from another location: the form drops to the logged-out state, switches
                // view through picPosition_Click, hides the login, register and activate links,
                // and shows a reminder window.
                case "该号码他处登录":
                    tmrSendMessage.Enabled = false;
                    MessageBoxEx.Show("账户在异地登录");
                    Program.State = "未登录";
                    EventArgs e1=new EventArgs();
                    picPosition_Click(sender, e1);
                    this.lblWelcomne.Text = "欢迎您 " + Program.UserName;
                    this.lblLogin.Visible = false;
                    this.kryptonLabel1.Visible=false;
                    this.lblRegister.Visible = false;
                    this.kryptonLabel2.Text = "用户登录";
                    this.llblActivate.Visible = false;
                    // Any reminder already open is closed first, so only one instance exists at a
                    // time.
                    if (frmshowmsgR != null)
                    {
                        frmshowmsgR.Close();
                        frmshowmsgR = null;
                    }
                    frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                    frmshowmsgR.IntFlag = 1;
                    frmshowmsgR.SonMainForm = this;
                    frmshowmsgR.TopMost = true;
                    frmshowmsgR.Show();
                    // Enabling timer3 lets timer3_Tick close the new reminder once it has faded to
                    // zero opacity.
                    timer3.Enabled = true;
                    bolActivateFlag = false;
                    break;
                case "用户名不存在":
                    bolActivateFlag = true;
                    break;
                case "网络中断":
                    tmrSendMessage.Enabled = false;
                    DialogResult o = MessageBoxEx.Show(MessageBoxButtons.OK, "网络异常，即将关闭系统", "网络异常提醒", MessageBoxIcon.Asterisk);
                    if (o == DialogResult.OK)
                    {
                        // The form closes only when the box returns OK. Otherwise the heartbeat
                        // timer stays stopped and the form remains open.
                        this.Close();
                    }
                    break;
            }
        }
        #region 人才城市协议数据库更新
        //人才城市协议数据更新
        void client_CityCivilContrastCompleted(object sender, CityCivilContrastCompletedEventArgs e)
        {
            // Syncs the city protocol table from the service XML, then opens the Recruitment view.
            DataBaseConnection bound = new DataBaseConnection();
            XmlDocument xmldoc = new XmlDocument();
            string str = "";
            try
            {
                // A failed call shows a message and returns before anything is changed, leaving
                // bolFlagCivil unset.
                str = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("数据库连接失败！");
                return;
            }
            // Invalid XML, or a missing BwInfo, Tags, Rs or field node, throws out of the handler.
            // Rows updated before that point stay changed.
            xmldoc.LoadXml(str);
            XmlNode root = xmldoc.SelectSingleNode("BwInfo");
            XmlNode root2 = root.SelectSingleNode("Tags");
            //更新人才城市协议表数据
            bound.UpdateData("insert into tb_jbxx_personCivil(id) select CVL_SRVC_PSTN_ID from j_civl_srvc_pstn_pbctn where CVL_SRVC_PSTN_ID not in (select id from tb_jbxx_personCivil)");//本地公告还没有协议行的先补上，下面才能按 id 更新
            string sql = null;
            // Updates run only when Tags has at least one child. An empty Tags skips every Rs
            // record. The insert above ensures each id has a row, so UPDATE ... WHERE id=? can
            // find it.
            if (root2.ChildNodes.Count > 0)
                foreach (XmlNode xn in root.SelectSingleNode("Rs").ChildNodes)
                {
                    sql =
                        "UPDATE tb_jbxx_personCivil SET civilName=? , usercod=? , customAssign=? , customCommission=? , customTime=? , civilArea=? WHERE id=?";
                    // Values bind positionally to the ? marks, so id must come last to match WHERE
                    // id=?.
                    bound.UpdateData(sql,
                        xn.SelectSingleNode("civilName").InnerText,
                        xn.SelectSingleNode("usercod").InnerText,
                        xn.SelectSingleNode("customAssign").InnerText,
                        xn.SelectSingleNode("customCommission").InnerText,
                        xn.SelectSingleNode("customTime").InnerText,
                        xn.SelectSingleNode("civilArea").InnerText,
                        xn.SelectSingleNode("id").InnerText);
                }
            // Set after all updates succeed, before the view is built, so a failure while building
            // the view still leaves the data marked as synced.
            Program.bolFlagCivil = true;
            try
            {
                currentUC = new Recruitment(1);
                pnlUC.Controls.Add(currentUC);
                currentUC.Dock = DockStyle.Fill;
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！"); try
                {
                    client.UpLoadErrorAsync("城市人才协议", exc.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                { } 
            }
        }
        //省人才协议数据更新
        void client_ProvinceCivilContrastCompleted(object sender, ProvinceCivilContrastCompletedEventArgs e)
        {
            // Works like the city handler against tb_jbxx_provinceCivil, but it does not add
            // missing id rows first, so an id with no local row is not updated. It sets no flag
            // and changes no view.
            DataBaseConnection bound = new DataBaseConnection();
            XmlDocument xmldoc = new XmlDocument();
            string str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("数据库连接失败！");
                return;
            }
            xmldoc.LoadXml(str);
            XmlNode root = xmldoc.SelectSingleNode("BwInfo");
            XmlNode root2 = root.SelectSingleNode("Tags");
            //更新省人才协议表数据
            string sql = null;
            // As in the city handler, an empty Tags skips all updates.
            if (root2.ChildNodes.Count > 0)
                foreach (XmlNode xn in root.SelectSingleNode("Rs").ChildNodes)
                {
                    sql = "UPDATE tb_jbxx_provinceCivil SET usercod=? , proCoordinate=? , proCollateCode=? , collateCode=? , contractStart=? , contractEnd=? WHERE id=?";
                    bound.UpdateData(sql,
                    xn.SelectSingleNode("usercod").InnerText,
                    xn.SelectSingleNode("proCoordinate").InnerText,
                    xn.SelectSingleNode("proCollateCode").InnerText,
                    xn.SelectSingleNode("collateCode").InnerText,
                    xn.SelectSingleNode("contractStart").InnerText,
                    xn.SelectSingleNode("contractEnd").InnerText,
                    xn.SelectSingleNode("id").InnerText);
                }
        }
        #endregion
        #region 工作经历和收藏职位数据库更新
        /// <summary>
        /// Under BwInfo/Rs, each child not named "id" is a work-history record, and the child named
        /// "id" holds the ids to delete. Records are replaced by id, deletions follow, and then the
        /// interview and job history view opens.
        /// </summary>
        void client_JobHistoryContrastCompleted(object sender, JobHistoryContrastCompletedEventArgs e)
        {
            DataBaseConnection bound = new DataBaseConnection();
            DataTable dttable = null;
            XmlDocument xmldoc = new XmlDocument();
            string str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！");
                return;
            }
            string delete = "";
            xmldoc.LoadXml(str);
            foreach (XmlNode xn in xmldoc.SelectSingleNode("BwInfo").SelectSingleNode("Rs").ChildNodes)
            {
                if (xn.Name != "id")
                {
                    // Replace by id: the insert runs only when deleteData reports success, which
                    // keeps a single local row per id.
                    if (bound.deleteData("delete from TB_JBXXR_WORK_HISTORY where id=?", xn.SelectSingleNode("id").InnerText))
                    {
                        // The insert has no column list, so the 13 values must follow the table's
                        // column order. The second value is always the current Program.UserID, not
                        // a value from the XML.
                        bound.AddnewData("insert into TB_JBXXR_WORK_HISTORY values(?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            xn.SelectSingleNode("id").InnerText,
                            Program.UserID,
                            xn.SelectSingleNode("USERCOD").InnerText,
                            xn.SelectSingleNode("UNITCOD").InnerText,
                            xn.SelectSingleNode("JOBNAM").InnerText,
                            xn.SelectSingleNode("POSTNAM").InnerText,
                            xn.SelectSingleNode("STARTTIM").InnerText,
                            xn.SelectSingleNode("ENDTIM").InnerText,
                            xn.SelectSingleNode("REMARK").InnerText,
                            xn.SelectSingleNode("EFFICNT").InnerText,
                            xn.SelectSingleNode("CRTRID").InnerText,
                            xn.SelectSingleNode("CRTRNM").InnerText,
                            xn.SelectSingleNode("CRATTM").InnerText);
                    }
                }
            }
            // Deletions run after the inserts, so an id that is both sent as a record and listed
            // here ends up deleted. For example, "4,9" deletes ids 4 and 9, and "4" goes through
            // the single-id branch.
            delete = xmldoc.SelectSingleNode("BwInfo").SelectSingleNode("Rs").SelectSingleNode("id").InnerText;
            if (delete != "")
            {
                if (delete.Contains(","))
                {
                    string[] ss = delete.Split(',');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        bound.deleteData("delete from TB_JBXXR_WORK_HISTORY where id=?", ss[i]);
                    }

                }
                else
                {
                    bound.deleteData("delete from TB_JBXXR_WORK_HISTORY where id=?", delete);
                }
            }
            // Set only after every insert and delete has completed without an exception.
            Program.bolFlagMyPosition = true;
            try
            {
                currentUC = new MyInterviewandJobHistoryUC();
                pnlUC.Controls.Add(currentUC);
                currentUC.Dock = DockStyle.Fill;
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show("网络异常，请稍后重试！"); try
                {
                    client.UpLoadErrorAsync("我的应聘", exc.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                { } 
            }
        }
        /// <summary>
        /// Mirrors the job-history sync for TB_JBXXR_JOB_FAVORITES, reading RECRUITMENT_POSITION
        /// where the history reads JOBNAM. It sets bolFlagMyCollection and opens no view.
        /// </summary>
        void client_JobFavoritesContrastCompleted(object sender, JobFavoritesContrastCompletedEventArgs e)
        {
            DataBaseConnection bound = new DataBaseConnection();
            DataTable dttable = null;
            XmlDocument xmldoc = new XmlDocument();
            string str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                // A failed call shows a message and returns before anything changes, leaving
                // bolFlagMyCollection unset.
                MessageBoxEx.Show("数据库连接失败！");
                return;
            }
            string delete = "";
            xmldoc.LoadXml(str);
            foreach (XmlNode xn in xmldoc.SelectSingleNode("BwInfo").SelectSingleNode("Rs").ChildNodes)
            {
                if (xn.Name != "id")
                {
                    if (bound.deleteData("delete from TB_JBXXR_JOB_FAVORITES where id=?", xn.SelectSingleNode("id").InnerText))
                    {
                        // Positional insert of 13 values, with Program.UserID second, in the
                        // table's own column order.
                        bound.AddnewData("insert into TB_JBXXR_JOB_FAVORITES values(?,?,?,?,?,?,?,?,?,?,?,?,?)",
                            xn.SelectSingleNode("id").InnerText,
                            Program.UserID,
                            xn.SelectSingleNode("USERCOD").InnerText,
                            xn.SelectSingleNode("UNITCOD").InnerText,
                            xn.SelectSingleNode("RECRUITMENT_POSITION").InnerText,
                            xn.SelectSingleNode("POSTNAM").InnerText,
                            xn.SelectSingleNode("STARTTIM").InnerText,
                            xn.SelectSingleNode("ENDTIM").InnerText,
                            xn.SelectSingleNode("REMARK").InnerText,
                            xn.SelectSingleNode("EFFICNT").InnerText,
                            xn.SelectSingleNode("CRTRID").InnerText,
                            xn.SelectSingleNode("CRTRNM").InnerText,
                            xn.SelectSingleNode("CRATTM").InnerText);
                    }
                }
            }
            // The comma-separated ids in the "id" node are deleted after the inserts, in the same
            // way as the work history.
            delete = xmldoc.SelectSingleNode("BwInfo").SelectSingleNode("Rs").SelectSingleNode("id").InnerText;
            if (delete != "")
            {
                if (delete.Contains(","))
                {
                    string[] ss = delete.Split(',');
                    for (int i = 0; i < ss.Length; i++)
                    {
                        bound.deleteData("delete from TB_JBXXR_JOB_FAVORITES where id=?", ss[i]);
                    }

                }
                else
                {
                    bound.deleteData("delete from TB_JBXXR_JOB_FAVORITES where id=?", delete);
                }
            }
            Program.bolFlagMyCollection = true;
        }
        #endregion
    }
}
