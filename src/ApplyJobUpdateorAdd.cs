/*
 * Sets up a skinned form and fills its pick lists: the current user's résumé names from
 * ResumeInfo, two year lists from a shared helper, and provinces from dbo_tbl_Citys, with the city
 * list refilled whenever the province selection changes. Picture boxes act as window chrome: the
 * close and minimise pictures redraw a frame cut from an image strip on hover, press and leave,
 * and dragging picHead moves the form through the shared startPoint and isMouseDown fields. One
 * button checks a chosen photo's size, shows it in pictureBox6 and copies it into PIC\TempPIC
 * unless a file of that name is already there. Another button deletes the same-named file from
 * PIC\CorpLogo and restores the default photo. Both photo buttons reuse the arr list as a scratch
 * folder listing.
 */
using System;


using System.Collections.Generic;

using System.Data;

using System.Drawing;


using System.Windows.Forms;

using System.Data.OleDb;


using System.IO;



using System.Xml.XPath;



namespace VELNOLIA

{
    public partial class ApplyJobUpdateorAdd : Form

    {

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktxtProfessional;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcboGraduateMonth;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcboGraduateYear;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktxtGraduated;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcboMarital;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktxtHousehold;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktxtNation;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSalary;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboArrival;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_city;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_provence;
        public System.Windows.Forms.CheckedListBox checkedListBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kCboWorkType;
        private System.Windows.Forms.PictureBox picLine1;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlResume;
        private System.Windows.Forms.Panel pnl1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_highEdu;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_month;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_year;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_workyear;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cbox_sex;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_mobile;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_email;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_name;
        public System.Windows.Forms.PictureBox pictureBox6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboResumes;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel31;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel30;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel29;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel28;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboCurrentCity;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox cboCurrentProvience;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton7;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.PictureBox picMinbtn;
        public System.Windows.Forms.PictureBox picHead;
        public System.Windows.Forms.Timer tmrContact;
        public System.Windows.Forms.Timer timer1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScan;
        public System.Windows.Forms.Label label2;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox txtEdu;
        public System.Windows.Forms.Label label4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private System.Windows.Forms.PictureBox pictureBox7;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox txtWork;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox txtBest;
        public System.Windows.Forms.Label label1;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox txtSelfIntroduction;
        public System.Windows.Forms.Label label20;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.ComponentModel.IContainer components = null;



        public UserControls.ManageUC.MyApplyJobs.ApplyJobsListUC _ApplyJobsListUC = null;



        /// <summary>

        /// 在人才库过来的

        /// </summary>

        public VELNOLIA.Middle.enTalentPool _enTalentPool = null;

        /// <summary>
        /// Helper used only by the load step, to read the user's résumé rows into a DataTable.
        /// </summary>
        DataBaseConnection dbc = new DataBaseConnection();

        public string strID = null;

        /// <summary>
        /// Holds the negated offset of the mouse-down point inside picHead. The drag code adds it
        /// to the screen cursor position to get the new form location.
        /// </summary>
        private Point startPoint;



        /// <summary>
        /// Set on mouse-down over picHead and cleared on mouse-up. MouseMove moves the form only
        /// while it is true.
        /// </summary>
        private bool isMouseDown = false;



        /// <summary>
        /// Scratch list of full file paths, shared by both photo buttons. Each button clears it and
        /// refills it from a folder listing before use, so nothing in it lasts between clicks
        /// except the path appended after a copy.
        /// </summary>
        List<string> arr = new List<string>();



        private string[] positions = null;

        private List<string> listJobtype = new List<string>();



        #region "构造函数"

        public ApplyJobUpdateorAdd()

        {

            InitializeComponent();

        }





        #endregion



        #region "窗体载入"

        /// <summary>
        /// Builds the form's state in a fixed order: window region, résumé list, year lists,
        /// province lists, and fonts last. If the province query fails, the method returns early,
        /// and the font step is never reached for that load.
        /// </summary>
        private void UpdateJobHistory_Load(object sender, EventArgs e)

        {

            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + "/Skin/Main/add.png"));



            // Reads every ResumeInfo row belonging to Program.UserID. Only the ResumeName column
            // is used below.
            string strSQL = "SELECT * FROM ResumeInfo WHERE UID=" + Program.UserID;

            DataTable dt = dbc.GetDataTable(strSQL);

            string strResumes = "";

            if (dt.Rows.Count > 0)

