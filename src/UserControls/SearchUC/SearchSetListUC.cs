/*
 * Shows one saved job-search plan as a row with a checkbox, an alias label, a summary label and
 * two links, and acts on the colon-separated plan string kept in the hidden label lbl_hide.
 * linkLabel1 reopens the plan in the AddSet editor, filling its fields from that string, and on OK
 * asks the enclosing SearchSetUC to rebuild its list. linkLabel2 resolves the plan's names to IDs
 * through AccessService, moves the plan to the end of the shared
 * Program.dtblSearchhistoryConditions table and opens FrmSearchList with the result. A mouse down
 * on either link starts a one-shot timer that moves a panel near the top of the control tree to
 * this row's X position. The Set* methods map plan texts to the codes used for publish time, work
 * years, salary and education.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using System.Data.OleDb;
using VELNOLIA.ServiceJob;


namespace VELNOLIA.UserControls.SearchUC
{
    public partial class SearchSetListUC : UserControl
    {
        /// <summary>
        /// Client used to upload error reports. It is created in SearchSetListUC_Load, so it stays
        /// null before Load runs or if its constructor throws there.
        /// </summary>
        JobService client = null;
        /// <summary>
        /// 搜索历史 
        /// </summary>
        public SearchSetListUC()
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Fires 10 ms after a mouse down on either link. It moves the panel found at
        /// Parent.Parent.Controls[1].Controls[0] to this row's X with Y 0, then disables itself so
        /// it runs once. The cast needs this control to sit two levels under a container whose
        /// second child holds a Panel as its first control.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location=new Point(this.Location.X,0);
            timer1.Enabled = false;
        }

        /// <summary>
        /// Shared MouseDown handler for both links. It only arms the one-shot timer, so the panel
        /// move happens on the first tick rather than inside the mouse event.
        /// </summary>
        private void linkLabel1_MouseDown(object sender, MouseEventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Opens AddSet to edit this plan. Fields 0, 1 and 3 to 9 of lbl_hide go straight into the
        /// form's buttons, combo boxes and keyword box. Field 2 is first resolved to
        /// "province,city". lbl_hide must split into at least ten fields, or the indexing throws
        /// and the error is sent through client instead of the form being shown.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                try
                {
                    AddSet frm = new AddSet();
                    // The header image is loaded from Images/positiontable1.png under the program
                    // folder. If that file is missing the constructor throws, the catch below
                    // handles it, and the editor is not shown.
                    frm.picHead.Image = new Bitmap(Application.StartupPath + @"/Images/positiontable1.png");
                    frm.bolFlag = true;
                    // label3's text is passed to the editor as StrID, and label1's alias fills its
                    // search-name box.
                    string strID = label3.Text;
                    //设置回显内容 
                    string str2 = lbl_hide.Text;
                    // Empty fields are skipped so the form keeps its own defaults. For example,
                    // "a::b" splits into "a", "" and "b", so field 1 of such a string would be
                    // skipped.
                    if (str2.Split(':')[0] != "")
                    {
                        frm.kryptonButton2.Text = lbl_hide.Text.Split(':')[0];
                    }
                    if (str2.Split(':')[1] != "")
                    {
                        frm.kryptonButton3.Text = lbl_hide.Text.Split(':')[1];
                    }
                    // Field 2 is a city name. It is looked up to get its province, and the form
                    // receives "province,city".
                    if (str2.Split(':')[2] != "")
                    {

                        //市单级
                        OleDbConnection SqlCon = new OleDbConnection();
                        OleDbCommand com = new OleDbCommand();
                        GetConnection Con = new GetConnection();
                        SqlCon = Con.OledCon();
                        DataSet dts = new DataSet();
                        try
                        {
                            SqlCon.Open();
                            // OleDb binds parameters by position to the ?, so the name "@gdsm" has
                            // no effect and the city text fills the one placeholder.
                            string strSel = @"select Provence from dbo_tbl_Citys where City=?";
                            com = new OleDbCommand(strSel, SqlCon);
                            com.Parameters.AddWithValue("@gdsm", lbl_hide.Text.Split(':')[2]);
                            OleDbDataAdapter da = new OleDbDataAdapter(com);
                            da.Fill(dts);
                            SqlCon.Close();
                        }
                        catch (Exception ex)
                        {
                            // On a database error the connection is closed if still open, the
                            // message is shown, and the method returns without opening the editor.
                            if (SqlCon.State == ConnectionState.Open)
                                SqlCon.Close();
                            MessageBoxEx.Show(ex.Message);
                            return;
                        }
                        // If no row matched, frm.City keeps its earlier value before "," and the
                        // city name are appended.
                        if (dts.Tables[0].Rows.Count > 0)
                        {
                            //城市所在的省份
                            frm.City = dts.Tables[0].Rows[0][0].ToString();
                        }
                        //判断是否用直属市县查询
                        frm.City = frm.City + @"," + lbl_hide.Text.Split(':')[2];
                    }
                    if (str2.Split(':')[3] != "")
                    {
                        frm.comboBox1.Text = lbl_hide.Text.Split(':')[3];
                    }
                    if (str2.Split(':')[4] != "")
                    {
                        frm.comboBox2.Text = lbl_hide.Text.Split(':')[4];
                    }
                    if (str2.Split(':')[5] != "")
                    {
                        frm.comboBox3.Text = lbl_hide.Text.Split(':')[5];
                    }
                    if (str2.Split(':')[6] != "")
                    {
                        frm.comboBox4.Text = lbl_hide.Text.Split(':')[6];
                    }
                    if (str2.Split(':')[7] != "")
                    {
                        frm.comboBox5.Text = lbl_hide.Text.Split(':')[7];
                    }
                    if (str2.Split(':')[8] != "")
                    {
                        frm.comboBox6.Text = lbl_hide.Text.Split(':')[8];
                    }
                    if (str2.Split(':')[9] != "")
                    {
                        frm.txt_key.Text = lbl_hide.Text.Split(':')[9];
                    }
                    //搜索别名
                    frm.txt_searchname.Text = label1.Text;
                    //频道ID
                    frm.StrID = strID;
                    // ShowDialog blocks until the editor closes. Only an OK result moves the panel
                    // back to this row and calls CreateSearchSetList on the SearchSetUC three
                    // parents up.
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location = new Point(this.Location.X, 0);

                        ((SearchSetUC)this.Parent.Parent.Parent).CreateSearchSetList();


                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Errors are reported through the web service. The empty catch keeps a
                        // failed upload from escaping the handler.
                        client.UpLoadErrorAsync("修改【职位搜索】的【搜索方案】时 ", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { MessageBoxEx.Show("您所在的网络环境不佳，修改搜索方案失败，请稍后重试"); }
        }

        /// <summary>
        /// Runs this plan as a search. It copies the raw field texts into FrmSearchList and
        /// converts city, job types and industries to IDs through AccessService. It turns the other
        /// texts into codes with FrmSearchList's own Set* methods, moves the plan to the end of the
        /// shared history table, and shows the result form modally.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                try
                {
                    //获取字符串
                    string str1 = lbl_hide.Text;

                    string strItem0 = str1;
                    // The indexing below needs at least ten fields. Fields 10 and 11 are optional
                    // keyword lists.
                    string[] strItem = strItem0.Split(':');
                    // frm receives both the raw text of each field here and, further down, the
                    // resolved IDs and codes.
                    FrmSearchList frm = new FrmSearchList(); 
                    //把信息写入到搜索列表对应的属性中
                    //城市
                    frm.Search_cityname = strItem[2];
                    //公司性质
                    frm.Search_companynature = strItem[6];
                    //学历
                    frm.Search_edudegree = strItem[7];
                    //同下行业分类
                    frm.Search_jobindustry = strItem[1];
                    //发布时间
                    frm.Search_jobptime = strItem[3];
                    //工作方式
                    frm.Search_jobstyle = strItem[8];
                    //同下互联网/电子商务
                    frm.Search_jobtype = strItem[0];
                    //月薪 
                    frm.Search_monthsalary = strItem[5];
                    //工作年限              
                    frm.Search_workyear = strItem[4];

                    //通过每个条件名称查询其代表的编码 
                    string str = strItem[2];
                    AccessService Service = new AccessService();
                    //城市编码
                    OleDbDataReader reader = Service.AuthFindCityID(str);
                    // If the city is not found, strCityId stays empty. If several rows come back,
                    // the last row's ID wins.
                    string strCityId = "";
                    while (reader.Read())
                    { strCityId = reader.GetInt32(0).ToString(); }
                    reader.Close();

                    //行业分类 工作类别处理
                    //行业分类一级
                    //行业分类二级 
                    string strjoblayerIdall = "";
                    // Field 0 holds job type names joined by '+'. A name that matches an entry
                    // from AuthFindJobtypeName expands to every child ID that AuthFindItemsID
                    // returns for it. Any other name is looked up with AuthFindJobtypeID. Every ID
                    // is followed by '#'. Example: "A+B", where A has children 11 and 12 and B has
                    // ID 30, gives "11#12#30#".
                    if (strItem[0] != null && strItem[0] != "")
                    {
                        List<string> typeNameList = new List<string>();
                        string[] aTypeName = strItem[0].Split('+');
                        foreach (string strtypeName in aTypeName)
                        {
                            typeNameList.Add(strtypeName);
                        }

                        //////获取所有职位类型
                        AccessService BService = new AccessService();
                        OleDbDataReader Breader = BService.AuthFindJobtypeName();
                        //指的是公共库里的工作类别/子类ID
                        List<string> jobTypeIDNameList = new List<string>();
                        List<string> jobTypeIDList = new List<string>();
                        while (Breader.Read())
                        { 
                            jobTypeIDList.Add(Breader.GetInt32(0).ToString());
                            jobTypeIDNameList.Add(Breader.GetString(1));
                        }
                        Breader.Close();

                        // Set to true only when the current name matches in the inner loop. Each
                        // non-matching pass resets it, so when the inner loop ends it describes
                        // the current name.
                        Boolean bolchildFlag = false;
                        //遍历集合中所有的值
                        for (int k = 0; k < typeNameList.Count; k++)
                        {
                            //查看工作类型是否为子类 
                            for (int i = 0; i < jobTypeIDNameList.Count; i++)
                            {
                                if (typeNameList[k] == jobTypeIDNameList[i])
                                {
                                    bolchildFlag = true;
                                    //获取所有工作子类的子ID 
                                    AccessService CService = new AccessService();
                                    List<string> CListID = new List<string>();
                                    OleDbDataReader Creader = CService.AuthFindItemsID(jobTypeIDList[i]);
                                    while (Creader.Read())
                                    { CListID.Add(Creader.GetInt32(0).ToString()); }
                                    Creader.Close();
                                    for (int j = 0; j < CListID.Count; j++)
                                    {
                                        strjoblayerIdall += CListID[j] + "#"; 
                                    }
                                    break;
                                }
                                bolchildFlag = false;
                            }
                            //如果不是子类的话
                            if (!bolchildFlag)
                            {
                                AccessService AService = new AccessService();
                                //获取工作类别
                                OleDbDataReader Areader = AService.AuthFindJobtypeID(typeNameList[k]);
                                // A name with no match still appends a bare '#', because
                                // strjobtypeIDSql stays empty.
                                string strjobtypeIDSql = "";
                                while (Areader.Read())
                                { strjobtypeIDSql = Areader.GetInt32(0).ToString(); }
                                Areader.Close();
                                strjoblayerIdall += strjobtypeIDSql + "#";
                                bolchildFlag = false;
                            } 
                        } 
                    }

                    // Drops the trailing '#', so "11#12#30#" becomes "11#12#30". An empty string
                    // or a lone "#" (length 0 or 1) becomes null, so no job-type filter is sent.
                    if (strjoblayerIdall.Length > 1)
                    {
                        strjoblayerIdall = strjoblayerIdall.Substring(0, strjoblayerIdall.Length - 1);
                    }
                    else
                    {
                        strjoblayerIdall = null; 
                    }


                    //行业分类
                    string strindustryId = "";
                    // Field 1 holds industry names joined by '+'. Each name is looked up with
                    // AuthFindJobindustryID, its ID is appended with '#', and the result is
                    // trimmed the same way as the job types.
                    if (strItem[1] != null && strItem[1] != "")
                    {
                        List<string> typeNameList = new List<string>();
                        string[] aTypeName = strItem[1].Split('+');
                        foreach (string strtypeName in aTypeName)
                        {
                            typeNameList.Add(strtypeName);
                        }
                        for (int j = 0; j < typeNameList.Count; j++)
                        {
                            AccessService AService = new AccessService();
                            OleDbDataReader Areader = AService.AuthFindJobindustryID(typeNameList[j]);
                            string strindustryIdSql = "";
                            while (Areader.Read())
                            { strindustryIdSql = Areader.GetInt32(0).ToString(); }
                            Areader.Close();
                            strindustryId = strindustryId + strindustryIdSql + "#";

                        }
                    }
                    if (strindustryId.Length > 1)
                    {
                        strindustryId = strindustryId.Substring(0, strindustryId.Length - 1);
                    }
                    else
                    {
                        strindustryId = null;
                    }
                    //发布时间
                    //根据发布时间文本获取发布时间设置 
                    string strpubtime = strItem[3];
                    // These Set* calls belong to FrmSearchList, not to the methods of this class.
                    int pubtime = frm.SetPublishedTime(strpubtime);
                    //工作年限
                    //根据工作年限文本获取工作年限设置 
                    string strworkYear = strItem[4];
                    int workyear = frm.SetWorkYear(strworkYear);

                    //月薪
                    //根据月薪文本获取月薪
                    string strsalaryid = strItem[5];
                    // salary[0] and salary[1] become the lower and upper bounds passed as
                    // BeginSalary and EndSalary.
                    int[] salary = frm.SetSalary(strsalaryid);
                    int Bsalaryid = salary[0];
                    int Esalaryid = salary[1];
                    //公司性质
                    string strcompanytype = null;
                    // "不限" (the plans' no-choice value) or empty means no filter and is passed as null.
                    if (strItem[6] != "不限" && strItem[6] != "")
                    {
                        strcompanytype = frm.SetComNature(strItem[6]);
                    }
                    //学历
                    string strEducationdegree = strItem[7].ToString();
                    int EduDegreeid = frm.SetEduDegree(strEducationdegree);
                    //工作方式
                    string strjobstyle = null;
                    // Same rule as company nature: "不限" or empty becomes null.
                    if (strItem[8] != "不限" && strItem[8] != "")
                    {
                        strjobstyle = frm.SetJobStyle(strItem[8]);
                    }
                    string strkeyword = strItem[9];
                    // An empty keyword is sent as null rather than as an empty string.
                    if (strkeyword == "")
                    {
                        strkeyword=null;
                    }
                    string strsoso = "";
                    string strUpsoso = "";
                    // With twelve fields, the search and exclude keyword lists arrive separately
                    // in fields 10 and 11.
                    if (strItem.Length == 12)//关键字或排除关键字
                    {
                        strsoso = strItem[10];
                        strUpsoso = strItem[11];
                    }

                    // With eleven fields, a non-empty field 10 must hold both keyword lists joined
                    // by "-". A saved plan ends with ':', so its field 10 is empty and skipped. Any
                    // other case leaves both lists as empty strings, not null.
                    if (strItem.Length == 11 && strItem[10] != "")
                    {
                        //这种情况用"-"进行分割的数据获取
                        string[] astr = strItem[10].ToString().Split('-');
                        strsoso = astr[0];
                        strUpsoso = astr[1];
                    }
                    string struser = Program.UserName;
                    string strpwd = Program.UserPwd;

                    frm.CityID = strCityId;
                    frm.JobtypeIDs = strjoblayerIdall;
                    frm.JobindustryIDs = strindustryId;
                    frm.PublishTime = pubtime;
                    frm.WorkYear = workyear;
                    frm.BeginSalary = Bsalaryid;
                    frm.EndSalary = Esalaryid;

                    frm.CompanyType = strcompanytype;
                    frm.EduDegree = EduDegreeid;
                    frm.JobStyle = strjobstyle;
                    frm.Keyword = strkeyword;
                    frm.SearchKeyWord = strsoso;
                    frm.DeleteKeyWord = strUpsoso;
                    frm.Username = struser;
                    frm.Pwd = strpwd;
                    //传递搜索条件列表
                    foreach (DataRow item in Program.dtblSearchhistoryConditions.Rows)
                    {
                        // Removes the first history row whose ID is this same plan string, then
                        // adds a fresh row at the end. Re-running a plan therefore moves it last
                        // instead of duplicating it. The break leaves the loop right after the
                        // removal, so the enumeration does not continue over the changed rows.
                        if (item["searchLablenameID"].ToString() == str1)
                        {
                            Program.dtblSearchhistoryConditions.Rows.Remove(item);
                            break;
                        }
                    }
                    DataRow dtrNewSearchConditions = Program.dtblSearchhistoryConditions.NewRow();
                    //搜索条件
                    string strSearchConditionstxt = _ShowSearchtxtFormat(str1);
                    dtrNewSearchConditions["searchLablename"] = strSearchConditionstxt; 
                    dtrNewSearchConditions["searchLablenameID"] = str1;
                    Program.dtblSearchhistoryConditions.Rows.Add(dtrNewSearchConditions);
                    // The form receives the shared table itself. On OK, the form's table is
                    // written back to Program.dtblSearchhistoryConditions.
                    frm.DtblNewsearchConditions = Program.dtblSearchhistoryConditions;

                    frm.ShowDialog(); 

                    // Any result other than OK moves the panel back to this row and returns. The
                    // history row has already been moved to the end by then.
                    if (frm.DialogResult == DialogResult.OK)
                    {  
                        
                        frm.Close(); 
                        this.Show();
                        Program.dtblSearchhistoryConditions = frm.DtblNewsearchConditions;

                    }
                    else
                    {
                        ((Panel)this.Parent.Parent.Controls[1].Controls[0]).Location = new Point(this.Location.X, 0);
                        return;
                    }

                }
                catch (Exception ex)
                {
                    try
                    {
                        // Failures here, including a plan string with too few fields, are reported
                        // the same way as in the edit handler.
                        client.UpLoadErrorAsync("点击【职位搜索】的【搜索方案】的方案时 ", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { MessageBoxEx.Show("您所在的网络环境不佳，修改搜索方案失败，请稍后重试"); }
        }

        /// <summary>
        /// Builds the readable summary of a plan string in this order: publish time｜job
        /// type＋industry_city｜work years｜salary, then company nature_education｜job style, then
        /// keyword-, then the keyword fields. Example: "J:I:C:T:W:S:N:E:M:K:" gives
        /// "T｜J＋I_C｜W｜SN_E｜MK-". With twelve fields ending in "x" and "y" it ends "MK-x)(y)". Fewer
        /// than ten fields throws IndexOutOfRangeException.
        /// </summary>
        public string _ShowSearchtxtFormat(string stritemtxt0)
        {
            string strResult = "";
            string[] strItem = stritemtxt0.Split(':');
            strResult = strResult + strItem[3].ToString() + "｜";
            strResult = strResult + strItem[0].ToString() + "＋";
            strResult = strResult + strItem[1].ToString() + "_";
            strResult = strResult + strItem[2].ToString() + "｜";
            strResult = strResult + strItem[4].ToString() + "｜";
            strResult = strResult + strItem[5].ToString() + "";
            //公司性质
            strResult = strResult + strItem[6].ToString() + "_";
            //学历
            strResult = strResult + strItem[7].ToString() + "｜";
            //工作方式
            strResult = strResult + strItem[8].ToString() + "";
            //关键字
            strResult = strResult + strItem[9].ToString() + "-";
            // Eleven fields append field 10 as it is, twelve wrap fields 10 and 11 as "x)(y)", and
            // any other count adds nothing after the '-'.
            if (strItem.Length == 11)
                strResult = strResult + strItem[10].ToString();
            if (strItem.Length == 12)
            {
                strResult = strResult + strItem[10].ToString() + ")(";
                strResult = strResult + strItem[11].ToString() + ")";
            }

            return strResult;
        }

        /// <summary>
        /// 根据发布时间文本获取发布时间设置
        /// </summary>
        /// <param name="str">发布时间文本</param>
        /// <returns></returns>
        public int SetPublishedTime(string str)
        {
            // Maps a publish-time label to a day count, for example "最近15天" gives 14. Any other
            // text, including null, falls through to 60, the same value as "最近60天".
            switch (str)
            {
                case "最近一天":
                    return 1;
                case "最近两天":
                    return 2;
                case "最近三天":
                    return 3;
                case "最近10天":
                    return 7;
                case "最近15天":
                    return 14;
                case "最近30天":
                    return 30;
                case "最近45天":
                    return 42;
                case "最近60天":
                    return 60;
            }
            return 60;
        }
        /// <summary>
        /// 根据工作年限文本获取工作年限设置
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetWorkYear(string str)
        {
            // Maps a work-years band to its upper bound in years, for example "3-5年" gives 5. "不限"
            // gives 0, the graduate and student labels give -2 and -3, and any other text gives
            // -1.
            switch (str)
            {
                case "1年以下":
                    return 1;
                case "1-2年":
                    return 2;
                case "2-3年":
                    return 3;
                case "3-5年":
                    return 5;
                case "5-8年":
                    return 8;
                case "8-10年":
                    return 10;
                case "不限":
                    return 0;
                case "应届毕业生":
                    return -2;
                case "在校学生/实习":
                    return -3;
            }
            return -1;
        }
        /// <summary>
        /// 根据月薪设置初始值
        /// </summary>
        /// <param name="str"></param>
        public int[] SetSalary(string str)
        {
            // Each call returns a new two-element array of [lower, upper]. Bands give their
            // bounds, for example "3000-4499" gives [3000, 4499]. The open-ended "1500以下" and
            // "50000以上" repeat their single limit, "面议" gives [0, 0], and unknown text gives [-1,
            // -1].
            int[] salary = new int[2];
            switch (str)
            {
                case "1500以下":
                    salary[0] = 1500;
                    salary[1] = 1500;
                    break;
                case "1500-1999":
                    salary[0] = 1500;
                    salary[1] = 1999;

                    break;
                case "2000-2999":
                    salary[0] = 2000;
                    salary[1] = 2999;
                    break;
                case "3000-4499":
                    salary[0] = 3000;
                    salary[1] = 4499;
                    break;
                case "4500-5999":
                    salary[0] = 4500;
                    salary[1] = 5999;
                    break;
                case "6000-7999":
                    salary[0] = 6000;
                    salary[1] = 7999;
                    break;

                case "8000-9999":
                    salary[0] = 8000;
                    salary[1] = 9999;
                    break;
                case "10000-14999":
                     salary[0] = 10000;
                    salary[1] = 14999;
                    break;
                case "15000-19999":
                     salary[0] = 15000;
                    salary[1] = 19999;
                    break;
                case "20000-29999":
                     salary[0] = 20000;
                    salary[1] = 29999;
                    break;
                case "30000-49999":
                     salary[0] = 30000;
                    salary[1] = 49999;
                    break;
                case "50000以上":
                     salary[0] = 50000;
                    salary[1] = 50000;
                    break;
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
        /// 根据学历文本获取学历设置
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int SetEduDegree(string str)
        {
            // Education levels are numbered in rising order from 1 for "初中" to 7 for "博士". "不限"
            // gives 0 and unknown text gives -1.
            switch (str)
            {
                case "不限":
                    return 0;
                case "初中":
                    return 1;
                case "高中":
                    return 2;
                case "中技/中专":
                    return 3;
                case "大专":
                    return 4;
                case "本科":
                    return 5;
                case "硕士":
                    return 6;
                case "博士":
                    return 7;
                default:
                    return -1;
            }
        }

        private void SearchSetListUC_Load(object sender, EventArgs e)
        {
            // Fonts are set before the service client is created, so the row is styled even if
            // creating the client fails. That failure only shows a message and leaves client null.
            SetFont();
            try
            {
                client = new JobService();
            }
            catch (Exception)
            {
                MessageBoxEx.Show("您当前的网络存在异常，请重新登录或稍等片刻");
            }
        }

        /// <summary>
        /// 设置界面的字体
        /// </summary>
        private void SetFont()
        {
            //面板
            foreach (Control Cctrol in this.panel1.Controls)
            {
                // Only the direct children of panel1 get Program.lblitemFont. The bottom line
                // pictureBox5 sits outside panel1 and is not changed.
                Cctrol.Font = Program.lblitemFont;
            }
        }
    }


}
