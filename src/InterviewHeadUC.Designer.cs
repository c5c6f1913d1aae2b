namespace VELNOLIA
{
    partial class InterviewHeadUC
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
            this.lvwInterview = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.colJob = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colPlace = new System.Windows.Forms.ColumnHeader();
            this.colContact = new System.Windows.Forms.ColumnHeader();
            this.colNote = new System.Windows.Forms.ColumnHeader();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblJob = new System.Windows.Forms.Label();
            this.txtJob = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtTime = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.txtPlace = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblContact = new System.Windows.Forms.Label();
            this.txtContact = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnUpdate = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lvwInterview
            // 
            this.lvwInterview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colUnit,
            this.colJob,
            this.colTime,
            this.colPlace,
            this.colContact,
            this.colNote});
            this.lvwInterview.FullRowSelect = true;
            this.lvwInterview.GridLines = true;
            this.lvwInterview.HideSelection = false;
            this.lvwInterview.Location = new System.Drawing.Point(0, 0);
            this.lvwInterview.MultiSelect = false;
            this.lvwInterview.Name = "lvwInterview";
            this.lvwInterview.Size = new System.Drawing.Size(635, 200);
            this.lvwInterview.TabIndex = 0;
            this.lvwInterview.UseCompatibleStateImageBehavior = false;
            this.lvwInterview.View = System.Windows.Forms.View.Details;
            this.lvwInterview.SelectedIndexChanged += new System.EventHandler(this.lvwInterview_SelectedIndexChanged);
            // 
            // colTitle
            // 
            this.colTitle.Text = "标题";
            this.colTitle.Width = 120;
            // 
            // colUnit
            // 
            this.colUnit.Text = "面试单位";
            this.colUnit.Width = 110;
            // 
            // colJob
            // 
            this.colJob.Text = "职位";
            this.colJob.Width = 90;
            // 
            // colTime
            // 
            this.colTime.Text = "面试时间";
            this.colTime.Width = 90;
            // 
            // colPlace
            // 
            this.colPlace.Text = "面试地点";
            this.colPlace.Width = 90;
            // 
            // colContact
            // 
            this.colContact.Text = "联系人";
            this.colContact.Width = 60;
            // 
            // colNote
            // 
            this.colNote.Text = "心得";
            this.colNote.Width = 70;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(6, 216);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(66, 212);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(150, 21);
            this.txtTitle.TabIndex = 2;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(226, 216);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 3;
            this.lblUnit.Text = "面试单位";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(286, 212);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(130, 21);
            this.txtUnit.TabIndex = 4;
            // 
            // lblJob
            // 
            this.lblJob.AutoSize = true;
            this.lblJob.Location = new System.Drawing.Point(426, 216);
            this.lblJob.Name = "lblJob";
            this.lblJob.TabIndex = 5;
            this.lblJob.Text = "职位";
            // 
            // txtJob
            // 
            this.txtJob.Location = new System.Drawing.Point(466, 212);
            this.txtJob.Name = "txtJob";
            this.txtJob.Size = new System.Drawing.Size(160, 21);
            this.txtJob.TabIndex = 6;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(6, 246);
            this.lblTime.Name = "lblTime";
            this.lblTime.TabIndex = 7;
            this.lblTime.Text = "面试时间";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(66, 242);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(150, 21);
            this.txtTime.TabIndex = 8;
            // 
            // lblPlace
            // 
            this.lblPlace.AutoSize = true;
            this.lblPlace.Location = new System.Drawing.Point(226, 246);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.TabIndex = 9;
            this.lblPlace.Text = "面试地点";
            // 
            // txtPlace
            // 
            this.txtPlace.Location = new System.Drawing.Point(286, 242);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.Size = new System.Drawing.Size(130, 21);
            this.txtPlace.TabIndex = 10;
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(426, 246);
            this.lblContact.Name = "lblContact";
            this.lblContact.TabIndex = 11;
            this.lblContact.Text = "联系人";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(466, 242);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(160, 21);
            this.txtContact.TabIndex = 12;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(6, 276);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 13;
            this.lblNote.Text = "心得";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(66, 272);
            this.txtNote.Name = "txtNote";
            this.txtNote.Multiline = true;
            this.txtNote.Size = new System.Drawing.Size(560, 45);
            this.txtNote.TabIndex = 14;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(376, 325);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnAdd.Size = new System.Drawing.Size(80, 26);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Values.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(461, 325);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnUpdate.Size = new System.Drawing.Size(80, 26);
            this.btnUpdate.TabIndex = 16;
            this.btnUpdate.Values.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(546, 325);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Values.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // InterviewHeadUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.txtJob);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lvwInterview);
            this.Name = "InterviewHeadUC";
            this.Size = new System.Drawing.Size(635, 360);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvwInterview;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colUnit;
        private System.Windows.Forms.ColumnHeader colJob;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colPlace;
        private System.Windows.Forms.ColumnHeader colContact;
        private System.Windows.Forms.ColumnHeader colNote;
        private System.Windows.Forms.Label lblTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTitle;
        private System.Windows.Forms.Label lblUnit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUnit;
        private System.Windows.Forms.Label lblJob;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtJob;
        private System.Windows.Forms.Label lblTime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTime;
        private System.Windows.Forms.Label lblPlace;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPlace;
        private System.Windows.Forms.Label lblContact;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtContact;
        private System.Windows.Forms.Label lblNote;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNote;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
    }
}
