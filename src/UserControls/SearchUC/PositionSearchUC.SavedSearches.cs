/*
 * Saves the job search form as a named search and replays saved or recent searches. A save joins
 * the form's fields into a ':'-separated condition string, sends it with the user id and name to
 * JobService, and stores it locally once the server returns a key. A replay splits such a string
 * back into fields and turns names into ids through AccessService lookups. It then fills a
 * FrmSearchList, moves the entry to the end of the recent-search table shared with
 * Program.dtblSearchhistoryConditions, and shows the form modally. The remaining handlers close
 * the three pop-up panels, switch the visible sibling view in the parent, or open MainForm's
 * search settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.ServiceJob;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        /// <summary>
        /// 添加检索条件
        /// </summary>
        private void btnSaveAsPersonal_Click(object sender, EventArgs e)
        {
            // The connection flag is checked before the anonymous-login state. Either one stops
            // the save with only a message, before any server or database call.
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("当前是未联网状态下，无法操作此功能");
                return;
            }
            if (Program.State == "f")
            {
                MessageBoxEx.Show("匿名用户登录无法使用本功能！");
                return;
            }
            try
            {
              
                DataTable dtblCheck = new DataTable();
                Middle.ResumeCS objCheck = new Middle.ResumeCS();
                // Counts this user's rows in Resume_UserMessage. A count of "0" in the first cell
                // means no resume is bound, and the save stops. An empty result table would make
                // Rows[0] throw, and the catch below would report that.
                dtblCheck = objCheck.Search(Program.UserID, "UserID", "Resume_UserMessage", "count(*)");
                if (dtblCheck.Rows[0][0].ToString() == "0")
                {
                    MessageBoxEx.Show("请先绑定简历！");
                    return;
                }

                string strSearchname = txtSearchname.Text;
                // ASCII double quotes in the name become the full-width quote, so the stored name
                // never holds a '"' character.
                strSearchname = strSearchname.Replace("\"", "”");
                // Only an exactly empty name is rejected here; a name made only of spaces passes.
                if (strSearchname == string.Empty)
                {
                    MessageBoxEx.Show("命名检索条件名称不能为空！");
                    return;
                }
                else
                {
                    //检索条件
                    string userid = Program.UserID;
                    DataTable dt = new DataTable();
                    //提出本地存在的相同检索命名
                    Middle.ResumeCS objres = new Middle.ResumeCS();
                    // This reads the user's saved searches. Column 0 of each row is an existing
                    // search name.
                    dt = objres.Search(userid, "USERNAME2", "MYSEARCH", "USERNAME1");

                    // Column 0 of each saved row is compared exactly and case-sensitively with the
                    // new name. The first match blocks the save, and an empty table lets any name
                    // through.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i][0].ToString() == strSearchname)
                        {
                            MessageBoxEx.Show("本地存在相同检索名称，无法添加新的检索条件！");
                            return;
                        }
                    }

                    // strSearchSos is a field, not a local, because client_AddUserSeachCompleted
                    // reads it again after the server replies. Slot 0 holds the user id, slot 1
                    // the condition string and slot 2 the name.
                    strSearchSos[0] = userid;
                    // The string always gets ten fields, each followed by ':': job type, industry,
                    // city, published time, work year, salary, company nature, education, job
                    // style, keyword. A control still showing its placeholder adds an empty field.
                    // For example, type "A+B" with only city "X" gives "A+B::X:::::::", which
                    // splits on ':' into 11 parts with an empty last one. The replay methods read
                    // fields by position, so no value may contain ':'.
                    string strcondition = "";
                    
                    //处理这些字段
                    //类型
                    if(btnSelectJobtype.Text!="选择职位类别　　　　　　　　　　　　　　…"){
                        strcondition += btnSelectJobtype.Text;
                    }
                    strcondition += ":";
                    //行业
                    if(btnSelectJobindustry.Text!="选择行业　　　　　　　　　　　　　　…"){
                        strcondition += btnSelectJobindustry.Text;
                    }
                    strcondition += ":";
                    // The city text is appended even if it is a placeholder; the replay then looks
                    // it up by that name as it stands.
                    strcondition += cbox_city.Text + ":";
                    if (cbox_publishedTime.Text != "请选择更新时间！")
                    {
                        strcondition += cbox_publishedTime.Text;
                    }
                    strcondition += ":";
                    if(cbox_workYear.Text!="请选择工作年限！"){
                        strcondition += cbox_workYear.Text;
                    }
                    strcondition += ":";
                    if (cbox_monthSalary.Text != "请选择月薪金额!")
                    {
                        strcondition += cbox_monthSalary.Text;
                    }
                    strcondition += ":";
                    if (cbox_companyNature.Text != "请选择公司性质!")
                    {
                        strcondition += cbox_companyNature.Text;
                    }
                    strcondition += ":";
                    if (cbox_eduDegree.Text != "学历要求")
                    {
                        strcondition += cbox_eduDegree.Text;
                    }
                    strcondition += ":";
                    if (cbox_jobStyle.Text != "请选择工作性质!")
                    {
                        strcondition += cbox_jobStyle.Text;
                    }
                    strcondition += ":";
                    // The keyword is trimmed before it is stored, unlike the other fields.
                    strcondition += txtKeyword.Text.Trim();
                    strcondition += ":";

                    strSearchSos[1] = strcondition;
                    strSearchSos[2] = strSearchname;
                    // A new JobService is made for each save, so the completion handler is
                    // attached once to that instance only.
                    JobService searchClient = new JobService();
                    searchClient.AddUserSeachAsync(strSearchSos, Program.UserName, Program.UserPwd);//添加检索条件
                    searchClient.AddUserSeachCompleted += new AddUserSeachCompletedEventHandler(client_AddUserSeachCompleted);
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the save is only reported through the error upload, and
                // the user sees no message. A failure of the upload itself is swallowed.
                try
                {
                    client.UpLoadErrorAsync("PositionSearchUC.btnSaveAsPersonal_Click(object sender, EventArgs e)方法",
                    ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }

        void client_AddUserSeachCompleted(object sender, AddUserSeachCompletedEventArgs e)
        {
            string serverUserSearchId = "";
            try
            {
                // Reading e.Result inside the try means a failed call ends with the generic
                // failure message instead of an exception escaping the callback.
                serverUserSearchId = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("命名检索不成功！");
                return;
            }
            // The string "Empty" counts as failure. Any other result is kept as the server key for
            // this search and saved locally with the three values in strSearchSos, so that field
            // must still hold this save's values when the reply arrives.
            if (serverUserSearchId != "Empty")
            {
                //postion 后台返回的键值，检索关注用到的主键
                Middle.UserSearchCS obj = new Middle.UserSearchCS();
                bool flag = false;
                // AddUserSearch reports through its bool whether the local copy was stored; only
                // true shows the success message.
                flag = obj.AddUserSearch(strSearchSos, serverUserSearchId);
                if (flag)
                {
                    MessageBoxEx.Show("保存检索条件成功！");
                }
                else
                {
                    MessageBoxEx.Show("命名检索不成功！");
                    return;
                }
            }
            else { MessageBoxEx.Show("命名检索不成功！"); return; }
        }

        //从新搜索审查列表点击某条明细
        private void llblSearchname1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A link without a Tag does nothing. A tagged link replays the saved ':'-separated
                // condition string through _DosearchByTag1.
                if (((LinkLabel)sender).Tag != null)
                {
                    _DosearchByTag1(((LinkLabel)sender).Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Same reporting pattern as the save handler; the first argument names the
                    // handler in the uploaded error.
                    client.UpLoadErrorAsync("PositionSearchUC.llblSearchname1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)方法",
                    ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// 列表超链址查找方法，用到最原始的查询条件；同时赋值到新的特殊的检索列表里面，
        /// 这样可以达到不用Access的table之间的关联；然后还可以复用
        /// </summary>
        /// <param name="strTag"></param>
        public void _DosearchByTag(string strTag)
        {
            string strSearchoption = strTag;
            //处理待检索的项目信息
            string[] strSearchArray = strSearchoption.Split(':');
            FrmSearchList frmSearchView = new FrmSearchList();
            // The raw display texts go to the Search_ properties unchanged; the id and code
            // properties set further down get the looked-up or converted values.
            frmSearchView.Search_cityname = strSearchArray[2];
            frmSearchView.Search_companynature = strSearchArray[6];
            frmSearchView.Search_edudegree = strSearchArray[7];
            frmSearchView.Search_jobindustry = strSearchArray[1];
            frmSearchView.Search_jobptime = strSearchArray[3];
            frmSearchView.Search_jobstyle = strSearchArray[8];
            frmSearchView.Search_jobtype = strSearchArray[0];
            frmSearchView.Search_monthsalary = strSearchArray[5];
            frmSearchView.Search_workyear = strSearchArray[4];

            //处理城市信息
            string cityname = strSearchArray[2];
            AccessService accessCity = new AccessService();
            OleDbDataReader readername = accessCity.AuthFindCityID(cityname);
            string cityid = "";
            // If several rows match, the last one wins. With no match, cityid stays the empty
            // string.
            while (readername.Read())
            {
                cityid = readername.GetInt32(0).ToString();
            }
            readername.Close();

            //处理类型信息
            string jobtypeIds = "";
            if (strSearchArray[0] != "")
            {
                List<string> lstJobtype = new List<string>();
                // The type field holds names joined by '+', one per selected type.
                string[] strJobtypearray = strSearchArray[0].Split('+');
                for (int i = 0; i < strJobtypearray.Length; i++)
                {
                    lstJobtype.Add(strJobtypearray[i]);
                }

                AccessService accesstypename = new AccessService();
                OleDbDataReader readertypename = accesstypename.AuthFindJobtypeName();
                List<string> lsttypename = new List<string>();
                List<string> lstitemsName = new List<string>();
                // Each row pairs an integer id in column 0 with a name in column 1. They are kept
                // in two parallel lists, so index j in one matches index j in the other.
                while (readertypename.Read())
                {
                    lstitemsName.Add(readertypename.GetInt32(0).ToString());
                    lsttypename.Add(readertypename.GetString(1));
                }
                readertypename.Close();
                //如果是大类
                bool blnflag = false;

                // Each selected name is first compared with every name read above. On a match, all
                // ids that AuthFindItemsID returns for that row's id are appended, and the inner
                // loop breaks with blnflag still true. With no match, the name is looked up on its
                // own with AuthFindJobtypeID, and its id (the last row's, or empty) is appended.
                for (int i = 0; i < lstJobtype.Count; i++)
                {
                    for (int j = 0; j < lsttypename.Count; j++)
                    {
                        if (lstJobtype[i] == lsttypename[j])
                        {
                            blnflag = true;
                            AccessService accesstype = new AccessService();
                            List<string> lsttype = new List<string>();
                            OleDbDataReader reader = accesstype.AuthFindItemsID(lstitemsName[j]);
                            while (reader.Read())
                            {
                                lsttype.Add(reader.GetInt32(0).ToString());
                            }
                            reader.Close();
                            for (int k = 0; k < lsttype.Count; k++)
                            {
                                // Ids are joined with "::" in this method, so ids 3 and 5 give
                                // "3::5::".
                                jobtypeIds += lsttype[k] + "::";
                            }
                            break;
                        }
                        else { blnflag = false; }
                    }
                    
                    if (!blnflag)
                    {
                        AccessService access = new AccessService();
                        OleDbDataReader reader = access.AuthFindJobtypeID(lstJobtype[i]);
                        string tmpid = "";
                        while (reader.Read())
                        {
                            tmpid = reader.GetInt32(0).ToString();
                        }
                        reader.Close();
                        jobtypeIds += tmpid + "::";
                        blnflag = false;
                    }
                }            
            }
            // Only the last character is dropped, so "3::5::" becomes "3::5:". An empty string
            // becomes null, and a lone unmatched name, "::", becomes ":".
            if (jobtypeIds.Length > 1)
            {
                jobtypeIds = jobtypeIds.Substring(0, jobtypeIds.Length - 1);
            }
            else { jobtypeIds = null; }

            //处理行业信息
            string jobindustryIds = "";
            if (strSearchArray[1] != "")
            {
                List<string> lstJobindustry = new List<string>();
                string[] strJobindustryarray = strSearchArray[1].Split('+');
                for (int i = 0; i < strJobindustryarray.Length; i++)
                {
                    lstJobindustry.Add(strJobindustryarray[i]);
                }

                for (int i = 0; i < lstJobindustry.Count; i++)
                {
                    AccessService access = new AccessService();
                    // Each industry name gets its own lookup. An unknown name appends just the
                    // separator.
                    OleDbDataReader reader = access.AuthFindJobindustryID(lstJobindustry[i]);
                    string tmpid = "";
                    while (reader.Read())
                    {
                        tmpid = reader.GetInt32(0).ToString();
                    }
                    reader.Close();
                    jobindustryIds += tmpid + "::";
                }
            }

            // Same trimming as for types: ids 7 and 9 give "7::9::" and then "7::9:", and nothing
            // selected gives null.
            if (jobindustryIds.Length > 1)
            {
                jobindustryIds = jobindustryIds.Substring(0, jobindustryIds.Length - 1);
            }
            else
            {
                jobindustryIds = null;
            }
            //处理职位发布时间
            string jobptime = strSearchArray[3];
            int ptime = SetPublishedTime(jobptime);
            //工作年限
            string workyear = strSearchArray[4];
            int wyear = SetWorkYear(workyear);
            //月薪信息
            string monthsalary = strSearchArray[5];
            int[] arrpay = SetSalary(monthsalary);
            int paystart = arrpay[0];
            int payend = arrpay[1];
            //公司性质
            string comnature = null;
            // Company nature stays null when the field is empty or still holds the placeholder
            // text. The same holds for job style below.
            if (strSearchArray[6] != "请选择公司性质!" && strSearchArray[6] != "")
            {
                comnature = SetComNature(strSearchArray[6]);
            }
            //学历要求
            string edubrief = strSearchArray[7];
            int edu = SetEduDegree(edubrief);
            //工作性质
            string jobstyle = null;
            if (strSearchArray[8] != "请选择工作性质!" && strSearchArray[8] != "")
            {
                jobstyle = SetJobStyle(strSearchArray[8]);
            }
            //keyword
            string keyword = strSearchArray[9];
            // An empty keyword reaches the form as null rather than "".
            if (keyword == "")
            {
                keyword = null;
            }
               
            string searchwords = "";
            string deletewords = "";
            
            // With 12 parts, fields 10 and 11 are the include and exclude words. With 11 parts,
            // field 10 is "include-exclude" when it holds a '-'; the closing ':' of a saved
            // condition leaves a field 10 without one, which adds no words.
            if (strSearchArray.Length == 12)
            {
                searchwords = strSearchArray[10];
                deletewords = strSearchArray[11];
            }
            if (strSearchArray.Length == 11 && strSearchArray[10].Contains("-"))
            {
                string[] strtmpwords = strSearchArray[10].Split('-');
                searchwords = strtmpwords[0];
                deletewords = strtmpwords[1];
            }
            
            string username = Program.UserName;
            string pwd = Program.UserPwd;
      

            frmSearchView.CityID = cityid;
            frmSearchView.JobtypeIDs = jobtypeIds;
            frmSearchView.JobindustryIDs = jobindustryIds;
            frmSearchView.PublishTime = ptime;
            frmSearchView.WorkYear = wyear;
            frmSearchView.BeginSalary = paystart;
            frmSearchView.EndSalary = payend;
            frmSearchView.CompanyType = comnature;
            frmSearchView.EduDegree = edu;
            frmSearchView.JobStyle = jobstyle;

            frmSearchView.Keyword = keyword;

            frmSearchView.SearchKeyWord = searchwords;
            frmSearchView.DeleteKeyWord = deletewords;

            frmSearchView.Username = username;
            frmSearchView.Pwd = pwd;

            //查询条件多选删掉此条记录
            foreach (DataRow row in dtblNewsearchConditions.Rows)
            {
                if (row["searchLablenameID"].ToString() == strTag)
                {
                    //删除此行
                    dtblNewsearchConditions.Rows.Remove(row);
                    break;
                }
            }
            foreach (DataRow row in Program.dtblSearchhistoryConditions.Rows)
            {
                // The row is also removed from Program's shared table, but the new row below is
                // added only to this control's table.
                if (row["searchLablenameID"].ToString() == strTag)
                {
                    //删除此行
                    Program.dtblSearchhistoryConditions.Rows.Remove(row);
                    break;
                }
            }

            //把以前的检索条件插入修改后的检索条件里
            DataRow rownew = dtblNewsearchConditions.NewRow();
            string strSearchtxt = _ShowSearchtxtFormat(strTag);
            rownew["searchLablename"] = strSearchtxt;
            rownew["searchLablenameID"] = strTag;
            dtblNewsearchConditions.Rows.Add(rownew);

            //传检索列表结果
            frmSearchView.DtblNewsearchConditions = dtblNewsearchConditions;
            
            // ShowDialog blocks until the form closes, so the table updates below happen only
            // afterwards.
            frmSearchView.ShowDialog();


            // On Cancel the form is also closed and this control shown again. With any result,
            // this control's table and Program.dtblSearchhistoryConditions are both set to the
            // table the form's property returns.
            if (frmSearchView.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                    frmSearchView.Close();
                    this.Show();
                    dtblNewsearchConditions = frmSearchView.DtblNewsearchConditions;
                    Program.dtblSearchhistoryConditions = frmSearchView.DtblNewsearchConditions;
                
            }
            else
            {
                dtblNewsearchConditions = frmSearchView.DtblNewsearchConditions;
                Program.dtblSearchhistoryConditions = frmSearchView.DtblNewsearchConditions;
            }
            
        }
        /// <summary>
        /// This is the same flow as _DosearchByTag, with three differences. Ids are joined with a
        /// single ':' (3 and 5 give "3:5"), the extra include and exclude word fields are not read,
        /// and the shared tables are replaced only on OK.
        /// </summary>
        public void _DosearchByTag1(string strTag)
        {
            string strSearchoption = strTag;
            //处理待检索的项目信息
            string[] strSearchArray = strSearchoption.Split(':');
            FrmSearchList frmSearchView = new FrmSearchList();
            frmSearchView.Search_cityname = strSearchArray[2];
            frmSearchView.Search_companynature = strSearchArray[6];
            frmSearchView.Search_edudegree = strSearchArray[7];
            frmSearchView.Search_jobindustry = strSearchArray[1];
            frmSearchView.Search_jobptime = strSearchArray[3];
            frmSearchView.Search_jobstyle = strSearchArray[8];
            frmSearchView.Search_jobtype = strSearchArray[0];
            frmSearchView.Search_monthsalary = strSearchArray[5];
            frmSearchView.Search_workyear = strSearchArray[4];

            //处理城市信息
            string cityname = strSearchArray[2];
            AccessService accessCity = new AccessService();
            OleDbDataReader readername = accessCity.AuthFindCityID(cityname);
            string cityid = "";
            while (readername.Read())
            {
                cityid = readername.GetInt32(0).ToString();
            }
            readername.Close();

            //处理类型信息
            string jobtypeIds = "";
            if (strSearchArray[0] != "")
            {
                List<string> lstJobtype = new List<string>();
                string[] strJobtypearray = strSearchArray[0].Split('+');
                for (int i = 0; i < strJobtypearray.Length; i++)
                {
                    lstJobtype.Add(strJobtypearray[i]);
                }

                AccessService accesstypename = new AccessService();
                OleDbDataReader readertypename = accesstypename.AuthFindJobtypeName();
                List<string> lsttypename = new List<string>();
                List<string> lstitemsName = new List<string>();
                while (readertypename.Read())
                {
                    lstitemsName.Add(readertypename.GetInt32(0).ToString());
                    lsttypename.Add(readertypename.GetString(1));
                }
                readertypename.Close();
                //如果是大类
                bool blnflag = false;

                for (int i = 0; i < lstJobtype.Count; i++)
                {
                    for (int j = 0; j < lsttypename.Count; j++)
                    {
                        if (lstJobtype[i] == lsttypename[j])
                        {
                            blnflag = true;
                            AccessService accesstype = new AccessService();
                            List<string> lsttype = new List<string>();
                            OleDbDataReader reader = accesstype.AuthFindItemsID(lstitemsName[j]);
                            while (reader.Read())
                            {
                                lsttype.Add(reader.GetInt32(0).ToString());
                            }
                            reader.Close();
                            for (int k = 0; k < lsttype.Count; k++)
                            {
                                jobtypeIds += lsttype[k] + ":";
                            }
                            break;
                        }
                        else { blnflag = false; }
                    }

                    if (!blnflag)
                    {
                        AccessService access = new AccessService();
                        OleDbDataReader reader = access.AuthFindJobtypeID(lstJobtype[i]);
                        string tmpid = "";
                        while (reader.Read())
                        {
                            tmpid = reader.GetInt32(0).ToString();
                        }
                        reader.Close();
                        jobtypeIds += tmpid + ":";
                        blnflag = false;
                    }
                }
            }
            // With a single ':' per id, a lone id 4 gives "4:" and then "4". A lone unmatched name
            // gives ":", only one character long, which becomes null.
            if (jobtypeIds.Length > 1)
            {
                jobtypeIds = jobtypeIds.Substring(0, jobtypeIds.Length - 1);
            }
            else { jobtypeIds = null; }

            //处理行业信息
            string jobindustryIds = "";
            if (strSearchArray[1] != "")
            {
                List<string> lstJobindustry = new List<string>();
                string[] strJobindustryarray = strSearchArray[1].Split('+');
                for (int i = 0; i < strJobindustryarray.Length; i++)
                {
                    lstJobindustry.Add(strJobindustryarray[i]);
                }

                for (int i = 0; i < lstJobindustry.Count; i++)
                {
                    AccessService access = new AccessService();
                    OleDbDataReader reader = access.AuthFindJobindustryID(lstJobindustry[i]);
                    string tmpid = "";
                    while (reader.Read())
                    {
                        tmpid = reader.GetInt32(0).ToString();
                    }
                    reader.Close();
                    jobindustryIds += tmpid + ":";
                }
            }

            // Same trimming for industries: ids 7 and 9 give "7:9:" and then "7:9".
            if (jobindustryIds.Length > 1)
            {
                jobindustryIds = jobindustryIds.Substring(0, jobindustryIds.Length - 1);
            }
            else
            {
                jobindustryIds = null;
            }
            //处理职位发布时间
            string jobptime = strSearchArray[3];
            int ptime = SetPublishedTime(jobptime);
            //工作年限
            string workyear = strSearchArray[4];
            int wyear = SetWorkYear(workyear);
            //月薪信息
            string monthsalary = strSearchArray[5];
            int[] arrpay = SetSalary(monthsalary);
            int paystart = arrpay[0];
            int payend = arrpay[1];
            //公司性质
            string comnature = null;
            if (strSearchArray[6] != "请选择公司性质!" && strSearchArray[6] != "")
            {
                comnature = SetComNature(strSearchArray[6]);
            }
            //学历要求
            string edubrief = strSearchArray[7];
            int edu = SetEduDegree(edubrief);
            //工作性质
            string jobstyle = null;
            if (strSearchArray[8] != "请选择工作性质!" && strSearchArray[8] != "")
            {
                jobstyle = SetJobStyle(strSearchArray[8]);
            }
            //keyword
            string keyword = strSearchArray[9];

            if (keyword == "")
            {
                keyword = null;
            }

            string username = Program.UserName;
            string pwd = Program.UserPwd;


            frmSearchView.CityID = cityid;
            frmSearchView.JobtypeIDs = jobtypeIds;
            frmSearchView.JobindustryIDs = jobindustryIds;
            frmSearchView.PublishTime = ptime;
            frmSearchView.WorkYear = wyear;
            frmSearchView.BeginSalary = paystart;
            frmSearchView.EndSalary = payend;
            frmSearchView.CompanyType = comnature;
            frmSearchView.EduDegree = edu;
            frmSearchView.JobStyle = jobstyle;

            frmSearchView.Keyword = keyword;

            frmSearchView.Username = username;
            frmSearchView.Pwd = pwd;

            //查询条件多选删掉此条记录
            foreach (DataRow row in dtblNewsearchConditions.Rows)
            {
                // The row is removed and re-added below whatever the dialog result turns out to
                // be.
                if (row["searchLablenameID"].ToString() == strTag)
                {
                    //删除此行
                    dtblNewsearchConditions.Rows.Remove(row);
                    break;
                }
            }
            //查询条件多选删掉此条记录
            foreach (DataRow row in Program.dtblSearchhistoryConditions.Rows)
            {
                if (row["searchLablenameID"].ToString() == strTag)
                {
                    //删除此行
                    Program.dtblSearchhistoryConditions.Rows.Remove(row);
                    break;
                }
            }
            //把以前的检索条件插入修改后的检索条件里
            DataRow rownew = dtblNewsearchConditions.NewRow();
            string strSearchtxt = _ShowSearchtxtFormat(strTag);
            rownew["searchLablename"] = strSearchtxt;
            rownew["searchLablenameID"] = strTag;
            dtblNewsearchConditions.Rows.Add(rownew);

            //传检索列表结果
            frmSearchView.DtblNewsearchConditions = dtblNewsearchConditions;

            frmSearchView.ShowDialog();

            // Only OK replaces the two table fields. Any other result leaves both tables as the
            // removal and re-add above changed them.
            if (frmSearchView.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                frmSearchView.Close();
                this.Show();
                dtblNewsearchConditions = frmSearchView.DtblNewsearchConditions;
                Program.dtblSearchhistoryConditions = frmSearchView.DtblNewsearchConditions;
            }
        }
        //新的列表链接
        private void llblNewresearch1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                // Recent-search links replay through _DosearchByTag, which also reads the extra
                // word fields. Saved-search links use _DosearchByTag1.
                if (((LinkLabel)sender).Tag != null)
                {
                    string tag = ((LinkLabel)sender).Tag.ToString();
                    _DosearchByTag(tag);
                }
            }
            catch (Exception ex)
            {
                try
                {
                    client.UpLoadErrorAsync("PositionSearchUC.llblNewresearch1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)方法",
                    ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// 找工作起点页面的点击事件
        /// 关闭各个"New Job search,new attention....."的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PositionSearchUC_MouseClick(object sender, MouseEventArgs e)
        {
            bool blnJudge = false;
            // Clicks matter only while at least one of the three panels is open.
            if (pnlNewJobsearch.Visible || pnlNewAttention.Visible || pnlMyJobsearch.Visible)
            {
                blnJudge = true;
            }
            if (blnJudge)
            {
                // A click inside x 473 to 661 and y 82 to 376, in this control's client
                // coordinates, leaves the panels open. Any other click hides all three and sets
                // the three first-click flags back to true.
                if (e.Location.X >= 473 && e.Location.X <= 661 && e.Location.Y >= 82 && e.Location.Y <= 376)
                {
                    return;
                }
                pnlNewJobsearch.Visible = false;
                pnlNewAttention.Visible = false;
                pnlMyJobsearch.Visible = false;
                blnFirstclick1 = true;
                blnFirstclick2 = true;
                blnFirstclick3 = true;
            }
        }

        /// <summary>
        /// 点击查看所有检索列表和进行检索的设置--跳转页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llblMoremysearchname_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //检验用户合法性
            if (Program.State == "f")
            {
                // Here the anonymous check comes before the offline check, the reverse of the save
                // handler. So an anonymous user who is offline sees the anonymous message.
                MessageBoxEx.Show("匿名用户登录无法使用本功能！");
                return;
            }
            //未联网
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("当前是未联网状态下，无法操作此功能");
                return;
            }
            ((MainForm)(((LinkLabel)sender).Parent.Parent.Parent.Parent.Parent.Parent)).picSearchSet_Click(sender, e);
        }
        /// <summary>
        /// 点击查看所有的最近的检索列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llblMorenewsearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Every sibling in the parent's Controls is visited. The one named "SearhHistoryUC"
            // gets this control's table, rebuilds its list and is shown; every other sibling, this
            // control included, is hidden.
            bool blnflag = false;
            foreach (Control c in this.Parent.Controls)
            {
                if (c.Name == "SearhHistoryUC")
                {
                    ((SearhHistoryUC)c).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((SearhHistoryUC)c)._showSearchHistoryList();
                    c.Visible = true;
                    blnflag = true;
                }
                else
                {
                    c.Visible = false;
                }
            }
            if (!blnflag)
            {
                // With no sibling of that name, a new view is made, docked to fill the parent and
                // given the same table. It is found on a later click only if its Name equals the
                // string compared above.
                SearhHistoryUC newJobsearch = new SearhHistoryUC();
                newJobsearch.Dock = DockStyle.Fill;
                newJobsearch.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(newJobsearch);
                newJobsearch.Visible = true;
            }
        }

        private void llblMoreattention_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Program.State == "f")
            {
                // Anonymous users are stopped before the offline check, in the same order as the
                // saved-search link.
                MessageBoxEx.Show("匿名用户登录无法使用本功能！");
                return;
            }
            if (MainForm.intFlag == 0)
            {
                MessageBoxEx.Show("当前是未联网状态下，无法操作此功能");
                return;
            }
            bool blnflag = false;
            foreach (Control c in this.Parent.Controls)
            {
                // An existing attention view is reset before it is shown. Its settings panel is
                // hidden, its job table is replaced by Program.dtblMyjobAttention, its selections
                // and both lists are cleared and select-all is unchecked. Only then does
                // showJobattentionInfor run, so it starts from the cleared state.
                if (c.Name == "MyJobAttentionUC")
                {
                    ((MyJobAttentionUC)c).DtblNewsearchConditions = dtblNewsearchConditions;
                    ((MyJobAttentionUC)c).pnlAttentionSetting.Visible = false;
                    ((MyJobAttentionUC)c).dtblUCjobattention = Program.dtblMyjobAttention;
                    //dtblSelectedJobinfo清空
                    ((MyJobAttentionUC)c).dtblSelectedJobinfo.Clear();
                    ((MyJobAttentionUC)c).pnlListhead2.Location = new Point(1, 0);

                    //控件也要初始化
                    ((MyJobAttentionUC)c).chkSelectAllItems.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    ((MyJobAttentionUC)c).lstAttentioninfos.Clear();
                    ((MyJobAttentionUC)c).lstRemarkcontent.Clear();

                    ((MyJobAttentionUC)c).showJobattentionInfor();
                    ((MyJobAttentionUC)c).blnFirstclick = true;

                    c.Visible = true;
                    blnflag = true;
                }
                else
                {
                    c.Visible = false;
                }
            }
            if (!blnflag)
            {
                // A new view gets only the recent-search table here; the reset steps and
                // Program.dtblMyjobAttention above are not applied to it in this method.
                MyJobAttentionUC newAttention = new MyJobAttentionUC();
                newAttention.Dock = DockStyle.Fill;
                newAttention.DtblNewsearchConditions = dtblNewsearchConditions;
                this.Parent.Controls.Add(newAttention);
                newAttention.Visible = true;
            }
        }
    }
}
