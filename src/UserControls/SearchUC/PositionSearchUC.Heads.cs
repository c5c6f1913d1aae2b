/*
 * Backs the header area of the position search control. Two helpers turn a text value into a code
 * by looking for keywords. Two header pictures change their image on press, hover and leave.
 * Clicking a header picture swaps which sibling page is shown in the parent. Three labels each
 * open one drop-down panel, and three shared flags keep at most one panel open. A button opens a
 * job-type dialog and uses its own text to record what has been chosen.
 */
using System;
using System.Collections;
using System.Net.Sockets;
using System.Text;
using System.Data;

using System.Collections.Generic;


using VELNOLIA;
using VELNOLIA.Forms;
using VELNOLIA.Forms.FormJob;
using System.Data.OleDb;

using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        /// <summary>
        /// 转为我需要的 "经济性质"
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetComNature(string str)
        {
            // Keywords are tested in a fixed order and the first substring hit wins, so an input
            // holding both "事业单位" and "民营" yields "4".
            if (str.Contains("高等教育出国定单（外派）")) return "0";
            if (str.Contains("事业单位")) return "4";
            if (str.Contains("民营")) return "5";
            if (str.Contains("合资")) return "1";
            if (str.Contains("个体经营")) return "6";
            // "国营" and "国企" both map to "2".
            if (str.Contains("国营")) return "2";
            if (str.Contains("国企")) return "2";
            if (str.Contains("三资")) return "3";
            if (str.Contains("其他")) return "8";
            if (str.Contains("政府机关")) return "7";
            if (str.Contains("")) return null;
            return "";
        }
        /// <summary>
        /// 转为我需要的"职位类别"
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetJobStyle(string str)
        {
            // "兼职" is tested first, so a string holding both "兼职" and "全职" gives "1". A string
            // with none of the three keywords gives null.
            if (str.Contains("兼职")) return "1";
            if (str.Contains("全职")) return "2";
            if (str.Contains("实习")) return "3";
            return null;
        }
        private void picHanghead2_MouseDown(object sender, MouseEventArgs e)
        {
            // The loaded image is scaled into a 273×32 rectangle and drawn at x = -184 onto a
            // 90×31 bitmap, so only the scaled columns from 184 onward land in the bitmap. The
            // leave and move handlers use offsets 0 and -92 to show the columns from 0 and from
            // 92.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/attentiondown.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(-184, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            // Clearing to transparent leaves any pixel the image does not cover see-through.
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            // Normal size mode places the 90×31 bitmap at the top-left without rescaling, so the
            // crop appears exactly as drawn.
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = img1;
        }

        private void picHanghead2_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/attention.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(0, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = img1;
        }

        private void picHanghead2_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/attentionover.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(-92, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead2.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead2.Image = img1;
        }

        private void picHanghead3_MouseDown(object sender, MouseEventArgs e)
        {
            // The search-history picture uses the same three-offset cropping as picHanghead2, with
            // each state reading its own image file.
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/searchhistorydown.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(-184, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = img1;
        }

        private void picHanghead3_MouseLeave(object sender, EventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/searchhistory.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(0, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = img1;
        }

        private void picHanghead3_MouseMove(object sender, MouseEventArgs e)
        {
            Image img = Image.FromFile(Application.StartupPath + @"/Resources/searchhistoryover.png");
            Image img1 = new Bitmap(90, 31);
            Rectangle rec = new Rectangle(-92, 0, 273, 32);
            Graphics g = Graphics.FromImage(img1);
            g.Clear(Color.Transparent);
            g.DrawImage(img, rec);
            picHanghead3.SizeMode = PictureBoxSizeMode.Normal;
            picHanghead3.Image = img1;
        }

        private void picHanghead1_Click(object sender, EventArgs e)
        {

        }

        public void picHanghead2_Click(object sender, EventArgs e)
        {
            // State "5" stops the click with a login prompt, and intFlag 0 stops it with a prompt
            // to set up followed types first; neither case touches the sibling pages.
            if (Program.State == "5")
            {
                MessageBoxEx.Show("请您先登录,然后再获取您的关注企业信息!");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("您还没有设置关注类型，请点击\"关注职位\"来设置关注类型!");
                return;
            }
            bool blnIsHas = false;
            // Siblings in the parent act as pages: the one named "MyJobAttentionUC" is shown and
            // every sibling with another Name is hidden.
            foreach (Control control in this.Parent.Controls)
            {
                // An existing page is refreshed rather than rebuilt. It receives the current
                // search-condition table and the followed-job table, its selection lists and
                // select-all box are cleared, and its list header is moved back to (1, 0). After
                // that, showJobattentionInfor is called and then blnFirstclick is set.
                if (control.Name == "MyJobAttentionUC")
                {
                    ((MyJobAttentionUC)control).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((MyJobAttentionUC)control).pnlAttentionSetting.Visible = false;
                    ((MyJobAttentionUC)control).dtblUCjobattention = Program.dtblMyjobAttention;
                    ((MyJobAttentionUC)control).dtblSelectedJobinfo.Clear();
                    ((MyJobAttentionUC)control).pnlListhead2.Location = new Point(1, 0);
                    ((MyJobAttentionUC)control).chkSelectAllItems.CheckState = CheckState.Unchecked;//标识为未点击
                    ((MyJobAttentionUC)control).lstAttentioninfos.Clear();
                    ((MyJobAttentionUC)control).lstRemarkcontent.Clear();
                    ((MyJobAttentionUC)control).showJobattentionInfor();
                    ((MyJobAttentionUC)control).blnFirstclick = true;
                    control.Visible = true;
                    blnIsHas = true;
                }
                else
                {
                    control.Visible = false;
                }
            }
            // If no sibling has that Name, a new page is created, docked to fill the parent and
            // given only the search-condition table; the loop has already hidden the other
            // siblings.
            if (!blnIsHas)
            {
                MyJobAttentionUC myjobattitionUc = new MyJobAttentionUC();
                myjobattitionUc.Dock = DockStyle.Fill;
                myjobattitionUc.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(myjobattitionUc);
                myjobattitionUc.Visible = true;
            }
        }
        /// <summary>
        /// 点击"查询历史记录"事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void picHanghead3_Click(object sender, EventArgs e)
        {
            bool blnIsHas = false;
            // A sibling is matched by the Name the page gives itself, "SearhHistoryUC".
            foreach (Control control in this.Parent.Controls)
            {
                if (control.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)control).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((SearhHistoryUC)control)._showSearchHistoryList();
                    control.Visible = true;
                    blnIsHas = true;
                }
                else
                {
                    control.Visible = false;
                }
            }
            // A new search-history page gets only the search-condition table before it is added,
            // while an existing one also gets _showSearchHistoryList called.
            if (!blnIsHas)
            {
                SearhHistoryUC searchhistoryUc = new SearhHistoryUC();
                searchhistoryUc.Dock = DockStyle.Fill;
                searchhistoryUc.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(searchhistoryUc);
                searchhistoryUc.Visible = true;
            }

        }


        /// <summary>
        /// 获取最新查询历史记录
        /// </summary>
        private void lblMsg1_Click(object sender, EventArgs e)
        {
            // blnFirstclick1 true means the recent-search panel is closed, so this click opens it;
            // false means it is open and this click closes it. Opening any of the three panels
            // sets the other two flags to true.
            if (blnFirstclick1)
            {
                picyline1.Visible = false;
                #region//label隐藏

                // Every recent-search label is hidden first so labels left from a longer earlier
                // list do not stay on screen; label 1 is then shown either for the newest row or
                // for the empty message.
                foreach (Control control in this.pnlNewJobsearch.Controls)
                {
                    if (control.Name.Contains("llblNewresearch"))
                    {
                        control.Visible = false;
                    }
                }
                #endregion
                llblNewresearch1.Visible = true;
                // With no rows, label 1 carries the empty message with a null Tag, and the loop
                // below does not run because j starts at 0.
                if (dtblNewsearchConditions.Rows.Count == 0)//判断是否有最新查询记录
                {
                    llblNewresearch1.Text = "暂无最新搜索记录";
                    llblNewresearch1.Tag = null;
                }
                int i = 1;
                // Rows are read from last to first, so the newest search fills llblNewresearch1. At most
                // 10 labels are filled; with 25 rows, rows 25 down to 16 are shown.
                for (int j = dtblNewsearchConditions.Rows.Count; j >= 1; j--)
                {
                    if (i > 10)
                    {
                        break;
                    }
                    string newstr = i.ToString();
                    foreach (Control control in this.pnlNewJobsearch.Controls)
                    {
                        if (control.Name == "llblNewresearch" + newstr)
                        {
                            string text = "";
                            // The stored label name is split on '+', empty pieces are dropped and
                            // the rest are joined with line breaks. "北京+会计+" builds "北京\n会计\n",
                            // and cutting the last character gives "北京\n会计".
                            string[] onlys = dtblNewsearchConditions.Rows[j - 1]["searchLablename"].ToString().Split('+');
                            foreach (string only in onlys)
                            {
                                if (only != "")
                                {
                                    text += only + "\n";
                                }
                            }
                            if (text != "")
                            {
                                text = text.Substring(0, text.Length - 1);
                            }
                            control.Text = text;
                            // The label's Tag holds the condition string so a click on it can find the
                            // stored query.
                            control.Tag = dtblNewsearchConditions.Rows[j - 1]["searchLablenameID"].ToString();
                            control.Visible = true;
                            break;
                        }
                    }
                    i++;
                }
                // Rows beyond 30 are removed from the front, the end the display treats as oldest.
                // With 35 rows, index 0 is removed five times. This runs after the labels are
                // filled, and only the 10 newest are shown, so the display does not change.
                if (dtblNewsearchConditions.Rows.Count > 30)//多余记录当场移除
                {
                    int dtblNewsearchCount = dtblNewsearchConditions.Rows.Count - 30;
                    for (int i1 = 0; i1 < dtblNewsearchCount; i1++)
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[0]);
                    }
                }
                // Each panel opens at the same spot (473, 82) while the other two are hidden, so
                // the three act as one drop-down area.
                pnlNewJobsearch.Location = new Point(473, 82);
                pnlNewJobsearch.Visible = true;
                pnlNewAttention.Visible = false;
                pnlMyJobsearch.Visible = false;
                blnFirstclick1 = false;
                blnFirstclick2 = true;
                blnFirstclick3 = true;




            }
            else
            {
                // Closing resets all three flags, so the next click on any of the three labels
                // opens its panel.
                pnlNewJobsearch.Visible = false;
                blnFirstclick1 = true;
                blnFirstclick2 = true;
                blnFirstclick3 = true;
            }
        }
        /// <summary>
        /// 获取当前登录用户关注企业最新发布的职位
        /// </summary>
        private void lblMsg2_Click(object sender, EventArgs e)
        {
            if (blnFirstclick2)
            {
                // Opening a panel also hides the hover underline under its label.
                picyline2.Visible = false;
                #region//label隐藏

                foreach (Control control in this.pnlNewAttention.Controls)
                {
                    if (control.Name.Contains("llblNewatt"))
                    {
                        control.Visible = false;
                    }
                }
                #endregion
                llblNewatt1.Visible = true;
                // The followed-company panel follows the same pattern: newest entry first, at most
                // 10 labels, and the followed job's ID is kept in the Tag.
                if (Program.dtblMyjobAttention.Rows.Count == 0)//判断是否有关注企业
                {
                    llblNewatt1.Text = "暂无最新关注企业的信息";
                    llblNewatt1.Tag = null;
                }
                int i = 1;
                for (int j = Program.dtblMyjobAttention.Rows.Count; j >= 1; j--)
                {
                    if (i > 10)
                    {
                        break;
                    }
                    string newstr = i.ToString();
                    foreach (Control control in this.pnlNewAttention.Controls)
                    {
                        if (control.Name == "llblNewatt" + newstr)
                        {
                            string text = Program.dtblMyjobAttention.Rows[j - 1]["企业名称"].ToString();
                            control.Text = text;
                            control.Tag = Program.dtblMyjobAttention.Rows[j - 1]["JobID"].ToString();
                            control.Visible = true;
                            break;
                        }
                    }
                    i++;
                }
                pnlNewAttention.Location = new Point(473, 82);
                pnlNewAttention.Visible = true;
                pnlNewJobsearch.Visible = false;
                pnlMyJobsearch.Visible = false;
                blnFirstclick2 = false;
                blnFirstclick1 = true;
                blnFirstclick3 = true;


            }
            else
            {
                pnlNewAttention.Visible = false;
                blnFirstclick2 = true;
                blnFirstclick1 = true;
                blnFirstclick3 = true;
            }
        }
        /// <summary>
        /// 获取当前登录用户最新搜索职位条件
        /// </summary>
        private void lblMsg3_Click(object sender, EventArgs e)
        {

            // Saved searches are read only for a logged-in member ("正常" or "未激活"). For any
            // other state the click does nothing after the checks.
            if (Program.State == "5")
            {
                MessageBoxEx.Show("请您先登录,然后再获取您的登录信息!");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("只有企业用户才能访问此功能!");
                return;
            }

            if (Program.State == "正常" || Program.State == "未激活")
            {
                // The saved-search query runs on every click that passes the state checks,
                // including a click that closes the panel. Column 0 gives the label text and
                // column 1 the value put in the Tag.
                AccessService accessService = new AccessService();
                OleDbDataReader reader = accessService.AuthFindSavedSearchCon(Program.UserID);
                List<string> name = new List<string>();//查询名称
                List<string> value = new List<string>();//查询id
                while (reader.Read())
                {
                    name.Add(reader.GetString(0));
                    value.Add(reader.GetString(1));
                }
                // The reader is closed before any label is touched; the two lists are filled in
                // step, so index i in each refers to the same row.
                reader.Close();
                #region//label隐藏

                // These labels are hidden before the open or closed test, so a closing click hides
                // them along with the panel.
                foreach (Control control in this.pnlMyJobsearch.Controls)
                {
                    if (control.Name.Contains("llblSearchname"))
                    {
                        control.Visible = false;
                    }
                }
                #endregion
                if (blnFirstclick3)
                {
                    picyline3.Visible = false;
                
                    // Labels llblSearchname1, llblSearchname2 and so on are filled in reader order. Entries
                    // with no matching label control are skipped without error.
                    for (int i = 0; i < name.Count; i++)
                    {
                        string newstr = (i + 1).ToString();
                        foreach (Control control in this.pnlMyJobsearch.Controls)
                        {
                            if (control.Name == "llblSearchname" + newstr)
                            {
                                control.Text = name[i];
                                control.Tag = value[i];
                                control.Visible = true;
                                break;
                            }
                        }
                    }
                    // With no saved searches the loop fills nothing, and label 1 carries the empty
                    // message with a null Tag.
                    if (name.Count == 0)
                    {
                        llblSearchname1.Visible = true;//当我的搜索表示列表为空时，显示‘暂无搜索条件可保存’
                        llblSearchname1.Text = "暂无搜索条件可保存";
                        llblSearchname1.Tag = null;
                    }
                    pnlMyJobsearch.Location = new Point(473, 82);
                    pnlMyJobsearch.Visible = true;
                    pnlNewAttention.Visible = false;
                    pnlNewJobsearch.Visible = false;
                    blnFirstclick3 = false;
                    blnFirstclick2 = true;
                    blnFirstclick1 = true;


                }
                else
                {
                    pnlMyJobsearch.Visible = false;
                    blnFirstclick3 = true;
                    blnFirstclick2 = true;
                    blnFirstclick1 = true;
                }
            }
        }

        #region 显示下划线
        /// <summary>
        /// The underline under each of the three labels follows the pointer: MouseMove shows it and
        /// MouseLeave hides it. Each click handler also hides it when opening its panel.
        /// </summary>
        private void lblMsg1_MouseLeave(object sender, EventArgs e)
        {
            picyline1.Visible = false;
        }

        private void lblMsg1_MouseMove(object sender, MouseEventArgs e)
        {
            picyline1.Visible = true;
        }

        private void lblMsg2_MouseLeave(object sender, EventArgs e)
        {
            picyline2.Visible = false;
        }

        private void lblMsg2_MouseMove(object sender, MouseEventArgs e)
        {
            picyline2.Visible = true;
        }

        private void lblMsg3_MouseLeave(object sender, EventArgs e)
        {
            picyline3.Visible = false;
        }

        private void lblMsg3_MouseMove(object sender, MouseEventArgs e)
        {
            picyline3.Visible = true;
        }        
        #endregion
       
        private void btnSelectJobtype_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click, so any earlier choice reaches it only through
            // the button text parsed in the else branch.
            VELNOLIA.Forms.FormJob.FrmJobtype jobtype = new VELNOLIA.Forms.FormJob.FrmJobtype();

            Hashtable ht = new Hashtable();
            // The button text doubles as state: this exact placeholder, full-width spaces
            // included, means nothing is chosen yet. The same string is compared here and written
            // back in four places, so all of them must stay identical.
            if (btnSelectJobtype.Text == "选择职位类别　　　　　　　　　　　　　　…")
            {
                jobtype.ShowDialog();
                if (jobtype.DialogResult == DialogResult.OK)
                {
                    btnSelectJobtype.Text = string.Empty;
                    // On OK the chosen items are joined with '+' and shown on the button, so
                    // ["会计", "出纳"] gives "会计+出纳". An empty selection puts the placeholder back.
                    listJobtype = jobtype.ListItems;
                    ht = jobtype.HtClbox;
                    //界面显示
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            btnSelectJobtype.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            btnSelectJobtype.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0)
                    {
                        btnSelectJobtype.Text = "选择职位类别　　　　　　　　　　　　　　…";
                    }
                }
                else
                {
                    // On cancel the dialog is closed, and the placeholder is put back only when
                    // the dialog's list is empty.
                    jobtype.Close();
                    if (jobtype.ListItems.Count == 0)
                    {
                        btnSelectJobtype.Text = "选择职位类别　　　　　　　　　　　　　　…";
                    }
                }
            }
            else
            {
                // With items already chosen, the button text is split on '+' to preload the
                // dialog's list, so "会计+出纳" adds two items. CheckboxHide is called once per item.
                for (int i = 0; i < btnSelectJobtype.Text.Split('+').Length; i++)
                {
                    jobtype.ListItems.Add(btnSelectJobtype.Text.Split('+')[i]);
                    jobtype.CheckboxHide();
                }
                List<string> list = new List<string>();
                list = jobtype.ListItems;
                // The hashtable built by SetHashtable from the preloaded list is handed to the
                // dialog before it opens.
                ht = SetHashtable(list);
                jobtype.HtClbox = ht;
                jobtype.ShowDialog();
                if (jobtype.DialogResult == DialogResult.OK)
                {
                    // The OK and cancel handling here matches the first branch: items are joined
                    // with '+', and the placeholder comes back for an empty list.
                    btnSelectJobtype.Text = string.Empty;
                    listJobtype = jobtype.ListItems;
                    ht = jobtype.HtClbox;
                    //界面显示
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            btnSelectJobtype.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            btnSelectJobtype.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0)
                    {
                        btnSelectJobtype.Text = "选择职位类别　　　　　　　　　　　　　　…";
                    }
                }
                else
                {

                    jobtype.Close();
                    if (jobtype.ListItems.Count == 0)
                    {
                        btnSelectJobtype.Text = "选择职位类别　　　　　　　　　　　　　　…";
                    }
                }
            }
        }



    }
}
