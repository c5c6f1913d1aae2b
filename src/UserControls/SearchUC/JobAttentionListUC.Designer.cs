namespace VELNOLIA.UserControls.SearchUC
{
    partial class JobAttentionListUC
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
            this.pnlUchead = new System.Windows.Forms.Panel();
            this.chkSelectitem = new System.Windows.Forms.CheckBox();
            this.pnlExpand = new System.Windows.Forms.Panel();
            this.picExpandRemark = new System.Windows.Forms.PictureBox();
            this.lblJobid = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label(); this.lbl2 = new System.Windows.Forms.Label(); this.lbl3 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label(); this.lbl5 = new System.Windows.Forms.Label(); this.lbl6 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label(); this.lbl8 = new System.Windows.Forms.Label(); this.lbl9 = new System.Windows.Forms.Label();
            this.pnlRemark = new System.Windows.Forms.Panel();
            this.lblRemarktitle = new System.Windows.Forms.Label();
            this.lblRemarktxt = new System.Windows.Forms.Label();
            this.txtRemarkcontent = new System.Windows.Forms.TextBox();
            this.llblModifyRemark = new System.Windows.Forms.LinkLabel();
            this.llblSaveRemark = new System.Windows.Forms.LinkLabel();
            this.llblCanselRemark = new System.Windows.Forms.LinkLabel();
            this.pnlUchead.SuspendLayout();
            this.pnlExpand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picExpandRemark)).BeginInit();
            this.pnlRemark.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUchead：从左到右 选择框、展开按钮、列1、分隔1 … 列9、分隔9（后加入的靠左）
            // 
            System.Windows.Forms.Label[] lbls = { this.lbl1, this.lbl2, this.lbl3, this.lbl4, this.lbl5, this.lbl6, this.lbl7, this.lbl8, this.lbl9 };
            for (int i = 9; i >= 1; i--)
            {
                System.Windows.Forms.Label l = lbls[i - 1];
                string n = i.ToString();
                System.Windows.Forms.PictureBox p = new System.Windows.Forms.PictureBox();
                p.Name = "pic" + n;
                p.Dock = System.Windows.Forms.DockStyle.Left;
                p.Size = new System.Drawing.Size(10, 26);
                p.Visible = false;
                this.pnlUchead.Controls.Add(p);
                l.Name = "lblcolname" + n;
                l.AutoEllipsis = true;
                l.Dock = System.Windows.Forms.DockStyle.Left;
                l.Size = new System.Drawing.Size(60, 26);
                l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                l.Visible = false;
                this.pnlUchead.Controls.Add(l);
            }
            this.pnlUchead.Controls.Add(this.pnlExpand);
            this.pnlUchead.Controls.Add(this.chkSelectitem);
            this.pnlUchead.Controls.Add(this.lblJobid);
            this.pnlUchead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUchead.Location = new System.Drawing.Point(0, 0);
            this.pnlUchead.Name = "pnlUchead";
            this.pnlUchead.Size = new System.Drawing.Size(631, 26);
            this.pnlUchead.TabIndex = 0;
            // 
            // chkSelectitem
            // 
            this.chkSelectitem.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSelectitem.Name = "chkSelectitem";
            this.chkSelectitem.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.chkSelectitem.Size = new System.Drawing.Size(34, 26);
            this.chkSelectitem.TabIndex = 0;
            // 
            // pnlExpand
            // 
            this.pnlExpand.Controls.Add(this.picExpandRemark);
            this.pnlExpand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlExpand.Name = "pnlExpand";
            this.pnlExpand.Size = new System.Drawing.Size(16, 26);
            // 
            // picExpandRemark：红色为收起，黑色为展开；背景是两帧 9x9 的箭头图
            // 
            this.picExpandRemark.BackColor = System.Drawing.Color.Red;
            this.picExpandRemark.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "/Images/expandremark.png");
            this.picExpandRemark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExpandRemark.Location = new System.Drawing.Point(3, 9);
            this.picExpandRemark.Name = "picExpandRemark";
            this.picExpandRemark.Size = new System.Drawing.Size(9, 9);
            this.picExpandRemark.TabStop = false;
            // 
            // lblJobid
            // 
            this.lblJobid.Name = "lblJobid";
            this.lblJobid.Visible = false;
            // 
            // pnlRemark：展开后显示的备注区
            // 
            this.pnlRemark.Controls.Add(this.lblRemarktitle);
            this.pnlRemark.Controls.Add(this.lblRemarktxt);
            this.pnlRemark.Controls.Add(this.txtRemarkcontent);
            this.pnlRemark.Controls.Add(this.llblModifyRemark);
            this.pnlRemark.Controls.Add(this.llblSaveRemark);
            this.pnlRemark.Controls.Add(this.llblCanselRemark);
            this.pnlRemark.Location = new System.Drawing.Point(0, 26);
            this.pnlRemark.Name = "pnlRemark";
            this.pnlRemark.Size = new System.Drawing.Size(631, 60);
            this.pnlRemark.TabIndex = 1;
            // 
            // lblRemarktitle
            // 
            this.lblRemarktitle.AutoSize = true;
            this.lblRemarktitle.Location = new System.Drawing.Point(50, 8);
            this.lblRemarktitle.Name = "lblRemarktitle";
            this.lblRemarktitle.Text = "备注：";
            // 
            // lblRemarktxt
            // 
            this.lblRemarktxt.AutoEllipsis = true;
            this.lblRemarktxt.Location = new System.Drawing.Point(92, 8);
            this.lblRemarktxt.Name = "lblRemarktxt";
            this.lblRemarktxt.Size = new System.Drawing.Size(420, 44);
            // 
            // txtRemarkcontent
            // 
            this.txtRemarkcontent.Location = new System.Drawing.Point(92, 5);
            this.txtRemarkcontent.MaxLength = 200;
            this.txtRemarkcontent.Multiline = true;
            this.txtRemarkcontent.Name = "txtRemarkcontent";
            this.txtRemarkcontent.Size = new System.Drawing.Size(420, 48);
            this.txtRemarkcontent.TabIndex = 0;
            this.txtRemarkcontent.Visible = false;
            // 
            // llblModifyRemark
            // 
            this.llblModifyRemark.AutoSize = true;
            this.llblModifyRemark.Location = new System.Drawing.Point(530, 8);
            this.llblModifyRemark.Name = "llblModifyRemark";
            this.llblModifyRemark.TabIndex = 1;
            this.llblModifyRemark.Text = "修改";
            // 
            // llblSaveRemark
            // 
            this.llblSaveRemark.AutoSize = true;
            this.llblSaveRemark.Location = new System.Drawing.Point(530, 8);
            this.llblSaveRemark.Name = "llblSaveRemark";
            this.llblSaveRemark.TabIndex = 2;
            this.llblSaveRemark.Text = "保存";
            this.llblSaveRemark.Visible = false;
            // 
            // llblCanselRemark
            // 
            this.llblCanselRemark.AutoSize = true;
            this.llblCanselRemark.Location = new System.Drawing.Point(570, 8);
            this.llblCanselRemark.Name = "llblCanselRemark";
            this.llblCanselRemark.TabIndex = 3;
            this.llblCanselRemark.Text = "取消";
            this.llblCanselRemark.Visible = false;
            // 
            // JobAttentionListUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRemark);
            this.Controls.Add(this.pnlUchead);
            this.Name = "JobAttentionListUC";
            this.Size = new System.Drawing.Size(631, 86);
            this.pnlUchead.ResumeLayout(false);
            this.pnlExpand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picExpandRemark)).EndInit();
            this.pnlRemark.ResumeLayout(false);
            this.pnlRemark.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlUchead;
        public System.Windows.Forms.CheckBox chkSelectitem;
        private System.Windows.Forms.Panel pnlExpand;
        public System.Windows.Forms.PictureBox picExpandRemark;
        public System.Windows.Forms.Label lblJobid;
        public System.Windows.Forms.Label lbl1, lbl2, lbl3, lbl4, lbl5, lbl6, lbl7, lbl8, lbl9;
        private System.Windows.Forms.Panel pnlRemark;
        private System.Windows.Forms.Label lblRemarktitle;
        public System.Windows.Forms.Label lblRemarktxt;
        public System.Windows.Forms.TextBox txtRemarkcontent;
        public System.Windows.Forms.LinkLabel llblModifyRemark;
        public System.Windows.Forms.LinkLabel llblSaveRemark;
        public System.Windows.Forms.LinkLabel llblCanselRemark;
    }
}
