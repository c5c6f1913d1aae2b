namespace VELNOLIA.UserControls.SearchUC
{
    partial class HotwebsitesUC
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

        private void InitializeComponent()
        {
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblFilter = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboxType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnSearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblCareer = new System.Windows.Forms.Label();
            this.lvwCareer = new System.Windows.Forms.ListView();
            this.lblOther = new System.Windows.Forms.Label();
            this.lvwOther = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblTitle.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 14F);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "热门网站";
            // 
            // lblFilter
            // 
            this.lblFilter.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lblFilter.Location = new System.Drawing.Point(23, 68);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(120, 20);
            this.lblFilter.Text = "信息筛选设置";
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(23, 98);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(50, 20);
            this.lblKey.Text = "关键字:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(75, 94);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(160, 22);
            this.txtKey.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(250, 98);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(40, 20);
            this.lblType.Text = "类别:";
            // 
            // cboxType
            // 
            this.cboxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxType.Location = new System.Drawing.Point(290, 94);
            this.cboxType.Name = "cboxType";
            this.cboxType.Size = new System.Drawing.Size(110, 22);
            this.cboxType.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(415, 93);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 25);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Values.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.ForeColor = System.Drawing.Color.DimGray;
            this.lblMsg.Location = new System.Drawing.Point(490, 98);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(180, 20);
            // 
            // lblCareer
            // 
            this.lblCareer.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lblCareer.Location = new System.Drawing.Point(23, 128);
            this.lblCareer.Name = "lblCareer";
            this.lblCareer.Size = new System.Drawing.Size(120, 20);
            this.lblCareer.Text = "职业网站查询";
            // 
            // lvwCareer（双击或回车打开所选网站）
            // 
            this.lvwCareer.Columns.Add("网站名称", 120);
            this.lvwCareer.Columns.Add("类别", 70);
            this.lvwCareer.Columns.Add("简介", 240);
            this.lvwCareer.Columns.Add("网址", 190);
            this.lvwCareer.FullRowSelect = true;
            this.lvwCareer.Location = new System.Drawing.Point(23, 148);
            this.lvwCareer.MultiSelect = false;
            this.lvwCareer.Name = "lvwCareer";
            this.lvwCareer.Size = new System.Drawing.Size(650, 150);
            this.lvwCareer.TabIndex = 4;
            this.lvwCareer.View = System.Windows.Forms.View.Details;
            this.lvwCareer.ItemActivate += new System.EventHandler(this.lvwSites_ItemActivate);
            // 
            // lblOther
            // 
            this.lblOther.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.lblOther.Location = new System.Drawing.Point(23, 308);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(120, 20);
            this.lblOther.Text = "其他求职网站";
            // 
            // lvwOther
            // 
            this.lvwOther.Columns.Add("网站名称", 120);
            this.lvwOther.Columns.Add("类别", 70);
            this.lvwOther.Columns.Add("简介", 240);
            this.lvwOther.Columns.Add("网址", 190);
            this.lvwOther.FullRowSelect = true;
            this.lvwOther.Location = new System.Drawing.Point(23, 328);
            this.lvwOther.MultiSelect = false;
            this.lvwOther.Name = "lvwOther";
            this.lvwOther.Size = new System.Drawing.Size(650, 95);
            this.lvwOther.TabIndex = 5;
            this.lvwOther.View = System.Windows.Forms.View.Details;
            this.lvwOther.ItemActivate += new System.EventHandler(this.lvwSites_ItemActivate);
            // 
            // HotwebsitesUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboxType);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.lblCareer);
            this.Controls.Add(this.lvwCareer);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lvwOther);
            this.Name = "HotwebsitesUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.HotwebsitesUC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Label lblKey;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtKey;
        private System.Windows.Forms.Label lblType;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboxType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearch;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblCareer;
        private System.Windows.Forms.ListView lvwCareer;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.ListView lvwOther;
    }
}
