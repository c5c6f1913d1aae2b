/*
 * Shows a user's past job-search conditions as a clickable list and reruns a search when one is
 * clicked. Conditions live in a DataTable of label text and tag strings, which is shared by
 * reference with FrmSearchList and MyJobAttentionUC and capped at 30 rows. _showSearchHistoryList
 * rebuilds one SearchHistoryListUC per row inside panel3. A click parses that row's
 * colon-separated tag, turns names into IDs through AccessService queries and codes through
 * PositionSearchUC's tables, then opens FrmSearchList modally and takes back its table. Three
 * header picture boxes draw slices of one strip image and swap which sibling control is visible in
 * the parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Forms.PositionSearch;
using System.Collections.Generic;


namespace VELNOLIA.UserControls.SearchUC
{
    public class SearhHistoryUC : UserControl
    {
        private IContainer components = null;

        private PictureBox picHanghead1;
        private PictureBox picHanghead2;
        private PictureBox picHanghead3;
        private PictureBox picLine1;
        private KryptonLabel lblJobSearchTitle;
        private Panel panel_body;
        private Panel panel3;
        private PictureBox pictureBox_move;
        private Panel panel4;
        private Panel panel1;
        private Label label2;
        private Label lblMsgremind;
        private Panel panel2;

        /// <summary>
        /// Rebuilt on every _clearSearchHistoryList call. After that call it holds the items just
        /// removed and disposed, not the items on screen.
        /// </summary>
        public List<SearchHistoryListUC> lstShlist = new List<SearchHistoryListUC>();   //搜索历史纪录列表

        /// <summary>
        /// Assigned only by picHanghead1_Click, and only when it has to create a new
        /// PositionSearchUC because the parent has none.
        /// </summary>
        public UserControl currentUC = null;

        //用来保存搜索条件数量,若大于30,则删除前几条
        DataTable dtblNewsearchConditions = new DataTable();

        /// <summary>
        /// A table assigned here before Load is kept only if it has rows. The same reference is
        /// later handed to FrmSearchList and to a newly created MyJobAttentionUC, and
        /// _DosearchByTag replaces it with the form's table once the dialog closes.
        /// </summary>
        public DataTable DtblNewsearchConditions
        {
            get { return dtblNewsearchConditions; }
            set { dtblNewsearchConditions = value; }
        }

        public SearhHistoryUC()
        {
            InitializeComponent();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearhHistoryUC));
            this.picHanghead1 = new PictureBox();
            this.picHanghead2 = new PictureBox();
            this.picHanghead3 = new PictureBox();
            this.picLine1 = new PictureBox();
            this.lblJobSearchTitle = new KryptonLabel();
            this.panel_body = new Panel();
            this.panel3 = new Panel();
            this.pictureBox_move = new PictureBox();
            this.panel4 = new Panel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.lblMsgremind = new Label();
            ((ISupportInitialize)(this.picHanghead1)).BeginInit();
            ((ISupportInitialize)(this.picHanghead2)).BeginInit();
            ((ISupportInitialize)(this.picHanghead3)).BeginInit();
            ((ISupportInitialize)(this.picLine1)).BeginInit();
            this.panel_body.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_move)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // picHanghead1
            // 
            this.picHanghead1.Cursor = Cursors.Hand;
            this.picHanghead1.Image = ((Image)(resources.GetObject("picHanghead1.Image")));
            this.picHanghead1.Location = new Point(406, 0);
            this.picHanghead1.Name = "picHanghead1";
            this.picHanghead1.Size = new Size(90, 31);
            this.picHanghead1.TabIndex = 178;
            this.picHanghead1.TabStop = false;
            this.picHanghead1.MouseLeave += new EventHandler(this.picHanghead1_MouseLeave);
            this.picHanghead1.MouseMove += new MouseEventHandler(this.picHanghead1_MouseMove);
            this.picHanghead1.Click += new EventHandler(this.picHanghead1_Click);
            this.picHanghead1.MouseDown += new MouseEventHandler(this.picHanghead1_MouseDown);
            // 
            // picHanghead2
            // 
            this.picHanghead2.Cursor = Cursors.Hand;
            this.picHanghead2.Image = ((Image)(resources.GetObject("picHanghead2.Image")));
            this.picHanghead2.Location = new Point(498, 0);
            this.picHanghead2.Name = "picHanghead2";
            this.picHanghead2.Size = new Size(90, 31);
            this.picHanghead2.TabIndex = 177;
            this.picHanghead2.TabStop = false;
            this.picHanghead2.MouseLeave += new EventHandler(this.picHanghead2_MouseLeave);
            this.picHanghead2.MouseMove += new MouseEventHandler(this.picHanghead2_MouseMove);
            this.picHanghead2.Click += new EventHandler(this.picHanghead2_Click);
            this.picHanghead2.MouseDown += new MouseEventHandler(this.picHanghead2_MouseDown);
            // 
            // picHanghead3
            // 
            this.picHanghead3.Cursor = Cursors.Hand;
            this.picHanghead3.Image = ((Image)(resources.GetObject("picHanghead3.Image")));
            this.picHanghead3.Location = new Point(590, 0);
            this.picHanghead3.Name = "picHanghead3";
            this.picHanghead3.Size = new Size(90, 31);
            this.picHanghead3.TabIndex = 176;
            this.picHanghead3.TabStop = false;
            this.picHanghead3.Click += new EventHandler(this.picHanghead3_Click);
            // 
            // picLine1
            // 
            this.picLine1.Image = ((Image)(resources.GetObject("picLine1.Image")));
            this.picLine1.Location = new Point(13, 58);
            this.picLine1.Name = "picLine1";
            this.picLine1.Size = new Size(670, 3);
            this.picLine1.TabIndex = 175;
            this.picLine1.TabStop = false;
            // 
            // lblJobSearchTitle
            // 
            this.lblJobSearchTitle.Location = new Point(10, 25);
            this.lblJobSearchTitle.Name = "lblJobSearchTitle";
            this.lblJobSearchTitle.PaletteMode = PaletteMode.Office2007Silver;
            this.lblJobSearchTitle.Size = new Size(90, 26);
            this.lblJobSearchTitle.StateNormal.ShortText.Color1 = Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Color2 = Color.DimGray;
            this.lblJobSearchTitle.StateNormal.ShortText.Font = new Font("宋体", 14F);
            this.lblJobSearchTitle.StateNormal.ShortText.Hint = PaletteTextHint.Inherit;
            this.lblJobSearchTitle.TabIndex = 174;
            this.lblJobSearchTitle.Values.Text = "搜索历史";
            // 
            // panel_body
            // 
            this.panel_body.BackColor = Color.White;
            this.panel_body.Controls.Add(this.panel3);
            this.panel_body.Controls.Add(this.panel1);
            this.panel_body.Location = new Point(22, 105);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new Size(650, 290);
            this.panel_body.TabIndex = 180;
            this.panel_body.Paint += new PaintEventHandler(this.panel_body_Paint);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.pictureBox_move);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new Point(2, 23);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(645, 264);
            this.panel3.TabIndex = 3;
            this.panel3.Scroll += new ScrollEventHandler(this.panel3_Scroll);
            // 
            // pictureBox_move
            // 
            this.pictureBox_move.BackColor = Color.Gray;
            this.pictureBox_move.Location = new Point(264, 2);
            this.pictureBox_move.Name = "pictureBox_move";
            this.pictureBox_move.Size = new Size(1, 270);
            this.pictureBox_move.TabIndex = 1;
            this.pictureBox_move.TabStop = false;
            this.pictureBox_move.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Location = new Point(0, 190);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(200, 13);
            this.panel4.TabIndex = 0;
            this.panel4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(800, 23);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(647, 23);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Dock = DockStyle.Top;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(5, 3, 0, 3);
            this.label2.Size = new Size(647, 23);
            this.label2.TabIndex = 28;
            this.label2.Text = "搜索条件";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMsgremind
            // 
            this.lblMsgremind.ForeColor = Color.DimGray;
            this.lblMsgremind.Location = new Point(23, 78);
            this.lblMsgremind.Name = "lblMsgremind";
            this.lblMsgremind.Size = new Size(447, 12);
            this.lblMsgremind.TabIndex = 181;
            this.lblMsgremind.Text = "单击搜索条件，即可按该条件重新搜索职位";
            // 
            // SearhHistoryUC
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblMsgremind);
            this.Controls.Add(this.panel_body);
            this.Controls.Add(this.picHanghead1);
            this.Controls.Add(this.picHanghead2);
            this.Controls.Add(this.picHanghead3);
            this.Controls.Add(this.picLine1);
            this.Controls.Add(this.lblJobSearchTitle);
            this.Name = "SearhHistoryUC";
            this.Size = new Size(696, 430);
            this.Load += new EventHandler(this.SearhHistoryUC_Load);
            ((ISupportInitialize)(this.picHanghead1)).EndInit();
            ((ISupportInitialize)(this.picHanghead2)).EndInit();
            ((ISupportInitialize)(this.picHanghead3)).EndInit();
            ((ISupportInitialize)(this.picLine1)).EndInit();
            this.panel_body.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_move)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SearhHistoryUC_Load(object sender, EventArgs e)
        {
            // Fonts are applied first, so the designer fonts are already replaced before any list
            // items are built.
            _setControlFont();

            // Each header button shows a 90x31 window onto HangheadImage.png, which is drawn
            // scaled into a 273x32 rectangle. The x offset of that rectangle picks the slice: 0
            // shows the first slice, -92 the second and -184 the third. picHanghead3 starts on the
            // third slice, which the other two buttons show only while pressed.
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(0, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = bitmap0;

            Image image1 = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle1 = new Rectangle(0, 0, 273, 32);
            Bitmap bitmap1 = new Bitmap(90, 31);
            Graphics g1 = Graphics.FromImage(bitmap1);
            g1.Clear(Color.Transparent);
            g1.DrawImage(image1, rectangle1);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = bitmap1;

            Image image2 = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle2 = new Rectangle(-184, 0, 273, 32);
            Bitmap bitmap2 = new Bitmap(90, 31);
            Graphics g2 = Graphics.FromImage(bitmap2);
            g2.Clear(Color.Transparent);
            g2.DrawImage(image2, rectangle2);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = bitmap2;

            // Columns are built only when the table has no rows. A table passed in through
            // DtblNewsearchConditions that has no rows is replaced by a fresh one. A table that
            // has rows is kept as it is and must already have the searchLablename and searchLablenameID
            // columns.
            if (dtblNewsearchConditions.Rows.Count == 0)
            {
                dtblNewsearchConditions = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "searchLablename";
                dtblNewsearchConditions.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "searchLablenameID";
                dtblNewsearchConditions.Columns.Add(dc);
            }
            // Runs after the columns exist, because _addSearchlist reads both columns from every
            // row.
            _showSearchHistoryList();
        }

        //设置各控件的字体样式
        public void _setControlFont()
        {
            // Program.lbltitleFont and Program.lblitemFont are shared fonts, so these labels match
            // the items that _addSearchlist creates.
            lblJobSearchTitle.StateNormal.ShortText.Font = Program.lbltitleFont; 
            lblMsgremind.Font = Program.lblitemFont;
            lblMsgremind.ForeColor = Color.Black;
            label2.Font = Program.lblitemFont;
            label2.ForeColor = Color.Black;
        }

        /// <summary> 
        /// 清除搜索历史纪录
        /// </summary>
        public void _clearSearchHistoryList()
        {

            // Matching items are collected into a list first and removed afterwards. Removing them
            // from panel3.Controls inside the foreach would change the collection while it is
            // being enumerated.
            lstShlist = new List<SearchHistoryListUC>();

            // Only children whose Name is exactly "SearchHistoryListUC" are treated as list items.
            // pictureBox_move and panel4 are left in place.
            foreach (Control control in panel3.Controls)
            {
                if (control.Name == "SearchHistoryListUC")
                {
                    lstShlist.Add((SearchHistoryListUC)control);
                }
            }

            for (int i = 0; i < lstShlist.Count; i++)
            {
                // Each item is detached from its parent before Dispose, so the panel stops laying
                // it out.
                lstShlist[i].Parent.Controls.Remove(lstShlist[i]);
                lstShlist[i].Dispose();
            }
        }
        /// <summary>
        /// 显示搜索历史纪录
        /// </summary>
        public void _showSearchHistoryList()
        {
            // With no rows there is nothing to draw, so the old items are removed and the method
            // stops.
            if (dtblNewsearchConditions.Rows.Count == 0)
            {
                _clearSearchHistoryList();
                return;
            }

            // Rows are removed from the front until 30 remain. For example, 33 rows give
            // intdelrowcount = 3, so Rows[0] is removed three times and the last 30 rows survive.
            if (dtblNewsearchConditions.Rows.Count > 30)
            {
                int intdelrowcount = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < intdelrowcount; i++)
                {
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[0]);
                }
            }

            // The old items are always cleared before rows are re-added, so calling this method
            // twice does not duplicate entries.
            _clearSearchHistoryList();

            foreach (DataRow dr in dtblNewsearchConditions.Rows)
            {
                _addSearchlist(dr);
            }
        }
        /// <summary>
        /// 显示搜索历史纪录
        /// </summary>
        /// <param name="drowTest"></param>
        public void _addSearchlist(DataRow drowTest)
        {
            string strSearchTxt = "";

            // Empty parts between '+' signs are dropped. "A++B+" splits into "A", "", "B", "",
            // which builds "A+B+" and is then trimmed to "A+B".
            string strSearchcondition = drowTest["searchLablename"].ToString();
            string[] arrCondition = strSearchcondition.Split('+');
            foreach (string s in arrCondition)
            {
                if (s != "")
                {
                    strSearchTxt += s + "+";
                }
            }
            if (strSearchTxt != "")
            {
                // 当不为空时，末尾截去一个“+”符号
                strSearchTxt = strSearchTxt.Substring(0, strSearchTxt.Length - 1);
            }

            // A row whose label is empty, or is made only of '+' signs, produces no item at all.
            if (strSearchTxt != null && strSearchTxt != "")
            {
                SearchHistoryListUC shlistItem = new SearchHistoryListUC();
                // shlistItem设置为 TOP，它可以自动适应 Panel3
                // shlistItem设置为 FILL,则交互效果不好，操作指ShlistItem下的 Paenl时会遮罩住按键
                foreach (Control control in shlistItem.pnlShowbody.Controls)
                {
                    if (control.Name == "lblSearchtxt")
                    {
                        // The label width is matched to label2 (the "搜索条件" header), so the text
                        // column lines up under the header.
                        control.Width = label2.Width;
                        control.Text = strSearchTxt;                      // 给Label标签赋值
                        // The Tag carries the colon-separated condition string that
                        // lblSearchtxt_Click later passes to _DosearchByTag.
                        control.Tag = drowTest["searchLablenameID"].ToString();

                        ((Label)control).Font = Program.lblitemFont;
                        ((Label)control).ForeColor = Color.Black;

                        control.Visible = true;
                        break;

                    }
                }
                // Docking to Top stacks the items vertically inside panel3, and panel3 scrolls
                // because it has AutoScroll.
                shlistItem.Dock = DockStyle.Top;

                // Each new item gets its own handler. The old items are disposed by
                // _clearSearchHistoryList instead of being unsubscribed.
                shlistItem.lblSearchtxt.Click += lblSearchtxt_Click;      // 给SearchHistoryListUC中的LABEL_TXT附加事件
                panel3.Controls.Add(shlistItem);
            }

        }
        /// <summary>
        /// 单击历史查询纪录，查询岗位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSearchtxt_Click(object sender, EventArgs e)
        {
            // A label whose Tag was never set is ignored, so no search starts.
            if (((Label)sender).Tag != null)
            {
                string strSearchtag = ((Label)sender).Tag.ToString();
                
                _DosearchByTag(strSearchtag);
            }
        }

        public void _DosearchByTag(string strTag)
        {
            string strA = strTag;

            // Field layout after the split: 0 job types, 1 industries, 2 city, 3 publish time, 4
            // work years, 5 salary, 6 company nature, 7 education, 8 job style, 9 keyword, and
            // optionally 10 and 11 for the search and delete keywords. Fields 0 to 9 are read
            // directly, so a tag with fewer than 10 fields throws IndexOutOfRangeException.
            string[] searchconditions = strA.Split(':');
            FrmSearchList frmlst = new FrmSearchList();
            frmlst.Search_cityname = searchconditions[2];                   // 城市 
            frmlst.Search_companynature = searchconditions[6];              // 公司性质
            frmlst.Search_edudegree = searchconditions[7];                  // 教育程度
            frmlst.Search_jobindustry = searchconditions[1];                // 行业类别
            frmlst.Search_jobptime = searchconditions[3];                   // 发布时间
            frmlst.Search_jobstyle = searchconditions[8];                   // 工作性质
            frmlst.Search_jobtype = searchconditions[0];                    // 职位类别
            frmlst.Search_monthsalary = searchconditions[5];                // 月薪
            frmlst.Search_workyear = searchconditions[4];                   // 工作年限

            // 通过城市，职位类别，行业员等查询条件查数据库
            string strCitySearch = searchconditions[2];                      // 查询条件的第3个参数值。getSearchtxt.Split(':')[2]。请参照格式


            AccessService accessCityID = new AccessService();                // 根据城市姓名取值相应城市ID
            OleDbDataReader dr = accessCityID.AuthFindCityID(strCitySearch);// 调用AuthFindCityID(string cityName)数据库访问服务来查询相应的城市ID。

            string strCityID = "";
            // If several rows come back, the last one's ID is kept. If no row comes back,
            // strCityID stays "".
            while (dr.Read())
            {
                strCityID = dr.GetInt32(0).ToString();                       // 城市ID
            }
            // Each reader is closed before the next AccessService query is opened.
            dr.Close();
            //A.通过职位类别取值，以及相关条件值==============
            String jobtypeIDs = "";

            // Field 0 can hold several names joined by '+'. Each name is either a category name
            // found in the AuthFindJobtypeName list, which expands to all of its item IDs, or a
            // single job type looked up by name.
            if (searchconditions[0] != "")
            {
                List<string> lstUserSelected = new List<string>();   // 定义泛型集合，准备保存用户的每一个职位类别
                string[] arrUserschecked = searchconditions[0].Split('+');
                for (int i = 0; i < arrUserschecked.Length; i++)
                {
                    lstUserSelected.Add(arrUserschecked[i]);         // 将该职位类别加入泛型集合
                }

                AccessService access_jobType = new AccessService();          

                OleDbDataReader dr1;
                // Column 0 (the ID) and column 1 (the name) go into two parallel lists, so index h
                // in lstone pairs with index h in lsttwo.
                dr1 = access_jobType.AuthFindJobtypeName();                  // 职位类型名称的信息集合数据，全部字段内容
                List<string> lstone = new List<string>();
                List<string> lsttwo = new List<string>();
                while (dr1.Read())
                {
                    lsttwo.Add(dr1.GetInt32(0).ToString());                  // 第一列是表中记录的流水号，即主键
                    lstone.Add(dr1.GetString(1));                            // 第二列是职位的名称                        
                }
                dr1.Close();

                // The else branch resets the flag on every mismatch, and a match exits with break.
                // So after the inner loop the flag is true only when the name matched.
                bool blnFind = false;
                for (int j = 0; j < lstUserSelected.Count; j++)              // “逐项分析”用户选择的职位类别
                {
                    for (int h = 0; h < lstone.Count; h++)                   // “逐项分析”数据库中省职位信息数据
                    {
                        if (lstUserSelected[j] == lstone[h])
                        {
                            blnFind = true;
                            AccessService access_items = new AccessService();
                            List<string> lstiii = new List<string>();
                            // Every item ID under the matched category is appended followed by a
                            // '+'. For example, a category with items 11 and 12 adds "11+12+".
                            OleDbDataReader dr3 = access_items.AuthFindItemsID(lsttwo[h]);
                            while (dr3.Read())
                            {
                                lstiii.Add(dr3.GetInt32(0).ToString());
                            }
                            dr3.Close();
                            for (int i = 0; i < lstiii.Count; i++)
                            {
                                jobtypeIDs = jobtypeIDs + lstiii[i] + "+";   // 数据库中第一列(主键)具体值，是职位的ID。
                            }
                            break;
                        }
                        else
                        {
                            blnFind = false;
                        }
                    }
                    // Only unmatched names fall back to a direct ID lookup. A name with no ID
                    // still appends "+", because strjobtypeID stays "".
                    if (blnFind == false)
                    {
                        AccessService accessjobtypeID = new AccessService();
                        OleDbDataReader dr2;

                        dr2 = accessjobtypeID.AuthFindJobtypeID(lstUserSelected[j]);              // 不是大类时，则查出相应职位类别ID
                        string strjobtypeID = "";

                        while (dr2.Read())
                        {
                            strjobtypeID = dr2.GetInt32(0).ToString();
                        }
                        dr2.Close();
                        jobtypeIDs = jobtypeIDs + strjobtypeID + "+";
                        blnFind = false;
                    }
                }
            }
            // The trailing '+' is trimmed, so "11+12+" becomes "11+12". A lone "+" (one name with
            // no ID) or "" has length 1 or less and becomes null.
            if (jobtypeIDs.Length > 1)
            {
                jobtypeIDs = jobtypeIDs.Substring(0, jobtypeIDs.Length - 1);      // 截去末尾的“+”符号
            }
            else
            {
                jobtypeIDs = null;

            }
            //B.取值行业类别ID
            string strindustryIDs = "";
            if (searchconditions[1] != "")
            {
                List<string> lstUserSearch = new List<string>();        // 定义泛型集合，准备保存用户的每一个行业类别                    
                string[] arrUserschosen = searchconditions[1].Split('+');
                for (int i = 0; i < arrUserschosen.Length; i++)
                {
                    lstUserSearch.Add(arrUserschosen[i]);               // 将该行业类别加入泛型集合
                }
                // Each industry name is looked up on its own. A name with no matching row
                // contributes "" followed by '+', just like the job-type fallback.
                for (int j = 0; j < lstUserSearch.Count; j++)          // 访问数据库中的行业类别表，获得查询条件中的行业名称所对应的ID 
                {
                    AccessService accessindustryID = new AccessService();
                    OleDbDataReader dr4;

                    dr4 = accessindustryID.AuthFindJobindustryID(lstUserSearch[j]);                  // 行业名称所对应的ID
                    string stringindustryID = "";

                    while (dr4.Read())
                    {
                        stringindustryID = dr4.GetInt32(0).ToString();
                    }
                    dr4.Close();
                    strindustryIDs = strindustryIDs + stringindustryID + "+";
                }
            }

            // Same trimming rule as for job types: a trailing '+' is cut, and a result of one
            // character or less becomes null.
            if (strindustryIDs.Length > 1)
            {
                strindustryIDs = strindustryIDs.Substring(0, strindustryIDs.Length - 1);       // 截去末尾的“+”符号
            }
            else
            {
                strindustryIDs = null;

            }
            // 记录里是首页的文字，用首页搜索时的代码表换成代码
            PositionSearchUC home = new PositionSearchUC();
            //c.取值发布时间
            string strPublishtime = searchconditions[3];
            // These conversions go through the PositionSearchUC instance, not through the methods
            // of the same names further down in this class.
            int intPublishTime = home.SetPublishedTime(strPublishtime);

            //d.取值工作年限
            string strWorkyear = searchconditions[4];
            int intWorkyear = home.SetWorkYear(strWorkyear);

            //e.取值工资待遇
            string strMonthsalary = searchconditions[5];
            // 工资范围
            int[] intSalary = home.SetSalary(strMonthsalary);
            // SetSalary returns a pair of the form [begin, end]. A text it does not recognise
            // gives -1 for both in this class's version of the table.
            int intBeginSalary = intSalary[0];
            int intEndSalary = intSalary[1];

            //f.取值公司性质
            string strCompanynature = null;
            // "不限" and an empty field both leave the company type null, so it is not passed to the
            // search as a filter.
            if (searchconditions[6] != "不限" && searchconditions[6] != "")
            {
                strCompanynature = home.SetComNature(searchconditions[6]);
            }

            //g.取值教育程度
            string strEdudegree = searchconditions[7];
            int intEdudegree = home.SetEduDegree(strEdudegree);

            //h.取值工作性质
            string strJobstyle = null;
            if (searchconditions[8] != "不限" && searchconditions[8] != "")
            {
                strJobstyle = home.SetJobStyle(searchconditions[8]);
            }

            //i.取值关键字
            string strKeyword = searchconditions[9];

            // An empty keyword is passed on as null rather than "".
            if (strKeyword == "")
            {
                strKeyword = null;
            }
            string strSearchKeyWord = "";
            string strDeleteKeyword = "";
            // With 12 fields, the search and delete keywords are separate fields. With 11 fields,
            // they share field 10 when it holds a '-'; a closing ':' (field 10 without '-') adds
            // no keywords. With 10 fields, both stay "".
            if (searchconditions.Length == 12)
            {
                strSearchKeyWord = searchconditions[10];
                strDeleteKeyword = searchconditions[11];
            }
            // With 11 fields, "abc-def" in field 10 gives search keyword "abc" and delete keyword
            // "def". Only the first two parts are used if there are more dashes.
            if (searchconditions.Length == 11 && searchconditions[10].Contains("-"))
            {
                string[] str = searchconditions[10].Split('-');
                strSearchKeyWord = str[0];
                strDeleteKeyword = str[1];
            }
            string strUsername = Program.UserName;
            string strPwd = Program.UserPwd;

            //k.传参数到查询结果列表界面
            frmlst.CityID = strCityID;
            frmlst.JobtypeIDs = jobtypeIDs;
            frmlst.JobindustryIDs = strindustryIDs;
            frmlst.PublishTime = intPublishTime;
            frmlst.WorkYear = intWorkyear;
            frmlst.BeginSalary = intBeginSalary;
            frmlst.EndSalary = intEndSalary;
            frmlst.CompanyType = strCompanynature;
            frmlst.EduDegree = intEdudegree;
            frmlst.JobStyle = strJobstyle;
            frmlst.Keyword = strKeyword;
            frmlst.SearchKeyWord = strSearchKeyWord;
            frmlst.DeleteKeyWord = strDeleteKeyword;
            frmlst.Username = strUsername;
            frmlst.Pwd = strPwd;
            frmlst.DtblNewsearchConditions = dtblNewsearchConditions;             // 用来保存已搜索条件
            // The dialog is modal, so the lines below run only after it closes. The form receives
            // this control's table reference, and may add the search it runs to that table.
            frmlst.ShowDialog();

            // Both branches take back the form's table. On Cancel the form is also closed and this
            // control is shown again.
            if (frmlst.DialogResult == DialogResult.Cancel)
            {
                frmlst.Close();
                this.Show();

                dtblNewsearchConditions = frmlst.DtblNewsearchConditions;
            }
            else
            {
                dtblNewsearchConditions = frmlst.DtblNewsearchConditions;
            }
        }

        /// <summary>
        /// 发布时间
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetPublishedTime(string str)
        {
            // Maps a publish-time label to a day count, for example "一周内" gives 7. Any label not
            // listed returns 100.
            switch (str)
            {
                case "一天内": return 1;
                case "二天内": return 2;
                case "三天内": return 3;
                case "一周内": return 7;
                case "二周内": return 14;
                case "一个月内": return 30;
                case "6个星期内": return 42;
                case "二个月内": return 60;
            }
            return 100;
        }
        /// <summary>
        /// 工作年限
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetWorkYear(string str)
        {
            // Maps a work-year label to an integer code. The codes are not ordered by the labels'
            // ranges, and any label not listed returns -1.
            switch (str)
            {
                case "一年以下": return 1;
                case "1-3年": return 2;
                case "2-4年": return 3;
                case "3-5年": return 5;
                case "5-10年": return 8;
                case "10-25年": return 10;
                case "1年至5年": return 0;
                case "六个月至三年": return -2;
                case "六个月至二年": return -3;
            }
            return -1;
        }
        /// <summary>
        /// 月薪范围
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int[] SetSalary(string str)
        {
            // A new array is filled for each call. For example, "1000-1500元" gives [1500, 1999],
            // "面议" gives [0, 0], and any text not listed gives [-1, -1].
            int[] intret = new int[2];      // 一维数组
            switch (str)
            {
                case "1000元以下": intret[0] = 1500; intret[1] = 1500; break;
                case "1000-1500元": intret[0] = 1500; intret[1] = 1999; break;
                case "1500-2000元": intret[0] = 2000; intret[1] = 2999; break;
                case "2000-4000元": intret[0] = 3000; intret[1] = 4499; break;
                case "4000-5500元": intret[0] = 4500; intret[1] = 5999; break;
                case "5500-7000元": intret[0] = 6000; intret[1] = 7999; break;
                case "7000-9000元": intret[0] = 8000; intret[1] = 9999; break;
                case "10000-15000元": intret[0] = 10000; intret[1] = 14999; break;
                case "15000-20000": intret[0] = 15000; intret[1] = 19999; break;
                case "20000-30000": intret[0] = 20000; intret[1] = 29999; break;
                case "30000-50000": intret[0] = 30000; intret[1] = 49999; break;
                case "50000元以上": intret[0] = 50000; intret[1] = 50000; break;
                case "面议": intret[0] = 0; intret[1] = 0; break;
                default:
                    intret[0] = -1; intret[1] = -1; break;
            }
            return intret;
        }
        /// <summary>
        /// 教育程度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetEduDegree(string str)
        {
            // Education labels map to 0 to 7 in the order listed, with "不限" as 0. Any other label
            // gives -1.
            switch (str)
            {
                case "不限": return 0;
                case "初中": return 1;
                case "高中": return 2;
                case "中专": return 3;
                case "大专": return 4;
                case "本科": return 5;
                case "硕士": return 6;
                case "博士": return 7;
            }
            return -1;
        }
        /// <summary>
        /// 公司性质
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetComNature(string str)
        {
            // This is a substring test taken in order, and the first hit wins. "股份制企业" maps to
            // "股份" and "联营企业" to "联营", while the others return their own text. A string containing
            // none of them returns null.
            if (str.Contains("国有企业")) return "国有企业";
            if (str.Contains("三资企业")) return "三资企业";
            if (str.Contains("民营企业")) return "民营企业";
            if (str.Contains("集体企业")) return "集体企业";
            if (str.Contains("社会团体")) return "社会团体";
            if (str.Contains("政府机构")) return "政府机构";
            if (str.Contains("个体经营")) return "个体经营";
            if (str.Contains("国家机关")) return "国家机关";
            if (str.Contains("股份制企业")) return "股份";
            if (str.Contains("股份合作")) return "股份合作";
            if (str.Contains("联营企业")) return "联营"; else return null;
        }
        /// <summary>
        /// 工作性质
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetJobStyle(string str)
        {
            // Substring test, first hit wins. Each listed type maps to a different stored value,
            // and any other text returns null.
            if (str.Contains("默认类型")) return "小时";
            if (str.Contains("临时类型")) return "计件";
            if (str.Contains("兼职类型")) return "非专职";
            else return null;
        }

        /// <summary>
        /// While the button is pressed it shows the third slice (-184). The MouseMove hover handler
        /// shows the second slice (-92), and MouseLeave restores the first (0).
        /// </summary>
        private void picHanghead2_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(-184, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = bitmap0;
        }

        private void picHanghead2_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(0, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = bitmap0;
        }

        private void picHanghead2_MouseMove(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(-92, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = bitmap0;
        }

        /// <summary>
        /// Same three-state image switching as picHanghead2, applied to picHanghead1.
        /// </summary>
        private void picHanghead1_MouseDown(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(-184, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = bitmap0;
        }

        private void picHanghead1_MouseLeave(object sender, EventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(0, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = bitmap0;
        }

        private void picHanghead1_MouseMove(object sender, MouseEventArgs e)
        {
            Image image = Image.FromFile(Application.StartupPath + "/HangheadImage.png");
            Rectangle rectangle = new Rectangle(-92, 0, 273, 32);
            Bitmap bitmap0 = new Bitmap(90, 31);
            Graphics g0 = Graphics.FromImage(bitmap0);
            g0.Clear(Color.Transparent);
            g0.DrawImage(image, rectangle);
            picHanghead1.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead1.Image = bitmap0;
        }

        public void picHanghead1_Click(object sender, EventArgs e)
        {
            bool blnIsfound = false;
            // Every sibling in the parent, including this control, is hidden except one named
            // "PositionSearchUC". So this control needs a non-null Parent.
            foreach (Control ictrControl in this.Parent.Controls)
            {
                if (ictrControl.Name == "PositionSearchUC")
                {
                    // The reused control gets its three sub-panels hidden and its three
                    // first-click flags set back to true, so it shows its initial state again.
                    ictrControl.Visible = true;
                    ((PositionSearchUC)ictrControl).pnlMyJobsearch.Visible = false;
                    ((PositionSearchUC)ictrControl).pnlNewAttention.Visible = false;
                    ((PositionSearchUC)ictrControl).pnlNewJobsearch.Visible = false;
                    ((PositionSearchUC)ictrControl).blnFirstclick1 = true;
                    ((PositionSearchUC)ictrControl).blnFirstclick2 = true;
                    ((PositionSearchUC)ictrControl).blnFirstclick3 = true;
                    blnIsfound = true;
                }
                else
                {
                    ictrControl.Visible = false;
                }
            }
            // If no sibling with that name exists, a new PositionSearchUC is created to fill the
            // parent and kept in currentUC.
            if (!blnIsfound)
            {
                currentUC = new PositionSearchUC();
                currentUC.Dock = DockStyle.Fill;
                this.Parent.Controls.Add(currentUC);
                currentUC.Visible = true;
            }
        }

        /// <summary>
        /// 单击我的关注职位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picHanghead2_Click(object sender, EventArgs e)
        {
            // Two separate checks must pass before the attention view opens: Program.State must
            // not be "LOGOUT", and MainForm.intFlag must not be 0. Each failure shows its own
            // message and stops.
            if (Program.State == "LOGOUT")
            {
                MessageBoxEx.Show("未登录用户无法查看个人关注职位！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先登录在线简历系统！");
                return;
            }
            bool blnIsfound = false;
            // Uses the same show-one, hide-the-rest pass as picHanghead1_Click, this time keyed on
            // the name "MyJobAttentionUC".
            foreach (Control ictrControl in this.Parent.Controls)
            {
                if (ictrControl.Name == "MyJobAttentionUC")
                {
                    // A reused control is reset before it is redrawn. It gets the current
                    // Program.dtblMyjobAttention, loses its earlier selections and remark entries,
                    // has its header moved back to (1, 0), and has select-all unchecked. Only then
                    // is showJobattentionInfor called.
                    ictrControl.Visible = true;
                    ((MyJobAttentionUC)ictrControl).pnlAttentionSetting.Visible = false; 
                    ((MyJobAttentionUC)ictrControl).blnFirstclick = true;
                    ((MyJobAttentionUC)ictrControl).dtblUCjobattention = Program.dtblMyjobAttention;           // 加载UC控件首先获取用户的关注职位。保证数据的同步性
                    ((MyJobAttentionUC)ictrControl).dtblSelectedJobinfo.Clear();
                    ((MyJobAttentionUC)ictrControl).pnlListhead2.Location = new Point(1, 0);
                    ((MyJobAttentionUC)ictrControl).chkSelectAllItems.CheckState = CheckState.Unchecked;       // 保证全选复选框在上部。
                    ((MyJobAttentionUC)ictrControl).lstAttentioninfos.Clear();
                    ((MyJobAttentionUC)ictrControl).lstRemarkcontent.Clear();
                    ((MyJobAttentionUC)ictrControl).showJobattentionInfor();
                    blnIsfound = true;
                }
                else
                {
                    ictrControl.Visible = false;
                }
            }
            if (!blnIsfound)
            {
                MyJobAttentionUC usc = new MyJobAttentionUC();
                usc.Dock = DockStyle.Fill;
                // Only a newly created MyJobAttentionUC receives this control's search-condition
                // table. A reused one keeps whatever table it already had.
                usc.DtblNewsearchConditions = dtblNewsearchConditions;                // 初始化我的关注
                this.Parent.Controls.Add(usc);
                usc.Visible = true;
            }
        }

        private void picHanghead3_Click(object sender, EventArgs e)
        {
        }

        private void panel3_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling moves the header. Vertical scrolling leaves it where it
            // is.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                SearchHistoryListUC shuc = null;
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is SearchHistoryListUC)
                    {
                        shuc = panel3.Controls[i] as SearchHistoryListUC;
                        break;
                    }
                }
                if (shuc != null)
                {
                    // panel2, which holds the "搜索条件" header label, follows the first list item's X
                    // position. When the items scroll left to X = -40, the header moves to -40 as
                    // well and stays aligned with the text.
                    this.panel2.Location = new Point(shuc.Location.X, 0);
                }
            }
        }

        private void panel_body_Paint(object sender, PaintEventArgs e)
        {
            Color a = Color.Silver;
            Pen p = new Pen(a, 1.0f);
            // Width - 1 and Height - 1 keep the right and bottom edges inside the client area. The
            // 650x290 panel gets a border drawn from (0, 0) to (649, 289).
            e.Graphics.DrawRectangle(p, 0, 0, panel_body.Width - 1, panel_body.Height - 1);
        }
    }
}
