/*
 * Event handlers for a form that collects a job seeker's profile, optionally prefilled from a
 * stored resume, and saves it through a remote job service and then into a local Job_Save table.
 * btnScan looks up a resume by name and fills the inputs. btnAdd, btnRemove and the ItemCheck
 * handler maintain the wanted-city list, and kryptonButton7_Click sets the job-type button text
 * from a selection dialog. btnSave validates the inputs, uploads a newly chosen photo, packs 32
 * values into the positions field and starts an add call when strID is null or an update call
 * otherwise. The matching completion handler then writes that same positions array, plus ids from
 * the server reply, into Job_Save.
 */
using System;
using System.IO;
using System.Web;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using CommonCS;
using VELNOLIA.ServiceJob;
using ComponentFactory.Krypton.Toolkit;
using System.Text.RegularExpressions;
namespace VELNOLIA
{
    public partial class ApplyJobUpdateorAdd : Form
    {
        //添加按钮
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The cap is checked before the duplicate test, so with three cities listed even a
            // repeated choice shows the limit message.
            if (checkedListBox1.Items.Count == 3)
            {
                MessageBoxEx.Show("最多可选3个城市!");
                return;
            }
            //判断数据是否已经存在
            string str = null;

            str = cbox_city.SelectedItem.ToString();
            // A city already in the list is ignored silently; the comparison is by exact display
            // text.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (str == checkedListBox1.Items[i].ToString())
                {
                    return;
                }
            }
            CheckBox cb = new CheckBox();
            cb.Text = str;
            cb.Dock = DockStyle.Left;

