/*
 * Collects a job resume in a Windows form and, when given a server reply, refills the same form
 * for editing. The editing constructor first runs the plain one, which loads birth years and
 * provinces. It then walks the reply's parts and reuses the education and work add-button handlers
 * to create entry controls before filling them. The province box drives the city list through an
 * OleDb query, and the province and city boxes together feed the target-area list, which is capped
 * at five entries. The industry and function buttons keep their choice as '+'-joined text, which
 * is split back into the selection dialogs on the next click; for functions the category tables
 * are rebuilt from the database by SetHashtable. An uploaded picture is copied into the 无编辑照片
 * folder under the startup path unless a file with that name is already there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using VELNOLIA.UserControls.ManageUC;
using VELNOLIA.Forms.FormJob;
using System.Collections;
using VELNOLIA.UserControls.ManageUC.ResumeUC;
using System.Data.OleDb;

namespace VELNOLIA.Forms.Manage.Resume
{
    /// <summary>
    /// 创建简历
    /// </summary>
    public partial class NewResume : Form
    {
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            // The filter's last entry groups all three extensions, so choosing it lists .bmp, .jpg
            // and .gif files together.
            OpenFileDialog m_Dialog = new OpenFileDialog();
            m_Dialog.Filter = "Bmp文件(*.bmp)|*.bmp|Jpg文件(*.jpg)|*.jpg|Gif文件(*.gif)| *.gif|所有图象文件 |*.bmp;*.jpg;*.gif";
            DialogResult result = m_Dialog.ShowDialog();

            // 暂时图片的大小设置问为200KB
            if (result == DialogResult.OK)
            {
                FileInfo info = new FileInfo(m_Dialog.FileName);
                long size = info.Length;
                // The limit is 1024 * 200 = 204800 bytes: a file of exactly 204800 bytes is
                // accepted, while one of 204801 bytes is rejected and the picture box is left as
                // it was.
                if (size > 1024 * 200)
                {
                    MessageBoxEx.Show("图片过大，不能大于200KB");
                    return;
                }
                else
                {
                    // Backslashes become '/' so the picture box can load the file; the file-name
                    // lookups below take Path.GetFileName, which accepts either separator.
                    // 同步加载：下面紧接着再设 ImageLocation，两次异步加载重叠时 Mono 会抛出 NotSupportedException
                    pictureBox1.Load(m_Dialog.FileName.Replace("\\", "/"));
                    // Load has set ImageLocation to the picked path, and the file-name comparison
                    // and the copy below read it back from there.
                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                    //判断图片是否相同，相同就直接加载，不再复制
                    arr.Clear();
                    // arr is rebuilt from the folder's current files on every upload, so files
                    // copied earlier in this session and files left by earlier runs all count.
                    for (int i = 0; i < System.IO.Directory.GetFiles(Application.StartupPath + @"\无编辑照片\").Length; i++)
                    {
                        arr.Add(System.IO.Directory.GetFiles(Application.StartupPath + @"\无编辑照片\")[i]);
                    }
                    if (arr.Count > 0)
                    {
                        foreach (string item in arr)
                        {
                            // Only file names are compared, not content. Picking C:/a/photo.jpg
                            // when the folder already holds a photo.jpg stops here, and the
                            // picture box keeps showing the picked file from its original location
                            // with no copy made.
                            if (Path.GetFileName(item) == Path.GetFileName(pictureBox1.ImageLocation))
                                return;
                        }
                    }

                    // 复制至应用程序所在目录
                    System.IO.File.Copy(pictureBox1.ImageLocation, Application.StartupPath + @"\无编辑照片\" + Path.GetFileName(pictureBox1.ImageLocation));
                    // 设置图片PictureBox控件为现在应用程序底下包含的图片；
                    pictureBox1.ImageLocation = Application.StartupPath + "/无编辑照片/" + Path.GetFileName(pictureBox1.ImageLocation);
                    // Records the copied file so arr matches the folder. The name is taken from
                    // ImageLocation again, which still ends in the same file name after the line
                    // above.
                    arr.Add(Application.StartupPath + "/无编辑照片/" + Path.GetFileName(pictureBox1.ImageLocation));
                }
            }

        }

        /// <summary>
        /// 判断Email是否符合格式
        /// </summary>
        /// <param name="email">传入带判断的数据</param>
        /// <returns></returns>
        public bool _isEmailFormat(string email)
        {
            // Requires word characters before and after '@' and at least one dot after it.
            // "a.b@c-d.com" matches as a, .b, @c, -d, .com, while "a@b" fails because there is no
            // dot. A null email makes Regex.IsMatch throw ArgumentNullException.
            string str = @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
            return Regex.IsMatch(email, str);
        }

        /// <summary>
        /// 判断电话号码是否符合格式
        /// </summary>
        /// <param name="Tel">传入带判断的数据</param>
        /// <returns></returns>
        public bool _isTelFormat(string Tel)
        {
            // Accepts 3 or 4 digits, an optional single hyphen, then 5 to 8 digits. So
            // "010-12345678" matches, and so does any run of 8 to 12 plain digits, such as
            // "13812345678" read as 3 + 8.
            string str = @"^\d{3,4}-{0,1}\d{5,8}$";
            return Regex.IsMatch(Tel, str);
        }

        /// <summary>
        /// Adds one target work area to checkedListBox1 from the province and city boxes. It avoids
        /// repeats and avoids keeping both an area and a place inside it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // At five entries nothing is added, even when the new choice would replace entries
            // already in the list.
            if (checkedListBox1.Items.Count == 5)
            {
                MessageBoxEx.Show("最多添加5项，请先移除再进行添加");
                return;
            }
            string jobAreaName = null;

            //去重
            if (checkedListBox1.Items.Count > 0)
            {
                // "全国大陆" is only stored alone as the first item, so while it is present every
                // further addition is ignored until it is removed.
                if (checkedListBox1.Items[0].ToString() == "全国大陆")
                    return;
            }
            // The "省份" placeholder stands for the whole mainland, which replaces every area
            // already listed.
            if (cbox_provence.SelectedItem.ToString() == "省份")
            {
                jobAreaName = "全国大陆";
                checkedListBox1.Items.Clear();
            }
            else
            {
                // With the "城市" placeholder the whole province is chosen, so any of its cities
                // already listed are dropped first. The j-- keeps the outer index on the item that
                // slid into the removed slot.
                if (cbox_city.Text == "城市")
                {
                    for (int j = 0; j < checkedListBox1.Items.Count; j++)
                    {
                        for (int i = 0; i < cbox_city.Items.Count; i++)
                        {
                            if (cbox_city.Items[i].ToString() == checkedListBox1.Items[j].ToString())
                            {
                                checkedListBox1.Items.RemoveAt(j--);
                                break;
                            }
                        }
                    }
                    jobAreaName = cbox_provence.SelectedItem.ToString();
                }

                else
                    jobAreaName = cbox_city.SelectedItem.ToString();

                // Returns without change if the area is already listed. A listed entry equal to
                // the chosen province is removed, so a newly added city takes its province's
                // place.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (jobAreaName == checkedListBox1.Items[i].ToString())
                    {
                        return;
                    }
                    if (checkedListBox1.Items[i].ToString() == cbox_provence.SelectedItem.ToString())
                        checkedListBox1.Items.RemoveAt(i);
                }


            }
            CheckBox cb = new CheckBox();
            cb.Text = jobAreaName;
            cb.Dock = DockStyle.Left;

            checkedListBox1.Items.Add(jobAreaName);
        }

        /// <summary>
        /// Reloads cbox_city with the cities of the chosen province from SeekJobAreaCode.
        /// </summary>
        private void cbox_provence_SelectedValueChanged(object sender, EventArgs e)
        {
            this.cbox_city.Items.Clear();
            OleDbConnection co = new OleDbConnection();
            OleDbCommand oleDb = new OleDbCommand();
            GetConnection oleDbCon = new GetConnection();
            co = oleDbCon.OledCon();
            DataSet ds = new DataSet();
            try
            {
                co.Open();
                // OleDb binds parameters by position, so the single '?' takes the one value added
                // below; the "@PROVINCE" name plays no part in the match.
                string sql = "select CITY as cityName from SeekJobAreaCode  where PROVINCE= ?";
                oleDb = new OleDbCommand(sql, co);
                oleDb.Parameters.AddWithValue("@PROVINCE", cbox_provence.SelectedItem.ToString());
                OleDbDataAdapter adapter = new OleDbDataAdapter(oleDb);
                adapter.Fill(ds);
                co.Close();
            }
            catch (Exception e1)
            {
                // On any failure the connection is closed if it is open, the error text is shown,
                // and the city box stays empty because it was cleared above.
                if (co.State == ConnectionState.Open)
                    co.Close();
                MessageBoxEx.Show(e1.Message);
                return;
            }
            // Only the first column of each row, the cityName alias, is added, in the order the
            // query returns the rows.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                cbox_city.Items.Add(ds.Tables[0].Rows[i][0].ToString());
            }
            // The first city row returned becomes the default selection ("省份" has no cities).
            cbox_city.SelectedIndex = cbox_city.Items.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// 选择期望行业
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kryptonButton6_Click(object sender, EventArgs e)
        {
            // "选择行业" on the button means no industry is chosen. Any other text is the chosen
            // industries joined with '+', and that text is the only record handed back to the
            // dialog on the next click.
            FrmJobindustry frm = new FrmJobindustry();
            if (kryptonButton6.Text == "选择行业")
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    kryptonButton6.Text = string.Empty;
                    listJobindustry = frm.SelectedItems1;
                    // Joins the dialog's picks with '+', so ["A","B","C"] gives "A+B+C". An empty
                    // pick restores the placeholder.
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {

                        if (i < listJobindustry.Count - 1)
                        {
                            kryptonButton6.Text += listJobindustry[i] + "+";
                        }
                        else
                        {
                            kryptonButton6.Text += listJobindustry[i];
                        }

                    }
                    if (listJobindustry.Count == 0)
                        kryptonButton6.Text = "选择行业";
                }
                else
                {
                    // A cancelled dialog leaves the button text as it was, unless the dialog's
                    // list is empty, in which case the placeholder is shown.
                    frm.Close();
                    if (frm.SelectedItems1.Count == 0)
                        kryptonButton6.Text = "选择行业";
                }
            }

            else
            {
                //将按钮上的文本信息添加到集合上，传到界面上
                for (int i = 0; i < kryptonButton6.Text.Split('+').Length; i++)
                {
                    // The button text is split on '+' to preload the dialog, so "A+B" becomes two
                    // entries. CheckboxHide runs once per entry, and checkSelect afterwards ticks
                    // the boxes for the preloaded names.
                    frm.SelectedItems1.Add(kryptonButton6.Text.Split('+')[i]);
                    frm.CheckboxHide();
                }
                //修改集合后条目对应的CheckBox为已Check的状态
                frm.checkSelect();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The same joining rule as the first-time branch: the names are joined with
                    // '+', and an empty pick restores the placeholder.
                    kryptonButton6.Text = string.Empty;
                    listJobindustry = frm.SelectedItems1;
                    for (int i = 0; i < listJobindustry.Count; i++)
                    {

                        if (i < listJobindustry.Count - 1)
                        {
                            kryptonButton6.Text += listJobindustry[i] + "+";
                        }
                        else
                        {
                            kryptonButton6.Text += listJobindustry[i];
                        }

                    }
                    if (listJobindustry.Count == 0)
                        kryptonButton6.Text = "选择行业";
                }
                else
                {
                    // On cancel the previous text stays unless the dialog's list has been emptied.
                    frm.Close();
                    if (frm.SelectedItems1.Count == 0)
                        kryptonButton6.Text = "选择行业";
                }
            }

        }

        /// <summary>
        /// 将已保存的信息加入到HashTable中
        /// </summary>
        /// <param name="lstItems">从数据库取出的 相应的职位名称</param>
        /// <returns></returns>
        public Hashtable SetHashtable(List<string> lstItems)
        {
            // Maps each selected category to a one-column DataTable. The table's first row is the
            // category name, and the later rows are its child names. The Hashtable key is that
            // same name.
            Hashtable htJobtype = new Hashtable();

            // dtIndus is only a schema template. Every table stored is a Clone of it, which copies
            // the "JobtypeName" column but no rows.
            DataTable dtIndus = new DataTable();
            DataColumn dcInlabName = new DataColumn();
            dcInlabName.DataType = System.Type.GetType("System.String");
            dcInlabName.ColumnName = "JobtypeName";
            dtIndus.Columns.Add(dcInlabName);

            //子控件（职位类别名）
            AccessService adal = new AccessService();
            // Each row is read as an Int32 id in column 0 and a string name in column 1. lstID and
            // lstName stay index-aligned, so lstID[j] is the id of lstName[j].
            OleDbDataReader dr1 = adal.AuthFindJobtypeName();

            List<int> lstID = new List<int>();
            List<string> lstName = new List<string>();
            while (dr1.Read())
            {
                lstID.Add(dr1.GetInt32(0));
                lstName.Add(dr1.GetString(1));

            }
            dr1.Close();

            //父控件（职位名）
            List<string> lstJolName = _getItemsLst();
            //子控件
            for (int i = 0; i < lstItems.Count; i++)
            {
                // First pass: a selected name that equals a category name gets a table headed by
                // that name, with its children fetched by AuthFind using the category id.
                for (int j = 0; j < lstName.Count; j++)
                {

                    {
                        List<string> lst = new List<string>();
                        if (lstItems[i] == lstName[j])
                        {

                            DataTable dtItems = dtIndus.Clone();

                            DataRow dr;
                            dr = dtItems.NewRow();
                            dr["JobtypeName"] = lstName[j];
                            dtItems.Rows.Add(dr);
                            OleDbDataReader dr2 = adal.AuthFind(lstID[j].ToString());
                            while (dr2.Read())
                            {
                                lst.Add(dr2.GetString(0));
                            }
                            dr2.Close();

                            for (int k = 0; k < lst.Count; k++)
                            {
                                DataRow drIndus;
                                drIndus = dtItems.NewRow();
                                // Any child name containing "其他" is stored as "其他(职位部门)", so
                                // several such children all show under that one label.
                                if (lst[k].ToString().Contains("其他"))
                                {
                                    drIndus["JobtypeName"] = "其他(职位部门)";
                                }
                                else
                                {
                                    drIndus["JobtypeName"] = lst[k].ToString();
                                }

                                dtItems.Rows.Add(drIndus);
                            }

                            // Hashtable.Add throws ArgumentException when the key already exists.
                            // This pass has no _isInHstable check, so a name repeated in lstItems
                            // throws here.
                            htJobtype.Add(lstName[j], dtItems);
                            // Setting j to the end and breaking both stop the scan at the first
                            // matching category name.
                            j = lstName.Count;
                            break;
                        }
                    }
                }
            }

            //父控件
            for (int h = 0; h < lstItems.Count; h++)
            {
                // Second pass: a selected name found among the items from _getItemsLst stands for
                // its parent category, whose table lists all of that category's children.
                for (int n = 0; n < lstJolName.Count; n++)
                {
                    if (lstJolName[n] == lstItems[h])
                    {
                        // If the query returns several rows, the last one read sets jobTypeID; the
                        // same holds for jobTypeName below.
                        string jobTypeID = "";
                        AccessService adal1 = new AccessService();
                        OleDbDataReader dr = adal1.AuthFindJobtypeParentID(lstItems[h]);
                        while (dr.Read())
                        {
                            jobTypeID = dr.GetInt32(0).ToString();
                        }
                        dr.Close();

                        string jobTypeName = "";
                        AccessService adal2 = new AccessService();
                        OleDbDataReader dr2 = adal2.AuthFindJobname(jobTypeID);
                        while (dr2.Read())
                        {
                            jobTypeName = dr2.GetString(0);
                        }
                        dr2.Close();

                        DataTable dtItems = dtIndus.Clone();
                        DataRow drRow;
                        drRow = dtItems.NewRow();
                        drRow["JobtypeName"] = jobTypeName;
                        dtItems.Rows.Add(drRow);

                        List<string> lst = new List<string>();
                        AccessService access = new AccessService();
                        OleDbDataReader dr3 = access.AuthFind(jobTypeID);
                        while (dr3.Read())
                        {
                            lst.Add(dr3.GetString(0));
                        }
                        dr3.Close();

                        for (int k = 0; k < lst.Count; k++)
                        {
                            DataRow drIndus;
                            drIndus = dtItems.NewRow();
                            if (lst[k].ToString().Contains("其他"))
                            {
                                drIndus["JobtypeName"] = "其他(职位部门)";
                            }
                            else
                            {
                                drIndus["JobtypeName"] = lst[k].ToString();
                            }
                            dtItems.Rows.Add(drIndus);
                        }
                        // The duplicate check compares header rows, which equal the keys. So two
                        // selected items of one category, or an item whose category was already
                        // added in the first pass, add that category only once.
                        if (_isInHstable(dtItems, htJobtype) == false)
                        {
                            htJobtype.Add(jobTypeName, dtItems);
                            // Pushing n to the end means one selected name adds at most one table.
                            n = lstJolName.Count;
                            if (h == lstItems.Count - 1)
                                return htJobtype;
                            break;
                        }
                        else
                        {
                            if (h == lstItems.Count - 1)
                                return htJobtype;
                            break;
                        }
                    }
                }
            }
            // When lstItems is empty or no name matches either list, an empty Hashtable is
            // returned.
            return htJobtype;
        }

        /// <summary>
        /// 保存数据库中父结点
        /// </summary>
        private List<string> _getItemsLst()
        {
            // Reads the first column of AuthFindJobitemsName as strings, in reader order.
            // SetHashtable checks selected names against this list to find items whose parent
            // category must be added.
            List<string> lstInJolName = new List<string>();
            AccessService adal = new AccessService();
            OleDbDataReader dr = adal.AuthFindJobitemsName();

            while (dr.Read())
            {
                lstInJolName.Add(dr.GetString(0));
            }
            dr.Close();
            return lstInJolName;
        }

        /// <summary>
        /// 判断是否已加入到Hashtable中
        /// </summary>
        /// <param name="dtis">datatable表</param>
        /// <returns></returns>
        private bool _isInHstable(DataTable dtis, Hashtable hsis)
        {
            // Matches on the first cell of each table's first row, which is the header name. An
            // empty Hashtable gives false. Both dtis and each stored table need a first row, and
            // SetHashtable adds one before storing any table.
            bool mark = false;

            if (hsis.Count == 0)
                return false;
            IDictionaryEnumerator myEnumerator = hsis.GetEnumerator();
            while (myEnumerator.MoveNext())
                if (dtis.Rows[0][0].ToString() == (((DataTable)myEnumerator.Value).Rows[0][0].ToString()))
                {
                    return true;
                }

            return mark;
        }

        /// <summary>
        /// 选择职能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kryptonButton7_Click(object sender, EventArgs e)
        {
            // Works like the industry button, using FrmJobtype's ListItems. When reopening with an
            // earlier choice, the category tables are first rebuilt from the database by
            // SetHashtable and handed to the dialog through HtClbox.
            FrmJobtype frm = new FrmJobtype();

            Hashtable htItems = new Hashtable();
            // "选择职能" means no function is chosen. Any other text is the chosen names joined with
            // '+'.
            if (kryptonButton7.Text == "选择职能")
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    kryptonButton7.Text = string.Empty;
                    listJobtype = frm.ListItems;
                    htItems = frm.HtClbox;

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
                        kryptonButton7.Text = "选择职能";
                }
                else
                {
                    frm.Close();
                    if (frm.ListItems.Count == 0)
                        kryptonButton7.Text = "选择职能";
                }
            }

            else
            {
                //将按钮上的文本信息添加到集合上，传到界面上
                for (int i = 0; i < kryptonButton7.Text.Split('+').Length; i++)
                {
                    // Splits the button text on '+' into the dialog's list, one entry per name,
                    // calling CheckboxHide for each.
                    frm.ListItems.Add(kryptonButton7.Text.Split('+')[i]);
                    frm.CheckboxHide();
                }

                List<string> listJobType = new List<string>();
                listJobType = frm.ListItems;
                //集合中加入children
                htItems = SetHashtable(listJobType);

                // The rebuilt tables are assigned before ShowDialog so the dialog opens with the
                // categories behind the earlier choice.
                frm.HtClbox = htItems;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    kryptonButton7.Text = string.Empty;
                    listJobtype = frm.ListItems;
                    htItems = frm.HtClbox;

                    // The same '+' joining as the first-time branch, with the placeholder restored
                    // when nothing is picked.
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
                        kryptonButton7.Text = "选择职能";
                }
                else
                {
                    // A cancel keeps the earlier text unless the dialog's list is empty.
                    frm.Close();
                    if (frm.ListItems.Count == 0)
                        kryptonButton7.Text = "选择职能";
                }
            }
        }

        /// <summary>
        /// Removes every checked area. The checked count is taken once up front because each
        /// removal shrinks CheckedItems. Removing entry 0 each time clears them in order, so three
        /// checked items take three passes.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            int m = checkedListBox1.CheckedItems.Count;
            for (int i = 0; i < m; i++)
            {

                checkedListBox1.Items.Remove(checkedListBox1.CheckedItems[0]);
            }
        }

        /// <summary>
        /// Adds an EducationUC entry while panel_edu holds fewer than three controls, growing
        /// panel_edu and pnlEdu by the entry's height. The editing constructor uses
        /// panel_edu.Controls.Count as the entry number, so the panel has to hold only these
        /// entries.
        /// </summary>
        private void btnAddEdu_Click(object sender, EventArgs e)
        {
            if (panel_edu.Controls.Count < 3)
            {
                EducationUC uc = new EducationUC();
                panel_edu.Controls.Add(uc);
                panel_edu.Height += uc.Height;
                pnlEdu.Height += uc.Height;
                uc.Location = new Point(10, (uc.Height) * (panel_edu.Controls.Count - 1) + 15);
                uc.Dock = DockStyle.Bottom;

            }
            // The enabled state follows the count after any add, so a call made when three entries
            // already exist just keeps the button disabled.
            if (panel_edu.Controls.Count == 3)
            {
                btnAddEdu.Enabled = false;
            }
            else
                btnAddEdu.Enabled = true;
        }

        /// <summary>
        /// Same as the education handler, for WorkexperienceUC entries in panel_work and pnlWork,
        /// also capped at three.
        /// </summary>
        private void btnAddWork_Click(object sender, EventArgs e)
        {
            if (panel_work.Controls.Count < 3)
            {
                WorkexperienceUC uc = new WorkexperienceUC();
                panel_work.Controls.Add(uc);
                panel_work.Height += uc.Height;
                pnlWork.Height += uc.Height;
                uc.Location = new Point(10, (uc.Height) * (panel_work.Controls.Count - 1) + 15);
                uc.Dock = DockStyle.Bottom;
            }
            if (panel_work.Controls.Count == 3)
            {
                btnAddWork.Enabled = false;
            }
            else
                btnAddWork.Enabled = true;
        }

        private void panel_edu_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Any control leaving panel_edu frees a slot, so the add button is enabled again; the
            // panel heights are not reduced here.
            btnAddEdu.Enabled = true;
        }

        private void panel_work_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Re-enables work entries the same way once any control leaves panel_work.
            btnAddWork.Enabled = true;
        }

        #region 构造、修改时填表
        /// <summary>
        /// Fills the year box from CommonClass.getYear and preselects index 25, which needs at
        /// least 26 entries. Each province name from J_province goes into both the target-area and
        /// the current-residence province boxes.
        /// </summary>
        public NewResume()
        {
            InitializeComponent();
            cbox_year.Items.AddRange(new CommonCS.CommonClass().getYear());
            cbox_year.SelectedIndex = 25;
            foreach (DataRow dr in new DataBaseConnection().GetDataTable("select J_Name from J_province").Rows)
            {
                cbox_provence.Items.Add(dr[0].ToString());
                cboCurrentProvience.Items.Add(dr[0].ToString());
            }
        }

        /// <summary>
        /// 修改简历：resumeXml 为服务器 ResumeOneContrast 的回复，各段的项按位置填回窗体；
        /// 原值记入 lstOld*，各段ID记入 strID（1～3 教育，4～6 工作，7 求职意向，8 自我说明）并作为经历控件的 Tag
        /// </summary>
        public NewResume(string resumeXml) : this()
        {
            // The chained this() has already filled the year and province boxes before any value
            // from the reply is set.
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.LoadXml(resumeXml);
            bolFlag = true;
            Text = "修改简历";
            foreach (System.Xml.XmlNode part in xd.SelectNodes("root/Resume/Part"))
            {
                List<string> v = new List<string>();
                foreach (System.Xml.XmlNode item in part.ChildNodes)
                {
                    // Keeps the text after the first ':', so "a:b:c" gives "b:c". With no ':'
                    // IndexOf returns -1, so the whole text is kept.
                    v.Add(item.InnerText.Substring(item.InnerText.IndexOf(':') + 1));
                }
                // Parts are applied in document order, and a Kind not listed in the switch is
                // skipped.
                string id = part.Attributes["ID"].Value;
                switch (part.Attributes["Kind"].Value)
                {
                    case "user":
                        ReaumeId1 = id;
                        // v must hold at least 18 values here. Indexes 1 to 17 are saved as the
                        // originals, including 14 and 16, which no control shows.
                        lstOldUserMessage.AddRange(v.GetRange(1, 17));
                        txt_name.Text = v[1];
                        cbox_sex.Text = v[2];
                        // The birth value is read by position: "1990-03-15" gives year "1990" and
                        // month int.Parse("03") = 3, shown as "3".
                        cbox_year.Text = v[3].Substring(0, 4);
                        cbox_month.Text = int.Parse(v[3].Substring(5, 2)).ToString();
                        cbox_workyear.Text = v[4];
                        cbox_cardcat.Text = v[5];
                        txt_cardnumber.Text = v[6];
                        // Text before the first '-' is the province and everything after it is the
                        // city, so "A-B-C" gives "A" and "B-C". With no '-' both boxes get the
                        // whole text.
                        cboCurrentProvience.Text = v[7].Split('-')[0];
                        cboCurrentCity.Text = v[7].Substring(v[7].IndexOf('-') + 1);
                        txt_email.Text = v[8];
                        txt_mobile.Text = v[9];
                        cbox_highEdu.Text = v[10];
                        cbox_workstate.Text = v[11];
                        txt_resumename.Text = v[12];
                        cbox_dots.Text = v[13];
                        // The stored default path loads from the startup folder; any other file
                        // name is read from Program.strPictures under the user's id folder.
                        pictureBox1.ImageLocation = v[15] == @"Files\Image\picture.jpg" ? Application.StartupPath + @"\Files\Image\picture.jpg" : Program.strPictures + "/" + Program.UserID + "/" + v[15];
                        // int.Parse throws FormatException when v[17] is not an integer.
                        intDefault = int.Parse(v[17]);
                        break;
                    case "edu":
                        // Called with null arguments, which the handler never reads, to create the
                        // next entry; the new entry is the last control in panel_edu.
                        btnAddEdu_Click(null, null);
                        EducationUC edu = (EducationUC)panel_edu.Controls[panel_edu.Controls.Count - 1];
                        // The entry count after adding is the slot: the first education part goes
                        // to strID[1] and the third to strID[3]. Once three exist the handler adds
                        // nothing, so a fourth part would refill the third entry and overwrite its
                        // slot.
                        edu.Tag = strID[panel_edu.Controls.Count] = id;
                        edu.comboBox1.Text = v[0];
                        edu.comboBox2.Text = v[1];
                        edu.comboBox4.Text = v[2];
                        edu.comboBox3.Text = v[3];
                        edu.textBox1.Text = v[4];
                        edu.textBox2.Text = v[5];
                        edu.comboBox5.Text = v[6];
                        edu.richTextBox1.Text = v[7];
                        edu.radioButton1.Checked = v[8] == "自考";
                        lstOldEducate.AddRange(v);
                        break;
                    case "work":
                        btnAddWork_Click(null, null);
                        WorkexperienceUC work = (WorkexperienceUC)panel_work.Controls[panel_work.Controls.Count - 1];
                        // Work parts use slots 4 to 6 the same way, so the second work part lands
                        // in strID[5].
                        work.Tag = strID[3 + panel_work.Controls.Count] = id;
                        //年份列表在控件加载时补齐，已有的项保留为所选
                        work.comboBox1.Items.Add(v[0]);
                        work.comboBox1.Text = v[0];
                        work.comboBox2.Text = v[1];
                        work.comboBox4.Items.Add(v[2]);
                        work.comboBox4.Text = v[2];
                        work.comboBox3.Text = v[3];
                        work.textBox1.Text = v[4];
                        // An empty value keeps the button's existing text.
                        work.kryptonButton2.Text = v[5] != "" ? v[5] : work.kryptonButton2.Text;
                        work.comboBox6.Text = v[6];
                        work.comboBox7.Text = v[7];
                        work.textBox5.Text = v[8];
                        // "不限" keeps the button's existing text, the same as an empty value does
                        // above.
                        work.kryptonButton3.Text = v[9] != "不限" ? v[9] : work.kryptonButton3.Text;
                        work.richTextBox1.Text = v[10];
                        lstOldWork.AddRange(v);
                        break;
                    case "intention":
                        // Slot 7 holds the intention part's ID.
                        strID[7] = id;
                        comboBox3.Text = v[0];
                        if (v[1] != "")
                        {
                            // Saved areas arrive '+'-joined and are added as they are, without
                            // btnAdd_Click's five-entry and overlap checks.
                            checkedListBox1.Items.AddRange(v[1].Split('+'));
                        }
                        // v[2] and v[3] are '+'-joined names, the same form the industry and
                        // function buttons split when they are clicked again.
                        kryptonButton6.Text = v[2] != "" ? v[2] : kryptonButton6.Text;
                        kryptonButton7.Text = v[3] != "" ? v[3] : kryptonButton7.Text;
                        comboBox4.Text = v[4];
                        comboBox5.Text = v[5];
                        richTextBox1.Text = v[6];
                        lstOldInt.AddRange(v);
                        break;
                    case "language":
                        // Slot 8 holds the ID of this last part, the self-description section.
                        strID[8] = id;
                        comboBox6.Text = v[0];
                        textBox3.Text = v[1];
                        textBox4.Text = v[2];
                        comboBox7.Text = v[3];
                        textBox6.Text = v[4];
                        textBox5.Text = v[5];
                        textBox1.Text = v[6];
                        lstOldlan.AddRange(v);
                        break;
                }
            }
        }
        #endregion


    }
}
