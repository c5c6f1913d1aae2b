/*
 * Handles the replies of a job search form and turns the job service's XML into rows for the
 * result list. It also runs a two-round search inside the current results and keeps the paging and
 * loading indicators in step. In the second search, btnSearchInResults_Click sends
 * SeachJobInfoFirstAsync. Its completed handler reads a record count and a per-city breakdown,
 * then either sends SeachJobInfoAsync or, when the count is zero, shows an empty page with a
 * one-page pager. blnIsAdded is the flag these methods share: it is cleared while a request is
 * pending, timer4 reads it to show or hide loadUC1, and timer3 reads it to unlock paging. Where a
 * handler disables the search buttons and the tree, it turns them on again on each return path
 * that follows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml;
using VELNOLIA.ServiceJob;
using VELNOLIA.UserControls.SearchUC;

namespace VELNOLIA.Forms.PositionSearch
{
	public partial class FrmSearchList : Form
	{
		/// <summary>
		/// Fills the result table from a SeachJobInfo reply. Each element under xml/RowList is one
		/// job, and each of its child elements is copied into the matching column of a schema copy
		/// of dtShowdgv. That gives the new table the same columns as the displayed one. Child
		/// elements with other names are skipped.
		/// </summary>
		private void client_SeachJobInfoCompleted(object sender, SeachJobInfoCompletedEventArgs e)
		{
			try
			{
				// The search buttons and the tree stay disabled while the table is rebuilt. They
				// are enabled again after the rows are shown or when there is nothing to show.
				btnSearchInResults.Enabled = false;
				btnResearch.Enabled = false;
				btnDeleteInResult.Enabled = false;
				tvwList.Enabled = false;
				// Clone copies the columns but no rows, so dtblResult starts empty with
				// dtShowdgv's schema.
				DataTable dtblResult = dtShowdgv.Clone();
				string result = "";
				try
				{
					// Reading Result throws when the asynchronous call failed. The catch below
					// restores the shown page with keepShownPage and unlocks the controls so the
					// user can try again.
					result = e.Result;
				}
				catch (Exception ex)
				{
					keepShownPage();
					MessageBoxEx.Show("搜索出错，请稍后！");
					btnSearchInResults.Enabled = true;
					btnResearch.Enabled = true;
					btnDeleteInResult.Enabled = true;
					tvwList.Enabled = true;
					return;
				}
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(result);
				// An empty JobInfo element means there is nothing to show. The loading control is
				// hidden, and blnIsAdded is set so that timer4 keeps it hidden and timer3 can
				// unlock paging. timer2 is stopped.
				if (xmlDoc.SelectSingleNode("xml").SelectSingleNode("JobInfo").ChildNodes.Count == 0)
				{
					loadUC1.Visible = false;
					blnIsAdded = true;
					timer2.Enabled = false;
					btnSearchInResults.Enabled = true;
					btnResearch.Enabled = true;
					btnDeleteInResult.Enabled = true;
					tvwList.Enabled = true;
					return;
				}
				foreach (XmlNode pnode in xmlDoc.SelectSingleNode("xml").SelectSingleNode("RowList").ChildNodes)
				{
					DataRow dr = dtblResult.NewRow();
					foreach (XmlNode node in pnode.ChildNodes)
					{
						if (node.Name == "MainID")
						{
							dr["职位ID"] = node.InnerText;
						}
						else if (node.Name == "Title")
						{
							dr["职位名称"] = node.InnerText;
							// The title fills both the display column and the Title column.
							dr["Title"] = node.InnerText;
						}
						else if (node.Name == "Company")
						{
							dr["公司"] = node.InnerText;
						}
						else if (node.Name == "JobType")
						{
							dr["职位类别"] = node.InnerText;
						}
						else if (node.Name == "WorkingPlace")
						{
							// The place value is turned into a city name through getCityName
							// before display.
							dr["工作地点"] = getCityName(node.InnerText);
						}
						else if (node.Name == "PublishDate")
						{
							// An empty date stays empty. Any other value is parsed with
							// DateTime.Parse, which throws on text it cannot read, and is shown in
							// the year/month/day Chinese format.
							if (node.InnerText == null || node.InnerText == "")
							{
								dr["发布日期"] = "";
							}
							else
							{
								dr["发布日期"] = DateTime.Parse(node.InnerText).ToString("yyyy年MM月dd日");
							}
						}
						else if (node.Name == "WorkingSalary")
						{
							dr["工资"] = node.InnerText;
						}
						else if (node.Name == "ResponseJob")
						{
							dr["份数"] = node.InnerText;
						}
						else if (node.Name == "LastUpdateTime")
						{
							dr["更新时间"] = node.InnerText;
						}
						else
						{
						}
					}
					// The 详细 column is always left blank here.
					dr["详细"] = "";
					dtblResult.Rows.Add(dr);
				}
				// The checkbox state is applied only after the new rows are shown.
				showRecordsTable(dtblResult);
				showCboxCheckedOrnot();
				btnSearchInResults.Enabled = true;
				btnResearch.Enabled = true;
				btnDeleteInResult.Enabled = true;
				tvwList.Enabled = true;
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// Waits until timeSpanFlag and blnIsAdded are both true. It then stops timer1 and timer2,
		/// enables the controls in pgCtl named btnpre and btnnext, and disables itself, so the
		/// unlock happens once per start.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
			if (timeSpanFlag && blnIsAdded)
			{
				timer1.Enabled = false;
				timer2.Enabled = false;
				foreach (Control ctl in pgCtl.Controls)
				{
					if ((ctl.Name == "btnpre" || ctl.Name == "btnnext"))
					{
						ctl.Enabled = true;
					}
				}
				timer3.Enabled = false;
			}
		}
		/// <summary>
		/// Polls blnIsAdded. While a request is pending it shows loadUC1 and hides every
		/// SearchListUC in panel3. Once the flag is set it hides loadUC1 only and does not make the
		/// SearchListUC controls visible again.
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
			if (!blnIsAdded)
			{
				loadUC1.Visible = true;
				foreach (Control ctl in panel3.Controls)
				{
					if (ctl is SearchListUC)
					{
						ctl.Visible = false;
					}
				}
			}
			else
			{
				loadUC1.Visible = false;
			}
		}
		/// <summary>
		/// Marks the jobs the user has collected. It reads the user's collected jobs (ID, title,
		/// company) through AccessService into a DataTable. If chkShowCollection is checked, every
		/// SearchListUC in panel3 whose ID, title and company labels all match a row gets dark
		/// orange labels. If it is unchecked, every item's back colour and label colours are reset.
		/// </summary>
		public void showCollection()
		{
			DataTable dt = new DataTable();
			DataColumn dc = new DataColumn("JobID");
			dt.Columns.Add(dc);
			dc = new DataColumn("Title");
			dt.Columns.Add(dc);
			dc = new DataColumn("Company");
			dt.Columns.Add(dc);
			DataRow dr;
			AccessService access = new AccessService();
			// The reader columns are read by position: 0 as Int32, 1 and 2 as strings.
			System.Data.OleDb.OleDbDataReader dr2 = access.AuthFindCollectionJobID(Program.UserID);
			List<string> jobIdArr = new List<string>();
			List<string> titleArr = new List<string>();
			List<string> cmpArr = new List<string>();
			while (dr2.Read())
			{
				jobIdArr.Add(dr2.GetInt32(0).ToString());
				titleArr.Add(dr2.GetString(1));
				cmpArr.Add(dr2.GetString(2));
			}
			// The values are buffered in three parallel lists, and the reader is closed before any
			// DataRow is built.
			dr2.Close();
			for (int i = 0; i < jobIdArr.Count; i++)
			{
				dr = dt.NewRow();
				dr["JobID"] = jobIdArr[i];
				dr["Title"] = titleArr[i];
				dr["Company"] = cmpArr[i];
				dt.Rows.Add(dr);
			}
			SearchListUC suc = null;
			if (chkShowCollection.Checked)
			{
				for (int i = 0; i < this.panel3.Controls.Count; i++)
				{
					if (this.panel3.Controls[i] is SearchListUC)
					{
						suc = this.panel3.Controls[i] as SearchListUC;
						// Single quotes are doubled because DataTable.Select reads the quoted
						// values as string literals. For example, the text it's becomes 'it''s'.
						DataRow[] drs = dt.Select("JobID='" + suc.label6.Text.Replace("'", "''") + "' and Title='" + suc.label8.Text.Replace("'", "''") + "' and Company='" + suc.label9.Text.Replace("'", "''") + "'");
						// A label changes colour only when all three fields match; a match on the
						// ID alone is not enough.
						if (drs.Length > 0)
						{
							suc.label1.ForeColor = Color.DarkOrange;
							suc.label2.ForeColor = Color.DarkOrange;
							suc.label3.ForeColor = Color.DarkOrange;
							suc.label4.ForeColor = Color.DarkOrange;
							suc.label6.ForeColor = Color.DarkOrange;
						}
					}
				}
			}
			else
			{
				for (int i = 0; i < this.panel3.Controls.Count; i++)
				{
					if (this.panel3.Controls[i] is SearchListUC)
					{
						suc = this.panel3.Controls[i] as SearchListUC;
						suc.BackColor = Color.WhiteSmoke;
						suc.label1.ForeColor = Color.Black;
						suc.label2.ForeColor = Color.Black;
						suc.label3.ForeColor = Color.Black;
						suc.label4.ForeColor = Color.Black;
						suc.label6.ForeColor = Color.Black;
					}
				}
			}
		}
		/// <summary>
		/// Click handler for the collection checkbox. When MainForm.intFlag is 0 or Program.State
		/// is "Test", it shows a message and unchecks the box without calling showCollection.
		/// Otherwise showCollection applies or clears the marking according to the box's state.
		/// </summary>
		public void cbox_ShowCollection_Click(object sender, EventArgs e)
		{
			if (MainForm.intFlag == 0)
			{
				MessageBoxEx.Show("该项只有简历列表模式下会用到！");
				chkShowCollection.CheckState = CheckState.Unchecked;
				return;
			}
			else if (Program.State == "Test")
			{
				MessageBoxEx.Show("测试用，暂不开启");
				chkShowCollection.CheckState = CheckState.Unchecked;
				return;
			}
			else
			{
				showCollection();
			}
		}
		public void setpageindex(int pagenum)
		{
			// curPageIndex is set first, so it already holds the new page when skipToPageindex
			// runs.
			this.curPageIndex = pagenum;
			this.skipToPageindex(pagenum);
		}
		private void btnResearch_Click(object sender, EventArgs e)
		{
			// If the form was opened with ShowDialog, the caller receives Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Starts the first round of a search inside the current results. It resets to page 1,
		/// takes the keyword from txt_key and sends the current filters together with searchKeyWord
		/// and deleteKeyWord to SeachJobInfoFirstAsync. client2_SeachJobInfoFirstCompleted handles
		/// the reply.
		/// </summary>
		private void btnSearchInResults_Click(object sender, EventArgs e)
		{
			try
			{
				JobService client2 = new JobService();
				curPageIndex = 1;
				DataTable dtTestadded = dtShowdgv.Clone();
				searchKeyWord = txt_key.Text.Trim();
				// Empty keywords are sent as null rather than as empty strings.
				if (searchKeyWord == "")
				{
					searchKeyWord = null;
				}
				// Clearing blnIsAdded makes timer4 show the loading control until the reply arrives; a failed reply shows the page again (keepShownPage).
				blnIsAdded = false;
				if (deleteKeyWord == "")
				{
					deleteKeyWord = null;
				}

				client2.SeachJobInfoFirstAsync(cityID, jobtypeIDs, jobindustryIDs, publishTime, true, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, Pagesize, true, Program.UserName, Program.UserPwd);
				// Each click creates a new JobService, so the handler is attached once per client
				// instance.
				client2.SeachJobInfoFirstCompleted += new SeachJobInfoFirstCompletedEventHandler(client2_SeachJobInfoFirstCompleted);
			}
			catch (Exception ex)
			{
				// An error while starting the search is reported through UpLoadErrorAsync, and any
				// failure of that report is ignored.
				try
				{
					// 异常日志信息
					client.UpLoadErrorAsync("二次搜索", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
				}
				catch (Exception exl)
				{ }
			}
		}

		/// <summary>
		/// Handles the first-round reply of the search in results. A non-zero count leads to a
		/// second request for the listed rows. A zero count shows an empty page, resets the pager
		/// and records the search in the history table.
		/// </summary>
		private void client2_SeachJobInfoFirstCompleted(object sender, SeachJobInfoFirstCompletedEventArgs e)
		{
			string resultstr = "";
			try
			{
				// As in the other handler, Result throws for a failed call; the previous page is
				// kept and a message is shown.
				resultstr = e.Result;
			}
			catch (Exception ex)
			{
				keepShownPage();
				MessageBoxEx.Show("搜索失败，请稍后再试");
				return;
			}
			string[] arr = new string[2];
			// The response has the form "count@xml". For example, "25@<l>…" gives a record count
			// of 25. A response without '@' makes Substring throw.
			arr[0] = resultstr.Substring(0, resultstr.IndexOf("@"));//记录数
			arr[1] = resultstr.Substring(resultstr.IndexOf("@") + 1);
			// int.Parse throws if the text before '@' is not a number.
			recordsNum = int.Parse(arr[0]);
			if (recordsNum != 0)
			{
				XmlDocument xml = new XmlDocument();
				xml.LoadXml(arr[1]);
				// dtblDataAnalysis is replaced, not appended to, so it holds only this reply's
				// breakdown.
				dtblDataAnalysis = new DataTable();
				DataColumn dataColumn = new DataColumn();
				dataColumn.DataType = Type.GetType("System.String");
				dataColumn.ColumnName = "PublicCityID";
				dtblDataAnalysis.Columns.Add(dataColumn);
				dataColumn = new DataColumn();
				dataColumn.DataType = Type.GetType("System.Int32");
				dataColumn.ColumnName = "RecordsNum";
				dtblDataAnalysis.Columns.Add(dataColumn);
				foreach (XmlNode node in xml.SelectSingleNode("l/Rows").ChildNodes)
				{
					DataRow dr = dtblDataAnalysis.NewRow();
					if (node.Name == "Row")
					{
						string str = node.InnerText;
						// LastIndexOf splits on the final underscore, so an ID that contains
						// underscores stays whole. For example, "a_b_12" gives the ID "a_b" and the count 12.
						dr["PublicCityID"] = str.Substring(0, str.LastIndexOf("_"));
						dr["RecordsNum"] = str.Substring(str.LastIndexOf("_") + 1, str.Length - str.LastIndexOf("_") - 1);
						dtblDataAnalysis.Rows.Add(dr);
					}
					else
					{
					}
				}
				// The breakdown is analysed only after it is filled. curPageIndex and Pagesize are
				// reset to 1 and 10 before _DataAnalysis builds the list that is sent as next_ssk.
				_DataGetRecordsAnalysis();
				curPageIndex = 1;
				Pagesize = 10;
				List<string> strList = new List<string>();
				strList = _DataAnalysis();
				// The list is copied into an array because SeachJobInfoAsync takes the values as a
				// string[].
				string[] next_ssk = new string[strList.Count];
				for (int i = 0; i < strList.Count; i++)
				{
					next_ssk[i] = strList[i];
				}
				JobService client22 = new JobService();
				// Second request, for the rows themselves; client22_SeachJobInfoCompleted2 handles
				// its reply.
				client22.SeachJobInfoAsync(cityID, jobtypeIDs, jobindustryIDs, workYear, true, beginSalary, true, endSalary, true, companyType, eduDegree, true, jobStyle, keyword, searchKeyWord, deleteKeyWord, next_ssk, Program.UserName, Program.UserPwd);
				client22.SeachJobInfoCompleted += new SeachJobInfoCompletedEventHandler(client22_SeachJobInfoCompleted2);
			}
			else
			{
				// Zero-record branch: the controls are locked while an empty page is built.
				btnSearchInResults.Enabled = false;
				btnResearch.Enabled = false;
				btnDeleteInResult.Enabled = false;
				tvwList.Enabled = false;
				int recordsNumtest = recordsNum;
				DataTable tblNewsearchresult = new DataTable();
				DataColumn dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "MainID";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "RowNum";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "Title";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "Company";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "JobType";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "WorkingPlace";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "PublishDate";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "WorkingSalary";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "ResponseJob";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "LastUpdateTime";
				tblNewsearchresult.Columns.Add(dc);
				dc = new DataColumn();
				dc.DataType = Type.GetType("System.String");
				dc.ColumnName = "WorkingProperty";
				tblNewsearchresult.Columns.Add(dc);
				XmlDocument xmltest = new XmlDocument();
				// The template has 17 elements under JobInfo and an empty RowList. The JobInfo
				// check below is therefore false, and the row loop runs zero times, so
				// tblNewsearchresult stays empty.
				xmltest.LoadXml("<xml><JobInfo><MainID></MainID><Title></Title><Company>所有者</Company><JobType></JobType><WorkingPlace></WorkingPlace><PublishDate></PublishDate><WorkingSalary></WorkingSalary><WorkingProperty></WorkingProperty><EduLevelID></EduLevelID><Responsibility></Responsibility><RequEmployeeNum></RequEmployeeNum><JobExperience></JobExperience><DriversLicence></DriversLicence><LicencesType></LicencesType><SpecialityName></SpecialityName><ResponseJob></ResponseJob><LastUpdateTime></LastUpdateTime></JobInfo><RowList></RowList></xml>");
				if (xmltest.SelectSingleNode("xml").SelectSingleNode("JobInfo").ChildNodes.Count == 0)
				{
					loadUC1.Visible = false;
				}
				foreach (XmlNode pnode in xmltest.SelectSingleNode("xml").SelectSingleNode("RowList").ChildNodes)
				{
					DataRow dr = tblNewsearchresult.NewRow();
					foreach (XmlNode node in pnode.ChildNodes)
					{
						if (node.Name == "MainID")
						{
							dr["MainID"] = node.InnerText;
						}
						else if (node.Name == "Title")
						{
							dr["Company"] = node.InnerText;
							dr["Title"] = node.InnerText;
						}
						else if (node.Name == "Company")
						{
							dr["Company"] = node.InnerText;
						}
						else if (node.Name == "JobType")
						{
							dr["JobType"] = node.InnerText;
						}
						else if (node.Name == "WorkingPlace")
						{
							dr["WorkingPlace"] = getCityName(node.InnerText);
						}
						else if (node.Name == "PublishDate")
						{
							if (node.InnerText == null || node.InnerText == "")
							{
								dr["PublishDate"] = "";
							}
							else
							{
								dr["PublishDate"] =DateTime.Parse(node.InnerText).ToString("yyyy年MM月dd日");
							}
						}
						else if (node.Name == "WorkingSalary")
						{
							dr["WorkingSalary"] = node.InnerText;
						}
						else if (node.Name == "ResponseJob")
						{
							dr["ResponseJob"] = node.InnerText;
						}
						else if (node.Name == "LastUpdateTime")
						{
							dr["LastUpdateTime"] = node.InnerText;
						}
						else
						{
						}
					}
					dr["WorkingProperty"] = "";
					tblNewsearchresult.Rows.Add(dr);
				}
				// Replacing dtShowdgv with its own clone drops all rows. The copy loop below then
				// adds nothing, and testDt is an empty table with the display schema.
				dtShowdgv = dtShowdgv.Clone();
				DataTable testDt = dtShowdgv.Clone();int i = 0;int jj = 1;
				for (; i < dtShowdgv.Rows.Count; i++)
				{
					// The loop copies at most 10 rows (jj counts 1 to 10), storing each value as
					// text.
					if (jj > 10)
					{
						break;
					}
					DataRow dr = testDt.NewRow();
					foreach (DataColumn dc2 in dtShowdgv.Columns)
					{
						dr[dc2.ColumnName]=dtShowdgv.Rows[i][dc2.ColumnName].ToString();
					}
					testDt.Rows.Add(dr);
					jj++;
				}
				blnIsAdded = false;
				showRecordsTable(testDt);
				curPageIndex = 1;
				// This is a ceiling division. For example, 25 records at Pagesize 10 leave a
				// remainder of 5, which gives 3 pages, and 30 records give exactly 3. Here
				// recordsNumtest is 0, so totalPgnum becomes 0.
				int yushutest = recordsNumtest % Pagesize;
				if (yushutest == 0)
				{
					totalPgnum = recordsNumtest / Pagesize;
				}
				if (yushutest != 0)
				{
					totalPgnum = recordsNumtest / Pagesize + 1;
				}
				// The old pager is taken out of pnlPgctl before a new one is built with fresh
				// fonts, colours and handlers.
				pnlPgctl.Controls.Remove(pgCtl);
				// Zero pages is passed as 1, so the pager shows one page rather than none.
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
				pgCtl.btnpre.Click += pgCtl_Con_BtnPre_click;
				pgCtl.btnnext.Click += pgCtl_Con_BtnNext_click;
				pgCtl.linkskip.LinkClicked += pgCtl_Con_BtnSkip_click;
				showCollection();
				showSearchLabel();
				// An existing history entry with the same Tag is removed, and the current search
				// is then appended, so it ends up last without a duplicate. The loop breaks right
				// after Remove because continuing a foreach over a changed collection would throw.
				foreach (DataRow drltest in dtblNewsearchConditions.Rows)
				{
					string firstsearchCondition = drltest["searchLablenameID"].ToString();
					if (firstsearchCondition == lblSearchTile.Tag.ToString())
					{
						dtblNewsearchConditions.Rows.Remove(drltest);
						break;
					}
				}
				DataRow drtest = dtblNewsearchConditions.NewRow();
				drtest["searchLablename"] = this.lblSearchTile.Text;
				drtest["searchLablenameID"] = lblSearchTile.Tag.ToString();
				dtblNewsearchConditions.Rows.Add(drtest);
				// The history is capped at 30 rows, with the oldest entries removed first. For
				// example, 31 rows give delRows 1, which removes row 0.
				if (dtblNewsearchConditions.Rows.Count > 30)
				{
					int delRows = dtblNewsearchConditions.Rows.Count - 30;
					for (int ii = 0; ii < delRows; ii++)
					{
						dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[ii]);
					}
				}
				// The page is ready, so the search controls are unlocked.
				btnSearchInResults.Enabled = true;
				btnResearch.Enabled = true;
				btnDeleteInResult.Enabled = true;
				tvwList.Enabled = true;
			}
		}

	}
}
