namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    partial class SelectDotListUC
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbox_dot = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 20);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbox_dot
            // 
            this.cbox_dot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbox_dot.Location = new System.Drawing.Point(215, 3);
            this.cbox_dot.Name = "cbox_dot";
            this.cbox_dot.Size = new System.Drawing.Size(95, 23);
            this.cbox_dot.TabIndex = 1;
            this.cbox_dot.SelectionChangeCommitted += new System.EventHandler(this.cbox_dot_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 0);
            this.label3.TabIndex = 2;
            this.label3.Tag = "false";
            this.label3.Visible = false;
            // 
            // SelectDotListUC
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbox_dot);
            this.Controls.Add(this.label3);
            this.Name = "SelectDotListUC";
            this.Size = new System.Drawing.Size(313, 30);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbox_dot;
        public System.Windows.Forms.Label label3;
    }
}
