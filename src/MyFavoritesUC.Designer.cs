namespace VELNOLIA
{
    partial class MyFavoritesUC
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
            this.lvwFavorites = new System.Windows.Forms.ListView();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.colUnit = new System.Windows.Forms.ColumnHeader();
            this.colPublish = new System.Windows.Forms.ColumnHeader();
            this.colExpire = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.btnDetail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnApply = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // lvwFavorites
            // 
            this.lvwFavorites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle,
            this.colUnit,
            this.colPublish,
            this.colExpire,
            this.colTime});
            this.lvwFavorites.FullRowSelect = true;
            this.lvwFavorites.GridLines = true;
            this.lvwFavorites.HideSelection = false;
            this.lvwFavorites.Location = new System.Drawing.Point(13, 15);
            this.lvwFavorites.MultiSelect = true;
            this.lvwFavorites.Name = "lvwFavorites";
            this.lvwFavorites.Size = new System.Drawing.Size(670, 360);
            this.lvwFavorites.TabIndex = 0;
            this.lvwFavorites.UseCompatibleStateImageBehavior = false;
            this.lvwFavorites.View = System.Windows.Forms.View.Details;
            // 
            // colTitle
            // 
            this.colTitle.Text = "职位名称";
            this.colTitle.Width = 200;
            // 
            // colUnit
            // 
            this.colUnit.Text = "单位/说明";
            this.colUnit.Width = 170;
            // 
            // colPublish
            // 
            this.colPublish.Text = "发布日期";
            this.colPublish.Width = 95;
            // 
            // colExpire
            // 
            this.colExpire.Text = "截止日期";
            this.colExpire.Width = 95;
            // 
            // colTime
            // 
            this.colTime.Text = "收藏时间";
            this.colTime.Width = 105;
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(433, 387);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnDetail.Size = new System.Drawing.Size(80, 26);
            this.btnDetail.TabIndex = 1;
            this.btnDetail.Values.Text = "查看详情";
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(518, 387);
            this.btnApply.Name = "btnApply";
            this.btnApply.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnApply.Size = new System.Drawing.Size(80, 26);
            this.btnApply.TabIndex = 2;
            this.btnApply.Values.Text = "申请职位";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(603, 387);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Values.Text = "删除收藏";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MyFavoritesUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnDetail);
            this.Controls.Add(this.lvwFavorites);
            this.Name = "MyFavoritesUC";
            this.Size = new System.Drawing.Size(696, 431);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvwFavorites;
        private System.Windows.Forms.ColumnHeader colTitle;
        private System.Windows.Forms.ColumnHeader colUnit;
        private System.Windows.Forms.ColumnHeader colPublish;
        private System.Windows.Forms.ColumnHeader colExpire;
        private System.Windows.Forms.ColumnHeader colTime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDetail;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnApply;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
    }
}
