namespace VELNOLIA
{
    partial class PageControl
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
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnpre = new System.Windows.Forms.LinkLabel();
            this.pnlPages = new System.Windows.Forms.FlowLayoutPanel();
            this.btnnext = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPageindex = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.linkskip = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.Top = 4;
            this.lbInfo.Name = "lbInfo";
            // 
            // btnpre
            // 
            this.btnpre.AutoSize = true;
            this.btnpre.Top = 4;
            this.btnpre.Name = "btnpre";
            this.btnpre.Text = "上一页";
            // 
            // pnlPages
            // 
            this.pnlPages.AutoSize = true;
            this.pnlPages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPages.WrapContents = false;
            this.pnlPages.Top = 4;
            this.pnlPages.Name = "pnlPages";
            // 
            // btnnext
            // 
            this.btnnext.AutoSize = true;
            this.btnnext.Top = 4;
            this.btnnext.Name = "btnnext";
            this.btnnext.Text = "下一页";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Top = 4;
            this.label1.Name = "label1";
            this.label1.Text = "转到第";
            // 
            // txtPageindex
            // 
            this.txtPageindex.Top = 1;
            this.txtPageindex.Name = "txtPageindex";
            this.txtPageindex.Size = new System.Drawing.Size(30, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Top = 4;
            this.label2.Name = "label2";
            this.label2.Text = "页";
            // 
            // linkskip
            // 
            this.linkskip.AutoSize = true;
            this.linkskip.Top = 4;
            this.linkskip.Name = "linkskip";
            this.linkskip.Text = "跳转";
            // 
            // PageControl
            // 
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnpre);
            this.Controls.Add(this.pnlPages);
            this.Controls.Add(this.btnnext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPageindex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkskip);
            this.Name = "PageControl";
            this.Size = new System.Drawing.Size(400, 23);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlPages;
        public System.Windows.Forms.LinkLabel btnpre, btnnext, linkskip;
        public System.Windows.Forms.Label label1, label2, lbInfo;
        public System.Windows.Forms.TextBox txtPageindex;
    }
}
