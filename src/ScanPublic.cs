/*
 * Shows one resume in a borderless window with a hand-drawn title bar, drag-to-move on the head
 * panel and an embedded browser that renders the resume from an HTML template. The record reaches
 * _enTalentPool in one of two ways: the field is public, or tmrContact starts a job-service
 * request for the ID in the list control's label9. The reply handler stores each returned record
 * in T_HXTalentPool and builds _enTalentPool from it. timer1 polls until _enTalentPool is
 * non-null, fills Blog.htm once and stops. The same enTalentPool instance is handed to
 * _ApplyJobsListUC, and label9.Tag is set to true to mark that a reply arrived.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using VELNOLIA.Middle;
using System.IO;
using System.Drawing.Drawing2D;
using System.Net;

namespace VELNOLIA
{
    public partial class ScanPublic : Form
    {
        /// <summary>
        /// Holds the negated grab point inside pnlHead, recorded at MouseDown; adding it to the
        /// screen cursor position gives the form's new top-left corner.
        /// </summary>
        private Point startPoint;
        /// <summary>
        /// Set by MouseDown and cleared by MouseUp on pnlHead; MouseMove moves the form only while
        /// it is true.
        /// </summary>
        private bool isMouseDown = false;

        /// <summary>
        /// Must be assigned before tmrContact ticks and before the service reply arrives, because
        /// tmrContact_Tick and the completion handler both dereference it without a null check.
        /// </summary>
        public  UserControls.ManageUC.MyApplyJobs.ApplyJobsListUC _ApplyJobsListUC = null;
        /// <summary>
        /// Stays null until a record is available; timer1_Tick does nothing while it is null and
        /// renders the first non-null value.
        /// </summary>
        public enTalentPool _enTalentPool = null;
        public ScanPublic()
        {
            // InitializeComponent enables timer1, so polling for _enTalentPool starts with the
            // form, while tmrContact stays off until something else enables it.
            InitializeComponent();
            
        }
        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// close.png is treated as a strip of three 28-pixel frames 42 pixels apart. Drawing it
        /// scaled to 118x28 at x = 0, -42 or -84 puts image columns 0–27, 42–69 or 84–111 into the
        /// 28x28 bitmap. This gives the normal, hover and pressed looks; this handler uses the
        /// pressed one.
        /// </summary>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Image.FromFile throws if the file is missing, so each of these button handlers fails
            // when the IMG folder is absent.
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/close.png");
            Rectangle cloneRect = new Rectangle(-84, 0, 118, 28);
            Bitmap b = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = b;
        }

        /// <summary>
        /// Hover frame: the -42 offset shows columns 42–69 of the scaled strip.
        /// </summary>
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/close.png");
            Rectangle cloneRect = new Rectangle(-42, 0, 118, 28);
            Bitmap b = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = b;
        }

        /// <summary>
        /// Returns the button to the first frame at offset 0 once the cursor leaves.
        /// </summary>
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/close.png");
            Rectangle cloneRect = new Rectangle(0, 0, 118, 28);
            Bitmap b = new Bitmap(28, 28);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = b;

        }

        /// <summary>
        /// e.X and e.Y are relative to pnlHead, which sits at the top-left of a form with no
        /// border, so they equal the grab point inside the form.
        /// </summary>
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            startPoint = new Point(e.X*(-1), e.Y*(-1));
           
        }

        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                 // Example: grabbed at (100,10) with the cursor now at screen (600,300), the
                 // offset of (-100,-10) puts the form at (500,290), so the grab point stays under
                 // the cursor.
                 Point newPoint = Control.MousePosition;      //计算窗体新位置
                newPoint.Offset(startPoint);
                this.Location =newPoint;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            // Uses the same three-frame layout on MinBtn.png, but into a 30x30 bitmap. The window
            // covers strip columns 42–71, and the bottom two rows stay transparent. The 28x28 box
            // with SizeMode Normal shows only the top-left 28x28 of that bitmap.
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/MinBtn.png");
            Rectangle cloneRect = new Rectangle(-42, 0, 118, 28);
            Bitmap b = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = b;
        }

        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/MinBtn.png");
            // Pressed frame at offset -84, as with the close button.
            Rectangle cloneRect = new Rectangle(-84, 0, 118, 28);
            Bitmap b = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = b;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image theImage = Image.FromFile(Application.StartupPath + @"/IMG/Title/MinBtn.png");
            // Normal frame at offset 0, restored when the cursor leaves.
            Rectangle cloneRect = new Rectangle(0, 0, 118, 28);
            Bitmap b = new Bitmap(30, 30);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.Transparent);
            g.DrawImage(theImage, cloneRect);
            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = b;
        }

        private void ScanPublic_Load(object sender, EventArgs e)
        {
            // The Bitmap constructor throws if PublicBackground.png is missing from the startup
            // folder, which stops the Load handler here.
            BitmapRegion.CreateControlRegion((Form)this, new Bitmap(Application.StartupPath + @"/IMG/PublicBackground.png"));
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Until a record is present each tick returns at once; with no Interval set in the
            // designer, the timer uses the Windows Forms default of 100 ms.
            if (_enTalentPool != null)
            {
                string strHtml = "";//用来返回的页面代码
                
                //获取简历模板
                System.IO.FileStream aspxReader = new System.IO.FileStream(Application.StartupPath + "\\webapp\\Blog.htm", System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The whole template is read into strHtml; string.Replace then swaps every
                // occurrence of each placeholder, so a token used several times in Blog.htm is
                // filled everywhere.
                System.IO.StreamReader tempReader = new System.IO.StreamReader(aspxReader);
                CommonCS.CommonClass cc = new CommonCS.CommonClass();
                strHtml = tempReader.ReadToEnd();
                // Template references built on {HttpPath} resolve to the application folder,
                // because the value ends with a backslash.
                strHtml = strHtml.Replace("{HttpPath}", Application.StartupPath + "\\");
                String zhiweiname="";
                // An empty value or "!" means no uploaded photo, so the bundled placeholder image
                // is used. Any other value is turned into a URL under <UserID>/.
                // This rewrites the stored field, so calling this again would prefix the URL a
                // second time.
                if (_enTalentPool.Photos == "" || _enTalentPool.Photos == "!")
                {
                    _enTalentPool.Photos = Application.StartupPath + "\\Webapp\\jianli.png";
                }
                else
                {
                    _enTalentPool.Photos = Program.strPictures + "/" + Program.UserID + "/" + _enTalentPool.Photos;
                }
                // Workplace holds comma-separated IDs, and each one is looked up as a city name.
                // Example: "3,7" builds "Name3;Name7;".
                string[] array = _enTalentPool.Workplace.Split(',');
               
                foreach (String width in array)
                {
                   zhiweiname+=cc.GetCityNamebyID(width.ToString())+";";
                }
                // The list is joined with ';', and the trailing ';' is trimmed.
                String dd = zhiweiname.TrimEnd(';');
                // Every value is HTML-encoded before insertion, so markup in resume text appears
                // as text instead of being parsed by the browser.
                strHtml = strHtml.Replace("{Photo}", HtmlText(_enTalentPool.Photos));
                 strHtml = strHtml.Replace("{Name}", HtmlText(_enTalentPool.Name))
                .Replace("{RefreshTime}", _enTalentPool.PublishTime.ToString("yyyy-MM-dd"))
                .Replace("{Education}", HtmlText(cc.ShowEduDegree(_enTalentPool.Education)))
                .Replace("{Exprerience}", HtmlText(cc.ShowWorkYear(_enTalentPool.WorkYear)));
                strHtml = strHtml.Replace("{city}", HtmlText(cc.GetCityNamebyID(_enTalentPool.CurrentResidence)));
               strHtml = strHtml.Replace("{Sex}", HtmlText(_enTalentPool.Sex))
                 .Replace("{WorkTitle}", HtmlText(_enTalentPool.ApplyJob))
                     .Replace("{WorkPlace}", HtmlText(_enTalentPool.JobType))

                .Replace("{Nation}", HtmlText(_enTalentPool.Nationals))
                .Replace("{Birthday}", HtmlText(_enTalentPool.Birthday))
                .Replace("{HouseholdRegister}", HtmlText(_enTalentPool.HouseholdRegister));

                 // Each placeholder in this chain is filled from the field written beside it;
                 // renaming a field or a token means changing the template and this mapping
                 // together.
                 strHtml = strHtml.Replace("{phone}", HtmlText(_enTalentPool.MaritalStatus))
                     .Replace("{Qq}", HtmlText(_enTalentPool.Graduated))
                 .Replace("{weixin}", HtmlText(_enTalentPool.Graduation))
                 .Replace("{Wwb}", HtmlText(_enTalentPool.Professional))
                 .Replace("{phoneNumber}", HtmlText(_enTalentPool.MobilePhone))
                 .Replace("{email}", HtmlText(_enTalentPool.Email))
                 .Replace("{ArrivalTime}", HtmlText(_enTalentPool.ArrivalTime));

                 // CRLF becomes <br/> after encoding. In the reverse order the encoder would turn
                 // the tag into &lt;br/&gt; and show it literally.
                 strHtml = strHtml.Replace("{EducationAndExperience}", HtmlText(_enTalentPool.EducationAndExperience).Replace("\r\n", "<br/>"))
                 .Replace("{WorkExperience}", HtmlText(_enTalentPool.WorkExperience).Replace("\r\n", "<br/>"))
                .Replace("{JopObjective}", HtmlText(_enTalentPool.SalaryRequirements))
                .Replace("{Desired}", HtmlText(dd))
                .Replace("{SelfIntroduction}", HtmlText(_enTalentPool.SelfIntroduction).Replace("\r\n", "<br/>"))
                .Replace("{pro}", HtmlText(_enTalentPool.PersonalExpertise).Replace("\r\n", "<br/>"));



                // Rendering happens once: timer1 is switched off right after, so later changes to
                // _enTalentPool are not redrawn unless timer1 is enabled again.
                webBrowser1.DocumentText = strHtml;
                
                timer1.Enabled = false;
                //取消正在加载图片
                loadUC1.Visible = false;

            }
            
           
        }

        /// <summary>
        /// Reads paperid and endtime for strID from T_paper and sends both with the stored user
        /// name and password to PublicOneContrastAsync. The reply is processed in
        /// clientPublicOne_PublicOneContrastCompleted. A non-numeric strID or a missing row throws
        /// inside the try, shows the message box, and makes no service call.
        /// </summary>
        public void ContrastOnePublic(string strID)
        {
            try
            {
                DataBaseConnection connDataBase = new DataBaseConnection();
                DataTable dt = null;
                XmlDocument xmldoc_local = new XmlDocument();
                string sql = @"select paperid,endtime from T_paper where paperid=" + long.Parse(strID);
                dt = connDataBase.GetDataTable(sql);
                string[] strValue = new string[2];
                strValue[0] = dt.Rows[0][0].ToString();
                // endtime is normalised to the "yyyy-MM-dd HH:mm:ss" pattern before it is sent.
                strValue[1] = System.DateTime.Parse(dt.Rows[0][1].ToString()).ToString("yyyy-MM-dd HH:mm:ss");

                ServiceJob.JobService js = new ServiceJob.JobService();
                // The async call returns at once; nothing in this method waits for or reads the
                // result.
                js.PublicOneContrastAsync(strValue, Program.UserName, Program.UserPwd);
                js.PublicOneContrastCompleted += new VELNOLIA.ServiceJob.PublicOneContrastCompletedEventHandler(clientPublicOne_PublicOneContrastCompleted);
            }
            catch (System.Exception)
            {
                MessageBoxEx.Show("读取数据错误，请联系服务器！");
            }
        }
        /// <summary>
        /// Turns the service's XML reply into local T_HXTalentPool rows and into _enTalentPool,
        /// then notifies _ApplyJobsListUC.
        /// </summary>
        void clientPublicOne_PublicOneContrastCompleted(object sender, VELNOLIA.ServiceJob.PublicOneContrastCompletedEventArgs e)
        {
            DataBaseConnection connDataBase = new DataBaseConnection();
            DataTable dt = null;
            XmlDocument xmldoc_local = new XmlDocument();
            string data = "";
            try
            {
                // Reading e.Result throws when the call failed; that path shows a message and
                // returns before touching the database or any field.
                data = e.Result;
            }
            catch (System.Exception)
            {
                MessageBoxEx.Show("读取数据错误，请联系服务器");
                return;
            }

            string sql_insert = "";
            // LoadXml and the Table/InterestedPeople lookups sit outside the try, so a malformed
            // reply or a missing element throws from here.
            xmldoc_local.LoadXml(data);

            string zhiweiname = "";
            // Each child of Table/InterestedPeople is one record; PhotoData children are skipped. When
            // several records are present, _enTalentPool ends up holding the last one that was
            // stored.
            foreach (XmlNode sm in xmldoc_local.SelectSingleNode("Table").SelectSingleNode("InterestedPeople").ChildNodes)
            {
                //防止有错误的数据，反序列化会报错
                if (sm.Name != "PhotoData")
                {
                    long resumeId;
                    // A record is stored only when its HRCTalentPoolID parses as a long and
                    // deleteData returns true; any other record is skipped with no message.
                    // Deleting first keeps one row per resume ID.
                    if (long.TryParse(sm.SelectSingleNode("HRCTalentPoolID").InnerText, out resumeId) && connDataBase.deleteData("delete from T_HXTalentPool where ResumeID=" + resumeId))//将相同ID的人才删除，替换最新的
                    {
                        // The column list and the value list both hold 39 entries in the same
                        // order. Every value, numeric ones such as Age included, is written as a
                        // quoted literal through SqlText. A new column must go into both lists at
                        // the same position.
                        sql_insert = @"insert into T_HXTalentPool([resumeid],[usernames],[email],[mobileno],[contactname],[zcstreet],[zccity],[sex],[hphone],[hqq],
[hwechat],[ydphone],[yuexinok],[jianli],[isNotSearch],[isOld],[age],[Name],[Birthday],[Nationals]
           ,[HouseholdRegister],[MaritalStatus],[Graduation],[Graduated],[Professional],[CurrentResidence],[WorkYear],[JobType]
           ,[SalaryRequirements],[Workplace],[ArrivalTime],[EducationAndExperience],[WorkExperience],[SelfIntroduction]
           ,[PersonalExpertise],[Photos],[Education],[ApplyJob],[PublishTime])  values('"
                        + SqlText(sm, "HRCTalentPoolID") + "','"
                + SqlText(sm, "userNames") + "','"
                + SqlText(sm, "Email") + "','"
                + SqlText(sm, "MobilePhone") + "','"
                + SqlText(sm, "ContactName") + "','"
                + SqlText(sm, "ZCStreet") + "','"
                + SqlText(sm, "ZCCity") + "','"
                + SqlText(sm, "Sex") + "','"
                + SqlText(sm, "Hphone") + "','"
                + SqlText(sm, "Hqq") + "','"
                + SqlText(sm, "Hwechat") + "','"
                + SqlText(sm, "Ydphone") + "','"
                + SqlText(sm, "Yuexinok") + "','"
                + SqlText(sm, "Jianli") + "','"
                + SqlText(sm, "IsNotSearch") + "','"
                + SqlText(sm, "IsOld") + "','"
                + SqlText(sm, "Age") + "','"
                + SqlText(sm, "Name") + "','"
                + SqlText(sm, "Birthday") + "','"
                + SqlText(sm, "Nationals") + "','"
                + SqlText(sm, "HouseholdRegister") + "','"
                + SqlText(sm, "MaritalStatus") + "','"
                + SqlText(sm, "Graduation") + "','"
                + SqlText(sm, "Graduated") + "','"
                + SqlText(sm, "Professional") + "','"
                + SqlText(sm, "CurrentResidence") + "','"
                + SqlText(sm, "WorkYear") + "','"
                + SqlText(sm, "JobType") + "','"
                + SqlText(sm, "SalaryRequirements") + "','"
                + SqlText(sm, "Workplace") + "','"
                + SqlText(sm, "ArrivalTime") + "','"
                + SqlText(sm, "EducationAndExperience") + "','"
                + SqlText(sm, "WorkExperience") + "','"
                + SqlText(sm, "SelfIntroduction") + "','"
                + SqlText(sm, "PersonalExpertise") + "','"
                + SqlText(sm, "Photos") + "','"
                + SqlText(sm, "Education") + "','"
                + SqlText(sm, "ApplyJob") + "','"
                + SqlText(sm, "PublishTime") + "')";

                        // The row is inserted before the entity is built, so an exception in the
                        // reads below leaves the new row in place.
                        connDataBase.AddnewData(sql_insert);

                        // These reads do not go through SqlText: a missing element throws
                        // NullReferenceException. Age must be integer text, and PublishTime must
                        // be text Convert.ToDateTime accepts.
                        _enTalentPool = new enTalentPool();
                        _enTalentPool.Name = sm.SelectSingleNode("Name").InnerText;//姓名

                        _enTalentPool.Sex = sm.SelectSingleNode("Sex").InnerText;//性别
                        _enTalentPool.Age = int.Parse(sm.SelectSingleNode("Age").InnerText);//年龄

                        _enTalentPool.Education = sm.SelectSingleNode("Education").InnerText;//学历
                        _enTalentPool.ApplyJob = sm.SelectSingleNode("ApplyJob").InnerText;//职位
                        _enTalentPool.PublishTime = System.Convert.ToDateTime(sm.SelectSingleNode("PublishTime").InnerText);

                        _enTalentPool.Birthday = sm.SelectSingleNode("Birthday").InnerText;//生日
                        _enTalentPool.Nationals = sm.SelectSingleNode("Nationals").InnerText;//国籍
                        _enTalentPool.HouseholdRegister = sm.SelectSingleNode("HouseholdRegister").InnerText;//户口
                        _enTalentPool.MaritalStatus = sm.SelectSingleNode("MaritalStatus").InnerText;//婚姻状况
                        _enTalentPool.Graduation = sm.SelectSingleNode("Graduation").InnerText;//毕业时间
                        _enTalentPool.Graduated = sm.SelectSingleNode("Graduated").InnerText;//毕业学校
                        _enTalentPool.Professional = sm.SelectSingleNode("Professional").InnerText;//所学专业
                        _enTalentPool.CurrentResidence = sm.SelectSingleNode("CurrentResidence").InnerText;//目前所在地
                        _enTalentPool.WorkYear = sm.SelectSingleNode("WorkYear").InnerText;//工作年限
                        _enTalentPool.JobType = sm.SelectSingleNode("JobType").InnerText;//职能类别
                        _enTalentPool.SalaryRequirements = sm.SelectSingleNode("SalaryRequirements").InnerText;//期望月薪
                        _enTalentPool.Workplace = sm.SelectSingleNode("Workplace").InnerText;//期望工作地点
                        _enTalentPool.ArrivalTime = sm.SelectSingleNode("ArrivalTime").InnerText;//到岗时间
                        _enTalentPool.EducationAndExperience = sm.SelectSingleNode("EducationAndExperience").InnerText;//受教育经历
                        _enTalentPool.WorkExperience = sm.SelectSingleNode("WorkExperience").InnerText;//工作经历
                        _enTalentPool.SelfIntroduction = sm.SelectSingleNode("SelfIntroduction").InnerText;//自我评价
                        _enTalentPool.PersonalExpertise = sm.SelectSingleNode("PersonalExpertise").InnerText;//个人特长
                        _enTalentPool.Photos = sm.SelectSingleNode("Photos").InnerText;//照片
                        _enTalentPool.MobilePhone = sm.SelectSingleNode("MobilePhone").InnerText;//手机
                        _enTalentPool.Email = sm.SelectSingleNode("Email").InnerText;//邮箱
                    }
                }

            }
            
            // This runs even when no record was stored; _enTalentPool then keeps whatever value it
            // had before.
            _ApplyJobsListUC.label9.Tag=true;
            _ApplyJobsListUC._enTalentPool = _enTalentPool;
        }

        private static string HtmlText(string text)
        {
            // Escapes characters such as <, >, & and quotes so resume text can be placed in the
            // template safely as text.
            return WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Used only to build the T_HXTalentPool insert statement.
        /// </summary>
        private static string SqlText(XmlNode node, string name)
        {
            // Doubles single quotes so the value fits inside a '...' SQL literal. 回复中没有的字段存为空
            return node.SelectSingleNode(name) == null ? "" : node.SelectSingleNode(name).InnerText.Replace("'", "''");
        }

        private void tmrContact_Tick(object sender, EventArgs e)
        {
            // label9.Text must hold a numeric paper ID; otherwise ContrastOnePublic shows its
            // error message instead of calling the service.
            ContrastOnePublic(_ApplyJobsListUC.label9.Text);
            // Makes the timer one-shot: each time it is enabled, it starts exactly one request.
            tmrContact.Enabled =false;
        }
        
    }

}
