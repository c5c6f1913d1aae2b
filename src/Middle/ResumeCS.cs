/*
 * Saves a resume to an OLE DB database and reads it back. AddResume takes the resume form's
 * "label:value" strings and passes them through ToEnglish to get field-named items. A switch then
 * gathers them into entity objects, and each object is closed when its last field arrives. Row IDs
 * and the submit time come from the '|'-separated strReturn string. The per-table Add methods then
 * insert one row each. UpdateResume clears one section, chosen by intFlag, and then reruns
 * AddResume. GenerateResume reads rows back through the two Search overloads into fixed-size
 * string arrays for cc.GenerateResume, and ReplacePictures rewrites picture paths in the HTML made
 * from that document. Every database method overwrites the shared oledCon and oledcmd fields with
 * a fresh connection and command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// Each public database method opens its own connection from GetConnection. Only the
    /// reader-returning Search leaves that connection open after it returns.
    /// </summary>
    public class ResumeCS
    {
        /// <summary>
        /// The command, connection and reader fields are shared by all methods and reassigned at
        /// the start of each call. No method relies on a value left behind by an earlier call.
        /// </summary>
        private OleDbCommand oledcmd = null;
        private OleDbConnection oledCon = null;
        private OleDbDataReader oleRed = null;
        /// <summary>
        /// This helper is used only for the cc.GenerateResume call in GenerateResume and the
        /// cc.WordToHtml call in ReplacePictures.
        /// </summary>
        CommonCS.CommonClass cc = new CommonCS.CommonClass();

        #region 添加Resume_UserMessage
        /// <summary>
        /// 添加简历基本信息
        /// </summary>
        /// <param name="userMessage">简历基本信息</param>
        /// <returns></returns>
        public string AddResume_UserMessage(enResume_UserMessage userMessage)
        {
            // Holds the affected-row count from ExecuteNonQuery, which is 1 when the single-row
            // insert succeeds. It is returned as a string, so success reads "1".
            int flag = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();

                // OLE DB binds "?" placeholders by position. The twenty parameters added below
                // must therefore follow exactly the order of this column list, and the "@" names
                // are only labels.
                object p = "insert into Resume_UserMessage(ID,UserID,[Name],[Sex],[Birthday],[WorkYear],[CardType],[CardCode],[LivingCity],[Email],[MobileCode],[Tel],[SubmitTime],[JobState],[Temp1],[Temp2],[Temp3],[Temp4],[Temp5],[Temp6]) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", userMessage.ID);
                oledcmd.Parameters.AddWithValue("@UserID", userMessage.UserID);
                oledcmd.Parameters.AddWithValue("@Name", userMessage.Name);
                // Sex, WorkYear, CardType, CardCode and JobState fall back to "" when null, so
                // those columns receive an empty string instead of a null parameter value. The
                // other string fields are passed as they are.
                oledcmd.Parameters.AddWithValue("@Sex", userMessage.Sex ?? "");
                // Birthday and SubmitTime are added with an explicit OleDbType.Date so the
                // DateTime is bound as a date column value.
                oledcmd.Parameters.Add("@Birthday", OleDbType.Date).Value = userMessage.Birthday;
                oledcmd.Parameters.AddWithValue("@WorkYear", userMessage.WorkYear ?? "");
                oledcmd.Parameters.AddWithValue("@CardType", userMessage.CardType ?? "");
                oledcmd.Parameters.AddWithValue("@CardCode", userMessage.CardCode ?? "");
                oledcmd.Parameters.AddWithValue("@LivingCity", userMessage.LivingCity);
                oledcmd.Parameters.AddWithValue("@Email", userMessage.Email);
                oledcmd.Parameters.AddWithValue("@MobileCode", userMessage.MobileCode);
                oledcmd.Parameters.AddWithValue("@Tel", userMessage.Tel);
                oledcmd.Parameters.Add("@SubmitTime", OleDbType.Date).Value = userMessage.SubmitTime;
                oledcmd.Parameters.AddWithValue("@JobState", userMessage.JobState ?? "");
                oledcmd.Parameters.AddWithValue("@Temp1", userMessage.Temp1);
                oledcmd.Parameters.AddWithValue("@Temp2", userMessage.Temp2);
                oledcmd.Parameters.AddWithValue("@Temp3", userMessage.Temp3);
                oledcmd.Parameters.AddWithValue("@Temp4", userMessage.Temp4);
                oledcmd.Parameters.AddWithValue("@Temp5", userMessage.Temp5);
                oledcmd.Parameters.AddWithValue("@Temp6", userMessage.Temp6);
                flag = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return flag.ToString();
            }
            catch (System.Exception)
            {
                // The connection is closed only if it reached the Open state. A failure from Open
                // itself leaves nothing to close.
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                // "999" is the failure marker. AddResume collects these return strings and treats
                // any "999" as a failed save.
                return "999";
            }
        }
        #endregion
        #region 添加Resume_Education
        /// <summary>
        /// 添加学习经历信息
        /// </summary>
        /// <param name="_enResume_Education"></param>
        /// <returns></returns>
        public string AddResume_Education(enResume_Education _enResume_Education)
        {
            // Uses the same pattern as AddResume_UserMessage: twelve positional parameters, a row
            // count returned as a string, and "999" on any exception.
            int flag = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                // Twelve columns. Overseas is the int that AddResume sets to 0 or 1, and
                // SubmitTime is bound as a date.
                object p = "insert into Resume_Education (ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,SchoolName,Professional,Education,Description,Overseas,SubmitTime) values(?,?,?,?,?,?,?,?,?,?,?,?)";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", _enResume_Education.ID);
                oledcmd.Parameters.AddWithValue("@ResumeID", _enResume_Education.ResumeID);
                oledcmd.Parameters.AddWithValue("@BeginYear", _enResume_Education.BeginYear);
                oledcmd.Parameters.AddWithValue("@BeginMonth", _enResume_Education.BeginMonth);
                oledcmd.Parameters.AddWithValue("@EndYear", _enResume_Education.EndYear);
                oledcmd.Parameters.AddWithValue("@EndMonth", _enResume_Education.EndMonth);
                oledcmd.Parameters.AddWithValue("@SchoolName", _enResume_Education.SchoolName);
                oledcmd.Parameters.AddWithValue("@Professional", _enResume_Education.Professional);
                oledcmd.Parameters.AddWithValue("@Education", _enResume_Education.Education);
                oledcmd.Parameters.AddWithValue("@Description", _enResume_Education.Description);
                oledcmd.Parameters.AddWithValue("@Overseas", _enResume_Education.Overseas);
                oledcmd.Parameters.Add("@SubmitTime", OleDbType.Date).Value = _enResume_Education.SubmitTime;
                flag = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return flag.ToString();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return "999";
            }
        }
        #endregion
        #region 添加Resume_Intention
        /// <summary>
        /// 添加求职意向
        /// </summary>
        /// <param name="_enResume_Intention"></param>
        /// <returns></returns>
        public string AddResume_Intention(enResume_Intention _enResume_Intention)
        {
            // Follows the same insert pattern. It returns "1" for one inserted row and "999" when
            // anything throws.
            int flag = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "insert into Resume_Intention (ID,ResumeID,WorkType,City,IndustryID,FunctionID,Salary,HillockTime,Remark,SubmitTime) values(?,?,?,?,?,?,?,?,?,?)";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", _enResume_Intention.ID);
                oledcmd.Parameters.AddWithValue("@ResumeID", _enResume_Intention.ResumeID);
                // The text fields WorkType, City, IndustryID, FunctionID, Salary and HillockTime
                // become "" when null. Remark is passed as it is.
                oledcmd.Parameters.AddWithValue("@WorkType", _enResume_Intention.WorkType ?? "");
                oledcmd.Parameters.AddWithValue("@City", _enResume_Intention.City ?? "");
                oledcmd.Parameters.AddWithValue("@IndustryID", _enResume_Intention.IndustryID ?? "");
                oledcmd.Parameters.AddWithValue("@FunctionID", _enResume_Intention.FunctionID ?? "");
                oledcmd.Parameters.AddWithValue("@Salary", _enResume_Intention.Salary ?? "");
                oledcmd.Parameters.AddWithValue("@HillockTime", _enResume_Intention.HillockTime ?? "");
                oledcmd.Parameters.AddWithValue("@Remark", _enResume_Intention.Remark);
                oledcmd.Parameters.Add("@SubmitTime", OleDbType.Date).Value = _enResume_Intention.SubmitTime;
                flag = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return flag.ToString();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return "999";
            }
        }
        #endregion
        #region 添加Resume_Language
        /// <summary>
        /// 添加语言能力
        /// </summary>
        /// <param name="_enResume_Language"></param>
        /// <returns></returns>
        public string AddResume_Language(enResume_Language _enResume_Language)
        {
            // Follows the same insert pattern. The returned string is collected into result4 by
            // AddResume.
            int flag = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                // TOEFL and GRE hold '+'-joined ID lists, which GenerateResume later splits on '+'
                // and looks up one by one.
                object p = "insert into Resume_Language(ID,ResumeID,EnglishLevel,TOEFL,GRE,JapaneseLevel,GMAT,IELTS,OtherLanguage,SubmitTime) values(?,?,?,?,?,?,?,?,?,?)";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", _enResume_Language.ID);
                oledcmd.Parameters.AddWithValue("@ResumeID", _enResume_Language.ResumeID);
                // Only EnglishLevel and JapaneseLevel are replaced by "" when null. TOEFL, GRE,
                // GMAT, IELTS and OtherLanguage are passed unchanged.
                oledcmd.Parameters.AddWithValue("@EnglishLevel", _enResume_Language.EnglishLevel ?? "");
                oledcmd.Parameters.AddWithValue("@TOEFL", _enResume_Language.TOEFL);
                oledcmd.Parameters.AddWithValue("@GRE", _enResume_Language.GRE);
                oledcmd.Parameters.AddWithValue("@JapaneseLevel", _enResume_Language.JapaneseLevel ?? "");
                oledcmd.Parameters.AddWithValue("@GMAT", _enResume_Language.GMAT);
                oledcmd.Parameters.AddWithValue("@IELTS", _enResume_Language.IELTS);
                oledcmd.Parameters.AddWithValue("@OtherLanguage", _enResume_Language.OtherLanguage);
                oledcmd.Parameters.Add("@SubmitTime", OleDbType.Date).Value = _enResume_Language.SubmitTime;
                flag = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return flag.ToString();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return "999";
            }
        }
        #endregion
        #region 添加Resume_Work
        /// <summary>
        /// 添加工作经历
        /// </summary>
        /// <param name="_enResume_Work"></param>
        /// <returns></returns>
        public string AddResume_Work(enResume_Work _enResume_Work)
        {
            // Follows the same insert pattern with fourteen positional parameters. The result is
            // collected into result5 by AddResume.
            int flag = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "insert into Resume_Work (ID,ResumeID,BeginYear,BeginMonth,EndYear,EndMonth,CompanyName,IndustryID,CompanyScale,CompanyNature,Departments,Jobs,Description,SubmitTime) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", _enResume_Work.ID);
                oledcmd.Parameters.AddWithValue("@ResumeID", _enResume_Work.ResumeID);
                oledcmd.Parameters.AddWithValue("@BeginYear", _enResume_Work.BeginYear);
                oledcmd.Parameters.AddWithValue("@BeginMonth", _enResume_Work.BeginMonth);
                oledcmd.Parameters.AddWithValue("@EndYear", _enResume_Work.EndYear);
                oledcmd.Parameters.AddWithValue("@EndMonth", _enResume_Work.EndMonth);
                oledcmd.Parameters.AddWithValue("@CompanyName", _enResume_Work.CompanyName);
                // IndustryID is an int here. For rows built from the resume form it arrives as
                // int.MinValue, because ToEnglish always emits an empty IndustryID1 item.
                oledcmd.Parameters.AddWithValue("@IndustryID", _enResume_Work.IndustryID);
                // Only CompanyScale and CompanyNature are replaced by "" when null.
                oledcmd.Parameters.AddWithValue("@CompanyScale", _enResume_Work.CompanyScale ?? "");
                oledcmd.Parameters.AddWithValue("@CompanyNature", _enResume_Work.CompanyNature ?? "");
                oledcmd.Parameters.AddWithValue("@Departments", _enResume_Work.Departments);
                oledcmd.Parameters.AddWithValue("@Jobs", _enResume_Work.Jobs);
                oledcmd.Parameters.AddWithValue("@Description", _enResume_Work.Description);
                oledcmd.Parameters.Add("@SubmitTime", OleDbType.Date).Value = _enResume_Work.SubmitTime;
                flag = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return flag.ToString();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return "999";
            }
        }
        #endregion
        #region 添加简历
        /// <summary>
        /// 添加简历
        /// </summary>
        /// <param name="Resume"></param>
        /// <param name="strReturn"></param>
        /// <returns></returns>
        public bool AddResume(string[] Resume, string strReturn)
        {
            // Returns true only if the resume ID is usable, parsing does not throw, and no insert
            // returns "999". Sections with nothing to insert count as success.
            bool bol = false;
            try
            {
                // Each section keeps a list plus one object that is being filled. A section's
                // object is added to its list when that section's closing field is read, and a
                // fresh object takes its place.
                List<enResume_Education> _enResumeEducation = new List<enResume_Education>();
                enResume_Education _enResume_Education = new enResume_Education();
                List<enResume_Intention> _enResumeIntention = new List<enResume_Intention>();
                enResume_Intention _enResume_Intention = new enResume_Intention();
                List<enResume_Language> _enResumeLanguage = new List<enResume_Language>();
                enResume_Language _enResume_Language = new enResume_Language();
                List<enResume_Work> _enResumeWork = new List<enResume_Work>();
                enResume_Work _enResume_Work = new enResume_Work();
                List<enResume_UserMessage> _enResume_UserMessage = new List<enResume_UserMessage>();
                enResume_UserMessage userMessage = new enResume_UserMessage();


                string Temp = strReturn;
                // strReturn is split on '|'. Segment 0 is the submit time and segment 1 carries
                // the resume ID after its first ':'. For example, "2011-05-01
                // 10:00|RID:12|ID:3,4|workID:7" yields resumeID "12".
                string strRid = Temp.Split('|')[1];
                string resumeID = strRid.Split(':')[1];
                // The resume ID "666" makes the method skip every insert and return false.
                if (resumeID != "666")
                {
                    List<string> result1 = new List<string>();
                    List<string> result2 = new List<string>();
                    List<string> result4 = new List<string>();
                    List<string> result5 = new List<string>();
                    // Converts the form's Chinese-labelled items into the field-named items the
                    // switch below matches. Fields inside a section keep the order that ToEnglish
                    // produces.
                    Resume = ToEnglish(Resume);
                    foreach (string item in Resume)
                    {
                        // The key is the text before the first ':'. An item with no ':' makes
                        // IndexOf return -1, Substring throws, and the catch returns false.
                        string SubStr = item.Substring(0, item.IndexOf(":"));
                        switch (SubStr)
                        {
                            #region 教育经历字段
                            case "BeginYear":
                                // int.Parse throws on an empty or non-numeric year. That aborts
                                // the whole save through the catch.
                                _enResume_Education.BeginYear = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "BeginMonth":
                                _enResume_Education.BeginMonth = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "EndYear":
                                _enResume_Education.EndYear = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "EndMonth":
                                _enResume_Education.EndMonth = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "SchoolName":
                                _enResume_Education.SchoolName = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Professional":
                                _enResume_Education.Professional = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Education":
                                _enResume_Education.Education = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Description":
                                _enResume_Education.Description = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // Overseas is the closing field of an education entry. Fields that
                            // arrive after the last Overseas stay in an object that is never added
                            // and are dropped.
                            case "Overseas":
                                _enResume_Education.Overseas = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                _enResumeEducation.Add(_enResume_Education);
                                _enResume_Education = new enResume_Education();
                                break;
                            #endregion
                            #region 求职意向字段
                            case "WorkType":
                                _enResume_Intention.WorkType = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "City":
                                _enResume_Intention.City = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "IndustryID":
                                _enResume_Intention.IndustryID = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "FunctionID":
                                _enResume_Intention.FunctionID = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Salary":
                                _enResume_Intention.Salary = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "HillockTime":
                                _enResume_Intention.HillockTime = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // Remark closes a job-intention entry.
                            case "Remark":
                                _enResume_Intention.Remark = item.Substring(item.IndexOf(":") + 1);
                                _enResumeIntention.Add(_enResume_Intention);
                                _enResume_Intention = new enResume_Intention();
                                break;
                            #endregion
                            #region 语言能力字段
                            case "EnglishLevel":
                                _enResume_Language.EnglishLevel = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "TOEFL":
                                _enResume_Language.TOEFL = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "GRE":
                                _enResume_Language.GRE = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "JapaneseLevel":
                                _enResume_Language.JapaneseLevel = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "GMAT":
                                _enResume_Language.GMAT = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "IELTS":
                                _enResume_Language.IELTS = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // OtherLanguage closes a language entry.
                            case "OtherLanguage":
                                _enResume_Language.OtherLanguage = item.Substring(item.IndexOf(":") + 1);
                                _enResumeLanguage.Add(_enResume_Language);
                                _enResume_Language = new enResume_Language();
                                break;
                            #endregion
                            #region 简历插入的基本信息
                            // The value in the item is ignored. The ID always comes from resumeID
                            // taken from strReturn.
                            case "ID":
                                userMessage.ID = int.Parse(resumeID);
                                break;
                            case "UserID":
                                userMessage.UserID = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "Name":
                                userMessage.Name = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Sex":
                                userMessage.Sex = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Birthday":
                                userMessage.Birthday = DateTime.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "WorkYear":
                                userMessage.WorkYear = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "CardType":
                                userMessage.CardType = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "CardCode":
                                userMessage.CardCode = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "LivingCity":
                                userMessage.LivingCity = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Email":
                                userMessage.Email = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "MobileCode":
                                userMessage.MobileCode = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Tel":
                                userMessage.Tel = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // EditIndex is set on the object but is not among the columns
                            // AddResume_UserMessage inserts.
                            case "EditIndex":
                                userMessage.EditIndex = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "JobState":
                                userMessage.JobState = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Temp1":
                                userMessage.Temp1 = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Temp2":
                                userMessage.Temp2 = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Temp4":
                                userMessage.Temp4 = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Temp5":
                                userMessage.Temp5 = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // Temp6 closes the basic-information entry, so basic information is
                            // saved only if a Temp6 item is present.
                            case "Temp6":
                                userMessage.Temp6 = item.Substring(item.IndexOf(":") + 1);
                                _enResume_UserMessage.Add(userMessage);
                                userMessage = new enResume_UserMessage();
                                break;
                            #endregion
                            #region 工作经历字段
                            // Work fields carry a "1" suffix so they do not collide with the
                            // education keys BeginYear, EndYear, IndustryID and Description.
                            case "BeginYear1":
                                _enResume_Work.BeginYear = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "BeginMonth1":
                                _enResume_Work.BeginMonth = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "EndYear1":
                                _enResume_Work.EndYear = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "EndMonth1":
                                _enResume_Work.EndMonth = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                break;
                            case "CompanyName":
                                _enResume_Work.CompanyName = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "IndustryID1":
                                // An empty industry value is stored as int.MinValue instead of
                                // being parsed.
                                if (item.Substring(item.IndexOf(":") + 1) != "")
                                {
                                    _enResume_Work.IndustryID = int.Parse(item.Substring(item.IndexOf(":") + 1));
                                }
                                else
                                {
                                    _enResume_Work.IndustryID = int.MinValue;
                                }
                                break;
                            case "CompanyScale":
                                _enResume_Work.CompanyScale = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "CompanyNature":
                                _enResume_Work.CompanyNature = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Departments":
                                _enResume_Work.Departments = item.Substring(item.IndexOf(":") + 1);
                                break;
                            case "Jobs":
                                _enResume_Work.Jobs = item.Substring(item.IndexOf(":") + 1);
                                break;
                            // Description1 closes a work entry.
                            case "Description1":
                                _enResume_Work.Description = item.Substring(item.IndexOf(":") + 1);
                                _enResumeWork.Add(_enResume_Work);
                                _enResume_Work = new enResume_Work();
                                break;
                                #endregion
                        }
                    }
                    // The ID lists are taken from segments 1 onward. Each assignment overwrites
                    // the previous one, so the last matching segment of each kind wins.
                    string[] strs = strReturn.Split('|');
                    string enResume_EducationID = null;
                    string enResume_WorkID = null;
                    string enResume_IntentionID = null;
                    string enResume_LanguageID = null;
                    for (int i = 1; i < strs.Length; i++)
                    {
                        // The education ID list comes from any segment containing "ID" that is not
                        // a work, intention or language segment. The match is case-sensitive, and
                        // segment 1 can match as well if its label contains "ID".
                        if (strs[i].Contains("ID") && !strs[i].Contains("workID") && !strs[i].Contains("intentionID") && !strs[i].Contains("languageID"))
                        {
                            //enResume_Education
                            enResume_EducationID = strs[i].Split(':')[1];
                        }
                        // The part after the first ':' is taken as a comma-separated list, for
                        // example "workID:7,8" gives "7,8".
                        if (strs[i].Contains("workID"))
                        {
                            //enResume_Work
                            enResume_WorkID = strs[i].Split(':')[1];
                        }
                        if (strs[i].Contains("intentionID"))
                        {
                            //enResume_Intention
                            enResume_IntentionID = strs[i].Split(':')[1];
                        }
                        if (strs[i].Contains("languageID"))
                        {
                            //enResume_Language
                            enResume_LanguageID = strs[i].Split(':')[1];
                        }
                    }
                    //开始插入Resume_UserMessage
                    if (_enResume_UserMessage.Count == 0)
                    {
                        //当_enResume_UserMesage为0,表明只更新简历的SubmitTime字段
                        UpdateResumeTable("update [Resume] set SubmitTime=? where ID=?", strs[0], resumeID);
                    }
                    else
                    {
                        // Only the first basic-information entry is saved. Its submit time is
                        // parsed from segment 0, and its ID is forced to resumeID.
                        _enResume_UserMessage[0].SubmitTime = DateTime.Parse(strs[0]);
                        _enResume_UserMessage[0].ID = int.Parse(resumeID);
                        result1.Add(AddResume_UserMessage(_enResume_UserMessage[0]));
                        //简历名称表 ResumeInfo 随之重建
                        UpdateResumeTable("delete from ResumeInfo where UID=?", _enResume_UserMessage[0].UserID);
                        UpdateResumeTable("insert into ResumeInfo (UID,ResumeName,ID) select UserID,Temp4,ID from Resume_UserMessage where UserID=?", _enResume_UserMessage[0].UserID);
                    }
                    #region 循环插入教育经历
                    // The i-th education entry gets the i-th ID in the comma list. With IDs "3,4"
                    // and three entries, the third entry is not inserted. If no education segment
                    // was found, Split on null throws and the save fails through the catch.
                    for (int i = 0; i < _enResumeEducation.Count; i++)
                    {
                        if (enResume_EducationID.Split(',').Length > i)
                        {
                            _enResumeEducation[i].ID = int.Parse(enResume_EducationID.Split(',')[i]);
                            _enResumeEducation[i].ResumeID = int.Parse(resumeID);
                            _enResumeEducation[i].SubmitTime = Convert.ToDateTime(strs[0]);
                            result1.Add(AddResume_Education(_enResumeEducation[i]));
                        }
                    }

                    // Only the first intention entry is inserted, and only when an intention
                    // segment exists. Its whole ID text is parsed as one int.
                    if (enResume_IntentionID != null)
                    {
                        _enResumeIntention[0].ID = int.Parse(enResume_IntentionID);
                        _enResumeIntention[0].ResumeID = int.Parse(resumeID);
                        _enResumeIntention[0].SubmitTime = Convert.ToDateTime(strs[0]);
                        result2.Add(AddResume_Intention(_enResumeIntention[0]));
                    }
                    // The language section works the same way: first entry only, and only when a
                    // languageID segment was found.
                    if (enResume_LanguageID != null)
                    {
                        _enResumeLanguage[0].ID = int.Parse(enResume_LanguageID);
                        _enResumeLanguage[0].ResumeID = int.Parse(resumeID);
                        _enResumeLanguage[0].SubmitTime = Convert.ToDateTime(strs[0]);
                        result4.Add(AddResume_Language(_enResumeLanguage[0]));
                    }
                    // Work entries are paired with the comma-separated workID list in order.
                    // Entries beyond the list's length are skipped.
                    for (int i = 0; i < _enResumeWork.Count; i++)
                    {
                        if (enResume_WorkID.Split(',').Length > i)
                        {
                            _enResumeWork[i].ID = int.Parse(enResume_WorkID.Split(',')[i]);
                            _enResumeWork[i].ResumeID = int.Parse(resumeID);
                            _enResumeWork[i].SubmitTime = Convert.ToDateTime(strs[0]);
                            result5.Add(AddResume_Work(_enResumeWork[i]));
                        }
                    }
                    #endregion
                    // result1 holds both the basic-information and education results. Any "999" in
                    // any list makes the save false.
                    bol = !result1.Contains("999") && !result2.Contains("999") && !result4.Contains("999") && !result5.Contains("999");
                }
                else
                {
                    bol = false;
                }
            }
            catch (System.Exception)
            {
                bol = false;
            }
            return bol;
        }
        #endregion
        #region 删除Resume_UserMessage表信息
        /// <summary>
        /// 删除Resume_UserMessage表信息
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteResume_UserMessage(string ID)
        {
            // Deletes the basic-information row by its ID. Exceptions are swallowed, and the
            // caller gets no result.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "delete * from Resume_UserMessage where ID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", ID);
                oleRed = oledcmd.ExecuteReader();
                oledCon.Close();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
            }
        }
        #endregion
        #region 删除Resume_Education表信息
        /// <summary>
        /// 删除Resume_Education表信息
        /// </summary>
        /// <param name="RID">ID号</param>
        public void DeleteResume_Education(string RID)
        {
            // Deletes one education row by its own row ID, not by ResumeID.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "delete from Resume_Education where ID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", RID);
                oleRed = oledcmd.ExecuteReader();
                oledCon.Close();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
            }

        }
        #endregion
        #region 删除Resume_Intention表信息
        /// <summary>
        /// 删除Resume_Intention表信息
        /// </summary>
        /// <param name="RID">ID号</param>
        public void DeleteResume_Intention(string RID)
        {
            // Deletes every intention row belonging to the resume, matching on ResumeID.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "delete * from Resume_Intention where ResumeID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", RID);
                oleRed = oledcmd.ExecuteReader();
                oledCon.Close();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
            }
        }
        #endregion
        #region 删除Resume_Language表信息
        /// <summary>
        /// 删除Resume_Language表信息
        /// </summary>
        /// <param name="RID">ID号</param>
        public void DeleteResume_Language(string RID)
        {
            // Deletes every language row belonging to the resume, matching on ResumeID.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "delete from Resume_Language where ResumeID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", RID);
                oleRed = oledcmd.ExecuteReader();
                oledCon.Close();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
            }
        }
        #endregion
        #region 删除Resume_Work表信息
        /// <summary>
        /// 删除Resume_Work表信息
        /// </summary>
        /// <param name="RID">ID号</param>
        public void DeleteResume_Work(string RID)
        {
            // Deletes one work row by its own row ID.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "delete * from Resume_Work where ID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", RID);
                oleRed = oledcmd.ExecuteReader();
                oledCon.Close();
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
            }
        }
        #endregion
        #region 修改简历
        /// <summary>
        /// 修改简历
        /// </summary>
        /// <param name="Rid"></param>
        /// <param name="Resume"></param>
        /// <param name="strReturn"></param>
        /// <param name="intFlag"></param>
        /// <returns></returns>
        public bool UpdateResume(string Rid, string[] Resume, string strReturn, int intFlag)
        {
            // The delete runs first and AddResume reinserts afterwards. If the delete fails
            // silently, the reinsert can still go ahead.
            try
            {
                // intFlag picks the section to clear: 1 basic information, 2 education, 3
                // intention, 4 language, 5 work. Any other value deletes nothing before the
                // reinsert.
                switch (intFlag)
                { 
                    case 1:
                        DeleteResume_UserMessage(Rid);
                        break;
                    case 2:
                        // The row ID is the text after the last ':' in strReturn. For example,
                        // "...|ID:3" gives "3".
                        DeleteResume_Education(strReturn.Substring(strReturn.LastIndexOf(':') + 1));
                        break;
                    case 3:
                        DeleteResume_Intention(Rid);
                        break;
                    case 4:
                        DeleteResume_Language(Rid);
                        break;
                    case 5:
                        DeleteResume_Work(strReturn.Substring(strReturn.LastIndexOf(':') + 1));
                        break;
                }
                // The result is AddResume's own result, which covers every section in strReturn,
                // not only the one just cleared.
                bool bol = AddResume(Resume, strReturn);
                return bol;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #region 搜索
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="Rid"></param>
        /// <param name="Colname"></param>
        /// <param name="Tablename"></param>
        /// <returns></returns>
        public OleDbDataReader Search(string Rid, string Colname, string Tablename)
        {
            // Returns an open reader, so the connection stays open after the method returns. The
            // caller must Read and Close the reader.
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                // Table and column names are concatenated into the SQL text, and only the compared
                // value is a parameter.
                string strCmd = "select * from " + Tablename + " where " + Colname + " = ?";
                oledcmd = new OleDbCommand(strCmd, oledCon);
                oledcmd.Parameters.AddWithValue("@Rid", Rid);
                OleDbDataAdapter OleDA = new OleDbDataAdapter();
                oleRed = oledcmd.ExecuteReader();
                return oleRed;
            }
            catch (System.Exception)
            {
                // Returns null when opening or executing fails.
                return null;
            }
        }
        /// <summary>
        /// Selects only the columns in strneed. It fills a DataTable, closes the connection before
        /// returning, and returns null on failure.
        /// </summary>
        public DataTable Search(string Rid, string Colname, string Tablename,string strneed)
        {
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                string strCmd = "select "+strneed+" from " + Tablename + " where " + Colname + " = ?";
                oledcmd = new OleDbCommand(strCmd, oledCon);
                oledcmd.Parameters.AddWithValue("@Rid", Rid);
                OleDbDataAdapter OleDA = new OleDbDataAdapter(oledcmd);
                DataTable datetable = new DataTable();
                OleDA.Fill(datetable);
                oledCon.Close();
                return datetable;
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return null;
            }
        }
        #endregion
        #region 生成简历
        public string GenerateResume(string ResumeName, string ResumeID)
        {
            // Each section is flattened into strRecord, padded or cut to a fixed length, and
            // copied into its array. Array slots that are never filled stay null. Education is 3
            // entries of 6 items (18), intention and work are 3 of 7 (21), and language is one row
            // of 7.
            List<string> strRecord = new List<string>();
            string[] WordResumeUserMessage = new string[11];//声明Word文件个人信息
            string[] WordResumeEducation = new string[18];//教育经历WORD
            string[] WordResumeIntention = new string[21];//求职意向WORD
            string[] WordResumeLanguage = new string[7];//语言能力WORD
            string[] WordResumeWork = new string[21];//工作经历WORD

            #region 导入个人信息
            string Rid = ResumeID;
            OleDbDataReader oledR = Search(Rid, "ID", "Resume_UserMessage");
            string endString = null;
            // Only the first matching basic-information row is read. HasRows is checked after Read
            // has already been called.
            oledR.Read();
            if (oledR.HasRows)
            {
                strRecord.Add(oledR["Name"].ToString());//姓名
                strRecord.Add(oledR["Sex"].ToString());//性别
                // The birthday is shown as year and month only. For example, 1990-05-01 becomes
                // "1990-05".
                DateTime dt = DateTime.Parse(oledR["Birthday"].ToString());
                strRecord.Add(dt.ToString("yyyy-MM"));//出生日期
                strRecord.Add(oledR["WorkYear"].ToString());//工作经验
                strRecord.Add(oledR["CardType"].ToString());//证件类型
                strRecord.Add(oledR["CardCode"].ToString());//证件号码
                strRecord.Add(oledR["LivingCity"].ToString());//现居地
                strRecord.Add(oledR["Email"].ToString());//电子邮箱
                strRecord.Add(oledR["MobileCode"].ToString());//手机
                strRecord.Add(oledR["Tel"].ToString());//固定电话
                strRecord.Add(oledR["Temp1"].ToString());
                strRecord.Add(oledR["Temp2"].ToString());//照片文件
            }
            oledR.Close();
            // Slots 0–9 get the ten text fields. Temp1 goes to endString, and Temp2 decides the
            // photo path in slot 10.
            if (strRecord.Count > 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    WordResumeUserMessage[i] = strRecord[i];
                }
                endString = strRecord[10];
                // A photo name that is non-empty and does not contain "没有" is placed under
                // Program.strPictures in the current Program.UserID folder. Otherwise the default
                // Customer00.jpg is used.
                if (strRecord[11] != "" && strRecord[11] != null && !strRecord[11].Contains("没有"))
                {
                    WordResumeUserMessage[10] = Program.strPictures + "/" + Program.UserID + "/" +
                        strRecord[11];
                }
                else
                {
                    WordResumeUserMessage[10] = Program.strPictures + "Customer00.jpg";
                }
            }
            #endregion
            strRecord.Clear();
            #region 导教育经历信息
            DataTable oledRR = Search(Rid, "ResumeID", "Resume_Education", "BeginYear,BeginMonth,EndYear,EndMonth,SchoolName,Professional,Education,Description,Overseas");
            if (oledRR.Rows.Count > 0)
            {
                for (int i = 0; i < oledRR.Rows.Count; i++)
                {
                    // Builds the date range. For example, 2008, 9, 2012, 6 becomes
                    // "2008年9月-2012年6月".
                    strRecord.Add(oledRR.Rows[i]["BeginYear"].ToString() + "年" + oledRR.Rows[i]["BeginMonth"].ToString() + "月-" + oledRR.Rows[i]["EndYear"].ToString() + "年" + oledRR.Rows[i]["EndMonth"].ToString() + "月");
                    strRecord.Add(oledRR.Rows[i]["SchoolName"].ToString());
                    strRecord.Add(oledRR.Rows[i]["Professional"].ToString());
                    strRecord.Add(oledRR.Rows[i]["Education"].ToString());
                    strRecord.Add(oledRR.Rows[i]["Description"].ToString());
                    // Overseas "0" shows as an empty string and any other value shows as "国内".
                    // This mirrors ToEnglish, which stores "0" for "自考" and "1" otherwise.
                    if (oledRR.Rows[i]["Overseas"].ToString() == "0")
                    {
                        strRecord.Add("");
                    }
                    else
                    {
                        strRecord.Add("国内");
                    }
                }
                // Pads to three entries of six. A fourth or later entry falls beyond index 17 and
                // is not copied.
                while (strRecord.Count < 18)
                {
                    strRecord.Add("");
                }
                for (int i = 0; i < 18; i++)
                {
                    WordResumeEducation[i] = strRecord[i];
                }
            }
            #endregion
            strRecord.Clear();
            #region 导求职意向信息
            DataTable oleDRR = Search(Rid, "ResumeID", "Resume_Intention", "WorkType,City,IndustryID,FunctionID,Salary,HillockTime,Remark");
            if (oleDRR.Rows.Count > 0)
            {
                for (int i = 0; i < oleDRR.Rows.Count; i++)
                {
                    // The first item is a one-line summary built from WorkType, City, Salary and
                    // HillockTime. The same fields are also added again separately below, giving 7
                    // items per row.
                    strRecord.Add(oleDRR.Rows[i]["WorkType"].ToString() + "工作，" + oleDRR.Rows[i]["City"].ToString() + "，" + oleDRR.Rows[i]["Salary"].ToString() + "，及时到岗" + oleDRR.Rows[i]["HillockTime"].ToString());
                    strRecord.Add(oleDRR.Rows[i]["Remark"].ToString());

                    //查询行业ID
                    if (oleDRR.Rows[i]["IndustryID"].ToString() != "")
                    {
                        // Looks up the name in Industry by ID. strName ends as the Industry value
                        // of the last matching row, and when no row matches it stays null.
                        DataTable dtIndus = Search(oleDRR.Rows[i]["IndustryID"].ToString(), "ID", "Industry", "Industry");
                        string strName = null;
                        for (int j = 0; j < dtIndus.Rows.Count; j++)
                        {
                            strName = dtIndus.Rows[j]["Industry"].ToString();
                            if (j < dtIndus.Rows.Count - 1)
                            {
                                strName += "、";
                            }
                        }
                        strRecord.Add(strName ?? oleDRR.Rows[i]["IndustryID"].ToString());//存的是行业名称时照写
                    }
                    else
                    {
                        strRecord.Add("");
                    }
                    strRecord.Add(oleDRR.Rows[i]["Salary"].ToString());
                    strRecord.Add(oleDRR.Rows[i]["WorkType"].ToString());
                    strRecord.Add(oleDRR.Rows[i]["City"].ToString());
                    strRecord.Add(oleDRR.Rows[i]["HillockTime"].ToString());
                }
                // Pads to three intention entries of seven. Extra entries beyond 21 items are not
                // copied.
                while (strRecord.Count < 21)
                {
                    strRecord.Add("");
                }
                for (int i = 0; i < 21; i++)
                {
                    WordResumeIntention[i] = strRecord[i];
                }
                strRecord.Clear();
            }
            #endregion
            #region 导工作语言信息
            // Only the first language row is read. The reader-returning Search is used again here,
            // and its reader is closed after the fields are read.
            oledR = Search(Rid, "ResumeID", "Resume_Language");
            oledR.Read();
            List<string> strRecordResult = new List<string>();
            if (oledR.HasRows)
            {
                strRecord.Add(oledR["EnglishLevel"].ToString());
                strRecord.Add(oledR["JapaneseLevel"].ToString());
                //查询TOEFL
                DataTable dtTOEFL = new DataTable();
                string strTemp = null;
                // TOEFL holds IDs joined by '+'. Each ID is looked up in Resume_Other_TOEFL, and
                // the Section values are joined with "/". For example, "2+5" becomes "<section of
                // 2>/<section of 5>".
                if (oledR["TOEFL"].ToString() != "")
                {
                    for (int i = 0; i < oledR["TOEFL"].ToString().Split('+').Length; i++)
                    {
                        strRecordResult.Add(oledR["TOEFL"].ToString().Split('+')[i]);
                    }
                    for (int i = 0; i < strRecordResult.Count; i++)
                    {
                        dtTOEFL = Search(strRecordResult[i], "ID", "Resume_Other_TOEFL", "Section");
                        // Assumes each ID has a matching row. Rows[0] is read without checking the
                        // row count.
                        strTemp += dtTOEFL.Rows[0]["Section"].ToString();
                        if (i < strRecordResult.Count - 1)
                        {
                            strTemp += "/";
                        }
                    }
                }
                else
                {
                    strTemp = "";
                }
                strRecord.Add(strTemp);
                // strTemp and strRecordResult are reset so the GRE lookup starts from empty.
                strTemp = null;
                strRecordResult.Clear();
                #region 查询GRE
                // GRE uses the same '+'-split and "/"-join lookup, against Resume_Other_GRE, and
                // reuses the dtTOEFL table variable.
                if (oledR["GRE"].ToString() != "")
                {
                    for (int i = 0; i < oledR["GRE"].ToString().Split('+').Length; i++)
                    {
                        strRecordResult.Add(oledR["GRE"].ToString().Split('+')[i]);
                    }
                    for (int i = 0; i < strRecordResult.Count; i++)
                    {
                        dtTOEFL = Search(strRecordResult[i], "ID", "Resume_Other_GRE", "Section");
                        strTemp += dtTOEFL.Rows[0]["Section"].ToString();
                        if (i < strRecordResult.Count - 1)
                        {
                            strTemp += "/";
                        }
                    }
                }
                else
                {
                    strTemp = "";
                }
                #endregion
                // The seven language slots are EnglishLevel, JapaneseLevel, TOEFL, GRE, GMAT,
                // IELTS and OtherLanguage, in that order.
                strRecord.Add(strTemp);
                strRecord.Add(oledR["GMAT"].ToString());
                strRecord.Add(oledR["IELTS"].ToString());
                strRecord.Add(oledR["OtherLanguage"].ToString());
            }
            #region 数组赋值
            oledR.Close();
            // Copies all seven slots only when a row was found. Otherwise WordResumeLanguage stays
            // all null.
            if (strRecord.Count > 0)
            {
                for (int i = 0; i < 7; i++)
                {
                    WordResumeLanguage[i] = strRecord[i];
                }
            }
            strRecord.Clear();
            #endregion
            #endregion
            #region 导工作信息
            oledR = Search(Rid, "ResumeID", "Resume_Work");
            //每段7项：起止时间、单位、规模、性质、行业（Departments）、职位、描述（最多三段）
            while (oledR.Read())
            {
                // Uses the same "年…月-年…月" range format as education.
                strRecord.Add(oledR["BeginYear"].ToString() + "年" + oledR["BeginMonth"].ToString() + "月-" + oledR["EndYear"].ToString() + "年" + oledR["EndMonth"].ToString() + "月");
                strRecord.Add(oledR["CompanyName"].ToString());
                strRecord.Add(oledR["CompanyScale"].ToString());
                strRecord.Add(oledR["CompanyNature"].ToString());
                strRecord.Add(oledR["Departments"].ToString());
                strRecord.Add(oledR["Jobs"].ToString());
                strRecord.Add(oledR["Description"].ToString());
            }
            oledR.Close();
            if (strRecord.Count > 0)
            {
                // Pads to three work entries. Any fourth entry's items lie past index 20 and are
                // not copied.
                while (strRecord.Count < 21)
                {
                    strRecord.Add("");
                }
                for (int i = 0; i < 21; i++)
                {
                    WordResumeWork[i] = strRecord[i];
                }
            }
            strRecord.Clear();
            #endregion

            try
            {
                // The five arrays, the Temp1 text and the resume name go to cc.GenerateResume. Any
                // exception there makes this method return null instead of a path.
                cc.GenerateResume(WordResumeUserMessage, WordResumeEducation, WordResumeWork,
                    WordResumeIntention, WordResumeLanguage, endString, ResumeName);
                // The returned path is built here from the application's startup folder and
                // ResumeName, whatever file cc.GenerateResume actually produced.
                return System.Windows.Forms.Application.StartupPath + "\\ResumeTemlate\\" + ResumeName + ".doc";
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        #endregion
        #region 简历窗体的项换成本类的字段名
        //个人资料、求职意向、自我说明的中文标签对应的字段名；没有对应字段的项不存
        private static readonly string[] EnLabels = { "个人ID", "UserID", "姓名", "Name", "性别", "Sex", "出生日期", "Birthday", "工作年限", "WorkYear",
            "证件类型", "CardType", "证件号码", "CardCode", "居住地", "LivingCity", "E_mail", "Email", "手机", "MobileCode", "最高学历", "Tel",
            "当前状况", "JobState", "工作性质", "Temp1", "头像Url", "Temp2", "简历名称", "Temp4", "简历完整度", "Temp5", "简历默认标志", "Temp6",
            "期望地区", "WorkType", "期望工作地", "City", "期望职位", "IndustryID", "月薪", "Salary", "个人描述", "Remark",
            "英语水平", "EnglishLevel", "语言", "JapaneseLevel", "高技能", "GMAT", "语言其他", "IELTS", "推荐语", "OtherLanguage" };

        /// <summary>
        /// 简历窗体传来的是中文标签项：个人资料（止于"简历默认标志:"），"开始日期:"或"开始时间:"起的教育经历（9项，止于"取证方式:"）
        /// 或工作经历（11项，止于"职位描述:"），求职意向（止于"个人描述:"），自我说明（止于"推荐语:"）。
        /// 换成 AddResume 所读的字段名项，各段仍以收尾字段结束；教育起止为"年-月"，工作起止为年、月、年、月四项
        /// </summary>
        private static string[] ToEnglish(string[] items)
        {
            // Builds a new list. Labels not found in EnLabels, and education or work items not
            // mapped below, do not appear in the output.
            List<string> en = new List<string>();
            for (int i = 0; i < items.Length; i++)
            {
                // Every item must contain ':'. Otherwise IndexOf returns -1 and Substring throws.
                string label = items[i].Substring(0, items[i].IndexOf(":"));
                string value = items[i].Substring(items[i].IndexOf(":") + 1);
                if (label == "开始日期" || label == "开始时间")
                {
                    // A block is treated as education when the item eight positions on starts with
                    // "取证方式:". Otherwise it is read as an 11-item work block.
                    bool edu = i + 8 < items.Length && items[i + 8].StartsWith("取证方式:");
                    string[] v = new string[edu ? 9 : 11];
                    for (int k = 0; k < v.Length; k++)
                    {
                        // Positions past the end of the input become "" instead of throwing, so a
                        // short trailing block still produces all its fields.
                        v[k] = i + k < items.Length ? items[i + k].Substring(items[i + k].IndexOf(":") + 1) : "";
                    }
                    // Moves i to the block's last item so the loop's i++ continues after the
                    // block.
                    i += v.Length - 1;
                    // Appending "-0" gives a missing month the value "0". For example, "2008-9"
                    // splits to "2008","9","0" and "2008" splits to "2008","0".
                    string[] b = (v[0] + "-0").Split('-'), e = (v[1] + "-0").Split('-');
                    // Education keeps v[0], v[1], v[2], v[4], v[5], v[7] and v[8], and drops v[3]
                    // and v[6]. Work drops v[8] and always sends an empty IndustryID1. The closing
                    // fields Overseas and Description1 are emitted last so AddResume adds each
                    // entry when it reads them.
                    en.AddRange(edu ? new string[] { "BeginYear:" + b[0], "BeginMonth:" + b[1], "EndYear:" + e[0], "EndMonth:" + e[1], "Education:" + v[2],
                        "SchoolName:" + v[4], "Professional:" + v[5], "Description:" + v[7], "Overseas:" + (v[8] == "自考" ? "0" : "1") }
                        : new string[] { "BeginYear1:" + v[0], "BeginMonth1:" + v[1], "EndYear1:" + v[2], "EndMonth1:" + v[3], "CompanyName:" + v[4],
                        "Departments:" + v[5], "CompanyScale:" + v[6], "CompanyNature:" + v[7], "Jobs:" + v[9], "IndustryID1:", "Description1:" + v[10] });
                    continue;
                }
                // IndexOf finds the first equal entry. Requiring an even index means only Chinese
                // labels match, so an incoming item already labelled with a field name such as
                // "UserID" is dropped.
                int j = Array.IndexOf(EnLabels, label);
                if (j >= 0 && j % 2 == 0)
                {
                    // A birthday such as "1990年5月" becomes "1990-5-01", which AddResume then reads
                    // with DateTime.Parse.
                    en.Add(EnLabels[j + 1] + ":" + (label == "出生日期" ? value.Replace("年", "-").Replace("月", "-01") : value));
                }
            }
            return en.ToArray();
        }
        #endregion
        #region 修改简历信息
        /// <summary>
        /// value is inserted as the SET clause text, for example "Temp6='0'". strReturn is bound to
        /// ID and id to UserID, in that positional order. Returns the affected-row count, or 0 on
        /// failure.
        /// </summary>
        public int UpdateResume(string value, string id, string strReturn)
        {
            int iResult = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();
                object p = "update Resume_UserMessage set " + value + " where ID=? and UserID=?";
                oledcmd = new OleDbCommand(p.ToString(), oledCon);
                oledcmd.Parameters.AddWithValue("@ID", strReturn);
                oledcmd.Parameters.AddWithValue("@UserID", id);
                iResult = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return iResult;
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return iResult;
            }
        }
        #endregion
        #region 替换图片获得带图片的html
        /// <summary>
        /// Returns the modified HTML text. It returns null when strDocPath is null, when the Search
        /// lookup returns null, or when any step throws.
        /// </summary>
        public string ReplacePictures(string ResumeID, string strDocPath, string userID)
        {
            try
            {
                if (strDocPath != null)
                {
                    //doc->html
                    string sourecPath = cc.WordToHtml(strDocPath);

                    //图片目录
                    string myPathOld = Program.strPictures + "Customer00.jpg";
                    // This is the default per-user photo path, which is changed below according to
                    // the stored photo value.
                    string myPathNew = Program.strPictures + "Customer" + userID + "\\Customer.jpg";

                    #region 读取html内容
                    string strAll = null;
                    FileStream fs = new FileStream(sourecPath, FileMode.Open, FileAccess.Read);
                    // The HTML is read as GB2312, and its lines are concatenated with no line
                    // breaks between them.
                    StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("gb2312"));
                    sr.BaseStream.Seek(0, SeekOrigin.Begin);
                    string strLine = sr.ReadLine();
                    while (strLine != null)
                    {
                        strAll += strLine;
                        strLine = sr.ReadLine();
                    }
                    sr.Close();
                    #endregion

                    // Looks up the photo column for the resume. The branches below choose the
                    // photo path from that value.
                    DataTable dt = Search(ResumeID, "ID", "Resume_UserMessage", "Temp2");
                    if (dt != null)
                    {
                        if (Convert.ToString(dt.Rows[0][1]) == "没有" || Convert.ToString(dt.Rows[0][1]) == string.Empty || dt.Rows[0][1] == null)
                        {
                            myPathNew = myPathOld + dt.Rows[0][1];
                        }
                        else
                        {
                            myPathNew = myPathNew + dt.Rows[0][1];
                        }
                        myPathOld = myPathOld + dt.Rows[0][0] + "\\Customer.jpg";

                        //替换前目录
                        string strOld = strAll.Substring(strAll.LastIndexOf("file") + 7, strAll.IndexOf(".jpg") - strAll.LastIndexOf("file") - 7);
                        //替换后目录
                        string strNew = "file:///" + myPathOld + "<img src=\"\" width=90 height=110 border=0>";
                        strAll = strAll.Replace(strOld, strNew);

                        // Turns the "<![endif]>" closing marker into a regular comment close.
                        strAll = strAll.Replace("<![endif]>", "<!--[endif]-->");

                        //修改照片路径后正确网页
                        strAll = strAll.Replace(strAll.Substring(strAll.LastIndexOf("file:///") + 5, dt.Rows[0][2].ToString().Length + 19),
                                                 myPathNew);

                        return strAll;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        ///执行更新语句
        /// </summary>
        /// <returns></returns>
        public int UpdateResumeTable(string strAdd)
        {
            int iResult = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();

                oledcmd = new OleDbCommand(strAdd, oledCon);
                iResult = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return iResult;
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return iResult;
            }
        }

        /// <summary>
        /// Each value is added in order as a positional "?" parameter. For example, ("update
        /// [Resume] set SubmitTime=? where ID=?", time, id) binds time first and id second. Returns
        /// the row count, or 0 on failure.
        /// </summary>
        public int UpdateResumeTable(string strAdd, params object[] values)
        {
            int iResult = 0;
            try
            {
                GetConnection gc = new GetConnection();
                oledCon = gc.OledCon();
                oledCon.Open();

                oledcmd = new OleDbCommand(strAdd, oledCon);
                foreach (object value in values)
                {
                    oledcmd.Parameters.AddWithValue("?", value);
                }
                iResult = oledcmd.ExecuteNonQuery();
                oledCon.Close();
                return iResult;
            }
            catch (System.Exception)
            {
                if (oledCon.State == ConnectionState.Open)
                {
                    oledCon.Close();
                }
                return iResult;
            }
        }
    }
}
