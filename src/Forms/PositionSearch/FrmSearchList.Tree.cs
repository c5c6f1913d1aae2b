/*
 * Rebuilds the job results page from a paged search reply and re-runs the search when a filter
 * node in the tree is picked. A tree selection maps the parent and child node text onto the form's
 * filter fields. It then resets to page one and starts SeachJobInfoFirstAsync. The paged reply
 * handler parses the XML rows into an empty copy of dtShowdgv's schema and drops rows that match
 * deleteKeyWord. It then shows the rows, rebuilds the page control from recordsNum and Pagesize,
 * and moves the current search label to the end of a history table capped at 30 rows. Both paths
 * share the filter fields, the keyword fields, curPageIndex and pgCtl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.ServiceJob;
using DataTable = System.Data.DataTable;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class FrmSearchList : Form
    {
        /// <summary>
        /// Handles the reply to a paged search. The order is: parse and filter the rows, show them,
        /// rebuild paging, then update the search history.
        /// </summary>
        private void client33_SeachJobInfoCompleted3(object sender, SeachJobInfoCompletedEventArgs e)
        {
          
                // Search, filter and tree input are disabled while the page is rebuilt and the
                // history updated. They are re-enabled at the end of this handler, or when the reply
                // cannot be read.
                btnSearchInResults.Enabled = false;
                btnResearch.Enabled = false;
                btnDeleteInResult.Enabled = false;
                tvwList.Enabled = false;


                // Clone copies only the columns, so the page is built in a fresh table and the
                // rows shown earlier are not reused.
                DataTable dtbl = dtShowdgv.Clone();
                string strResult = "";
                try
                {
                    // Reading e.Result throws when the asynchronous call failed. The handler then
                    // keeps the current page and returns before any XML is parsed.
                    strResult = e.Result;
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
                XmlDocument docXml = new XmlDocument();
                docXml.LoadXml(strResult);

                // The reply must have a root "l" element with a "Rows" child, or SelectSingleNode
                // returns null here. An empty Rows sets recordsNum to 0. Otherwise the count set
                // before this reply is kept.
                if (docXml.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes.Count == 0)
                {
                    recordsNum = 0;
                }

                // Each child of Rows becomes one table row. Its child elements are matched by name
                // to columns, and any name not listed below is ignored.
                foreach (XmlNode xn in docXml.SelectSingleNode("l").SelectSingleNode("Rows").ChildNodes)
                {

                    DataRow dr = dtbl.NewRow();
                    foreach (XmlNode xtemp in xn.ChildNodes)
                    {
                        if (xtemp.Name == "identify")
                        {
                            dr["JobID"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "companyInfoID")
                        {
                            dr["CompanyInfoID"] = xtemp.InnerText;
                            // The company id fills both company columns.
                            dr["NewsearchCondition"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "JobTitle")
                        {
                            dr["JobTitle"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "CompanyName")
                        {
                            dr["CompanyName"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "workCityName")
                        {
                            // The city cell holds what getCityName returns for the reply's text,
                            // not the raw text.
                            dr["CityName"] = getCityName(xtemp.InnerText);
                        }
                        else if (xtemp.Name == "publishTime")
                        {
                            // An empty publishTime stays an empty cell, so DateTime.Parse is only
                            // called on non-empty text. A non-empty but unparsable value throws.
                            if (xtemp.InnerText == null || xtemp.InnerText == "")
                            {
                                dr["PublishTime"] = "";
                            }
                            else
                            {
                                // The time is cut down to the date, for example
                                // 2010-3-5 14:00 becomes 2010-03-05.
                                dr["PublishTime"] = DateTime.Parse(xtemp.InnerText).ToString("yyyy-MM-dd");
                            }
                        }
                        else if (xtemp.Name == "salaryLow")
                        {
                            dr["Salary"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "recruitingPeopleNum")
                        {
                            dr["RecruitingNum"] = xtemp.InnerText;
                        }
                        else if (xtemp.Name == "endDate")
                        {
                            dr["EndDate"] = xtemp.InnerText;
                        }
                        else
                        {
                        }
                    }
                    // The command column starts empty for every row.
                    dr["Command"] = "";

                    //删除包含关键字的结果


                    if (deleteKeyWord != null)
                    {
                        // A row is dropped when the keyword appears in either the job title or the
                        // company column. Matching is case-sensitive and ordinal, as
                        // string.Contains is.
                        if (dr["JobTitle"].ToString().Contains(deleteKeyWord) || dr["CompanyName"].ToString().Contains(deleteKeyWord))
                        {
                            // Skipping Rows.Add leaves the new row detached, so it never reaches
                            // the shown table.
                            continue;
                        }
                        else
                        {
                            dtbl.Rows.Add(dr);
                        }

                    }
                    else
                    {
                        dtbl.Rows.Add(dr);
                    }
                }

                //结果展示
                showRecordsTable(dtbl);
                showCboxCheckedOrnot();

                //取整
                int numRemain = recordsNum % Pagesize;
                if (numRemain == 0)
                {
                    totalPgnum = recordsNum / Pagesize;
                }

                if (numRemain != 0)
                {
                    totalPgnum = recordsNum / Pagesize + 1;
                }

                //设置分页
                this.pnlPgctl.Controls.Remove(pgCtl);
                // The old pager is removed from the panel and a new one is built for this reply.
                // When totalPgnum is above 5, the fourth argument is 6. When it is 0, one page is
                // passed instead. Otherwise the fourth argument is totalPgnum + 1, for example 4
                // for 3 pages.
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
                // The new pager's size, fonts and colours are set on each rebuild because every
                // reply creates a new control.
                pgCtl.Width = 400;
                pgCtl.Height = 23;
                pgCtl.lbInfo.Font = Program.lblitemFont;
                pgCtl.lbInfo.ForeColor = System.Drawing.Color.Black;
                pgCtl.btnpre.Font = Program.lblitemFont;
                pgCtl.btnpre.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.btnnext.Font = Program.lblitemFont;
                pgCtl.btnnext.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.linkskip.Font = Program.lblitemFont;
                pgCtl.linkskip.LinkColor = System.Drawing.Color.SteelBlue;
                pgCtl.label1.Font = Program.lblitemFont;
                pgCtl.label2.Font = Program.lblitemFont;
                pgCtl.label1.ForeColor = System.Drawing.Color.Black;
                pgCtl.label2.ForeColor = System.Drawing.Color.Black;

                this.pnlPgctl.Controls.Add(pgCtl);

                // The handlers are attached to the new control only, so no pager gets the same
                // handler twice.
                pgCtl.btnpre.Click += new EventHandler(pgCtl_Con_BtnPre_click);
                pgCtl.btnnext.Click += new EventHandler(pgCtl_Con_BtnNext_click);
                pgCtl.linkskip.LinkClicked += new LinkLabelLinkClickedEventHandler(pgCtl_Con_BtnSkip_click);

                showCollection();
                showSearchLabel();
                // Any history row whose searchLablenameID equals the label's Tag is removed, and
                // the loop stops at the first match. The re-added entry then sits at the end
                // instead of appearing twice.
                foreach (DataRow dr1 in dtblNewsearchConditions.Rows)
                {
                    string keyWord = dr1["searchLablenameID"].ToString();
                    if (keyWord == lblSearchTile.Tag.ToString())
                    {
                        dtblNewsearchConditions.Rows.Remove(dr1);
                        break;
                    }
                }

                DataRow dr2 = dtblNewsearchConditions.NewRow();
                dr2["searchLablename"] = lblSearchTile.Text;
                dr2["searchLablenameID"] = lblSearchTile.Tag.ToString();
                dtblNewsearchConditions.Rows.Add(dr2);
                // Once more than 30 rows exist, the loop removes cnt rows, which leaves exactly 30
                // history entries.
                if (dtblNewsearchConditions.Rows.Count > 30)
                {
                    int cnt = dtblNewsearchConditions.Rows.Count - 30;

                    for (int i = 0; i < cnt; i++)
                    {
                        dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                    }

                }


                btnSearchInResults.Enabled = true;
                btnResearch.Enabled = true;
                btnDeleteInResult.Enabled = true;
                tvwList.Enabled = true;
           

        }





        /// <summary>
        /// Only nodes below the top level trigger a new search. Their FullPath contains the
        /// backslash separator, and they are split into the parent text and the first child text.
        /// </summary>
        private void treeview_list_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string strPath = e.Node.FullPath.ToString();
                if (strPath.Contains("\\"))
                {
                    string[] arr = strPath.Split('\\');
                    string condad = arr[0];
                    // Levels deeper than the second are ignored, because only arr[0] and arr[1]
                    // are passed on.
                    string conson = arr[1];
                    replaceSelectCondition(condad, conson);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Any failure while handling the selection is reported through
                    // UpLoadErrorAsync. If that report fails too, the error is dropped so the tree
                    // event never throws.
                    client.UpLoadErrorAsync("tvwcn.cs", ex.Message, DateTime.Now.ToString(),Program.UserName,Program.UserPwd);
                }
                catch (Exception)
                {
                   
                }
                

            }
        }
        //按所选条件重新搜索第一页
        private void replaceSelectCondition(string condad, string conson)
        {
            blnIsAdded = false;
            // tag records which category matched in the first switch. It stays 0 for unknown
            // parent text, so no selected* field changes, but the search below still runs.
            int tag = 0;
            // The parent text picks the filter, and the matching Set* helper turns the child text
            // into the value sent to the service.
            switch (condad)
            {
                case "工作年限":
                    int tempAge = SetWorkYear(conson);
                    workYear = tempAge;
                    tag = 1;
                    break;
                case "发布时间":
                    int tempTime = SetPublishedTime(conson);
                    publishTime = tempTime;
                    tag = 2;
                    break;
                case "教育程度":
                    if (eduDegree != -1)
                    {
                        int tempeduDre = SetEduDegree(conson);
                        if (tempeduDre < eduDegree)
                        {
                            eduDegree = tempeduDre;
                        }
                        eduDegree = tempeduDre;
                        tag = 3;
                    }
                    else
                    {
                        int tempeduDre = SetEduDegree(conson);
                        eduDegree = tempeduDre;
                        tag = 3;
                    }
                    break;
                case "公司性质":
                    // "不限" clears the company type to null rather than passing it to SetComNature.
                    if (conson == "不限")
                    {
                        companyType = null;
                        tag = 4;
                    }
                    else
                    {
                        companyType = SetComNature(conson);
                        tag = 4;
                    }
                    break;
                case "月薪待遇":
                    // SetSalary returns a pair, and the first and second entries become the lower
                    // and upper salary bounds.
                    int[] tempsal = SetSalary(conson);

                    beginSalary = tempsal[0];
                    endSalary = tempsal[1];
                    tag = 5;
                    break;
                case "工作性质":
                    if (conson == "不限")
                    {
                        jobStyle = null;
                        tag = 6;
                    }
                    else
                    {
                        jobStyle = SetJobStyle(conson);
                        tag = 6;
                    }
                    break;

            }

            // The chosen child text is kept in the category's selected* field. "不限" stores an
            // empty string instead.
            switch (tag)
            {
                case 1:
                    if (conson != "不限")
                    {
                        selectedWy = conson;
                    }
                    else
                    {
                        selectedWy = "";
                    }
                    break;
                case 2:
                    if (conson != "不限")
                    {
                        selectedPt = conson;
                    }
                    else
                    {
                        selectedPt = "";
                    }
                    break;
                case 3:
                    if (conson != "不限")
                    {
                        selectedEd = conson;
                    }
                    else
                    {
                        selectedEd = "";
                    }
                    break;
                case 4:
                    if (conson != "不限")
                    {
                        selectedCn = conson;
                    }
                    else
                    {
                        selectedCn = "";
                    }
                    break;
                case 5:
                    if (conson != "不限")
                    {
                        selectedMs = conson;
                    }
                    else
                    {
                        selectedMs = "";
                    }
                    break;
                case 6:
                    if (conson != "不限")
                    {
                        selectedJs = conson;
                    }
                    else
                    {
                        selectedJs = "";
                    }
                    break;
            }


            // The pager's previous and next buttons are found by control name and disabled, so no
            // page request can start while the new first-page search runs.
            foreach (Control tempctl in pgCtl.Controls)
            {
                if (tempctl.Name == "btnnext" || tempctl.Name == "btnpre")
                {
                    tempctl.Enabled = false;
                }
            }

            // The search restarts at page one with an empty copy of the shown table.
            curPageIndex = 1;
            dtShowdgv = dtShowdgv.Clone();

            if (searchKeyWord == "")
            {
                searchKeyWord = null;
            }

            // An empty delete keyword becomes null. This matters because the reply handler filters
            // only when deleteKeyWord is not null, and every string Contains "", so an empty
            // keyword would drop every row.
            if (deleteKeyWord == "")
            {
                deleteKeyWord = null;
            }

            // A new JobService is created for this request. The call passes the current values of
            // all filter fields, the keywords and Pagesize.
            JobService client = new JobService();
            client.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true, beginSalary, true, endSalary,
                    true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, Pagesize, true,
                    Program.UserName, Program.UserPwd);
            // The completion handler is attached to this JobService instance, so it is the only
            // one that receives this reply.
            client.SeachJobInfoFirstCompleted +=new SeachJobInfoFirstCompletedEventHandler(client4_SeachJobInfoFirstCompleted);

        }

    }
}
