namespace VELNOLIA.UserControls.SearchUC
{
    partial class SearchHistoryListUC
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
            this.pnlShowbody = new System.Windows.Forms.Panel();
            this.lblSearchtxt = new System.Windows.Forms.Label();
            this.picLine = new System.Windows.Forms.PictureBox();
            this.pnlShowbody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlShowbody
            // 
            this.pnlShowbody.Controls.Add(this.lblSearchtxt);
            this.pnlShowbody.Controls.Add(this.picLine);
            this.pnlShowbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowbody.Location = new System.Drawing.Point(0, 0);
            this.pnlShowbody.Name = "pnlShowbody";
            this.pnlShowbody.Size = new System.Drawing.Size(645, 26);
            this.pnlShowbody.TabIndex = 0;
            // 
            // lblSearchtxt
            // 
            this.lblSearchtxt.AutoEllipsis = true;
            this.lblSearchtxt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchtxt.Location = new System.Drawing.Point(0, 0);
            this.lblSearchtxt.Name = "lblSearchtxt";
            this.lblSearchtxt.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblSearchtxt.Size = new System.Drawing.Size(645, 25);
            this.lblSearchtxt.TabIndex = 0;
            this.lblSearchtxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picLine
            // 
            this.picLine.BackColor = System.Drawing.Color.Gainsboro;
            this.picLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picLine.Location = new System.Drawing.Point(0, 25);
            this.picLine.Name = "picLine";
            this.picLine.Size = new System.Drawing.Size(645, 1);
            this.picLine.TabStop = false;
            // 
            // SearchHistoryListUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlShowbody);
            this.Name = "SearchHistoryListUC";
            this.Size = new System.Drawing.Size(645, 26);
            this.pnlShowbody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLine)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlShowbody;
        public System.Windows.Forms.Label lblSearchtxt;
        private System.Windows.Forms.PictureBox picLine;
    }
}
