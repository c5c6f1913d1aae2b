/*
 * Handles the resume form's save button. It settles the photo first, then checks the required
 * inputs, then flattens every field into the list ll of "label:value" strings and sends the result
 * to the JobService web service. ll has a fixed layout: 18 header entries, 9 per education
 * control, 11 per work control, then 7 expectation entries and 7 skill entries. The edit path
 * relies on those offsets when it compares ll with the form's lstOld* lists and its strID array.
 * When bolFlag is false, ll plus the positions summary goes to AddResumeAsync; when it is set,
 * only added, changed and removed entries go to UpdateResumeAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using VELNOLIA.Middle;
using VELNOLIA.ServiceJob;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.UserControls.ManageUC.ResumeUC;


namespace VELNOLIA.Forms.Manage.Resume
{
    public partial class NewResume : Form
    {
        #region 事件
        /// <summary>
        /// 简历保存按钮
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void kryptonButton9_Click(object sender, EventArgs e)
        {
            // ImgUrl becomes the photo reference sent with the resume. It is the relative default
            // path, the name returned by the upload, or the existing file name, depending on the
            // branch taken below.
            string ImgUrl = null;
            JobService client = null;
            FileStream fStream;
            BinaryReader bReader;
            byte[] bytePhoto;
            // ex keeps whichever exception was caught, so the inner handler can send its message
            // in the error report.
            Exception ex = null;
            try
            {
                // Created inside the outer try. If creating the service client fails, only the
                // outer handler runs, which shows a message but has no client to report through.
                client = new JobService();
                try
                {

                    //避免无头像抛异常
                    if (pictureBox1.ImageLocation == "" || pictureBox1.ImageLocation == null)
                    {
                        // Substituting the bundled default picture makes the default-path branch
                        // below take over, so an empty picture location never reaches the upload
                        // code.
                        pictureBox1.ImageLocation = Application.StartupPath + "\\Files\\Image\\picture.jpg";
                    }
                    //头像为默认头像的情况
                    if (pictureBox1.ImageLocation == Application.StartupPath + @"\Files\Image\picture.jpg")
                    {
                        // The default picture is not uploaded; it is sent as a path relative to
                        // the application folder.
                        ImgUrl = @"Files\Image\picture.jpg";
                    }
                        //新上传头像的情况
                    else if (!pictureBox1.ImageLocation.StartsWith(Program.strPictures + "/"))
                    {
                        // Any location outside the server picture folder is treated as a local
                        // file chosen by the user. Its whole content is read into memory so it can
                        // be uploaded.
                        fStream = new FileStream(pictureBox1.ImageLocation, FileMode.Open, FileAccess.Read);
                        bReader = new BinaryReader(fStream);

                        // Reads the file in one call, using the stream length cast to int as the
                        // byte count.
                        bytePhoto = bReader.ReadBytes((int)fStream.Length);

                        try
                        {
                            // Sends the user ID, the photo bytes and the local file name. An
                            // answer of "-1" means failure. Any other answer is a file name, which
                            // is later joined to strPictures and the user ID to point the picture
                            // box at the server copy.
                            ImgUrl = client.UploadPicture(int.Parse(Program.UserID), true, bytePhoto, Path.GetFileName(pictureBox1.ImageLocation), Program.UserName, Program.UserPwd);
                            if (ImgUrl != "-1")
                            {
                                // arr is a form field of local file paths. After a successful
                                // upload each of those files is deleted and the list is emptied.
                                foreach (string str in arr)
                                {
                                    File.Delete(str);
                                }
                                arr.Clear();
                                //副本已删，此后按服务器上的照片处理（再次保存不重传）
                                pictureBox1.ImageLocation = Program.strPictures + "/" + Program.UserID + "/" + ImgUrl;
                            }
                            else
                            {
                                // A "-1" answer stops the whole save before any validation runs or
                                // any resume data is sent.
                                MessageBoxEx.Show("头像上传失败");
                                return;
                            }
                        }
                        catch (Exception)
                        {
                            //上传出错同 "-1"：不保存
                            MessageBoxEx.Show("头像上传失败");
                            return;
                        }

                    }
                        //修改简历的时候，没有改变头像的情况
                    else
                    {
                        // When editing with the existing photo unchanged (its server location), only
                        // the file name is kept.
                        ImgUrl = Path.GetFileName(pictureBox1.ImageLocation);
                    }

                    // Validation runs after the photo step, so a new picture is already uploaded
                    // when one of these checks stops the save. Because ImageLocation then points
                    // at the server copy, the next attempt reuses it instead of uploading again.
                    if (txt_name.Text == string.Empty || txt_mobile.Text == string.Empty || txt_email.Text == string.Empty || txt_cardnumber.Text == string.Empty)
                    {
                        MessageBoxEx.Show("姓名、手机、Email、身份证不能为空");
                        return;
                    }
                    else if (!_isEmailFormat(txt_email.Text))
                    {
                        // _isEmailFormat decides whether the address is accepted. Focus moves to
                        // the e-mail box so the user can correct it straight away.
                        MessageBoxEx.Show("Email格式不正确");
                        txt_email.Focus();
                        return;
                    }
                    else if (txt_resumename.Text == string.Empty)
                    {
                        MessageBoxEx.Show("简历名称不能为空");
                        return;
                    }
                    // Every control in panel_edu is cast to EducationUC, so a control of another
                    // type would throw InvalidCastException into the inner catch. Only the school
                    // name box textBox1 is required; the other fields may stay empty.
                    if (panel_edu.Controls.Count > 0)
                    {
                        foreach (Control cc in panel_edu.Controls)
                        {
                            if (((EducationUC)cc).textBox1.Text == string.Empty)
                            {
                                MessageBoxEx.Show("教育经历未完整填写");
                                return;
                            }

                        }
                    }
                    // Same check for work controls, cast to WorkexperienceUC; only the company
                    // name box textBox1 is required.
                    if (panel_work.Controls.Count > 0)
                    {
                        foreach (Control cc in panel_work.Controls)
                        {
                            if (((WorkexperienceUC)cc).textBox1.Text == string.Empty)
                            {
                                MessageBoxEx.Show("工作经历未完整填写");
                                return;
                            }

                        }
                    }
                    // A save also needs at least one expected workplace in checkedListBox1, and a
                    // choice on kryptonButton7, detected by its text no longer being the
                    // placeholder.
                    if (checkedListBox1.Items.Count == 0)
                    {
                        MessageBoxEx.Show("期望工作地不能为空");
                        return;

                    }
                    else if (kryptonButton7.Text == "选择职能")
                    {
                        MessageBoxEx.Show("期望职位不能为空");
                        return;
                    }
                    else
                    {

                        // Program.UserID must parse as an integer; otherwise int.Parse throws and
                        // the inner catch reports it.
                        int US = int.Parse(Program.UserID);
                        Middle.ResumeCS mfts = new Middle.ResumeCS();
                        // Column 0 of each returned row is compared with the entered resume name.
                        // Only a new resume (bolFlag false) is checked, so an edited resume can
                        // keep its own name.
                        DataTable dt = mfts.Search(US.ToString(), "UID", "ResumeInfo", "ResumeName");
                        if (!bolFlag)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dt.Rows[i][0].ToString() == txt_resumename.Text)
                                {
                                    MessageBoxEx.Show("简历名字已存在，请重新输入");
                                    return;
                                }

                            }
                        }
                        // ll is rebuilt from scratch on every save. Its order matters because the
                        // edit path reads it by position, not by label.
                        ll = new List<string>();
                        List<string> str_list = new List<string>();
                        string sql = null;//查询条件
                        string str = null;//职位ID
                        // The score starts at 2 and can reach 5: +1 for any education control, +1
                        // for any work control, +0.5 for expectations and +0.5 for extra skills.
                        // For example, one education entry, no work entry and both halves give 2 +
                        // 1 + 0.5 + 0.5 = 4.
                        double completeness = 2;//1、判断该条简历是不是完整简历 2、先设定为无头像、无附属属性
                        if (panel_edu.Controls.Count > 0)
                        {
                            completeness = completeness + 1;
                            
                        }
                        if (panel_work.Controls.Count > 0)
                        {
                            completeness = completeness + 1;
                            
                        }
                        // Validation above already returned when checkedListBox1 was empty, so
                        // this half point is always added by the time this line runs.
                        if (kryptonButton6.Text != "选择行业" || kryptonButton7.Text != "选择职能" || checkedListBox1.Items.Count > 0)
                        {
                            completeness = completeness + 0.5;
                        }
                        // The skills half point needs a specialty or a language choice other than
                        // "选择", or a non-empty recommendation text.
                        if (comboBox6.Text != "选择" || comboBox7.Text != "选择" || textBox1.Text != "")
                        {
                            completeness = completeness + 0.5;
                        }
                        // Entries 0 to 17 form the header. Entry 0 is the user ID; entries 1
                        // onward are compared one by one with lstOldUserMessage when editing. The
                        // first education block therefore starts at index 18.
                        ll.Add("个人ID:" + US);
                        ll.Add("姓名:" + txt_name.Text);
                        ll.Add("性别:" + cbox_sex.Text);
                        // The year and month boxes are joined with '-' and parsed, so text that
                        // does not parse throws into the inner catch. The result is stored as the
                        // year and a two-digit month with Chinese unit characters.
                        ll.Add("出生日期:" + Convert.ToDateTime(cbox_year.Text + "-" + cbox_month.Text).ToString("yyyy年MM月"));
                        ll.Add("工作年限:" + cbox_workyear.Text);
                        ll.Add("证件类型:" + cbox_cardcat.Text);
                        ll.Add("证件号码:" + txt_cardnumber.Text);
                        // Residence is stored as the province and city texts joined with '-'.
                        ll.Add("居住地:" + cboCurrentProvience.Text + "-" + cboCurrentCity.Text);
                        ll.Add("E_mail:" + txt_email.Text);
                        ll.Add("手机:" + txt_mobile.Text);
                        ll.Add("最高学历:" + cbox_highEdu.Text);
                        ll.Add("当前状况:" + cbox_workstate.Text);
                        ll.Add("简历名称:" + txt_resumename.Text);
                        ll.Add("工作性质:" + cbox_dots.Text);
                        // This entry is always written with an empty value.
                        ll.Add("面试状况:");
                        ll.Add("头像Url:" + ImgUrl);
                        ll.Add("简历完整度:" + completeness);
                        // The edit path checks a value of 1 in intDefault, together with
                        // Program.intRecommand, before allowing the save.
                        ll.Add("简历默认标志:" + intDefault.ToString());
                        // Each education control adds exactly 9 entries in this order. The edit
                        // path steps through ll in 9-entry blocks, so adding, removing or
                        // reordering entries here breaks that comparison.
                        foreach (Control cc in panel_edu.Controls)
                        {

                            ll.Add("开始日期:" + ((EducationUC)cc).comboBox1.Text);
                            ll.Add("结束日期:" + ((EducationUC)cc).comboBox2.Text);
                            ll.Add("学历:" + ((EducationUC)cc).comboBox4.Text);
                            ll.Add("学习形式:" + ((EducationUC)cc).comboBox3.Text);
                            ll.Add("学校名称:" + ((EducationUC)cc).textBox1.Text);
                            ll.Add("专业:" + ((EducationUC)cc).textBox2.Text);
                            ll.Add("专业类别:" + ((EducationUC)cc).comboBox5.Text);
                            ll.Add("描述:" + ((EducationUC)cc).richTextBox1.Text);
                            // Writes 自考 when radioButton1 is checked and 统招 otherwise, so this
                            // entry never has an empty value.
                            if (((EducationUC)cc).radioButton1.Checked)
                            {
                                ll.Add("取证方式:自考");
                            }
                            else
                            {
                                ll.Add("取证方式:统招");
                            }
                        }
                        // Each work control adds exactly 11 entries, matching the 11-entry blocks
                        // the edit path reads.
                        foreach (Control cc in panel_work.Controls)
                        {
                            ll.Add("开始日期:" + ((WorkexperienceUC)cc).comboBox1.Text);
                            ll.Add("结束日期:" + ((WorkexperienceUC)cc).comboBox2.Text);
                            ll.Add("学历要求:" + ((WorkexperienceUC)cc).comboBox4.Text);
                            ll.Add("公司性质:" + ((WorkexperienceUC)cc).comboBox3.Text);
                            ll.Add("公司名称:" + ((WorkexperienceUC)cc).textBox1.Text);
                            // While the button still shows the placeholder, nothing was chosen and
                            // the position entry gets an empty value.
                            if (((WorkexperienceUC)cc).kryptonButton2.Text != "请选择从事行业")
                            {
                                str = ((WorkexperienceUC)cc).kryptonButton2.Text;
                                // The button text holds the chosen names joined by '+'; they are
                                // copied in the same '+' order.
                                for (int i = 0; i < str.Split('+').Length; i++)
                                {
                                    str_list.Add(str.Split('+')[i]);
                                }
                                for (int j = 0; j < str_list.Count; j++)
                                {
                                    sql += str_list[j];
                                    if (j < str_list.Count - 1)
                                    {
                                        sql += "+";
                                    }
                                }
                                str_list.Clear();
                            }
                            else
                            {
                                sql = "";
                            }
                            ll.Add("职位名称:" + sql);
                            // sql is reset to null so the next control starts fresh; C#
                            // concatenation treats the null as an empty string.
                            sql = null;
                            ll.Add("行业:" + ((WorkexperienceUC)cc).comboBox6.Text);
                            ll.Add("工龄:" + ((WorkexperienceUC)cc).comboBox7.Text);
                            ll.Add("月薪:" + ((WorkexperienceUC)cc).textBox5.Text);

                            // The area entry uses kryptonButton3's choice, falls back to the typed
                            // textBox2, and becomes 不限 when both still show their placeholder
                            // texts.
                            if (((WorkexperienceUC)cc).kryptonButton3.Text != "请选择工作岗位")
                            {
                                ll.Add("区域:" + ((WorkexperienceUC)cc).kryptonButton3.Text);
                            }
                            else
                            {
                                if (((WorkexperienceUC)cc).textBox2.Text != "输入职位")
                                {
                                    ll.Add("区域:" + ((WorkexperienceUC)cc).textBox2.Text);
                                }
                                else
                                {
                                    ll.Add("区域:不限");
                                }
                            }

                            ll.Add("职位描述:" + ((WorkexperienceUC)cc).richTextBox1.Text);
                        }
                        // The 7 expectation entries start here: 学历, 期望工作地, 期望职位, 期望地区, 月薪, 行业 and
                        // 个人描述. When editing they are compared with lstOldInt.
                        ll.Add("学历:" + comboBox3.Text);
                        string str1 = null;//期望工作地
                        // Items are joined with '+', so items A and B give "A+B". str1 starts as
                        // null, which += treats as empty.
                        for (int i = 0; i < checkedListBox1.Items.Count; i++)
                        {
                            str1 += checkedListBox1.Items[i].ToString();
                            if (i < checkedListBox1.Items.Count - 1)
                            {
                                str1 += "+";
                            }
                        }
                        ll.Add("期望工作地:" + str1);
                        // kryptonButton6's text is stored under the 期望职位 label and
                        // kryptonButton7's under 期望地区. Each falls back to an empty value while its
                        // button shows the placeholder.
                        if (kryptonButton6.Text != "选择行业")
                        {
                            str = kryptonButton6.Text;
                            for (int i = 0; i < str.Split('+').Length; i++)
                            {
                                str_list.Add(str.Split('+')[i]);
                            }
                            for (int j = 0; j < str_list.Count; j++)
                            {
                                sql += str_list[j];
                                if (j < str_list.Count - 1)
                                {
                                    sql += "+";
                                }
                            }
                            str_list.Clear();
                            ll.Add("期望职位:" + sql);
                        }
                        else
                        {
                            ll.Add("期望职位:");
                        }
                        sql = null;
                        // Validation already rejected the placeholder on kryptonButton7, so this
                        // branch is always taken here.
                        if (kryptonButton7.Text != "选择职能")
                        {
                            str = kryptonButton7.Text;
                            for (int i = 0; i < str.Split('+').Length; i++)
                            {
                                str_list.Add(str.Split('+')[i]);
                            }
                            for (int j = 0; j < str_list.Count; j++)
                            {
                                sql += str_list[j];
                                if (j < str_list.Count - 1)
                                {
                                    sql += "+";
                                }
                            }
                            str_list.Clear();
                            ll.Add("期望地区:" + sql);
                        }
                        else
                        {
                            ll.Add("期望地区:");
                        }
                        ll.Add("月薪:" + comboBox4.Text);
                        ll.Add("行业:" + comboBox5.Text);
                        ll.Add("个人描述:" + richTextBox1.Text);
                        // These 7 skill entries end the labeled list. When editing they are
                        // compared with lstOldlan.
                        ll.Add("专业:" + comboBox6.Text);
                        ll.Add("英语水平:" + textBox3.Text);
                        ll.Add("高技能:" + textBox4.Text);
                        ll.Add("语言:" + comboBox7.Text);
                        ll.Add("语言其他:" + textBox6.Text);
                        ll.Add("专业技能:" + textBox5.Text);
                        ll.Add("推荐语:" + textBox1.Text);
                        // resume keeps a copy of the labeled entries only, taken before any
                        // positions summary is appended.
                        resume = new string[ll.Count];

                        for (int i = 0; i < ll.Count; i++)
                        {
                            resume[i] = ll[i].ToString();
                        }

                        // For a new resume a positions summary is filled and appended after the
                        // labeled entries. Unlike the entries before it, these are plain strings
                        // without a "label:" prefix.
                        if (!bolFlag)
                        {
                            CommonCS.CommonClass com = new CommonCS.CommonClass();
                            positions[0] = Program.UserID;//"个人ID:" 
                            positions[1] = txt_name.Text;//"姓名:" 
                            positions[2] = cbox_sex.Text;// "性别:" 
                            // Age in whole years, computed from the year box alone; the month is
                            // ignored.
                            positions[3] = (System.DateTime.Now.Year - int.Parse(cbox_year.Text)).ToString();
                            // CommonClass converts display texts into codes: the education level
                            // here, then city IDs and work years below.
                            positions[4] = com.SetEduDegree(cbox_highEdu.Text).ToString();// "最高学历:" 
                            // Takes kryptonButton7's text, with 添加期望地区 replaced by 不限.
                            positions[5] = kryptonButton7.Text.Replace("添加期望地区", "不限");//"期望工作地:" 
                            positions[6] = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");//"发布日期:" 
                            positions[7] = cbox_year.Text + "-" + cbox_month.Text;// "出生日期:" 
                            positions[8] = "";//"联系方式:"
                            positions[9] = "";//"性别要求:"
                            positions[10] = "";//"证件要求:" 
                            positions[11] = "";//"语言要求:" 
                            positions[12] = "";//"驾照:" 
                            positions[13] = "";//"紧急程度:" 
                            positions[14] = com.GetIDbyCityName(cboCurrentCity.Text).ToString();//居住地
                            positions[15] = com.SetWorkYear(cbox_workyear.Text).ToString();//工作年限
                            positions[16] = comboBox3.Text;//学历
                            positions[17] = comboBox4.Text;//月薪
                            sql = "";
                            // Each expected workplace becomes its city ID followed by a comma, and
                            // the last comma is trimmed, so two cities give "id1,id2".
                            for (int j = 0; j < checkedListBox1.Items.Count; j++)
                            {
                                sql += com.GetIDbyCityName(checkedListBox1.Items[j].ToString()) + ",";
                            }
                            sql = sql.TrimEnd(',');
                            positions[18] = sql; //期望工作地
                            positions[19] = comboBox5.Text;//期望行业
                            sql = "";
                            
                            // Each education record joins its 8 fields with '*', adds "*自考" only
                            // for self-study, and ends with '+', so a non-empty result always has
                            // a trailing '+'. Controls that are not EducationUC are skipped here.
                            for (int j = 0; j < panel_edu.Controls.Count; j++)
                            {
                                UserControl uc = panel_edu.Controls[j] as UserControl;
                                if (uc is EducationUC)
                                {
                                    sql = sql + ((EducationUC)uc).comboBox1.Text + "*" + ((EducationUC)uc).comboBox2.Text + "*" + ((EducationUC)uc).comboBox4.Text + "*" + ((EducationUC)uc).comboBox3.Text + "*" + ((EducationUC)uc).textBox1.Text + "*" + ((EducationUC)uc).textBox2.Text + "*" + ((EducationUC)uc).comboBox5.Text + "*" + ((EducationUC)uc).richTextBox1.Text;
                                    if (((EducationUC)uc).radioButton1.Checked)
                                    {
                                        sql += "*" + "自考";
                                    }
                                    sql += "+";
                                }

                            }
                            positions[20] = sql;//教育经历
                            sql = "";
                            // Work records join 7 fields with '*' and end with '+'. They leave out
                            // the position, industry, years and area that ll carries for the same
                            // control.
                            for (int j = 0; j < panel_work.Controls.Count; j++)
                            {
                                UserControl uc = panel_work.Controls[j] as UserControl;
                                if (uc is WorkexperienceUC)
                                {
                                    sql = sql + ((WorkexperienceUC)uc).comboBox1.Text + "*" + ((WorkexperienceUC)uc).comboBox2.Text + "*" + ((WorkexperienceUC)uc).comboBox4.Text + "*" + ((WorkexperienceUC)uc).comboBox3.Text + "*" + ((WorkexperienceUC)uc).textBox1.Text + "*" + ((WorkexperienceUC)uc).textBox5.Text + "*" + ((WorkexperienceUC)uc).richTextBox1.Text;
                                    sql += "+";
                                }
                            }
                            positions[21] = sql;//工作经历
                            positions[22] = richTextBox1.Text;//个人描述
                            positions[23] = "";//头像
                            // The photo reference goes only into slot 24; slot 23 stays empty.
                            positions[24] = ImgUrl;//头像2
                            positions[25] = txt_mobile.Text;//手机
                            positions[26] = txt_email.Text;//Email
                            positions[27] = "";//QQ
                            // The sum of the current month and day numbers, so the value lies
                            // between 2 and 43.
                            positions[28] = (System.DateTime.Now.Month + System.DateTime.Now.Day).ToString();//随机数
                            positions[29] = "";//面试地点
                            positions[30] = "";//面试时间
                            positions[31] = "";//特殊提示

                            // Every element of positions is appended, so a new resume sends the
                            // labeled entries followed by the summary.
                            for (int j = 0; j < positions.Length; j++)
                            {
                                ll.Add(positions[j]);
                            }
                        }
                        // resumeAll is built on both paths, but only the new-resume path sends it;
                        // the edit path sends the difference lists instead.
                        string[] resumeAll = new string[ll.Count];
                        for (int i = 0; i < ll.Count; i++)
                        {
                            resumeAll[i] = ll[i].ToString();
                        }
                        if (bolFlag)
                        {
                            // When Program.intRecommand is 2, the default resume may only be saved
                            // at the full score of 5. The example score of 4 above would be
                            // rejected here.
                            if (Program.intRecommand == 2 && intDefault == 1)
                            {
                                if (completeness != 5)
                                {
                                    MessageBoxEx.Show(MessageBoxButtons.OK, "此简历为默认简历，简历的完整度必须达到100%时才可修改", "提示", MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            // lstUpdate collects an ID marker followed by each changed entry.
                            // lstAdd collects the entries of new education and work controls.
                            // lstDelete collects ID markers of records that are no longer present.
                            lstUpdate = new List<string>();
                            lstAdd = new List<string>();
                            lstDelete = new List<string>();
                            // ll[i + 1] skips entry 0, the user ID. Only the text after the first
                            // ':' is compared, so a value that itself contains ':' is still
                            // compared in full.
                            for (int i = 0; i < lstOldUserMessage.Count; i++)//检查个人信息是否有修改
                            {
                                if (ll[i + 1].Substring(ll[i + 1].IndexOf(":") + 1) != lstOldUserMessage[i])
                                {
                                    lstUpdate.Add(ll[i + 1]);
                                }
                            }
                            List<string> strLst = new List<string>();
                            hsUp = new Hashtable();
                            // num is the index in ll where the current block starts; 18 is the
                            // first index after the header.
                            num = 18;
                            lstUpEdu = new List<string>();
                            lstUpWork = new List<string>();
                            Hashtable hsTag = new Hashtable();
                            // strID slots 1 to 3 are used as education record IDs, 4 to 6 as work
                            // IDs, 7 as the education-info ID and 8 as the language ID. Null slots
                            // are skipped throughout.
                            for (int i = 1; i < 4; i++)//把放个人信息ID的N下的ID放到lst中
                            {
                                if (strID[i] != null)
                                {
                                    hsTag.Add(strID[i], null);
                                }
                            }
                            if (panel_edu.Controls.Count > 0)//修改教育经历
                            {
                                #region 修改教育经历
                                int length = 0;//当前面板跳数
                                foreach (Control cc in panel_edu.Controls)
                                {
                                    bool flag = false;
                                    // A control without a Tag is new. Its entries go to lstAdd
                                    // under labels that differ slightly from those in ll, and num
                                    // still advances by 9 so it stays aligned with ll.
                                    if (cc.Tag == null)//添加
                                    {
                                        lstAdd.Add("开始时间:" + ((EducationUC)cc).comboBox1.Text);
                                        lstAdd.Add("结束时间:" + ((EducationUC)cc).comboBox2.Text);
                                        lstAdd.Add("学历:" + ((EducationUC)cc).comboBox4.Text);
                                        lstAdd.Add("学习形势:" + ((EducationUC)cc).comboBox3.Text);
                                        lstAdd.Add("学校名称:" + ((EducationUC)cc).textBox1.Text);
                                        lstAdd.Add("专业:" + ((EducationUC)cc).textBox2.Text);
                                        lstAdd.Add("专业类别:" + ((EducationUC)cc).comboBox5.Text);
                                        lstAdd.Add("描述:" + ((EducationUC)cc).richTextBox1.Text);
                                        if (((EducationUC)cc).radioButton1.Checked)
                                        {
                                            lstAdd.Add("取证方式:自考");
                                        }
                                        else
                                        {
                                            lstAdd.Add("取证方式:统招");
                                        }
                                        num = num + 9;
                                    }
                                    else//修改
                                    {
                                        // hs_Edu is rebuilt for each tagged control from strID
                                        // slots 1 to 3. A Tag not found there skips the
                                        // comparison, but num and length still advance.
                                        Hashtable hs_Edu = new Hashtable();
                                        for (int i = 1; i < 4; i++)
                                        {
                                            if (strID[i] != null)
                                            {
                                                hs_Edu.Add(strID[i], null);
                                            }
                                        }
                                        bool lstAdded = false;
                                        if (hs_Edu.Contains(cc.Tag))
                                        {
                                            lstUpEdu = new List<string>();//只带本段（前一段未改时其项不留下）
                                            for (int i = 0; i < 9; i++)
                                            {
                                                // length counts the tagged controls seen so far and
                                                // selects their 9-entry block in lstOldEducate; the
                                                // second tagged control, for example, is compared
                                                // with lstOldEducate[9] to [17]. The first
                                                // difference adds the 教育ID marker once, then each
                                                // differing entry follows it.
                                                lstUpEdu.Add(ll[i + num]);
                                                if (ll[i + num].Substring(ll[i + num].IndexOf(":") + 1) != lstOldEducate[i + length * 9])
                                                {
                                                    if (!flag)
                                                    {
                                                        flag = true;
                                                        lstUpdate.Add("教育ID:" + cc.Tag.ToString());
                                                    }
                                                    lstUpdate.Add(ll[i + num]);
                                                    lstAdded = true;
                                                }
                                            }
                                        }
                                        num = num + 9;
                                        length++;
                                        if (lstAdded)
                                        {
                                            // hsUp maps the marker to the control's full 9-entry
                                            // block, changed or not. Two controls with the same
                                            // Tag would make Hashtable.Add throw into the inner
                                            // catch.
                                            hsUp.Add("教育ID:" + cc.Tag.ToString(), lstUpEdu);
                                            lstUpEdu = new List<string>();
                                        }
                                    }

                                }

                                // Tags still present in the panel are struck out of hsTag.
                                // Whatever remains is a stored education ID whose control was
                                // removed, and each becomes a 教育ID delete marker.
                                foreach (Control cc in panel_edu.Controls)//删除教育ID
                                {
                                    if (cc.Tag != null)
                                    {
                                        if (hsTag.Contains(cc.Tag))
                                        {
                                            hsTag.Remove(cc.Tag);
                                        }
                                    }
                                }
                                IDictionaryEnumerator et = hsTag.GetEnumerator();
                                while (et.MoveNext())
                                {
                                    DictionaryEntry objDE = (DictionaryEntry)et.Current;
                                    lstDelete.Add("教育ID:" + objDE.Key.ToString());
                                }

                                #endregion
                            }
                            else
                            {
                                // With no education controls left, every stored education ID is
                                // marked for deletion.
                                for (int i = 1; i < 4; i++)
                                {
                                    if (strID[i] != null)
                                    {
                                        lstDelete.Add("教育ID:" + strID[i]);
                                    }
                                }
                            }
                            strLst = new List<string>();
                            if (panel_work.Controls.Count > 0)//修改工作经历
                            {
                                #region 修改工作经历
                                int length = 0;//当前面板跳数
                                foreach (Control cc in panel_work.Controls)
                                {
                                    bool flag = false;
                                    if (cc.Tag == null)//添加
                                    {
                                        // New work entries use labels that differ from ll: 学历 and
                                        // 学习形式 for the two combo boxes, and 职位 for the position.
                                        lstAdd.Add("开始时间:" + ((WorkexperienceUC)cc).comboBox1.Text);
                                        lstAdd.Add("结束时间:" + ((WorkexperienceUC)cc).comboBox2.Text);
                                        lstAdd.Add("学历:" + ((WorkexperienceUC)cc).comboBox4.Text);
                                        lstAdd.Add("学习形式:" + ((WorkexperienceUC)cc).comboBox3.Text);
                                        lstAdd.Add("公司名称:" + ((WorkexperienceUC)cc).textBox1.Text);
                                        if (((WorkexperienceUC)cc).kryptonButton2.Text != "请选择从事行业")
                                        {
                                            List<string> str_list1 = new List<string>();
                                            sql = null;
                                            str = ((WorkexperienceUC)cc).kryptonButton2.Text;
                                            for (int i = 0; i < str.Split('+').Length; i++)
                                            {
                                                str_list1.Add(str.Split('+')[i]);
                                            }
                                            for (int j = 0; j < str_list1.Count; j++)
                                            {
                                                sql += str_list1[j];
                                                if (j < str_list1.Count - 1)
                                                {
                                                    sql += "+";
                                                }
                                            }
                                            str_list1.Clear();
                                        }
                                        else
                                        {
                                            sql = "";
                                        }
                                        lstAdd.Add("职位:" + sql);
                                        sql = null;
                                        lstAdd.Add("行业:" + ((WorkexperienceUC)cc).comboBox6.Text);
                                        lstAdd.Add("工龄:" + ((WorkexperienceUC)cc).comboBox7.Text);
                                        lstAdd.Add("月薪:" + ((WorkexperienceUC)cc).textBox5.Text);
                                        if (((WorkexperienceUC)cc).kryptonButton3.Text != "请选择工作岗位")
                                        {
                                            lstAdd.Add("区域:" + ((WorkexperienceUC)cc).kryptonButton3.Text);
                                        }
                                        else
                                        {
                                            if (((WorkexperienceUC)cc).textBox2.Text != "输入职位")
                                            {
                                                lstAdd.Add("区域:" + ((WorkexperienceUC)cc).textBox2.Text);
                                            }
                                            else
                                            {
                                                lstAdd.Add("区域:不限");
                                            }
                                        }
                                        lstAdd.Add("职位描述:" + ((WorkexperienceUC)cc).richTextBox1.Text);
                                        // num advances by 11 so it lands on the next work
                                        // control's block in ll.
                                        num = num + 11;
                                    }
                                    else//修改
                                    {
                                        // Tagged work controls are matched against strID slots 4
                                        // to 6 and compared in 11-entry blocks of lstOldWork, with
                                        // the same length counter and marker scheme as education.
                                        Hashtable hs_Edu = new Hashtable();
                                        for (int i = 4; i < 7; i++)
                                        {
                                            if (strID[i] != null)
                                            {
                                                hs_Edu.Add(strID[i], null);
                                            }
                                        }
                                        bool lstAdded = false;
                                        if (hs_Edu.Contains(cc.Tag))
                                        {
                                            lstUpWork = new List<string>();//只带本段（前一段未改时其项不留下）
                                            for (int i = 0; i < 11; i++)
                                            {
                                                lstUpWork.Add(ll[i + num]);
                                                if (ll[i + num].Substring(ll[i + num].IndexOf(":") + 1) != lstOldWork[i + length * 11])
                                                {
                                                    if (!flag)
                                                    {
                                                        flag = true;
                                                        lstUpdate.Add("工作ID:" + cc.Tag.ToString());
                                                    }
                                                    lstUpdate.Add(ll[i + num]);
                                                    lstAdded = true;
                                                }
                                            }
                                        }
                                        num = num + 11;
                                        length++;
                                        if (lstAdded)
                                        {
                                            hsUp.Add("工作ID:" + cc.Tag.ToString(), lstUpWork);
                                            lstUpWork = new List<string>();
                                        }
                                    }

                                }
                                hsTag.Clear();
                                foreach (Control cc in panel_work.Controls)
                                {
                                    if (cc.Tag != null)
                                    {
                                        // Work Tags are added to hsTag, which is emptied first so
                                        // no education ID remains in it.
                                        hsTag.Add(cc.Tag, null);
                                    }
                                }
                                // Education strikes present tags out of the stored set; here the
                                // panel's tags are collected instead, and each stored work ID
                                // missing from them is deleted. Both approaches give the same
                                // outcome.
                                for (int i = 4; i < 7; i++)
                                {
                                    if (strID[i] != null)
                                    {
                                        if (!hsTag.Contains(strID[i]))
                                        {
                                            lstDelete.Add("工作ID:" + strID[i]);
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // With no work controls left, every stored work ID is marked for
                                // deletion.
                                for (int i = 4; i < 7; i++)
                                {
                                    if (strID[i] != null)
                                    {
                                        lstDelete.Add("工作ID:" + strID[i]);
                                    }
                                }
                            }

                            // After the education and work blocks, num points at the 7 expectation
                            // entries, which are compared with lstOldInt. The first difference
                            // adds the 教育信息ID marker for strID[7].
                            int flag1 = 0;
                            for (int i = 0; i < lstOldInt.Count; i++)//修改教育信息
                            {
                                if (ll[i + num].Substring(ll[i + num].IndexOf(":") + 1) != lstOldInt[i])
                                {
                                    if (flag1 == 0)
                                    {
                                        flag1 = 1;
                                        lstUpdate.Add("教育信息ID:" + strID[7]);
                                    }
                                    lstUpdate.Add(ll[i + num]);
                                }
                            }
                            // Skipping 7 entries reaches the skill entries compared with
                            // lstOldlan. flag1 is set to 1 so the 语言ID marker for strID[8] is
                            // added only once, when flag1 moves to 2.
                            num = num + 7;
                            flag1 = 1;
                            for (int i = 0; i < lstOldlan.Count; i++)//修改语言
                            {
                                if (ll[i + num].Substring(ll[i + num].IndexOf(":") + 1) != lstOldlan[i])
                                {
                                    if (flag1 == 1)
                                    {
                                        flag1 = 2;
                                        lstUpdate.Add("语言ID:" + strID[8]);
                                    }
                                    lstUpdate.Add(ll[i + num]);
                                }
                            }

                            // If nothing changed, the form closes without calling the service.
                            if (lstUpdate.Count == 0 && lstAdd.Count == 0 && lstDelete.Count == 0)
                            {
                                MessageBoxEx.Show(MessageBoxButtons.OK, "没有更改过简历内容", "提示", MessageBoxIcon.Information);
                                this.Close();
                                return;
                            }

                            // The lists are copied into the form's string array fields, which are
                            // what the service call takes.
                            strUpdate = new string[lstUpdate.Count];
                            strAdd = new string[lstAdd.Count];
                            strDelete = new string[lstDelete.Count];

                            for (int i = 0; i < lstUpdate.Count; i++)
                            {
                                strUpdate[i] = lstUpdate[i];
                            }
                            for (int i = 0; i < lstAdd.Count; i++)
                            {
                                strAdd[i] = lstAdd[i];
                            }
                            for (int i = 0; i < lstDelete.Count; i++)
                            {
                                strDelete[i] = lstDelete[i];
                            }

                            // ReaumeId1 identifies the resume being updated;
                            // client_UpdateResumeCompleted receives the outcome.
                            client.UpdateResumeAsync(ReaumeId1, strAdd, strUpdate, strDelete, Program.UserName, Program.UserPwd);
                            client.UpdateResumeCompleted += new UpdateResumeCompletedEventHandler(client_UpdateResumeCompleted);
                        }
                        else
                        {
                            string publish = "";
                            // Checking chkPublish appends 【刷新】 to the user name sent with the new
                            // resume.
                            if (chkPublish.Checked)
                            {
                                publish = "【刷新】";
                            }
                            // Sends the full resumeAll array; client_AddResumeCompleted receives
                            // the outcome.
                            client.AddResumeAsync(resumeAll, Program.UserName + publish, Program.UserPwd);
                            client.AddResumeCompleted += new AddResumeCompletedEventHandler(client_AddResumeCompleted);

                        }
                    }

                }
                catch (Exception eee)
                {
                    // Inner failures are shown to the user and reported to the service. A failure
                    // of the report itself is ignored.
                    ex = eee;
                    MessageBoxEx.Show("对不起，程序出错，请检查是否按要求填写，并请联系技术服务工程师。");
                    try
                    {
                        //报错
                        client.UpLoadErrorAsync("Resume(里面)", ex.Message, System.DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception eex)
            {
                // Reached for failures outside the inner try, such as creating JobService. Only a
                // message is shown; nothing is reported to the service.
                ex = eex;

                MessageBoxEx.Show("对不起，程序出错，请检查是否按要求填写，并请联系技术服务工程师。");
            }
        }
        #endregion
    }
}
