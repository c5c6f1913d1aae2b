/*
 * Provides a borderless dialog in which the signed-in user defines a named job search and saves it
 * through the job web service. Load fills the province list from a local OLE DB database, and each
 * province change refills the city list. The optional City value ("province,city") preselects both
 * lists. On confirm, button1_Click packs user id, criteria string and search name into the shared
 * str array and starts an add (StrID null) or update call. The matching completion handler then
 * hands that same array and the service result to UserSearchCS. The job-type and industry buttons
 * round-trip '+'-joined text through FrmJobtype and FrmJobindustry, and SetHashtable rebuilds the
 * grouped job-type selection for FrmJobtype.
 */
namespace VELNOLIA.Forms.PositionSearch
{
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using VELNOLIA.Forms.FormJob;
    using VELNOLIA.Middle;
    using VELNOLIA.ServiceJob;

    public class AddSet : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Holds "province,city". Load uses the part before the first ',' and the province handler
        /// uses the part after it, then sets this back to null so later province changes fall back
        /// to the first city.
        /// </summary>
        private string city;
        /// <summary>
        /// When non-null, a save updates the stored search with this id instead of adding a new
        /// one, and the update handler passes it on.
        /// </summary>
        private string strID;
        /// <summary>
        /// Created in Load. If construction throws, only a message is shown and this stays null.
        /// </summary>
        private VELNOLIA.ServiceJob.JobService client = null;
        /// <summary>
        /// When true, button1_Click skips the check that the search name is not already among the
        /// user's saved searches.
        /// </summary>
        public bool bolFlag = false;
        /// <summary>
        /// Last confirmed job-type selection, taken from FrmJobtype.ListItems when that dialog
        /// returns OK.
        /// </summary>
        private List<string> listJobtype = new List<string>();
        /// <summary>
        /// Last confirmed industry selection, taken from FrmJobindustry.SelectedItems1 when that
        /// dialog returns OK.
        /// </summary>
        private List<string> listJobindustry = new List<string>();
        /// <summary>
        /// True between MouseDown and MouseUp on picHead. While it is set, MouseMove drags the
        /// form.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Negated cursor position inside picHead at mouse down, so offsetting the screen cursor by
        /// it gives the form's new top-left corner.
        /// </summary>
        private Point startPoint;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel kryptonLabel9;
        public KryptonButton kryptonButton1;
        public KryptonButton kryptonButton2;
        public KryptonButton kryptonButton3;
        public KryptonButton button1;
        public KryptonComboBox cbox_city;
        public KryptonComboBox cbox_provence;
        public KryptonComboBox comboBox1;
        public KryptonComboBox comboBox2;
        public KryptonComboBox comboBox3;
        public KryptonComboBox comboBox4;
        public KryptonComboBox comboBox5;
        public KryptonComboBox comboBox6;
        private KryptonLabel lblMsg1;
        private PictureBox picColsebtn;
        public PictureBox picHead;
        private PictureBox picLine1;
        private PictureBox picMinbtn;
        private Panel pnlBody;
        private Panel pnlFrmBottom;
        private Panel pnlFrmLeft;
        private Panel pnlFrmRight;
        private Panel pnlHead;
        private PictureBox pictureBox1;
        /// <summary>
        /// Save payload: [0] user id, [1] ':'-delimited criteria, [2] search name. It is a field
        /// because the async completion handlers read it after button1_Click has returned.
        /// </summary>
        private string[] str = new string[3];
        public KryptonTextBox txt_key;
        public KryptonTextBox txt_searchname;

        public AddSet()
        {
            this.InitializeComponent();
            // Requests double-buffered, user-drawn painting done entirely in WM_PAINT.
            // UpdateStyles applies the new style bits immediately.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            base.UpdateStyles();
        }

        /// <summary>
        /// Must contain a ',' when set, because the city step reads element [1] of its split. That
        /// read is outside a try block there.
        /// </summary>
        public string City
        {
            get
            {
                return this.city;
            }
            set
            {
                this.city = value;
            }
        }

        /// <summary>
        /// Set before the form loads to switch the save from an add to an update.
        /// </summary>
        public string StrID
        {
            get
            {
                return this.strID;
            }
            set
            {
                this.strID = value;
            }
        }

        /// <summary>
        /// Loads images and fonts, connects the service client's completion events, then loads
        /// provinces. Selecting a province triggers the city load, so after Load both lists are
        /// filled.
        /// </summary>
        private void AddSet_Load(object sender, EventArgs e)
        {
            // Passes the form and bg.png to BitmapRegion.CreateControlRegion. The form has no
            // border, so its outline comes from there.
            BitmapRegion.CreateControlRegion(this, new Bitmap(Application.StartupPath + @"/Image/bg.png"));
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_closePush.png");
            // The close-button image is a 118-pixel-wide strip of 28-pixel frames. Drawing it at x
            // = 0 into a 28x28 bitmap keeps only columns 0 to 27, the first frame. The hover and
            // mouse-down handlers use offsets -42 and -84 to show later frames.
            Rectangle rectangle = new Rectangle(0, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(0x1c, 0x1c);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bitmap;
            this.SetFont();
            // Same first-frame crop for the minimize button, which InitializeComponent leaves
            // hidden.
            image = Image.FromFile(Application.StartupPath + @"/Image/btn_closehover.png");
            rectangle = new Rectangle(0, 0, 0x76, 0x1c);
            bitmap = new Bitmap(0x1c, 0x1c);
            graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bitmap;
            try
            {
                // The completion handlers must be attached before any async call, because results
                // are delivered only through these events.
                this.client = new VELNOLIA.ServiceJob.JobService();
                this.client.UpdateUserSeachCompleted += new UpdateUserSeachCompletedEventHandler(this.client_UpdateUserSeachCompleted);
                this.client.AddUserSeachCompleted += new AddUserSeachCompletedEventHandler(this.client_AddUserSeachCompleted);
            }
            catch (Exception)
            {
                MessageBoxEx.Show("服务启动异常");
            }
            OleDbConnection conn = new OleDbConnection();
            OleDbCommand command = new OleDbCommand();
            GetConnection connection = new GetConnection();
            conn = connection.OledCon();
            DataSet dataSet = new DataSet();
            try
            {
                // Provinces are read in J_ID order. On any failure the connection is closed, the
                // message shown, and Load returns before filling the list or applying City.
                conn.Open();
                string cmdtext = @"select J_Name from J_province order by J_ID asc";
                command = new OleDbCommand(cmdtext, conn);
                new OleDbDataAdapter(command).Fill(dataSet);
                conn.Close();
            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                MessageBoxEx.Show(ex.Message);
                return;
            }
            // Filling the items does not select anything. The SelectedIndex or Text assignment
            // below raises SelectedValueChanged, which loads the cities. If the query returned no
            // rows, SelectedIndex = 0 throws.
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                this.cbox_provence.Items.Add(dataSet.Tables[0].Rows[i][0].ToString());
            }
            if (this.City == null)
            {
                this.cbox_provence.SelectedIndex = 0;
            }
            else
            {
                // With City "A,B" this selects the item whose text is "A". The city handler then
                // picks "B" from the same value.
                this.cbox_provence.Text = this.City.Split(new char[] { ',' })[0];
            }
        }

