namespace VELNOLIA.UserControls.SearchUC
{
    partial class SearchSetUC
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
            this.lblMsgremind = new System.Windows.Forms.Label();
            this.btnAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlList = new System.Windows.Forms.Panel();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.pnlHeadItems = new System.Windows.Forms.Panel();
            this.lblHeadName = new System.Windows.Forms.Label();
            this.lblHeadCondition = new System.Windows.Forms.Label();
            this.lblHeadOperate = new System.Windows.Forms.Label();
            this.pnlBody.SuspendLayout();
            this.pnlHead.SuspendLayout();
            this.pnlHeadItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblTitle.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 14F);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "搜索器";
            // 
            // lblMsgremind
            // 
            this.lblMsgremind.ForeColor = System.Drawing.Color.DimGray;
            this.lblMsgremind.Location = new System.Drawing.Point(23, 78);
            this.lblMsgremind.Name = "lblMsgremind";
            this.lblMsgremind.Size = new System.Drawing.Size(480, 20);
            this.lblMsgremind.TabIndex = 1;
            this.lblMsgremind.Text = "信息筛选设置：单击“修改”编辑搜索方案，单击“搜索”按方案搜索职位";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(512, 72);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Values.Text = "新建方案";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(597, 72);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Values.Text = "删除选中";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlBody（第一个子控件放方案行，第二个子控件的第一个子控件是表头，SearchSetListUC 按此顺序取用）
            // 
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBody.Controls.Add(this.pnlList);
            this.pnlBody.Controls.Add(this.pnlHead);
            this.pnlBody.Location = new System.Drawing.Point(22, 105);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(650, 290);
            this.pnlBody.TabIndex = 4;
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.Location = new System.Drawing.Point(0, 23);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(648, 265);
            this.pnlList.TabIndex = 1;
            // 
            // pnlHead
            // 
            this.pnlHead.BackColor = System.Drawing.Color.FromArgb(189, 212, 223);
            this.pnlHead.Controls.Add(this.pnlHeadItems);
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(648, 23);
            this.pnlHead.TabIndex = 0;
            // 
            // pnlHeadItems
            // 
            this.pnlHeadItems.Controls.Add(this.lblHeadName);
            this.pnlHeadItems.Controls.Add(this.lblHeadCondition);
            this.pnlHeadItems.Controls.Add(this.lblHeadOperate);
            this.pnlHeadItems.Location = new System.Drawing.Point(0, 0);
            this.pnlHeadItems.Name = "pnlHeadItems";
            this.pnlHeadItems.Size = new System.Drawing.Size(633, 23);
            this.pnlHeadItems.TabIndex = 0;
            // 
            // lblHeadName
            // 
            this.lblHeadName.Location = new System.Drawing.Point(40, 2);
            this.lblHeadName.Name = "lblHeadName";
            this.lblHeadName.Size = new System.Drawing.Size(85, 20);
            this.lblHeadName.Text = "方案名称";
            // 
            // lblHeadCondition
            // 
            this.lblHeadCondition.Location = new System.Drawing.Point(135, 2);
            this.lblHeadCondition.Name = "lblHeadCondition";
            this.lblHeadCondition.Size = new System.Drawing.Size(250, 20);
            this.lblHeadCondition.Text = "搜索条件";
            // 
            // lblHeadOperate
            // 
            this.lblHeadOperate.Location = new System.Drawing.Point(395, 2);
            this.lblHeadOperate.Name = "lblHeadOperate";
            this.lblHeadOperate.Size = new System.Drawing.Size(140, 20);
            this.lblHeadOperate.Text = "操作";
            // 
            // SearchSetUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMsgremind);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlBody);
            this.Name = "SearchSetUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.SearchSetUC_Load);
            this.pnlBody.ResumeLayout(false);
            this.pnlHead.ResumeLayout(false);
            this.pnlHeadItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private System.Windows.Forms.Label lblMsgremind;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.Panel pnlHeadItems;
        private System.Windows.Forms.Label lblHeadName;
        private System.Windows.Forms.Label lblHeadCondition;
        private System.Windows.Forms.Label lblHeadOperate;
    }
}
