namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    partial class MyResumeUC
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lvResume = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPerson = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnScan = new System.Windows.Forms.Button();
            this.btnDot = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTitle.Location = new System.Drawing.Point(20, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 25);
            this.lblTitle.Text = "我的简历";
            // 
            // lvResume
            // 
            this.lvResume.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colPerson, this.colTime });
            this.lvResume.FullRowSelect = true;
            this.lvResume.HideSelection = false;
            this.lvResume.Location = new System.Drawing.Point(20, 45);
            this.lvResume.MultiSelect = false;
            this.lvResume.Name = "lvResume";
            this.lvResume.Size = new System.Drawing.Size(520, 360);
            this.lvResume.TabIndex = 0;
            this.lvResume.View = System.Windows.Forms.View.Details;
            this.colName.Text = "简历名称";
            this.colName.Width = 220;
            this.colPerson.Text = "姓名";
            this.colPerson.Width = 110;
            this.colTime.Text = "更新时间";
            this.colTime.Width = 170;
            // 
            // btnNew、btnEdit、btnScan、btnDot、btnUpload
            // 
            this.btnNew.Location = new System.Drawing.Point(560, 45);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 30);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "新建简历";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnEdit.Location = new System.Drawing.Point(560, 85);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 30);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改简历";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnScan.Location = new System.Drawing.Point(560, 125);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(110, 30);
            this.btnScan.TabIndex = 3;
            this.btnScan.Text = "预览简历";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            this.btnDot.Location = new System.Drawing.Point(560, 165);
            this.btnDot.Name = "btnDot";
            this.btnDot.Size = new System.Drawing.Size(110, 30);
            this.btnDot.TabIndex = 4;
            this.btnDot.Text = "模板替换";
            this.btnDot.Click += new System.EventHandler(this.btnDot_Click);
            this.btnUpload.Location = new System.Drawing.Point(560, 205);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(110, 30);
            this.btnUpload.TabIndex = 5;
            this.btnUpload.Text = "上传简历";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // MyResumeUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lvResume);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.btnDot);
            this.Controls.Add(this.btnUpload);
            this.Name = "MyResumeUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListView lvResume;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colPerson;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Button btnDot;
        private System.Windows.Forms.Button btnUpload;
    }
}
