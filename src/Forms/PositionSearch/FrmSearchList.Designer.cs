namespace VELNOLIA.Forms.PositionSearch
{
    partial class FrmSearchList : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.picMinbtn = new System.Windows.Forms.PictureBox();
            this.picColsebtn = new System.Windows.Forms.PictureBox();
            this.pnlFrmLeft = new System.Windows.Forms.Panel();
            this.pnlFrmRight = new System.Windows.Forms.Panel();
            this.pnlFrmBottom = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.picSearchLogo = new System.Windows.Forms.PictureBox();
            this.lblMsg1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txt_key = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnSearchInResults = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.picLine1 = new System.Windows.Forms.PictureBox();
            this.lblMsg2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDeleteCondition = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnDeleteInResult = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.picLine2 = new System.Windows.Forms.PictureBox();
            this.lblMsg3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tvwList = new System.Windows.Forms.TreeView();
            this.lblMsg4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnResearch = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblMsg5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblSearchTile = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkSelectAllItems = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.llblIntoCollection = new System.Windows.Forms.LinkLabel();
            this.lblSplit1 = new System.Windows.Forms.Label();
            this.llblApplyForJob = new System.Windows.Forms.LinkLabel();
            this.lblSplit2 = new System.Windows.Forms.Label();
            this.llbAddtoJobattention = new System.Windows.Forms.LinkLabel();
            this.lblSplit3 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.chkShowCollection = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnlPgctl = new System.Windows.Forms.Panel();
            this.pnlShowTable = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox_move = new System.Windows.Forms.PictureBox();
            this.loadUC1 = new VELNOLIA.UserControls.OthersUC.LoadUC();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.pnlHead.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlShowTable.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHead：标题栏，右边的 picColsebtn 关闭窗口回到搜索
            // 
            this.pnlHead.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlHead.Controls.Add(this.label7);
            this.pnlHead.Controls.Add(this.picHead);
            this.pnlHead.Controls.Add(this.picMinbtn);
            this.pnlHead.Controls.Add(this.picColsebtn);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(1040, 32);
            this.picHead.Location = new System.Drawing.Point(8, 6);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(20, 20);
            this.picHead.BackColor = System.Drawing.Color.White;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(34, 8);
            this.label7.Name = "label7";
            this.label7.Text = "职位搜索结果";
            this.picMinbtn.Location = new System.Drawing.Point(980, 6);
            this.picMinbtn.Name = "picMinbtn";
            this.picMinbtn.Size = new System.Drawing.Size(20, 20);
            this.picMinbtn.Visible = false;
            this.picColsebtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picColsebtn.BackColor = System.Drawing.Color.IndianRed;
            this.picColsebtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picColsebtn.Location = new System.Drawing.Point(1010, 6);
            this.picColsebtn.Name = "picColsebtn";
            this.picColsebtn.Size = new System.Drawing.Size(20, 20);
            this.picColsebtn.Click += new System.EventHandler(this.btnResearch_Click);
            // 
            // pnlFrmLeft、pnlFrmRight、pnlFrmBottom：窗口边框
            // 
            this.pnlFrmLeft.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFrmLeft.Name = "pnlFrmLeft";
            this.pnlFrmLeft.Width = 1;
            this.pnlFrmRight.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFrmRight.Name = "pnlFrmRight";
            this.pnlFrmRight.Width = 1;
            this.pnlFrmBottom.BackColor = System.Drawing.Color.SteelBlue;
            this.pnlFrmBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFrmBottom.Name = "pnlFrmBottom";
            this.pnlFrmBottom.Height = 1;
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.Controls.Add(this.pnlRight);
            this.pnlBody.Controls.Add(this.pnlLeft);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Name = "pnlBody";
            // 
            // pnlLeft：在结果中搜索、从结果中删除、按条件筛选
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlLeft.Controls.Add(this.picSearchLogo);
            this.pnlLeft.Controls.Add(this.lblMsg1);
            this.pnlLeft.Controls.Add(this.txt_key);
            this.pnlLeft.Controls.Add(this.btnSearchInResults);
            this.pnlLeft.Controls.Add(this.picLine1);
            this.pnlLeft.Controls.Add(this.lblMsg2);
            this.pnlLeft.Controls.Add(this.txtDeleteCondition);
            this.pnlLeft.Controls.Add(this.btnDeleteInResult);
            this.pnlLeft.Controls.Add(this.picLine2);
            this.pnlLeft.Controls.Add(this.lblMsg3);
            this.pnlLeft.Controls.Add(this.tvwList);
            this.pnlLeft.Controls.Add(this.lblMsg4);
            this.pnlLeft.Controls.Add(this.btnResearch);
            this.pnlLeft.Controls.Add(this.lblMsg5);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Width = 210;
            this.picSearchLogo.BackColor = System.Drawing.Color.SteelBlue;
            this.picSearchLogo.Location = new System.Drawing.Point(10, 8);
            this.picSearchLogo.Name = "picSearchLogo";
            this.picSearchLogo.Size = new System.Drawing.Size(190, 3);
            this.lblMsg1.Location = new System.Drawing.Point(10, 18);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Values.Text = "在结果中搜索关键字：";
            this.txt_key.Location = new System.Drawing.Point(10, 40);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(190, 22);
            this.txt_key.TabIndex = 0;
            this.btnSearchInResults.Location = new System.Drawing.Point(120, 68);
            this.btnSearchInResults.Name = "btnSearchInResults";
            this.btnSearchInResults.Size = new System.Drawing.Size(80, 26);
            this.btnSearchInResults.TabIndex = 1;
            this.btnSearchInResults.Values.Text = "搜　索";
            this.btnSearchInResults.Click += new System.EventHandler(this.btnSearchInResults_Click);
            this.picLine1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.picLine1.Location = new System.Drawing.Point(10, 104);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new System.Drawing.Size(190, 1);
            this.lblMsg2.Location = new System.Drawing.Point(10, 114);
            this.lblMsg2.Name = "lblMsg2";
            this.lblMsg2.Values.Text = "从结果中删除含以下字的职位：";
            this.txtDeleteCondition.Location = new System.Drawing.Point(10, 136);
            this.txtDeleteCondition.Name = "txtDeleteCondition";
            this.txtDeleteCondition.Size = new System.Drawing.Size(190, 22);
            this.txtDeleteCondition.TabIndex = 2;
            this.btnDeleteInResult.Location = new System.Drawing.Point(120, 164);
            this.btnDeleteInResult.Name = "btnDeleteInResult";
            this.btnDeleteInResult.Size = new System.Drawing.Size(80, 26);
            this.btnDeleteInResult.TabIndex = 3;
            this.btnDeleteInResult.Values.Text = "删　除";
            this.btnDeleteInResult.Click += new System.EventHandler(this.btnDeleteInResult_Click);
            this.picLine2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.picLine2.Location = new System.Drawing.Point(10, 200);
            this.picLine2.Name = "picLine2";
            this.picLine2.Size = new System.Drawing.Size(190, 1);
            this.lblMsg3.Location = new System.Drawing.Point(10, 210);
            this.lblMsg3.Name = "lblMsg3";
            this.lblMsg3.Values.Text = "按条件筛选：";
            this.tvwList.HideSelection = false;
            this.tvwList.Location = new System.Drawing.Point(10, 232);
            this.tvwList.Name = "tvwList";
            this.tvwList.Size = new System.Drawing.Size(190, 300);
            this.tvwList.TabIndex = 4;
            this.tvwList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_list_AfterSelect);
            this.lblMsg4.Location = new System.Drawing.Point(10, 536);
            this.lblMsg4.Name = "lblMsg4";
            this.lblMsg4.Values.Text = "单击条件即按其重新搜索";
            this.btnResearch.Location = new System.Drawing.Point(10, 566);
            this.btnResearch.Name = "btnResearch";
            this.btnResearch.Size = new System.Drawing.Size(190, 28);
            this.btnResearch.TabIndex = 5;
            this.btnResearch.Values.Text = "重新搜索";
            this.btnResearch.Click += new System.EventHandler(this.btnResearch_Click);
            this.lblMsg5.Location = new System.Drawing.Point(10, 598);
            this.lblMsg5.Name = "lblMsg5";
            this.lblMsg5.Values.Text = "回到首页修改搜索条件";
            // 
            // pnlRight：搜索条件、操作栏、结果表、分页
            // 
            this.pnlRight.Controls.Add(this.pnlShowTable);
            this.pnlRight.Controls.Add(this.pnlPgctl);
            this.pnlRight.Controls.Add(this.panel1);
            this.pnlRight.Controls.Add(this.lblSearchTile);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.lblSearchTile.AutoEllipsis = true;
            this.lblSearchTile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchTile.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblSearchTile.Name = "lblSearchTile";
            this.lblSearchTile.Size = new System.Drawing.Size(808, 28);
            this.lblSearchTile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.panel1.Controls.Add(this.pictureBox7);
            this.panel1.Controls.Add(this.chkSelectAllItems);
            this.panel1.Controls.Add(this.llblIntoCollection);
            this.panel1.Controls.Add(this.lblSplit1);
            this.panel1.Controls.Add(this.llblApplyForJob);
            this.panel1.Controls.Add(this.lblSplit2);
            this.panel1.Controls.Add(this.llbAddtoJobattention);
            this.panel1.Controls.Add(this.lblSplit3);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.chkShowCollection);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(808, 30);
            this.pictureBox7.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox7.Location = new System.Drawing.Point(0, 8);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(4, 16);
            this.chkSelectAllItems.Location = new System.Drawing.Point(12, 6);
            this.chkSelectAllItems.Name = "chkSelectAllItems";
            this.chkSelectAllItems.Values.Text = "全选";
            this.chkSelectAllItems.Click += new System.EventHandler(this.cbox_SelectAllItems_Click);
            this.llblIntoCollection.AutoSize = true;
            this.llblIntoCollection.Location = new System.Drawing.Point(80, 9);
            this.llblIntoCollection.Name = "llblIntoCollection";
            this.llblIntoCollection.Text = "加入收藏";
            this.llblIntoCollection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_IntoCollection_LinkClicked);
            this.lblSplit1.AutoSize = true;
            this.lblSplit1.Location = new System.Drawing.Point(145, 9);
            this.lblSplit1.Name = "lblSplit1";
            this.lblSplit1.Text = "|";
            this.llblApplyForJob.AutoSize = true;
            this.llblApplyForJob.Location = new System.Drawing.Point(160, 9);
            this.llblApplyForJob.Name = "llblApplyForJob";
            this.llblApplyForJob.Text = "申请职位";
            this.llblApplyForJob.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_ApplyForJob_LinkClicked);
            this.lblSplit2.AutoSize = true;
            this.lblSplit2.Location = new System.Drawing.Point(225, 9);
            this.lblSplit2.Name = "lblSplit2";
            this.lblSplit2.Text = "|";
            this.llbAddtoJobattention.AutoSize = true;
            this.llbAddtoJobattention.Location = new System.Drawing.Point(240, 9);
            this.llbAddtoJobattention.Name = "llbAddtoJobattention";
            this.llbAddtoJobattention.Text = "加入关注";
            this.llbAddtoJobattention.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAddtoJobattention_LinkClicked);
            this.lblSplit3.AutoSize = true;
            this.lblSplit3.Location = new System.Drawing.Point(305, 9);
            this.lblSplit3.Name = "lblSplit3";
            this.lblSplit3.Text = "|";
            this.pictureBox6.Location = new System.Drawing.Point(320, 8);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(4, 16);
            this.chkShowCollection.Location = new System.Drawing.Point(330, 6);
            this.chkShowCollection.Name = "chkShowCollection";
            this.chkShowCollection.Values.Text = "标出已收藏的职位";
            this.chkShowCollection.Click += new System.EventHandler(this.cbox_ShowCollection_Click);
            this.pnlPgctl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPgctl.Name = "pnlPgctl";
            this.pnlPgctl.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.pnlPgctl.Size = new System.Drawing.Size(808, 30);
            // 
            // pnlShowTable：表头 panel4/panel2（列宽可拖动），结果行 panel3，拖动线 pictureBox_move，加载提示 loadUC1
            // 
            this.pnlShowTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShowTable.Controls.Add(this.pictureBox_move);
            this.pnlShowTable.Controls.Add(this.loadUC1);
            this.pnlShowTable.Controls.Add(this.panel3);
            this.pnlShowTable.Controls.Add(this.panel4);
            this.pnlShowTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShowTable.Name = "pnlShowTable";
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(806, 26);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(745, 26);
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Name = "label1";
            this.label1.Text = "选择";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Width = 40;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Name = "label2";
            this.label2.Text = "职位名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Width = 200;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Name = "label3";
            this.label3.Text = "公司名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Width = 200;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Name = "label4";
            this.label4.Text = "工作地点";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Width = 100;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Name = "label5";
            this.label5.Text = "发布日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Width = 100;
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Name = "label6";
            this.label6.Text = "月薪";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Width = 80;
            foreach (System.Windows.Forms.PictureBox pBox in new System.Windows.Forms.PictureBox[] { this.pictureBox1, this.pictureBox2, this.pictureBox3, this.pictureBox4, this.pictureBox5 })
            {
                //列宽拖动柄
                pBox.BackColor = System.Drawing.Color.White;
                pBox.Cursor = System.Windows.Forms.Cursors.VSplit;
                pBox.Dock = System.Windows.Forms.DockStyle.Left;
                pBox.Width = 3;
                pBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
                pBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
                pBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            }
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox5.Name = "pictureBox5";
            this.panel3.AutoScroll = true;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel3_Scroll);
            this.pictureBox_move.BackColor = System.Drawing.Color.Gray;
            this.pictureBox_move.Name = "pictureBox_move";
            this.pictureBox_move.Size = new System.Drawing.Size(1, 500);
            this.pictureBox_move.Visible = false;
            this.loadUC1.Location = new System.Drawing.Point(300, 200);
            this.loadUC1.Name = "loadUC1";
            this.loadUC1.Size = new System.Drawing.Size(200, 50);
            this.loadUC1.TabIndex = 0;
            this.loadUC1.Visible = false;
            // 
            // 定时器：timer1 翻页的最短间隔，timer3 到时且结果已显示后放开翻页，timer4 加载中显示 loadUC1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Interval = 1000;
            this.timer3.Interval = 200;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.timer4.Interval = 200;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // FrmSearchList
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1040, 660);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFrmLeft);
            this.Controls.Add(this.pnlFrmRight);
            this.Controls.Add(this.pnlFrmBottom);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSearchList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "职位搜索结果";
            this.Load += new System.EventHandler(this.FrmSearchList_Load);
            this.pnlHead.ResumeLayout(false);
            this.pnlHead.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlShowTable.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHead;
        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.PictureBox picColsebtn;
        private System.Windows.Forms.Panel pnlFrmRight;
        private System.Windows.Forms.Panel pnlFrmLeft;
        private System.Windows.Forms.PictureBox picLine1;
        private System.Windows.Forms.PictureBox picSearchLogo;
        private System.Windows.Forms.Panel pnlLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteInResult;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDeleteCondition;
        private System.Windows.Forms.TreeView tvwList;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSearchInResults;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnResearch;
        private System.Windows.Forms.PictureBox picLine2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMsg5;
        private System.Windows.Forms.Panel pnlRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkShowCollection;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAllItems;
        private System.Windows.Forms.Panel pnlPgctl;
        private System.Windows.Forms.Panel pnlShowTable;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox_move;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox5;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel llblIntoCollection;
        private System.Windows.Forms.LinkLabel llblApplyForJob;
        private System.Windows.Forms.Label lblSplit3;
        private System.Windows.Forms.Label lblSplit2;
        private System.Windows.Forms.Label lblSplit1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label lblSearchTile;
        private System.Windows.Forms.Panel pnlBody;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txt_key;
        private System.Windows.Forms.Panel pnlFrmBottom;
        private System.Windows.Forms.PictureBox picMinbtn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private VELNOLIA.UserControls.OthersUC.LoadUC loadUC1;
        private System.Windows.Forms.LinkLabel llbAddtoJobattention;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox6;

        private int publishTime;
        private int workYear;
        private int beginSalary;
        private int endSalary;
        private int eduDegree;
        private int totalPgnum;
        private int recordsNum;
        private int curPageIndex;
        private System.Drawing.Color fontColor;
        private System.Drawing.Point startPoint;
    }
}