            {

                foreach (DataRow dr in dt.Rows)

                {

                    // Every name gets a trailing comma. For example, the names "A" and "B" build
                    // "A,B,".
                    strResumes = strResumes + dr["ResumeName"].ToString() + ",";

                    cboResumes.Items.Add(dr["ResumeName"].ToString());

                }

                if (strResumes.Contains(","))

                {

                    // Strips the trailing comma, so "A,B," becomes "A,B". The check always passes
                    // when at least one row was read.
                    strResumes = strResumes.TrimEnd(',');

                }

                // The comma-joined name list is kept on the combo's Tag. When the user has no
                // résumés, the Tag is null instead.
                cboResumes.Tag = strResumes;

                // The first résumé is selected only when rows exist. With none, the combo is left
                // empty and nothing is selected.
                cboResumes.SelectedIndex = 0;

            }

            else

            {

                cboResumes.Tag = null;



            }



            CommonCS.CommonClass ccm = new CommonCS.CommonClass();



            string[] strbirth = new string[70];

            // The array allocated above is replaced by whatever getYear returns. The loops below
            // index it from 0, so getYear must return at least 70 entries here and at least 55 for
            // the graduation list, or an IndexOutOfRangeException ends the load.
            strbirth = ccm.getYear();

            // The current year is written into the box only when the list started empty.
            if (cbox_year.Items.Count == 0)

            {

                for (int i = 0; i < 70; i++)

                {

                    cbox_year.Items.Add(strbirth[i]);



                }

                cbox_year.Text = DateTime.Today.Year.ToString();

            }

            else

            {

                // When the list already has items, the same 70 entries are appended after them and
                // the displayed text is left unchanged.
                for (int i = 0; i < 70; i++)

                {

                    cbox_year.Items.Add(strbirth[i]);

                }

            }



            string[] strbirthyear = new string[55];

            strbirthyear = ccm.getYear();

            // Same pattern as the birth-year list, but with only the first 55 entries of getYear.
            if (kcboGraduateYear.Items.Count == 0)

            {

                for (int i = 0; i < 55; i++)

                {

                    kcboGraduateYear.Items.Add(strbirthyear[i]);

                }

                kcboGraduateYear.Text = DateTime.Today.Year.ToString();

            }

            else

            {

                for (int i = 0; i < 55; i++)

                {

                    kcboGraduateYear.Items.Add(strbirthyear[i]);

                }

            }



            System.Data.OleDb.OleDbConnection oleconn = new System.Data.OleDb.OleDbConnection();



            System.Data.OleDb.OleDbCommand olecmd = new System.Data.OleDb.OleDbCommand();



            GetConnection getcon = new GetConnection();

            // The OleDb connection comes from GetConnection, which is separate from the dbc helper
            // used for the résumé query.
            oleconn = getcon.OledCon();

            DataSet ds1 = new DataSet();



            try

            {

                // A query error is shown and the load stops. The connection is closed in both paths
                // so it is never left open.
                oleconn.Open();

                // DISTINCT with ORDER BY yields each province once, in sorted order. Both province
                // combos are filled from this single result.
                string strSql1 = "select distinct Provence from dbo_tbl_Citys order by Provence";

                olecmd = new System.Data.OleDb.OleDbCommand(strSql1, oleconn);

                OleDbDataAdapter odda = new OleDbDataAdapter(olecmd);

                odda.Fill(ds1);

                oleconn.Close();

            }

            catch (Exception ex)

            {

                if (oleconn.State == ConnectionState.Open)

                {

                    oleconn.Close();

                }

                MessageBoxEx.Show(ex.Message);

                return;

            }



            // The list is filled only if it is empty, so a second load does not duplicate
            // provinces.
            if (cboCurrentProvience.Items.Count == 0)

            {

                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)

                {

                    cboCurrentProvience.Items.Add(ds1.Tables[0].Rows[i][0].ToString());



                }

