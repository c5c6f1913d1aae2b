/*
 * Applies a resume comparison result from a web service to the local database in five sections:
 * employee files (YGDA), training (PXJY), work history (GWGZJL), achievements (GZCJ) and transfer
 * records (DJJL). In each section, every record element except "beyCount" is rewritten by deleting
 * the row with its 编号 and then inserting the received values. The section's matching "De..." node
 * then lists 编号 values to remove. All statements are built as strings: SqlText doubles single
 * quotes in text values, and SqlNumber emits either a parsed integer or NULL.
 * Program.bolFlagMyResume is set only after the last section finishes.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using System.Web.Services;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using eWord = Microsoft.Office.Interop.Word;
using System.Web.UI;
using System.Drawing.Imaging;
using ComponentFactory.Krypton.Toolkit;

namespace VELNOLIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 简历对比
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void client_ResumeContrastCompleted(object sender, ServiceJob.ResumeContrastCompletedEventArgs e)
        {
            // One connection object carries every delete and insert in this handler, so a failure
            // partway leaves earlier sections already written.
            DataBaseConnection dataBaseConnection = new DataBaseConnection();
            DataTable dt = null;
            XmlDocument xd = new XmlDocument();
            string str = "";
            string strDelete = "";
            try
            {
                // Reading Result on the generated completed-event args throws when the
                // asynchronous call failed or was cancelled, so this is where a communication
                // error surfaces.
                str = e.Result;
            }
            catch (Exception ex)
            {
                // Returning here leaves every local table untouched, because nothing has been
                // deleted or inserted yet.
                MessageBoxEx.Show("与服务器通讯失败，请稍后再试！");
                return;
            }
            // Parsing happens outside the try block, so malformed XML raises an XmlException out
            // of the handler and the flag at the end stays unset.
            xd.LoadXml(str);
            //执行员工档案信息对比
            XmlNode xlDesk = xd.SelectSingleNode("Result").SelectSingleNode("YGDA");
            // Each child except "beyCount" must carry every element read below, because
            // SelectSingleNode returns null for a missing child and InnerText on null throws.
            foreach (XmlNode item in xlDesk.ChildNodes)
            {
                if (item.Name != "beyCount")
                {
                    // The insert runs only when deleteData returns true, so the delete-then-insert
                    // pair stands in for an update keyed on 编号.
                    if (dataBaseConnection.deleteData("delete from ygda where 编号=" + SqlNumber(item.SelectSingleNode("编号").InnerText)))//先删除已存在的记录
                    {
                        // 机构编号 comes from Program.UserID rather than the XML, and the 手机 column is
                        // filled from the 办公电话 element. Values with an N'' prefix are sent as
                        // Unicode literals.
                        dataBaseConnection.AddnewData("insert into ygda ([编号], [机构编号] ,[姓名] ,[性别] ,[出生日期] ,[行政职务] ,[专业技术职务] ,[工人技术等级] ,[备注],[所学专业] ,[学历] ,[拟任岗位] ,[拟任岗位代码]  ,[状态],[qq]  ,[电子邮件]  ,[手机] ,[家庭电话] ,[经度], [纬度], [上传版本号]) values (" + SqlNumber(item.SelectSingleNode("编号").InnerText) + ",'" + SqlText(Program.UserID) + "','" + SqlText(item.SelectSingleNode("姓名").InnerText) + "',N'" + SqlText(item.SelectSingleNode("性别").InnerText) + "','" + SqlText(item.SelectSingleNode("出生日期").InnerText) + "',N'" + SqlText(item.SelectSingleNode("行政职务").InnerText) + "',N'" + SqlText(item.SelectSingleNode("专业技术职务").InnerText) + "',N'" + SqlText(item.SelectSingleNode("工人技术等级").InnerText) + "','" + SqlText(item.SelectSingleNode("备注").InnerText) + "',N'" + SqlText(item.SelectSingleNode("所学专业").InnerText) + "',N'" + SqlText(item.SelectSingleNode("学历").InnerText) + "','" + SqlText(item.SelectSingleNode("拟任岗位").InnerText) + "','" + SqlText(item.SelectSingleNode("拟任岗位代码").InnerText) + "','" + SqlText(item.SelectSingleNode("状态").InnerText) + "','" + SqlText(item.SelectSingleNode("qq号").InnerText) + "','" + SqlText(item.SelectSingleNode("电子邮箱").InnerText) + "','" + SqlText(item.SelectSingleNode("办公电话").InnerText) + "','" + SqlText(item.SelectSingleNode("家庭电话").InnerText) + "','" + SqlText(item.SelectSingleNode("经度").InnerText) + "','" + SqlText(item.SelectSingleNode("纬度").InnerText) + "','" + SqlText(item.SelectSingleNode("上传版本号").InnerText) + "')");
                    
                    }
                }
            }
            // beyDelteNum holds either an empty string or one or more 编号 values separated by
            // commas.
            strDelete = xd.SelectSingleNode("Result").SelectSingleNode("DeYgda").SelectSingleNode("beyDelteNum").InnerText;
            if (strDelete != "")
            {
                // Given "12,15,x", the loop issues deletes for 12 and 15 and one with "编号=NULL",
                // which matches no row because a comparison with NULL is never true.
                if (strDelete.Contains(","))
                {
                    string[] strC = strDelete.Split(',');
                    for (int i = 0; i < strC.Length; i++)
                    {
                        dataBaseConnection.deleteData("delete from ygda where 编号=" + SqlNumber(strC[i]));
                    }
                }
                else
                {
                    dataBaseConnection.deleteData("delete from ygda where 编号=" + SqlNumber(strDelete));
                }
            }
            //执行员工教育培训信息对比
            XmlNode xlDesk1 = xd.SelectSingleNode("Result").SelectSingleNode("PXJY");
            // Training records follow the same delete-then-insert rule as the employee files,
            // keyed on the record's own 编号.
            foreach (XmlNode item in xlDesk1.ChildNodes)
            {
                if (item.Name != "beyCount")
                {
                    if (dataBaseConnection.deleteData("delete from 培训教育 where 编号=" + SqlNumber(item.SelectSingleNode("编号").InnerText)))//先删除已存在的记录
                    {
                        dataBaseConnection.AddnewData("insert into 培训教育 ([编号], [姓名] ,[开始年] ,[开始月],[起止年月] ,[培训类型] ,[证书名称]  ,[培训机构]  ,[专业名称] ,[地点] ,[管理部门] ,[结束年]  ,[结束月])  values (" + SqlNumber(item.SelectSingleNode("编号").InnerText) + ",'" + SqlText(item.SelectSingleNode("姓名").InnerText) + "','" + SqlText(item.SelectSingleNode("开始年").InnerText) + "','" + SqlText(item.SelectSingleNode("开始月").InnerText) + "','" + SqlText(item.SelectSingleNode("起止年月").InnerText) + "','" + SqlText(item.SelectSingleNode("培训类型").InnerText) + "','" + SqlText(item.SelectSingleNode("证书名称").InnerText) + "','" + SqlText(item.SelectSingleNode("培训机构").InnerText) + "','" + SqlText(item.SelectSingleNode("专业名称").InnerText) + "','" + SqlText(item.SelectSingleNode("地点").InnerText) + "','" + SqlText(item.SelectSingleNode("管理部门").InnerText) + "','" + SqlText(item.SelectSingleNode("结束年").InnerText) + "','" + SqlText(item.SelectSingleNode("结束月").InnerText) + "')");
                    }
                }
            }
            // The removal list for training sits under DePXJY and is handled the same way as the
            // employee list.
            strDelete = xd.SelectSingleNode("Result").SelectSingleNode("DePXJY").SelectSingleNode("beyDelteNum").InnerText;
            if (strDelete != "")
            {
                if (strDelete.Contains(","))
                {
                    string[] strC = strDelete.Split(',');
                    for (int i = 0; i < strC.Length; i++)
                    {
                        dataBaseConnection.deleteData("delete from 培训教育 where 编号=" + SqlNumber(strC[i]));
                    }
                }
                else
                {
                    dataBaseConnection.deleteData("delete from 培训教育 where 编号=" + SqlNumber(strDelete));
                }
            }


            //执行员工岗位工作经历对比
            XmlNode xlDesk2 = xd.SelectSingleNode("Result").SelectSingleNode("GWGZJL");
            // Work history records are processed the same way, each replaced by its 编号.
            foreach (XmlNode item in xlDesk2.ChildNodes)
            {
                if (item.Name != "beyCount")
                {
                    if (dataBaseConnection.deleteData("delete from 岗位工作经历 where 编号=" + SqlNumber(item.SelectSingleNode("编号").InnerText)))//先删除已存在的记录
                    {
                        // The 专业技术职务 column is filled from the XML element named 专业职务, so a record
                        // without that element throws here.
                        dataBaseConnection.AddnewData("insert into 岗位工作经历 ([编号],[姓名] ,[起止年月] ,[单位] ,[行政职务],[专业技术职务] ,[工人技术等级],[证明人]  ,[证明人联系电话] ,[备注]) values (" + SqlNumber(item.SelectSingleNode("编号").InnerText) + " ,'" + SqlText(item.SelectSingleNode("姓名").InnerText) + "','" + SqlText(item.SelectSingleNode("起止年月").InnerText) + "','" + SqlText(item.SelectSingleNode("单位").InnerText) + "','" + SqlText(item.SelectSingleNode("行政职务").InnerText) + "','" + SqlText(item.SelectSingleNode("专业职务").InnerText) + "','" + SqlText(item.SelectSingleNode("工人技术等级").InnerText) + "','" + SqlText(item.SelectSingleNode("证明人").InnerText) + "','" + SqlText(item.SelectSingleNode("证明人联系电话").InnerText) + "','" + SqlText(item.SelectSingleNode("备注").InnerText) + "')");
                    }
                }
            }
            // Work history removals come from DeGWGZJL.
            strDelete = xd.SelectSingleNode("Result").SelectSingleNode("DeGWGZJL").SelectSingleNode("beyDelteNum").InnerText;
            if (strDelete != "")
            {
                if (strDelete.Contains(","))
                {
                    string[] strC = strDelete.Split(',');
                    for (int i = 0; i < strC.Length; i++)
                    {
                        dataBaseConnection.deleteData("delete from 岗位工作经历 where 编号=" + SqlNumber(strC[i]));
                    }
                }
                else
                {
                    dataBaseConnection.deleteData("delete from 岗位工作经历 where 编号=" + SqlNumber(strDelete));
                }
            }

            //执行员工工作成就对比
            XmlNode xlDesk3 = xd.SelectSingleNode("Result").SelectSingleNode("GZCJ");
            // Achievement records are replaced the same way, keyed on 编号.
            foreach (XmlNode item in xlDesk3.ChildNodes)
            {
                if (item.Name != "beyCount")
                {
                    if (dataBaseConnection.deleteData("delete from 工作成就 where 编号=" + SqlNumber(item.SelectSingleNode("编号").InnerText)))//先删除已存在的记录
                    {
                        dataBaseConnection.AddnewData("insert into 工作成就 ([编号] ,[姓名] ,[项目名称] ,[取得年月] ,[类型],[级别] ,[取得单位] ,[备注])  values (" + SqlNumber(item.SelectSingleNode("编号").InnerText) + ",'" + SqlText(item.SelectSingleNode("姓名").InnerText) + "','" + SqlText(item.SelectSingleNode("项目名称").InnerText) + "','" + SqlText(item.SelectSingleNode("取得年月").InnerText) + "','" + SqlText(item.SelectSingleNode("类型").InnerText) + "','" + SqlText(item.SelectSingleNode("级别").InnerText) + "','" + SqlText(item.SelectSingleNode("取得单位").InnerText) + "','" + SqlText(item.SelectSingleNode("备注").InnerText) + "')");
                    }
                }
            }
            // Achievement removals come from DeGZCJ.
            strDelete = xd.SelectSingleNode("Result").SelectSingleNode("DeGZCJ").SelectSingleNode("beyDelteNum").InnerText;
            if (strDelete != "")
            {
                if (strDelete.Contains(","))
                {
                    string[] strC = strDelete.Split(',');
                    for (int i = 0; i < strC.Length; i++)
                    {
                        dataBaseConnection.deleteData("delete from 工作成就 where 编号=" + SqlNumber(strC[i]));
                    }
                }
                else
                {
                    dataBaseConnection.deleteData("delete from 工作成就 where 编号=" + SqlNumber(strDelete));
                }
            }
            //调剂记录
            XmlNode xlDesk4 = xd.SelectSingleNode("Result").SelectSingleNode("DJJL");
            // Transfer records are replaced by 编号 as well, but their remark is rebuilt before the
            // insert.
            foreach (XmlNode item in xlDesk4.ChildNodes)
            {
                if (item.Name != "beyCount")
                {
                    if (dataBaseConnection.deleteData("delete from 调剂记录 where 编号=" + SqlNumber(item.SelectSingleNode("编号").InnerText)))//先删除已存在的记录
                    {
                        // The stored remark records the target organization. With 机构名称 "A" and 备注
                        // "B" the result is "移动端调剂至[A]B".
                        String ReMark = "移动端调剂至[" + item.SelectSingleNode("机构名称").InnerText + "]" + item.SelectSingleNode("备注").InnerText + "";
                        // With an empty 备注 the remark is just the prefix and the bracketed name,
                        // for example "移动端调剂至[A]".
                        if (item.SelectSingleNode("备注").InnerText == "")
                        {
                            ReMark = "移动端调剂至[" + item.SelectSingleNode("机构名称").InnerText + "]";
                        }
                        // ReMark goes through SqlText like the other text values, so quotes taken
                        // from 机构名称 or 备注 are doubled before they reach the SQL string.
                        dataBaseConnection.AddnewData("insert into 调剂记录 ([编号], [姓名], [开始时间], [结束时间], [行政职务], [专业技术职务], [工人职务], [状态], [备注], [出生日期],[学历],[工资]) values (" + SqlNumber(item.SelectSingleNode("编号").InnerText) + ",'" + SqlText(item.SelectSingleNode("姓名").InnerText) + "','" + SqlText(item.SelectSingleNode("开始时间").InnerText) + "','" + SqlText(item.SelectSingleNode("结束时间").InnerText) + "','" + SqlText(item.SelectSingleNode("行政职务").InnerText) + "','" + SqlText(item.SelectSingleNode("专业技术职务").InnerText) + "','" + SqlText(item.SelectSingleNode("工人职务").InnerText) + "','" + SqlText(item.SelectSingleNode("状态").InnerText) + "','" + SqlText(ReMark) + "','" + SqlText(item.SelectSingleNode("出生日期").InnerText) + "','" + SqlText(item.SelectSingleNode("学历").InnerText) + "',N'" + SqlText(item.SelectSingleNode("工资").InnerText) + "')");
                    }
                }
            }
            // Transfer record removals come from DeDJJL, the last removal list handled.
            strDelete = xd.SelectSingleNode("Result").SelectSingleNode("DeDJJL").SelectSingleNode("beyDelteNum").InnerText;
            if (strDelete != "")
            {
                if (strDelete.Contains(","))
                {
                    string[] strC = strDelete.Split(',');
                    for (int i = 0; i < strC.Length; i++)
                    {
                        dataBaseConnection.deleteData("delete from 调剂记录 where 编号=" + SqlNumber(strC[i]));
                    }
                }
                else
                {
                    dataBaseConnection.deleteData("delete from 调剂记录 where 编号=" + SqlNumber(strDelete));
                }
            }
            // The flag is set only when every section completes, because any exception earlier in
            // the handler leaves this line unreached.
            Program.bolFlagMyResume = true;
        }

        /// <summary>
        /// SQL 文本值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled so the value
            // stays inside its quoted literal. For example, O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 数字值，非数字时为 NULL
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            // long.TryParse with its default style accepts an optional sign and surrounding white
            // space, so " 42 " yields "42". Text such as "4.2", an empty string or a number beyond
            // the long range fails.
            if (long.TryParse(value, out number))
            {
                return number.ToString();
            }
            // NULL is emitted without quotes. In an insert it stores NULL in 编号, and in a where
            // clause it matches no rows.
            return "NULL";
        }
    }
}
