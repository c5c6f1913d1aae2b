namespace VELNOLIA
{
    partial class MyInterviewandJobHistoryUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyInterviewandJobHistoryUC));
            this.panel_jobexplain = new System.Windows.Forms.Panel();
            this.picbutton2 = new System.Windows.Forms.PictureBox();
            this.picbutton1 = new System.Windows.Forms.PictureBox();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.klblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel_infolist = new System.Windows.Forms.Panel();
            this.pnlInterview = new System.Windows.Forms.Panel();
            this.lblHide = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.linkLabel20 = new System.Windows.Forms.LinkLabel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.linkLabel19 = new System.Windows.Forms.LinkLabel();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picInterview = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_jobexplain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbutton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbutton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).BeginInit();
            this.pnlInterview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInterview)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_jobexplain
            // 
            this.panel_jobexplain.BackColor = System.Drawing.Color.Transparent;
            this.panel_jobexplain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_jobexplain.Controls.Add(this.picbutton2);
            this.panel_jobexplain.Controls.Add(this.picbutton1);
            this.panel_jobexplain.Controls.Add(this.picLine1);
            this.panel_jobexplain.Controls.Add(this.klblTitle);
            this.panel_jobexplain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_jobexplain.Location = new System.Drawing.Point(0, 0);
            this.panel_jobexplain.Name = "panel_jobexplain";
            this.panel_jobexplain.Size = new System.Drawing.Size(696, 70);
            this.panel_jobexplain.TabIndex = 0;
            this.panel_jobexplain.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_jobexplain_Paint);
            // 
            // picbutton2
            // 
            this.picbutton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbutton2.Image = ((System.Drawing.Image)(resources.GetObject("picbutton2.Image")));
            this.picbutton2.Location = new System.Drawing.Point(543, 0);
            this.picbutton2.Name = "picbutton2";
            this.picbutton2.Size = new System.Drawing.Size(101, 31);
            this.picbutton2.TabIndex = 175;
            this.picbutton2.TabStop = false;
            this.picbutton2.MouseLeave += new System.EventHandler(this.picbutton2_MouseLeave);
            this.picbutton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picbutton2_MouseDown);
            this.picbutton2.MouseHover += new System.EventHandler(this.picbutton2_MouseHover);
            // 
            // picbutton1
            // 
            this.picbutton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbutton1.Image = ((System.Drawing.Image)(resources.GetObject("picbutton1.Image")));
            this.picbutton1.Location = new System.Drawing.Point(439, 0);
            this.picbutton1.Name = "picbutton1";
            this.picbutton1.Size = new System.Drawing.Size(101, 31);
            this.picbutton1.TabIndex = 174;
            this.picbutton1.TabStop = false;
            this.picbutton1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.picbutton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.picbutton1.MouseHover += new System.EventHandler(this.button1_MouseHover);
            // 
            // picLine1
            // 
            this.picLine1.Image = ((System.Drawing.Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new System.Drawing.Point(13, 58);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(670, 3);
            this.picLine1.TabIndex = 141;
            this.picLine1.TabStop = false;
            // 
            // klblTitle
            // 
            this.klblTitle.Location = new System.Drawing.Point(10, 25);
            this.klblTitle.Name = "klblTitle";
            this.klblTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.klblTitle.Size = new System.Drawing.Size(90, 26);
            this.klblTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.klblTitle.StateNormal.ShortText.Color2 = System.Drawing.Color.DimGray;
            this.klblTitle.StateNormal.ShortText.Font = new System.Drawing.Font("", 14F);
            this.klblTitle.StateNormal.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault;
            this.klblTitle.TabIndex = 140;
            this.klblTitle.Values.Text = "";
            // 
            // panel_infolist
            // 
            this.panel_infolist.BackColor = System.Drawing.Color.White;
            this.panel_infolist.Location = new System.Drawing.Point(13, 70);
            this.panel_infolist.Name = "panel_infolist";
            this.panel_infolist.Size = new System.Drawing.Size(635, 360);
            this.panel_infolist.TabIndex = 2;
            this.panel_infolist.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_infolist_Paint);
            // 
            // pnlInterview
            // 
            this.pnlInterview.BackColor = System.Drawing.Color.Transparent;
            this.pnlInterview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlInterview.BackgroundImage")));
            this.pnlInterview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlInterview.Controls.Add(this.lblHide);
            this.pnlInterview.Controls.Add(this.label6);
            this.pnlInterview.Controls.Add(this.linkLabel16);
            this.pnlInterview.Controls.Add(this.linkLabel20);
            this.pnlInterview.Controls.Add(this.pictureBox7);
            this.pnlInterview.Controls.Add(this.linkLabel19);
            this.pnlInterview.Controls.Add(this.linkLabel18);
            this.pnlInterview.Controls.Add(this.linkLabel11);
            this.pnlInterview.Controls.Add(this.linkLabel17);
            this.pnlInterview.Controls.Add(this.linkLabel12);
            this.pnlInterview.Controls.Add(this.linkLabel13);
            this.pnlInterview.Controls.Add(this.linkLabel14);
            this.pnlInterview.Controls.Add(this.linkLabel15);
            this.pnlInterview.Location = new System.Drawing.Point(488, 82);
            this.pnlInterview.Name = "pnlInterview";
            this.pnlInterview.Size = new System.Drawing.Size(175, 291);
            this.pnlInterview.TabIndex = 142;
            this.pnlInterview.Visible = false;
            // 
            // lblHide
            // 
            this.lblHide.AutoSize = true;
            this.lblHide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHide.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHide.ForeColor = System.Drawing.Color.White;
            this.lblHide.Location = new System.Drawing.Point(119, 3);
            this.lblHide.Name = "lblHide";
            this.lblHide.Size = new System.Drawing.Size(38, 16);
            this.lblHide.TabIndex = 27;
            this.lblHide.Text = "隐藏";
            this.lblHide.Click += new System.EventHandler(this.lblHide_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(7, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 20);
            this.label6.TabIndex = 14;
            this.label6.Text = "面试宝典";
            // 
            // linkLabel16
            // 
            this.linkLabel16.AutoEllipsis = true;
            this.linkLabel16.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel16.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel16.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel16.Location = new System.Drawing.Point(8, 158);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(136, 18);
            this.linkLabel16.TabIndex = 6;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "";
            this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel20
            // 
            this.linkLabel20.AutoEllipsis = true;
            this.linkLabel20.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel20.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel20.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel20.Location = new System.Drawing.Point(8, 250);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(136, 18);
            this.linkLabel20.TabIndex = 2;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Text = "";
            this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Gray;
            this.pictureBox7.Location = new System.Drawing.Point(6, 279);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(150, 1);
            this.pictureBox7.TabIndex = 13;
            this.pictureBox7.TabStop = false;
            // 
            // linkLabel19
            // 
            this.linkLabel19.AutoEllipsis = true;
            this.linkLabel19.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel19.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel19.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel19.Location = new System.Drawing.Point(8, 227);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(136, 18);
            this.linkLabel19.TabIndex = 3;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "";
            this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel18
            // 
            this.linkLabel18.AutoEllipsis = true;
            this.linkLabel18.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel18.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel18.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel18.Location = new System.Drawing.Point(8, 204);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(136, 18);
            this.linkLabel18.TabIndex = 4;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "";
            this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel11
            // 
            this.linkLabel11.AutoEllipsis = true;
            this.linkLabel11.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel11.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel11.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel11.Location = new System.Drawing.Point(8, 43);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new System.Drawing.Size(136, 18);
            this.linkLabel11.TabIndex = 11;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "";
            this.linkLabel11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoEllipsis = true;
            this.linkLabel17.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel17.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel17.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel17.Location = new System.Drawing.Point(8, 181);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(136, 18);
            this.linkLabel17.TabIndex = 5;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "";
            this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel12
            // 
            this.linkLabel12.AutoEllipsis = true;
            this.linkLabel12.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel12.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel12.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel12.Location = new System.Drawing.Point(8, 66);
            this.linkLabel12.Name = "linkLabel12";
            this.linkLabel12.Size = new System.Drawing.Size(136, 18);
            this.linkLabel12.TabIndex = 10;
            this.linkLabel12.TabStop = true;
            this.linkLabel12.Text = "";
            this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel13
            // 
            this.linkLabel13.AutoEllipsis = true;
            this.linkLabel13.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel13.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel13.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel13.Location = new System.Drawing.Point(8, 89);
            this.linkLabel13.Name = "linkLabel13";
            this.linkLabel13.Size = new System.Drawing.Size(136, 18);
            this.linkLabel13.TabIndex = 9;
            this.linkLabel13.TabStop = true;
            this.linkLabel13.Text = "";
            this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel14
            // 
            this.linkLabel14.AutoEllipsis = true;
            this.linkLabel14.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel14.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel14.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel14.Location = new System.Drawing.Point(8, 112);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(136, 18);
            this.linkLabel14.TabIndex = 8;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "";
            this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // linkLabel15
            // 
            this.linkLabel15.AutoEllipsis = true;
            this.linkLabel15.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel15.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel15.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(102)))), ((int)(((byte)(154)))));
            this.linkLabel15.Location = new System.Drawing.Point(8, 135);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(136, 18);
            this.linkLabel15.TabIndex = 7;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "";
            this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInterview_LinkClicked);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.picInterview);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(666, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(27, 95);
            this.panel2.TabIndex = 107;
            // 
            // picInterview
            // 
            this.picInterview.BackColor = System.Drawing.Color.Goldenrod;
            this.picInterview.Location = new System.Drawing.Point(6, 20);
            this.picInterview.Name = "picInterview";
            this.picInterview.Size = new System.Drawing.Size(2, 60);
            this.picInterview.TabIndex = 7;
            this.picInterview.TabStop = false;
            this.picInterview.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 68);
            this.label5.TabIndex = 1;
            this.label5.Text = "面\r\n试\r\n宝\r\n典";
            this.label5.MouseLeave += new System.EventHandler(this.label5_MouseLeave);
            this.label5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label5_MouseMove);
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // MyInterviewandJobHistoryUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlInterview);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_infolist);
            this.Controls.Add(this.panel_jobexplain);
            this.Name = "MyInterviewandJobHistoryUC";
            this.Size = new System.Drawing.Size(696, 430);
            this.Load += new System.EventHandler(this.MyInterviewandJobHistoryUC_Load);
            this.panel_jobexplain.ResumeLayout(false);
            this.panel_jobexplain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbutton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbutton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLine1)).EndInit();
            this.pnlInterview.ResumeLayout(false);
            this.pnlInterview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInterview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_jobexplain;
        public System.Windows.Forms.Panel panel_infolist;
        private System.Windows.Forms.PictureBox picLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klblTitle;
        private System.Windows.Forms.PictureBox picbutton1;
        private System.Windows.Forms.PictureBox picbutton2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picInterview;
        private System.Windows.Forms.Panel pnlInterview;
        private System.Windows.Forms.LinkLabel linkLabel16;
        private System.Windows.Forms.LinkLabel linkLabel20;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.LinkLabel linkLabel19;
        private System.Windows.Forms.LinkLabel linkLabel18;
        private System.Windows.Forms.LinkLabel linkLabel11;
        private System.Windows.Forms.LinkLabel linkLabel17;
        private System.Windows.Forms.LinkLabel linkLabel12;
        private System.Windows.Forms.LinkLabel linkLabel13;
        private System.Windows.Forms.LinkLabel linkLabel14;
        private System.Windows.Forms.LinkLabel linkLabel15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblHide;
    }
}
