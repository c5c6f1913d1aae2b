/*
 * Keeps the local job database and the main window in step with a remote job service around login
 * and logout. The public-list completion handler rebuilds rows of tbPublicList from the returned
 * XML, removes the IDs the service lists for deletion, and only then sets Program.bolFlagPublic.
 * The Contrast methods read the current user's local rows and send them, encoded as ID*timestamp
 * strings, to the service asynchronously. The login, re-login and register links share one
 * sequence: show the Login dialog, reset the views, clear every Program sync flag, start the
 * syncs, then fill in the welcome area and show one reminder pop-up. State is shared through
 * static Program fields (user, credentials, flags, tables) and the form's intFlag, client,
 * frmshowmsgR and timer3.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Xml;
using VELNOLIA.UserControls.SearchUC;
using VELNOLIA.Forms.Entrance;
using VELNOLIA.Forms.OtherFrms;


using VELNOLIA.ServiceJob;

namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal built by
        /// concatenation. For example, it's becomes it''s. Null passes through as null, and string
        /// concatenation then turns it into an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles the end of the public-list comparison call. Each child of JobSvr/PublicJobList
        /// other than a Warn node is replaced by a delete followed by an insert. After that, the
        /// IDs in DeleteIDString are removed.
        /// </summary>
        private void clientPublicList_PublicPartContrastCompleted(object sender, PublicPartContrastCompletedEventArgs e)
        {
            DataBaseConnection obsql = new DataBaseConnection();
            DataTable dtblHistory = null;
                
            XmlDocument xmldoc = new XmlDocument();
            string strResult = "";
            try
            {
                // Reading Result on generated async event args raises the call's own error, so
                // this catch covers a failed or cancelled request before any XML is touched.
                strResult = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("同步公共收藏列表失败，请重新登录！");
                return;
            }
            string strSourceID = "";
            // LoadXml throws on an empty or malformed result. The handler then reports the failure
            // and stops, so the flag stays unset.
            try
            {
                xmldoc.LoadXml(strResult);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("同步公共收藏列表失败，请重新登录！");
                return;
            }
            // The result must have a JobSvr root with a PublicJobList child. If either is absent,
            // SelectSingleNode returns null and this line throws outside both try blocks, so the
            // flag is never set.
            foreach (XmlNode xmlnode in xmldoc.SelectSingleNode("JobSvr").SelectSingleNode("PublicJobList").ChildNodes)
            {
                // Warn children carry no job record and are skipped. Every other child must hold
                // ID, PublishStartDate, PublishEndDate, RecruitmentNumber, Experience,
                // EducationBackground and PublishUpdateDate elements, or InnerText is read from
                // null.
                if (xmlnode.Name != "Warn")
                {
                    // The insert runs only when deleteData returns true, so the existing row with
                    // this ID is removed before its replacement goes in, and the same ID is not
                    // stored twice.
                    if (obsql.deleteData("delete tbPublicList where ID='" + EscapeSql(xmlnode.SelectSingleNode("ID").InnerText) + "'"))
                    {
                        // DateTime.Parse uses the current culture, and a start date that does not
                        // parse throws here. The parsed start minus one day fills OldStartDate,
                        // OldEndDate and OldUpdateDate. For example, a start at 08:30 on one day
                        // is stored as 08:30 on the previous day, formatted yyyy-MM-dd HH:mm:ss.
                        DateTime dt = DateTime.Parse(xmlnode.SelectSingleNode("PublishStartDate").InnerText);
                        // Each published value and its Old counterpart for RecruitmentNumber,
                        // Experience and EducationBackground are written from the same element, so
                        // each pair starts out equal. All three Old dates come from the start
                        // date, and IsShow is stored as 0.
                        obsql.AddnewData("insert into tbPublicList(ID,PublishStartDate,OldStartDate,PublishEndDate,OldEndDate,RecruitmentNumber,OldRecruitmentNumber,"
                                        + "Experience,OldExperience,EducationBackground,OldEducationBackground,PublishUpdateDate,OldUpdateDate,IsShow) values('"
                                        + EscapeSql(xmlnode.SelectSingleNode("ID").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("PublishStartDate").InnerText) + "','"
                                        + dt.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("PublishEndDate").InnerText) + "','"
                                        + dt.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("RecruitmentNumber").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("RecruitmentNumber").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("Experience").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("Experience").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("EducationBackground").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("EducationBackground").InnerText) + "','"
                                        + EscapeSql(xmlnode.SelectSingleNode("PublishUpdateDate").InnerText) + "','"
                                        + dt.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "','" 
                                        + 0 + "')"
                                        );


                    }
                }
            }
            // DeleteIDString lists IDs to drop from the local table, separated by commas, and an
            // empty string means nothing to drop. For example, "12,15" issues two deletes, one for
            // 12 and one for 15.
            strSourceID = xmldoc.SelectSingleNode("JobSvr").SelectSingleNode("DeleteIDString").InnerText;
            if (strSourceID != "")
            {
                if (strSourceID.Contains(","))
                {
                    string[] strArryDelete = strSourceID.Split(',');
                    for (int i = 0; i < strArryDelete.Length; i++)
                    {
                        // An empty segment, such as the one a trailing comma leaves, issues a
                        // delete for ID='' and matches nothing with a non-empty ID.
                        obsql.deleteData("delete tbPublicList where ID='" + EscapeSql(strArryDelete[i]) + "'");
                    }
                }
                else
                {
                    obsql.deleteData("delete tbPublicList where ID='" + EscapeSql(strSourceID) + "'");
                }
            }

            // Set only after every insert and delete has been issued. The login handlers read it
            // after clearing it, and it decides whether ContrastPublicList runs.
            Program.bolFlagPublic = true;
        }
        
        //更新我的收藏
        private void ContrastMyCollection()
        {
            // Builds the two inputs for the favorites comparison and starts the request
            // asynchronously, with the result going to client_JobFavoritesContrastCompleted. A
            // database error or an unparsable date anywhere before the call lands in the catch,
            // and then no request is sent.
            try
            {
                DataBaseConnection obsql = new DataBaseConnection();
                DataTable dtblHistory = null;

                XmlDocument xmldoc = new XmlDocument();
                string strResult = "";
                string strDeleteID = "";
                // Columns are read by position: column 0 is the ID and column 1 is a timestamp
                // that DateTime.Parse must accept.
                string strTemp = "select * from tbMyjobAttention where UserID='" + EscapeSql(Program.UserID) + "'";
                dtblHistory = obsql.GetDataTable(strTemp);
                string[] arryID = new string[dtblHistory.Rows.Count];
                for (int i = 0; i < dtblHistory.Rows.Count; i++)
                {
                    // Each entry is the ID, an asterisk and the normalised timestamp. For example,
                    // ID 42 becomes "42*" followed by yyyy-MM-dd HH:mm:ss, which fixes the date
                    // format the service receives whatever the stored format is.
                    arryID[i] = dtblHistory.Rows[i][0].ToString() + "*" +DateTime.Parse( dtblHistory.Rows[i][1].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                }
                string strUnCollecedID = "";
                // Local rows with CollectionState=0 are sent separately as one comma-joined string
                // of their first-column values.
                strTemp = "select * from tbjobLocal  where UserID='" + EscapeSql(Program.UserID) + "' and CollectionState=0";
                dtblHistory = obsql.GetDataTable(strTemp);
                for (int i = 0; i < dtblHistory.Rows.Count; i++)
                {
                    strUnCollecedID = strUnCollecedID + dtblHistory.Rows[i][0].ToString() + ",";
                }
                if (strUnCollecedID != "")
                {
                    // For example, rows 7 and 9 build "7,9," and trimming gives "7,9". With no
                    // rows the string stays empty.
                    strUnCollecedID = strUnCollecedID.TrimEnd(',');
                }
                // A new JobService is made for each call. The handler is attached before the async
                // call starts, so the completion event has a subscriber when it fires.
                JobService client = new JobService();
                client.JobFavoritesContrastCompleted += new JobFavoritesContrastCompletedEventHandler(client_JobFavoritesContrastCompleted);
                client.JobFavoritesContrastAsync(arryID, strUnCollecedID, Program.UserID, Program.UserName, Program.UserPwd);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("“我的收藏”数据同步失败！");
            }
        }
        //更新投递历史
        private void ContrastJobHistory()
        {
            // Uses the same ID*timestamp encoding as the favorites sync, built from tbSendHistory.
            // The request goes through the form's shared client field, so its result reaches
            // whatever handler that field has for JobHistoryContrastCompleted.
            try
            {
                DataBaseConnection obsql = new DataBaseConnection();
                DataTable dtblHistory = null;

                XmlDocument xmldoc = new XmlDocument();
                string strResult = "";
                string strDeleteID = "";
                string strTemp = "select * from tbSendHistory where UserID='" + EscapeSql(Program.UserID) + "'";
                dtblHistory = obsql.GetDataTable(strTemp);
                string[] arryID = new string[dtblHistory.Rows.Count];
                for (int i = 0; i < dtblHistory.Rows.Count; i++)
                {
                    arryID[i] = dtblHistory.Rows[i][0].ToString() + "*" + DateTime.Parse(dtblHistory.Rows[i][1].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                }
                client.JobHistoryContrastAsync(arryID, Program.UserID, Program.UserName, Program.UserPwd);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("“投递历史”数据同步失败！");
            }
        }
        //登录
        private void lblReLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            {
                // Logs out only after OK. Cancel leaves the session, the views and the flags
                // untouched.
                DialogResult dr;
                dr = MessageBoxEx.Show(MessageBoxButtons.OKCancel, "确定退出该登录账户, 重新登录?", "退出登录", MessageBoxIcon.Question, true);
                if (dr == DialogResult.OK)
                {
                    // intFlag 0 marks the form as logged out; llblSet_LinkClicked refuses to open
                    // settings while it is 0. tmrSendMessage is stopped here and enabled again
                    // only after a successful login.
                    intFlag = 0;
                    tmrSendMessage.Enabled = false;
                    Program.UserID = "";
                    Program.UserName = "";
                    lblWelcomne.Text = "您还未登录!";
                    lblLogin.Visible = true;
                    kryptonLabel1.Visible = true;
                    lblRegister.Visible = true;
                    kryptonLabel2.Text = "简历状态无";
                    llblActivate.Visible = false;
                    // picPosition_Click is invoked directly. Then only the first visible panel in
                    // pnlUC that is a MyJobAttentionUC or SearhHistoryUC gets picHanghead1_Click,
                    // because the loop breaks at that first match.
                    picPosition_Click(sender, e);
                    foreach (Control control in pnlUC.Controls)
                    {
                        if (control.Visible)
                        {
                            if (control is MyJobAttentionUC)
                            {
                                ((MyJobAttentionUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                            if (control is SearhHistoryUC)
                            {
                                ((SearhHistoryUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                        }
                    }
                    // Empties the shared favorites and search-history tables so the previous
                    // user's rows are gone before the login dialog opens.
                    Program.dtblMyjobAttention.Clear();
                    Program.dtblSearchhistoryConditions.Clear();
                    // Only DialogResult.OK counts as a login. Any other result leaves intFlag at
                    // 0, leaves UserID empty and shows reminder type 5.
                    Login flogin = new Login();
                    flogin.ShowDialog();
                    if (flogin.DialogResult == DialogResult.OK)
                    {
                        tmrSendMessage.Enabled = true;
                        try
                        {
                            // intFlag is set to 1 before the views are refreshed, so code reached
                            // from picPosition_Click sees a logged-in form.
                            intFlag = 1;
                            picPosition_Click(sender, e);
                            foreach (Control control in pnlUC.Controls)
                            {
                                if (control.Visible)
                                {
                                    if (control is MyJobAttentionUC)
                                    {
                                        ((MyJobAttentionUC)control).picHanghead1_Click(sender, e);
                                        break;
                                    }
                                    if (control is SearhHistoryUC)
                                    {
                                        ((SearhHistoryUC)control).picHanghead1_Click(sender, e);
                                        break;
                                    }
                                }
                            }
                            Program.dtblMyjobAttention.Clear();
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show("选择参数错误，您可以选择其它参数进行重新搜索或点击历史搜索中相应条目再次搜索。");
                        }
                        // Clearing these flags makes every per-user sync below run again for the
                        // new account, the public list (the user's own posts) included.
                        Program.bolFlagPublic = Program.bolFlagAllPublic = false;
                        Program.bolFlagMySearch = false;
                        Program.bolFlagMyCollection = false;
                        Program.bolFlagMyPosition = false;
                        Program.bolFlagMyInterview = false;
                        Program.bolFlagMyResume = false;
                        Program.bolFlagCivil = false;
                        // Each check passes because the flags were just cleared, so the resume,
                        // search-settings, favorites and public-list syncs all start, in that
                        // order, before the welcome text is set.
                        if (!Program.bolFlagMyResume)
                        {
                            ContrastResume();
                        }
                        if (!Program.bolFlagMySearch)
                        {
                            ContrastSearchSet();
                        }
                        if (!Program.bolFlagMyCollection)
                        {
                            ContrastMyCollection();
                        }
                        if (!Program.bolFlagPublic)
                        {
                            ContrastPublicList();
                        }
                        
                        try
                        {
                            lblWelcomne.Text = "欢迎您," + Program.UserName;
                            lblLogin.Visible = false;
                            kryptonLabel1.Visible = false;
                            lblRegister.Visible = false;
                            // Only the state "正常" gets the top-three text and reminder types 1 to
                            // 3. Any other state value is handled as a not-activated account.
                            if (Program.State == "正常")
                            {
                                // GetTopThree is a blocking call. The string "null" means no job
                                // was applied for lately; any other value names the jobs with the
                                // most applicants.
                                string strResult = client.GetTopThree(Program.UserID, Program.UserName, Program.UserPwd);
                                // blnIsresumeOk records whether GetTopThree named any jobs. Later
                                // it chooses between reminder type 2 and type 3.
                                if (strResult != "null")
                                {
                                    kryptonLabel2.Text = "最近：" + strResult + " 投递人数最多！";
                                    blnIsresumeOk = true;
                                }
                                else
                                {
                                    kryptonLabel2.Text = "最近没有职位投递人数最多！";
                                    blnIsresumeOk = false;
                                }
                                llblActivate.Visible = false;
                                // The reminder pop-up type depends on the login path. Type 1 is a
                                // first login, type 2 an active account with recent applications,
                                // type 3 an active account without any, type 4 an inactive
                                // account and type 5 a cancelled login. Any earlier pop-up is
                                // closed first, so only one exists at a time.
                                if (Program.IsfirstLogin == "是")
                                {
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
                                    timer3.Enabled = true;
                                }
                                else
                                {
                                    if (blnIsresumeOk)
                                    {
                                        // When intRecommand is 1, FrmRecommended is shown modally
                                        // first, so the reminder appears only after that form
                                        // closes.
                                        if (Program.intRecommand == 1)
                                        {
                                            FrmRecommended FrmRecommended = new FrmRecommended();
                                            FrmRecommended.ShowDialog();
                                        }
                                        if (frmshowmsgR != null)
                                        {
                                            frmshowmsgR.Close();
                                            frmshowmsgR = null;
                                        }
                                        frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                                        frmshowmsgR.IntFlag = 2;
                                        frmshowmsgR.SonMainForm = this;
                                        frmshowmsgR.TopMost = true;
                                        frmshowmsgR.Show();
                                        timer3.Enabled = true;
                                    }
                                    else
                                    {
                                        if (frmshowmsgR != null)
                                        {
                                            frmshowmsgR.Close();
                                            frmshowmsgR = null;
                                        }
                                        frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                                        frmshowmsgR.IntFlag = 3;
                                        frmshowmsgR.SonMainForm = this;
                                        frmshowmsgR.TopMost = true;
                                        frmshowmsgR.Show();
                                        timer3.Enabled = true;
                                    }
                                }
                                // Both shared tables are cleared again after the syncs start, and
                                // the same table objects are then handed to the panels.
                                Program.dtblMyjobAttention.Clear();
                                Program.dtblSearchhistoryConditions.Clear();
                                // The first SearhHistoryUC in pnlUC receives the table, and it
                                // redraws its list only if it is visible. Either way the loop
                                // stops at that first one.
                                foreach (Control control in pnlUC.Controls)
                                {
                                    if (control is SearhHistoryUC)
                                    {
                                        if (control.Visible)
                                        {

                                            ((SearhHistoryUC)control).DtblNewsearchConditions = Program.dtblSearchhistoryConditions;//relogin the update the searchhistory

                                            ((SearhHistoryUC)control)._showSearchHistoryList();//relogin the update the searchhistory
                                            break;
                                        }
                                        ((SearhHistoryUC)control).DtblNewsearchConditions = Program.dtblSearchhistoryConditions;//relogin the update the searchhistory

                                        break;
                                    }
                                }

                                // The same applies to the first MyJobAttentionUC: it always
                                // receives the table, but showJobattentionInfor and _setRollbar
                                // run only when it is visible.
                                foreach (Control control in pnlUC.Controls)
                                {
                                    if (control is MyJobAttentionUC)
                                    {
                                        if (control.Visible)
                                        {
                                            ((MyJobAttentionUC)control).dtblUCjobattention = Program.dtblMyjobAttention;//更新“我的收藏界面”
                                            ((MyJobAttentionUC)control).showJobattentionInfor();//更新“我的收藏界面”
                                            ((MyJobAttentionUC)control)._setRollbar();
                                            break;
                                        }
                                        ((MyJobAttentionUC)control).dtblUCjobattention = Program.dtblMyjobAttention;//更新“我的收藏界面”
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A not-activated account gets the activate link and reminder type
                                // 4. GetTopThree is not called for it.
                                kryptonLabel2.Text = "简历未激活";
                                llblActivate.Visible = true;
                                if (frmshowmsgR != null)
                                {
                                    frmshowmsgR.Close();
                                    frmshowmsgR = null;
                                }
                                frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                                frmshowmsgR.IntFlag = 4;
                                frmshowmsgR.SonMainForm = this;
                                frmshowmsgR.TopMost = true;
                                frmshowmsgR.Show();
                                timer3.Enabled = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the welcome section shows a message. It also sends
                            // ex.Message, the local time and the user's credentials to the service
                            // through UpLoadErrorAsync on the shared client.
                            MessageBoxEx.Show("用户登录信息操作有误！");
                            client.UpLoadErrorAsync("Log,SoftName:UserLogin", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                        }
                    }
                    else
                    {
                        // A cancelled login still shows a reminder (type 5) after closing any
                        // earlier one, and the form stays logged out.
                        if (frmshowmsgR != null)
                        {
                            frmshowmsgR.Close();
                            frmshowmsgR = null;
                        }
                        frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                        frmshowmsgR.IntFlag = 5;
                        frmshowmsgR.SonMainForm = this;
                        frmshowmsgR.TopMost = true;
                        frmshowmsgR.Show();
                        timer3.Enabled = true;
                    }
                }
            }
        }

        private void llblSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Settings open only when logged in (intFlag not 0) and when the state is not "未激活".
            // The dialog is modal.
            if (intFlag == 0)
            {
                MessageBoxEx.Show("请先登录后再进行此项操作！");
            }
            else
            {
                if (Program.State == "未激活")
                {
                    MessageBoxEx.Show("您的账号未激活，无法进行本项操作！请先激活！");
                    return;
                }
                FrmUserSetting FrmSetup = new FrmUserSetting();
                FrmSetup.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the same post-dialog sequence as lblReLogin_LinkClicked, but without the logout
        /// confirmation and reset, so it expects the form to be logged out.
        /// </summary>
        private void lblLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Login flogin = new Login();
            flogin.ShowDialog();
            if (flogin.DialogResult == DialogResult.OK)
            {
                tmrSendMessage.Enabled = true;
                try
                {
                    intFlag = 1;
                    picPosition_Click(sender, e);
                    foreach (Control control in pnlUC.Controls)
                    {
                        if (control.Visible)
                        {
                            if (control is MyJobAttentionUC)
                            {
                                ((MyJobAttentionUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                            if (control is SearhHistoryUC)
                            {
                                ((SearhHistoryUC)control).picHanghead1_Click(sender, e);
                                break;
                            }
                        }
                    }
                    Program.dtblMyjobAttention.Clear();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("登录上应用系统失败，请联系管理人员！");
                }
                // 清除同步标志，新账户的各项同步都重新进行（同重新登录）
                Program.bolFlagPublic = Program.bolFlagAllPublic = Program.bolFlagMySearch = Program.bolFlagMyCollection = Program.bolFlagMyPosition = Program.bolFlagMyInterview = Program.bolFlagMyResume = Program.bolFlagCivil = false;
                // The flags were cleared on the line above, so all four syncs start here as they
                // do after a re-login.
                if (!Program.bolFlagMyResume)
                {
                    ContrastResume();
                }
                if (!Program.bolFlagMySearch)
                {
                    ContrastSearchSet();
                }
                if (!Program.bolFlagMyCollection)
                {
                    ContrastMyCollection();
                }
                if (!Program.bolFlagPublic)
                {
                    ContrastPublicList();
                }
                try
                {
                    lblWelcomne.Text = "欢迎您," + Program.UserName;
                    lblLogin.Visible = false;
                    kryptonLabel1.Visible = false;
                    lblRegister.Visible = false;
                    if (Program.State == "正常")
                    {
                        // GetTopThree is synchronous, so the window does not respond until the
                        // service answers.
                        string strResult = client.GetTopThree(Program.UserID, Program.UserName, Program.UserPwd);
                        if (strResult != "null")
                        {
                            kryptonLabel2.Text = "最近：" + strResult + " 投递人数最多！";
                            blnIsresumeOk = true;
                        }
                        else
                        {
                            kryptonLabel2.Text = "最近没有职位投递人数最多！";
                            blnIsresumeOk = false;
                        }
                        llblActivate.Visible = false;
                        // Chooses the reminder in the same way as the re-login path: type 1 for a
                        // first login, 2 or 3 by blnIsresumeOk, and 4 for an account that is not
                        // "正常". Any open reminder is closed first, so only one exists at a time.
                        if (Program.IsfirstLogin == "是")
                        {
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
                            timer3.Enabled = true;
                        }
                        else
                        {
                            if (blnIsresumeOk)
                            {
                                if (Program.intRecommand == 1)
                                {
                                    FrmRecommended FrmRecommended = new FrmRecommended();
                                    FrmRecommended.ShowDialog();
                                }
                                if (frmshowmsgR != null)
                                {
                                    frmshowmsgR.Close();
                                    frmshowmsgR = null;
                                }
                                frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                                frmshowmsgR.IntFlag = 2;
                                frmshowmsgR.SonMainForm = this;
                                frmshowmsgR.TopMost = true;
                                frmshowmsgR.Show();
                                timer3.Enabled = true;
                            }
                            else
                            {
                                if (frmshowmsgR != null)
                                {
                                    frmshowmsgR.Close();
                                    frmshowmsgR = null;
                                }
                                frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                                frmshowmsgR.IntFlag = 3;
                                frmshowmsgR.SonMainForm = this;
                                frmshowmsgR.TopMost = true;
                                frmshowmsgR.Show();
                                timer3.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        kryptonLabel2.Text = "简历未激活";
                        llblActivate.Visible = true;
                        if (frmshowmsgR != null)
                        {
                            frmshowmsgR.Close();
                            frmshowmsgR = null;
                        }
                        frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                        frmshowmsgR.IntFlag = 4;
                        frmshowmsgR.SonMainForm = this;
                        frmshowmsgR.TopMost = true;
                        frmshowmsgR.Show();
                        timer3.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show("用户登录信息操作有误！");
                    client.UpLoadErrorAsync("Log,SoftName:UserLogin", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
            }
            else
            {
                // The dialog was not confirmed, so reminder type 5 replaces any earlier pop-up and
                // timer3 starts as it does for the other types.
                if (frmshowmsgR != null)
                {
                    frmshowmsgR.Close();
                    frmshowmsgR = null;
                }
                frmshowmsgR = new Forms.Entrance.FrmShowmsgReminder();
                frmshowmsgR.IntFlag = 5;
                frmshowmsgR.SonMainForm = this;
                frmshowmsgR.TopMost = true;
                frmshowmsgR.Show();
                timer3.Enabled = true;
            }
        }

        /// <summary>
        /// A confirmed registration leads straight into the login flow, passing on the same sender
        /// and event args.
        /// </summary>
        public void lblRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Register frmRegister = new Register();
            frmRegister.ShowDialog();
            if (frmRegister.DialogResult == DialogResult.OK)
            {
                lblLogin_LinkClicked(sender, e);
            }
        }

        /// <summary>
        /// Starts an asynchronous state query for the current credentials and routes the result to
        /// stateclient_GetStateCompleted.
        /// </summary>
        public void llblActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                JobService client = new JobService();
                try
                {
                    client.GetStateAsync(Program.UserName, Program.UserPwd);
                    client.GetStateCompleted += new GetStateCompletedEventHandler(stateclient_GetStateCompleted);
                }
                catch (System.Exception ex)
                {
                    // A failure while starting the query is reported through the same client. The
                    // outer catch shows a message if creating the client, or that report, throws.
                    client.UpLoadErrorAsync("Log,SoftName:ActiveUser", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("远程连接操作失败，请重试！");
            }
        } 
    }
}
