/*
 * Handles three link actions on the job search list: adding the selected positions to the
 * favorites collection, applying for them, and adding them to the watched-job list. Each handler
 * first checks Program.State and MainForm.intFlag, then calls recordsCurpgInfor so that
 * dtSelectedRecords holds the current selection before it is read. Favorites run in two phases.
 * The click handler stores in intAddFavoritesnumber how many positions it will send and starts one
 * async JobService call per position. Each completion inserts the returned record into the local
 * Collection table and calls countAddFavorites, which reports once the reply count matches,
 * listing any failures gathered in strAddFlag. Exceptions in the click handlers are sent through
 * client.UpLoadErrorAsync, and a failed upload is ignored.
 */
using System;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using System.Data;

namespace VELNOLIA.Forms.PositionSearch
{
    /// <summary>
    /// 显示查询职位列表
    /// </summary>
    public partial class FrmSearchList : Form
    {
        /// <summary>
        /// 我的收藏
        /// </summary>
        private void llbl_IntoCollection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A State of "none" stops the action before any database or service work is done.
            if (Program.State == "none")
            {
                MessageBoxEx.Show("节点服务器连接失败，请检查网络");
                return;
            }

            // An intFlag of 0 is treated as not logged in, so the action stops here.
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先连接到网络，完成登陆后使用此功能！");
                return;
            }

