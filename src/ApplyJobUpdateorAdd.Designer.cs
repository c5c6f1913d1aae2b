using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace VELNOLIA
{
    using System.Runtime.CompilerServices;

    public partial class ApplyJobUpdateorAdd : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, so it runs once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApplyJobUpdateorAdd));
            pnlHead = new Panel();
            picColsebtn = new PictureBox();
            picMinbtn = new PictureBox();
            pictureBox3 = new PictureBox();
            picHead = new PictureBox();
            pnlBody = new Panel();
            pnlTitle = new Panel();
            lblMsg1 = new KryptonLabel();
            picLine1 = new PictureBox();
            pnlBottom = new Panel();
            pnlTop = new Panel();
            pnl1 = new Panel();
            kryptonButton1 = new KryptonButton();
            kryptonButton2 = new KryptonButton();
            btnRemove = new KryptonButton();
            btnAdd = new KryptonButton();
            cbox_provence = new KryptonComboBox();
            cboCurrentProvience = new KryptonComboBox();
            ktxtProfessional = new KryptonTextBox();
            ktxtGraduated = new KryptonTextBox();
            ktxtHousehold = new KryptonTextBox();
            cbox_year = new KryptonComboBox();
            cbox_workyear = new KryptonComboBox();
            txt_name = new KryptonTextBox();
            kryptonButton7 = new KryptonButton();
            cboCurrentCity = new KryptonComboBox();
            kryptonLabel32 = new KryptonLabel();
            kryptonLabel31 = new KryptonLabel();
            kryptonLabel30 = new KryptonLabel();
            kryptonLabel29 = new KryptonLabel();
            kryptonLabel28 = new KryptonLabel();
            kryptonLabel27 = new KryptonLabel();
            kryptonLabel26 = new KryptonLabel();
            kryptonLabel25 = new KryptonLabel();
            kryptonLabel24 = new KryptonLabel();
            kryptonLabel23 = new KryptonLabel();
            kryptonLabel22 = new KryptonLabel();
            kryptonLabel21 = new KryptonLabel();
            kryptonLabel20 = new KryptonLabel();
            kryptonLabel19 = new KryptonLabel();
            kryptonLabel18 = new KryptonLabel();
            kryptonLabel11 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            pictureBox1 = new PictureBox();
            cboArrival = new KryptonComboBox();
            txtSalary = new KryptonTextBox();
            cbox_city = new KryptonComboBox();
            kryptonLabel16 = new KryptonLabel();
            pictureBox4 = new PictureBox();
            kryptonLabel15 = new KryptonLabel();
            checkedListBox1 = new CheckedListBox();
            kCboWorkType = new KryptonComboBox();
            pictureBox5 = new PictureBox();
            kryptonLabel14 = new KryptonLabel();
            kryptonLabel13 = new KryptonLabel();
            kcboGraduateMonth = new KryptonComboBox();
            kryptonLabel12 = new KryptonLabel();
            kcboGraduateYear = new KryptonComboBox();
            kryptonLabel10 = new KryptonLabel();
            kryptonLabel9 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            kcboMarital = new KryptonComboBox();
            kryptonLabel6 = new KryptonLabel();
            ktxtNation = new KryptonTextBox();
            cbox_highEdu = new KryptonComboBox();
            cbox_month = new KryptonComboBox();
            cbox_sex = new KryptonComboBox();
            txt_mobile = new KryptonTextBox();
            txt_email = new KryptonTextBox();
            pictureBox6 = new PictureBox();
            pnlResume = new Panel();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            cboResumes = new KryptonComboBox();
            btnScan = new KryptonButton();
            pnlFrmBottom = new Panel();
            pnlFrmRight = new Panel();
            pnlFrmLeft = new Panel();
            tmrContact = new Timer(components);
            timer1 = new Timer(components);
            btnCancel = new KryptonButton();
            btnSave = new KryptonButton();
            txtBest = new KryptonRichTextBox();
            label1 = new Label();
            txtSelfIntroduction = new KryptonRichTextBox();
            label20 = new Label();
            kryptonLabel8 = new KryptonLabel();
            pictureBox9 = new PictureBox();
            kryptonLabel7 = new KryptonLabel();
            pictureBox8 = new PictureBox();
            label4 = new Label();
            kryptonLabel17 = new KryptonLabel();
            pictureBox7 = new PictureBox();
            txtWork = new KryptonRichTextBox();
            label2 = new Label();
            txtEdu = new KryptonRichTextBox();
            pnlHead.SuspendLayout();
            ((ISupportInitialize)(picColsebtn)).BeginInit();
            ((ISupportInitialize)(picMinbtn)).BeginInit();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            ((ISupportInitialize)(picHead)).BeginInit();
            pnlBody.SuspendLayout();
            pnlTitle.SuspendLayout();
            ((ISupportInitialize)(picLine1)).BeginInit();
            pnlBottom.SuspendLayout();
            pnlTop.SuspendLayout();
            pnl1.SuspendLayout();
            ((ISupportInitialize)(cbox_provence)).BeginInit();
            ((ISupportInitialize)(cboCurrentProvience)).BeginInit();
            ((ISupportInitialize)(cbox_year)).BeginInit();
            ((ISupportInitialize)(cbox_workyear)).BeginInit();
            ((ISupportInitialize)(cboCurrentCity)).BeginInit();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            ((ISupportInitialize)(cboArrival)).BeginInit();
            ((ISupportInitialize)(cbox_city)).BeginInit();
            ((ISupportInitialize)(pictureBox4)).BeginInit();
            ((ISupportInitialize)(kCboWorkType)).BeginInit();
            ((ISupportInitialize)(pictureBox5)).BeginInit();
            ((ISupportInitialize)(kcboGraduateMonth)).BeginInit();
            ((ISupportInitialize)(kcboGraduateYear)).BeginInit();
            ((ISupportInitialize)(kcboMarital)).BeginInit();
            ((ISupportInitialize)(cbox_highEdu)).BeginInit();
            ((ISupportInitialize)(cbox_month)).BeginInit();
            ((ISupportInitialize)(cbox_sex)).BeginInit();
            ((ISupportInitialize)(pictureBox6)).BeginInit();
            pnlResume.SuspendLayout();
            ((ISupportInitialize)(cboResumes)).BeginInit();
            ((ISupportInitialize)(pictureBox9)).BeginInit();
            ((ISupportInitialize)(pictureBox8)).BeginInit();
            ((ISupportInitialize)(pictureBox7)).BeginInit();
            SuspendLayout();
            // 
            // pnlHead
            // 
            pnlHead.Controls.Add(picColsebtn);
            pnlHead.Controls.Add(picMinbtn);
            pnlHead.Controls.Add(pictureBox3);
            pnlHead.Controls.Add(picHead);
            pnlHead.Dock = DockStyle.Top;
            pnlHead.Location = new Point(0, 0);
            pnlHead.Name = "pnlHead";
            pnlHead.Size = new Size(780, 33);
            pnlHead.TabIndex = 0;
            // 
            // picColsebtn
            // 
            picColsebtn.BackColor = Color.Transparent;
            picColsebtn.BackgroundImage = ((Image)(resources.GetObject("picColsebtn.BackgroundImage")));
            picColsebtn.Image = ((Image)(resources.GetObject("picColsebtn.Image")));
            picColsebtn.Location = new Point(749, 3);
            picColsebtn.Name = "picColsebtn";
            picColsebtn.Size = new Size(28, 28);
            picColsebtn.TabIndex = 9;
            picColsebtn.TabStop = false;
            picColsebtn.MouseLeave += picClosebtn_MouseLeave;
            picColsebtn.Click += new EventHandler(picColsebtn_Click);
            picColsebtn.MouseDown += new MouseEventHandler(picClosebtn_MouseDown);
            picColsebtn.MouseHover += new EventHandler(picClosebtn_MouseHover);
            // 
            // picMinbtn
            // 
            picMinbtn.BackColor = Color.Transparent;
            picMinbtn.BackgroundImage = ((Image)(resources.GetObject("picMinbtn.BackgroundImage")));
            picMinbtn.Image = ((Image)(resources.GetObject("picMinbtn.Image")));
            picMinbtn.Location = new Point(725, 3);
            picMinbtn.Name = "picMinbtn";
            picMinbtn.Size = new Size(28, 28);
            picMinbtn.TabIndex = 8;
            picMinbtn.TabStop = false;
            picMinbtn.MouseLeave += new EventHandler(picMinbtn_MouseLeave);
            picMinbtn.Click += new EventHandler(picMinbtn_Click);
            picMinbtn.MouseDown += new MouseEventHandler(picMinbtn_MouseDown);
            picMinbtn.MouseHover += new EventHandler(picMinbtn_MouseHover);
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = Color.Transparent;
            pictureBox3.BackgroundImage = ((Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            pictureBox3.Location = new Point(5, 6);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(18, 18);
            pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 7;
            pictureBox3.TabStop = false;
            // 
            // picHead
            // 
            picHead.BackgroundImageLayout = ImageLayout.Stretch;
            picHead.Dock = DockStyle.Fill;
            picHead.Image = ((Image)(resources.GetObject("picHead.Image")));
            picHead.Location = new Point(0, 0);
            picHead.Name = "picHead";
            picHead.Size = new Size(780, 33);
            picHead.TabIndex = 0;
            picHead.TabStop = false;
            picHead.MouseMove += new MouseEventHandler(picHead_MouseMove);
            picHead.MouseDown += new MouseEventHandler(picHead_MouseDown);
            picHead.MouseUp += new MouseEventHandler(picHead_MouseUp);
            // 
            // pnlBody
            // 
            pnlBody.BackColor = Color.WhiteSmoke;
            pnlBody.Controls.Add(pnlTitle);
            pnlBody.Controls.Add(pnlBottom);
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Location = new Point(0, 33);
            pnlBody.Name = "pnlBody";
            pnlBody.Padding = new System.Windows.Forms.Padding(2, 0, 5, 0);
            pnlBody.Size = new Size(780, 647);
            pnlBody.TabIndex = 1;
            // 
            // pnlTitle
            // 
            pnlTitle.Controls.Add(lblMsg1);
            pnlTitle.Controls.Add(picLine1);
            pnlTitle.Dock = DockStyle.Top;
            pnlTitle.Location = new Point(2, 0);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new Size(773, 60);
            pnlTitle.TabIndex = 12;
            // 
            // lblMsg1
            // 
            lblMsg1.Location = new Point(340, 19);
            lblMsg1.Name = "lblMsg1";
            lblMsg1.PaletteMode = PaletteMode.ProfessionalOffice2003;
            lblMsg1.Size = new Size(101, 28);
            lblMsg1.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            lblMsg1.StateNormal.ShortText.Color1 = Color.DimGray;
            lblMsg1.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 15F, FontStyle.Bold);
            lblMsg1.TabIndex = 290;
            lblMsg1.Values.Text = "简历信息";
            // 
            // picLine1
            // 
            picLine1.Image = ((Image)(resources.GetObject("picLine1.Image")));
            picLine1.Location = new Point(36, 52);
            picLine1.Name = "picLine1";
            picLine1.Size = new Size(700, 3);
            picLine1.TabIndex = 289;
            picLine1.TabStop = false;
            // 
            // pnlBottom
            // 
            pnlBottom.AutoScroll = true;
            pnlBottom.Controls.Add(pnlTop);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(2, 61);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(773, 586);
            pnlBottom.TabIndex = 11;
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(label2);
            pnlTop.Controls.Add(txtEdu);
            pnlTop.Controls.Add(label4);
            pnlTop.Controls.Add(kryptonLabel17);
            pnlTop.Controls.Add(pictureBox7);
            pnlTop.Controls.Add(txtWork);
            pnlTop.Controls.Add(btnCancel);
            pnlTop.Controls.Add(btnSave);
            pnlTop.Controls.Add(txtBest);
            pnlTop.Controls.Add(label1);
            pnlTop.Controls.Add(txtSelfIntroduction);
            pnlTop.Controls.Add(label20);
            pnlTop.Controls.Add(kryptonLabel8);
            pnlTop.Controls.Add(pictureBox9);
            pnlTop.Controls.Add(kryptonLabel7);
            pnlTop.Controls.Add(pictureBox8);
            pnlTop.Controls.Add(pnl1);
            pnlTop.Controls.Add(pnlResume);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(756, 1368);
            pnlTop.TabIndex = 0;
            // 
            // pnl1
            // 
            pnl1.Controls.Add(kryptonButton1);
            pnl1.Controls.Add(kryptonButton2);
            pnl1.Controls.Add(btnRemove);
            pnl1.Controls.Add(btnAdd);
            pnl1.Controls.Add(cbox_provence);
            pnl1.Controls.Add(cboCurrentProvience);
            pnl1.Controls.Add(ktxtProfessional);
            pnl1.Controls.Add(ktxtGraduated);
            pnl1.Controls.Add(ktxtHousehold);
            pnl1.Controls.Add(cbox_year);
            pnl1.Controls.Add(cbox_workyear);
            pnl1.Controls.Add(txt_name);
            pnl1.Controls.Add(kryptonButton7);
            pnl1.Controls.Add(cboCurrentCity);
            pnl1.Controls.Add(kryptonLabel32);
            pnl1.Controls.Add(kryptonLabel31);
            pnl1.Controls.Add(kryptonLabel30);
            pnl1.Controls.Add(kryptonLabel29);
            pnl1.Controls.Add(kryptonLabel28);
            pnl1.Controls.Add(kryptonLabel27);
            pnl1.Controls.Add(kryptonLabel26);
            pnl1.Controls.Add(kryptonLabel25);
            pnl1.Controls.Add(kryptonLabel24);
            pnl1.Controls.Add(kryptonLabel23);
            pnl1.Controls.Add(kryptonLabel22);
            pnl1.Controls.Add(kryptonLabel21);
            pnl1.Controls.Add(kryptonLabel20);
            pnl1.Controls.Add(kryptonLabel19);
            pnl1.Controls.Add(kryptonLabel18);
            pnl1.Controls.Add(kryptonLabel11);
            pnl1.Controls.Add(kryptonLabel4);
            pnl1.Controls.Add(pictureBox1);
            pnl1.Controls.Add(cboArrival);
            pnl1.Controls.Add(txtSalary);
            pnl1.Controls.Add(cbox_city);
            pnl1.Controls.Add(kryptonLabel16);
            pnl1.Controls.Add(pictureBox4);
            pnl1.Controls.Add(kryptonLabel15);
            pnl1.Controls.Add(checkedListBox1);
            pnl1.Controls.Add(kCboWorkType);
            pnl1.Controls.Add(pictureBox5);
            pnl1.Controls.Add(kryptonLabel14);
            pnl1.Controls.Add(kryptonLabel13);
            pnl1.Controls.Add(kcboGraduateMonth);
            pnl1.Controls.Add(kryptonLabel12);
            pnl1.Controls.Add(kcboGraduateYear);
            pnl1.Controls.Add(kryptonLabel10);
            pnl1.Controls.Add(kryptonLabel9);
            pnl1.Controls.Add(kryptonLabel2);
            pnl1.Controls.Add(kryptonLabel1);
            pnl1.Controls.Add(kcboMarital);
            pnl1.Controls.Add(kryptonLabel6);
            pnl1.Controls.Add(ktxtNation);
            pnl1.Controls.Add(cbox_highEdu);
            pnl1.Controls.Add(cbox_month);
            pnl1.Controls.Add(cbox_sex);
            pnl1.Controls.Add(txt_mobile);
            pnl1.Controls.Add(txt_email);
            pnl1.Controls.Add(pictureBox6);
            pnl1.Dock = DockStyle.Top;
            pnl1.Location = new Point(0, 42);
            pnl1.Name = "pnl1";
            pnl1.Size = new Size(756, 484);
            pnl1.TabIndex = 296;
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new Point(673, 193);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.PaletteMode = PaletteMode.Office2007Blue;
            kryptonButton1.Size = new Size(42, 24);
            kryptonButton1.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton1.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton1.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            kryptonButton1.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton1.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton1.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton1.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton1.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton1.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton1.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton1.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton1.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton1.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton1.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton1.TabIndex = 322;
            kryptonButton1.Values.Text = "提交";
            kryptonButton1.Click += new EventHandler(kryptonButton1_Click);
            // 
            // kryptonButton2
            // 
            kryptonButton2.Location = new Point(626, 193);
            kryptonButton2.Name = "kryptonButton2";
            kryptonButton2.PaletteMode = PaletteMode.Office2007Blue;
            kryptonButton2.Size = new Size(42, 24);
            kryptonButton2.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton2.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton2.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            kryptonButton2.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton2.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton2.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton2.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton2.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton2.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton2.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton2.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton2.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton2.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton2.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton2.TabIndex = 321;
            kryptonButton2.Values.Text = "刷新";
            kryptonButton2.Click += new EventHandler(kryptonButton2_Click);
            // 
            // btnRemove
            // 
            btnRemove.Location = new Point(423, 400);
            btnRemove.Name = "btnRemove";
            btnRemove.PaletteMode = PaletteMode.Office2007Blue;
            btnRemove.Size = new Size(42, 24);
            btnRemove.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnRemove.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            btnRemove.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnRemove.StatePressed.Back.Color1 = Color.LightGray;
            btnRemove.StatePressed.Back.Color2 = Color.LightGray;
            btnRemove.StatePressed.Border.Color1 = Color.Gray;
            btnRemove.StatePressed.Border.Color2 = Color.Gray;
            btnRemove.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            btnRemove.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnRemove.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            btnRemove.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            btnRemove.StateTracking.Border.Color1 = Color.Gray;
            btnRemove.StateTracking.Border.Color2 = Color.Gray;
            btnRemove.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            btnRemove.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnRemove.TabIndex = 320;
            btnRemove.Values.Text = "删除";
            btnRemove.Click += new EventHandler(btnRemove_Click);
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(423, 368);
            btnAdd.Name = "btnAdd";
            btnAdd.PaletteMode = PaletteMode.Office2007Blue;
            btnAdd.Size = new Size(42, 24);
            btnAdd.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnAdd.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            btnAdd.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnAdd.StatePressed.Back.Color1 = Color.LightGray;
            btnAdd.StatePressed.Back.Color2 = Color.LightGray;
            btnAdd.StatePressed.Border.Color1 = Color.Gray;
            btnAdd.StatePressed.Border.Color2 = Color.Gray;
            btnAdd.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            btnAdd.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnAdd.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            btnAdd.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            btnAdd.StateTracking.Border.Color1 = Color.Gray;
            btnAdd.StateTracking.Border.Color2 = Color.Gray;
            btnAdd.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            btnAdd.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnAdd.TabIndex = 319;
            btnAdd.Values.Text = "添加";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // cbox_provence
            // 
            cbox_provence.CausesValidation = false;
            cbox_provence.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_provence.DropDownWidth = 59;
            cbox_provence.Location = new Point(120, 370);
            cbox_provence.Name = "cbox_provence";
            cbox_provence.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_provence.Size = new Size(114, 23);
            cbox_provence.TabIndex = 257;
            cbox_provence.SelectedValueChanged += new EventHandler(cbox_provence_SelectedValueChanged);
            // 
            // cboCurrentProvience
            // 
            cboCurrentProvience.CausesValidation = false;
            cboCurrentProvience.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrentProvience.DropDownWidth = 59;
            cboCurrentProvience.Location = new Point(120, 237);
            cboCurrentProvience.Name = "cboCurrentProvience";
            cboCurrentProvience.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cboCurrentProvience.Size = new Size(86, 23);
            cboCurrentProvience.TabIndex = 315;
            cboCurrentProvience.SelectedValueChanged += new EventHandler(cboCurrentProvience_SelectedValueChanged);
            // 
            // ktxtProfessional
            // 
            ktxtProfessional.Location = new Point(120, 208);
            ktxtProfessional.Name = "ktxtProfessional";
            ktxtProfessional.Size = new Size(175, 23);
            ktxtProfessional.TabIndex = 267;
            // 
            // ktxtGraduated
            // 
            ktxtGraduated.Location = new Point(120, 178);
            ktxtGraduated.Name = "ktxtGraduated";
            ktxtGraduated.Size = new Size(175, 23);
            ktxtGraduated.TabIndex = 258;
            // 
            // ktxtHousehold
            // 
            ktxtHousehold.Location = new Point(120, 121);
            ktxtHousehold.Name = "ktxtHousehold";
            ktxtHousehold.Size = new Size(175, 23);
            ktxtHousehold.TabIndex = 252;
            // 
            // cbox_year
            // 
            cbox_year.CausesValidation = false;
            cbox_year.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_year.DropDownWidth = 59;
            cbox_year.Location = new Point(120, 92);
            cbox_year.Name = "cbox_year";
            cbox_year.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_year.Size = new Size(76, 23);
            cbox_year.TabIndex = 179;
            // 
            // cbox_workyear
            // 
            cbox_workyear.CausesValidation = false;
            cbox_workyear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_workyear.DropDownWidth = 59;
            cbox_workyear.Items.AddRange(new object[] { "无经验", "1年以下", "1～3年", "3～5年", "5～10年", "10年以上", "退休返聘", "在校学生", "应届毕业生" });
            cbox_workyear.Location = new Point(120, 150);
            cbox_workyear.Name = "cbox_workyear";
            cbox_workyear.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_workyear.Size = new Size(175, 23);
            cbox_workyear.TabIndex = 177;
            cbox_workyear.Text = "无经验";
            // 
            // txt_name
            // 
            txt_name.Location = new Point(120, 63);
            txt_name.MaxLength = 20;
            txt_name.Name = "txt_name";
            txt_name.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txt_name.Size = new Size(175, 23);
            txt_name.TabIndex = 171;
            // 
            // kryptonButton7
            // 
            kryptonButton7.Location = new Point(120, 332);
            kryptonButton7.Name = "kryptonButton7";
            kryptonButton7.PaletteMode = PaletteMode.Office2007Blue;
            kryptonButton7.Size = new Size(221, 24);
            kryptonButton7.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton7.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            kryptonButton7.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            kryptonButton7.StatePressed.Back.Color1 = Color.LightGray;
            kryptonButton7.StatePressed.Back.Color2 = Color.LightGray;
            kryptonButton7.StatePressed.Border.Color1 = Color.Gray;
            kryptonButton7.StatePressed.Border.Color2 = Color.Gray;
            kryptonButton7.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton7.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton7.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            kryptonButton7.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            kryptonButton7.StateTracking.Border.Color1 = Color.Gray;
            kryptonButton7.StateTracking.Border.Color2 = Color.Gray;
            kryptonButton7.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            kryptonButton7.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            kryptonButton7.TabIndex = 317;
            kryptonButton7.Values.Text = "请选择职位";
            kryptonButton7.Click += new EventHandler(kryptonButton7_Click);
            // 
            // cboCurrentCity
            // 
            cboCurrentCity.CausesValidation = false;
            cboCurrentCity.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrentCity.DropDownWidth = 59;
            cboCurrentCity.Location = new Point(208, 237);
            cboCurrentCity.Name = "cboCurrentCity";
            cboCurrentCity.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cboCurrentCity.Size = new Size(87, 23);
            cboCurrentCity.TabIndex = 316;
            // 
            // kryptonLabel32
            // 
            kryptonLabel32.Location = new Point(32, 335);
            kryptonLabel32.Name = "kryptonLabel32";
            kryptonLabel32.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel32.Size = new Size(92, 19);
            kryptonLabel32.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel32.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel32.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel32.TabIndex = 314;
            kryptonLabel32.Values.Text = "介绍人电话：";
            // 
            // kryptonLabel31
            // 
            kryptonLabel31.Location = new Point(32, 371);
            kryptonLabel31.Name = "kryptonLabel31";
            kryptonLabel31.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel31.Size = new Size(92, 19);
            kryptonLabel31.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel31.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel31.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel31.TabIndex = 313;
            kryptonLabel31.Values.Text = "是否想来中山";
            // 
            // kryptonLabel30
            // 
            kryptonLabel30.Location = new Point(511, 403);
            kryptonLabel30.Name = "kryptonLabel30";
            kryptonLabel30.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel30.Size = new Size(86, 19);
            kryptonLabel30.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel30.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel30.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel30.TabIndex = 312;
            kryptonLabel30.Values.Text = "来中山时间：";
            // 
            // kryptonLabel29
            // 
            kryptonLabel29.Location = new Point(511, 371);
            kryptonLabel29.Name = "kryptonLabel29";
            kryptonLabel29.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel29.Size = new Size(86, 19);
            kryptonLabel29.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel29.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel29.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel29.TabIndex = 311;
            kryptonLabel29.Values.Text = "希望待遇(元)";
            // 
            // kryptonLabel28
            // 
            kryptonLabel28.Location = new Point(511, 335);
            kryptonLabel28.Name = "kryptonLabel28";
            kryptonLabel28.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel28.Size = new Size(86, 19);
            kryptonLabel28.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel28.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel28.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel28.TabIndex = 310;
            kryptonLabel28.Values.Text = "希望工作性质：";
            // 
            // kryptonLabel27
            // 
            kryptonLabel27.Location = new Point(276, 93);
            kryptonLabel27.Name = "kryptonLabel27";
            kryptonLabel27.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel27.Size = new Size(26, 19);
            kryptonLabel27.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel27.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel27.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel27.TabIndex = 309;
            kryptonLabel27.Values.Text = "月";
            // 
            // kryptonLabel26
            // 
            kryptonLabel26.Location = new Point(557, 179);
            kryptonLabel26.Name = "kryptonLabel26";
            kryptonLabel26.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel26.Size = new Size(26, 19);
            kryptonLabel26.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel26.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel26.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel26.TabIndex = 308;
            kryptonLabel26.Values.Text = "月";
            // 
            // kryptonLabel25
            // 
            kryptonLabel25.Location = new Point(490, 179);
            kryptonLabel25.Name = "kryptonLabel25";
            kryptonLabel25.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel25.Size = new Size(26, 19);
            kryptonLabel25.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel25.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel25.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel25.TabIndex = 307;
            kryptonLabel25.Values.Text = "年";
            // 
            // kryptonLabel24
            // 
            kryptonLabel24.Location = new Point(197, 93);
            kryptonLabel24.Name = "kryptonLabel24";
            kryptonLabel24.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel24.Size = new Size(26, 19);
            kryptonLabel24.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel24.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel24.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel24.TabIndex = 306;
            kryptonLabel24.Values.Text = "年";
            // 
            // kryptonLabel23
            // 
            kryptonLabel23.Location = new Point(351, 122);
            kryptonLabel23.Name = "kryptonLabel23";
            kryptonLabel23.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel23.Size = new Size(85, 19);
            kryptonLabel23.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel23.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel23.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel23.TabIndex = 305;
            kryptonLabel23.Values.Text = "民族：";
            // 
            // kryptonLabel22
            // 
            kryptonLabel22.Location = new Point(513, 122);
            kryptonLabel22.Name = "kryptonLabel22";
            kryptonLabel22.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel22.Size = new Size(26, 19);
            kryptonLabel22.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel22.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel22.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel22.TabIndex = 304;
            kryptonLabel22.Values.Text = "日";
            // 
            // kryptonLabel21
            // 
            kryptonLabel21.Location = new Point(346, 93);
            kryptonLabel21.Name = "kryptonLabel21";
            kryptonLabel21.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel21.Size = new Size(90, 19);
            kryptonLabel21.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel21.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel21.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel21.TabIndex = 303;
            kryptonLabel21.Values.Text = "婚姻状况：";
            // 
            // kryptonLabel20
            // 
            kryptonLabel20.Location = new Point(39, 122);
            kryptonLabel20.Name = "kryptonLabel20";
            kryptonLabel20.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel20.Size = new Size(85, 19);
            kryptonLabel20.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel20.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel20.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel20.TabIndex = 302;
            kryptonLabel20.Values.Text = "户籍所在地：";
            // 
            // kryptonLabel19
            // 
            kryptonLabel19.Location = new Point(38, 179);
            kryptonLabel19.Name = "kryptonLabel19";
            kryptonLabel19.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel19.Size = new Size(86, 19);
            kryptonLabel19.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel19.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel19.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel19.TabIndex = 301;
            kryptonLabel19.Values.Text = "毕业院校：";
            // 
            // kryptonLabel18
            // 
            kryptonLabel18.Location = new Point(39, 209);
            kryptonLabel18.Name = "kryptonLabel18";
            kryptonLabel18.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel18.Size = new Size(85, 19);
            kryptonLabel18.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel18.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel18.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel18.TabIndex = 300;
            kryptonLabel18.Values.Text = "专       业：";
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Location = new Point(350, 179);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel11.Size = new Size(86, 19);
            kryptonLabel11.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel11.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel11.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel11.TabIndex = 299;
            kryptonLabel11.Values.Text = "毕业时间：";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(27, 445);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel4.Size = new Size(123, 23);
            kryptonLabel4.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel4.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel4.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel4.TabIndex = 297;
            kryptonLabel4.Values.Text = "其他个人情况";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(23, 474);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(700, 3);
            pictureBox1.TabIndex = 298;
            pictureBox1.TabStop = false;
            // 
            // cboArrival
            // 
            cboArrival.DropDownStyle = ComboBoxStyle.DropDownList;
            cboArrival.DropDownWidth = 109;
            cboArrival.Items.AddRange(new object[] { "1个月内", "3个月内", "3-6个月内", "6个月-1年", "本人在中山", "其它" });
            cboArrival.Location = new Point(597, 402);
            cboArrival.Name = "cboArrival";
            cboArrival.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cboArrival.Size = new Size(97, 23);
            cboArrival.TabIndex = 294;
            cboArrival.Text = "1个月内";
            // 
            // txtSalary
            // 
            txtSalary.Location = new Point(597, 370);
            txtSalary.Name = "txtSalary";
            txtSalary.Size = new Size(97, 23);
            txtSalary.TabIndex = 296;
            // 
            // cbox_city
            // 
            cbox_city.CausesValidation = false;
            cbox_city.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_city.DropDownWidth = 59;
            cbox_city.Location = new Point(236, 370);
            cbox_city.Name = "cbox_city";
            cbox_city.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_city.Size = new Size(97, 23);
            cbox_city.TabIndex = 258;
            // 
            // kryptonLabel16
            // 
            kryptonLabel16.Location = new Point(27, 284);
            kryptonLabel16.Name = "kryptonLabel16";
            kryptonLabel16.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel16.Size = new Size(81, 23);
            kryptonLabel16.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel16.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel16.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel16.TabIndex = 197;
            kryptonLabel16.Values.Text = "求职意向";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new Point(23, 313);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(700, 3);
            pictureBox4.TabIndex = 198;
            pictureBox4.TabStop = false;
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.Location = new Point(27, 16);
            kryptonLabel15.Name = "kryptonLabel15";
            kryptonLabel15.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel15.Size = new Size(81, 23);
            kryptonLabel15.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel15.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel15.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel15.TabIndex = 195;
            kryptonLabel15.Values.Text = "个人简历";
            // 
            // checkedListBox1
            // 
            checkedListBox1.BackColor = SystemColors.ControlLightLight;
            checkedListBox1.BorderStyle = BorderStyle.None;
            checkedListBox1.CausesValidation = false;
            checkedListBox1.CheckOnClick = true;
            checkedListBox1.ColumnWidth = 75;
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Location = new Point(38, 404);
            checkedListBox1.MultiColumn = true;
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new Size(376, 16);
            checkedListBox1.TabIndex = 251;
            checkedListBox1.ItemCheck += new ItemCheckEventHandler(checkedListBox1_ItemCheck);
            // 
            // kCboWorkType
            // 
            kCboWorkType.DropDownStyle = ComboBoxStyle.DropDownList;
            kCboWorkType.DropDownWidth = 109;
            kCboWorkType.Items.AddRange(new object[] { "全职", "兼职", "实习", "在职" });
            kCboWorkType.Location = new Point(597, 334);
            kCboWorkType.Name = "kCboWorkType";
            kCboWorkType.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kCboWorkType.Size = new Size(97, 23);
            kCboWorkType.TabIndex = 245;
            kCboWorkType.Text = "全职";
            // 
            // pictureBox5
            // 
            pictureBox5.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            pictureBox5.Location = new Point(23, 42);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(700, 3);
            pictureBox5.TabIndex = 196;
            pictureBox5.TabStop = false;
            // 
            // kryptonLabel14
            // 
            kryptonLabel14.Location = new Point(32, 238);
            kryptonLabel14.Name = "kryptonLabel14";
            kryptonLabel14.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel14.Size = new Size(92, 19);
            kryptonLabel14.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel14.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel14.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel14.TabIndex = 194;
            kryptonLabel14.Values.Text = "希望工作地区：";
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.Location = new Point(341, 209);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel13.Size = new Size(95, 19);
            kryptonLabel13.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel13.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel13.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel13.TabIndex = 193;
            kryptonLabel13.Values.Text = "手机号码：";
            // 
            // kcboGraduateMonth
            // 
            kcboGraduateMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            kcboGraduateMonth.DropDownWidth = 109;
            kcboGraduateMonth.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            kcboGraduateMonth.Location = new Point(519, 178);
            kcboGraduateMonth.Name = "kcboGraduateMonth";
            kcboGraduateMonth.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kcboGraduateMonth.Size = new Size(35, 23);
            kcboGraduateMonth.TabIndex = 260;
            kcboGraduateMonth.Text = "1";
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.Location = new Point(29, 151);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel12.Size = new Size(95, 19);
            kryptonLabel12.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel12.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel12.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel12.TabIndex = 192;
            kryptonLabel12.Values.Text = "工作年限：";
            // 
            // kcboGraduateYear
            // 
            kcboGraduateYear.DropDownStyle = ComboBoxStyle.DropDownList;
            kcboGraduateYear.DropDownWidth = 109;
            kcboGraduateYear.Location = new Point(436, 178);
            kcboGraduateYear.Name = "kcboGraduateYear";
            kcboGraduateYear.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kcboGraduateYear.Size = new Size(52, 23);
            kcboGraduateYear.TabIndex = 261;
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.Location = new Point(29, 93);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel10.Size = new Size(95, 19);
            kryptonLabel10.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel10.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel10.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel10.TabIndex = 190;
            kryptonLabel10.Values.Text = "出生日期：";
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.Location = new Point(341, 238);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel9.Size = new Size(95, 19);
            kryptonLabel9.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel9.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel9.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel9.TabIndex = 189;
            kryptonLabel9.Values.Text = "Email地址：";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(341, 151);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel2.Size = new Size(95, 19);
            kryptonLabel2.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel2.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel2.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel2.TabIndex = 186;
            kryptonLabel2.Values.Text = "最高学历：";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(342, 64);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel1.Size = new Size(94, 19);
            kryptonLabel1.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel1.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel1.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel1.TabIndex = 185;
            kryptonLabel1.Values.Text = "性        别：";
            // 
            // kcboMarital
            // 
            kcboMarital.DropDownStyle = ComboBoxStyle.DropDownList;
            kcboMarital.DropDownWidth = 109;
            kcboMarital.Items.AddRange(new object[] { "未婚", "已婚", "离异" });
            kcboMarital.Location = new Point(436, 92);
            kcboMarital.Name = "kcboMarital";
            kcboMarital.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kcboMarital.Size = new Size(75, 23);
            kcboMarital.TabIndex = 254;
            kcboMarital.Text = "未婚";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(30, 64);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel6.Size = new Size(94, 19);
            kryptonLabel6.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel6.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel6.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel6.TabIndex = 184;
            kryptonLabel6.Values.Text = "姓        名：";
            // 
            // ktxtNation
            // 
            ktxtNation.Location = new Point(436, 121);
            ktxtNation.Name = "ktxtNation";
            ktxtNation.Size = new Size(75, 23);
            ktxtNation.TabIndex = 249;
            // 
            // cbox_highEdu
            // 
            cbox_highEdu.CausesValidation = false;
            cbox_highEdu.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_highEdu.DropDownWidth = 104;
            cbox_highEdu.Items.AddRange(new object[] { "学历不限", "小学", "中专/中技", "高中", "大专", "本科", "硕士", "MBA", "博士" });
            cbox_highEdu.Location = new Point(436, 150);
            cbox_highEdu.Name = "cbox_highEdu";
            cbox_highEdu.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_highEdu.Size = new Size(75, 23);
            cbox_highEdu.TabIndex = 182;
            cbox_highEdu.Text = "高中";
            // 
            // cbox_month
            // 
            cbox_month.CausesValidation = false;
            cbox_month.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_month.DropDownWidth = 41;
            cbox_month.Items.AddRange(new object[] { "1月", "2月", "3月", "4月", "5月", "6月", "7月", "8月", "9月", "10月", "11月", "12月" });
            cbox_month.Location = new Point(225, 92);
            cbox_month.Name = "cbox_month";
            cbox_month.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_month.Size = new Size(48, 23);
            cbox_month.TabIndex = 180;
            cbox_month.Text = "1月";
            // 
            // cbox_sex
            // 
            cbox_sex.CausesValidation = false;
            cbox_sex.DropDownStyle = ComboBoxStyle.DropDownList;
            cbox_sex.DropDownWidth = 59;
            cbox_sex.Items.AddRange(new object[] { "男", "女" });
            cbox_sex.Location = new Point(436, 63);
            cbox_sex.Name = "cbox_sex";
            cbox_sex.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cbox_sex.Size = new Size(75, 23);
            cbox_sex.TabIndex = 176;
            cbox_sex.Text = "男";
            // 
            // txt_mobile
            // 
            txt_mobile.Location = new Point(436, 208);
            txt_mobile.MaxLength = 20;
            txt_mobile.Name = "txt_mobile";
            txt_mobile.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txt_mobile.Size = new Size(135, 23);
            txt_mobile.TabIndex = 174;
            // 
            // txt_email
            // 
            txt_email.Location = new Point(436, 237);
            txt_email.MaxLength = 50;
            txt_email.Name = "txt_email";
            txt_email.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txt_email.Size = new Size(198, 23);
            txt_email.TabIndex = 173;
            // 
            // pictureBox6
            // 
            pictureBox6.ErrorImage = ((Image)(resources.GetObject("pictureBox6.ErrorImage")));
            pictureBox6.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            pictureBox6.InitialImage = ((Image)(resources.GetObject("pictureBox6.InitialImage")));
            pictureBox6.Location = new Point(621, 67);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(100, 120);
            pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 169;
            pictureBox6.TabStop = false;
            // 
            // pnlResume
            // 
            pnlResume.Controls.Add(kryptonLabel3);
            pnlResume.Controls.Add(kryptonLabel5);
            pnlResume.Controls.Add(cboResumes);
            pnlResume.Controls.Add(btnScan);
            pnlResume.Dock = DockStyle.Top;
            pnlResume.Location = new Point(0, 0);
            pnlResume.Name = "pnlResume";
            pnlResume.Size = new Size(756, 42);
            pnlResume.TabIndex = 295;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(304, 14);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel3.Size = new Size(287, 19);
            kryptonLabel3.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel3.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel3.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel3.TabIndex = 187;
            kryptonLabel3.Values.Text = "注:点击“新增”按钮,录入今年新简历";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new Point(25, 12);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel5.Size = new Size(86, 19);
            kryptonLabel5.StateNormal.ShortText.Color1 = Color.Black;
            kryptonLabel5.StateNormal.ShortText.Font = new Font("Microsoft YaHei", 10F);
            kryptonLabel5.StateNormal.ShortText.Hint = PaletteTextHint.AntiAlias;
            kryptonLabel5.TabIndex = 147;
            kryptonLabel5.Values.Text = "添加简历：";
            // 
            // cboResumes
            // 
            cboResumes.CausesValidation = false;
            cboResumes.DropDownStyle = ComboBoxStyle.DropDownList;
            cboResumes.DropDownWidth = 59;
            cboResumes.Location = new Point(111, 11);
            cboResumes.Name = "cboResumes";
            cboResumes.PaletteMode = PaletteMode.ProfessionalOffice2003;
            cboResumes.Size = new Size(141, 23);
            cboResumes.TabIndex = 146;
            // 
            // btnScan
            // 
            btnScan.Location = new Point(260, 9);
            btnScan.Name = "btnScan";
            btnScan.PaletteMode = PaletteMode.Office2007Blue;
            btnScan.Size = new Size(42, 24);
            btnScan.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnScan.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            btnScan.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnScan.StatePressed.Back.Color1 = Color.LightGray;
            btnScan.StatePressed.Back.Color2 = Color.LightGray;
            btnScan.StatePressed.Border.Color1 = Color.Gray;
            btnScan.StatePressed.Border.Color2 = Color.Gray;
            btnScan.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            btnScan.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnScan.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            btnScan.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            btnScan.StateTracking.Border.Color1 = Color.Gray;
            btnScan.StateTracking.Border.Color2 = Color.Gray;
            btnScan.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            btnScan.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            btnScan.TabIndex = 318;
            btnScan.Values.Text = "预览";
            btnScan.Click += new EventHandler(btnScan_Click);
            // 
            // pnlFrmBottom
            // 
            pnlFrmBottom.BackgroundImage = ((Image)(resources.GetObject("pnlFrmBottom.BackgroundImage")));
            pnlFrmBottom.Dock = DockStyle.Bottom;
            pnlFrmBottom.Location = new Point(0, 677);
            pnlFrmBottom.Name = "pnlFrmBottom";
            pnlFrmBottom.Size = new Size(780, 3);
            pnlFrmBottom.TabIndex = 8;
            // 
            // pnlFrmRight
            // 
            pnlFrmRight.BackgroundImage = ((Image)(resources.GetObject("pnlFrmRight.BackgroundImage")));
            pnlFrmRight.Dock = DockStyle.Right;
            pnlFrmRight.Location = new Point(775, 33);
            pnlFrmRight.Name = "pnlFrmRight";
            pnlFrmRight.Size = new Size(5, 644);
            pnlFrmRight.TabIndex = 9;
            // 
            // pnlFrmLeft
            // 
            pnlFrmLeft.BackgroundImage = ((Image)(resources.GetObject("pnlFrmLeft.BackgroundImage")));
            pnlFrmLeft.Dock = DockStyle.Left;
            pnlFrmLeft.Location = new Point(0, 33);
            pnlFrmLeft.Name = "pnlFrmLeft";
            pnlFrmLeft.Size = new Size(5, 644);
            pnlFrmLeft.TabIndex = 10;
            // 
            // tmrContact
            // 
            tmrContact.Tick += new EventHandler(tmrContact_Tick);
            // 
            // timer1
            // 
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(384, 1321);
            btnCancel.Name = "btnCancel";
            btnCancel.PaletteMode = PaletteMode.Office2007Blue;
            btnCancel.Size = new Size(113, 35);
            btnCancel.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnCancel.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            btnCancel.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnCancel.StatePressed.Back.Color1 = Color.LightGray;
            btnCancel.StatePressed.Back.Color2 = Color.LightGray;
            btnCancel.StatePressed.Border.Color1 = Color.Gray;
            btnCancel.StatePressed.Border.Color2 = Color.Gray;
            btnCancel.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            btnCancel.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnCancel.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            btnCancel.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            btnCancel.StateTracking.Border.Color1 = Color.Gray;
            btnCancel.StateTracking.Border.Color2 = Color.Gray;
            btnCancel.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            btnCancel.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnCancel.TabIndex = 334;
            btnCancel.Values.Text = "取消";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnSave
            // 
            btnSave.Location = new Point(246, 1321);
            btnSave.Name = "btnSave";
            btnSave.PaletteMode = PaletteMode.Office2007Blue;
            btnSave.Size = new Size(113, 35);
            btnSave.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnSave.StateNormal.Content.ShortText.Color1 = Color.FromArgb(106, 107, 108);
            btnSave.StateNormal.Content.ShortText.Font = new Font("楷体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            btnSave.StatePressed.Back.Color1 = Color.LightGray;
            btnSave.StatePressed.Back.Color2 = Color.LightGray;
            btnSave.StatePressed.Border.Color1 = Color.Gray;
            btnSave.StatePressed.Border.Color2 = Color.Gray;
            btnSave.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            btnSave.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnSave.StateTracking.Back.Color1 = Color.FromArgb(161, 187, 255);
            btnSave.StateTracking.Back.Color2 = Color.FromArgb(161, 187, 255);
            btnSave.StateTracking.Border.Color1 = Color.Gray;
            btnSave.StateTracking.Border.Color2 = Color.Gray;
            btnSave.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            btnSave.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 2, -1, -1);
            btnSave.TabIndex = 333;
            btnSave.Values.Text = "确认上传";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // txtBest
            // 
            txtBest.Location = new Point(29, 998);
            txtBest.MaxLength = 500;
            txtBest.Name = "txtBest";
            txtBest.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txtBest.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            txtBest.Size = new Size(686, 95);
            txtBest.TabIndex = 332;
            txtBest.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.CausesValidation = false;
            label1.ForeColor = SystemColors.GrayText;
            label1.Location = new Point(625, 1098);
            label1.Name = "label1";
            label1.Size = new Size(95, 12);
            label1.TabIndex = 331;
            label1.Text = "还可输入约500字";
            // 
            // txtSelfIntroduction
            // 
            txtSelfIntroduction.Location = new Point(29, 1171);
            txtSelfIntroduction.MaxLength = 500;
            txtSelfIntroduction.Name = "txtSelfIntroduction";
            txtSelfIntroduction.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txtSelfIntroduction.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            txtSelfIntroduction.Size = new Size(691, 95);
            txtSelfIntroduction.TabIndex = 330;
            txtSelfIntroduction.Text = "";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.CausesValidation = false;
            label20.ForeColor = SystemColors.GrayText;
            label20.Location = new Point(625, 1272);
            label20.Name = "label20";
            label20.Size = new Size(95, 12);
            label20.TabIndex = 329;
            label20.Text = "还可输入约500字";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(27, 1123);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel8.Size = new Size(81, 23);
            kryptonLabel8.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel8.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel8.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel8.TabIndex = 327;
            kryptonLabel8.Values.Text = "自我介绍";
            // 
            // pictureBox9
            // 
            pictureBox9.Image = ((Image)(resources.GetObject("pictureBox9.Image")));
            pictureBox9.Location = new Point(23, 1152);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(700, 3);
            pictureBox9.TabIndex = 328;
            pictureBox9.TabStop = false;
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(27, 951);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel7.Size = new Size(81, 23);
            kryptonLabel7.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel7.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel7.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel7.TabIndex = 325;
            kryptonLabel7.Values.Text = "认为最好";
            // 
            // pictureBox8
            // 
            pictureBox8.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
            pictureBox8.Location = new Point(23, 979);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(700, 3);
            pictureBox8.TabIndex = 326;
            pictureBox8.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.CausesValidation = false;
            label4.ForeColor = SystemColors.GrayText;
            label4.Location = new Point(619, 925);
            label4.Name = "label4";
            label4.Size = new Size(101, 12);
            label4.TabIndex = 338;
            label4.Text = "还可输入约500字";
            // 
            // kryptonLabel17
            // 
            kryptonLabel17.Location = new Point(27, 737);
            kryptonLabel17.Name = "kryptonLabel17";
            kryptonLabel17.PaletteMode = PaletteMode.ProfessionalOffice2003;
            kryptonLabel17.Size = new Size(81, 23);
            kryptonLabel17.StateNormal.Padding = new System.Windows.Forms.Padding(0, -1, -1, -1);
            kryptonLabel17.StateNormal.ShortText.Color1 = Color.DimGray;
            kryptonLabel17.StateNormal.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            kryptonLabel17.TabIndex = 335;
            kryptonLabel17.Values.Text = "工作经历";
            // 
            // pictureBox7
            // 
            pictureBox7.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
            pictureBox7.Location = new Point(23, 763);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(700, 3);
            pictureBox7.TabIndex = 336;
            pictureBox7.TabStop = false;
            // 
            // txtWork
            // 
            txtWork.Location = new Point(29, 783);
            txtWork.MaxLength = 1000;
            txtWork.Name = "txtWork";
            txtWork.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txtWork.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            txtWork.Size = new Size(686, 137);
            txtWork.TabIndex = 337;
            txtWork.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.CausesValidation = false;
            label2.ForeColor = SystemColors.GrayText;
            label2.Location = new Point(619, 709);
            label2.Name = "label2";
            label2.Size = new Size(101, 12);
            label2.TabIndex = 340;
            label2.Text = "还可输入约1000字";
            // 
            // txtEdu
            // 
            txtEdu.Location = new Point(29, 539);
            txtEdu.MaxLength = 1000;
            txtEdu.Name = "txtEdu";
            txtEdu.PaletteMode = PaletteMode.ProfessionalOffice2003;
            txtEdu.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            txtEdu.Size = new Size(686, 166);
            txtEdu.TabIndex = 339;
            txtEdu.Text = "";
            // 
            // ApplyJobUpdateorAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(780, 680);
            Controls.Add(pnlFrmLeft);
            Controls.Add(pnlFrmRight);
            Controls.Add(pnlFrmBottom);
            Controls.Add(pnlBody);
            Controls.Add(pnlHead);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ApplyJobUpdateorAdd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "修改简历";
            Load += new EventHandler(UpdateJobHistory_Load);
            pnlHead.ResumeLayout(false);
            ((ISupportInitialize)(picColsebtn)).EndInit();
            ((ISupportInitialize)(picMinbtn)).EndInit();
            ((ISupportInitialize)(pictureBox3)).EndInit();
            ((ISupportInitialize)(picHead)).EndInit();
            pnlBody.ResumeLayout(false);
            pnlTitle.ResumeLayout(false);
            pnlTitle.PerformLayout();
            ((ISupportInitialize)(picLine1)).EndInit();
            pnlBottom.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnl1.ResumeLayout(false);
            pnl1.PerformLayout();
            ((ISupportInitialize)(cbox_provence)).EndInit();
            ((ISupportInitialize)(cboCurrentProvience)).EndInit();
            ((ISupportInitialize)(cbox_year)).EndInit();
            ((ISupportInitialize)(cbox_workyear)).EndInit();
            ((ISupportInitialize)(cboCurrentCity)).EndInit();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ((ISupportInitialize)(cboArrival)).EndInit();
            ((ISupportInitialize)(cbox_city)).EndInit();
            ((ISupportInitialize)(pictureBox4)).EndInit();
            ((ISupportInitialize)(kCboWorkType)).EndInit();
            ((ISupportInitialize)(pictureBox5)).EndInit();
            ((ISupportInitialize)(kcboGraduateMonth)).EndInit();
            ((ISupportInitialize)(kcboGraduateYear)).EndInit();
            ((ISupportInitialize)(kcboMarital)).EndInit();
            ((ISupportInitialize)(cbox_highEdu)).EndInit();
            ((ISupportInitialize)(cbox_month)).EndInit();
            ((ISupportInitialize)(cbox_sex)).EndInit();
            ((ISupportInitialize)(pictureBox6)).EndInit();
            pnlResume.ResumeLayout(false);
            pnlResume.PerformLayout();
            ((ISupportInitialize)(cboResumes)).EndInit();
            ((ISupportInitialize)(pictureBox9)).EndInit();
            ((ISupportInitialize)(pictureBox8)).EndInit();
            ((ISupportInitialize)(pictureBox7)).EndInit();
            ResumeLayout(false);
        }
    }
}
