/*
 * Drives the main window's page switching and its startup sequence. Three click handlers each tear
 * down the user control hosted in pnlUC and mount a new one as currentUC, redrawing their own
 * button and calling the other buttons' MouseLeave handlers. At startup timer1 checks the client
 * version with the service and, only when the reply is "UpToDate", enables timer2. timer2 shows
 * the login dialog; a successful login starts the tmrSendMessage heartbeat and runs the Contrast
 * methods chosen by Program flags. Those methods read local tables, build "id,yyyy-MM-dd" arrays
 * and send them to the job service through the shared client field or a fresh JobService.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Web.Services.Protocols;
using System.Collections;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
namespace VELNOLIA
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //我的求职历史
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void picJob_Click(object sender, EventArgs e)
        {
            // The page is rebuilt only when another control is showing. The check compares the
            // full type name string, so renaming or moving MyInterviewandJobHistoryUC to another
            // namespace would make every click rebuild the page.
            if (currentUC.GetType().ToString() != "VELNOLIA.MyInterviewandJobHistoryUC")
            {
                intSmallBtn = 6;
                intBigBtn = 2;
                // The 282x19 image is drawn at x = -192 into a 94x19 bitmap. Only its columns 192
                // to 281 land in view, filling x 0 to 89, and the last 4 pixels stay transparent
                // from the Clear call.
                Image img = Image.FromFile(Application.StartupPath + "/Images/人才招聘.png");
                Rectangle rec = new Rectangle(-192, 0, 282, 19);
                Bitmap bit = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(bit);
                g.Clear(Color.Transparent);
                g.DrawImage(img, rec);
                this.picJob.SizeMode = PictureBoxSizeMode.Normal;
                this.picJob.Image = bit;
                // The three sibling buttons are passed through their MouseLeave handlers, with
                // this click's sender and args, so they redraw in their resting look.
                this.picCollection_MouseLeave(sender, e);
                this.picResume_MouseLeave(sender, e);
                this.picPublic_MouseLeave(sender, e);
                // Matching controls are gathered into a separate list before removal, because
                // removing from pnlUC.Controls inside the foreach would change the collection
                // while it is being enumerated.
                ArrayList panels = new ArrayList();
                foreach (Control con in this.pnlUC.Controls)
                {
                    if (con is MyInterviewandJobHistoryUC)
                    {
                        panels.Add(con);
                    }
                }
                for (int i = 0; i < panels.Count; i++)
                {
                    this.pnlUC.Controls.Remove((MyInterviewandJobHistoryUC)panels[i]);
                    ((MyInterviewandJobHistoryUC)panels[i]).Dispose();
                }
                
                // Clear takes out any control of another type still in the panel. Those controls
                // are removed but, unlike the ones above, not disposed here.
                this.pnlUC.Controls.Clear();
                this.picDes.Image = new Bitmap(Application.StartupPath + "/Images/我的求职历史.png");


                // While Program.bolFlagMyPosition is false, ContrastJobHistory is called and no
                // control is added in this method. The page is created here only when the flag is
                // true.
                if (!Program.bolFlagMyPosition)
                {
                    ContrastJobHistory();
                }

                else
                {
                    // The new control replaces currentUC, so the type-name guard at the top skips
                    // the next click on this button.
                    currentUC = new MyInterviewandJobHistoryUC();
                    this.pnlUC.Controls.Add(currentUC);
                    currentUC.Dock = DockStyle.Fill;
                }
            }
        }

        //选择应聘公告信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void picOthers_Click(object sender, EventArgs e)
        {

            // This handler is guarded by intCivilFlag rather than by currentUC's type. It runs
            // only while that field holds a value other than 5, and it sets the field to 5 further
            // down.
            if (intCivilFlag!=5)
            {
                intSmallBtn = 11;
                intBigBtn = 3;
                Image img = Image.FromFile(Application.StartupPath + "/Images/公务员职位.png");
                Rectangle rec = new Rectangle(-192, 0, 282, 19);
                Bitmap bit = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(bit);
                g.Clear(Color.Transparent);
                g.DrawImage(img, rec);
                this.picOthers.SizeMode = PictureBoxSizeMode.Normal;
                this.picOthers.Image = bit;
                picCil_MouseLeave(sender, e);
                picIns_MouseLeave(sender, e);
                picOffice_MouseLeave(sender, e);
                picEdu_MouseLeave(sender, e);
                // intCivilFlag is set before the panel is rebuilt. A repeat click then does
                // nothing until some other code changes the field away from 5.
                intCivilFlag = 5;
                ArrayList panels = new ArrayList();
                foreach (Control con in this.pnlUC.Controls)
                {
                    if (con is Recruitment)
                    {
                        panels.Add(con);
                    }
                }
                for (int i = 0; i < panels.Count; i++)
                {
                    this.pnlUC.Controls.Remove((Recruitment)panels[i]);
                    ((Recruitment)panels[i]).Dispose();
                }
                
                this.pnlUC.Controls.Clear();
                this.picDes.Image = new Bitmap(Application.StartupPath + "/Images/应聘公告.png");
                // The Recruitment control is built with 5, the same value this handler stores in
                // intCivilFlag.
                currentUC = new Recruitment(5);
                this.pnlUC.Controls.Add(currentUC);
                currentUC.Dock = DockStyle.Fill;
            }
        }


        //我的收藏
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void picCollection_Click(object sender, EventArgs e)
        {
            // The type-name guard works as in picJob_Click, here against MyFavoritesUC.
            if (currentUC.GetType().ToString() != "VELNOLIA.MyFavoritesUC")
            {
                intSmallBtn = 5;
                intBigBtn = 2;

                // The same 94x19 crop as picJob_Click is applied to this button's own image.
                Image img = Image.FromFile(Application.StartupPath + "/Images/我的收藏.png");
                Rectangle rec = new Rectangle(-192, 0, 282, 19);
                Bitmap bit = new Bitmap(94, 19);
                Graphics g = Graphics.FromImage(bit);
                g.Clear(Color.Transparent);
                g.DrawImage(img, rec);
                this.picCollection.SizeMode = PictureBoxSizeMode.Normal;
                this.picCollection.Image = bit;
                this.picJob_MouseLeave(sender, e);
                this.picResume_MouseLeave(sender, e);
                this.picPublic_MouseLeave(sender, e);
                ArrayList panels = new ArrayList();
                foreach (Control con in this.pnlUC.Controls)
                {
                    if (con is MyFavoritesUC)
                    {
                        panels.Add(con);
                    }
                }
                for (int i = 0; i < panels.Count; i++)
                {
                    this.pnlUC.Controls.Remove((MyFavoritesUC)panels[i]);
                    ((MyFavoritesUC)panels[i]).Dispose();
                }
                
                // The same image file used for the button crop is loaded again, unscaled, for
                // picDes.
                this.pnlUC.Controls.Clear();
                this.picDes.Image = new Bitmap(Application.StartupPath + "/Images/我的收藏.png");
                currentUC = new MyFavoritesUC();
                this.pnlUC.Controls.Add(currentUC);
                currentUC.Dock = DockStyle.Fill;
            }
        }

        //心跳检测是否最新版
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off on its first tick, so the version check runs once per
            // enable and not on every interval.
            timer1.Enabled = false;
            bool bDown = false;
            bool bUpdate = false;
            try
            {
                // The position-search control is mounted before the version check. It is already
                // on screen when the check closes the form or fails.
                currentUC = new VELNOLIA.UserControls.SearchUC.PositionSearchUC();
                pnlUC.Controls.Add(currentUC);
                currentUC.Dock = DockStyle.Fill;
                // Both version arguments are the same fixed literal. The reply decides the branch:
                // "NeedUpdate" downloads, "UpToDate" continues, and any other string closes the
                // form.
                string appResult =
                    client.CheckNeedUp("1.0.0.0", "1.0.0.0");
                if (appResult == "NeedUpdate")
                {
                    MessageBoxEx.Show("系统需要更新，请稍候！");
                    byte[] bytes = null;
                    // The service returns the new executable as a byte array for the given file
                    // name and version.
                    bytes = client.AutoUpgrade("MainForm.exe", "1.0.0.0");
                    // A null payload is treated as a failed download. The user is told and the
                    // form closes without writing any file.
                    if (bytes == null)
                    {
                        MessageBoxEx.Show("服务器忙，更新失败！");
                        this.Close();
                    }
                    else
                    {
                        // Any earlier temporary file is deleted first. OpenOrCreate would
                        // otherwise keep the old file's bytes past the end of a shorter new
                        // payload.
                        if (File.Exists(Application.StartupPath + "\\MainFormTemp.exe"))
                        {
                            File.Delete(Application.StartupPath + "\\MainFormTemp.exe");
                        }
                        // The stream is closed before UpGrade.exe starts, so the written bytes are
                        // flushed to MainFormTemp.exe before the helper process can open it.
                        FileStream s = new FileStream(Application.StartupPath + "\\MainFormTemp.exe", FileMode.OpenOrCreate, FileAccess.ReadWrite);

                        s.Write(bytes, 0, bytes.Length);
                        s.Close();
                        // The helper is started and this form closes. The helper starts without
                        // arguments, so it can only find the temporary file by its fixed name in
                        // the startup folder.
                        Process.Start(Application.StartupPath + "\\UpGrade.exe");
                        this.Close();
                    }
                }
                else if (appResult == "UpToDate")
                {
                    // Only an up-to-date reply enables timer2, so the login prompt follows a
                    // successful version check alone.
                    timer2.Enabled = true;
                }
                else
                {
                    // An unexpected reply string is shown as a fault and the form closes.
                    MessageBoxEx.Show("系统故障，请稍候重试！");
                    this.Close();

                }
            }
            catch (Exception ex)
            {

                // A thrown exception shows a message and leaves the form open. timer2 is never
                // enabled on this path, so no login prompt appears.
                MessageBoxEx.Show("与服务器连接失败");


            }
        }

        //跳出首页登录界面
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Like timer1, this timer stops itself, so the login sequence runs once per enable.
            timer2.Enabled = false;
            // The dialog is shown only while intFlag is 0. intFlag becomes 1 after a successful
            // login.
            if (intFlag == 0)
            {
                VELNOLIA.Forms.Entrance.Login frmLogin = new VELNOLIA.Forms.Entrance.Login();
                this.Activate();
                // The dialog is modal. The rest of this tick waits until the user closes it.
                System.Windows.Forms.DialogResult r = frmLogin.ShowDialog();
                if (r == DialogResult.OK)
                {
                    // intFlag is set to 1 and the heartbeat timer is enabled before the Contrast
                    // calls. The heartbeat still starts if one of them later fails.
                    intFlag = 1;
                    tmrSendMessage.Enabled = true;
                    // The shared table is emptied so data from any earlier session is not carried
                    // into this one.
                    Program.dtblMyjobAttention.Clear();
                    // Each Contrast method runs only while its Program flag is false. The methods
                    // catch their own exceptions, so one failing does not stop the next.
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
                        // The welcome text is set and the login, register and neighbouring labels
                        // are hidden. This happens before the State test, so both the "正常" branch
                        // and the other branch show the logged-in layout.
                        lblWelcomne.Text = "欢迎您：" + Program.UserName;
                        lblLogin.Visible = false;
                        kryptonLabel1.Visible = false;
                        lblRegister.Visible = false;
                        // Only an account whose Program.State equals "正常" reaches the GetTopThree
                        // call. Any other state shows the activation prompt and reminder 4.
                        if (Program.State == "正常")
                        {
                            // This is a synchronous service call. If it throws, the catch below
                            // runs and frmLogin.Close is skipped.
                            string strTemp = client.GetTopThree(Program.UserID, Program.UserName, Program.UserPwd);
                            // The service signals "no data" with the literal string "null", not a
                            // null reference. That reply sets blnIsresumeOk to false, which later
                            // picks reminder 3 instead of 2.
                            if (strTemp != "null")
                            {
                                kryptonLabel2.Text = "最近：" + strTemp + " 投递人数最多！";


                                blnIsresumeOk = true;
                            }
                            else
                            {
                                kryptonLabel2.Text = "最近没有职位投递人数最多！";
                                blnIsresumeOk = false;
                            }
                            this.llblActivate.Visible = false;


                            // Reminder kinds are chosen as follows: first login gives 1; otherwise
                            // a true blnIsresumeOk gives 2 and a false one gives 3; an unactivated
                            // account gives 4; a cancelled login gives 5.
                            if (Program.IsfirstLogin == "是")
                            {
                                // Any open reminder is closed and released before a new one is
                                // made, so at most one FrmShowmsgReminder is held in frmshowmsgR.
                                // The same pattern repeats in every branch below.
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
                                    // When Program.intRecommand is 1, the recommendation dialog is
                                    // shown modally. Reminder 2 is shown only after the user
                                    // closes it.
                                    if (Program.intRecommand == 1)
                                    {
                                        Forms.Entrance.FrmRecommended frmRecom =
     new Forms.Entrance.FrmRecommended();
                                        frmRecom.ShowDialog();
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
                            // For any state other than "正常", the activation link is shown instead
                            // of the top-three text.
                            this.kryptonLabel2.Text = "你的账户还没有激活,请激活！";
                            this.llblActivate.Visible = true;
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
                        // The login form is closed only when the try block finishes.
                        frmLogin.Close();
                    }
                    catch (Exception ex)
                    {
                        // The failure is shown and also reported through the async error upload.
                        // The upload's tag reads "MainFormtimer1.Tick" although the handler is
                        // timer2.
                        MessageBoxEx.Show("数据服务器连接失败。。。。。");
                        client.UpLoadErrorAsync("MainFormtimer1.Tick", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);

                    }

                }
                else
                {
                    // A cancelled or failed login leaves intFlag at 0 and shows reminder 5. The
                    // heartbeat is not started.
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


        //定时向服务器发送心跳，告知客户端的登录状态
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tmrSendMessage_Tick(object sender, EventArgs e)
        {
            // A UserID of "-1" stops the timer, so no heartbeat is sent for that id.
            if (Program.UserID == "-1")
            {
                tmrSendMessage.Enabled = false;
                return;
            }
            try
            {
                if (Program.State == "正常")
                {
                    // This flag is only ever set to true here. If the state is not "正常", it keeps
                    // whatever value it already had.
                    bolActivateFlag = true;
                }
                // The heartbeat is sent asynchronously with the current credentials and
                // Program.strMessage. Errors reported later by the async call do not reach the
                // catch below.
                client.HeartbeatAsync(bolActivateFlag, true,
             Program.UserName, Program.UserPwd, Program.strMessage);

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("连接数据库失败....");
            }

        }

        //我的求职信息和我的关注对比
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ContrastResume()
        {
            try
            {
                // Every query below goes through this one connection object.
                DataBaseConnection DBC = new DataBaseConnection();
                
                string TroubleSqltable;
                DataTable table=null;
                XmlDocument Xmldoc = new XmlDocument();
                // Each focus record of the user gives one "id,date" entry in jobList. Its id is
                // also appended to jobstrList, which feeds the IN clauses below.
                TroubleSqltable = "select bsns_id ,ptcp_dt from j_job_focus_record where usr_id=" + Program.UserID;//取出j_job_focus_record表的企业id
                table = DBC.GetDataTable(TroubleSqltable); 
                string[] jobList = new string[table.Rows.Count];//职位
                string jobstrList="";
                string[] ZwmsgList = null;
                string[] ZwxzList = null;
                string[] ZwlyList = null;
                string[] ZwxsList = null;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // The date column is parsed and reformatted, so a stored date becomes
                    // yyyy-MM-dd with no time part. A value that cannot be parsed throws, and
                    // nothing is sent.
                    jobList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                    jobstrList = jobstrList + table.Rows[i][0].ToString() + ";";
                }
                // The separator after the last id is trimmed. For ids 12 and 34 the string goes
                // from "12;34;" to "12;34".
                if  (jobstrList.Contains(";"))
                {
                    jobstrList = jobstrList.Substring(0,jobstrList.LastIndexOf(";"));
                }
                // With no focus records, jobstrList stays empty and the four lookups are skipped.
                if (jobstrList != "")
                {
                    string strRecruDemmand = "select ADVC_RCDM_ID ,RCRTCRT_STATS_DATE from w_advt_rcrt_dmnd where ADVC_RCDM_ID in (" + jobstrList + ")";//取出w_advt_rcrt_dmnd表招聘知名的id
                    table = DBC.GetDataTable(strRecruDemmand);
                    ZwmsgList = new string[table.Rows.Count];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ZwmsgList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                    }
                    // The next three queries follow the same pattern as the previous one, each
                    // against a different table keyed by ADVC_RCDM_ID. Each fills its own array
                    // with "id,yyyy-MM-dd" entries.
                    string Mysalary = "select ADVC_RCDM_ID ,PSTN_UPDT_DATE from w_advt_rcrt_psrl_dstrb where ADVC_RCDM_ID in (" + jobstrList + ")";
                    table = DBC.GetDataTable(Mysalary);
                    ZwxzList = new string[table.Rows.Count];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {

                        ZwxzList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                    }
                    string strAvandd = "select ADVC_RCDM_ID ,PSTN_UPDT_DATE from w_advt_addtnl_rqrmnt where ADVC_RCDM_ID in (" + jobstrList + ")";
                    table = DBC.GetDataTable(strAvandd);
                    ZwlyList = new string[table.Rows.Count];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ZwlyList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                    }
                    string strAvndnt = "select ADVC_RCDM_ID ,PSTN_UPDT_DATE from w_advt_asnpr_mm where ADVC_RCDM_ID in (" + jobstrList + ")";
                    table = DBC.GetDataTable(strAvndnt);
                    ZwxsList = new string[table.Rows.Count];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ZwxsList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                    }
                }
                else
                {
                    // Empty arrays are used rather than nulls, so the service call below always
                    // receives five non-null arrays.
                    ZwmsgList = new string[0];
                    ZwxzList = new string[0];
                    ZwlyList = new string[0];
                    ZwxsList = new string[0];
                }

                // The five lists and the credentials go to the service in one asynchronous call.
                // This method does not wait for its result.
                client.ResumeContrastAsync(jobList, ZwmsgList, ZwxzList, ZwlyList, ZwxsList, Program.UserID, Program.UserName, Program.UserPwd);
              }
            catch (Exception ex)
            {
                // Any exception, from a query, a date parse or starting the call, ends here. In
                // that case no comparison is sent.
                MessageBoxEx.Show("连接数据库超时.......");
            }
        }
        //公务员对比
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ContrastCivil()
        {
            try
            {
                DataBaseConnection DBC = new DataBaseConnection();
                DataTable table = null;
                XmlDocument Xmldoc = new XmlDocument();
                string[] ZwmsgList = null;
                string TroubleSqltable;
                // Every row of the table is read with no filter, giving one "id,yyyy-MM-dd" entry
                // per row.
                TroubleSqltable = "select CVL_SRVC_PSTN_ID  ,PSTN_UPDT_DATE from j_civl_srvc_pstn_pbctn";
                table = DBC.GetDataTable(TroubleSqltable);
                ZwmsgList = new string[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    ZwmsgList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                }

                //省对比
                string strProvinceContent = client.ProvinceCivilContrast(ZwmsgList, Program.UserName, Program.UserPwd);
                // The synchronous reply is expected to be XML with a Response root and a Content
                // child. A missing node makes SelectSingleNode return null, and the
                // NullReferenceException lands in the catch.
                Xmldoc.LoadXml(strProvinceContent);
                string strProvinceSql = null;
                // Each child of Content is one position to insert. With no children, nothing is
                // written.
                if (Xmldoc.SelectSingleNode("Response").SelectSingleNode("Content").ChildNodes.Count > 0)
                {
                    foreach (XmlNode xn in Xmldoc.SelectSingleNode("Response").SelectSingleNode("Content").ChildNodes)
                    {
                        // Single quotes in every field are doubled before the value is placed
                        // inside a quoted SQL literal. Each child node must contain all seven
                        // named elements.
                        strProvinceSql = "insert into j_civl_srvc_pstn_pbctn(CVL_SRVC_PSTN_ID,RECP_OBJTC_NAME,RECP_CNDTN_NUM,MAJOR,MAJOR_DSCRPTN,CMPT_QLFC_RBUT,PRFNL_QLFC) values('" + xn.SelectSingleNode("CVL_SRVC_PSTN_ID").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("RECP_OBJTC_NAME").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("RECP_CNDTN_NUM").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("MAJOR").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("MAJOR_DSCRPTN").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("CMPT_QLFC_RBUT").InnerText.Replace("'", "''") + "','" + xn.SelectSingleNode("PRFNL_QLFC").InnerText.Replace("'", "''") + "')";// 将得到的数据插入数据库

                        DBC.UpdateData(strProvinceSql);
                    }

                }
                //市对比
                string TroubleSqlMation;
                // The table is read again after the inserts. The city comparison therefore
                // includes the rows just added from the province reply.
                TroubleSqlMation = "select CVL_SRVC_PSTN_ID  ,PSTN_UPDT_DATE from j_civl_srvc_pstn_pbctn";
                table = DBC.GetDataTable(TroubleSqlMation);
                string[] ZwmsgListCity = new string[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    ZwmsgListCity[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                }
                // Unlike the province step, the city comparison is started asynchronously. This
                // method neither reads nor stores its result.
                client.CityCivilContrastAsync(ZwmsgListCity, Program.UserName, Program.UserPwd);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("与服务器连接失败!");
            }
        }
        //跳出自己发现新职位提示
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ContrastSearchSet()
        {
            try
            {
                DataBaseConnection DBC = new DataBaseConnection();
                
                string TroubleSqltable;
                DataTable table = null;
                XmlDocument Xmldoc = new XmlDocument();
                // Here the user id is compared as a quoted string, while the focus-record queries
                // append it unquoted.
                TroubleSqltable = "select MYID,CREATE_TIME from MYSEARCH where USERNAME2='"+Program.UserID+"'";//取出MYSEARCH表的搜索器id
                table = DBC.GetDataTable(TroubleSqltable); 
                string[] jobList = new string[table.Rows.Count];//职位
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    jobList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                }
                // A fresh service proxy is created instead of the shared client field. Only this
                // proxy carries the completed handler attached next.
                VELNOLIA.ServiceJob.JobService jobClietn = new VELNOLIA.ServiceJob.JobService();
                // The handler is attached before the asynchronous call starts, so its completion
                // reaches client_UserSeachContrastCompleted.
                jobClietn.UserSeachContrastCompleted+=new VELNOLIA.ServiceJob.UserSeachContrastCompletedEventHandler(client_UserSeachContrastCompleted);
                jobClietn.UserSeachContrastAsync(jobList, Program.UserID, Program.UserName, Program.UserPwd);//向服务器端异步方法提交数据进行对比
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("与服务器连接失败。。。。。");
            }
        }

        //跳出自己发现公共单位新职位提示
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ContrastPublicList()
        {
            try
            {
                DataBaseConnection DBC = new DataBaseConnection();
                
                string TroubleSqltable;
                DataTable table = null;
                XmlDocument Xmldoc = new XmlDocument();
                // This is the same focus-record query as the first one in ContrastResume. Here
                // only the "id,date" list is built.
                TroubleSqltable = "select bsns_id,ptcp_dt from j_job_focus_record where usr_id="+Program.UserID;//取出j_job_focus_record表的企业id
                table = DBC.GetDataTable(TroubleSqltable);
                string[] jobList = new string[table.Rows.Count];//企业
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    jobList[i] = table.Rows[i][0].ToString() + "," + DateTime.Parse(table.Rows[i][1].ToString()).ToString("yyyy-MM-dd");
                }
                VELNOLIA.ServiceJob.JobService jobClietn = new VELNOLIA.ServiceJob.JobService();
                // The completed handler is attached on the line after the asynchronous call
                // starts, again on a proxy created just for this call.
                jobClietn.PublicPartContrastAsync(jobList, Program.UserID, Program.UserName, Program.UserPwd);//向服务器端异步方法提交数据进行对比
                jobClietn.PublicPartContrastCompleted+=new PublicPartContrastCompletedEventHandler(clientPublicList_PublicPartContrastCompleted);
            }
            catch (Exception ex)
            {
                // Failures while querying or starting the call show this message, and no
                // comparison is sent.
                MessageBoxEx.Show("与服务器连接失败。。。。。");
            }
        }

    }
}
