/*
 * Helper routines for a recruitment and resume program. They build year lists for selection, and
 * map between display labels and stored numeric codes for work experience and education. They look
 * up names in the City_Name, assort and NotHaveAll_Callsort tables through
 * DataBaseConnection.GetDataTable. They also drive Word to convert a document to filtered HTML or
 * fill a resume template's bookmarks, and read a list of categories from an XML file. The class
 * has no fields: each database method opens its own DataBaseConnection and each Word method starts
 * and quits its own Word instance, so calls need no order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Web.UI;
using System.Web.UI.WebControls;
using VELNOLIA;
using Microsoft.Office.Interop.Word;
using WORD = Microsoft.Office.Interop.Word;


namespace CommonCS
{
    public class CommonClass
    {
        #region  获取年份

        /// <summary>
        /// 获取年份  用于简历发布
        /// </summary>
        /// <returns></returns>
        public string[] getYear()
        {
            // Seventy entries count down from the current year: if the current year is Y, index 0
            // is Y and index 69 is Y-69.
            string[] year = new string[70];

            int currentyear = DateTime.Today.Year;
            for (int i = 0; i < 70; i++)
            {
                year[i] = currentyear.ToString();
                currentyear = currentyear - 1;
            }
            return year;
        }

        /// <summary>
        /// 获取年份  用于教育
        /// </summary>
        /// <returns></returns>
        public string[] getEduYear()
        {
            string[] year = new string[55];

            int currentyear = DateTime.Today.Year;
            for (int i = 0; i < 55; i++)
            {
                // Each entry is shifted up by 5, so the list runs from Y+5 at index 0 down to Y-49
                // at index 54, which leaves room for years still to come.
                year[i] = (currentyear+5).ToString();
                currentyear = currentyear - 1;
            }
            return year;
        }
        #endregion

        #region  根据城市名获取ID
        public int GetIDbyCityName(string strCityName)
        {
            DataBaseConnection dbCon = new DataBaseConnection();
            // Doubling single quotes keeps a name containing an apostrophe inside one SQL literal,
            // and a null name is searched as the empty string; rows with City_Num equal to 3 are
            // excluded.
            string strSql = "select City_Id from City_Name where City_Name='" + (strCityName ?? "").Replace("'", "''") + "' and City_Num!=3";
            System.Data.DataTable dt = dbCon.GetDataTable(strSql);
            int cityID = 0;
            // Only the first row is used when several cities share the name, and 0 is returned
            // when none match; int.Parse throws if the City_Id value is DBNull or not numeric.
            if (dt.Rows.Count > 0)
            {
                cityID = int.Parse(dt.Rows[0][0].ToString());
            }
            return cityID;
        }
        #endregion

        #region  传入字符串返回工作年限对应字段
        /// <summary>
        /// The codes are not contiguous (1, 2, 3, 5, 8, 10, and negatives for special cases), and
        /// an unknown label falls back to -1, the same code as "无经验". So SetWorkYear("xyz") stores
        /// -1, which ShowWorkYear shows as "无经验".
        /// </summary>
        public int SetWorkYear(string str)
        {
            switch (str)
            {
                case "1年以下":
                    return 1;
                case "1～3年":
                    return 2;
                case "3～5年":
                    return 3;
                case "5～10年":
                    return 5;
                case "10年以上":
                    return 8;
                case "退休返聘":
                    return 10;
                case "无经验":
                    return -1;
                case "在校学生":
                    return -2;//在校学生
                case "应届毕业生":
                    return -3;
            }
            return -1;
        }
        #endregion

        #region  传入字符串返回学历对应字段
        /// <summary>
        /// An unknown label returns -1, which ShowEduDegree does not list, so it displays through
        /// that method's default: SetEduDegree("xyz") gives -1, and ShowEduDegree("-1") gives
        /// "学历不限".
        /// </summary>
        public int SetEduDegree(string str)
        {
            switch (str)
            {
                case "学历不限":
                    return 0;
                case "小学":
                    return 1;
                case "中专/中技":
                    return 2;
                case "高中":
                    return 3;
                case "大专":
                    return 4;
                case "本科":
                    return 5;
                case "硕士":
                    return 6;
                case "MBA":
                    return 7;
                case "博士":
                    return 8;
            }
            return -1;
        }
        #endregion


        #region  根据数据库返回数值返回对应工作年限名称
        /// <summary>
        /// Matches the exact string form of the code, so "05" or " 5" fall to the default "不限". "0"
        /// maps to "不限", although SetWorkYear never returns 0: SetWorkYear("不限") gives -1, which
        /// shows as "无经验".
        /// </summary>
        public string ShowWorkYear(string str)
        {
            switch (str)
            {
                case "0":
                    return "不限";
                case "1":
                    return "1年以下";
                case "2":
                    return "1～3年";
                case "3":
                    return "3～5年";
                case "5":
                    return "5～10年";
                case "8":
                    return "10年以上";
                case "10":
                    return "退休返聘";
                case "-1":
                    return "无经验";
                case "-2":
                    return "在校学生";
                case "-3":
                    return "应届毕业生";
            }
            return "不限";
        }
        #endregion

        #region  根据数据库返回数值返回对应学历名称
        /// <summary>
        /// Inverse of SetEduDegree for codes 0 to 8; any other string, including "-1", shows as
        /// "学历不限".
        /// </summary>
        public string ShowEduDegree(string str)
        {
            switch (str)
            {
                case "0":
                    return "学历不限";
                case "1":
                    return "小学";
                case "2":
                    return "中专/中技";
                case "3":
                    return "高中";
                case "4":
                    return "大专";
                case "5":
                    return "本科";
                case "6":
                    return "硕士";
                case "7":
                    return "MBA";
                case "8":
                    return "博士";
            }
            return "学历不限";
        }
        #endregion


        #region  根据行业ID获取行业名称   行业ID来源为该职位行业ID字段

        /// <summary>
        /// The argument is parsed as the industry id; if parsing fails, TryParse leaves 0, so the
        /// query asks for assort_id=0. Only the parsed number reaches the SQL text, and "" is
        /// returned when no row matches.
        /// </summary>
        public string GetIndustryNamebyID(string strCityID)
        {
            DataBaseConnection dbCon = new DataBaseConnection();
            long industryID;
            long.TryParse(strCityID, out industryID);
            string strSql = "select assort_name from assort where assort_id=" + industryID.ToString();
            System.Data.DataTable dt = dbCon.GetDataTable(strSql);
            string IndustryNameString = "";
            if (dt.Rows.Count > 0)
            {
                IndustryNameString = dt.Rows[0][0].ToString();
            }
            return IndustryNameString;
        }
        #endregion

        #region  根据职位ID获取职位名称   职位ID来源为该职位最后一级职位ID

        /// <summary>
        /// Same pattern as GetIndustryNamebyID: unparseable input queries id 0, and a missing row
        /// yields "".
        /// </summary>
        public string GetPositionNamebyID(string strCityID)
        {
            DataBaseConnection dbCon = new DataBaseConnection();
            long positionID;
            long.TryParse(strCityID, out positionID);
            string strSql = "select NotHaveAll_Callsort_name from NotHaveAll_Callsort where NotHaveAll_Callsort_id=" + positionID.ToString();
            System.Data.DataTable dt = dbCon.GetDataTable(strSql);
            string PositionNameString = "";
            if (dt.Rows.Count > 0)
            {
                PositionNameString = dt.Rows[0][0].ToString();
            }
            return PositionNameString;
        }
        #endregion

        #region  根据最后一级城市ID获取城市名称   职位ID来源为该职位最后一级职位ID

        /// <summary>
        /// Unparseable input queries City_Id=0, and the first matching row's name is returned, or
        /// "" if there is none.
        /// </summary>
        public string GetCityNamebyID(string strCityID)
        {
            DataBaseConnection dbCon = new DataBaseConnection();
            long cityID;
            long.TryParse(strCityID, out cityID);
            string strSql = "select City_Name from City_Name where City_Id=" + cityID.ToString();
            System.Data.DataTable dt = dbCon.GetDataTable(strSql);
            string cityNameString = "";
            if (dt.Rows.Count > 0)
            {
                cityNameString = dt.Rows[0][0].ToString();
            }
            return cityNameString;
        }
        /// <summary>
        /// 根据城市ID获取省份名称
        /// </summary>
        /// <param name="strCityID">城市ID</param>
        /// <returns>省份名称</returns>
        public string GetProvienceNamebyCityID(string strCityID)
        {
            DataBaseConnection dbCon = new DataBaseConnection();
            long cityID;
            long.TryParse(strCityID, out cityID);
            // The inner select finds the city's City_ParentId and the outer select returns that
            // parent row's name. If the city or its parent row is missing, no row comes back and
            // "" is returned.
            string strSql = "select City_Name from City_Name where City_Id=(select City_ParentId from City_Name where city_id=" + cityID.ToString() + ");";
            System.Data.DataTable dt = dbCon.GetDataTable(strSql);
            string cityNameString = "";
            if (dt.Rows.Count > 0)
            {
                cityNameString = dt.Rows[0][0].ToString();
            }
            return cityNameString;
        }


        #endregion

        #region 将word格式简历转换成html格式文档

        /// <summary>
        /// 将word格式的简历转换成html格式文档
        /// </summary>
        /// <param name="wordFileName">带路径的word名称</param>
        /// <returns></returns>
        public string WordToHtml(object wordFileName)
        {
            //获得.NET中的Type类实例  

            WORD.ApplicationClass MyWord = new WORD.ApplicationClass();
            // Open, SaveAs, Close and Quit are all called by name through InvokeMember on the
            // runtime types, so the argument arrays are matched to Word's parameters by position.
            Type MyWordType = MyWord.GetType();
            // Word quits in finally, so a failing Open or SaveAs does not leave it running.
            try
            {
                // Open receives the file name, then true for ConfirmConversions and true for
                // ReadOnly, so the source document is only read.
                Microsoft.Office.Interop.Word.Documents MyDocuments = MyWord.Documents;
                Type MyDocumentsType = MyDocuments.GetType();

                //操作Word文档前先打开Word文档  

                Microsoft.Office.Interop.Word.Document MyDocument = (Microsoft.Office.Interop.Word.Document)MyDocumentsType.InvokeMember("Open", System.Reflection.BindingFlags.InvokeMethod, null, MyDocuments, new object[] { wordFileName, true, true });

                //获得Word文档的Type  

                Type MyDocumentType = MyDocument.GetType();

                string tempName = wordFileName.ToString();

                tempName = (tempName.Substring(0, tempName.Length - 3) + "html").Replace("//", "\\");

                //此处的tempName已经是html格式的文档了  

                object htmlFileName = tempName;
                // wdFormatFilteredHTML writes the HTML next to the source, and the path passed to
                // SaveAs is what the caller gets back. The document is closed here before Quit
                // runs in the finally block.
                MyDocumentType.InvokeMember("SaveAs", System.Reflection.BindingFlags.InvokeMethod, null, MyDocument, new object[] { htmlFileName, WORD.WdSaveFormat.wdFormatFilteredHTML });
                MyDocumentType.InvokeMember("Close", System.Reflection.BindingFlags.InvokeMethod, null, MyDocument, null);
                return htmlFileName.ToString();
            }
            finally
            {
                MyWordType.InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null, MyWord, null);
            }
        }
        #endregion

        #region 根据模板生成word格式简历
        /// <summary>
        /// 根据模板生成word格式简历
        /// </summary>
        /// <param name="resumebody">个人信息</param>
        /// <param name="resumeEducation">教育经历</param>
        /// <param name="resumeWork">工作经历</param>
        /// <param name="resumeIntention">职业意向</param>
        /// <param name="resumeLanguage">语种与掌握程度</param>
        /// <param name="dotname">模板地址</param>
        /// <param name="resumename">生成简历路径和文件名</param>
        public void GenerateResume(string[] resumebody, string[] resumeEducation, string[] resumeWork, string[] resumeIntention, string[] resumeLanguage, string dotname, string resumename)
        {
            // Both paths sit under the program's ResumeTemlate folder, and the target gets ".doc"
            // appended to resumename.
            string rootPath = System.Windows.Forms.Application.StartupPath;
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            string sourcePath = rootPath + @"\ResumeTemlate\" + dotname;
            string targetPath = rootPath + @"\ResumeTemlate\" + resumename + ".doc";
            Microsoft.Office.Interop.Word.Document doc = null;
            object fileName = targetPath;
            object objReadOnly = false;
            object falseObj = false;
            object missingObj = System.Reflection.Missing.Value;

            string spotMark = null;
            try
            {
                // The template is copied over any existing target, so every call fills a fresh
                // copy and the template itself is never edited.
                File.Copy(sourcePath, targetPath, true);
                // The third argument passes ReadOnly as false so the copy can be typed into;
                // objReadOnly fills the twelfth positional parameter.
                doc = wordApp.Documents.Open(ref fileName, ref missingObj, ref falseObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref objReadOnly, ref missingObj, ref missingObj, ref missingObj, ref missingObj);
                // Activating the document makes doc.ActiveWindow.Selection, which every GoTo and
                // TypeText below works through, belong to this copy.
                doc.Activate();

                #region  个人信息
                object spot = new object();
                object toGoto = new object();
                // Bookmarks TextContent0 to TextContent9 receive resumebody[0] to resumebody[9] in
                // order; resumebody also needs an eleventh slot, since index 10 is read for the
                // picture.
                for (int i = 0; i < 10; i++)
                {
                    spot = "TextContent" + i.ToString();
                    toGoto = WdGoToItem.wdGoToBookmark;
                    doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                    doc.ActiveWindow.Selection.TypeText(resumebody[i]);
                }
                #endregion

                #region 教育经历

                //resumeEducation  6个为一个单位
                int inteducationNumber = 0;
                // Each education entry takes six slots. Slot 0 goes to EduTime{i}. Slots 1 to 4
                // are joined with spaces, with "；" before the fourth, and slot 5 follows on a new
                // line. Values T,a,b,c,d,e give "T" and "a b c ；d \ne。\n\r".
                if (resumeEducation.Length > 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // An empty time slot ends the list, and at most three entries are written.
                        // A non-empty array must still hold 6 slots for each entry read, or
                        // indexing throws and the generation fails.
                        if (resumeEducation[inteducationNumber] == "")
                        {
                            break;
                        }
                        spotMark = null;
                        spot = "EduTime" + i.ToString();
                        toGoto = WdGoToItem.wdGoToBookmark;
                        doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                        spotMark = resumeEducation[inteducationNumber];
                        doc.ActiveWindow.Selection.TypeText(spotMark);


                        spotMark = null;

                        // The index is written twice in the bookmark name, so the second entry
                        // goes to "EduContent11".
                        spot = "EduContent" + i.ToString() + i.ToString();
                        toGoto = WdGoToItem.wdGoToBookmark;

                        //定位到<!--EduContent0-0-->   
                        doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                        for (int k = 1; k < 5; k++)
                        {
                            if (k == 4)
                            {
                                spotMark = spotMark + @"；";
                            }
                            spotMark = spotMark + resumeEducation[k + inteducationNumber] + @" ";

                        }
                        spotMark = spotMark + "\n" + resumeEducation[5 + inteducationNumber] + "。\n\r";

                        doc.ActiveWindow.Selection.TypeText(spotMark);
                        // Entries start at offsets 0, 6 and 12, so three full entries need 18
                        // slots.
                        inteducationNumber = inteducationNumber + 6;
                    }
                }

                #endregion

                #region 工作经历
                // Each work entry takes seven slots. Slot 0 goes to JobTime{i}, slots 1 to 5 are
                // joined with spaces, and slot 6 follows a newline with "。". Values T,a,b,c,d,e,f
                // give "T" and "a b c d e \nf。". The education counter is reset and reused as the
                // offset.
                if (resumeWork.Length > 0)
                {
                    inteducationNumber = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        if (resumeWork[inteducationNumber] == "")
                        {
                            break;
                        }
                        spotMark = null;
                        spot = "JobTime" + i.ToString();
                        toGoto = WdGoToItem.wdGoToBookmark;
                        doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                        spotMark = resumeWork[inteducationNumber];

                        doc.ActiveWindow.Selection.TypeText(spotMark);

                        spotMark = null;

                        spot = "JobContent" + i.ToString() + i.ToString();
                        toGoto = WdGoToItem.wdGoToBookmark;
                        //定位到<!--JobContent0-0--> 

                        doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                        for (int k = 1; k < 7; k++)
                        {
                            if (k == 6)
                            {
                                spotMark = spotMark + "\n" + resumeWork[k + inteducationNumber] + "。";
                                break;
                            }
                            spotMark = spotMark + resumeWork[k + inteducationNumber] + " ";

                        }

                        doc.ActiveWindow.Selection.TypeText(spotMark);
                        // Work entries start at offsets 0, 7 and 14.
                        inteducationNumber = inteducationNumber + 7;
                    }
                }

                #endregion

                #region 职业意向

                // Bookmarks JobIntention0 to JobIntention6 receive resumeIntention[0] to [6], so
                // the array needs at least seven slots.
                for (int i = 0; i < 7; i++)
                {
                    spot = "JobIntention" + i.ToString();
                    toGoto = WdGoToItem.wdGoToBookmark;
                    doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);

                    // A null second value is typed as empty text. A null seventh value stops the
                    // loop on its first pass, after the GoTo but before any typing, so no
                    // intention text is written at all.
                    if (resumeIntention[1] == null)
                    {
                        resumeIntention[1] = "";
                    }
                    if (resumeIntention[6] == null)
                    {
                        break;
                    }

                    doc.ActiveWindow.Selection.TypeText(resumeIntention[i]);
                }
                #endregion

                #region 语种与掌握程度
                // Bookmarks language0 to language6 receive resumeLanguage[0] to [6]. The
                // placeholder labels "选择一" at index 0 and "选择二" at index 3 are blanked before
                // typing.
                for (int i = 0; i < 7; i++)
                {
                    spot = "language" + i.ToString();
                    toGoto = WdGoToItem.wdGoToBookmark;
                    doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                    if (resumeLanguage[0] == "选择一")
                    {
                        resumeLanguage[0] = "";
                    }
                    if (resumeLanguage[3] == "选择二")
                    {
                        resumeLanguage[3] = "";
                    }
                    // As with the intentions, a null seventh value ends the loop before anything
                    // is typed, so the language section stays empty.
                    if (resumeLanguage[6] == null)
                    {
                        break;
                    }

                    doc.ActiveWindow.Selection.TypeText(resumeLanguage[i]);
                }

                #endregion

                #region  插入图片
                spot = "TextImage";
                toGoto = WdGoToItem.wdGoToBookmark;
                doc.ActiveWindow.Selection.GoTo(ref toGoto, ref missingObj, ref missingObj, ref spot);
                // resumebody[10] is taken as the picture's file path. The picture is embedded
                // rather than linked, set to 90 by 100 points, then converted to a floating shape
                // with tight wrapping. InlineShapes[1] is the document's first inline shape.
                if (resumebody[10] != "")
                {
                    object linkToFile = false;
                    object saveWithDocument = true;
                    object anchor = doc.Application.Selection.Range;
                    doc.Application.ActiveDocument.InlineShapes.AddPicture(resumebody[10], ref linkToFile, ref saveWithDocument, ref anchor);
                    doc.Application.ActiveDocument.InlineShapes[1].Width = 90;
                    doc.Application.ActiveDocument.InlineShapes[1].Height = 100;
                    WORD.Shape wrapFm = doc.Application.ActiveDocument.InlineShapes[1].ConvertToShape();
                    wrapFm.WrapFormat.Type = WdWrapType.wdWrapTight;
                }
                #endregion
            }
            catch (System.Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace, and the finally
                // block still closes Word.
                throw;
            }
            finally
            {
                // The document is closed with SaveChanges true, so the typed text is written to
                // the target file. Word then quits with SaveChanges false, since nothing else is
                // open to save.
                object falseObj1 = true;
                if (doc != null)
                {
                    doc.Close(ref falseObj1, ref missingObj, ref missingObj);
                }
                falseObj1 = false;
                wordApp.Quit(ref falseObj1, ref missingObj, ref missingObj);
            }
        }
        #endregion

        #region 读取职位类型XML

        /// <summary>
        ///  读取职位类型XML
        /// </summary>
        /// <returns></returns>
        public List<string> ReadType()
        {
            // Loads function_zhaopin.xml from the program folder; a missing or malformed file
            // throws from Load.
            List<string> strlist = new List<string>();
            //读取XML文件  
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(System.Windows.Forms.Application.StartupPath + @"\function_zhaopin.xml");
            XmlElement xmle = xmldoc.DocumentElement;
            // Only direct children of the root named "_Class" are read, and the InnerText of each
            // of their child nodes is added in document order. The list is empty when no such
            // element exists.
            foreach (XmlNode xn in xmle.ChildNodes)
            {
                if (xn.Name == "_Class")
                {
                    foreach (XmlNode xn1 in xn)
                    {
                        strlist.Add(xn1.InnerText.ToString());
                    }
                }
            }
            return strlist;
        }
        #endregion


    }


}
