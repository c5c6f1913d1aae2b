/*
 * Handles the web service's replies to saving and creating a resume, and fills the city list for a
 * chosen province. The update reply is XML under "child" whose children are read in order. "one"
 * builds the record prefix a, "ones" adds a resume, "two" updates changed sections from ll and
 * hsUp, and "three" deletes changed education and work entries. The add reply is a ⊙-separated
 * string. Its first part is saved through resumeCS, and its second part, unless "NULL", feeds an
 * insert into tb_NetJob_myResume.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELNOLIA.ServiceJob;
using VELNOLIA.Middle;
using System.Web;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;

namespace VELNOLIA.Forms.Manage.Resume
{
    public partial class NewResume : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void client_UpdateResumeCompleted(object sender, UpdateResumeCompletedEventArgs e)
        {
            string s = "";
            try
            {
                // Reading Result throws when the call failed or was cancelled, so that case shows
                // the failure message and returns before any local change.
                s = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("修改简历失败");
                return;
            }
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // LoadXml sits outside the try, so a reply that is not well-formed XML throws from
            // this handler.
            xmlDoc.LoadXml(s);
            string a = null;
            string b = null;
            System.Xml.XmlNode xml;
            string[] updatestr;
            string[] onestr, twostr, threestr, citystr, echeckStr;
            // Children are handled in document order. "one" must come before "ones" and "two"
            // because it sets a; if it never appears, a stays null and is joined as empty text.
            foreach (System.Xml.XmlNode xl in xmlDoc.SelectSingleNode("child").ChildNodes)
            {
                switch (xl.Name)
                {
                    case "one":
                        //添加简历基本信息
                        a = xl.InnerText + "|ResumeID:" + ReaumeId1 + "|";
                        break;
                    case "ones":
                        if (xl.InnerText != "")
                        {
                            // An empty "ones" node adds nothing; otherwise the prefix and the node
                            // text are joined with ⊙.
                            resumeCS.AddResume(strAdd, a + "⊙" + xl.InnerText);
                        }
                        break;
                    case "two":
                        //更新简历修改项
                        foreach (object obj in xl.ChildNodes)
                        {
                            xml = (System.Xml.XmlNode)obj;
                            switch (xml.Name)
                            {
                                case "userMessage":                     //个人资料
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        // A "NOUpdate" section writes nothing, and its name is
                                        // collected in b for the message at the end.
                                        if (xml.InnerText != "NOUpdate")
                                        {
                                            updatestr = new string[18];
                                            // The personal section always sends the first 18
                                            // entries of ll, so ll must hold at least 18 items.
                                            for (int i = 0; i < 18; i++)       //判断修改  
                                            {
                                                updatestr[i] = ll[i];
                                            }
                                            // The last UpdateResume argument tells the sections
                                            // apart: 1 here, 2 industry, 3 intention, 4 self and 5
                                            // job function.
                                            resumeCS.UpdateResume(ReaumeId1, updatestr, a, 1);
                                        }
                                        else
                                        {
                                            // This line sets b instead of appending, so a
                                            // "userMessage" node that comes after other NOUpdate
                                            // sections replaces the names they added.
                                            b = "个人资料";
                                        }
                                    }
                                    break;
                                case "intentionWork":                     //求职意向
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOUpdate")
                                        {
                                            onestr = new string[7];
                                            for (int i = 0; i < 7; i++)       //判断修改  
                                            {
                                                // The intention section reads the seven entries just
                                                // before index num; with num 25 that is ll[18] to
                                                // ll[24].
                                                onestr[i] = ll[i + num - 7];
                                            }
                                            resumeCS.UpdateResume(ReaumeId1, onestr, a + "⊙" + xml.InnerText, 3);
                                        }
                                        else
                                        {
                                            b += ",求职意向";
                                        }
                                    }
                                    break;
                                case "self":                     //自我说明
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOUpdate")
                                        {
                                            twostr = new string[7];
                                            for (int i = 0; i < 7; i++)       //判断修改  
                                            {
                                                // The self section reads the seven entries starting
                                                // at num; with num 25 that is ll[25] to ll[31].
                                                twostr[i] = ll[i + num];
                                            }
                                            resumeCS.UpdateResume(ReaumeId1, twostr, a + "⊙" + xml.InnerText, 4);
                                        }
                                        else
                                        {
                                            b += ",自我说明";
                                        }
                                    }
                                    break;
                                case "IndustryType":                     //期望工作行业
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOUpdate")
                                        {
                                            // The text is a comma-separated ID list, and only IDs
                                            // whose "教育ID:" key is in hsUp are sent. For "3,7"
                                            // with only 教育ID:7 stored, one update is made with a +
                                            // "ID:7".
                                            citystr = xml.InnerText.Split(',');
                                            for (int i = 0; i < citystr.Length; i++)
                                            {
                                                if (hsUp.ContainsKey(IndustryIndexPage.IndustryPostition + citystr[i]))//判断键是否存在
                                                {
                                                    echeckStr = ((List<string>)(hsUp[IndustryIndexPage.IndustryPostition + citystr[i]])).ToArray();
                                                    resumeCS.UpdateResume(ReaumeId1, echeckStr, a + "ID:" + citystr[i], 2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            b += ",期望工作行业";
                                        }
                                    }
                                    break;
                                case "jobFunction":                     //工作职能
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOUpdate")
                                        {
                                            // This follows the same pattern as the industry list,
                                            // but the keys use PostionType.PostionPositions and
                                            // each update is sent with "workID:".
                                            citystr = xml.InnerText.Split(',');
                                            for (int i = 0; i < citystr.Length; i++)
                                            {
                                                if (hsUp.ContainsKey(PostionType.PostionPositions + citystr[i]))//判断键是否存在
                                                {
                                                    echeckStr = ((List<string>)(hsUp[PostionType.PostionPositions + citystr[i]])).ToArray();
                                                    resumeCS.UpdateResume(ReaumeId1, echeckStr, a + "workID:" + citystr[i], 5);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            b += ",工作职能";
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                    case "three":
                        //更新简历增加项
                        foreach (object obj in xl.ChildNodes)
                        {
                            xml = (System.Xml.XmlNode)obj;
                            switch (xml.Name)
                            {
                                // Each comma-separated ID under this node is deleted in turn; for
                                // "4,9", entry 4 and then entry 9 are removed. Empty text or
                                // "NOADD" deletes nothing.
                                case Student:
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOADD")
                                        {
                                            for (int i = 0; i < xml.InnerText.Split(Convert.ToChar(",")).Length; i++)
                                            {
                                                resumeCS.DeleteResume_Education(xml.InnerText.Split(Convert.ToChar(","))[i]);//删除修改过的教育经历
                                            }
                                        }
                                    }
                                    break;
                                case Work:
                                    if (xml.InnerText != "")                   //判断修改的内容不为空
                                    {
                                        if (xml.InnerText != "NOADD")
                                        {
                                            for (int i = 0; i < xml.InnerText.Split(Convert.ToChar(",")).Length; i++)
                                            {
                                                resumeCS.DeleteResume_Work(xml.InnerText.Split(Convert.ToChar(","))[i]);//删除修改过的工作经历
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            // b stays null only when no section answered NOUpdate, and then the form closes with
            // OK. Otherwise the names are shown and the form stays open; appending to null gives
            // text such as ",求职意向" when only the intention section was unchanged.
            if (b == null)
            {
                MessageBoxEx.Show("保存成功");
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBoxEx.Show(b);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void client_AddResumeCompleted(object sender, AddResumeCompletedEventArgs e)
        {
            string s = "";
            try
            {
                // As in the update handler, a failed or cancelled call throws here and ends the
                // handler with a message.
                s = e.Result;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("添加简历失败");
                return;
            }
            string strAdd = null;//添加
            string strEorr = null;
            strAdd = "简历添加成功";
            strEorr = "简历添加失败";
            // The literal reply "err" means the resume was not added.
            if (s != "err")
            {
                // Part 0 is the resume record and part 1 holds the extra values. A reply with no ⊙
                // therefore throws at strCondens[1], after the local save has already happened.
                string[] strCondens = s.Split('⊙');//提交操作成功输出信息
                bool bools = false;
                bools = resumeCS.AddResume(resume, strCondens[0]);
                if (bools)
                {
                    // The new ID is the text after ':' in the second '|' field; for
                    // "T|ResumeID:42|" that is "42".
                    ReaumeNewId1 = (strCondens[0].Split(Convert.ToChar("|"))[1]).Split(Convert.ToChar(":"))[1].ToString();
                    lstOldEducate.Clear();
                    lstOldInt.Clear();
                    lstOldUserMessage.Clear();
                    lstOldWork.Clear();
                    lstOldlan.Clear();                                
                    if (strCondens[1] != "NULL")
                    {
                        // citystr needs at least two comma-separated parts. The first goes to the
                        // first placeholder and the second to the last one.
                        string[] citystr = strCondens[1].Split(Convert.ToChar(","));

                        bools = false;
                        DataBaseConnection data = new DataBaseConnection();
                        string insertMyResume = "INSERT INTO [tb_NetJob_myResume]([ResumeId],[cityName],[positionId] ,[provienceId] ) VALUES(";
                        insertMyResume = insertMyResume + "?, ";
                        // One ? is added for each entry in positions, so there are
                        // positions.Length + 2 marks, the same count as the values list built
                        // below. With two positions the text ends in "?, ?,?,?)" for four values.
                        for (int i = 0; i < positions.Length; i++)
                        {
                            insertMyResume = insertMyResume + "?,";
                        }
                        insertMyResume = insertMyResume + "?)";
                        List<object> values = new List<object>(positions);
                        values.Insert(0, citystr[0]);
                        values.Add(citystr[1]);
                        bools = data.AddnewData(insertMyResume, values.ToArray());
                    }
                    // The success message and the OK result follow whether or not the insert above
                    // added a row.
                    MessageBoxEx.Show(strAdd);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show(strEorr);
                }
            }
            else
            {
                MessageBoxEx.Show(strEorr);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cboCurrentProvience_SelectedValueChanged(object sender, EventArgs e)
        {
            cboCurrentCity.Items.Clear();
            OleDbConnection  myConn = new OleDbConnection();
            OleDbCommand myComm = new OleDbCommand();
            GetConnection getConnection = new GetConnection();
            myConn = getConnection.OledCon();
            DataSet dataSet = new DataSet();
            try
            {
                myConn.Open();
                // The province name is passed as a positional parameter instead of being joined
                // into the SQL text, so quotes in it need no escaping.
                string selectSqlString = "select [cityName] from tb_NetJob_CityProvince where provinceName=?";
                myComm = new OleDbCommand(selectSqlString, myConn);
                myComm.Parameters.AddWithValue("?", cboCurrentProvience.SelectedItem.ToString());
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(myComm);
                dataAdapter.Fill(dataSet);
                myConn.Close();
            }
            catch (Exception e1)
            {
                // A failure before Open leaves the connection closed, so Close is called here only
                // when the connection is already open.
                if (myConn.State == ConnectionState.Open)
                {
                    myConn.Close();
                }
                MessageBoxEx.Show(e1.Message);
                return;
            }
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                cboCurrentCity.Items.Add(dataSet.Tables[0].Rows[i][0].ToString());
            }
            // At least one city row must come back, or setting index 0 throws
            // ArgumentOutOfRangeException.
            cboCurrentCity.SelectedIndex = 0;
        }
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null when the form created no designer components; base.Dispose runs
            // in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