        /// <summary>
        /// Collects column 0 of every row from AuthFindJobitemsName. SetHashtable's second pass
        /// matches selected items against these names.
        /// </summary>
        private List<string> _getItemsLst()
        {
            List<string> list = new List<string>();
            AccessService service = new AccessService();
            OleDbDataReader reader = service.AuthFindJobitemsName();
            while (reader.Read())
            {
                list.Add(reader.GetString(0));
            }
            reader.Close();
            return list;
        }

        /// <summary>
        /// Compares only the heading cell, row 0 column 0, of dtis with the heading of each
        /// DataTable stored in hsis. It returns true on the first equal pair and false for an empty
        /// table. Every stored value must be a DataTable with at least one row.
        /// </summary>
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {
            bool flag = false;
            if (hsis.Count == 0)
            {
                return false;
            }
            IDictionaryEnumerator enumerator = hsis.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (dtis.Rows[0][0].ToString() == ((DataTable) enumerator.Value).Rows[0][0].ToString())
                {
                    return true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Saves the search. An empty name shows a prompt and stops, a duplicate name stops unless
        /// bolFlag is set, otherwise the call is only started here. Success or failure is reported
        /// later by the completion handlers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txt_searchname.Text == string.Empty)
                {
                    MessageBoxEx.Show("请输入您的搜索名称!");
                }
                else
                {
                    string userId = Program.UserID;
                    VELNOLIA.Middle.ResumeCS cs = new VELNOLIA.Middle.ResumeCS();
                    // The duplicate check compares column 0 of each row returned by
                    // ResumeCS.Search with the entered name, exactly and case-sensitively.
                    DataTable table = cs.Search(userId, "USERNAME2", "MYSEARCH", "USERNAME1");
                    if (!this.bolFlag)
                    {
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            if (table.Rows[i][0].ToString() == this.txt_searchname.Text)
                            {
                                MessageBoxEx.Show("搜索名称已经存在,请重新命名!");
                                return;
                            }
                        }
                    }
                    // str is overwritten on every save, so the completion handlers see the values
                    // of the most recent click.
                    this.str[0] = userId;
                    // The criteria are ten ':'-terminated fields in this order: job types,
                    // industries, city, comboBox1 to comboBox6, keyword. The "请选择" placeholder is
                    // written as an empty field. For example, city "C" with only comboBox1 = "不限"
                    // gives "::C:不限:::::::". Readers of the stored string depend on this field
                    // order.
                    string str2 = "";
                    List<string> list = new List<string>();
                    table = new DataTable();
                    VELNOLIA.Middle.ResumeCS cs2 = new VELNOLIA.Middle.ResumeCS();
                    if (this.kryptonButton2.Text != "请选择")
                    {
                        str2 = this.kryptonButton2.Text;
                    }
                    str2 = str2 + ":";
                    if (this.kryptonButton3.Text != "请选择")
                    {
                        str2 = str2 + this.kryptonButton3.Text;
                    }
                    str2 = str2 + ":";
                    // The city is written even when it is empty, so it always occupies the third
                    // field.
                    str2 = str2 + this.cbox_city.Text + ":";
                    // Each of the six combo boxes has "" as its first item. Choosing it writes an
                    // empty field, while "不限" is written as literal text.
                    if (this.comboBox1.Text != "")
                    {
                        str2 = str2 + this.comboBox1.Text;
                    }
                    str2 = str2 + ":";
                    if (this.comboBox2.Text != "")
                    {
                        str2 = str2 + this.comboBox2.Text;
                    }
                    str2 = str2 + ":";
                    if (this.comboBox3.Text != "")
                    {
                        str2 = str2 + this.comboBox3.Text;
                    }
                    str2 = str2 + ":";
                    if (this.comboBox4.Text != "")
                    {
                        str2 = str2 + this.comboBox4.Text;
                    }
                    str2 = str2 + ":";
                    if (this.comboBox5.Text != "")
                    {
                        str2 = str2 + this.comboBox5.Text;
                    }
                    str2 = str2 + ":";
                    if (this.comboBox6.Text != "")
                    {
                        str2 = str2 + this.comboBox6.Text;
                    }
                    str2 = str2 + ":";
                    str2 = str2 + this.txt_key.Text;
                    str2 = str2 + ":";
                    this.str[1] = str2;
                    this.str[2] = this.txt_searchname.Text;
                    // Only one of the two calls is made. Its result arrives in
                    // client_UpdateUserSeachCompleted or client_AddUserSeachCompleted.
                    if (this.StrID != null)
                    {
                        this.client.UpdateUserSeachAsync(this.StrID, this.str, Program.UserName, Program.UserPwd);
                    }
                    else
                    {
                        this.client.AddUserSeachAsync(this.str, Program.UserName, Program.UserPwd);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while building or sending the request is reported through
                // UpLoadErrorAsync. A failure of that report, including a null client, is ignored
                // and the dialog stays open.
                try
                {
                    this.client.UpLoadErrorAsync("AddSet   button1  ", exception.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds the city list for the selected province. It also runs once during Load when the
        /// initial province is chosen.
        /// </summary>
        private void cbox_provence_SelectedValueChanged(object sender, EventArgs e)
        {
            this.cbox_city.Items.Clear();
            OleDbConnection conn = new OleDbConnection();
            OleDbCommand command = new OleDbCommand();
            GetConnection connection = new GetConnection();
            conn = connection.OledCon();
            DataSet dataSet = new DataSet();
            try
            {
                conn.Open();
                // OLE DB binds '?' placeholders by position, so the parameter name given below has
                // no effect on matching.
                string cmdtext = @"select City from dbo_tbl_Citys where Provence=?";
                command = new OleDbCommand(cmdtext, conn);
                command.Parameters.AddWithValue("@J_Name", this.cbox_provence.SelectedItem.ToString());
                new OleDbDataAdapter(command).Fill(dataSet);
                // Preselects the first city's text. If the province has no cities, Rows[0] throws,
                // the catch shows the message, and the city list stays empty.
                this.cbox_city.Text = dataSet.Tables[0].Rows[0][0].ToString();
                conn.Close();
            }
            catch (Exception ex)
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                MessageBoxEx.Show(ex.Message);
                return;
            }
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                this.cbox_city.Items.Add(dataSet.Tables[0].Rows[i][0].ToString());
            }
            // With City null the first city is chosen. Otherwise the part after the ',' is
            // applied, and City is cleared so the preset is used only once.
            if (this.City == null)
            {
                this.cbox_city.SelectedIndex = 0;
            }
            else
            {
                this.cbox_city.Text = this.City.Split(new char[] { ',' })[1];
                this.City = null;
            }
        }

        /// <summary>
        /// Reading e.Result throws when the async call failed or was cancelled, and that case is
        /// caught here. A result of "Empty" also counts as a failed save. Any other result is
        /// passed, together with the same str array, to UserSearchCS.AddUserSearch. Setting
        /// DialogResult to OK closes a form shown with ShowDialog, so the caller knows the search
        /// was saved.
        /// </summary>
        private void client_AddUserSeachCompleted(object sender, AddUserSeachCompletedEventArgs e)
        {
            string str3 = "";
            try
            {
                str3 = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("封装对象出错!");
                return;
            }
            string text = "";
            string str2 = "";
            text = "保存成功!";
            str2 = "保存失败!";
            bool flag = false;
            if (str3 != "Empty")
            {
                VELNOLIA.Middle.UserSearchCS cs = new VELNOLIA.Middle.UserSearchCS();
                flag = cs.AddUserSearch(this.str, str3);
                if (flag)
                {
                    MessageBoxEx.Show(text);
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show(str2);
                }
            }
            else
            {
                MessageBoxEx.Show(str2);
            }
        }

        /// <summary>
        /// Same flow as the add handler, except that StrID is also passed so
        /// UserSearchCS.UpdateUserSearch targets the existing record. A failed save leaves the
        /// dialog open so the user can retry.
        /// </summary>
        private void client_UpdateUserSeachCompleted(object sender, UpdateUserSeachCompletedEventArgs e)
        {
            string str3 = "";
            try
            {
                str3 = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("封装对象出错!");
                return;
            }
            string text = "";
            string str2 = "";
            text = "保存成功!";
            str2 = "保存失败!";
            bool flag = false;
            if (str3 != "Empty")
            {
                VELNOLIA.Middle.UserSearchCS cs = new VELNOLIA.Middle.UserSearchCS();
                flag = cs.UpdateUserSearch(this.StrID, this.str, str3);
                if (flag)
                {
                    MessageBoxEx.Show(text);
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show(str2);
                }
            }
            else
            {
                MessageBoxEx.Show(str2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: header panel with drag and close handlers, three thin frame panels,
        /// and the body holding the filters. The filter combo boxes are DropDownList with "不限"
        /// preset. The province box's SelectedValueChanged handler links it to the city box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AddSet));
            pnlHead = new Panel();
            pictureBox1 = new PictureBox();
            picColsebtn = new PictureBox();
            picMinbtn = new PictureBox();
            picHead = new PictureBox();
            pnlFrmBottom = new Panel();
            pnlFrmLeft = new Panel();
            pnlFrmRight = new Panel();
            pnlBody = new Panel();
            lblMsg1 = new KryptonLabel();
            picLine1 = new PictureBox();
            kryptonButton3 = new KryptonButton();
            kryptonButton2 = new KryptonButton();
            kryptonButton1 = new KryptonButton();
            button1 = new KryptonButton();
            kryptonLabel11 = new KryptonLabel();
            kryptonLabel10 = new KryptonLabel();
            kryptonLabel9 = new KryptonLabel();
            kryptonLabel8 = new KryptonLabel();
            kryptonLabel7 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            txt_searchname = new KryptonTextBox();
            txt_key = new KryptonTextBox();
            comboBox1 = new KryptonComboBox();
            cbox_provence = new KryptonComboBox();
            cbox_city = new KryptonComboBox();
            comboBox6 = new KryptonComboBox();
            comboBox3 = new KryptonComboBox();
            comboBox2 = new KryptonComboBox();
            comboBox5 = new KryptonComboBox();
            comboBox4 = new KryptonComboBox();
            pnlHead.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)picColsebtn).BeginInit();
            ((ISupportInitialize)picMinbtn).BeginInit();
            ((ISupportInitialize)picHead).BeginInit();
            pnlBody.SuspendLayout();
            ((ISupportInitialize)picLine1).BeginInit();
            ((ISupportInitialize)comboBox1).BeginInit();
            ((ISupportInitialize)cbox_provence).BeginInit();
            ((ISupportInitialize)cbox_city).BeginInit();
            ((ISupportInitialize)comboBox6).BeginInit();
            ((ISupportInitialize)comboBox3).BeginInit();
            ((ISupportInitialize)comboBox2).BeginInit();
            ((ISupportInitialize)comboBox5).BeginInit();
            ((ISupportInitialize)comboBox4).BeginInit();
            base.SuspendLayout();
            pnlHead.Controls.Add(this.pictureBox1);
            pnlHead.Controls.Add(this.picColsebtn);
            pnlHead.Controls.Add(this.picMinbtn);
            pnlHead.Controls.Add(this.picHead);
            pnlHead.Dock = DockStyle.Top;
            pnlHead.Location = new Point(0, 0);
            pnlHead.Name = "pnlHead";
            pnlHead.Size = new Size(0x26f, 0x21);
            pnlHead.TabIndex = 0x6f;
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = (Image)manager.GetObject("pictureBox1.BackgroundImage");
            pictureBox1.Image = (Image)manager.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(5, 6);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(0x12, 0x12);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            picColsebtn.BackColor = Color.Transparent;
            picColsebtn.BackgroundImage = (Image)manager.GetObject("picColsebtn.BackgroundImage");
            picColsebtn.Location = new Point(0x252, 2);
            picColsebtn.Name = "picColsebtn";
            picColsebtn.Size = new Size(0x1c, 0x1c);
            picColsebtn.TabIndex = 3;
            picColsebtn.TabStop = false;
            picColsebtn.MouseLeave += new EventHandler(this.picClosebtn_MouseLeave);
            picColsebtn.Click += new EventHandler(this.picColsebtn_Click);
            picColsebtn.MouseDown += new MouseEventHandler(this.picClosebtn_MouseDown);
            picColsebtn.MouseHover += new EventHandler(this.picClosebtn_MouseHover);
            picMinbtn.BackColor = Color.Transparent;
            picMinbtn.BackgroundImage = (Image)manager.GetObject("picMinbtn.BackgroundImage");
            picMinbtn.Location = new Point(0x239, 2);
            picMinbtn.Name = "picMinbtn";
            picMinbtn.Size = new Size(0x1c, 0x1c);
            picMinbtn.TabIndex = 4;
            picMinbtn.TabStop = false;
            picMinbtn.Visible = false;
            picMinbtn.MouseLeave += new EventHandler(this.picMinbtn_MouseLeave);
            picMinbtn.Click += new EventHandler(this.picMinbtn_Click);
            picMinbtn.MouseDown += new MouseEventHandler(this.picMinbtn_MouseDown);
            picMinbtn.MouseHover += new EventHandler(this.picMinbtn_MouseHover);
            picHead.Dock = DockStyle.Fill;
            picHead.Image = (Image)manager.GetObject("picHead.Image");
            picHead.Location = new Point(0, 0);
            picHead.Name = "picHead";
            picHead.Size = new Size(0x26f, 0x21);
            picHead.TabIndex = 0;
            picHead.TabStop = false;
            picHead.MouseMove += new MouseEventHandler(this.picHead_MouseMove);
            picHead.MouseDown += new MouseEventHandler(this.picHead_MouseDown);
            picHead.MouseUp += new MouseEventHandler(this.picHead_MouseUp);
            pnlFrmBottom.BackgroundImage = (Image)manager.GetObject("pnlFrmBottom.BackgroundImage");
            pnlFrmBottom.Dock = DockStyle.Bottom;
            pnlFrmBottom.Location = new Point(0, 0x138);
            pnlFrmBottom.Name = "pnlFrmBottom";
            pnlFrmBottom.Size = new Size(0x26f, 3);
            pnlFrmBottom.TabIndex = 0x70;
            pnlFrmLeft.BackgroundImage = (Image)manager.GetObject("pnlFrmLeft.BackgroundImage");
            pnlFrmLeft.Dock = DockStyle.Left;
            pnlFrmLeft.Location = new Point(0, 0x21);
            pnlFrmLeft.Name = "pnlFrmLeft";
            pnlFrmLeft.Size = new Size(5, 0x117);
            pnlFrmLeft.TabIndex = 0x71;
            pnlFrmRight.BackgroundImage = (Image)manager.GetObject("pnlFrmRight.BackgroundImage");
            pnlFrmRight.Dock = DockStyle.Right;
            pnlFrmRight.Location = new Point(0x26e, 0x21);
            pnlFrmRight.Name = "pnlFrmRight";
            pnlFrmRight.Size = new Size(5, 0x117);
            pnlFrmRight.TabIndex = 0x72;
            pnlBody.Controls.Add(this.lblMsg1);
            pnlBody.Controls.Add(this.picLine1);
            pnlBody.Controls.Add(this.kryptonButton3);
            pnlBody.Controls.Add(this.kryptonButton2);
            pnlBody.Controls.Add(this.kryptonButton1);
            pnlBody.Controls.Add(this.button1);
            pnlBody.Controls.Add(this.kryptonLabel11);
            pnlBody.Controls.Add(this.kryptonLabel10);
            pnlBody.Controls.Add(this.kryptonLabel9);
            pnlBody.Controls.Add(this.kryptonLabel8);
            pnlBody.Controls.Add(this.kryptonLabel7);
            pnlBody.Controls.Add(this.kryptonLabel6);
            pnlBody.Controls.Add(this.kryptonLabel5);
            pnlBody.Controls.Add(this.kryptonLabel4);
            pnlBody.Controls.Add(this.kryptonLabel3);
            pnlBody.Controls.Add(this.kryptonLabel2);
            pnlBody.Controls.Add(this.kryptonLabel1);
            pnlBody.Controls.Add(this.txt_searchname);
            pnlBody.Controls.Add(this.txt_key);
            pnlBody.Controls.Add(this.comboBox1);
            pnlBody.Controls.Add(this.cbox_provence);
            pnlBody.Controls.Add(this.cbox_city);
            pnlBody.Controls.Add(this.comboBox6);
            pnlBody.Controls.Add(this.comboBox3);
            pnlBody.Controls.Add(this.comboBox2);
            pnlBody.Controls.Add(this.comboBox5);
            pnlBody.Controls.Add(this.comboBox4);
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Location = new Point(5, 0x21);
            pnlBody.Name = "pnlBody";
            pnlBody.Size = new Size(0x269, 0x117);
            pnlBody.TabIndex = 0x73;
            lblMsg1.Location = new Point(6, 0x16);
            lblMsg1.Name = "lblMsg1";
            lblMsg1.PaletteMode = PaletteMode.Office2007Silver;
            lblMsg1.Size = new Size(75, 23);
            lblMsg1.StateNormal.Padding = new Padding(0, -1, -1, -1);
            lblMsg1.StateNormal.ShortText.Color1 = Color.DimGray;
            lblMsg1.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblMsg1.TabIndex = 0xa8;
            lblMsg1.Values.Text = "筛选条件";
            picLine1.Image = (Image)manager.GetObject("picLine1.Image");
            picLine1.Location = new Point(10, 0x2f);
            picLine1.Name = "picLine1";
            picLine1.Size = new Size(600, 3);
            picLine1.TabIndex = 0xa9;
            picLine1.TabStop = false;
            kryptonButton3.Location = new Point(0x17d, 60);
            kryptonButton3.Name = "kryptonButton3";
            kryptonButton3.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton3.Size = new Size(200, 0x18);
            kryptonButton3.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.StateNormal.Content.ShortText.Color1 = Color.FromArgb(0x6a, 0x6b, 0x6c);
            kryptonButton3.StateNormal.Content.ShortText.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            kryptonButton3.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton3.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton3.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton3.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton3.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton3.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton3.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton3.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton3.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton3.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton3.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton3.TabIndex = 0xad;
            kryptonButton3.Values.Text = "请选择";
            kryptonButton3.Click += new EventHandler(this.kryptonButton3_Click);
            kryptonButton2.Location = new Point(0x5c, 60);
            kryptonButton2.Name = "kryptonButton2";
            kryptonButton2.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton2.Size = new Size(200, 0x18);
            kryptonButton2.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.StateNormal.Content.ShortText.Color1 = Color.FromArgb(0x6a, 0x6b, 0x6c);
            kryptonButton2.StateNormal.Content.ShortText.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            kryptonButton2.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton2.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton2.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton2.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton2.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton2.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton2.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton2.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton2.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton2.TabIndex = 0xac;
            kryptonButton2.Values.Text = "请选择";
            kryptonButton2.Click += new EventHandler(this.kryptonButton2_Click);
            kryptonButton1.Location = new Point(0x135, 0xdf);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.PaletteMode = PaletteMode.Office2007Black;
            kryptonButton1.Size = new Size(50, 0x18);
            kryptonButton1.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(0x6a, 0x6b, 0x6c);
            kryptonButton1.StateNormal.Content.ShortText.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            kryptonButton1.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton1.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton1.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton1.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton1.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            kryptonButton1.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton1.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            kryptonButton1.TabIndex = 0xab;
            kryptonButton1.Values.Text = "取消";
            kryptonButton1.Click += new EventHandler(this.kryptonButton1_Click);
            button1.Location = new Point(0xc1, 0xdf);
            button1.Name = "button1";
            button1.PaletteMode = PaletteMode.Office2007Black;
            button1.Size = new Size(50, 0x18);
            button1.StateNormal.Content.Padding = new Padding(-1, 3, -1, -1);
            button1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(0x6a, 0x6b, 0x6c);
            button1.StateNormal.Content.ShortText.Font = new Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            button1.StatePressed.Back.Color1 = Color.LightGray;
            button1.StatePressed.Back.Color2 = Color.LightGray;
            button1.StatePressed.Border.Color1 = Color.Gray;
            button1.StatePressed.Border.Color2 = Color.Gray;
            button1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            button1.StatePressed.Content.Padding = new Padding(-1, 3, -1, -1);
            button1.StateTracking.Back.Color1 = Color.FromArgb(0xa1, 0xbb, 0xff);
            button1.StateTracking.Back.Color2 = Color.FromArgb(0xa1, 0xbb, 0xff);
            button1.StateTracking.Border.Color1 = Color.Gray;
            button1.StateTracking.Border.Color2 = Color.Gray;
            button1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            button1.StateTracking.Content.Padding = new Padding(-1, 3, -1, -1);
            button1.TabIndex = 170;
            button1.Values.Text = "确定";
            button1.Click += new EventHandler(this.button1_Click);
            kryptonLabel11.Location = new Point(0x1a, 190);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel11.Size = new Size(80, 0x13);
            kryptonLabel11.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel11.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel11.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel11.TabIndex = 167;
            kryptonLabel11.Values.Text = "搜索名称:";
            kryptonLabel10.Location = new Point(0x1a, 160);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel10.Size = new Size(0x42, 0x13);
            kryptonLabel10.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel10.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel10.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel10.TabIndex = 166;
            kryptonLabel10.Values.Text = "更新周期:";
            kryptonLabel9.Location = new Point(0x1a, 0x7d);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel9.Size = new Size(0x42, 0x13);
            kryptonLabel9.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel9.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel9.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel9.TabIndex = 165;
            kryptonLabel9.Values.Text = "期望薪资:";
            kryptonLabel8.Location = new Point(0x1a, 0x5b);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel8.Size = new Size(0x42, 0x13);
            kryptonLabel8.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel8.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel8.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel8.TabIndex = 164;
            kryptonLabel8.Values.Text = "求职性质:";
            kryptonLabel7.Location = new Point(0xe1, 0x9b);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel7.Size = new Size(0x42, 0x13);
            kryptonLabel7.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel7.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel7.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel7.TabIndex = 0xa3;
            kryptonLabel7.Values.Text = "最高学历:";
            kryptonLabel6.Location = new Point(0xe1, 120);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel6.Size = new Size(0x42, 0x13);
            kryptonLabel6.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel6.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel6.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel6.TabIndex = 0xa2;
            kryptonLabel6.Values.Text = "从业时间:";
            kryptonLabel5.Location = new Point(0x1ab, 160);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel5.Size = new Size(0x42, 0x13);
            kryptonLabel5.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel5.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel5.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel5.TabIndex = 0xa1;
            kryptonLabel5.Values.Text = "职位类别:";
            kryptonLabel4.Location = new Point(0x1ab, 120);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel4.Size = new Size(0x42, 0x13);
            kryptonLabel4.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel4.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel4.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel4.TabIndex = 160;
            kryptonLabel4.Values.Text = "人&nbsp;&nbsp;&nbsp;&nbsp;数:";
            kryptonLabel3.Location = new Point(0x13b, 0x5b);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel3.Size = new Size(0x42, 0x13);
            kryptonLabel3.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel3.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel3.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel3.TabIndex = 0x9f;
            kryptonLabel3.Values.Text = "从业经验:";
            kryptonLabel2.Location = new Point(0x13b, 0x3b);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel2.Size = new Size(0x42, 0x13);
            kryptonLabel2.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel2.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel2.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel2.TabIndex = 0x9e;
            kryptonLabel2.Values.Text = "行业类别:";
            kryptonLabel1.Location = new Point(28, 0x41);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.PaletteMode = PaletteMode.Office2007Silver;
            kryptonLabel1.Size = new Size(0x42, 0x13);
            kryptonLabel1.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel1.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10f);
            kryptonLabel1.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            kryptonLabel1.TabIndex = 0x9d;
            kryptonLabel1.Values.Text = "期望职位:";
            txt_searchname.Location = new Point(0x6a, 0xb9);
            txt_searchname.MaxLength = 20;
            txt_searchname.Name = "txt_searchname";
            txt_searchname.PaletteMode = PaletteMode.Office2007Silver;
            txt_searchname.Size = new Size(0xfd, 0x16);
            txt_searchname.TabIndex = 0x9c;
            txt_key.Location = new Point(381, 90);
            txt_key.MaxLength = 20;
            txt_key.Name = "txt_key";
            txt_key.PaletteMode = PaletteMode.Office2007Silver;
            txt_key.Size = new Size(200, 22);
            txt_key.TabIndex = 155;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.DropDownWidth = 0x6d;
            comboBox1.Items.AddRange(new object[] { "", "不限", "1年或以下", "1-2年", "2-4年" });
            comboBox1.Location = new Point(0x5c, 0x79);
            comboBox1.Name = "comboBox1";
            comboBox1.PaletteMode = PaletteMode.Office2007Silver;
            comboBox1.Size = new Size(0x6d, 0x16);
            comboBox1.TabIndex = 0x93;
            comboBox1.Text = "不限";
            cbox_provence.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_provence.DropDownWidth = 0x6d;
            cbox_provence.Location = new Point(0x5c, 0x5b);
            cbox_provence.Name = "cbox_provence";
            cbox_provence.PaletteMode = PaletteMode.Office2007Silver;
            cbox_provence.Size = new Size(0x5f, 0x16);
            cbox_provence.TabIndex = 0x9a;
            cbox_provence.SelectedValueChanged += new EventHandler(this.cbox_provence_SelectedValueChanged);
            cbox_city.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_city.DropDownWidth = 0x6d;
            cbox_city.Location = new Point(0xc1, 0x5b);
            cbox_city.Name = "cbox_city";
            cbox_city.PaletteMode = PaletteMode.Office2007Silver;
            cbox_city.Size = new Size(0x63, 0x16);
            cbox_city.TabIndex = 0x99;
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.DropDownWidth = 0x6d;
            comboBox6.Items.AddRange(new object[] { "", "不限", "不要求", "高中", "专科" });
            comboBox6.Location = new Point(0x1ed, 0x9b);
            comboBox6.Name = "comboBox6";
            comboBox6.PaletteMode = PaletteMode.Office2007Silver;
            comboBox6.Size = new Size(0x6d, 0x16);
            comboBox6.TabIndex = 152;
            comboBox6.Text = "不限";
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.DropDownWidth = 0x6d;
            comboBox3.Items.AddRange(new object[] { "", "不限", "10人以下", "10-30人", "30-50人", "50-100人", "100-150人", "150-200人", "200-300人", "300-500人", "500-1000人", "1000-5000人", "5000-10000人", "10000人以上" });
            comboBox3.Location = new Point(0x1ed, 0x79);
            comboBox3.Name = "comboBox3";
            comboBox3.PaletteMode = PaletteMode.Office2007Silver;
            comboBox3.Size = new Size(0x6d, 0x16);
            comboBox3.TabIndex = 151;
            comboBox3.Text = "不限";
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.DropDownWidth = 0x6d;
            comboBox2.Items.AddRange(new object[] { "", "不限", "网站", "传媒出版", "房屋建筑", "高新技术", "公共事业", "计算机技术", "金融服务", "进出口贸易" });
            comboBox2.Location = new Point(0x123, 0x79);
            comboBox2.Name = "comboBox2";
            comboBox2.PaletteMode = PaletteMode.Office2007Silver;
            comboBox2.Size = new Size(0x6d, 0x16);
            comboBox2.TabIndex = 150;
            comboBox2.Text = "不限";
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.DropDownWidth = 0x6d;
            comboBox5.Items.AddRange(new object[] { "", "不限", "IT业", "传媒出版", "房屋建筑", "高新技术", "公共事业", "金融服务", "进出口贸易", "旅游酒店", "媒体设计" });
            comboBox5.Location = new Point(0x123, 0x9b);
            comboBox5.Name = "comboBox5";
            comboBox5.PaletteMode = PaletteMode.Office2007Silver;
            comboBox5.Size = new Size(0x6d, 0x16);
            comboBox5.TabIndex = 0x95;
            comboBox5.Text = "不限";
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.DropDownWidth = 0x6d;
            comboBox4.Items.AddRange(new object[] { "", "不限", "计算机/互联网/通信/电子", "销售/客服/市场", "人事/行政/高级管理", "行政/后勤/文秘/助理", "财务/审计/统计", "采购/贸易/交通物流", "生产/营运/维修", "研发/设计/制图", "广告/媒体/艺术/文化传播", "教育/翻译/咨询/科学与自然研究" });
            comboBox4.Location = new Point(0x5c, 0x9b);
            comboBox4.Name = "comboBox4";
            comboBox4.PaletteMode = PaletteMode.Office2007Silver;
            comboBox4.Size = new Size(0x6d, 0x16);
            comboBox4.TabIndex = 148;
            comboBox4.Text = "不限";
            base.AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x26f, 0x13b);
            base.Controls.Add(this.pnlBody);
            base.Controls.Add(this.pnlFrmRight);
            base.Controls.Add(this.pnlFrmLeft);
            base.Controls.Add(this.pnlFrmBottom);
            base.Controls.Add(this.pnlHead);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "AddSet";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            Text = "  高级搜索";
            base.Load += new EventHandler(this.AddSet_Load);
            pnlHead.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)picColsebtn).EndInit();
            ((ISupportInitialize)picMinbtn).EndInit();
            ((ISupportInitialize)picHead).EndInit();
            pnlBody.ResumeLayout(false);
            pnlBody.PerformLayout();
            ((ISupportInitialize)picLine1).EndInit();
            ((ISupportInitialize)comboBox1).EndInit();
            ((ISupportInitialize)cbox_provence).EndInit();
            ((ISupportInitialize)cbox_city).EndInit();
            ((ISupportInitialize)comboBox6).EndInit();
            ((ISupportInitialize)comboBox3).EndInit();
            ((ISupportInitialize)comboBox2).EndInit();
            ((ISupportInitialize)comboBox5).EndInit();
            ((ISupportInitialize)comboBox4).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Closes without saving. Neither str nor the service is touched.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens FrmJobtype and writes the confirmed job types back to the button as '+'-joined
        /// text. The placeholder text means nothing is chosen yet.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            FrmJobtype type = new FrmJobtype();
            Hashtable htClbox = new Hashtable();
            int num;
            // No selection yet, so the dialog opens empty.
            if (this.kryptonButton2.Text == "请选择")
            {
                type.ShowDialog();
                if (type.DialogResult == DialogResult.OK)
                {
                    this.kryptonButton2.Text = string.Empty;
                    this.listJobtype = type.ListItems;
                    htClbox = type.HtClbox;
                    for (num = 0; num < this.listJobtype.Count; num++)
                    {
                        if (num < (this.listJobtype.Count - 1))
                        {
                            // Items are joined with '+', with none after the last one. For
                            // example, ["A", "B", "C"] becomes "A+B+C".
                            this.kryptonButton2.Text = this.kryptonButton2.Text + this.listJobtype[num] + "+";
                        }
                        else
                        {
                            this.kryptonButton2.Text = this.kryptonButton2.Text + this.listJobtype[num];
                        }
                    }
                    // An OK with nothing checked restores the placeholder, which the save step
                    // then writes as an empty field.
                    if (this.listJobtype.Count == 0)
                    {
                        this.kryptonButton2.Text = "请选择";
                    }
                }
                else
                {
                    type.Close();
                    // On cancel, the text returns to the placeholder only when the dialog's list
                    // ends up empty. Otherwise the previous text is kept.
                    if (type.ListItems.Count == 0)
                    {
                        this.kryptonButton2.Text = "请选择";
                    }
                }
            }
            else
            {
                num = 0;
                // Existing selection: split the button text back into items, for example "A+B"
                // into "A" and "B", and preload them into the dialog.
                while (num < this.kryptonButton2.Text.Split(new char[] { '+' }).Length)
                {
                    type.ListItems.Add(this.kryptonButton2.Text.Split(new char[] { '+' })[num]);
                    type.CheckboxHide();
                    num++;
                }
                List<string> itemssis = new List<string>();
                itemssis = type.ListItems;
                // SetHashtable turns the preloaded names into grouped tables so FrmJobtype can
                // restore its grouped selection.
                htClbox = this.SetHashtable(itemssis);
                type.HtClbox = htClbox;
                type.ShowDialog();
                if (type.DialogResult == DialogResult.OK)
                {
                    this.kryptonButton2.Text = string.Empty;
                    this.listJobtype = type.ListItems;
                    htClbox = type.HtClbox;
                    for (num = 0; num < this.listJobtype.Count; num++)
                    {
                        if (num < (this.listJobtype.Count - 1))
                        {
                            this.kryptonButton2.Text = this.kryptonButton2.Text + this.listJobtype[num] + "+";
                        }
                        else
                        {
                            this.kryptonButton2.Text = this.kryptonButton2.Text + this.listJobtype[num];
                        }
                    }
                    if (this.listJobtype.Count == 0)
                    {
                        this.kryptonButton2.Text = "请选择";
                    }
                }
                else
                {
                    type.Close();
                    if (type.ListItems.Count == 0)
                    {
                        this.kryptonButton2.Text = "请选择";
                    }
                }
            }
        }

        /// <summary>
        /// Same round-trip as the job-type button, but for FrmJobindustry and its SelectedItems1
        /// list.
        /// </summary>
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            VELNOLIA.Forms.FormJob.FrmJobindustry industry = new VELNOLIA.Forms.FormJob.FrmJobindustry();
            int num;
            if (this.kryptonButton3.Text == "请选择")
            {
                industry.ShowDialog();
                if (industry.DialogResult == DialogResult.OK)
                {
                    this.kryptonButton3.Text = string.Empty;
                    this.listJobindustry = industry.SelectedItems1;
                    for (num = 0; num < this.listJobindustry.Count; num++)
                    {
                        if (num < (this.listJobindustry.Count - 1))
                        {
                            this.kryptonButton3.Text = this.kryptonButton3.Text + this.listJobindustry[num] + "+";
                        }
                        else
                        {
                            this.kryptonButton3.Text = this.kryptonButton3.Text + this.listJobindustry[num];
                        }
                    }
                    if (this.listJobindustry.Count == 0)
                    {
                        this.kryptonButton3.Text = "请选择";
                    }
                }
                else
                {
                    industry.Close();
                    if (industry.SelectedItems1.Count == 0)
                    {
                        this.kryptonButton3.Text = "请选择";
                    }
                }
            }
            else
            {
                num = 0;
                while (num < this.kryptonButton3.Text.Split(new char[] { '+' }).Length)
                {
                    industry.SelectedItems1.Add(this.kryptonButton3.Text.Split(new char[] { '+' })[num]);
                    industry.CheckboxHide();
                    num++;
                }
                // After preloading the previous industries, checkSelect is called before showing
                // the dialog. In the job-type flow, a hashtable is passed instead.
                industry.checkSelect();
                industry.ShowDialog();
                if (industry.DialogResult == DialogResult.OK)
                {
                    this.kryptonButton3.Text = string.Empty;
                    this.listJobindustry = industry.SelectedItems1;
                    for (num = 0; num < this.listJobindustry.Count; num++)
                    {
                        if (num < (this.listJobindustry.Count - 1))
                        {
                            this.kryptonButton3.Text = this.kryptonButton3.Text + this.listJobindustry[num] + "+";
                        }
                        else
                        {
                            this.kryptonButton3.Text = this.kryptonButton3.Text + this.listJobindustry[num];
                        }
                    }
                    if (this.listJobindustry.Count == 0)
                    {
                        this.kryptonButton3.Text = "请选择";
                    }
                }
                else
                {
                    industry.Close();
                    if (industry.SelectedItems1.Count == 0)
                    {
                        this.kryptonButton3.Text = "请选择";
                    }
                }
            }
        }

        /// <summary>
        /// Mouse down shows the frame at offset -84, that is columns 84 to 111 of the strip.
        /// </summary>
        private void picClosebtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_closeOver.png");
            Rectangle rectangle = new Rectangle(-84, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(0x1c, 0x1c);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bitmap;
        }

        /// <summary>
        /// Hover shows the frame at offset -42, that is columns 42 to 69 of the strip.
        /// </summary>
        private void picClosebtn_MouseHover(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_closeOut.png");
            Rectangle rectangle = new Rectangle(-42, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(0x1c, 0x1c);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bitmap;
        }

        /// <summary>
        /// Leaving restores the first frame, the same image set in Load.
        /// </summary>
        private void picClosebtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_closePush.png");
            Rectangle rectangle = new Rectangle(0, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(0x1c, 0x1c);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picColsebtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picColsebtn.Image = bitmap;
        }

        private void picColsebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Storing (-X, -Y) of the click inside picHead lets MouseMove place the form with one
        /// Offset call.
        /// </summary>
        private void picHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.isMouseDown = true;
            this.startPoint = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Example: click at (40, 10) inside picHead, then the cursor moves to screen (500, 300),
        /// so the form moves to (460, 290). picHead starts at the form's top-left corner, so the
        /// clicked pixel stays under the cursor.
        /// </summary>
        private void picHead_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point mousePosition = Control.MousePosition;
                mousePosition.Offset(this.startPoint);
                base.Location = mousePosition;
            }
        }

        private void picHead_MouseUp(object sender, MouseEventArgs e)
        {
            this.isMouseDown = false;
        }

        private void picMinbtn_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Same frame scheme for the minimize button, drawn into a 30x30 bitmap instead of 28x28.
        /// </summary>
        private void picMinbtn_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_50.png");
            Rectangle rectangle = new Rectangle(-84, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bitmap;
        }

        private void picMinbtn_MouseHover(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_closeOut.png");
            Rectangle rectangle = new Rectangle(-42, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bitmap;
        }

        private void picMinbtn_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + @"/Image/btn_50.png");
            Rectangle rectangle = new Rectangle(0, 0, 0x76, 0x1c);
            Bitmap bitmap = new Bitmap(30, 30);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.Transparent);
            graphics.DrawImage(image, rectangle);
            this.picMinbtn.SizeMode = PictureBoxSizeMode.Normal;
            this.picMinbtn.Image = bitmap;
        }

        /// <summary>
        /// Maps each group heading to a one-column "name" DataTable. Row 0 holds the heading and
        /// the following rows hold that group's children. The first pass handles items that are job
        /// type names; the second pass handles items that are child names, and adds their parent's
        /// group.
        /// </summary>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            Hashtable hashtable = new Hashtable();
            DataTable table = new DataTable();
            DataColumn column = new DataColumn();
            column.DataType = Type.GetType("System.String");
            column.ColumnName = "name";
            table.Columns.Add(column);
            AccessService service = new AccessService();
            // Column 0 is the job type id and column 1 its name. Both lists are kept index-aligned
            // so a matched name gives the id to query children with.
            OleDbDataReader reader = service.AuthFindJobtypeName();
            List<int> list = new List<int>();
            List<string> list2 = new List<string>();
            while (reader.Read())
            {
                list.Add(reader.GetInt32(0));
                list2.Add(reader.GetString(1));
            }
            reader.Close();
            List<string> list3 = this._getItemsLst();
            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int num2 = 0; num2 < list2.Count; num2++)
                {
                    // Scanning stops at the first matching type. A type name appearing twice in
                    // lstItems makes Hashtable.Add throw, because the key already exists.
                    List<string> list4 = new List<string>();
                    if (lstItems[i] == list2[num2])
                    {
                        DataTable dtis = table.Clone();
                        DataRow row = dtis.NewRow();
                        row["name"] = list2[num2].ToString();
                        dtis.Rows.Add(row);
                        OleDbDataReader reader2 = service.AuthFind(list[num2].ToString());
                        while (reader2.Read())
                        {
                            list4.Add(reader2.GetString(0));
                        }
                        reader2.Close();
                        for (int j = 0; j < list4.Count; j++)
                        {
                            DataRow row2 = dtis.NewRow();
                            if (list4[j].ToString().Contains("人工智能"))
                            {
                                row2["name"] = "人　工　智　能";
                            }
                            else
                            {
                                row2["name"] = list4[j].ToString();
                            }
                            dtis.Rows.Add(row2);
                        }
                        hashtable.Add(list2[num2].ToString(), dtis);
                        num2 = list2.Count;
                        break;
                    }
                }
            }
            for (int k = 0; k < lstItems.Count; k++)
            {
                for (int m = 0; m < list3.Count; m++)
                {
                    // The item is a child name, so its parent's id and name are looked up. If
                    // several rows come back, the last one wins; if none do, both stay "".
                    if (list3[m] == lstItems[k])
                    {
                        string str = "";
                        AccessService service2 = new AccessService();
                        OleDbDataReader reader3 = service2.AuthFindJobtypeParentID(lstItems[k]);
                        while (reader3.Read())
                        {
                            str = reader3.GetInt32(0).ToString();
                        }
                        reader3.Close();
                        string str2 = "";
                        AccessService service3 = new AccessService();
                        OleDbDataReader reader4 = service3.AuthFindJobname(str);
                        while (reader4.Read())
                        {
                            str2 = reader4.GetString(0);
                        }
                        reader4.Close();
                        DataTable table2 = table.Clone();
                        DataRow row3 = table2.NewRow();
                        row3["name"] = str2;
                        table2.Rows.Add(row3);
                        List<string> list5 = new List<string>();
                        AccessService service4 = new AccessService();
                        OleDbDataReader reader5 = service4.AuthFind(str);
                        while (reader5.Read())
                        {
                            list5.Add(reader5.GetString(0));
                        }
                        reader5.Close();
                        for (int n = 0; n < list5.Count; n++)
                        {
                            DataRow row4 = table2.NewRow();
                            if (list5[n].ToString().Contains("人工智能"))
                            {
                                row4["name"] = "人　工　智　能";
                            }
                            else
                            {
                                row4["name"] = list5[n].ToString();
                            }
                            table2.Rows.Add(row4);
                        }
                        // The parent group is added only if no stored table has the same heading.
                        // Several children of one parent, or a parent already added in the first
                        // pass, therefore give one entry. Both branches stop scanning for this
                        // item, and after the last item the table is returned.
                        if (!this._isInHstable(table2, hashtable))
                        {
                            hashtable.Add(str2, table2);
                            m = list3.Count;
                            if (k == (lstItems.Count - 1))
                            {
                                return hashtable;
                            }
                            break;
                        }
                        if (k == (lstItems.Count - 1))
                        {
                            return hashtable;
                        }
                        break;
                    }
                }
            }
            return hashtable;
        }

        /// <summary>
        /// Applies the shared fonts from Program, but only to direct children of pnlBody. lblMsg1
        /// gets the title font separately because its name does not contain "kryptonLabel".
        /// </summary>
        private void SetFont()
        {
            this.lblMsg1.StateNormal.ShortText.Font = Program.frmTitleFont;
            foreach (Control control in this.pnlBody.Controls)
            {
                if (control.Name.Contains("kryptonLabel"))
                {
                    ((KryptonLabel) control).StateNormal.ShortText.Font = Program.lblitemFont;
                }
                // The match is on the exact type name, so subclasses of KryptonButton keep their
                // designer fonts. All three button states get the same font so the text does not
                // change size on hover or press.
                if (control.GetType().ToString() == "ComponentFactory.Krypton.Toolkit.KryptonButton")
                {
                    ((KryptonButton) control).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton) control).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton) control).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }
        }
    }
}
