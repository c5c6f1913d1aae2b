namespace VELNOLIA
{
    partial class JobHistoryHeadUC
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
            this.lvwHistory = new System.Windows.Forms.ListView();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.colJob = new System.Windows.Forms.ColumnHeader();
            this.colPost = new System.Windows.Forms.ColumnHeader();
            this.colStart = new System.Windows.Forms.ColumnHeader();
            this.colEnd = new System.Windows.Forms.ColumnHeader();
            this.colRemark = new System.Windows.Forms.ColumnHeader();
            this.colResult = new System.Windows.Forms.ColumnHeader();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblJob = new System.Windows.Forms.Label();
            this.txtJob = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPost = new System.Windows.Forms.Label();
            this.txtPost = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStart = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.txtEnd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnUpdate = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lvwHistory
            // 
            this.lvwHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUnit,
            this.colJob,
            this.colPost,
            this.colStart,
            this.colEnd,
            this.colRemark,
            this.colResult});
            this.lvwHistory.FullRowSelect = true;
            this.lvwHistory.GridLines = true;
            this.lvwHistory.HideSelection = false;
            this.lvwHistory.Location = new System.Drawing.Point(0, 0);
            this.lvwHistory.MultiSelect = false;
            this.lvwHistory.Name = "lvwHistory";
            this.lvwHistory.Size = new System.Drawing.Size(635, 220);
            this.lvwHistory.TabIndex = 0;
            this.lvwHistory.UseCompatibleStateImageBehavior = false;
            this.lvwHistory.View = System.Windows.Forms.View.Details;
            this.lvwHistory.SelectedIndexChanged += new System.EventHandler(this.lvwHistory_SelectedIndexChanged);
            // 
            // colUnit
            // 
            this.colUnit.Text = "应聘单位";
            this.colUnit.Width = 120;
            // 
            // colJob
            // 
            this.colJob.Text = "应聘职位";
            this.colJob.Width = 110;
            // 
            // colPost
            // 
            this.colPost.Text = "岗位";
            this.colPost.Width = 80;
            // 
            // colStart
            // 
            this.colStart.Text = "投递日期";
            this.colStart.Width = 85;
            // 
            // colEnd
            // 
            this.colEnd.Text = "结束日期";
            this.colEnd.Width = 85;
            // 
            // colRemark
            // 
            this.colRemark.Text = "备注";
            this.colRemark.Width = 90;
            // 
            // colResult
            // 
            this.colResult.Text = "结果";
            this.colResult.Width = 60;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(6, 236);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 1;
            this.lblUnit.Text = "应聘单位";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(66, 232);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(150, 21);
            this.txtUnit.TabIndex = 2;
            // 
            // lblJob
            // 
            this.lblJob.AutoSize = true;
            this.lblJob.Location = new System.Drawing.Point(226, 236);
            this.lblJob.Name = "lblJob";
            this.lblJob.TabIndex = 3;
            this.lblJob.Text = "应聘职位";
            // 
            // txtJob
            // 
            this.txtJob.Location = new System.Drawing.Point(286, 232);
            this.txtJob.Name = "txtJob";
            this.txtJob.Size = new System.Drawing.Size(130, 21);
            this.txtJob.TabIndex = 4;
            // 
            // lblPost
            // 
            this.lblPost.AutoSize = true;
            this.lblPost.Location = new System.Drawing.Point(426, 236);
            this.lblPost.Name = "lblPost";
            this.lblPost.TabIndex = 5;
            this.lblPost.Text = "岗位";
            // 
            // txtPost
            // 
            this.txtPost.Location = new System.Drawing.Point(466, 232);
            this.txtPost.Name = "txtPost";
            this.txtPost.Size = new System.Drawing.Size(160, 21);
            this.txtPost.TabIndex = 6;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(6, 266);
            this.lblStart.Name = "lblStart";
            this.lblStart.TabIndex = 7;
            this.lblStart.Text = "投递日期";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(66, 262);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(150, 21);
            this.txtStart.TabIndex = 8;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(226, 266);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 9;
            this.lblEnd.Text = "结束日期";
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(286, 262);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(130, 21);
            this.txtEnd.TabIndex = 10;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(426, 266);
            this.lblResult.Name = "lblResult";
            this.lblResult.TabIndex = 11;
            this.lblResult.Text = "结果";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(466, 262);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(160, 21);
            this.txtResult.TabIndex = 12;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(6, 296);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.TabIndex = 13;
            this.lblRemark.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(66, 292);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(560, 21);
            this.txtRemark.TabIndex = 14;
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
            // JobHistoryHeadUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.txtPost);
            this.Controls.Add(this.lblPost);
            this.Controls.Add(this.txtJob);
            this.Controls.Add(this.lblJob);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lvwHistory);
            this.Name = "JobHistoryHeadUC";
            this.Size = new System.Drawing.Size(635, 360);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvwHistory;
        private System.Windows.Forms.ColumnHeader colUnit;
        private System.Windows.Forms.ColumnHeader colJob;
        private System.Windows.Forms.ColumnHeader colPost;
        private System.Windows.Forms.ColumnHeader colStart;
        private System.Windows.Forms.ColumnHeader colEnd;
        private System.Windows.Forms.ColumnHeader colRemark;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.Label lblUnit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUnit;
        private System.Windows.Forms.Label lblJob;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtJob;
        private System.Windows.Forms.Label lblPost;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPost;
        private System.Windows.Forms.Label lblStart;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtStart;
        private System.Windows.Forms.Label lblEnd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtEnd;
        private System.Windows.Forms.Label lblResult;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtResult;
        private System.Windows.Forms.Label lblRemark;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtRemark;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
    }
}
