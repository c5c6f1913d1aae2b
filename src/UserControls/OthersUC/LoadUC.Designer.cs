namespace VELNOLIA.UserControls.OthersUC
{
    partial class LoadUC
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
            this.lblLoading = new System.Windows.Forms.Label();
            this.pgbLoading = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(200, 30);
            this.lblLoading.Text = "正在加载数据，请稍候……";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgbLoading
            // 
            this.pgbLoading.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbLoading.MarqueeAnimationSpeed = 30;
            this.pgbLoading.Name = "pgbLoading";
            this.pgbLoading.Size = new System.Drawing.Size(200, 14);
            this.pgbLoading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // LoadUC
            // 
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.pgbLoading);
            this.Name = "LoadUC";
            this.Size = new System.Drawing.Size(200, 50);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.ProgressBar pgbLoading;
    }
}
