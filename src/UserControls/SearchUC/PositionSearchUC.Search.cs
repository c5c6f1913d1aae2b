/*
 * Gathers job-search conditions on the search control, turns the chosen names into database IDs
 * and opens a result form with them, then keeps a history of past searches. SetHashtable and
 * btnSearch_Click each read the category list from AccessService and match the chosen names
 * against it: a category expands to all of its job items, while a single job item stands alone.
 * The industry button keeps its choice as '+'-joined button text, and listJobindustry holds the
 * same names for btnSearch_Click to read. btnSearch_Click calls _saveNewSearchCondition before it
 * opens FrmSearchList, so the form receives a history that already holds this search. It takes the
 * history back only when the form closes with Cancel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELNOLIA.Forms.PositionSearch;
using VELNOLIA.Forms.FormJob;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class PositionSearchUC : UserControl
    {
        #region  method

        #region set the hashtable's struct

        /// <summary>
        ///  set the hashtable's struct.which can make the jobtype list display by from broad to detail.
        /// </summary>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            // Returns a map from category name to a one-column DataTable. Row 0 holds the category
            // name and the rows after it hold that category's job types. The first loop handles
            // selected items that are categories themselves. The second loop handles selected
            // items that are job types, grouping each one under its parent category so it is
            // listed with all of its siblings.
            Hashtable hs = new Hashtable();
            // dtbl is only a schema template: every group is a Clone of it, so all group tables
            // share the single string column "column1" and start empty.
            DataTable dtbl = new DataTable();
            DataColumn col = new DataColumn();
            col.DataType = System.Type.GetType("System.String");
            col.ColumnName = "column1";
            dtbl.Columns.Add(col);

            //基本类别
            AccessService accessService = new AccessService();
            // Each row is (ID, name) of a category; the two lists are filled in step, so
            // listJobtypename_ID[j] is the ID of listJobtypename[j].
            OleDbDataReader oleDbDataReader = accessService.AuthFindJobtypeName();
            List<int> listJobtypename_ID = new List<int>();
            List<string> listJobtypename = new List<string>();
            while (oleDbDataReader.Read())
            {
                listJobtypename_ID.Add(oleDbDataReader.GetInt32(0));
                listJobtypename.Add(oleDbDataReader.GetString(1));
            }
            oleDbDataReader.Close();
            // Names of every job item, used by the second loop to tell which selected items are
            // job types rather than categories.
            List<string> lstJobtypeName = _getItemsLst();
            // Worked example: lstItems ["A"], category "A" with ID 5, AuthFind("5") gives ["x",
            // "y不限"], so hs["A"] holds the rows "A", "x", "".
            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int j = 0; j < listJobtypename.Count; j++)
                {
                    List<string> listJobtype1 = new List<string>();
                    if (lstItems[i] == listJobtypename[j])
                    {
                        DataTable dtbl1 = dtbl.Clone();
                        DataRow drow = dtbl1.NewRow();
                        drow["column1"] = listJobtypename[j];
                        dtbl1.Rows.Add(drow);

                        // Child job types are looked up by the category's numeric ID, passed as
                        // text.
                        OleDbDataReader msdr = accessService.AuthFind(listJobtypename_ID[j].ToString());//根据ID查找每个基本类别的具体的职位类
                        while (msdr.Read())
                        {
                            listJobtype1.Add(msdr.GetString(0));
                        }
                        msdr.Close();
                        for (int k = 0; k < listJobtype1.Count; k++)
                        {
                            DataRow drow1 = dtbl1.NewRow();
                            // Any child whose name contains "不限" is stored as an empty row instead
                            // of its text.
                            if (listJobtype1[k].ToString().Contains("不限"))
                            {
                                drow1["column1"] = "";
                            }
                            else
                            {
                                drow1["column1"] = listJobtype1[k].ToString();
                            }
                            dtbl1.Rows.Add(drow1);
                        }
                        // If lstItems names the same category twice, Hashtable.Add throws
                        // ArgumentException because the key already exists.
                        hs.Add(listJobtypename[j], dtbl1);
                        // Setting j past the end and breaking both stop the scan once the category
                        // has matched.
                        j = listJobtypename.Count;
                        break;
                    }
                }
            }

            // Second loop: an item found among the job-item names is replaced by its parent
            // category's whole group, looked up by parent ID and then parent name.
            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int j = 0; j < lstJobtypeName.Count; j++)
                {
                    if (lstJobtypeName[j] == lstItems[i])
                    {
                        string itemparentID = "";
                        accessService = new AccessService();
                        OleDbDataReader oleDbDataReaderitemparentsID =
                            accessService.AuthFindJobtypeParentID(lstItems[i]);
                        // If the lookup returns several rows, the last ID read wins.
                        while (oleDbDataReaderitemparentsID.Read())
                        {
                            itemparentID = oleDbDataReaderitemparentsID.GetInt32(0).ToString();
                        }
                        oleDbDataReaderitemparentsID.Close();
                        string parentName = "";
                        accessService = new AccessService();
                        OleDbDataReader oleDbDataReaderitemsparentName = accessService.AuthFindJobname(itemparentID);
                        while (oleDbDataReaderitemsparentName.Read())
                        {
                            parentName = oleDbDataReaderitemsparentName.GetString(0);
                        }
                        oleDbDataReaderitemsparentName.Close();

                        // The header row is the parent's name, so _isInHstable can compare groups
                        // by row 0.
                        DataTable dtbl2 = dtbl.Clone();
                        DataRow drow = dtbl2.NewRow();
                        drow["column1"] = parentName;
                        dtbl2.Rows.Add(drow);

                        List<string> listjobtypename = new List<string>();
                        accessService = new AccessService();
                        OleDbDataReader oleDbDataReader1 = accessService.AuthFind(itemparentID);
                        while (oleDbDataReader1.Read())
                        {
                            listjobtypename.Add(oleDbDataReader1.GetString(0));
                        }
                        oleDbDataReader1.Close();

                        for (int k = 0; k < listjobtypename.Count; k++)
                        {
                            DataRow drow1 = dtbl2.NewRow();
                            if (listjobtypename[k].ToString().Contains("不限"))
                            {
                                drow1["column1"] = "";
                            }
                            else
                            {
                                drow1["column1"] = listjobtypename[k].ToString();
                            }
                            dtbl2.Rows.Add(drow1);
                        }
                        // Groups are compared by header text. When two selected job types share a
                        // parent, or the first loop already added that category, the later group
                        // is skipped instead of making Add throw on a duplicate key.
                        if (!_isInHstable(dtbl2, hs))
                        {
                            hs.Add(parentName, dtbl2);
                        }
                        // Matching the last selected item returns at once; otherwise break moves
                        // on to the next item, and the loops end at the same return below.
                        if (i == lstItems.Count - 1)
                        {
                            return hs;
                        }
                        break;
                    }
                }
            }

            return hs;
        }

        /// <summary>
        /// Reads the first column of every row from AuthFindJobitemsName into a list, in reader
        /// order.
        /// </summary>
        private List<string> _getItemsLst()
        {
            List<string> lsttypename = new List<string>();
            AccessService accessService = new AccessService();
            OleDbDataReader oleDbDataReadertypename = accessService.AuthFindJobitemsName();
            while (oleDbDataReadertypename.Read())
            {
                lsttypename.Add(oleDbDataReadertypename.GetString(0));
            }
            oleDbDataReadertypename.Close();
            return lsttypename;
        }

        /// <summary>
        /// Returns true when any table in hsis has the same row 0, column 0 text as dtis, i.e. the
        /// same group header. dtis needs at least one row, and every value in hsis must be a
        /// DataTable with at least one row, or the indexing or the cast throws.
        /// </summary>
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {

            var flg = false;
            // An empty hashtable returns false without touching dtis.
            if (hsis.Count == 0) return false;
            var list = hsis.GetEnumerator();
            while (list.MoveNext())
            {
                if (dtis.Rows[0][0].ToString() == ((DataTable)list.Value).Rows[0][0].ToString())
                    return true;
            }
            return flg;
        }

        #endregion
        /// <summary>
        /// The button text doubles as the selection state. "不限" means nothing is chosen; any other
        /// text is the '+'-joined list of chosen industries. Both branches show FrmJobindustry
        /// modally and on OK rebuild the text from SelectedItems1. The second branch first loads
        /// the current names into the picker.
        /// </summary>
        private void btnSelectJobindustry_Click(object sender, EventArgs e)
        {
            VELNOLIA.Forms.FormJob.FrmJobindustry frm = new Forms.FormJob.FrmJobindustry();
            if (btnSelectJobindustry.Text == "不限")
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The text is cleared first and then rebuilt with '+' after every item except
                    // the last, e.g. ["a", "b", "c"] gives "a+b+c".
                    btnSelectJobindustry.Text = string.Empty;
                    listJobindustry = frm.SelectedItems1;
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {
                            btnSelectJobindustry.Text = btnSelectJobindustry.Text + listJobindustry[i] + "+";
                        }
                        else
                        {
                            btnSelectJobindustry.Text += listJobindustry[i];
                        }
                    }
                    // An OK with nothing selected goes back to "不限", so the next click takes the
                    // first branch again.
                    if (listJobindustry.Count == 0)
                    {
                        btnSelectJobindustry.Text = "不限";
                    }
                }
                else
                {
                    // On any result other than OK, the text falls back to "不限" only if the
                    // picker's list is empty; otherwise it is left as it was.
                    frm.Close();
                    if (frm.SelectedItems1.Count == 0)
                    {
                        btnSelectJobindustry.Text = "不限";
                    }
                }
            }
            else
            {
                // Splits the current text on '+' and adds each part to SelectedItems1 before the
                // dialog opens. An industry name that itself contains '+' would come back as two
                // entries.
                for (int i = 0; i < btnSelectJobindustry.Text.Split('+').Length; i++)
                {
                    frm.SelectedItems1.Add(btnSelectJobindustry.Text.Split('+')[i]);
                    frm.CheckboxHide();
                }
                frm.checkSelect();

                // From here on the handling matches the first branch.
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btnSelectJobindustry.Text = string.Empty;
                    listJobindustry = frm.SelectedItems1;
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {
                        if (i < listJobindustry.Count - 1)
                        {
                            btnSelectJobindustry.Text = btnSelectJobindustry.Text + listJobindustry[i] + "+";
                        }
                        else
                        {
                            btnSelectJobindustry.Text += listJobindustry[i];
                        }
                    }
                    if (listJobindustry.Count == 0)
                    {
                        btnSelectJobindustry.Text = "不限";
                    }
                }
                else
                {
                    // The picker's list already holds the preloaded names, so a cancel keeps the
                    // current text unless the form emptied that list.
                    frm.Close();
                    if (frm.SelectedItems1.Count == 0)
                    {
                        btnSelectJobindustry.Text = "不限";
                    }
                }
            }
        }

        /// <summary>
        /// Collects every condition, resolves names to IDs through AccessService, and hands both
        /// the display text and the query values to FrmSearchList. Any exception, such as a combo
        /// box with no SelectedValue, jumps to the catch below. There it is only reported and the
        /// form is never shown.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //搜索
            try
            {
                string _cityname = "";
                _cityname = cbox_city.SelectedValue.ToString();

                #region cityID
                AccessService accessService = new AccessService();
                OleDbDataReader oleDbDataReader = accessService.AuthFindCityID(_cityname);
                string cityID = "";
                // The last row read wins; cityID stays empty if the city name has no row.
                while (oleDbDataReader.Read())
                {
                    cityID = oleDbDataReader.GetInt32(0).ToString();
                }
                oleDbDataReader.Close();
                #endregion

                #region jobtypeIDs

                // Display text for the chosen job types, e.g. ["a", "b"] gives "a+b+" and then
                // "a+b" once the trailing '+' is cut.
                string searchtxtItems0 = "";
                for (int i = 0; i < listJobtype.Count; i++)
                {
                    searchtxtItems0 = searchtxtItems0 + listJobtype[i] + "+";
                }
                if (searchtxtItems0.Length > 0)
                    searchtxtItems0 = searchtxtItems0.Substring(0, searchtxtItems0.Length - 1);


                string jobtypeIDs = "";
                //显示的列表中无此类的话，查询类别内所有的工作岗位
                accessService = new AccessService();
                OleDbDataReader oleDbDataReaderJobtypename = accessService.AuthFindJobtypeName();
                List<string> listjobtype = new List<string>();
                List<string> listjobtypeID = new List<string>();
                while (oleDbDataReaderJobtypename.Read())
                {
                    listjobtypeID.Add(oleDbDataReaderJobtypename.GetInt32(0).ToString());
                    listjobtype.Add(oleDbDataReaderJobtypename.GetString(1));
                }
                oleDbDataReaderJobtypename.Close();
                // b tells whether listJobtype[i] matched a category. Every non-match resets it to
                // false, but the break right after a match leaves it true.
                bool b = false;
                for (int i = 0; i < listJobtype.Count; i++)
                {
                    for (int j = 0; j < listjobtype.Count; j++)
                    {
                        if (listJobtype[i] == listjobtype[j])
                        {
                            b = true;
                            accessService = new AccessService();
                            List<string> listitemTypeID = new List<string>();
                            // A chosen category expands to the IDs of all of its items, e.g. items
                            // 11 and 12 append "11/12/".
                            OleDbDataReader oleDbDataReadeItemstypeID = accessService.AuthFindItemsID(listjobtypeID[j]);
                            while (oleDbDataReadeItemstypeID.Read())
                            {
                                listitemTypeID.Add(oleDbDataReadeItemstypeID.GetInt32(0).ToString());
                            }
                            oleDbDataReadeItemstypeID.Close();
                            for (int k = 0; k < listitemTypeID.Count; k++)
                            {
                                jobtypeIDs = jobtypeIDs + listitemTypeID[k] + "/";
                            }
                            break;
                        }
                        else
                        {
                            b = false;
                        }
                    }
                    // A name that is not a category is looked up as a single job type and adds one
                    // ID. If no row is found, only "/" is appended.
                    if (!b)
                    {
                        accessService = new AccessService();
                        OleDbDataReader oleDbDataReadeJobtypeID = accessService.AuthFindJobtypeID(listJobtype[i]);
                        string itemsJobtypeID = "";
                        while (oleDbDataReadeJobtypeID.Read())
                        {
                            itemsJobtypeID = oleDbDataReadeJobtypeID.GetInt32(0).ToString();
                        }
                        oleDbDataReadeJobtypeID.Close();
                        jobtypeIDs = jobtypeIDs + itemsJobtypeID + "/";
                        b = false;
                    }
                }
                // Cuts the trailing '/', e.g. "11/12/7/" becomes "11/12/7". A string of length 0
                // or 1 (nothing chosen, or a lone "/" from one failed lookup) becomes null
                // instead.
                if (jobtypeIDs.Length > 1)
                {
                    jobtypeIDs = jobtypeIDs.Substring(0, jobtypeIDs.Length - 1);
                }
                else
                {
                    jobtypeIDs = null;
                }
                #endregion

                #region jobindustryIDs

                string searchtxtItems1 = "";
                // Industry display text is joined the same way as the job types, with '+'.
                for (int i = 0; i < listJobindustry.Count; i++)
                {
                    searchtxtItems1 = searchtxtItems1 + listJobindustry[i] + "+";
                }
                if (searchtxtItems1.Length > 0)
                    searchtxtItems1 = searchtxtItems1.Substring(0, searchtxtItems1.Length - 1);

                string jobindustryIDs = "";
                // One ID per industry name, joined with '/', with the same trimming and null rule
                // as jobtypeIDs.
                for (int i = 0; i < listJobindustry.Count; i++)
                {
                    accessService = new AccessService();
                    OleDbDataReader oleDbDataReaderJobindustryID = accessService.AuthFindJobindustryID(listJobindustry[i]);
                    string itemJobindustryID = "";
                    while (oleDbDataReaderJobindustryID.Read())
                    {
                        itemJobindustryID = oleDbDataReaderJobindustryID.GetInt32(0).ToString();
                    }
                    oleDbDataReaderJobindustryID.Close();
                    jobindustryIDs = jobindustryIDs + itemJobindustryID + "/";
                }
                if (jobindustryIDs.Length > 1)
                {
                    jobindustryIDs = jobindustryIDs.Substring(0, jobindustryIDs.Length - 1);
                }
                else
                {
                    jobindustryIDs = null;
                }
                #endregion

                #region publishedTime

                // Each combo's raw SelectedValue text goes to a Search_* display property, and the
                // value returned by its Set* method goes to the query properties.
                string _jobptime = cbox_publishedTime.SelectedValue.ToString();
                int pubTime = SetPublishedTime(_jobptime);

                #endregion

                #region workYear

                string _workyear = cbox_workYear.SelectedValue.ToString();
                int workYear = SetWorkYear(_workyear);

                #endregion

                #region expectedSalary

                string _salary = cbox_monthSalary.SelectedValue.ToString();
                // The returned array is read as [begin, end]. Fewer than two elements would throw
                // IndexOutOfRangeException, which the catch below absorbs.
                int[] salary = SetSalary(_salary);
                int beginSalary = salary[0];
                int endSalary = salary[1];

                #endregion

                #region companyNature

                string _comNature = null;
                // _comNature stays null for the "*请选择" placeholder or an empty value, so the form
                // shows nothing. comNature is computed from the raw value in every case.
                if (cbox_companyNature.SelectedValue.ToString() != "*请选择" && cbox_companyNature.SelectedValue.ToString() != "")
                {
                    _comNature = cbox_companyNature.SelectedValue.ToString();
                }
                string comNature = SetComNature(cbox_companyNature.SelectedValue.ToString());

                #endregion

                #region edudegree

                string _edudegree = cbox_eduDegree.SelectedValue.ToString();
                int eduDegree = SetEduDegree(_edudegree);

                #endregion

                #region jobstyle

                string _jobstyle = null;
                // The same placeholder rule as the company type applies here.
                if (cbox_jobStyle.SelectedValue.ToString() != "*请选择" && cbox_jobStyle.SelectedValue.ToString() != "")
                {
                    _jobstyle = cbox_jobStyle.SelectedValue.ToString();
                }
                string jobstyle = SetJobStyle(cbox_jobStyle.SelectedValue.ToString());

                #endregion

                #region keyword

                string _keyword = txtKeyword.Text;
                // An empty keyword is passed as null. Whitespace alone is passed as is here,
                // though the history trims it.
                if (_keyword == "")
                {
                    _keyword = null;
                }
                #endregion

                #region username,pwd
                string username = Program.UserName;
                string pwd = Program.UserPwd;
                #endregion
                //搜索列表
                var frm = new FrmSearchList();
                // The Search_* properties receive display text; the properties below receive IDs
                // and the converted values.
                frm.Search_cityname = _cityname;
                frm.Search_companynature = _comNature;
                frm.Search_edudegree = _edudegree;
                frm.Search_jobindustry = searchtxtItems1;
                frm.Search_jobptime = _jobptime;
                frm.Search_jobstyle = _jobstyle;
                frm.Search_jobtype = searchtxtItems0;
                frm.Search_monthsalary = _salary;
                frm.Search_workyear = _workyear;

                frm.CityID = cityID;
                frm.JobtypeIDs = jobtypeIDs;
                frm.JobindustryIDs = jobindustryIDs;
                frm.PublishTime = pubTime;
                frm.WorkYear = workYear;
                frm.BeginSalary = beginSalary;
                frm.EndSalary = endSalary;
                frm.CompanyType = comNature;
                frm.EduDegree = eduDegree;
                frm.JobStyle = jobstyle;
                frm.Keyword = _keyword;

                frm.Username = username;
                frm.Pwd = pwd;

                // This must run before the form is given the table, so the form sees the history
                // with this search already in it.
                _saveNewSearchCondition();

                frm.DtblNewsearchConditions = dtblNewsearchConditions;

                // The call is modal, so the code below runs only after the form closes.
                frm.ShowDialog();

                // Only a Cancel result takes the form's history back into both this control's
                // field and Program's table.
                if (frm.DialogResult == DialogResult.Cancel)
                {
                    frm.Close();
                    Show();
                    //搜索条件历史记录数据处理
                    dtblNewsearchConditions = frm.DtblNewsearchConditions;
                    Program.dtblSearchhistoryConditions = frm.DtblNewsearchConditions;

                    pnlNewJobsearch.Visible = false;
                    pnlMyJobsearch.Visible = false;
                    pnlNewAttention.Visible = false;
                    blnFirstclick1 = true;
                    blnFirstclick2 = true;
                    blnFirstclick3 = true;
                    // Keeps at most 30 rows by removing the excess count by index from the front,
                    // where older entries sit because new ones are appended.
                    if (dtblNewsearchConditions.Rows.Count > 30)
                    {
                        int delnum = dtblNewsearchConditions.Rows.Count - 30;
                        for (int i = 0; i < delnum; i++)
                        {
                            dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                        }
                    }
                    if (Program.dtblSearchhistoryConditions.Rows.Count > 30)
                    {
                        int delnum = Program.dtblSearchhistoryConditions.Rows.Count - 30;
                        for (int i = 0; i < delnum; i++)
                        {
                            Program.dtblSearchhistoryConditions.Rows.Remove(Program.dtblSearchhistoryConditions.Rows[i]);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The report is wrapped in its own try, so a failed upload is swallowed as
                    // well. It sends ex.Message, the current time and the stored user name and
                    // password.
                    client.UpLoadErrorAsync("智医搜索职位PositionSearchUC.cs Line986 ", ex.Message,
                                            DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                }
                catch (Exception)
                {
                }
            }
        }


        #endregion

        #region public function
        /// <summary>
        /// Turns a stored history string into display text, with the city first. The stored form is
        /// jobtype:industry:city:pubtime:workyear:salary:nature:edu:style:keyword:;. Splitting it
        /// gives 11 parts, the last being ";". So "a:b:Paris:d:e:f:g:h:i:k:;" shows as "Paris
        /// --a;b;d;e;f;g;h;i;k;;". There must be at least 10 parts, or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string _ShowSearchtxtFormat(string stritemtxt0)
        {
            string Searchtxt = "";
            string itemtxt0 = stritemtxt0;
            string[] itemtxts = itemtxt0.Split(':');
            Searchtxt = Searchtxt + itemtxts[2].ToString() + " --";
            Searchtxt = Searchtxt + itemtxts[0].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[1].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[3].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[4].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[5].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[6].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[7].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[8].ToString() + ";";
            Searchtxt = Searchtxt + itemtxts[9].ToString() + ";";
            // 11 parts is the normal form, ending in the ";" part. One extra ':' inside any field
            // gives 12 parts, e.g. keyword "a:b" puts "a" in part 9, "b" in part 10 and ";" in
            // part 11, so the text ends "a;b;;;". Parts past index 11 are dropped.
            if (itemtxts.Length == 11)
            {
                Searchtxt = Searchtxt + itemtxts[10].ToString();
            }
            if (itemtxts.Length == 12)
            {
                Searchtxt = Searchtxt + itemtxts[10].ToString() + ";";
                Searchtxt = Searchtxt + itemtxts[11].ToString() + ";";
            }
            return Searchtxt;
        }

        /// <summary>
        /// Adds the current conditions to both history tables, newest last. searchLablenameID holds
        /// the ':'-joined condition read by _DosearchByTag, searchLablename its display text from
        /// _ShowSearchtxtFormat. An identical earlier search is removed first, so repeating a
        /// search moves it to the end instead of adding a second row.
        /// </summary>
        public void _saveNewSearchCondition()
        {
            // searchtxtItems0 is the ':'-separated history key. SearchConditionItems is built in
            // parallel with ';' separators.
            string searchtxtItems0 = "";
            string SearchConditionItems = "";

            // Every field adds its separator even when empty, so field positions stay fixed for
            // splitting. Both strings put publish time fourth, the order _DosearchByTag reads.
            //工作岗位
            if (listJobtype.Count > 0)
            {
                // The job-type field is filled only when listJobtype has items, and it copies the
                // button text, e.g. "a+b" gives "a+b:".
                searchtxtItems0 += btnSelectJobtype.Text;
                SearchConditionItems = btnSelectJobtype.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //行业类别
            if (listJobindustry.Count > 0)
            {
                searchtxtItems0 += btnSelectJobindustry.Text;
                SearchConditionItems += btnSelectJobindustry.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //地区
            searchtxtItems0 = searchtxtItems0 + cbox_city.Text + ":";
            SearchConditionItems = SearchConditionItems + cbox_city.Text + ";";

            //发布时间
            if (cbox_publishedTime.Text != "所有人")
            {
                searchtxtItems0 += cbox_publishedTime.Text;
                SearchConditionItems += cbox_publishedTime.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //工作年限
            if (cbox_workYear.Text != "不限")
            {
                searchtxtItems0 += cbox_workYear.Text;
                SearchConditionItems += cbox_workYear.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //期望薪资
            if (cbox_monthSalary.Text != "不限")
            {
                searchtxtItems0 += cbox_monthSalary.Text;
                SearchConditionItems += cbox_monthSalary.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //公司性质
            if (cbox_companyNature.Text != "不限")
            {
                searchtxtItems0 += cbox_companyNature.Text;
                SearchConditionItems += cbox_companyNature.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //学历
            if (cbox_eduDegree.Text != "不限")
            {
                searchtxtItems0 += cbox_eduDegree.Text;
                SearchConditionItems += cbox_eduDegree.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //工作性质
            if (cbox_jobStyle.Text != "不限")
            {
                searchtxtItems0 += cbox_jobStyle.Text;
                SearchConditionItems += cbox_jobStyle.Text;
            }

            searchtxtItems0 += ":";
            SearchConditionItems += ";";

            //关键字
            searchtxtItems0 += txtKeyword.Text.Trim();
            SearchConditionItems += txtKeyword.Text.Trim();

            // The key ends with ':' and then ';', so splitting on ':' yields ";" as the eleventh
            // part, which _ShowSearchtxtFormat appends as-is.
            searchtxtItems0 += ":";
            SearchConditionItems += ":";

            searchtxtItems0 = (searchtxtItems0 ?? "") + "";
            SearchConditionItems = (SearchConditionItems ?? "") + "";
            searchtxtItems0 += ";";
            SearchConditionItems += ";";
            searchtxtItems0 = (searchtxtItems0 ?? "") + "";
            SearchConditionItems = (SearchConditionItems ?? "") + "";

            // Matching is on the exact key string. The break matters because removing a row and
            // then continuing the foreach would throw InvalidOperationException, since the
            // collection changed.
            foreach (DataRow drow in dtblNewsearchConditions.Rows)
            {
                if (drow["searchLablenameID"].ToString() == searchtxtItems0)
                {
                    dtblNewsearchConditions.Rows.Remove(drow);
                    break;
                }
            }
            foreach (DataRow drow in Program.dtblSearchhistoryConditions.Rows)
            {
                if (drow["searchLablenameID"].ToString() == searchtxtItems0)
                {
                    Program.dtblSearchhistoryConditions.Rows.Remove(drow);
                    break;
                }
            }
           
            // Only dtblNewsearchConditions gets the new row here. Program's table gains it only if
            // it is the same DataTable object, which btnSearch_Click can make so after a Cancel.
            DataRow dRow = dtblNewsearchConditions.NewRow();
            dRow["searchLablenameID"] = searchtxtItems0;
            dRow["searchLablename"] = _ShowSearchtxtFormat(searchtxtItems0);
            dtblNewsearchConditions.Rows.Add(dRow);

            // Both tables are capped at 30 rows after the insert, using the same front-first
            // removal as btnSearch_Click.
            if (dtblNewsearchConditions.Rows.Count > 30)
            {
                int delnum = dtblNewsearchConditions.Rows.Count - 30;
                for (int i = 0; i < delnum; i++)
                {
                    dtblNewsearchConditions.Rows.Remove(dtblNewsearchConditions.Rows[i]);
                }
            }
            
            if (Program.dtblSearchhistoryConditions.Rows.Count > 30)
            {
                int delnum = Program.dtblSearchhistoryConditions.Rows.Count - 30;
                for (int i = 0; i < delnum; i++)
                {
                    Program.dtblSearchhistoryConditions.Rows.Remove(Program.dtblSearchhistoryConditions.Rows[i]);
                }
            }
        }
        #endregion
    }
}
