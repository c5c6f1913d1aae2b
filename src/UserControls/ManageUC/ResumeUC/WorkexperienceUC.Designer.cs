namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    partial class WorkexperienceUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkexperienceUC));
            this.comboBox3 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.comboBox6 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.comboBox7 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.richTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.lbl_number = new System.Windows.Forms.Label();
            this.comboBox4 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox3
            // 
            this.comboBox3.CausesValidation = false;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.DropDownWidth = 41;
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox3.Location = new System.Drawing.Point(296, 5);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox3.Size = new System.Drawing.Size(41, 23);
            this.comboBox3.TabIndex = 71;
            this.comboBox3.Text = "1";
            // 
            // comboBox2
            // 
            this.comboBox2.CausesValidation = false;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 41;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox2.Location = new System.Drawing.Point(164, 5);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox2.Size = new System.Drawing.Size(41, 23);
            this.comboBox2.TabIndex = 70;
            this.comboBox2.Text = "1";
            // 
            // comboBox1
            // 
            this.comboBox1.CausesValidation = false;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 59;
            this.comboBox1.Location = new System.Drawing.Point(104, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox1.Size = new System.Drawing.Size(59, 23);
            this.comboBox1.TabIndex = 69;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.CausesValidation = false;
            this.label8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label8.Location = new System.Drawing.Point(261, 256);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "字";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.CausesValidation = false;
            this.label7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label7.Location = new System.Drawing.Point(101, 256);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 12);
            this.label7.TabIndex = 47;
            this.label7.Text = "最多1000字，已输入";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CausesValidation = false;
            this.label6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label6.Location = new System.Drawing.Point(101, 240);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(293, 12);
            this.label6.TabIndex = 46;
            this.label6.Text = "请详细描述您的职责范围、工作任务以及取得的成绩";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.kryptonLabel8);
            this.panel1.Controls.Add(this.kryptonButton3);
            this.panel1.Controls.Add(this.kryptonButton2);
            this.panel1.Controls.Add(this.kryptonButton1);
            this.panel1.Controls.Add(this.kryptonLabel7);
            this.panel1.Controls.Add(this.kryptonLabel6);
            this.panel1.Controls.Add(this.kryptonLabel5);
            this.panel1.Controls.Add(this.kryptonLabel4);
            this.panel1.Controls.Add(this.kryptonLabel3);
            this.panel1.Controls.Add(this.kryptonLabel2);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.kryptonLabel11);
            this.panel1.Controls.Add(this.comboBox6);
            this.panel1.Controls.Add(this.comboBox7);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.textBox5);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.lbl_number);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.comboBox2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 285);
            this.panel1.TabIndex = 1;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(206, 7);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel8.Size = new System.Drawing.Size(25, 19);
            this.kryptonLabel8.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel8.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel8.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel8.TabIndex = 140;
            this.kryptonLabel8.Values.Text = "至";
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(103, 113);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton3.Size = new System.Drawing.Size(200, 24);
            this.kryptonButton3.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton3.StateNormal.Content.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton3.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton3.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton3.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton3.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton3.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton3.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton3.TabIndex = 139;
            this.kryptonButton3.Values.Text = "请选择工作岗位";
            this.kryptonButton3.TextChanged += new System.EventHandler(this.kryptonButton3_TextChanged);
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(103, 57);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton2.Size = new System.Drawing.Size(200, 24);
            this.kryptonButton2.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton2.StateNormal.Content.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton2.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton2.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton2.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton2.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton2.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton2.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton2.TabIndex = 138;
            this.kryptonButton2.Values.Text = "请选择从事行业";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(677, 9);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.kryptonButton1.Size = new System.Drawing.Size(50, 24);
            this.kryptonButton1.StateNormal.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(107)))), ((int)(((byte)(108)))));
            this.kryptonButton1.StateNormal.Content.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonButton1.StatePressed.Back.Color1 = System.Drawing.Color.LightGray;
            this.kryptonButton1.StatePressed.Back.Color2 = System.Drawing.Color.LightGray;
            this.kryptonButton1.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton1.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton1.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton1.StatePressed.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton1.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(187)))), ((int)(((byte)(255)))));
            this.kryptonButton1.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.kryptonButton1.StateTracking.Border.Color2 = System.Drawing.Color.Gray;
            this.kryptonButton1.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton1.StateTracking.Content.Padding = new System.Windows.Forms.Padding(-1, 3, -1, -1);
            this.kryptonButton1.TabIndex = 137;
            this.kryptonButton1.Values.Text = "删除";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(21, 113);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel7.Size = new System.Drawing.Size(107, 19);
            this.kryptonLabel7.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel7.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel7.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel7.TabIndex = 136;
            this.kryptonLabel7.Values.Text = "职位";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(21, 85);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel6.Size = new System.Drawing.Size(107, 19);
            this.kryptonLabel6.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel6.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel6.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel6.TabIndex = 135;
            this.kryptonLabel6.Values.Text = "月薪";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(21, 57);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel5.Size = new System.Drawing.Size(107, 19);
            this.kryptonLabel5.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel5.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel5.TabIndex = 134;
            this.kryptonLabel5.Values.Text = "所属行业";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(21, 32);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel4.Size = new System.Drawing.Size(100, 19);
            this.kryptonLabel4.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel4.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel4.TabIndex = 133;
            this.kryptonLabel4.Values.Text = "公司名称";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(21, 7);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel3.Size = new System.Drawing.Size(107, 19);
            this.kryptonLabel3.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel3.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel3.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel3.TabIndex = 132;
            this.kryptonLabel3.Values.Text = "工作时间";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(378, 85);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel2.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel2.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel2.TabIndex = 131;
            this.kryptonLabel2.Values.Text = "公司规模";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(378, 57);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel1.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel1.TabIndex = 130;
            this.kryptonLabel1.Values.Text = "公司性质";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(21, 141);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonLabel11.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel11.StateNormal.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel11.StateNormal.ShortText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10F);
            this.kryptonLabel11.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.kryptonLabel11.TabIndex = 127;
            this.kryptonLabel11.Values.Text = "工作描述";
            // 
            // comboBox6
            // 
            this.comboBox6.CausesValidation = false;
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.DropDownWidth = 59;
            this.comboBox6.Items.AddRange(new object[] {
            "少于50人",
            "50～150人",
            "150～500人",
            "500人以上"});
            this.comboBox6.Location = new System.Drawing.Point(464, 85);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox6.Size = new System.Drawing.Size(150, 23);
            this.comboBox6.TabIndex = 98;
            this.comboBox6.Text = "少于50人";
            // 
            // comboBox7
            // 
            this.comboBox7.CausesValidation = false;
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.DropDownWidth = 59;
            this.comboBox7.Items.AddRange(new object[] {
            "国企",
            "外资(欧美)",
            "外资(非欧美)",
            "合资",
            "民营",
            "上市公司",
            "事业单位",
            "政府机关",
            "非营利机构",
            "创业公司",
            "外企代表处"});
            this.comboBox7.Location = new System.Drawing.Point(464, 57);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox7.Size = new System.Drawing.Size(150, 23);
            this.comboBox7.TabIndex = 97;
            this.comboBox7.Text = "国企";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox3.Location = new System.Drawing.Point(42, 272);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(680, 2);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 79;
            this.pictureBox3.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.CausesValidation = false;
            this.textBox2.Location = new System.Drawing.Point(309, 113);
            this.textBox2.MaxLength = 20;
            this.textBox2.Name = "textBox2";
            this.textBox2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.textBox2.Size = new System.Drawing.Size(196, 23);
            this.textBox2.StateNormal.Content.Color1 = System.Drawing.Color.White;
            this.textBox2.TabIndex = 78;
            this.textBox2.Text = "输入职位";
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // textBox5
            // 
            this.textBox5.CausesValidation = false;
            this.textBox5.Location = new System.Drawing.Point(104, 85);
            this.textBox5.MaxLength = 20;
            this.textBox5.Name = "textBox5";
            this.textBox5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.textBox5.Size = new System.Drawing.Size(199, 23);
            this.textBox5.TabIndex = 77;
            // 
            // textBox1
            // 
            this.textBox1.CausesValidation = false;
            this.textBox1.Location = new System.Drawing.Point(103, 30);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.textBox1.Size = new System.Drawing.Size(365, 23);
            this.textBox1.TabIndex = 76;
            // 
            // richTextBox1
            // 
            this.richTextBox1.CausesValidation = false;
            this.richTextBox1.Location = new System.Drawing.Point(103, 141);
            this.richTextBox1.MaxLength = 1000;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.richTextBox1.Size = new System.Drawing.Size(624, 96);
            this.richTextBox1.TabIndex = 74;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // lbl_number
            // 
            this.lbl_number.CausesValidation = false;
            this.lbl_number.ForeColor = System.Drawing.Color.Red;
            this.lbl_number.Location = new System.Drawing.Point(234, 256);
            this.lbl_number.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_number.Name = "lbl_number";
            this.lbl_number.Size = new System.Drawing.Size(29, 12);
            this.lbl_number.TabIndex = 73;
            this.lbl_number.Text = "0";
            this.lbl_number.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox4
            // 
            this.comboBox4.CausesValidation = false;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.DropDownWidth = 59;
            this.comboBox4.Location = new System.Drawing.Point(234, 5);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.comboBox4.Size = new System.Drawing.Size(59, 23);
            this.comboBox4.TabIndex = 72;
            // 
            // WorkexperienceUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "WorkexperienceUC";
            this.Size = new System.Drawing.Size(764, 285);
            this.Load += new System.EventHandler(this.WorkexperienceUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox4)).EndInit();
            this.ResumeLayout(false);
        }

        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox3;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox2;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox1;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Panel panel1;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox6;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox7;
        public System.Windows.Forms.PictureBox pictureBox3;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox2;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox5;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox textBox1;
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox richTextBox1;
        public System.Windows.Forms.Label lbl_number;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        public ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
    }
}
