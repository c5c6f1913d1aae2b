/*
 * Handles the two asynchronous replies of the job search service and turns them into the result
 * grid, the pager and the search history. The first reply holds a record count and, after an '@',
 * XML. When the count is non-zero, the first handler fills the condition-analysis table, resets
 * paging to page 1 with ten rows, and starts a second search whose completion handler builds the
 * shown rows from its XML. When the count is zero, the first handler builds an empty result table
 * itself. Both paths rebuild the pager and push the current search title into a history table
 * capped at 30 entries; two helpers map filter labels to numeric codes.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.OthersUC;
using VELNOLIA.UserControls;

#endregion

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        #region void client4_SeachJobInfoFirstCompleted( object sender, SeachJobInfoFirstCompletedEventArgs e )
        /// <summary>
        /// 在检索结果编辑器，点击查询按钮返回解析后的XML
        /// 其完成事件函数
        /// </summary>
        private void client4_SeachJobInfoFirstCompleted( object sender, SeachJobInfoFirstCompletedEventArgs e )
        {
            string str = "";
            // Any exception thrown while reading e.Result is treated as a failed search: the page
            // already shown is kept, a message box appears, and no other form state changes.
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                keepShownPage();
                MessageBoxEx.Show("搜索服务失败!");
                return;
            }

            string[] strings = new string[2];
            // The reply is split at its first '@', so "25@<l>...</l>" gives "25" as the count and
            // everything after, which may itself contain '@', as the XML. A reply with no '@'
            // makes IndexOf return -1 and Substring throw.
            strings[0] = str.Substring(0, str.IndexOf("@"));             //返回几条记录
            strings[1] = str.Substring(str.IndexOf("@") + 1);             //返回的信息，XML格式

            // recordsNum is form state that client44_SeachJobInfoCompleted4 later divides by
            // Pagesize to count pages; int.Parse throws if the text before '@' is not a number.
            recordsNum = int.Parse(strings[0]);                           //搜索结果的记录总数
            if( recordsNum != 0 )
            {
                XmlDocument document = new XmlDocument();              //用来解析服务器返回的XML字符串
                document.LoadXml(strings[1]);
                // 保存搜索结果分析的表                
                dtblDataAnalysis = new DataTable();
                DataColumn column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "ItemAnalysis";
                dtblDataAnalysis.Columns.Add(column);
                column = new DataColumn();
                column.DataType = Type.GetType("System.String");
                column.ColumnName = "ItemCount";
                dtblDataAnalysis.Columns.Add(column);
                // Only the first Rows element in the document is read, and only its children named
                // Row become analysis rows; for any other child the new row is created but never
                // added.
                foreach( XmlNode node in document.SelectSingleNode(".//Rows").ChildNodes )
                {
                    XmlNode nodeTemp = node;
                    DataRow rowAnalysis = dtblDataAnalysis.NewRow();
                    if( nodeTemp.Name == "Row" )
                    {
                        string innerStr = nodeTemp.InnerText;
                        // The split is at the last underscore so that labels containing
                        // underscores stay whole: "a_b_12" gives ItemAnalysis "a_b" and ItemCount
                        // "12". Text without an underscore makes LastIndexOf return -1 and
                        // Substring throw.
                        rowAnalysis["ItemAnalysis"] = innerStr.Substring(0, innerStr.LastIndexOf("_"));
                        rowAnalysis["ItemCount"] = innerStr.Substring(innerStr.LastIndexOf("_") + 1, innerStr.Length - innerStr.LastIndexOf("_") - 1);
                        dtblDataAnalysis.Rows.Add(rowAnalysis);
                    }
                }
                // 显示条件解析的树VIEW
                _DataGetRecordsAnalysis();
                #region 分页函数
                // Paging is reset to page 1 with 10 rows per page before the second search is
                // sent, because its completion handler computes the page count from recordsNum and
                // Pagesize.
                curPageIndex = 1;
                Pagesize = 10;
                // 获取搜索关键词
                List<string> listAnalysis = new List<string>();
                // The keyword list is copied element by element into an array because the service
                // call takes string[]; an empty list gives an empty array.
                listAnalysis = _DataAnalysis();
                string[] arrAnalysis = new string[listAnalysis.Count];
                for( int i = 0; i < listAnalysis.Count; i++ )
                {
                    arrAnalysis[i] = listAnalysis[i];
                    
                }
                JobService client = new JobService();
                // The second search resends the form's stored criteria, the analysis keywords and
                // the program's stored user name and password, with four flags passed as the
                // constant true; its reply goes to client44_SeachJobInfoCompleted4.
                client.SeachJobInfoAsync(this.cityID, this.jobtypeIDs, this.jobindustryIDs, this.workYear, true, this.beginSalary, true, this.endSalary, true, this.companyType, this.eduDegree, true, this.jobStyle, this.keyword, this.searchKeyWord, this.deleteKeyWord, arrAnalysis, Program.UserName, Program.UserPwd);
                #endregion
                client.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client44_SeachJobInfoCompleted4);
            }
            else
            {
                // With zero records, the three result buttons and the condition tree are disabled
                // while the empty result is built, and re-enabled at the end of this branch.
                this.btnSearchInResults.Enabled = false;
                this.btnResearch.Enabled = false;
                this.btnDeleteInResult.Enabled = false;
                this.tvwList.Enabled = false;
                int recordCount = recordsNum;
                // dtl defines the eleven string columns of the result grid and becomes dtShowdgv,
                // whose schema client44_SeachJobInfoCompleted4 copies with Clone, so column names
                // here must match the names that handler writes to.
                DataTable dtl = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "JobID";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "CompanyInfoID";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "PublishTime";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "JobTitle";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "CompanyName";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "CityName";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Salary";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "RecruitingNum";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Command";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "EndDate";
                dtl.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "NewsearchCondition";
                dtl.Columns.Add(dc);
                XmlDocument doc = new XmlDocument();
                // The XML is a fixed literal with an empty Rows element, so the check below hides
                // loadUC1 and the loop adds no rows; the table stays empty but keeps its column
                // layout.
                doc.LoadXml("<l><emList><EntityName>JobInfoLists</EntityName><EntityAttribute>null</EntityAttribute></emList><Rows /></l>");
                if( doc.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes.Count == 0 )
                {
                    this.loadUC1.Visible = false;
                }
                //向datatable中添加内容
                foreach( XmlNode xnode in doc.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes )
                {
                    XmlNode xmlnode = xnode;
                    DataRow row = dtl.NewRow();
                    // Child elements are matched by exact name and unknown names are ignored,
                    // leaving unmatched columns DBNull; companyInfoID fills both CompanyInfoID and
                    // NewsearchCondition, and workCityName is passed through getCityName.
                    foreach( XmlNode xnodeinner in xmlnode.ChildNodes )
                    {
                        if( xnodeinner.Name == "identify" )
                        {
                            row["JobID"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "companyInfoID" )
                        {

                            row["CompanyInfoID"] = xnodeinner.InnerText;
                            row["NewsearchCondition"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "JobTitle" )
                        {
                            row["JobTitle"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "CompanyName" )
                        {
                            row["CompanyName"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "workCityName" )
                        {
                            row["CityName"] = getCityName(xnodeinner.InnerText);
                        }
                        else if( xnodeinner.Name == "publishTime" )
                        {
                            if( xnodeinner.InnerText == null || xnodeinner.InnerText == "" )
                            {
                                row["PublishTime"] = "";
                            }
                            else
                            {
                                // A non-empty publishTime is parsed with the current culture and
                                // reduced to yyyy-MM-dd, dropping the time of day; DateTime.Parse
                                // throws on text it cannot read.
                                row["PublishTime"] = DateTime.Parse(xnodeinner.InnerText).ToString("yyyy-MM-dd");
                            }
                        }
                        else if( xnodeinner.Name == "salaryLow" )
                        {
                            row["Salary"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "recruitingPeopleNum" )
                        {
                            row["RecruitingNum"] = xnodeinner.InnerText;
                        }
                        else if( xnodeinner.Name == "endDate" )
                        {
                            row["EndDate"] = xnodeinner.InnerText;
                        }
                    }
                    // Command is set to an empty string so it is never DBNull.
                    row["Command"] = "";
                    dtl.Rows.Add(row);
                }
                dtShowdgv = dtl;
                // Clone copies the columns but no rows; the loop then copies at most the first 10
                // rows as strings (j runs 1 to 10), so dt holds the first page. In this branch
                // dtShowdgv is empty, so dt stays empty.
                DataTable dt = dtShowdgv.Clone();
                int i = 0, j = 1;
                for( ; i < dtShowdgv.Rows.Count && j <= 10; i++ )
                {
                    DataRow rows = dt.NewRow();
                    foreach( DataColumn dataColumn in dtShowdgv.Columns )
                    {
                        rows[dataColumn.ColumnName] = dtShowdgv.Rows[i][dataColumn.ColumnName].ToString();
                    }
                    dt.Rows.Add(rows);
                    j++;
                }
                blnIsAdded = false;
                showRecordsTable(dt);
                curPageIndex = 1;                  //搜索结果的当前页码             
                // totalPgnum is the ceiling of recordCount / Pagesize: 23 records give 2 + 1 = 3
                // pages, 20 give 2. Here recordCount is 0, so totalPgnum is 0.
                int s = recordCount % Pagesize;
                if( s == 0 )
                { totalPgnum = recordCount / Pagesize; }
                if( s != 0 )
                { totalPgnum = recordCount / Pagesize + 1; }
                //移除已有的控件
                this.pnlPgctl.Controls.Remove(this.pgCtl);
                // A zero page count is raised to 1 for the pager, so this branch builds
                // PageControl(1, 1, 0, 6).
                if( totalPgnum == 0 )
                {
                    pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
                }
                else
                {
                    pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
                }
                // The previous pager was taken off pnlPgctl, so the new instance needs its size,
                // fonts and colours set and must be added to the panel again.
                pgCtl.Width = 400;
                pgCtl.Height = 23;
                pgCtl.lbInfo.Font = Program.lblitemFont;
                pgCtl.lbInfo.ForeColor = Color.Black;
                pgCtl.btnpre.Font = Program.lblitemFont;
                pgCtl.btnpre.LinkColor = Color.SteelBlue;
                pgCtl.btnnext.Font = Program.lblitemFont;
                pgCtl.btnnext.LinkColor = Color.SteelBlue;
                pgCtl.linkskip.Font = Program.lblitemFont;
                pgCtl.linkskip.LinkColor = Color.SteelBlue;
                pgCtl.label1.Font = Program.lblitemFont;
                pgCtl.label2.Font = Program.lblitemFont;
                pgCtl.label1.ForeColor = Color.Black;
                pgCtl.label2.ForeColor = Color.Black;
                pnlPgctl.Controls.Add(pgCtl);
                // Click handlers are attached to each new PageControl, since the previous instance
                // and its handlers are no longer on the panel.
                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

                showCollection();//收藏
                showSearchLabel();//搜索标签
                //添加搜索历史，始终只保留最近30次搜索                 
                foreach( DataRow row in dtblNewsearchConditions.Rows )
                {
                    // History entries are keyed by lblSearchTile.Tag; an earlier entry with the
                    // same key is removed so the search appears once, at the end. The break is
                    // needed: continuing the foreach after Remove would make the enumeration
                    // throw.
                    string labelText = row["searchLablenameID"].ToString();
                    if( labelText == lblSearchTile.Tag.ToString() )
                    {
                        dtblNewsearchConditions.Rows.Remove(row);
                        break;
                    }
                }
                // The new entry is appended last, so the table runs from oldest to newest.
                DataRow dr = dtblNewsearchConditions.NewRow();
                dr["searchLablename"] = lblSearchTile.Text;
                dr["searchLablenameID"] = lblSearchTile.Tag.ToString();
                dtblNewsearchConditions.Rows.Add(dr);
                if( dtblNewsearchConditions.Rows.Count > 30 )
                {
                    // Trimming removes from the front: with 31 rows numawait is 1 and Rows[0], the
                    // oldest entry, is removed, leaving 30.
                    int numawait = dtblNewsearchConditions.Rows.Count - 30;
                    for( int k = 0; k < numawait; k++ )
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[k]);
                    }
                }
                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
            }
        }
        #endregion

        #region 在检索结果编辑器重新检索，返回解析后的XML，然后
        /// <summary>
        /// Handles the reply to the search started by client4_SeachJobInfoFirstCompleted. The reply
        /// is plain XML for one page of jobs, mapped to rows shaped like dtShowdgv and shown; the
        /// pager is then rebuilt from recordsNum and Pagesize, which the first handler set, and the
        /// history table is updated.
        /// </summary>
        private void client44_SeachJobInfoCompleted4( object sender, SeachJobInfoCompletedEventArgs e )
        {
            // Search buttons, the tree and the pager's previous/next links are disabled while the
            // grid and pager are rebuilt. They are re-enabled at the end of this handler, or when
            // the reply cannot be read.
            this.btnSearchInResults.Enabled = false;
            this.btnResearch.Enabled = false;
            this.btnDeleteInResult.Enabled = false;
            this.tvwList.Enabled = false;
            //禁用分页控件
            foreach( Control con in pgCtl.Controls )
            {
                // Pager links are found by Name among pgCtl's direct children; the same match
                // re-enables them on both exit paths.
                if( con.Name == "btnpre" || con.Name == "btnnext" )
                {
                    con.Enabled = false;
                }
            }
            // dt takes dtShowdgv's columns but none of its rows, so dtShowdgv must already hold a
            // table with the grid's columns when this reply arrives.
            DataTable dt = dtShowdgv.Clone();
            string str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                // On failure the page already shown is kept, and every control disabled above is
                // re-enabled before returning, so the form is not left locked.
                keepShownPage();
                MessageBoxEx.Show("搜索服务失败!");
                foreach( Control con in pgCtl.Controls )
                {
                    if( con.Name == "btnpre" || con.Name == "btnnext" )
                    {
                        con.Enabled = true;
                    }
                }
                this.btnSearchInResults.Enabled = true;
                this.btnResearch.Enabled = true;
                this.btnDeleteInResult.Enabled = true;
                this.tvwList.Enabled = true;
                return;
            }
            XmlDocument document = new XmlDocument();              //用来解析服务器返回的XML字符串
            // This reply has no count prefix; the whole string must be XML with a root l holding a
            // Rows child. An empty Rows sets recordsNum to 0; otherwise recordsNum keeps the total
            // from the first reply, so the page count covers all results, not just this page.
            document.LoadXml(str);
            if( document.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes.Count == 0 )
            {
                recordsNum = 0;
            }
            foreach( XmlNode node in document.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes )
            {
                DataRow row = dt.NewRow();
                // Same element-to-column mapping as in the first handler, including the date
                // format and the doubled companyInfoID; both copies must change together when a
                // field is added.
                foreach( XmlNode childnode in node.ChildNodes )
                {
                    if( childnode.Name == "identify" )
                    {
                        row["JobID"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "companyInfoID" )
                    {

                        row["CompanyInfoID"] = childnode.InnerText;
                        row["NewsearchCondition"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "JobTitle" )
                    {
                        row["JobTitle"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "CompanyName" )
                    {
                        row["CompanyName"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "workCityName" )
                    {
                        row["CityName"] = getCityName(childnode.InnerText);
                    }
                    else if( childnode.Name == "publishTime" )
                    {
                        if( childnode.InnerText == null || childnode.InnerText == "" )
                        {
                            row["PublishTime"] = "";
                        }
                        else
                        {
                            row["PublishTime"] = DateTime.Parse(childnode.InnerText).ToString("yyyy-MM-dd");
                        }
                    }
                    else if( childnode.Name == "salaryLow" )
                    {
                        row["Salary"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "recruitingPeopleNum" )
                    {
                        row["RecruitingNum"] = childnode.InnerText;
                    }
                    else if( childnode.Name == "endDate" )
                    {
                        row["EndDate"] = childnode.InnerText;
                    }
                }
                row["Command"] = "";
                dt.Rows.Add(row);
            }
            showRecordsTable(dt);
            showCboxCheckedOrnot();
            // Ceiling division again: recordsNum 23 with Pagesize 10 gives u = 3 and totalPgnum =
            // 3; recordsNum 40 gives u = 0 and totalPgnum = 4.
            int u = recordsNum % Pagesize;
            if( u == 0 )
            { totalPgnum = recordsNum / Pagesize; }
            if( u != 0 )
            { totalPgnum = recordsNum / Pagesize + 1; }
            //移除已有的控件
            pnlPgctl.Controls.Remove(pgCtl);
            // More than five pages gives PageControl(1, total, recordsNum, 6); zero pages gives
            // one page at curPageIndex; otherwise the fourth argument is total + 1, so 3 pages
            // give PageControl(1, 3, recordsNum, 4). Except for zero pages, the pager restarts at
            // page 1.
            if( totalPgnum > 5 )
            {
                pgCtl = new PageControl(1, totalPgnum, recordsNum, 6);
            }
            else if( totalPgnum == 0 )
            {
                pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
            }
            else
            {
                pgCtl = new PageControl(1, totalPgnum, recordsNum, totalPgnum + 1);
            }
            pgCtl.Width = 400;
            pgCtl.Height = 23;
            pgCtl.lbInfo.Font = Program.lblitemFont;
            pgCtl.lbInfo.ForeColor = Color.Black;
            pgCtl.btnpre.Font = Program.lblitemFont;
            pgCtl.btnpre.LinkColor = Color.SteelBlue;
            pgCtl.btnnext.Font = Program.lblitemFont;
            pgCtl.btnnext.LinkColor = Color.SteelBlue;
            pgCtl.linkskip.Font = Program.lblitemFont;
            pgCtl.linkskip.LinkColor = Color.SteelBlue;
            pgCtl.label1.Font = Program.lblitemFont;
            pgCtl.label2.Font = Program.lblitemFont;
            pgCtl.label1.ForeColor = Color.Black;
            pgCtl.label2.ForeColor = Color.Black;
            pnlPgctl.Controls.Add(pgCtl);
            // Handlers are attached to the new instance just created, as the old pager and its
            // handlers were removed from the panel.
            pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            showCollection();//收藏
            showSearchLabel();//搜索标签
            //添加搜索历史，始终只保留最近30次搜索                 
            foreach( DataRow row in dtblNewsearchConditions.Rows )
            {
                string labelText = row["searchLablenameID"].ToString();
                if( labelText == lblSearchTile.Tag.ToString() )
                {
                    dtblNewsearchConditions.Rows.Remove(row);
                    break;
                }
            }
            DataRow dr = dtblNewsearchConditions.NewRow();
            dr["searchLablename"] = lblSearchTile.Text;
            dr["searchLablenameID"] = lblSearchTile.Tag.ToString();
            dtblNewsearchConditions.Rows.Add(dr);
            if( dtblNewsearchConditions.Rows.Count > 30 )
            {
                int numawait = dtblNewsearchConditions.Rows.Count - 30;
                for( int i = 0; i < numawait; i++ )
                {
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                }
            }
            // This loop acts on the new pgCtl, not on the instance whose links were disabled at
            // the start of the handler.
            foreach( Control con in pgCtl.Controls )
            {
                if( con.Name == "btnpre" || con.Name == "btnnext" )
                {
                    con.Enabled = true;
                }
            }
            this.btnSearchInResults.Enabled = true;
            this.btnResearch.Enabled = true;
            this.btnDeleteInResult.Enabled = true;
            this.tvwList.Enabled = true;
        }
        #endregion

        #region 根据查询结果里的“发布几日内”选择项返回对应的天数
        /// <summary>
        /// This maps a posting-age label to the code the home page sends for it. Any label not listed,
        /// including null and "不限", falls through to 60. "二十天以内" maps to 14 and "两个月以内" to 42.
        /// </summary>
        public int SetPublishedTime( string str )
        {
            // Matching uses exact string equality, so a label with extra spaces or different case
            // falls through to 60.
            switch( str )
            {
                case "今天":
                    return 1;
                case "三天以内":
                    return 2;
                case "一周以内":
                    return 3;
                case "一个月以内":
                    return 7;
                case "二十天以内":
                    return 14;
                case "一个半月以内":
                    return 30;
                case "两个月以内":
                    return 42;
            }
            return 60;
        }
        #endregion

        #region 根据查询结果里的“工作年限”选择项返回对应的工作年限相应的索引值
        /// <summary>
        /// This maps a work-experience label to the home page's code, not a year count. For example,
        /// "2-4年" maps to 5 and "3-5年" to 8. "不限" is 1, "10-15年" is 0, "15-20年" and "20年以上" are -2 and
        /// -3, and any other label, including null and "应届毕业生", is -1.
        /// </summary>
        public int SetWorkYear( string str )
        {
            // Matching uses exact string equality, so "1-3年" matches but "1 - 3年" falls through to
            // -1.
            switch( str )
            {
                case "不限":
                    return 1;
                case "一年以下":
                    return 2;
                case "1-3年":
                    return 3;
                case "2-4年":
                    return 5;
                case "3-5年":
                    return 8;
                case "5-10年":
                    return 10;
                case "10-15年":
                    return 0;
                case "15-20年":
                    return -2;
                case "20年以上":
                    return -3;
            }
            return -1;
        }
        #endregion
    }
}