            checkedListBox1.Items.Add(str);

        }

        //移除按钮
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The count is taken once up front because CheckedItems shrinks after each removal;
            // removing entry 0 that many times clears every checked city, e.g. two checked cities
            // mean two removals of whichever is first.
            int count = checkedListBox1.CheckedItems.Count;
            for (int i = 0; i < count; i++)
            {
                checkedListBox1.Items.Remove(checkedListBox1.CheckedItems[0]);
            }
        }



        /// <summary>
        /// Unchecking any entry removes it, so checking marks entries for btnRemove while
        /// unchecking drops a single entry at once.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (e.NewValue == CheckState.Unchecked)
                {
                    //勾选改完之后再移除，否则列表随后按此下标设勾选状态
                    object item = checkedListBox1.Items[e.Index];
                    // The item object rather than its index is captured, so the queued removal
                    // still finds it after the check change is applied; any exception here is
                    // ignored.
                    BeginInvoke(new MethodInvoker(() => checkedListBox1.Items.Remove(item)));
                }
            }
            catch (Exception)
            {
            }
        }





        /// <summary>
        /// 获得并添加简历数据
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            // cboResumes.Tag is read as the resume names in one comma-separated string whose order
            // matches the combo box entries; with no Tag nothing is loaded.
            if (cboResumes.Tag == null)
            {

                return;
            }
            string[] resumeNameArr = null;
            if (cboResumes.Tag.ToString() != "")
                resumeNameArr = cboResumes.Tag.ToString().Split(',');
            // The selected combo index picks the name, e.g. Tag "A,B,C" with the second entry
            // selected gives "B".
            string strResumeName = resumeNameArr[cboResumes.SelectedIndex];//简历文件标题
            VELNOLIA.Middle.ResumeCS resume = new VELNOLIA.Middle.ResumeCS();
            // Each Search call passes the resume name, the column it is matched against, a FROM
            // clause and a select list, and rows are read below by column position, so the select
            // order must match those indexes; the subquery takes the education with the latest
            // EndYear, and m.Temp2 is used as the photo file name.
            DataTable dt = resume.Search(strResumeName, "r.ResumeName", "ResumeInfo r JOIN Resume_UserMessage m ON m.ID = r.ID", "m.Name,m.Sex,m.Birthday,m.WorkYear,m.Email,m.MobileCode,(SELECT Education FROM Resume_Education WHERE ResumeID = m.ID ORDER BY EndYear DESC),m.Temp2");
            if (dt.Rows.Count > 0)//个人基本信息
            {
                txt_name.Text = dt.Rows[0][0].ToString();//姓名
                cbox_sex.Text = dt.Rows[0][1].ToString();//性别
                // DateTime.Parse throws if the stored birthday is not a readable date, and this
                // method has no catch.
                DateTime birthDate = DateTime.Parse(dt.Rows[0][2].ToString());//出生年月
                cbox_year.Text = birthDate.Year.ToString();//年
                // The month is shown with the 月 suffix, e.g. a March birthday fills "3月"; btnSave
                // later copies this text unchanged.
                cbox_month.Text = birthDate.Month + "月";
                cbox_workyear.Text = dt.Rows[0][3].ToString();//工作年限
                txt_email.Text = dt.Rows[0][4].ToString();//邮箱
                txt_mobile.Text = dt.Rows[0][5].ToString();//手机号
                cbox_highEdu.Text = dt.Rows[0][6].ToString();//最高学历
                // Photos are looked up under Program.strPictures, in a folder named by the user
                // id.
                string strPictures = Program.strPictures + "/" + Program.UserID + "/";
                // An empty name or the text 无图片 falls back to the bundled default image in the
                // application folder.
                if (dt.Rows[0][7].ToString() == string.Empty || dt.Rows[0][7].ToString() == "无图片" || dt.Rows[0][7].ToString() == "" || dt.Rows[0][7].ToString() == null)
                {
                    pictureBox6.ImageLocation = Application.StartupPath + @"\Image\jobpic.jpg";
                }
                else
                {
                    pictureBox6.ImageLocation = strPictures + dt.Rows[0][7].ToString();
                }
                pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;

            }
            // Only the first intention row is used.
            dt = resume.Search(strResumeName, "r.ResumeName", "ResumeInfo r JOIN Resume_Intention i ON i.ResumeID = r.ID", "i.WorkType,i.City,i.Salary,i.HillockTime,i.Remark");
            if (dt.Rows.Count > 0)//期望职位
            {
                kCboWorkType.Text = dt.Rows[0][0].ToString();//工作性质
                if (dt.Rows[0][1].ToString() != "")
                {
                    // Wanted cities are stored joined by '+', e.g. "A+B" adds two entries; they go
                    // straight into the list, without the three-city cap or duplicate check of
                    // btnAdd.
                    string[] cityArr = dt.Rows[0][1].ToString().Split('+');//期望工作城市
                    for (int i = 0; i < cityArr.Length; i++)
                    {
                        checkedListBox1.Items.Add(cityArr[i]);
                    }
                }
                txtSalary.Text = dt.Rows[0][2].ToString();//期望月薪
                cboArrival.Text = dt.Rows[0][3].ToString();//到岗时间
                txtSelfIntroduction.Text = dt.Rows[0][4].ToString();//自我介绍
            }
            //教育经历
            dt = resume.Search(strResumeName, "r.ResumeName", "ResumeInfo r JOIN Resume_Education e ON e.ResumeID = r.ID", "e.BeginYear||'.'||e.BeginMonth,e.EndYear||'.'||e.EndMonth,e.SchoolName,e.Professional,e.Education,e.Description,'','',''");
            // Each education row becomes "BeginYear.BeginMonth~EndYear.EndMonth  school  major
            // degree  description" followed by two empty fields, with a blank line between
            // entries; the date parts are joined in SQL with ||.
            string str = "";
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    str += dt.Rows[i][0].ToString() + "~" + dt.Rows[i][1].ToString() + "  " + dt.Rows[i][2].ToString() + "  " + dt.Rows[i][3].ToString() + "  " + dt.Rows[i][4].ToString() + "  " + dt.Rows[i][5].ToString() + "  " + dt.Rows[i][6].ToString() + "  " + dt.Rows[i][7].ToString();

                    if (dt.Rows[i][8].ToString() == "Y")
                    {
                        str += "[第一学历]";
                    }
                    str += "\n\n";
                }
                // The text box keeps its previous text when the resume has no education rows.
                txtEdu.Text = str;
            }
            //工作经验
            dt = resume.Search(strResumeName, "r.ResumeName", "ResumeInfo r JOIN Resume_Work w ON w.ResumeID = r.ID", "w.BeginYear||'.'||w.BeginMonth,w.EndYear||'.'||w.EndMonth,w.CompanyName,w.CompanyNature,w.CompanyScale,w.Departments,w.Jobs,w.Description");
            str = "";
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each work entry starts with "begin~end  company  nature  scale".
                    str += dt.Rows[i][0].ToString() + "~" + dt.Rows[i][1].ToString() + "  " + dt.Rows[i][2].ToString() + "  " + dt.Rows[i][3].ToString() + "  " + dt.Rows[i][4].ToString();
                    // Department and job each fall back to 无 when empty; the pair is put on a new
                    // line only when a department exists, otherwise it follows the company fields
                    // directly.
                    if (dt.Rows[i][5].ToString() != "")
                    {
                        if (dt.Rows[i][6].ToString() != "")
                        {
                            str += "\n" + dt.Rows[i][5].ToString() + "  " + dt.Rows[i][6].ToString();
                        }
                        else
                        {
                            str += "\n" + dt.Rows[i][5].ToString() + "  无";
                        }
                    }
                    else
                    {
                        if (dt.Rows[i][6].ToString() != "")
                        {
                            str += "无  " + dt.Rows[i][6].ToString();
                        }
                        else
                        {
                            str += "无  无";
                        }
                    }
                    // The description closes the entry and a blank line separates entries; txtWork
                    // keeps its old text when there are no rows.
                    str += "  " + dt.Rows[i][7].ToString();
                    str += "\n\n";
                }
                txtWork.Text = str;
            }
        }

        /// <summary>
        /// Closes the form without setting a DialogResult.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        public bool _isEmailFormat(string email)
        {
            string pattern = @"^([\w-\.]+)@((\[[0-9]{1,3}" +
                  @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\" +
                  @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            return Regex.IsMatch(email, pattern);
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            // strExamp becomes the photo name stored as positions[24]: addPhoto.png when there is
            // no photo, the server's reply after an upload, or the existing file name.
            string strExamp = null;
            CommonClass common = new CommonClass();
            // This outer catch covers a failure creating the job service and shows the connection
            // message.
            try
            {

                JobService job = new JobService();

                try
                {
                    // An unset picture is treated as the add-photo placeholder.
                    if (pictureBox6.ImageLocation == "" || pictureBox6.ImageLocation == null)
                    {
                        pictureBox6.ImageLocation = Application.StartupPath + @"\Image\addphoto.png";
                    }
                    if (pictureBox6.ImageLocation == Application.StartupPath + @"\Image\addphoto.png")//添加照片
                    {
                        strExamp = "addPhoto.png";
                    }
                    else if (!(pictureBox6.ImageLocation.Contains(@"\OfficeFile")))//用户原照片
                    {
                        // A location outside an \OfficeFile folder counts as a newly chosen local
                        // picture: the whole file is read into memory and uploaded under its own
                        // name, the part after the last backslash.
                        FileStream fileRead = new FileStream(pictureBox6.ImageLocation, FileMode.Open, FileAccess.Read);  //创建文件流对象，FileMode.Open,只读
                        BinaryReader binary = new BinaryReader(fileRead);   //二进制流对象
                        byte[] bytes = binary.ReadBytes((int)fileRead.Length);    //按字节读取该流中的字节序列，长度为读取的字节数
                        try
                        {
                            strExamp = job.UploadPicture(int.Parse(Program.UserID), true, bytes, pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("\\") + 1), Program.UserName, Program.UserPwd); //上传图片

                            // The service replies "-1" on failure, which stops the save; on
                            // success each path collected in arr is deleted and the list emptied.
                            // If UploadPicture throws, the exception is ignored, strExamp stays
                            // null and the save continues.
                            if (strExamp != "-1")//上传成功
                            {
                                foreach (string s in arr) //遍历原路径集合
                                {
                                    File.Delete(s); //删除原来图片
                                }
                                arr.Clear();
                            }
                            else
                            {
                                MessageBoxEx.Show("个人图片上传失败!");
                                return;
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                    else{ //原来的照片
                        // A picture already under \OfficeFile is kept by its file name without
                        // another upload.
                        strExamp = pictureBox6.ImageLocation.Substring(pictureBox6.ImageLocation.LastIndexOf("\\") + 1);
                    }


                    // These checks run only after the photo step above.
                    if (txt_name.Text == string.Empty || txt_mobile.Text == string.Empty || txt_email.Text == string.Empty)
                    {
                        MessageBoxEx.Show("基本信息中的姓名、手机号码、邮箱不能为空!");
                        return;
                    }
                    else
                    {
                        if (!_isEmailFormat(txt_email.Text))
                        {
                            MessageBoxEx.Show("请输入正确的邮箱格式!");
                            txt_email.Focus();
                            return;
                        }
                    }
                    // The button keeps this placeholder text until at least one job type is chosen
                    // in kryptonButton7_Click.
                    if (kryptonButton7.Text == "请选择职位")
                    {
                        MessageBoxEx.Show("请选择你感兴趣的行业!");
                        return;
                    }
                    if (checkedListBox1.Items.Count == 0)
                    {
                        MessageBoxEx.Show("请添加工作城市!");
                        return;
                    }
                    //用于存储添加职位的集合
                    positions = new string[32];
                    positions[0] = Program.UserID;
                    positions[1] = txt_name.Text;
                    positions[2] = cbox_sex.Text;
                    // Age is the current year minus the birth year, e.g. 30 for a birth year
                    // thirty years back; a non-numeric year makes int.Parse throw into the catch
                    // below.
                    positions[3] = (DateTime.Now.Year - int.Parse(cbox_year.Text)).ToString();
                    positions[4] = common.SetEduDegree(cbox_highEdu.Text).ToString();
                    // Several job types joined with '+' are stored with '/', e.g. "A+B" becomes
                    // "A/B".
                    positions[5] = kryptonButton7.Text.Replace("+", "/"); //将+转换成/

                    positions[6] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
                    // The birthday is the year text, '-', then the month text with any 月 suffix
                    // kept, so a month of "3月" ends the value as "-3月".
                    positions[7] = cbox_year.Text + "-" + cbox_month.Text;
                    positions[8] = ktxtNation.Text; //民族
                    positions[9] = ktxtHousehold.Text; //户籍
                    positions[10] = kcboMarital.Text; //婚姻状况
                    positions[11] = kcboGraduateYear.Text + "-" + kcboGraduateMonth.Text; //毕业时间
                    positions[12] = ktxtGraduated.Text; //毕业学校
                    positions[13] = ktxtProfessional.Text; //专业
                    // City names are turned into ids through CommonClass.
                    positions[14] = common.GetIDbyCityName(cboCurrentCity.Text).ToString(); //所在城市
                    positions[15] = common.SetWorkYear(cbox_workyear.Text).ToString();//工作年限
                    positions[16] = kCboWorkType.Text;
                    positions[17] = txtSalary.Text;
                    string myArea = "";
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        // Wanted cities become a comma-separated id list, e.g. ids 5 and 12 give
                        // "5,12" once the trailing comma is trimmed.
                        myArea += common.GetIDbyCityName(checkedListBox1.Items[i].ToString()).ToString() + ",";
                    }
                    myArea = myArea.TrimEnd(',');
                    positions[18] = myArea;
                    positions[19] = cboArrival.Text;
                    positions[20] = txtEdu.Text;
                    positions[21] = txtWork.Text;
                    positions[22] = txtSelfIntroduction.Text;
                    positions[23] = txtBest.Text;
                    positions[24] = strExamp;
                    positions[25] = txt_mobile.Text;
                    positions[26] = txt_email.Text;
                    positions[27] = "";
                    // This is the month number plus the day number, e.g. month 3 and day 15 give
                    // "18".
                    positions[28] = (DateTime.Now.Month + DateTime.Now.Day).ToString();
                    positions[29] = "";
                    positions[30] = "";
                    positions[31] = ""; //近期专业
                    // A null strID means a new record; otherwise it names the record to update and
                    // is reused by the update handler to replace the local row.
                    if (strID == null) //添加职位
                    {
                        // The call returns at once; the result arrives through the completed event
                        // handled below, which reads the positions field.
                        job.AddPositionAsync(positions, Program.UserName, Program.UserPwd);
                        job.AddPositionCompleted += client_AddPositionCompleted;
                    }
                    else //修改职位
                    {
                        job.UpdatePublicAsync(strID, positions, Program.UserName, Program.UserPwd);
                        job.UpdatePublicCompleted += client_UpdatePublicCompleted;
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        // The error report is sent asynchronously and any failure of it is
                        // ignored, so the user still sees the save-failed message.
                        job.UpLoadErrorAsync("添加 or 修改极速达面公共模块出错！", ex.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception)
                    {
                    }
                    MessageBoxEx.Show("保存极速达面公共模块失败!");

                }
            }
            catch (Exception)
            {
                MessageBoxEx.Show("连接服务器失败!");
            }
        }

        /// <summary>
        /// 修改数据成功
        /// </summary>
        private void client_UpdatePublicCompleted(object sender, UpdatePublicCompletedEventArgs e)
        {

            string str = "";
            try
            {
                // Reading Result throws when the service call failed or was cancelled, which ends
                // the handler with an error message.
                str = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("修改极速达面公共模块错误！");
                return;
            }
            // The service signals failure with the text 修改失败; any other reply is written unquoted
            // as JOB_PUBLIC_ID.
            if (str != "修改失败")
            {
                bool a = false;
                DataBaseConnection Connection = new DataBaseConnection();
                string sqlstr = "";
                // The old local row for this record is deleted first, so the insert replaces it
                // rather than adding a second row.
                Connection.deleteData("Delete From Job_Save Where JOB_PUBLIC_ID = " + strID);
                sqlstr = "Insert Into Job_Save(user_id,UID,NAME,SEX,AGE,EDUCATIONDEGREE,JOBINTENTION,RESUME_MODIFICATETIME,BIRTHDAY,NATION,household" +
  ",marriage,EducaTionExpTime,[8school],major,nowcity,workyears,OUTPUT,SALARY,workAreaExp,ARRIVETIME,EducaTionExp,WorkExp,SelfAssessment" +
  ",PeopleRecord,JOBPIC,PHONE,EMAIL,IS_SHOW,joAddressFamView,RESUMENAME,TEMP1,RECENTMAJOR,JOB_PUBLIC_ID) Values (";
                // The user id goes in unquoted first, then the 32 values, then the server reply.
                sqlstr += Program.UserID + ","; //user_id
                for (int i = 0; i < positions.Length; i++) //遍历要添加的数据
                {
                    // Each value is single-quoted with embedded quotes doubled, and null is
                    // written as empty, e.g. O'Neil becomes 'O''Neil'.
                    sqlstr = sqlstr + "'" + (positions[i] ?? "").Replace("'", "''") + "',";
                }
                sqlstr = sqlstr + str + ")";
                a = Connection.AddnewData(sqlstr);

                if (a)
                {
                    MessageBoxEx.Show("保存极速达面公共模块成功!");
                    // Setting DialogResult to OK reports success to the code that opened this
                    // form.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show("保存极速达面公共模块失败!");
                }
            }
            else
            {
                MessageBoxEx.Show("服务器端保存失败!");
            }
        }



        /// <summary>
        /// 添加数据成功
        /// </summary>
        private void client_AddPositionCompleted(object sender, AddPositionCompletedEventArgs e)
        {

            string str = "";
            try
            {
                str = e.Result;
            }
            catch (Exception)
            {
                MessageBoxEx.Show("添加极速达面公共模块错误！");
                return;
            }
            // 添加失败 marks failure; otherwise the reply is split as "userId,publicId", e.g. "7,42"
            // puts 7 in userID and 42 in JOB_PUBLIC_ID.
            if (str != "添加失败")
            {
                string[] newStr = str.Split(',');
                bool a = false;
                DataBaseConnection Connection = new DataBaseConnection();
                // Unlike the update path, no row is deleted first, and the first column is named
                // userID instead of user_id.
                string sqlstr = "INSERT INTO Job_Save (userID,UID,NAME,SEX,AGE,EDUCATIONDEGREE,JOBINTENTION,RESUME_MODIFICATETIME,BIRTHDAY,NATION,household,marriage,EducaTionExpTime,[8school],major,nowcity,workyears,OUTPUT,SALARY," +
             "workAreaExp,ARRIVETIME,EducaTionExp,WorkExp,SelfAssessment,PeopleRecord,JOBPIC,PHONE,EMAIL,IS_SHOW,joAddressFamView,RESUMENAME,TEMP1,RECENTMAJOR,JOB_PUBLIC_ID )Values(";
                sqlstr += newStr[0] + ",";//userID
                for (int i = 0; i < positions.Length; i++)
                {
                    sqlstr = sqlstr + "'" + (positions[i] ?? "").Replace("'", "''") + "',";
                }
                sqlstr = sqlstr + newStr[1] + ")";
                a = Connection.AddnewData(sqlstr);
                if (a)
                {
                    MessageBoxEx.Show("保存极速达面公共模块成功!");

                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBoxEx.Show("保存极速达面公共模块失败!");
                }
            }
            else
            {
                MessageBoxEx.Show("服务器端保存失败!");
            }
        }

        /// <summary>
        /// 职位添加/修改  列表框将职位类型存储到另一个列表中
        /// </summary>
        private void kryptonButton7_Click(object sender, EventArgs e)
        {
            //创建职位窗体的实例 绑定首先拿的是本地的
            VELNOLIA.Forms.FormJob.FrmJobtype ftr = new VELNOLIA.Forms.FormJob.FrmJobtype();
            Hashtable ht = new Hashtable();
            // Placeholder text means no job type is chosen yet, so the dialog opens empty;
            // otherwise the current selection is loaded into it first.
            if (kryptonButton7.Text == "请选择职位")
            {
                //打开窗体
                ftr.ShowDialog();
                //如果返回值是OK
                if (ftr.DialogResult == DialogResult.OK)
                {
                    //清空文本框的值
                    kryptonButton7.Text = string.Empty;

                    //从FrmJobType.cs传回值传给ApplyJobUpdateorAdd.cs
                    //将职位值传给listJobtype，再把listJobtype的值赋给按钮里面的值，显示
                    //先判断是否大于1，大于1则用+连接
                    listJobtype = ftr.ListItems;
                    ht = ftr.HtClbox;
                    // The chosen types are joined with '+' and no trailing '+', e.g. A, B and C
                    // give "A+B+C"; an empty selection restores the placeholder.
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            kryptonButton7.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            kryptonButton7.Text += listJobtype[i];
                        }
                    }

                    if (listJobtype.Count == 0)
                        kryptonButton7.Text = "请选择职位";
                }
                else 
                {                   
                    // On cancel the earlier button text stays unless the dialog's list is empty.
                    ftr.Close();
                    if (ftr.ListItems.Count == 0)
                        kryptonButton7.Text = "请选择职位";
                }
            }
            else
            {

                // The button text is split on '+' to rebuild the dialog's list, and CheckboxHide
                // is called after each added item.
                for (int i = 0; i < (kryptonButton7.Text.Split('+').Length); i++)
                {
                    ftr.ListItems.Add(kryptonButton7.Text.Split('+')[i]); //List集合
                    ftr.CheckboxHide();
                }
                List<string> at = new List<string>();
                // at is the same list object as ftr.ListItems, so SetHashtable works on the
                // dialog's own list, and its result is handed back as HtClbox before the dialog
                // opens.
                at = ftr.ListItems;//listbox中的数据跟着改变
                ht = SetHashtable(at);//得到的散列集合的值跟着改变了
                ftr.HtClbox = ht;
                ftr.ShowDialog();
                if (ftr.DialogResult == DialogResult.OK)
                {
                    kryptonButton7.Text = string.Empty; //清空文本框里面的值
                    listJobtype = ftr.ListItems;  //从窗体中拿到list集合
                    ht = ftr.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++)
                    {
                        if (i < listJobtype.Count - 1)
                        {
                            kryptonButton7.Text += listJobtype[i] + "+";
                        }
                        else
                        {
                            kryptonButton7.Text += listJobtype[i];
                        }
                    }

                    if (listJobtype.Count == 0)
                        kryptonButton7.Text = "请选择职位";
                }
                else
                {
                    // Same cancel rule as the empty-selection path: the text is kept unless the
                    // dialog's list is empty.
                    ftr.Close();
                    if (ftr.ListItems.Count == 0)
                        kryptonButton7.Text = "请选择职位";
                }
            }
        }
    }
}