            try
            {
                // This must run before dtSelectedRecords is read, so that the ticks on the current
                // page are counted.
                recordsCurpgInfor();

                DataBaseConnection myconnection = new DataBaseConnection();
                string strCollectionNumbers = "";
                // Existing favorites are joined into one string such as ",'P1','P2'". Because each
                // number is wrapped in its delimiters, testing ",'P1'" cannot match inside
                // ",'P12'".
                DataTable dt = myconnection.GetDataTable("select PositionNo from Collection where in_pid=" + Program.UserID);
                int collectionNumber = dt.Rows.Count;
                foreach (DataRow dr1 in dt.Rows)
                {
                    strCollectionNumbers = strCollectionNumbers + ",'" + dr1["PositionNo"].ToString() + "'";
                }

                // With nothing selected the list is refreshed through showCollection and nothing
                // is sent.
                if (dtSelectedRecords.Rows.Count == 0)
                {
                    MessageBoxEx.Show("请先选择要收藏的职位");
                    showCollection();
                    return;
                }
                // These fields are reset for a new batch. intAddFavoritesnumber starts at the
                // selection count and drops by one for each position already saved, e.g. 5
                // selected with 2 already saved gives 3, and the completion counter must reach 3.
                intAddFnumber = 0;
                strAddFlag = "";
                intAddFavoritesnumber = dtSelectedRecords.Rows.Count;
                foreach (DataRow dr in dtSelectedRecords.Rows)
                {
                    string teststr = ",'" + dr["PositionNo"].ToString() + "'";
                    if (strCollectionNumbers.Contains(teststr))
                    {
                        intAddFavoritesnumber--;
                    }
                }
                if (intAddFavoritesnumber == 0)
                {
                    MessageBoxEx.Show("该职位已收藏，勿需再次添加！");
                    showCollection();
                    return;
                }
                // The limit of 50 counts the existing favorites plus the new ones, e.g. 48
                // existing plus 3 new is 51, so the batch is refused.
                if (collectionNumber + intAddFavoritesnumber > 50)
                {
                    MessageBoxEx.Show("添加收藏已经超出个人帐户收藏网站职位的数量上限50个，请先整理收藏夹后再增添");
                    showCollection();
                    return;
                }
                // The second pass sends only positions not yet in the collection, so the number of
                // requests equals intAddFavoritesnumber.
                foreach (DataRow dr in dtSelectedRecords.Rows)
                {
                    string strPositionNoTest = ",'" + dr["PositionNo"].ToString() + "'";
                    if (!strCollectionNumbers.Contains(strPositionNoTest))
                    {
                        string strEmployerID = dr["EmployerID"].ToString();
                        // The server receives the fields by index in this fixed order of 13 slots.
                        string[] temparr = new string[13];
                        temparr[0] = Program.UserID.ToString();//登陆id
                        temparr[1] = dr["PositionID"].ToString();//职位id
                        temparr[2] = dr["PositionNo"].ToString();//职位No
                        temparr[3] = dr["Periodical"].ToString();//期刊号
                        temparr[4] = dr["Title"].ToString();//职位名称
                        temparr[5] = strEmployerID;//企业id
                        temparr[6] = dr["EmployerName"].ToString();//企业名称
                        temparr[7] = dr["IndustryProfessionID"].ToString();//行业id
                        temparr[8] = dr["IndustryProfessionName"].ToString();//行业名称
                        temparr[9] = dr["ChinaPCDID"].ToString();//地区id
                        temparr[10] = dr["ChinaPCDName"].ToString();//地区名称
                        temparr[11] = dr["PublishDate"].ToString();
                        temparr[12] = dr["ExpireTime"].ToString();

                        //连接网站
                        try
                        {
                            JobService clientAddF = new JobService();
                            // The position No is passed as the user state, so the completion
                            // handler can name it through e.UserState if the reply fails.
                            clientAddF.AddFavoritesAsync(temparr, Program.UserName, Program.UserPwd, temparr[2]);//上传收藏记录，回复失败时凭职位No记下
                            clientAddF.AddFavoritesCompleted += new AddFavoritesCompletedEventHandler(clientAddF_AddFavoritesCompleted);//上传收藏记录
                        }
                        catch (Exception)
                        {
                            // This return also ends the loop; requests started earlier in it have
                            // already been sent.
                            MessageBoxEx.Show("添加职位ID为" + temparr[2] + "职位到我的收藏夹时，网站连接失败，该职位未添加到收藏列表");
                            showCollection();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //上传日志
                try
                {
                    // Outer failures are reported with the handler name, and an error in the
                    // upload itself is swallowed.
                    client.UpLoadErrorAsync("FrmSearchList.llbl_IntoCollection_LinkClicked", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);//上传日志
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs once for each AddFavoritesAsync reply.
        /// </summary>
        private void clientAddF_AddFavoritesCompleted(object sender, AddFavoritesCompletedEventArgs e)
        {
            string strResult = "";
            try
            {
                // Reading e.Result throws when the call failed; the catch then records the
                // position No from UserState as a failure and counts it as a reply.
                strResult = e.Result;
            }
            catch (Exception)
            {
                //回复失败的职位同插入失败的一样记下
                strAddFlag = strAddFlag + "\n--" + e.UserState + "--";
                countAddFavorites();
                return;
            }

            // The reply is read as "collectionID,name,...,PositionNo"; the middle parts are joined
            // again so a title containing commas survives. For "c9,Sales, North,P7" this gives id
            // c9, name "Sales, North" and No P7.
            string[] arr = strResult.Split(',');
            // A reply with fewer than three parts returns here without calling countAddFavorites.
            if (arr.Length < 3)
            {
                return;
            }
            string strcollectionID = arr[0];
            string strPositionNAME = string.Join(",", arr, 1, arr.Length - 2);
            string strPositionNo = arr[arr.Length - 1];
            try
            {
                // The selected row is found by PositionNo, with single quotes doubled for the
                // filter expression.
                DataRow[] dr2s = dtSelectedRecords.Select("PositionNo='" + strPositionNo.Replace("\'", "\'\'") + "'");
                // Only a single matching row leads to an insert and a count.
                if (dr2s.Length == 1)
                {
                    DataBaseConnection myconnection = new DataBaseConnection();
                    // Title is taken from the name in the server reply, not from the selected row.
                    // Every value has its single quotes doubled, and EmployerName is trimmed.
                    string strSQLcollection = "insert into Collection(collectionID,in_pid,PositionID,PositionNo,EmployerID,EmployerName,IndustryProfessionID,IndustryProfessionName,ChinaPCDID,ChinaPCDName,Title,PublishDate,ExpireTime)"
                        + " values('" + strcollectionID.Replace("\'", "\'\'") + "'," + Program.UserID
                        + ",'" + dr2s[0]["PositionID"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["PositionNo"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["EmployerID"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["EmployerName"].ToString().Replace("\'", "\'\'").Trim() + "'"
                        + ",'" + dr2s[0]["IndustryProfessionID"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["IndustryProfessionName"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["ChinaPCDID"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["ChinaPCDName"].ToString().Replace("\'", "\'\'") + "'"
                        + ",'" + strPositionNAME.Replace("\'", "\'\'") + "'"
                        + ",'" + dr2s[0]["PublishDate"].ToString().Replace("\'", "\'\'") + "','" + dr2s[0]["ExpireTime"].ToString().Replace("\'", "\'\'") + "')";
                    bool blnFlag = myconnection.AddnewData(strSQLcollection);
                    // A failed insert adds the position No to strAddFlag, but the reply is still
                    // counted below.
                    if (!blnFlag)
                    {
                        strAddFlag = strAddFlag + "\n--" + dr2s[0]["PositionNo"].ToString() + "--";
                    }
                    countAddFavorites();
                }
            }
            catch (Exception)
            {
            }
        }

        //一个回复已计数；一批的回复都到了就报告结果，有失败的职位则列出
        private void countAddFavorites()
        {
            // Each reply adds one, and the result is shown only when the count equals
            // intAddFavoritesnumber. With 3 expected, the first two calls show nothing; the third
            // shows either success or the strAddFlag list of "--No--" entries.
            intAddFnumber = intAddFnumber + 1;
            if (intAddFnumber == intAddFavoritesnumber && strAddFlag == "")
            {
                MessageBoxEx.Show("收藏成功！");
                showCollection();
            }
            else if (intAddFnumber == intAddFavoritesnumber && strAddFlag != "")
            {
                MessageBoxEx.Show(strAddFlag + "请删除失败收藏职位重新添加！");
                showCollection();
            }
        }

        /// <summary>
        /// 职位申请
        /// </summary>
        private void llbl_ApplyForJob_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.State == "none")
            {
                MessageBoxEx.Show("节点服务器连接失败，请检查网络");
                return;
            }

            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先连接到网络，然后登陆");
                return;
            }

            try
            {
                recordsCurpgInfor();
                // Applying needs at least one selected position.
                if (dtSelectedRecords.Rows.Count == 0)
                {
                    MessageBoxEx.Show("请先选择要申请的职位！");
                }
                else
                {
                    DataBaseConnection myconnection = new DataBaseConnection();
                    // The account must have at least one row in Resume_UserMessage before the
                    // apply dialog opens.
                    DataTable dt = myconnection.GetDataTable("select ID from Resume_UserMessage where UserID = " + Program.UserID);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBoxEx.Show("您的帐户中没有用于和企业交流的简历,无法申请职位！");
                        return;
                    }

                    // A separate seven-column table is built holding only the fields the apply
                    // dialog receives; SixteenPCDName is left empty for every row.
                    DataColumn dc1 = new DataColumn("PositionNo");
                    DataColumn dc2 = new DataColumn("Title");
                    DataColumn dc3 = new DataColumn("EmployerID");
                    DataColumn dc4 = new DataColumn("EmployerName");
                    DataColumn dc5 = new DataColumn("IndustryProfessionName");
                    DataColumn dc6 = new DataColumn("ChinaPCDName");
                    DataColumn dc7 = new DataColumn("SixteenPCDName");

                    DataTable dtFormsDataSource = new DataTable();
                    dtFormsDataSource.Columns.Add(dc1);
                    dtFormsDataSource.Columns.Add(dc2);
                    dtFormsDataSource.Columns.Add(dc3);
                    dtFormsDataSource.Columns.Add(dc4);
                    dtFormsDataSource.Columns.Add(dc5);
                    dtFormsDataSource.Columns.Add(dc6);
                    dtFormsDataSource.Columns.Add(dc7);
                    foreach (DataRow drold in dtSelectedRecords.Rows)
                    {
                        DataRow dr = dtFormsDataSource.NewRow();
                        dr["PositionNo"] = drold["PositionNo"];
                        dr["Title"] = drold["Title"];
                        dr["EmployerID"] = drold["EmployerID"];
                        dr["EmployerName"] = drold["EmployerName"];
                        dr["IndustryProfessionName"] = drold["IndustryProfessionName"];
                        dr["ChinaPCDName"] = drold["ChinaPCDName"];
                        dr["SixteenPCDName"] = "";
                        dtFormsDataSource.Rows.Add(dr);
                    }
                    // The table is handed over through the str property before the modal dialog is
                    // shown.
                    ApplyforPosition apply = new ApplyforPosition();
                    apply.str = dtFormsDataSource;
                    apply.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                //上传日志
                try
                {
                    client.UpLoadErrorAsync("FrmSearchList.llbl_ApplyForJob_LinkClicked", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);//上传日志
                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// 添加到关注职位
        /// </summary>
        private void llbAddtoJobattention_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.State == "none")
            {
                MessageBoxEx.Show("节点服务器连接失败，请检查网络");
                return;
            }

            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("请先连接到网络，完成登陆后使用此功能！");
                return;
            }

            try
            {
                // The select-all state is remembered so it can be set back to Checked after
                // showCollection on the early-return paths.
                blnchkSelectAllItems = false;
                if (chkSelectAllItems.CheckState == CheckState.Checked)
                {
                    blnchkSelectAllItems = true;
                }

                recordsCurpgInfor();
                if (dtSelectedRecords.Rows.Count == 0)
                {
                    MessageBoxEx.Show("请先选择要关注的职位！");
                    showCollection();
                    return;
                }
                // Watched jobs live in the shared Program.dtblMyjobAttention table and are matched
                // by JobID against the PositionID of each selected row.
                int intAttentionlistnumber = Program.dtblMyjobAttention.Rows.Count;
                intAttentionSelectednum = dtSelectedRecords.Rows.Count;


                // Each selected position already in the watched list lowers
                // intAttentionSelectednum by one, e.g. 4 selected with 1 already watched leaves 3.
                foreach (DataRow dr in dtSelectedRecords.Rows)//判断选中的职位在不在关注列表中
                {
                    string positionID = dr["PositionID"].ToString();
                    foreach (DataRow drJobAttention in Program.dtblMyjobAttention.Rows)
                    {
                        if (drJobAttention["JobID"].ToString() == positionID)
                        {
                            intAttentionSelectednum--;
                            break;
                        }
                    }
                }
                if (intAttentionSelectednum == 0)
                {
                    MessageBoxEx.Show("该职位无需再次关注！");
                    showCollection();
                    if (blnchkSelectAllItems)
                    {
                        chkSelectAllItems.CheckState = CheckState.Checked;
                        blnchkSelectAllItems = false;
                    }
                    return;
                }
                // The counter is reset before any request is sent for this batch.
                intAddintoAttention = 0;
                // The limit of 30 counts the current watched jobs plus the new ones.
                if (intAttentionlistnumber + intAttentionSelectednum > 30)
                {
                    MessageBoxEx.Show("添加关注职位已达到最大上限30个！请先到我的关注列表中整理后再关注职位！");
                    showCollection();
                    if (blnchkSelectAllItems)
                    {
                        chkSelectAllItems.CheckState = CheckState.Checked;
                        blnchkSelectAllItems = false;
                    }
                    return;
                }

                // Same membership test as above; a request is sent only for positions not yet
                // watched.
                foreach (DataRow dr in dtSelectedRecords.Rows)
                {
                    string positionID = dr["PositionID"].ToString();
                    bool blnInAttention = false;
                    foreach (DataRow drJobAttention in Program.dtblMyjobAttention.Rows)
                    {
                        if (drJobAttention["JobID"].ToString() == positionID)
                        {
                            blnInAttention = true;
                            break;
                        }
                    }

                    if (!blnInAttention)
                    {
                        // A PositionID that is not numeric throws here; the outer catch uploads
                        // the error, and the remaining rows are not sent.
                        int intpositionID = int.Parse(dr["PositionID"].ToString());

                        // This local client hides the client field, which the catch block below
                        // still uses for error upload.
                        VELNOLIA.ServiceJob.JobService client = new JobService();
                        client.GetJobInfolittleAsync(intpositionID, true, Program.UserName, Program.UserPwd);
                        client.GetJobInfolittleCompleted += new GetJobInfolittleCompletedEventHandler(clientAddAttention_GetJobInfolittleCompleted);
                   }
                }
            }
            catch (Exception ex)
            {
                //上传日志
                try
                {
                    client.UpLoadErrorAsync("FrmSearchList.llbAddtoJobattention_LinkClicked", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);//上传日志
                }
                catch (Exception) { }
            }
        }
    }
}