                // Selecting index 0 requires the query to have returned at least one province. If
                // it returned none, this line throws.
                cboCurrentProvience.SelectedIndex = 0;

            }



            // The same DataSet feeds the second province list, so both lists hold identical
            // entries in the same order.
            if (cbox_provence.Items.Count == 0)

            {

                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)

                {

                    cbox_provence.Items.Add(ds1.Tables[0].Rows[i][0].ToString());



                }

                cbox_provence.SelectedIndex = 0;

            }



            // Fonts are applied only after the lists load successfully. The early return in the
            // catch block skips this call.
            _setControlFont();

        }

        #endregion



        #region "设置控件字体"

        /// <summary>
        /// Applies the shared fonts from Program. Whole panels are handled by type, and named
        /// controls are then set one by one. A button's normal, tracking and pressed states all get
        /// btnFont, so its text does not change size or face on hover or click.
        /// </summary>
        public void _setControlFont()

        {



            lblMsg1.StateNormal.ShortText.Font = Program.fontResumeTitle;





            Control cl;

            // Controls yields only the direct children of the panel. Labels or buttons nested
            // inside a child container are not reached by this loop.
            foreach (object objItem in pnlTop.Controls)

            {

                cl = (Control)objItem;

                if (cl is ComponentFactory.Krypton.Toolkit.KryptonButton)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateNormal.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateTracking.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StatePressed.Content.ShortText.Font = Program.btnFont;

                }

                // Labels in pnlTop get the title font. Labels in pnl1 and pnlResume below get
                // lblitemFont instead.
                if (cl is ComponentFactory.Krypton.Toolkit.KryptonLabel)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)(cl)).StateNormal.ShortText.Font = Program.frmTitleFont;

                }



            }



            foreach (object objItem in pnl1.Controls)

            {

                cl = (Control)objItem;

                if (cl is ComponentFactory.Krypton.Toolkit.KryptonButton)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateNormal.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateTracking.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StatePressed.Content.ShortText.Font = Program.btnFont;

                }

                if (cl is ComponentFactory.Krypton.Toolkit.KryptonLabel)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)(cl)).StateNormal.ShortText.Font = Program.lblitemFont;

                }

            }



            foreach (object objItem in pnlResume.Controls)

            {

                cl = (Control)objItem;

                if (cl is ComponentFactory.Krypton.Toolkit.KryptonButton)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateNormal.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StateTracking.Content.ShortText.Font = Program.btnFont;

                    ((ComponentFactory.Krypton.Toolkit.KryptonButton)(cl)).StatePressed.Content.ShortText.Font = Program.btnFont;

                }

                if (cl is ComponentFactory.Krypton.Toolkit.KryptonLabel)

                {

                    ((ComponentFactory.Krypton.Toolkit.KryptonLabel)(cl)).StateNormal.ShortText.Font = Program.lblitemFont;

                }

            }



            // These assignments run after the panel loops. If any of these labels sit in one of
            // those panels, the font set here is the one that stays.
            this.kryptonLabel3.StateNormal.ShortText.Font = Program.lblitemFont;





            this.kryptonLabel15.StateNormal.ShortText.Font = Program.frmTitleFont;



            this.kryptonLabel16.StateNormal.ShortText.Font = Program.frmTitleFont;



            this.kryptonLabel4.StateNormal.ShortText.Font = Program.frmTitleFont;



            // Buttons set by name get the same three-state btnFont as the buttons found in the
            // panel loops.
            this.btnScan.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.btnScan.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.btnScan.StatePressed.Content.ShortText.Font = Program.btnFont;



            this.kryptonButton2.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton2.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton2.StatePressed.Content.ShortText.Font = Program.btnFont;



            this.kryptonButton1.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton1.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton1.StatePressed.Content.ShortText.Font = Program.btnFont;



            this.kryptonButton7.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton7.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.kryptonButton7.StatePressed.Content.ShortText.Font = Program.btnFont;



            this.btnAdd.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.btnAdd.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.btnAdd.StatePressed.Content.ShortText.Font = Program.btnFont;



            this.btnRemove.StateNormal.Content.ShortText.Font = Program.btnFont;

            this.btnRemove.StateTracking.Content.ShortText.Font = Program.btnFont;

            this.btnRemove.StatePressed.Content.ShortText.Font = Program.btnFont;

        }

        #endregion





        #region "主窗体顶部控件操作"





        private void picColsebtn_Click(object sender, EventArgs e)

        {

            this.Close();

        }



        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)

        {



            // btnquit.png is read as a strip of button frames. The three handlers differ only in
            // which frame they show.
            System.Drawing.Image btnCloseImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnquit.png");



            // The rectangle is a destination: the whole strip is scaled to 118x28 and drawn
            // starting 84 pixels left of the bitmap. The 28-pixel-wide bitmap therefore shows
            // strip columns 84 to 111, the pressed frame. Hover uses -42, showing columns 42 to
            // 69, and leave uses 0, showing columns 0 to 27.
            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(-84, 0, 118, 28);



            // The bitmap is 28x28, so only one 28-pixel window of the shifted strip survives. It
            // is cleared to transparent first, so unused areas are not filled.
            Bitmap b = new Bitmap(28, 28);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            //在位图对象上绘制所需的图像部分

            g.DrawImage(btnCloseImage, srcRect);



            // Normal size mode shows the bitmap at 1:1, keeping the frame's pixels aligned with
            // the picture box.
            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;

            picColsebtn.Image = b;

        }



        private void picClosebtn_MouseHover(object sender, EventArgs e)

        {

            System.Drawing.Image btnCloseImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnquit.png");



            // An offset of -42 brings the middle frame, strip columns 42 to 69, into view for
            // hover.
            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(-42, 0, 118, 28);



            Bitmap b = new Bitmap(28, 28);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            //在位图对象上绘制所需的图像部分

            g.DrawImage(btnCloseImage, srcRect);

            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;

            picColsebtn.Image = b;



        }



        private void picClosebtn_MouseLeave(object sender, EventArgs e)

        {

            System.Drawing.Image btnCloseImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnquit.png");



            // Zero offset shows the first frame, columns 0 to 27, when the mouse leaves.
            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(0, 0, 118, 28);



            Bitmap b = new Bitmap(28, 28);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            //在位图对象上绘制所需的图像部分

            g.DrawImage(btnCloseImage, srcRect);



            picColsebtn.SizeMode = PictureBoxSizeMode.Normal;

            picColsebtn.Image = b;

        }



        private void picHead_MouseDown(object sender, MouseEventArgs e)

        {

            isMouseDown = true;

            // The click point inside picHead is stored negated. A click at (10, 5) stores (-10,
            // -5).
            startPoint = new Point(-e.X, -e.Y);

        }



        private void picHead_MouseMove(object sender, MouseEventArgs e)

        {

            if (isMouseDown)

            {

                Point newPoint = Control.MousePosition;

                newPoint.Offset(startPoint);

                // New location = screen cursor + stored offset. With the cursor at (300, 200) and
                // offset (-10, -5), the form moves to (290, 195), so it keeps the same distance
                // from the cursor throughout the drag.
                this.Location = newPoint;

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

            System.Drawing.Image btnRestoreImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnmin.png");



            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(-42, 0, 118, 28);



            // The minimise bitmap is 30x30 while the strip is drawn 28 high. Two transparent rows
            // remain at the bottom, and each frame shows 30 columns (0 to 29, 42 to 71, or 84 to
            // 113).
            Bitmap b = new Bitmap(30, 30);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            g.DrawImage(btnRestoreImage, srcRect);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;

            picMinbtn.Image = b;



        }



        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)

        {



            System.Drawing.Image btnRestoreImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnmin.png");



            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(-84, 0, 118, 28);





            Bitmap b = new Bitmap(30, 30);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            g.DrawImage(btnRestoreImage, srcRect);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;

            picMinbtn.Image = b;

        }



        private void picMinbtn_MouseLeave(object sender, EventArgs e)

        {

            System.Drawing.Image btnRestoreImage = System.Drawing.Image.FromFile(Application.StartupPath + @"/Skin/Main/btnmin.png");



            System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(0, 0, 118, 28);



            Bitmap b = new Bitmap(30, 30);

            Graphics g = System.Drawing.Graphics.FromImage(b);

            g.Clear(Color.Transparent);

            g.DrawImage(btnRestoreImage, srcRect);

            picMinbtn.SizeMode = PictureBoxSizeMode.Normal;

            picMinbtn.Image = b;

        }

        #endregion



        #region "简历图片操作"

        /// <summary>
        /// Lets the user pick an image, rejects files over the size limit, and shows the image in
        /// pictureBox6. It then copies the file into PIC\TempPIC under its own file name unless a
        /// file of that name is already there.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)

        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "jpg Files(*.jpg)|*.jpg|gif Files(*.gif)|*.gif|png Files(*.png)|*.png|所有文件(*.*)|*.*";

            System.Windows.Forms.DialogResult ds = openFileDialog1.ShowDialog();

            if (ds == System.Windows.Forms.DialogResult.OK)

            {



                System.IO.FileInfo fileInfo = new System.IO.FileInfo(openFileDialog1.FileName);

                long fize = fileInfo.Length;

                // The limit is 204800 bytes. A file of exactly 204800 bytes is accepted, while
                // 204801 bytes shows the message and stops.
                if (fize > (200 * 1024))

                {

                    MessageBoxEx.Show("您选择的图片超出了系统允许的最大值 (200kb)!");

                    return;

                }

                else

                {

                    // Backslashes become forward slashes, so the file name can later be cut after
                    // the last "/". For example, C:\pics\me.jpg is stored as C:/pics/me.jpg, and
                    // its name is me.jpg.
                    pictureBox6.ImageLocation = openFileDialog1.FileName.Replace("\\", "/");



                    pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;

                    arr.Clear();

                    // The TempPIC folder is listed again on each pass. The folder must exist, or
                    // GetFiles throws.
                    for (int i = 0; i < Directory.GetFiles(Application.StartupPath + @"\PIC\TempPIC\").Length; i++)

                    {

                        arr.Add(Directory.GetFiles(Application.StartupPath + @"\PIC\TempPIC\")[i]);

                    }



                    if (arr.Count > 0)

                    {

                        foreach (string item in arr)

                        {

                            // Compares the bare file name of each listed path, cut after its last
                            // backslash, with the chosen file's name, cut after its last slash.
                            // The string comparison is exact and case-sensitive.
                            if (item.Substring(item.LastIndexOf("\\") + 1) == pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("/") + 1))

                            {

                                // A same-named file is already in TempPIC, so the method returns
                                // without copying. The picture has already been shown.
                                return;

                            }

                        }

                    }



                    // Copies the chosen file into TempPIC under the same name. The name check
                    // above is what keeps this copy from meeting an existing file of that exact
                    // name.
                    System.IO.File.Copy(pictureBox6.ImageLocation, Application.StartupPath + "\\PIC\\TempPIC\\" + pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("/") + 1));

                    arr.Add(Application.StartupPath + "\\PIC\\TempPIC\\" + pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("/") + 1));



                }

            }

            else

            {

            }







        }



        /// <summary>
        /// Runs only when pictureBox6 has an image location. It removes the same-named file from
        /// PIC\CorpLogo, then points the picture back at the default photo.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)

        {

            if (!string.IsNullOrEmpty(pictureBox6.ImageLocation))

            {

                arr.Clear();

                // Unlike the choose button, which copies into TempPIC, this listing and the delete
                // below act on the CorpLogo folder.
                for (int i = 0; i < Directory.GetFiles(Application.StartupPath + @"\PIC\CorpLogo\").Length; i++)

                {

                    arr.Add(Directory.GetFiles(Application.StartupPath + @"\PIC\CorpLogo\")[i]);

                }



                if (arr.Count > 0)

                {

                    foreach (string item in arr)

                    {

                        // The same name-matching rule as the choose button: a backslash-cut
                        // listing name is compared with the slash-cut picture name.
                        if (item.Substring(item.LastIndexOf("\\") + 1) == pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("/") + 1))

                        {

                            // A failed delete is swallowed, and the loop goes on to the remaining
                            // files.
                            try

                            {

                                System.IO.File.Delete(item);

                            }

                            catch (Exception)

                            {



                            }



                        }

                    }

                }





                // After the deletions, arr is refilled from the TempPIC listing, so it ends
                // holding that folder's paths.
                arr.Clear();

                for (int i = 0; i < Directory.GetFiles(Application.StartupPath + @"\PIC\TempPIC\").Length; i++)

                {

                    arr.Add(Directory.GetFiles(Application.StartupPath + @"\PIC\TempPIC\")[i]);

                }



                // The default image path is built with backslashes, unlike a chosen photo's path,
                // which holds forward slashes.
                pictureBox6.ImageLocation = Application.StartupPath + @"\Skin\Main\photo.png";

                pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;



            }

        }

        #endregion



        /// <summary>
        /// Cascades the province choice into the city list, using a parameterised query against
        /// dbo_tbl_Citys.
        /// </summary>
        private void cbox_provence_SelectedValueChanged(object sender, EventArgs e)

        {

            // Clearing happens before the query. If the query fails, the city list is left empty
            // rather than showing the previous province's cities.
            cbox_city.Items.Clear();



            OleDbConnection oleconn = new OleDbConnection();



            OleDbCommand olecmd = new OleDbCommand();



            GetConnection getcon = new GetConnection();

            oleconn = getcon.OledCon();

            DataSet ds1 = new DataSet();



            try

            {

                oleconn.Open();

                // OleDb binds "?" placeholders by position, so the name given to the parameter
                // below plays no part in matching.
                string strSql1 = "select City from dbo_tbl_Citys where Provence= ?";

                olecmd = new OleDbCommand(strSql1, oleconn);

                // If no province is selected, SelectedItem is null and this line throws inside the
                // try. The catch then shows the message and returns.
                olecmd.Parameters.AddWithValue("?", this.cbox_provence.SelectedItem.ToString());

                OleDbDataAdapter odda = new OleDbDataAdapter(olecmd);

                odda.Fill(ds1);

                oleconn.Close();

            }

            catch (Exception ex)

            {

                if (oleconn.State == ConnectionState.Open)

                {

                    oleconn.Close();

                }

                MessageBoxEx.Show(ex.Message);

                return;

            }



            for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)

            {

                cbox_city.Items.Add(ds1.Tables[0].Rows[i][0].ToString());

            }

            // Requires the selected province to have at least one city row. With none, setting
            // index 0 throws.
            cbox_city.SelectedIndex = 0;

        }

    }

}
