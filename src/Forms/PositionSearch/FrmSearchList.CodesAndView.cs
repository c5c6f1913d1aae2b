/*
 * Holds the search-result form's helpers: it turns the option labels a search uses into codes, and
 * it runs the result list's interface. The header strip panel2 holds label1..label5 with the
 * splitter boxes pictureBox1..pictureBox5 between them. Dragging a splitter resizes the header
 * label to its left, and releasing it copies that width to the matching column of every
 * SearchListUC row in panel3. The mouse handlers share the bMove flag, which is set on press, read
 * while moving and cleared on release, and they use pictureBox_move as a drag marker. Other
 * members sync the header with horizontal scrolling, open the job-detail dialog, and read city ids
 * and job type names through AccessService.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;


namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        #region 公共方法
        /// <summary>
        /// 根据选项返回相应的配置项
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int[] SetSalary(string str)
        {
            // Returns a two-value pair, [0] and [1], the bounds in the label, as the home page sends
            // them. For example, "2000-2999元" yields 2000 and 2999. Both open-ended choices return
            // the same value twice.
            int[] salary = new int[2];
            // The match is exact and case-sensitive. A null str does not throw here: a switch on a
            // null string reaches default and returns -1,-1.
            switch (str)
            {
                case "1500元以下":
                    salary[0] = 1500;
                    salary[1] = 1500;
                    break;
                case "1500-1999元":
                    salary[0] = 1500;
                    salary[1] = 1999;
                    break;
                case "2000-2999元":
                    salary[0] = 2000;
                    salary[1] = 2999;
                    break;
                case "3000-4499元":
                    salary[0] = 3000;
                    salary[1] = 4499;
                    break;
                case "4500-5999元":
                    salary[0] = 4500;
                    salary[1] = 5999;
                    break;
                case "6000-7999元":
                    salary[0] = 6000;
                    salary[1] = 7999;
                    break;
                case "8000-9999元":
                    salary[0] = 8000;
                    salary[1] = 9999;
                    break;
                case "10000-14999元":
                    salary[0] = 10000;
                    salary[1] = 14999;
                    break;
                case "15000-19999元":
                    salary[0] = 15000;
                    salary[1] = 19999;
                    break;
                case "20000-29999元":
                    salary[0] = 20000;
                    salary[1] = 29999;
                    break;
                case "30000-49999元":
                    salary[0] = 30000;
                    salary[1] = 49999;
                    break;
                case "50000元以上":
                    salary[0] = 50000;
                    salary[1] = 50000;
                    break;
                // "面议" gives 0,0, while any unlisted text gives -1,-1, so a caller can tell
                // "negotiable" from an unknown choice or "不限".
                case "面议":
                    salary[0] = 0;
                    salary[1] = 0;
                    break;
                default:
                    salary[0] = -1;
                    salary[1] = -1;
                    break;
            }
            return salary;
        }

        /// <summary>
        /// 根据选项返回相应的配置项
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetEduDegree(string str)
        {
            // "无要求" returns -2 and an unrecognised option returns -1. The listed options run from
            // 0 to 7 in the order shown, the codes the home page sends.
            switch (str)
            {
                // Only exact matches count. A null str reaches default, so it returns -1 and does
                // not throw.
                case "不限":
                    return 0;
                case "初中及以下":
                    return 1;
                case "高中及以下":
                    return 2;
                case "专科及以上":
                    return 3;
                case "专科及以下":
                    return 4;
                case "本科及以上":
                    return 5;
                case "本科及以下":
                    return 6;
                case "硕士及以上":
                    return 7;
                case "无要求":
                    return -2;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// 根据选项返回相应的配置项
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetComNature(string str)
        {
            // The checks run in this order, and the first substring that matches wins; a type the
            // postings carry gives its code as the home page sends it. A null str throws. Text
            // matching none of them, including an empty string, falls through to "合作企业".
            if (str.Contains("国有企业"))
            {
                return "2";
            }
            else if (str.Contains("三资企业"))
            {
                return "3";
            }
            else if (str.Contains("民营企业"))
            {
                return "5";
            }
            else if (str.Contains("上市公司"))
            {
                // Not every branch returns a digit code. "上市公司" and "有限公司" return their own label
                // text, and "代表处" returns null, so a caller can get a digit string, a label
                // string, null or the fallback.
                return "上市公司";
            }
            else if (str.Contains("政府机关"))
            {
                return "7";
            }
            else if (str.Contains("事业单位"))
            {
                return "4";
            }
            else if (str.Contains("其它性质"))
            {
                return "8";
            }
            else if (str.Contains("外商独资"))
            {
                // This gives the same code "3" as "三资企业". That check runs first, so text holding
                // both words stops there with the same result.
                return "3";
            }
            else if (str.Contains("合资企业"))
            {
                return "1";
            }
            else if (str.Contains("有限公司"))
            {
                return "有限公司";
            }
            else if (str.Contains("代表处"))
            {
                // This null is separate from the "合作企业" fallback below, so text holding "代表处"
                // never reaches the fallback.
                return null;
            }
            else
            {
                return "合作企业";
            }
        }

        /// <summary>
        /// 根据选项返回相应的配置项
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string SetJobStyle(string str)
        {
            // Substring match in the order full-time, part-time, internship, giving the home page's
            // codes 2, 1 and 3. Returns null when none is found, and a null str throws.
            if (str.Contains("全职"))
            {
                // The order decides mixed text. "全职兼职" contains both words and returns "2",
                // because full-time is checked first.
                return "2";
            }
            else if (str.Contains("兼职"))
            {
                return "1";
            }
            else if (str.Contains("实习"))
            {
                return "3";
            }
            else
            {
                return null;
            }
        }
        #endregion


        #region 控件的监听事件

        #region Panel按钮区的操作

        /// <summary>
        /// 设置全选按钮的效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbox_SelectAllItems_Click(Object sender, EventArgs e)
        {
            // Makes every SearchListUC row in panel3 follow the select-all box by setting each
            // row's checkBox1. Other control types in panel3 are skipped. The sender must be a
            // KryptonCheckBox or the cast throws.
            VELNOLIA.UserControls.SearchUC.SearchListUC uc = null;
            if (((ComponentFactory.Krypton.Toolkit.KryptonCheckBox)sender).CheckState == CheckState.Checked)
            {
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        uc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        uc.checkBox1.CheckState = CheckState.Checked;
                    }
                }
            }
            else
            {
                // Any state other than Checked, including Indeterminate, unchecks every row.
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        uc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        uc.checkBox1.CheckState = CheckState.Unchecked;
                    }
                }
            }
        }

        #endregion

        #region panel抬头--移动

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Arms the drag. MouseMove and MouseUp do nothing to the layout until this flag is
            // true, and MouseUp clears it.
            bMove = true;
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (bMove)
            {
                PictureBox pBox = (PictureBox)sender;
                Label lab = null;
                // The switch on the sender's Name lets one handler serve all five splitters. A
                // sender with any other name matches no case and leaves every label unchanged.
                switch (pBox.Name)
                {
                    case "pictureBox1":
                        // Places the marker at the splitter's X shifted by panel2's own X, plus 5.
                        // Panel2's X follows the first row's X (see panel3_Scroll), so the marker
                        // stays over the splitter after horizontal scrolling.
                        pictureBox_move.Location = new Point(pictureBox1.Location.X + this.panel2.Location.X + 5, pictureBox1.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label1;
                        // e.X is relative to the splitter box, so pBox.Location.X + e.X is the
                        // mouse's X inside panel2. For example, a splitter at 120 with e.X 15
                        // makes label1 135 wide.
                        lab.Width = pBox.Location.X + e.X;
                        break;
                    case "pictureBox2":
                        pictureBox_move.Location = new Point(pictureBox2.Location.X + this.panel2.Location.X + 5, pictureBox2.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label2;
                        // Subtracting label1 and pictureBox1 turns the mouse's panel2 X into a
                        // distance from label2's left edge, assuming the controls sit edge to
                        // edge. For example, pBox at 300, label1 150, pictureBox1 5 and e.X 10
                        // give 300 - 150 - 5 + 10 = 155.
                        lab.Width = pBox.Location.X - label1.Width - pictureBox1.Width + e.X;
                        break;
                    case "pictureBox3":
                        pictureBox_move.Location = new Point(pictureBox3.Location.X + this.panel2.Location.X + 5, pictureBox3.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label3;
                        // Same pattern as above: each later case subtracts the widths of every
                        // label and splitter to the left of the label being resized.
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - pictureBox1.Width - pictureBox2.Width + e.X;
                        break;
                    case "pictureBox4":
                        pictureBox_move.Location = new Point(pictureBox4.Location.X + this.panel2.Location.X + 5, pictureBox4.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label4;
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - label3.Width - pictureBox1.Width - pictureBox2.Width - pictureBox3.Width + e.X;
                        break;
                    case "pictureBox5":
                        pictureBox_move.Location = new Point(pictureBox5.Location.X + this.panel2.Location.X + 5, pictureBox5.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label5;
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - label3.Width - label4.Width - pictureBox1.Width - pictureBox2.Width - pictureBox3.Width - pictureBox4.Width + e.X;
                        break;
                }
                // Recomputes the header width as the sum of every control in panel2. The drag can
                // grow or shrink a label, so the total is rebuilt from scratch each time.
                int tempWidth = 0;
                foreach (Control c in panel2.Controls)
                {
                    tempWidth += c.Width;
                }
                // Adds 10 pixels to the sum before the width is applied.
                tempWidth += 10;
                panel4.Width = tempWidth;
                // Panel2 is given panel4's width so the header and the panel behind it stay the
                // same size.
                panel2.Width = panel4.Width;
            }
        }

        /// <summary>
        /// 鼠标抬起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (bMove)
            {
                // Repeats MouseMove's resize using the release position, so the final label width
                // reflects where the button came up even if no move event fired there.
                PictureBox pBox = (PictureBox)sender;
                Label lab = null;
                switch (pBox.Name)
                {
                    case "pictureBox1":
                        pictureBox_move.Location = new Point(pictureBox1.Location.X + this.panel2.Location.X + 5, pictureBox1.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label1;
                        lab.Width = pBox.Location.X + e.X;
                        break;
                    case "pictureBox2":
                        pictureBox_move.Location = new Point(pictureBox2.Location.X + this.panel2.Location.X + 5, pictureBox2.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label2;
                        lab.Width = pBox.Location.X - label1.Width - pictureBox1.Width + e.X;
                        break;
                    case "pictureBox3":
                        pictureBox_move.Location = new Point(pictureBox3.Location.X + this.panel2.Location.X + 5, pictureBox3.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label3;
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - pictureBox1.Width - pictureBox2.Width + e.X;
                        break;
                    case "pictureBox4":
                        pictureBox_move.Location = new Point(pictureBox4.Location.X + this.panel2.Location.X + 5, pictureBox4.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label4;
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - label3.Width - pictureBox1.Width - pictureBox2.Width - pictureBox3.Width + e.X;
                        break;
                    case "pictureBox5":
                        pictureBox_move.Location = new Point(pictureBox5.Location.X + this.panel2.Location.X + 5, pictureBox5.Location.Y);
                        pictureBox_move.Visible = true;
                        lab = label5;
                        lab.Width = pBox.Location.X - label1.Width - label2.Width - label3.Width - label4.Width - pictureBox1.Width - pictureBox2.Width - pictureBox3.Width - pictureBox4.Width + e.X;
                        break;
                }
                // Copies the new header width into every row. Header label1 maps to the row's
                // checkBox1, and header label2..label5 map to the row's label1..label4, so header
                // column n and row column n stay the same width.
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        VELNOLIA.UserControls.SearchUC.SearchListUC uc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        if (lab.Name == "label1")
                        {
                            // Hides the marker once a width has been applied to a row. If panel3
                            // holds no rows, the unconditional hide after this block still hides
                            // it.
                            pictureBox_move.Visible = false;
                            uc.checkBox1.Width = lab.Width;
                        }
                        else if (lab.Name == "label2")
                        {
                            pictureBox_move.Visible = false;
                            uc.label1.Width = lab.Width;
                        }
                        else if (lab.Name == "label3")
                        {
                            pictureBox_move.Visible = false;
                            uc.label2.Width = lab.Width;
                        }
                        else if (lab.Name == "label4")
                        {
                            pictureBox_move.Visible = false;
                            uc.label3.Width = lab.Width;
                        }
                        else if (lab.Name == "label5")
                        {
                            pictureBox_move.Visible = false;
                            uc.label4.Width = lab.Width;
                        }
                    }
                }
                // Finds only the first SearchListUC, sizes it, and keeps it in effectiveUc as the
                // reference for aligning the header below.
                VELNOLIA.UserControls.SearchUC.SearchListUC effectiveUc = null;
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        effectiveUc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        effectiveUc.Width = panel4.Width;
                        // When the header is narrower than the visible panel3, the row gets a
                        // fixed width of 780 instead of panel4's width.
                        if (panel2.Width < panel3.Width)
                            effectiveUc.Width = 780;//有效宽度
                        break;
                    }
                }

                // Applies the same width rule to the remaining rows. Index 0 is skipped here.
                for (int i = 1; i < panel3.Controls.Count; i++)
                {
                    VELNOLIA.UserControls.SearchUC.SearchListUC uc = null;
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        uc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        uc.Width = panel4.Width;
                        if (panel2.Width < panel3.Width)
                            uc.Width = 780;//有效宽度
                    }
                }
                // Aligns the header's X with the first row, so it lines up with rows that are
                // scrolled sideways. With no rows, panel4 is made visible instead.
                if (effectiveUc != null)
                    panel2.Location = new Point(effectiveUc.Location.X, 0);
                else
                    panel4.Visible = true;
            }
            // These two resets run even when no drag was armed, so a stray MouseUp always leaves
            // the marker hidden and the flag false.
            pictureBox_move.Visible = false;
            bMove = false;
        }
        #endregion

        #region panel3滚动条事件--移动
        /// <summary>
        /// Keeps the header strip panel2 scrolled in step with the rows. Only horizontal scroll
        /// events move it.
        /// </summary>
        private void panel3_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                VELNOLIA.UserControls.SearchUC.SearchListUC uc = null;
                for (int i = 0; i < panel3.Controls.Count; i++)
                {
                    if (panel3.Controls[i] is VELNOLIA.UserControls.SearchUC.SearchListUC)
                    {
                        uc = panel3.Controls[i] as VELNOLIA.UserControls.SearchUC.SearchListUC;
                        break;
                    }
                }
                // When rows exist, their first row's X is the reference. Without rows, the header
                // moves left by the scroll bar's new value, for example -120 for a scroll value of
                // 120.
                if (uc != null)
                    panel2.Location = new Point(uc.Location.X, 0);
                else
                    panel2.Location = new Point(-e.NewValue, 0);
            }
        }

        #endregion

        #endregion

        #region 界面跳转
        /// <summary>
        /// 查看职位详情
        /// </summary>
        /// <param name="strS"></param>
        public void showToSearchDetails(string[] strS)
        {
            // Any intFlag value other than 0 lets the details open. A value of 0 shows a message
            // saying the software's usage period has expired, and the method returns without
            // opening anything.
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("非常抱歉，该软件已过使用期限，请联系软件供应商获取授权。");
                return;
            }
            else
            {
                // strS[2] must hold the job id as an integer string. A shorter array or
                // non-numeric text throws before any window is created.
                int jobid = int.Parse(strS[2]);
                SearchDetail frmSearchDetail = new SearchDetail();
                frmSearchDetail.IntJobid = jobid;
                frmSearchDetail.StartPosition = FormStartPosition.Manual;
                // The detail window opens 25 pixels above this form, but never above the screen's
                // top edge, and 100 pixels to its right.
                int frmY = Location.Y - 25;
                if (frmY < 0)
                {
                    frmY = 0;
                }
                int frmX = Location.X + 100;
                // Keeps the 860-wide window inside the primary screen's working area. For example,
                // a form at X 1000 gives 1100; 1100 + 860 exceeds a width of 1366, so X becomes
                // 1366 - 860 = 506.
                if (frmX + 860 > Screen.PrimaryScreen.WorkingArea.Width)
                {
                    frmX = Screen.PrimaryScreen.WorkingArea.Width - 860;
                }
                frmSearchDetail.Location = new System.Drawing.Point(frmX, frmY);
                // The result is read once the modal window closes. The collection list is refreshed
                // only when that result is OK.
                DialogResult dr = frmSearchDetail.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    showCollection();
                }
                else
                {
                }
            }
        }
        #endregion

        #region 数据的读取
        /// <summary>
        /// 根据城市名获取城市id
        /// </summary>
        /// <param name="cityname"></param>
        /// <returns></returns>
        public string _GetCityId(string cityname)
        {
            // Returns the city id as text, or an empty string when the reader finds no row. A
            // row's first column is read with GetInt32, so it must be a 32-bit integer.
            AccessService ac = new AccessService();
            OleDbDataReader dr = ac.AuthFindCityID(cityname);
            string strCityId = "";
            while (dr.Read())
            {
                // Every row overwrites the previous one, so with several matches the last row's id
                // is returned.
                strCityId = dr.GetInt32(0).ToString();
            }
            dr.Close();
            return strCityId;
        }

        /// <summary>
        /// 根据id获取职位类别名字
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public string _GetJobtypeName(string strId)
        {
            // This name is returned when the lookup finds no row. A blank id returns "---" first,
            // and a null strId throws at Trim.
            string strJobName = "初级实习生、学徒";
            // Trim makes a whitespace-only id count as blank.
            if (strId.Trim() == "")
            {
                return "---";
            }
            AccessService ac = new AccessService();
            OleDbDataReader dr = ac.AuthFindJobname(strId);
            while (dr.Read())
            {
                // As in _GetCityId, the last row read wins when the lookup returns more than one.
                strJobName = dr.GetString(0);
            }
            dr.Close();
            return strJobName;
        }

        /// <summary>
        /// Maps a work-experience label to a range label, for example "9年" to "8～10年" and "4~5年" to
        /// "4～7年". Only these exact seven strings match.
        /// </summary>
        public string _GetWorkYear(string str)
        {
            switch (str)
            {
                case "应届":
                    {
                        return "1年及1年以下";
                    }
                case "9年":
                    {
                        return "8～10年";
                    }
                case "10年以上":
                    {
                        return "11～20年";
                    }
                case "20年以上":
                    {
                        return "20年以上";
                    }
                case "2、3年":
                    {
                        return "2～4年";
                    }
                case "4~5年":
                    {
                        return "4～7年";
                    }
                case "6、7年":
                    {
                        return "5～7年";
                    }
            }
            // Any other text, including null, returns "无要求". A switch on a null string takes no
            // case and does not throw.
            return "无要求";
        }
        #endregion

    }
}
