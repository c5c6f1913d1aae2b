/*
 * Handles the web service replies for deleting from and searching within the current job results,
 * and the click that starts the delete. The delete click sends the search filters with a trimmed
 * exclusion keyword to SeachJobInfoFirstAsync, and the reply comes back to
 * client3_SeachJobInfoFirstCompleted. For a non-zero count, that handler builds an ID/count table,
 * then requests SeachJobInfoAsync whose reply goes to client33_SeachJobInfoCompleted3. The
 * completion handlers turn XML into a DataTable for the grid, rebuild the pager from recordsNum
 * and Pagesize, and move the current search label to the end of a recent-searches table capped at
 * 30 rows. The handlers share form state (recordsNum, Pagesize, curPageIndex, totalPgnum, pgCtl,
 * dtShowdgv, dtblNewsearchConditions), and the search buttons and tree are disabled while a reply
 * is processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Web;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        private void client3_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
        {
            // Reading e.Result rethrows the error of a failed or cancelled asynchronous call, so
            // network and service failures land in the catch below, which keeps the current page
            // and stops.
            string ReturnMsg = "";
            try
            {
                ReturnMsg = e.Result;
            }
            catch (Exception)
            {
                keepShownPage();
                MessageBoxEx.Show("读取云端数据失败，请检测网络是否连接！");
                return;
            }
            string[] sArray1 = new string[2];
            // The text before the first "@" marker is the record count, and the text after it
            // is loaded as XML below.
            sArray1[0] = ReturnMsg.Substring(0, ReturnMsg.IndexOf("@"));
            sArray1[1] = ReturnMsg.Substring(ReturnMsg.IndexOf("@") + 1);
            // For a reply such as "25@<l>...</l>", recordsNum becomes 25 and the text after the
            // "@" is the XML; a zero count takes the else branch.
            recordsNum = int.Parse(sArray1[0]);
            if (recordsNum != 0)
            {
                #region 解析Xml到datatable
                XmlDocument xmlDoc3 = new XmlDocument();
                xmlDoc3.LoadXml(sArray1[1].ToString());
                // The analysis table is rebuilt on every reply, so rows from an earlier search do
                // not carry over.
                dtblDataAnalysis = new DataTable();
                DataColumn dcId = new DataColumn();
                dcId.DataType = System.Type.GetType("System.Int32");
                dcId.ColumnName = "ID";
                dtblDataAnalysis.Columns.Add(dcId);

                dcId = new DataColumn();
                dcId.DataType = System.Type.GetType("System.Int32");
                dcId.ColumnName = "count";
                dtblDataAnalysis.Columns.Add(dcId);

                // Only children named "Row" become rows. Any other child of Rows is skipped.
                foreach (XmlNode xn in xmlDoc3.SelectSingleNode("l/Rows").ChildNodes)
                {
                    // A row is created for every child, but only rows for "Row" children are added
                    // to the table; the others are dropped.
                    DataRow dr = dtblDataAnalysis.NewRow();
                    if (xn.Name == "Row")
                    {
                        string postCount = xn.InnerText;
                        // Each Row text holds an ID and a count, split at the last "_" in the
                        // text.
                        dr["ID"] = postCount.Substring(0, postCount.LastIndexOf("_"));
                        // For the text "1203_7", ID becomes "1203" and count becomes "7"; the
                        // count is everything after the last underscore.
                        dr["count"] = postCount.Substring(postCount.LastIndexOf("_") + 1, postCount.Length - postCount.LastIndexOf("_") - 1);
                        dtblDataAnalysis.Rows.Add(dr);
                    }
                }
                #endregion
                // _DataGetRecordsAnalysis runs only after dtblDataAnalysis is filled, and paging
                // is then reset to the first page of 10 rows before the follow-up request is
                // built.
                _DataGetRecordsAnalysis();
                curPageIndex = 1;
                Pagesize = 10;

                List<string> lstDataanalysis = new List<string>();
                lstDataanalysis = _DataAnalysis();
                // The list from _DataAnalysis is copied into a string array because
                // SeachJobInfoAsync takes it as the strArr argument.
                string[] strArr = new string[lstDataanalysis.Count];
                for (int i = 0; i < lstDataanalysis.Count; i++)
                {
                    strArr[i] = lstDataanalysis[i];
                }

                // The follow-up search repeats the stored filters and keywords, adds strArr, and
                // sends the program's user name and password; its reply is handled by
                // client33_SeachJobInfoCompleted3.
                JobService client33 = new JobService();
                client33.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true,
                    beginSalary, true, endSalary, true, companyType, eduDegree, true,
                    jobStyle, keyword, searchKeyWord, deleteKeyWord, strArr, Program.UserName, Program.UserPwd);
                client33.SeachJobInfoCompleted +=
                    new SeachJobInfoCompletedEventHandler(client33_SeachJobInfoCompleted3);
            }
            else
            {
                // With a zero count the search controls stay disabled until the empty result,
                // pager and saved label are in place, and are re-enabled at the end of this
                // branch.
                btnSearchInResults.Enabled = false;
                btnResearch.Enabled = false;
                btnDeleteInResult.Enabled = false;
                tvwList.Enabled = false;

                // initRecordsNum holds the count from the reply, which is zero in this branch, and
                // the pager below is computed from it.
                int initRecordsNum = recordsNum;
                #region 解析云端传递回来的XML并转换为datatable
                DataTable dtInit = new DataTable();
                #region

                DataColumn dc = new DataColumn();

                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "招聘单位ID";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "职位ID";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "职位名称";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "单位名";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "工作地区";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "发布日期";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "工作年限";
                dtInit.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "周薪资";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "月薪资";
                dtInit.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "周薪资上限";
                dtInit.Columns.Add(dc);
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.Int32");
                dc.ColumnName = "月薪资上限";
                dtInit.Columns.Add(dc);
                dtInit.Columns.Add("JobID");
                dtInit.Columns.Add("链接");

                #endregion

                XmlDocument xmlDoc4 = new XmlDocument();
                // These rows come from the ErrorInfo resource string bundled with the program, not
                // from the service reply.
                xmlDoc4.LoadXml(global::VELNOLIA.Properties.Resources.ErrorInfo.ToString());
                // loadUC1 is hidden only when the resource has no Items children; otherwise its
                // visibility is left unchanged here.
                if (xmlDoc4.SelectSingleNode("Root").SelectSingleNode("Items").ChildNodes.Count == 0)
                {
                    loadUC1.Visible = false;
                }
                foreach (XmlNode xn in xmlDoc4.SelectSingleNode("Root").SelectSingleNode("Items").ChildNodes)
                {
                    // Each Items child gives one row, and each of its recognised child elements
                    // fills one or two columns, so missing elements leave those columns empty.
                    DataRow dr = dtInit.NewRow();
                    foreach (XmlNode childxn in xn.ChildNodes)
                    {
                        //循环Items下的所有子节点
                        if (childxn.Name == "ID")
                        {
                            dr["招聘单位ID"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "JobID")
                        {
                            dr["职位ID"] = childxn.InnerText;
                            dr["JobID"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "JobName")
                        {
                            dr["职位名称"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "CompanyName")
                        {
                            dr["单位名"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "DutyPlaceID")
                        {
                            dr["工作地区"] = getCityName(childxn.InnerText);
                        }
                        else if (childxn.Name == "Pubdate")
                        {
                            // Empty date text is stored as an empty string, which keeps
                            // DateTime.Parse away from empty input; other text is reformatted into
                            // year, month and day with Chinese unit characters.
                            if (childxn.InnerText == null || childxn.InnerText == "")
                            {
                                dr["发布日期"] = "";
                            }
                            else
                            {
                                dr["发布日期"] = DateTime.Parse(childxn.InnerText).ToString("yyyy年MM月dd日");
                            }
                        }
                        else if (childxn.Name == "WorkingYear")
                        {
                            dr["工作年限"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "MinWage")
                        {
                            dr["周薪资"] = childxn.InnerText;
                        }
                        else if (childxn.Name == "MaxWage")
                        {
                            dr["周薪资上限"] = childxn.InnerText;
                        }
                    }
                    dr["链接"] = "";

                    dtInit.Rows.Add(dr);
                }
                #endregion
                // DataTable.Clone copies only the columns, so dtShowdgv loses all of its rows
                // here, and the table given to the grid is built from the now empty dtShowdgv.
                dtShowdgv = dtShowdgv.Clone();
                DataTable dtblShow = dtShowdgv.Clone();//定义临时的datatable用于绑定datagridview

                // j counts copied rows, so at most ten rows, one page, are copied into dtblShow.
                for (int i = 0, j = 1; i < dtShowdgv.Rows.Count && j <= 10; i++)
                {
                    DataRow dr = dtblShow.NewRow();
                    foreach (DataColumn dcl in dtShowdgv.Columns)
                    {
                        dr[dcl.ColumnName] = dtShowdgv.Rows[i][dcl.ColumnName].ToString();
                    }
                    dtblShow.Rows.Add(dr);
                    j++;
                }
                blnIsAdded = false;
               
                showRecordsTable(dtblShow);
                curPageIndex = 1;
                #region
                //分页处理
                int InitYeahOrno = initRecordsNum % Pagesize;
                // This is ceiling division: 23 records with Pagesize 10 give 23 % 10 = 3, so
                // totalPgnum is 2 + 1 = 3; 20 records give exactly 2 pages.
                if (InitYeahOrno == 0)
                {
                    totalPgnum = initRecordsNum / Pagesize;
                }
                if (InitYeahOrno != 0)
                {
                    totalPgnum = initRecordsNum / Pagesize + 1;
                }
                // The old pager is taken off the panel before the new one is built, and the new
                // instance gets its own click handlers further down.
                pnlPgctl.Controls.Remove(pgCtl);
                // With zero records totalPgnum is 0, so totalPgnum + 1 is passed and PageControl
                // still receives one page.
                if (totalPgnum == 0)
                {
                    pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
                }
                else
                {
                    pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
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
                // Handlers are attached to each newly created pgCtl, so a rebuilt pager needs
                // these three subscriptions again.
                pgCtl.btnpre.Click += new System.EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new System.EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);
                #endregion
                showCollection();
                showSearchLabel();

                #region 保存
                // Any earlier entry with the same label ID as lblSearchTile.Tag is removed first,
                // so each search label appears once in dtblNewsearchConditions.
                foreach (DataRow dr in dtblNewsearchConditions.Rows)
                {
                    string strname = dr["searchLablenameID"].ToString();
                    if (strname == lblSearchTile.Tag.ToString())
                    {
                        // The loop stops right after the removal, because changing the Rows
                        // collection while a foreach is still walking it makes the next step
                        // throw.
                        dtblNewsearchConditions.Rows.Remove(dr);
                        break;
                    }
                }
                DataRow dr1 = dtblNewsearchConditions.NewRow();
                dr1["searchLablename"] = lblSearchTile.Text;
                dr1["searchLablenameID"] = lblSearchTile.Tag.ToString();
                // The new entry is appended, so the most recent search label is always the last
                // row.
                dtblNewsearchConditions.Rows.Add(dr1);
                // When a 30-row list gets one more entry, count is 1 and Rows[0], the oldest
                // entry, is removed, keeping the list at 30.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int count = dtblNewsearchConditions.Rows.Count - 30;
                    for (int i = 0; i < count; i++)
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                    }
                }
                #endregion

                // Re-enabling here ends the period during which the controls were disabled at the
                // start of this branch.
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
            }
        }

        /// <summary>
        /// Starts a delete-within-results search: it resets to page 1, turns empty keywords into
        /// null, and sends the request whose reply client3_SeachJobInfoFirstCompleted handles.
        /// </summary>
        private void btnDeleteInResult_Click(object sender, EventArgs e)
        {
            try
            {
                blnIsAdded = false;
                JobService client = new JobService();
                curPageIndex = 1;
                DataTable dtblShow = dtShowdgv.Clone();
                // An empty search keyword is sent as null, not as an empty string.
                if (searchKeyWord == "")
                {
                    searchKeyWord = null;
                }
                // The delete keyword is read from the text box with surrounding whitespace
                // trimmed, and a blank box is sent as null.
                deleteKeyWord = txtDeleteCondition.Text.Trim();
                if (deleteKeyWord == "")
                {
                    deleteKeyWord = null;
                }
                // Unlike the follow-up SeachJobInfoAsync call, this request also carries
                // publishTime and the current Pagesize.
                client.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true,
                       workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true,
                       jobStyle, keyword, searchKeyWord, deleteKeyWord, Pagesize, true, Program.UserName, Program.UserPwd);
                // The completion handler routes the reply through the count-and-XML parsing of
                // client3_SeachJobInfoFirstCompleted.
                client.SeachJobInfoFirstCompleted +=
                    new SeachJobInfoFirstCompletedEventHandler(client3_SeachJobInfoFirstCompleted);
            }
            catch (Exception ex)
            {
                // An exception raised while setting up the request is uploaded with the "从结果中删除"
                // label, its message and the local time; a failure of that upload is swallowed, so
                // the click handler does not throw.
                try
                {
                    client.UpLoadErrorAsync("从结果中删除", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {
                }
            }
        }

        //在返回结果中查找
        private void client22_SeachJobInfoCompleted2(object sender, SeachJobInfoCompletedEventArgs e)
        {
            
            // Handles the reply to a search within results: it parses the XML rows into a table
            // with the grid's columns, shows them, rebuilds the pager and saves the search label,
            // with the controls disabled until the end.
            btnSearchInResults.Enabled = false;
            btnResearch.Enabled = false;
            btnDeleteInResult.Enabled = false;
            tvwList.Enabled = false;

            #region 在客户端建立datatable
            // dtblShow takes only the column layout of dtShowdgv, so it starts with no rows.
            DataTable dtblShow = dtShowdgv.Clone();
            string ReturnMsg = "";
            try
            {
                // A failed call rethrows here; the catch keeps the shown page, reports the failure
                // and re-enables the controls before returning, so the form is not left disabled.
                ReturnMsg = e.Result;
            }
            catch (Exception)
            {
                keepShownPage();
                MessageBoxEx.Show("搜索服务失败!");
                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
                return;
            }
            // The whole reply is loaded as XML here, with no count prefix before an "@".
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(ReturnMsg);
            // An empty Rows node sets the record count to zero, so the pager below is built with
            // a single page.
            if (xmlDoc.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes.Count == 0)
            {
                recordsNum = 0;
            }
            // Each child of Rows gives one grid row, and its recognised elements are mapped by
            // name to grid columns; unknown elements are ignored.
            foreach (XmlNode xn in xmlDoc.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes)
            {
                DataRow dr = dtblShow.NewRow(); //建立新行来存储item数据
                foreach (XmlNode childxn in xn.ChildNodes)
                {
                    //循环row下的所有子节点
                    if (childxn.Name == "identify")
                    {
                        dr["JobID"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "companyInfoID")
                    {
                        dr["CompanyInfoID"] = childxn.InnerText;
                        // companyInfoID fills both the CompanyInfoID and NewsearchCondition
                        // columns.
                        dr["NewsearchCondition"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "JobTitle")
                    {
                        dr["JobTitle"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "CompanyName")
                    {
                        dr["CompanyName"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "workCityName")
                    {
                        dr["CityName"] = getCityName(childxn.InnerText);
                    }
                    else if (childxn.Name == "publishTime")
                    {
                        if (childxn.InnerText == null || childxn.InnerText == "")
                        {
                            dr["PublishTime"] = "";
                        }
                        else
                        {
                            // Empty publish times stay empty, and other values are reformatted as
                            // year-month-day with dashes.
                            dr["PublishTime"] = DateTime.Parse(childxn.InnerText).ToString("yyyy-MM-dd");
                        }
                    }
                    else if (childxn.Name == "salaryLow")
                    {
                        dr["Salary"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "recruitingPeopleNum")
                    {
                        dr["RecruitingNum"] = childxn.InnerText;
                    }
                    else if (childxn.Name == "endDate")
                    {
                        dr["EndDate"] = childxn.InnerText;
                    }
                }
                // Command is set to an empty string for every row.
                dr["Command"] = "";

                dtblShow.Rows.Add(dr);
            }
            #endregion  

            showRecordsTable(dtblShow);
            showCboxCheckedOrnot();
            int InitYeahOrno = recordsNum % Pagesize;
            // Apart from the empty-reply case above, recordsNum is not updated from this reply, so
            // the page count uses the value set earlier; for example 23 records at 10 per page
            // give 3 pages.
            if (InitYeahOrno == 0)
            {
                totalPgnum = recordsNum / Pagesize;
            }
            if (InitYeahOrno != 0)
            {
                totalPgnum = recordsNum / Pagesize + 1;
            }
            pnlPgctl.Controls.Remove(pgCtl);
            // The last PageControl argument is 6 when there are more than five pages or none, and
            // totalPgnum + 1 otherwise; for example 3 pages pass 4 and 7 pages pass 6.
            if (totalPgnum > 5)
            {
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, 6);
            }
            else if (totalPgnum == 0)
            {
                pgCtl = new PageControl(curPageIndex, totalPgnum + 1, recordsNum, 6);
            }
            else
            {
                pgCtl = new PageControl(curPageIndex, totalPgnum, recordsNum, totalPgnum + 1);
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
            pgCtl.btnpre.Click += new System.EventHandler(pgCtl_Con_BtnPre_click);
            pgCtl.btnnext.Click += new System.EventHandler(pgCtl_Con_BtnNext_click);
            pgCtl.linkskip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

            showCollection();
            showSearchLabel();

            #region 保存
            // As in the other handler, the label's earlier entry is removed, the label is appended
            // as the newest row, and the list is trimmed back to 30 rows.
            foreach (DataRow dr in dtblNewsearchConditions.Rows)
            {
                string strname = dr["searchLablenameID"].ToString();
                if (strname == lblSearchTile.Tag.ToString())
                {
                    dtblNewsearchConditions.Rows.Remove(dr);
                    break;
                }
            }
            DataRow dr1 = dtblNewsearchConditions.NewRow();
            dr1["searchLablename"] = lblSearchTile.Text;
            dr1["searchLablenameID"] = lblSearchTile.Tag.ToString();
            dtblNewsearchConditions.Rows.Add(dr1);
            if (dtblNewsearchConditions.Rows.Count > 30)
            {
                int count = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < count; i++)
                {
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                }
            }
            #endregion


            // Re-enabling here matches the disabling at the start of this handler, and happens
            // only after the grid, pager and saved label are updated.
            btnSearchInResults.Enabled = true;
            btnResearch.Enabled = true;
            btnDeleteInResult.Enabled = true;
            tvwList.Enabled = true;

        }
    }
}
