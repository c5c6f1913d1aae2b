/*
 * Builds job-category tables for showing chosen job intentions, and pulls one public talent-pool
 * record from a web service into the local database and onto this form. SetHashtable reads job
 * types and items through AccessService and groups the chosen names into one DataTable per parent
 * type. ContrastOnePublic is started once by tmrContact. It sends the record's ID and publish time
 * to JobService. The completion handler rewrites the local row and sets the shared _enTalentPool
 * field. timer1 polls that field and copies it into the form's controls once it is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace VELNOLIA
{
    public partial class ApplyJobUpdateorAdd : Form
    {
        #region  添加，显示求职意向时用到的
        /// <summary>
        /// Returns a Hashtable keyed by job type name. Each value is a one-column table: row 0 is
        /// the type name and the rows after it are that type's items. It runs in two passes. The
        /// first handles requested names that are themselves job types. The second handles
        /// requested names that are items, and adds the item's whole parent type unless a table
        /// with that header already exists. For example, requesting ["A","a1","a2"], where a1 and
        /// a2 belong to type A, yields one entry "A", because the second pass finds header "A" for
        /// both items.
        /// </summary>
        public System.Collections.Hashtable SetHashtable(List<string> lstItems)
        {
            // Each table is keyed by its header text, so _isInHstable's header comparison and the
            // keys agree. lstItems must not repeat a type name, because Hashtable.Add throws on a
            // duplicate key.
            System.Collections.Hashtable WhlyListViewHashTable = new System.Collections.Hashtable();
            // Empty template with the single "职位" column; every table is produced from it by
            // Clone, which copies the schema only.
            System.Data.DataTable dtviewitems = new System.Data.DataTable();
            System.Data.DataColumn dc11 = new System.Data.DataColumn();
            dc11.DataType = System.Type.GetType("System.String");
            dc11.ColumnName = "职位";
            dtviewitems.Columns.Add(dc11);


            AccessService objaccess = new AccessService();
            // Column 0 is the type ID and column 1 the type name. lstID and lstItem stay
            // index-aligned, so lstID[t] is the ID of lstItem[t].
            System.Data.OleDb.OleDbDataReader objdr = objaccess.AuthFindJobtypeName();
            List<int> lstID = new List<int>();
            List<string> lstItem = new List<string>();
            while (objdr.Read())
            {
                lstID.Add(objdr.GetInt32(0));
                lstItem.Add(objdr.GetString(1));
            }
            objdr.Close();

            // Names of all job items, used by the second pass to recognise requested names that
            // are items rather than types.
            List<string> lstitems1 = _getItemsLst();


            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int t = 0; t < lstItem.Count; t++)
                {
                    List<string> lstitem2 = new List<string>();
                    if (lstItems[i] == lstItem[t])
                    {
                        // Header row first: _isInHstable later compares only Rows[0][0].
                        System.Data.DataTable fordtview = dtviewitems.Clone();
                        System.Data.DataRow fordr1 = fordtview.NewRow();
                        fordr1["职位"] = lstItem[t];
                        fordtview.Rows.Add(fordr1);
                        // Items of this type are looked up by the type's numeric ID from the
                        // aligned list.
                        System.Data.OleDb.OleDbDataReader getdr = objaccess.AuthFind(lstID[t].ToString());
                        while (getdr.Read())
                        {
                            lstitem2.Add(getdr.GetString(0));
                        }
                        getdr.Close();
                        for (int w = 0; w < lstitem2.Count; w++)
                        {
                            System.Data.DataRow newDr1 = fordtview.NewRow();
                            // Any item whose text contains "其他" is shown under one fixed label
                            // instead of its own text.
                            if (lstitem2[w].ToString().Contains("其他"))
                            {
                                newDr1["职位"] = "其他（以邮件形式发送）";
                            }
                            else
                            {
                                newDr1["职位"] = lstitem2[w].ToString();
                            }
                            fordtview.Rows.Add(newDr1);
                        }
                        WhlyListViewHashTable.Add(lstItem[t], fordtview);
                        // Setting t past the end and breaking both stop the inner search after the
                        // first matching type name.
                        t = lstItem.Count;

                        break;
                    }
                }
            }


            for (int i = 0; i < lstItems.Count; i++)
            {
                for (int t = 0; t < lstitems1.Count; t++)
                {
                    if (lstitems1[t] == lstItems[i])
                    {
                        string idtoname = "";
                        AccessService objaccesss = new AccessService();
                        // If several rows come back, the last one read wins. If none come back,
                        // idtoname stays "" and that empty value is passed on to the next two
                        // lookups.
                        System.Data.OleDb.OleDbDataReader getdra = objaccesss.AuthFindJobtypeParentID(lstItems[i]);
                        while (getdra.Read())
                        {
                            idtoname = getdra.GetInt32(0).ToString();
                        }
                        getdra.Close();

                        string a = "";
                        AccessService objaccess1 = new AccessService();
                        // Turns the parent ID into the parent type's name, which becomes both the
                        // table header and the Hashtable key.
                        System.Data.OleDb.OleDbDataReader objdr1 = objaccess1.AuthFindJobname(idtoname);
                        while (objdr1.Read())
                        {
                            a = objdr1.GetString(0);
                        }
                        objdr1.Close();

                        System.Data.DataTable fordtview1 = dtviewitems.Clone();
                        System.Data.DataRow fordr11 = fordtview1.NewRow();
                        fordr11["职位"] = a;
                        fordtview1.Rows.Add(fordr11);

                        List<string> lstitem211 = new List<string>();
                        AccessService objaccess12 = new AccessService();
                        // All items of the parent type are listed, not just the requested one, so
                        // the table matches what the first pass builds for that type.
                        System.Data.OleDb.OleDbDataReader objdr12 = objaccess12.AuthFind(idtoname);
                        while (objdr12.Read())
                        {
                            lstitem211.Add(objdr12.GetString(0));
                        }
                        objdr12.Close();

                        for (int w = 0; w < lstitem211.Count; w++)
                        {
                            System.Data.DataRow newDr1 = fordtview1.NewRow();
                            if (lstitem211[w].ToString().Contains("其他"))
                            {
                                newDr1["职位"] = "其他（以邮件形式发送）";
                            }
                            else
                            {
                                newDr1["职位"] = lstitem211[w].ToString();
                            }

                            fordtview1.Rows.Add(newDr1);

                        }

                        // Skips the table when the parent was already requested directly, or when
                        // an earlier item of the same parent was already handled.
                        if (!_isInHstable(fordtview1, WhlyListViewHashTable))
                        {
                            WhlyListViewHashTable.Add(a, fordtview1);
                            t = lstitems1.Count;
                            if (i == lstItems.Count - 1)
                            {
                                // Returning on the last index gives the same Hashtable as
                                // finishing the loops and reaching the final return.
                                return WhlyListViewHashTable;
                            }
                            break;

                        }
                        else
                        {
                            if (i == lstItems.Count - 1)
                            {
                                return WhlyListViewHashTable;
                            }
                            break;
                        }


                    }

                }

            }
            return WhlyListViewHashTable;
        }

        /// <summary>
        /// Reads column 0 of every job item row into a list, in reader order.
        /// </summary>
        private List<string> _getItemsLst()
        {
            List<string> lstItems = new List<string>();
            AccessService objaccess = new AccessService();
            System.Data.OleDb.OleDbDataReader objdr = objaccess.AuthFindJobitemsName();
            while (objdr.Read())
            {
                lstItems.Add(objdr.GetString(0));
            }
            objdr.Close();
            return lstItems;
        }
        /// <summary>
        /// True when some table already in hsis has the same row-0 text as dtis. An empty Hashtable
        /// is false. Every table involved must have at least one row, which SetHashtable guarantees
        /// by adding the header before anything else.
        /// </summary>
        private bool _isInHstable(DataTable dtis, System.Collections.Hashtable hsis)
        {
            bool isBoo = false;

            if (hsis.Count == 0)
            {
                return false;
            }
            System.Collections.IDictionaryEnumerator ie = hsis.GetEnumerator();
            while (ie.MoveNext())
            {
                if (dtis.Rows[0][0].ToString() == (((DataTable)ie.Value).Rows[0][0].ToString()))
                {
                    return true;
                }
            }
            return isBoo;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged, and concatenating null into the
        /// query string adds nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// One-shot timer: the ID shown in label9 is sent once, then the timer turns itself off.
        /// </summary>
        private void tmrContact_Tick(object sender, EventArgs e)
        {
            ContrastOnePublic(_ApplyJobsListUC.label9.Text);
            tmrContact.Enabled = false;


        }
        /// <summary>
        /// Looks up the local TalentPoolID and PublishTime for strID and sends both to the service.
        /// The time goes as a fixed "yyyy-MM-dd HH:mm:ss" text. The answer arrives later in
        /// clientPublicOne_PublicOneContrastCompleted.
        /// </summary>
        public void ContrastOnePublic(string strID)
        {
            try
            {
                DataBaseConnection myCon = new DataBaseConnection();
                System.Data.DataTable dt = null;
                string getsql = "SELECT [TalentPoolID],[PublishTime] FROM [PublicTalentPool] where [TalentPoolID]='" + SqlText(strID) + "'";
                dt = myCon.GetDataTable(getsql);

                string[] ss = new string[2];
                // With no matching row, Rows[0] throws and the catch shows the error box, so no
                // request is sent.
                ss[0] = dt.Rows[0][0].ToString();
                ss[1] = DateTime.Parse(dt.Rows[0][1].ToString()).ToString("yyyy-MM-dd HH:mm:ss");

                VELNOLIA.ServiceJob.JobService clientPublicOne = new VELNOLIA.ServiceJob.JobService();
                // Only errors raised before the call returns are caught here. Errors in the call
                // itself reach the completion handler through e.Result.
                clientPublicOne.PublicOneContrastAsync(ss, Program.UserName, Program.UserPwd);
                clientPublicOne.PublicOneContrastCompleted += new VELNOLIA.ServiceJob.PublicOneContrastCompletedEventHandler(clientPublicOne_PublicOneContrastCompleted);


            }
            catch (Exception)
            {

                MessageBoxEx.Show("对比异常");

            }
        }
        /// <summary>
        /// Handles the service reply. For each child of Table/InterestedPeople except
        /// RecommendedPeople elements, it deletes the local row with that HRCTalentPoolID. Only
        /// when deleteData returns true does it insert the received values and copy them into
        /// _enTalentPool. The field ends up holding the last child processed, or keeps its earlier
        /// value if none was processed.
        /// </summary>
        private void clientPublicOne_PublicOneContrastCompleted(object sender, VELNOLIA.ServiceJob.PublicOneContrastCompletedEventArgs e)
        {
            DataBaseConnection myCon = new DataBaseConnection();

            XmlDocument xmldoc = new XmlDocument();
            string strXml1 = "";
            try
            {
                // Reading Result rethrows the call's error when the request failed, so this is
                // where service failures are reported.
                strXml1 = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("对比异常");
                return;
            }
            xmldoc.LoadXml(strXml1);
            foreach (XmlNode xe in xmldoc.SelectSingleNode("Table").SelectSingleNode("InterestedPeople").ChildNodes)
            {
                if (xe.Name != "RecommendedPeople")
                {
                    // Delete then insert replaces the whole local row with the service's copy
                    // instead of updating it column by column.
                    if (myCon.deleteData("delete Enterprise.dbo.[PublicTalentPool] where [TalentPoolID]='" + SqlText(xe.SelectSingleNode("HRCTalentPoolID").InnerText) + "'"))
                    {
                        myCon.AddnewData("insert into Enterprise.dbo.[PublicTalentPool]([TalentPoolID],[Name],[Sex],[Age],[Education],[ApplyJob],[PublishTime],[Birthday],[Nationals],[HouseholdRegister],[MaritalStatus],[Graduation],[Graduated],[Professional],[CurrentResidence],[WorkYear],[JobType],[SalaryRequirements],[Workplace],[ArrivalTime],[EducationAndExperience],[WorkExperience],[SelfIntroduction],[PersonalExpertise],[Photos],[MobilePhone],[Email]) values('" + SqlText(xe.SelectSingleNode("HRCTalentPoolID").InnerText) + "','" + SqlText(xe.SelectSingleNode("Name").InnerText) + "','" + SqlText(xe.SelectSingleNode("Sex").InnerText) + "','" + SqlText(xe.SelectSingleNode("Age").InnerText) + "','" + SqlText(xe.SelectSingleNode("Education").InnerText) + "','" + SqlText(xe.SelectSingleNode("ApplyJob").InnerText) + "','" + SqlText(xe.SelectSingleNode("PublishTime").InnerText) + "','" + SqlText(xe.SelectSingleNode("Birthday").InnerText) + "','" + SqlText(xe.SelectSingleNode("Nationals").InnerText) + "','" + SqlText(xe.SelectSingleNode("HouseholdRegister").InnerText) + "','" + SqlText(xe.SelectSingleNode("MaritalStatus").InnerText) + "','" + SqlText(xe.SelectSingleNode("Graduation").InnerText) + "','" + SqlText(xe.SelectSingleNode("Graduated").InnerText) + "','" + SqlText(xe.SelectSingleNode("Professional").InnerText) + "','" + SqlText(xe.SelectSingleNode("CurrentResidence").InnerText) + "','" + SqlText(xe.SelectSingleNode("WorkYear").InnerText) + "','" + SqlText(xe.SelectSingleNode("JobType").InnerText) + "','" + SqlText(xe.SelectSingleNode("SalaryRequirements").InnerText) + "','" + SqlText(xe.SelectSingleNode("Workplace").InnerText) + "','" + SqlText(xe.SelectSingleNode("ArrivalTime").InnerText) + "','" + SqlText(xe.SelectSingleNode("EducationAndExperience").InnerText) + "','" + SqlText(xe.SelectSingleNode("WorkExperience").InnerText) + "','" + SqlText(xe.SelectSingleNode("SelfIntroduction").InnerText) + "','" + SqlText(xe.SelectSingleNode("PersonalExpertise").InnerText) + "','" + SqlText(xe.SelectSingleNode("Photos").InnerText) + "','" + SqlText(xe.SelectSingleNode("MobilePhone").InnerText) + "','" + SqlText(xe.SelectSingleNode("Email").InnerText) + "')");

                        _enTalentPool = new Middle.enTalentPool();
                        _enTalentPool.Name = xe.SelectSingleNode("Name").InnerText;
                        _enTalentPool.Sex = xe.SelectSingleNode("Sex").InnerText;
                        // Age must be an integer text, for example "28" becomes 28. PublishTime
                        // must likewise parse as a date.
                        _enTalentPool.Age = Convert.ToInt32(xe.SelectSingleNode("Age").InnerText);
                        _enTalentPool.Education = xe.SelectSingleNode("Education").InnerText;
                        _enTalentPool.ApplyJob = xe.SelectSingleNode("ApplyJob").InnerText;
                        _enTalentPool.PublishTime = Convert.ToDateTime(xe.SelectSingleNode("PublishTime").InnerText);
                        _enTalentPool.Birthday = xe.SelectSingleNode("Birthday").InnerText;
                        _enTalentPool.Nationals = xe.SelectSingleNode("Nationals").InnerText;
                        _enTalentPool.HouseholdRegister = xe.SelectSingleNode("HouseholdRegister").InnerText;
                        _enTalentPool.MaritalStatus = xe.SelectSingleNode("MaritalStatus").InnerText;
                        _enTalentPool.Graduation = xe.SelectSingleNode("Graduation").InnerText;
                        _enTalentPool.Graduated = xe.SelectSingleNode("Graduated").InnerText;
                        _enTalentPool.Professional = xe.SelectSingleNode("Professional").InnerText;
                        _enTalentPool.CurrentResidence = xe.SelectSingleNode("CurrentResidence").InnerText;
                        _enTalentPool.WorkYear = xe.SelectSingleNode("WorkYear").InnerText;
                        _enTalentPool.JobType = xe.SelectSingleNode("JobType").InnerText;
                        _enTalentPool.SalaryRequirements = xe.SelectSingleNode("SalaryRequirements").InnerText;
                        _enTalentPool.Workplace = xe.SelectSingleNode("Workplace").InnerText;
                        _enTalentPool.ArrivalTime = xe.SelectSingleNode("ArrivalTime").InnerText;
                        _enTalentPool.EducationAndExperience = xe.SelectSingleNode("EducationAndExperience").InnerText;
                        _enTalentPool.WorkExperience = xe.SelectSingleNode("WorkExperience").InnerText;
                        _enTalentPool.SelfIntroduction = xe.SelectSingleNode("SelfIntroduction").InnerText;
                        _enTalentPool.PersonalExpertise = xe.SelectSingleNode("PersonalExpertise").InnerText;
                        _enTalentPool.Photos = xe.SelectSingleNode("Photos").InnerText;
                        _enTalentPool.MobilePhone = xe.SelectSingleNode("MobilePhone").InnerText;
                        _enTalentPool.Email = xe.SelectSingleNode("Email").InnerText;
                    }
                }
            }

            // The Tag and the shared entity are handed to the list control after the loop, so it
            // receives the final _enTalentPool.
            _ApplyJobsListUC.label9.Tag = true;
            _ApplyJobsListUC._enTalentPool = _enTalentPool;
        }

        /// <summary>
        /// Polls until the completion handler has set _enTalentPool. It then stops itself and fills
        /// the form once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_enTalentPool != null)
            {
                timer1.Enabled = false;
                CommonCS.CommonClass comm = new CommonCS.CommonClass();
                txt_name.Text = _enTalentPool.Name;
                cbox_sex.Text = _enTalentPool.Sex;
                // Birthday is expected as year-month text, for example "1990-05" gives year "1990"
                // and month "05". Text without '-' makes index [1] throw.
                cbox_year.Text = _enTalentPool.Birthday.Split('-')[0];
                cbox_month.Text = _enTalentPool.Birthday.Split('-')[1];
                kcboMarital.Text = _enTalentPool.MaritalStatus;
                ktxtHousehold.Text = _enTalentPool.HouseholdRegister;
                ktxtNation.Text = _enTalentPool.Nationals;
                // The work-year and education codes are converted to display text by CommonClass
                // before being shown.
                cbox_workyear.Text = comm.ShowWorkYear(_enTalentPool.WorkYear);
                cbox_highEdu.Text = comm.ShowEduDegree(_enTalentPool.Education);
                ktxtGraduated.Text = _enTalentPool.Graduated;
                // Graduation may be empty; it is split only when present, with the same year-month
                // layout as Birthday.
                if (_enTalentPool.Graduation != "")
                {
                    kcboGraduateYear.Text = _enTalentPool.Graduation.Split('-')[0];
                    kcboGraduateMonth.Text = _enTalentPool.Graduation.Split('-')[1];
                }
                ktxtProfessional.Text = _enTalentPool.Professional;
                txt_mobile.Text = _enTalentPool.MobilePhone;
                txt_email.Text = _enTalentPool.Email;
                // CurrentResidence holds a city ID; both the province and the city name are
                // derived from it.
                cboCurrentProvience.Text = comm.GetProvienceNamebyCityID(_enTalentPool.CurrentResidence);
                cboCurrentCity.Text = comm.GetCityNamebyID(_enTalentPool.CurrentResidence);
                // For example, "A/B" becomes "A+B".
                kryptonButton7.Text = _enTalentPool.ApplyJob.Replace("，", "").Replace("/", "+");//保存时以/连接，选择器按+拆分
                kCboWorkType.Text = _enTalentPool.JobType;
                txtSalary.Text = _enTalentPool.SalaryRequirements;
                cboArrival.Text = _enTalentPool.ArrivalTime;
                // Workplace is a comma-separated list of city IDs. Each becomes a city name
                // appended to checkedListBox1, and existing entries are not cleared.
                foreach (string ss in _enTalentPool.Workplace.Split(','))
                {
                    checkedListBox1.Items.Add(comm.GetCityNamebyID(ss));
                }
                txtEdu.Text = _enTalentPool.EducationAndExperience;
                txtWork.Text = _enTalentPool.WorkExperience;
                txtBest.Text = _enTalentPool.PersonalExpertise;
                txtSelfIntroduction.Text = _enTalentPool.SelfIntroduction;
                // Stored photo names are relative to the picture folder of the current user.
                string strFilePath = Program.strPictures + "/" + Program.UserID + "/";
                // Empty text, the literal text "null" and a null reference all fall back to the
                // default person image in the startup folder.
                if (_enTalentPool.Photos == string.Empty || _enTalentPool.Photos == "null" || _enTalentPool.Photos == null)
                {
                    pictureBox6.ImageLocation = Application.StartupPath + "\\person.jpg";
                }
                else if (_enTalentPool.Photos == "addPhoto.png")//无照片保存的：显示添加照片，再保存仍为 addPhoto.png
                {
                    pictureBox6.ImageLocation = Application.StartupPath + @"\Image\addphoto.png";
                }
                else
                {
                    pictureBox6.ImageLocation = strFilePath + _enTalentPool.Photos;
                }

                // Stretch is set after ImageLocation, so all three image choices are drawn scaled
                // to the box.
                pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }
    }
}
