/*
 * Searches jobs through JobService and shows the results one page at a time. Load starts the first
 * asynchronous search with the criteria the caller set through the properties. Per-city record
 * counts in dtblDataAnalysis feed both the left tree and _DataAnalysis, which turns the current
 * page number into per-city slices for every later page request. Paging disables the previous and
 * next links and starts timers until the reply arrives; keepShownPage restores the page already
 * drawn. Attention replies are counted, so the success message appears once per batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        #region 字段
        private JobService client;
        private PageControl pgCtl;
        /// <summary>
        /// Results per page, set to 10 in the constructor; the first search and _DataAnalysis both
        /// use it, so page slices line up with what the server returned.
        /// </summary>
        private int Pagesize;
        /// <summary>
        /// blnIsAdded is true once a page is drawn and false while a page request is pending.
        /// timeSpanFlag is cleared by a page change and set again by timer1.
        /// </summary>
        private bool bMove, blnIsAdded, blnchkSelectAllItems, timeSpanFlag;
        private string cityID, companyType, deleteKeyWord, jobStyle, jobindustryIDs, jobtypeIDs, keyword, searchKeyWord;
        /// <summary>
        /// Values picked on the left tree: Pt publish time, Wy work years, Ms salary, Cn company
        /// nature, Ed education, Js job style. When non-null, each overrides the matching Search_
        /// text in showSearchLabel.
        /// </summary>
        private string selectedCn, selectedEd, selectedJs, selectedMs, selectedPt, selectedWy, strAddFlag;
        private DataTable dtSelectedRecords, dtShowdgv, dtblDataAnalysis, dtblNewsearchConditions;
        /// <summary>
        /// intAddintoAttention counts attention replies received and intAttentionSelectednum is how
        /// many are expected. intShownPage is the page currently on screen.
        /// </summary>
        private int intAddFavoritesnumber, intAddFnumber, intAddintoAttention, intAttentionSelectednum, intShownPage;
        //左边筛选树的条件组及选项（选项同首页，经本窗体的 Set 方法换成搜索参数）
        private static readonly string[][] arrConditions = {
            new string[] { "发布时间", "不限", "今天", "三天以内", "一周以内", "一个月以内", "二十天以内", "一个半月以内", "两个月以内" },
            new string[] { "工作年限", "不限", "一年以下", "1-3年", "2-4年", "3-5年", "5-10年", "10-15年", "15-20年", "20年以上", "应届毕业生" },
            new string[] { "教育程度", "不限", "初中及以下", "高中及以下", "专科及以上", "专科及以下", "本科及以上", "本科及以下", "硕士及以上" },
            new string[] { "月薪待遇", "不限", "1500元以下", "1500-1999元", "2000-2999元", "3000-4499元", "4500-5999元", "6000-7999元", "8000-9999元", "10000-14999元", "15000-19999元", "20000-29999元", "30000-49999元", "50000元以上", "面议" },
            new string[] { "公司性质", "不限", "国有企业", "三资企业", "合资企业", "民营企业", "事业单位", "政府机关", "其它性质" },
            new string[] { "工作性质", "不限", "全职", "兼职", "实习" } };
        #endregion

        #region 搜索条件属性
        public string CityID { get { return cityID; } set { cityID = value; } }
        public string CompanyType { get { return companyType; } set { companyType = value; } }
        public string DeleteKeyWord { get { return deleteKeyWord; } set { deleteKeyWord = value; } }
        public string SearchKeyWord { get { return searchKeyWord; } set { searchKeyWord = value; } }
        public string JobStyle { get { return jobStyle; } set { jobStyle = value; } }
        public string JobindustryIDs { get { return jobindustryIDs; } set { jobindustryIDs = value; } }
        public string JobtypeIDs { get { return jobtypeIDs; } set { jobtypeIDs = value; } }
        public string Keyword { get { return keyword; } set { keyword = value; } }
        public DataTable DtblNewsearchConditions { get { return dtblNewsearchConditions; } set { dtblNewsearchConditions = value; } }
        public int BeginSalary { get { return beginSalary; } set { beginSalary = value; } }
        public int EndSalary { get { return endSalary; } set { endSalary = value; } }
        public int EduDegree { get { return eduDegree; } set { eduDegree = value; } }
        public int PublishTime { get { return publishTime; } set { publishTime = value; } }
        public int WorkYear { get { return workYear; } set { workYear = value; } }
        /// <summary>
        /// Username and Pwd are sent only with the first search; page requests use Program.UserName
        /// and Program.UserPwd instead.
        /// </summary>
        public string Username { get; set; }
        public string Pwd { get; set; }
        /// <summary>
        /// The Search_ texts are display texts only, used to build the top label and its tag.
        /// </summary>
        public string Search_cityname { get; set; }
        public string Search_companynature { get; set; }
        public string Search_edudegree { get; set; }
        public string Search_jobindustry { get; set; }
        public string Search_jobptime { get; set; }
        public string Search_jobstyle { get; set; }
        public string Search_jobtype { get; set; }
        public string Search_monthsalary { get; set; }
        public string Search_workyear { get; set; }
        #endregion

        public FrmSearchList()
        {
            InitializeComponent();
            client = new JobService();
            Pagesize = 10;
            strAddFlag = "";
            timeSpanFlag = true;
            //结果表的列同 SeachJobInfo 回复里的行
            dtShowdgv = new DataTable();
            // showRecordsTable and recordsCurpgInfor read rows by these column names, so renaming
            // one here breaks them.
            foreach (string strCol in new string[] { "JobID", "CompanyInfoID", "PublishTime", "JobTitle", "CompanyName", "CityName", "Salary", "RecruitingNum", "Command", "EndDate", "NewsearchCondition" })
            {
                dtShowdgv.Columns.Add(strCol);
            }
            pgCtl = new PageControl(1, 1, 0, 2);
        }

        #region 首次搜索
        private void FrmSearchList_Load(object sender, EventArgs e)
        {
            showSearchLabel();
            blnIsAdded = false;
            timer4.Enabled = true;
            // The handler is attached before the call starts, so the first reply cannot be missed.
            client.SeachJobInfoFirstCompleted += new SeachJobInfoFirstCompletedEventHandler(client4_SeachJobInfoFirstCompleted);
            client.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, Pagesize, true, Username, Pwd);
        }
        #endregion

        #region 搜索结果分析（各城市的记录数）
        /// <summary>
        /// 当前页在各城市记录中的位置："城市ID_跳过数_条数"
        /// </summary>
        private List<string> _DataAnalysis()
        {
            List<string> lstPage = new List<string>();
            // intStart is the zero-based index of the page's first record, with all cities'
            // records laid end to end in table order. intPos is where the current city begins in
            // that sequence.
            int intStart = (curPageIndex - 1) * Pagesize, intPos = 0;
            foreach (DataRow dr in dtblDataAnalysis.Rows)
            {
                // Column 0 holds the city ID and column 1 its record count, which must parse as an
                // integer or int.Parse throws.
                int intCount = int.Parse(dr[1].ToString());
                int intSkip = Math.Max(intStart - intPos, 0);
                // Example: Pagesize 10, page 2 (intStart 10), cities A with 7 and B with 8
                // records. For A, skip is 10 and take is min(20,7)-0-10 = -3, so A is left out.
                // For B (intPos 7), skip is 3 and take is min(20,15)-7-3 = 5, which gives "B_3_5".
                int intTake = Math.Min(intStart + Pagesize, intPos + intCount) - intPos - intSkip;
                if (intTake > 0)
                {
                    lstPage.Add(dr[0] + "_" + intSkip + "_" + intTake);
                }
                intPos += intCount;
            }
            return lstPage;
        }

        /// <summary>
        /// 左边的树：各工作地区的职位数，以及可按其重新搜索的条件组
        /// </summary>
        private void _DataGetRecordsAnalysis()
        {
            // The tree is rebuilt from scratch on every call.
            tvwList.Nodes.Clear();
            TreeNode tnCity = tvwList.Nodes.Add("工作地区");
            foreach (DataRow dr in dtblDataAnalysis.Rows)
            {
                // Each city row costs a database lookup; an unknown ID shows an empty name before
                // the count.
                tnCity.Nodes.Add(getCityName(dr[0].ToString()) + "（" + dr[1] + "）");
            }
            tnCity.Expand();
            // Condition groups are added after the city node and stay collapsed.
            foreach (string[] arrItems in arrConditions)
            {
                TreeNode tn = tvwList.Nodes.Add(arrItems[0]);
                for (int i = 1; i < arrItems.Length; i++)
                {
                    tn.Nodes.Add(arrItems[i]);
                }
            }
        }
        #endregion

        #region 结果显示
        /// <summary>
        /// 选中的职位，列同收藏、申请、关注所用
        /// </summary>
        private void recordsCurpgInfor()
        {
            // Rebuilt on each call, so it holds only the rows checked at that moment.
            dtSelectedRecords = new DataTable();
            foreach (string strCol in new string[] { "PositionID", "PositionNo", "Periodical", "Title", "EmployerID", "EmployerName", "IndustryProfessionID", "IndustryProfessionName", "ChinaPCDID", "ChinaPCDName", "PublishDate", "ExpireTime" })
            {
                dtSelectedRecords.Columns.Add(strCol);
            }
            foreach (Control ctl in panel3.Controls)
            {
                SearchListUC uc = ctl as SearchListUC;
                // Other controls in panel3, such as the no-results label, are skipped.
                if (uc != null && uc.checkBox1.Checked)
                {
                    DataRow dr = (DataRow)uc.Tag;
                    // Values map by position: JobID fills both PositionID and PositionNo, CityName
                    // goes to ChinaPCDName, and Periodical and the industry and ChinaPCDID columns
                    // get empty strings.
                    dtSelectedRecords.Rows.Add(dr["JobID"], dr["JobID"], "", dr["JobTitle"], dr["CompanyInfoID"], dr["CompanyName"], "", "", "", dr["CityName"], dr["PublishTime"], dr["EndDate"]);
                }
            }
        }

        //新结果行按“全选”的状态勾选
        private void showCboxCheckedOrnot()
        {
            // Copies the select-all box's CheckState, Indeterminate included, onto every row.
            foreach (Control ctl in panel3.Controls)
            {
                if (ctl is SearchListUC)
                {
                    ((SearchListUC)ctl).checkBox1.CheckState = chkSelectAllItems.CheckState;
                }
            }
        }

        /// <summary>
        /// 一页结果，每行一个 SearchListUC，列宽同表头
        /// </summary>
        private void showRecordsTable(DataTable dtbl)
        {
            // Disposing a control also removes it from panel3, so the loop runs backward to keep
            // the remaining indexes valid.
            for (int i = panel3.Controls.Count - 1; i >= 0; i--)
            {
                panel3.Controls[i].Dispose();
            }
            int y = 0;
            foreach (DataRow dr in dtbl.Rows)
            {
                SearchListUC uc = new SearchListUC();
                // The source DataRow is kept in Tag so recordsCurpgInfor can read the full row
                // later.
                uc.Tag = dr;
                uc.label1.Text = uc.label8.Text = dr["JobTitle"].ToString();
                uc.label2.Text = uc.label9.Text = dr["CompanyName"].ToString();
                uc.label3.Text = dr["CityName"].ToString();
                uc.label4.Text = dr["PublishTime"].ToString();
                uc.label5.Text = dr["Salary"].ToString();
                uc.label6.Text = dr["JobID"].ToString();
                // Each row's widths are taken from the next header label (checkbox from label1,
                // label1 from label2, and so on), which aligns the row under the header.
                uc.checkBox1.Width = label1.Width;
                uc.label1.Width = label2.Width;
                uc.label2.Width = label3.Width;
                uc.label3.Width = label4.Width;
                uc.label4.Width = label5.Width;
                uc.Location = new System.Drawing.Point(0, y);
                // Rows are stacked top to bottom, each at its own height.
                y += uc.Height;
                panel3.Controls.Add(uc);
            }
            if (dtbl.Rows.Count == 0)
            {
                Label lblNone = new Label();
                lblNone.AutoSize = true;
                lblNone.Location = new System.Drawing.Point(20, 20);
                lblNone.Text = "没有找到符合条件的职位，请修改搜索条件后重试。";
                panel3.Controls.Add(lblNone);
            }
            // Records the page now on screen so keepShownPage can return to it.
            intShownPage = curPageIndex;
            blnIsAdded = true;
        }

        /// <summary>
        /// 顶部的搜索条件。Tag 为搜索历史里的条件串（同首页所存）：职位类别:行业:城市:发布时间:工作年限:月薪:公司性质:学历:工作性质:关键字:;
        /// 有结果中搜索或删除的字时末尾为 :结果中搜索:结果中删除；Text 为其显示文字（城市 --其余各项;）
        /// </summary>
        private void showSearchLabel()
        {
            // Ten fields in tag order: job type, industry, city, publish time, work years, salary,
            // company nature, education, job style, keyword.
            string[] arrTag = { Search_jobtype, Search_jobindustry, Search_cityname, Pick(selectedPt, Search_jobptime), Pick(selectedWy, Search_workyear), Pick(selectedMs, Search_monthsalary),
                Pick(selectedCn, Search_companynature), Pick(selectedEd, Search_edudegree), Pick(selectedJs, Search_jobstyle), keyword };
            for (int i = 0; i < arrTag.Length; i++)
            {
                // Colons are stripped because the tag uses ":" as its separator.
                arrTag[i] = (arrTag[i] ?? "").Replace(":", "").Trim();
                // Only indexes 4 to 8 turn "不限" into empty; publish time at index 3 keeps it.
                if (i >= 4 && i <= 8 && arrTag[i] == "不限")
                {
                    arrTag[i] = "";
                }
            }
            // With no in-result words, the tag ends ":;" and splits into 11 fields, the last being
            // ";". Otherwise it ends ":search:delete" and splits into 12.
            string strTag = string.Join(":", arrTag) + ((searchKeyWord ?? "") + (deleteKeyWord ?? "") == "" ? ":;" : ":" + searchKeyWord + ":" + deleteKeyWord);
            string[] arrField = strTag.Split(':');
            string strText = arrField[2] + " --";
            for (int i = 0; i < arrField.Length; i++)
            {
                // Fields 0 to 9 each get a trailing ";", and later fields get one only when there
                // are 12. In the 11-field case, field 10 is ";" itself, so the text ends with the
                // keyword followed by ";;".
                strText += i == 2 ? "" : arrField[i] + (i < 10 || arrField.Length == 12 ? ";" : "");
            }
            lblSearchTile.Text = strText;
            lblSearchTile.Tag = strTag;
        }

        //树上选过的条件优先
        private static string Pick(string strSelected, string strSearch)
        {
            // Only null falls back to the search text; an empty selection still wins.
            return strSelected ?? strSearch;
        }

        //城市ID对应的名称
        private string getCityName(string strCityID)
        {
            // A fresh connection is opened per call and closed in finally, even when the query
            // throws.
            OleDbConnection oledCon = new GetConnection().OledCon();
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand("select City_Name from City_Name where City_Id=?", oledCon);
                // OleDb binds "?" parameters by position, so the parameter name given here is not
                // used for matching.
                oledcmd.Parameters.AddWithValue("?", strCityID);
                OleDbDataReader dr = oledcmd.ExecuteReader();
                // A city ID with no row gives an empty name.
                string strName = dr.Read() ? dr.GetString(0) : "";
                dr.Close();
                return strName;
            }
            finally
            {
                oledCon.Close();
            }
        }
        #endregion

        #region 分页
        private void skipToPageindex(int intPageindex)
        {
            // curPageIndex must change first, because _DataAnalysis reads it to build the slices
            // sent below.
            curPageIndex = intPageindex;
            blnIsAdded = false;
            timeSpanFlag = false;
            foreach (Control ctl in pgCtl.Controls)
            {
                // The previous and next links are found by control name and stay disabled until
                // the reply or a later timer restores them.
                if (ctl.Name == "btnpre" || ctl.Name == "btnnext")
                {
                    ctl.Enabled = false;
                }
            }
            timer1.Enabled = true;
            timer3.Enabled = true;
            // Each page request uses a new JobService, so completion handlers do not pile up on
            // the shared client.
            JobService clientPage = new JobService();
            clientPage.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client22_SeachJobInfoCompleted2);
            // The server gets per-city skip and take slices from _DataAnalysis instead of a page
            // number.
            clientPage.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, _DataAnalysis().ToArray(), Program.UserName, Program.UserPwd);
        }

        //回复失败：仍显示原来那页（行可见、无加载图、页码同其），翻页链接由 timer3 恢复
        private void keepShownPage()
        {
            // Reverting curPageIndex makes the next previous or next step count from the page
            // still shown.
            curPageIndex = intShownPage;
            blnIsAdded = true;
            timer3.Enabled = true;
            foreach (Control ctl in panel3.Controls)
            {
                ctl.Visible = true;
            }
        }

        private void pgCtl_Con_BtnPre_click(object sender, EventArgs e)
        {
            // Pages are bounded by 1 here and by totalPgnum in the next-page handler.
            if (curPageIndex > 1)
            {
                skipToPageindex(curPageIndex - 1);
            }
        }

        private void pgCtl_Con_BtnNext_click(object sender, EventArgs e)
        {
            if (curPageIndex < totalPgnum)
            {
                skipToPageindex(curPageIndex + 1);
            }
        }

        private void pgCtl_Con_BtnSkip_click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int intPage;
            // Non-numeric input, a page below 1 or a page above totalPgnum only shows a message;
            // for example, with 5 pages, "6" sends no request.
            if (!int.TryParse(pgCtl.txtPageindex.Text.Trim(), out intPage) || intPage < 1 || intPage > totalPgnum)
            {
                MessageBoxEx.Show("请输入1到" + totalPgnum + "之间的页码！");
                return;
            }
            skipToPageindex(intPage);
        }

        //翻页的最短间隔已过
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Only sets the flag; this handler does not stop timer1.
            timeSpanFlag = true;
        }
        #endregion

        #region 加入关注
        /// <summary>
        /// 职位简况加入我关注的职位（Program.dtblMyjobAttention）
        /// </summary>
        private void clientAddAttention_GetJobInfolittleCompleted(object sender, GetJobInfolittleCompletedEventArgs e)
        {
            string strResult;
            try
            {
                // Reading e.Result throws when the asynchronous call failed, so a network error is
                // caught here.
                strResult = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("网络异常，关注职位失败，请稍后再试！");
                return;
            }
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(strResult);
            // The reply is XML with one row element per job under l/Rows.
            foreach (System.Xml.XmlNode xn in xmlDoc.SelectNodes("l/Rows/row"))
            {
                DataRow dr = Program.dtblMyjobAttention.NewRow();
                foreach (System.Xml.XmlNode xnCol in xn.ChildNodes)
                {
                    // Only child elements whose names match existing columns are copied; other
                    // columns keep their defaults.
                    if (dr.Table.Columns.Contains(xnCol.Name))
                    {
                        dr[xnCol.Name] = xnCol.InnerText;
                    }
                }
                Program.dtblMyjobAttention.Rows.Add(dr);
            }
            // One reply is expected per selected job, and the success message and showCollection
            // run once, when the count reaches intAttentionSelectednum. A failed reply returns
            // before counting, so that batch never reaches the total.
            intAddintoAttention++;
            if (intAddintoAttention == intAttentionSelectednum)
            {
                MessageBoxEx.Show("关注成功！");
                showCollection();
            }
        }
        #endregion
    }
}
