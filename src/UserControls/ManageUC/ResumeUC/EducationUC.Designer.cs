namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    partial class EducationUC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTime = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblSchool = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblMajor = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblEdu = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.lblForm = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(20, 10);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(75, 20);
            this.lblTime.Text = "就读时间";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(100, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(90, 23);
            this.comboBox1.TabIndex = 0;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(195, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 20);
            this.lblTo.Text = "至";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(215, 6);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(90, 23);
            this.comboBox2.TabIndex = 1;
            // 
            // radioButton2
            // 
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(330, 7);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 22);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "统招";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(395, 7);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 22);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.Text = "自考";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(677, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 24);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblSchool
            // 
            this.lblSchool.Location = new System.Drawing.Point(20, 40);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(75, 20);
            this.lblSchool.Text = "学校名称";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(100, 36);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(250, 23);
            this.textBox1.TabIndex = 4;
            // 
            // lblMajor
            // 
            this.lblMajor.Location = new System.Drawing.Point(370, 40);
            this.lblMajor.Name = "lblMajor";
            this.lblMajor.Size = new System.Drawing.Size(55, 20);
            this.lblMajor.Text = "专业";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(430, 36);
            this.textBox2.MaxLength = 50;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 23);
            this.textBox2.TabIndex = 5;
            // 
            // lblEdu
            // 
            this.lblEdu.Location = new System.Drawing.Point(20, 70);
            this.lblEdu.Name = "lblEdu";
            this.lblEdu.Size = new System.Drawing.Size(75, 20);
            this.lblEdu.Text = "学历";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] { "小学", "中专/中技", "高中", "大专", "本科", "硕士", "MBA", "博士" });
            this.comboBox4.Location = new System.Drawing.Point(100, 66);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndex = 4;
            this.comboBox4.Size = new System.Drawing.Size(110, 23);
            this.comboBox4.TabIndex = 6;
            // 
            // lblForm
            // 
            this.lblForm.Location = new System.Drawing.Point(230, 70);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(70, 20);
            this.lblForm.Text = "学习形式";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] { "全日制", "非全日制" });
            this.comboBox3.Location = new System.Drawing.Point(300, 66);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.SelectedIndex = 0;
            this.comboBox3.Size = new System.Drawing.Size(100, 23);
            this.comboBox3.TabIndex = 7;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(420, 70);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(70, 20);
            this.lblCategory.Text = "专业类别";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] { "工学", "理学", "经济学", "管理学", "文学", "法学", "医学", "教育学", "艺术学", "其他" });
            this.comboBox5.Location = new System.Drawing.Point(490, 66);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.SelectedIndex = 0;
            this.comboBox5.Size = new System.Drawing.Size(140, 23);
            this.comboBox5.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(20, 100);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(75, 20);
            this.lblDescription.Text = "描述";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(100, 96);
            this.richTextBox1.MaxLength = 1000;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(627, 62);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            // 
            // EducationUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblMajor);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.lblEdu);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.richTextBox1);
            this.Name = "EducationUC";
            this.Size = new System.Drawing.Size(764, 170);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTime;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblTo;
        public System.Windows.Forms.ComboBox comboBox2;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblSchool;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblMajor;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblEdu;
        public System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label lblForm;
        public System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label lblCategory;
        public System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label lblDescription;
        public System.Windows.Forms.RichTextBox richTextBox1;
    }
}
