/*
 * Collects one work-experience entry of a résumé: start and end year/month combos, company name,
 * type and size, industry and position pickers, salary, a free-text position and a description
 * with a live character count. The industry and position buttons open modal selection dialogs,
 * keep the returned lists in the two fields, and show the choices joined with "+" as the button
 * text. That text doubles as the selection state: the prompt text means "nothing chosen", and any
 * other text is split on "+" to pre-select items when a dialog is reopened. Before reopening the
 * position dialog, SetHashtable rebuilds from database lookups the per-category tables the dialog
 * takes in HtClbox. The delete button shrinks the two enclosing containers and removes the control
 * from its parent.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using ComponentFactory.Krypton.Toolkit;
using VELNOLIA.Forms.FormJob;
using CommonCS;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    public partial class WorkexperienceUC : UserControl
    {
        /// <summary>
        /// Positions from the last position dialog closed with OK; it holds the dialog's own
        /// ListItems list, not a copy made here.
        /// </summary>
        List<string> listJobtype = new List<string>();
        /// <summary>
        /// Industries from the last industry dialog closed with OK, taken from the dialog's
        /// SelectedItems1.
        /// </summary>
        List<string> listJobindustry = new List<string>();
        public WorkexperienceUC() {
            InitializeComponent();
        }

        #region 选择请求
        private void kryptonButton2_Click(object sender, EventArgs e) {
            FrmJobindustry FrmJobInd = new FrmJobindustry();
            // The prompt text is the empty-selection marker, so it must match, character for
            // character, the literal assigned on the reset paths below and in the designer.
            if (kryptonButton2.Text == "请选择从事行业") {
                FrmJobInd.ShowDialog();
                if (FrmJobInd.DialogResult == DialogResult.OK) {
                    kryptonButton2.Text = string.Empty;
                    listJobindustry = FrmJobInd.SelectedItems1;//保存
                    // Builds the button text by putting "+" after every item but the last, e.g.
                    // ["A","B","C"] gives "A+B+C", and a single ["A"] gives "A".
                    for (int i = 0; i < listJobindustry.Count; i++) {
                        if (i < listJobindustry.Count - 1) {
                            kryptonButton2.Text = kryptonButton2.Text + listJobindustry[i] + "+";
                        }
                        else {
                            kryptonButton2.Text += listJobindustry[i];
                        }
                    }
                    // Zero items would leave an empty text, which the check above would read as a
                    // selection, so the prompt is put back.
                    if (listJobindustry.Count == 0) {
                        kryptonButton2.Text = "请选择从事行业";
                    }
                }
                else {
                    // On cancel the text is reset only when the dialog's SelectedItems is empty;
                    // otherwise the previous text stays.
                    FrmJobInd.Close();
                    if (FrmJobInd.SelectedItems.Count == 0) {
                        kryptonButton2.Text = "请选择从事行业";
                    }
                }
            }
            else {
                // Re-seeds the dialog from the current text, e.g. "A+B" adds "A" and "B" to
                // SelectedItems1; item names must therefore not contain "+".
                for (int j = 0; j < kryptonButton2.Text.Split('+').Length; j++) {
                    FrmJobInd.SelectedItems1.Add(kryptonButton2.Text.Split('+')[j]);
                    FrmJobInd.CheckboxHide();
                }
                // Called after seeding and before ShowDialog, so the dialog works from the
                // pre-filled list when it opens.
                FrmJobInd.checkSelect();
                FrmJobInd.ShowDialog();
                if (FrmJobInd.DialogResult == DialogResult.OK) {
                    kryptonButton2.Text = string.Empty;
                    listJobindustry = FrmJobInd.SelectedItems1;//保存
                    for (int i = 0; i < listJobindustry.Count; i++) {
                        if (i < listJobindustry.Count - 1) {
                            kryptonButton2.Text = kryptonButton2.Text + listJobindustry[i] + "+";
                        }
                        else {
                            kryptonButton2.Text += listJobindustry[i];
                        }
                    }
                    if (listJobindustry.Count == 0) {
                        kryptonButton2.Text = "请选择从事行业";
                    }
                }
                else {
                    FrmJobInd.Close();
                    if (FrmJobInd.SelectedItems.Count == 0) {
                        kryptonButton2.Text = "请选择从事行业";
                    }
                }
            }
        }
        /// <summary>
        /// 回写数据使用方法--checkbox
        /// </summary>
        /// <param name="lstItems"></param>
        /// <returns></returns>
        public Hashtable SetHashtable(List<string> lstItems) {
            // Returns a table per category keyed by its name; each DataTable has one string column
            // "parent", with the category name in row 0 and its child names in the following rows,
            // a child containing "exic" being stored as "Checked".
            Hashtable hs = new Hashtable();
            // Schema template only; each Clone below copies the column but no rows.
            DataTable dtParent = new DataTable();
            DataColumn dcParent = new DataColumn();
            dcParent.DataType = Type.GetType("System.String");
            dcParent.ColumnName = "parent";
            dtParent.Columns.Add(dcParent);
            //获取所有一级类型
            AccessService asXact = new AccessService();
            OleDbDataReader dbXact = asXact.AuthFindJobtypeName();
            List<int> PID = new List<int>();
            List<string> Tname = new List<string>();
            // Column 0 is the id and column 1 the name, so PID[j] and Tname[j] stay index-aligned
            // and PID[j] is the id used for the child lookup.
            while (dbXact.Read()) {
                PID.Add(dbXact.GetInt32(0));
                Tname.Add(dbXact.GetString(1));
            }
            dbXact.Close();
            List<string> lstItem = _getItemsLst();
            //关键代码-处理选中项
            for (int i = 0; i < lstItems.Count; i++) {
                for (int j = 0; j < Tname.Count; j++) {
                    List<string> lstCType = new List<string>();
                    if (lstItems[i] == Tname[j]) {
                        DataTable dtTemP = dtParent.Clone();
                        DataRow drParent = dtTemP.NewRow();
                        drParent["parent"] = Tname[j];
                        dtTemP.Rows.Add(drParent);
                        //取出对应子项
                        OleDbDataReader dbCon = asXact.AuthFind(PID[j].ToString());
                        while (dbCon.Read()) {
                            lstCType.Add(dbCon.GetString(0));
                        }
                        dbCon.Close();
                        for (int k = 0; k < lstCType.Count; k++) {
                            DataRow drCheck = dtTemP.NewRow();
                            if (lstCType[k].ToString().Contains("exic")) {
                                drCheck["parent"] = "Checked";
                            } else {
                                drCheck["parent"] = lstCType[k].ToString();
                            }
                            dtTemP.Rows.Add(drCheck);
                        }
                        // Hashtable.Add throws on a repeated key, so the same top-level name must
                        // not appear twice in lstItems.
                        hs.Add(Tname[j], dtTemP);
                        // Setting j past the end and breaking both stop at the first matching
                        // category.
                        j = Tname.Count;
                        break;
                    }
                }
            }
            //处理没有被选中的项
            for (int i = 0; i < lstItems.Count; i++) {
                for (int j = 0; j < lstItem.Count; j++) {
                    if (lstItem[j] == lstItems[i]) {
                        string strPid = "";
                        AccessService asCont = new AccessService();
                        // If several rows come back the last id wins; if none, strPid stays empty
                        // and the lookups below run with it.
                        OleDbDataReader dbCont = asCont.AuthFindJobtypeParentID(lstItems[i]);
                        while (dbCont.Read()) {
                            strPid = dbCont.GetInt32(0).ToString();
                        }
                        dbCont.Close();
                        //查询父级名称
                        string strItem = "";
                        AccessService asCount = new AccessService();
                        OleDbDataReader dbCount = asCount.AuthFindJobname(strPid);
                        while (dbCount.Read()) {
                            strItem = dbCount.GetString(0);
                        }
                        dbCount.Close();
                        DataTable dtTempN = dtParent.Clone();
                        DataRow drParentN = dtTempN.NewRow();
                        drParentN["parent"] = strItem;
                        dtTempN.Rows.Add(drParentN);
                        List<string> lstChyildN = new List<string>();
                        AccessService asChil = new AccessService();
                        OleDbDataReader dbChil = asChil.AuthFind(strPid);
                        while (dbChil.Read()) {
                            lstChyildN.Add(dbChil.GetString(0));
                        }
                        dbChil.Close();
                        for (int k = 0; k < lstChyildN.Count; k++) {
                            DataRow drChildN = dtTempN.NewRow();
                            if (lstChyildN[k].ToString().Contains("exic")) {
                                drChildN["parent"] = "Checked";
                            } else {
                                drChildN["parent"] = lstChyildN[k].ToString();
                            }
                            dtTempN.Rows.Add(drChildN);
                        }
                        // _isInHstable compares row 0, the parent name, which is also the key, so
                        // a second child of an already added parent is skipped instead of hitting
                        // a duplicate-key Add.
                        if (!_isInHstable(dtTempN, hs)) {
                            hs.Add(strItem, dtTempN);
                            j = lstItem.Count;
                            // Returning here on the last item gives the same result as the final
                            // return below.
                            if (i == lstItems.Count - 1) {
                                return hs;
                            }
                            break;
                        } else {
                            if (i == lstItems.Count - 1) {
                                return hs;
                            }
                            break;
                        }
                    }
                }
            }
            return hs;
        }
        /// <summary>
        /// 获取所有item集合
        /// </summary>
        /// <returns></returns>
        private List<string> _getItemsLst() {
            // Names from column 0 of AuthFindJobitemsName, in reader order; SetHashtable uses them
            // to tell which selected entries need the parent lookup.
            List<string> lstItem = new List<string>();
            AccessService AS = new AccessService();
            OleDbDataReader dbReader = AS.AuthFindJobitemsName();
            while (dbReader.Read()) {
                lstItem.Add(dbReader.GetString(0));
            }
            dbReader.Close();
            return lstItem;
        }
        /// <summary>
        /// 检查数据表中是否已经存在指定表
        /// </summary>
        /// <param name="dtis">回写数据内容</param>
        /// <param name="hsis"></param>
        /// <returns></returns>
        private bool _isInHstable(DataTable dtis, Hashtable hsis) {
            // Needs dtis to have at least one row; every table SetHashtable passes in has its
            // parent row first.
            bool IsCon = false;
            if (hsis.Count == 0) {
                return false;
            } else {
                IDictionaryEnumerator enu1 = hsis.GetEnumerator();
                while (enu1.MoveNext()) {
                    if (dtis.Rows[0][0].ToString() == ((DataTable)enu1.Value).Rows[0][0].ToString()) {
                        return true;
                    }
                }
                return IsCon;
            }
        }
        //选择期望职位       
        private void kryptonButton3_Click(object sender, EventArgs e) {
            // Same flow as the industry button, plus the HtClbox table set that the position
            // dialog exchanges.
            FrmJobtype lstJobtype = new FrmJobtype();
            Hashtable hsItem = new Hashtable();
            if (kryptonButton3.Text == "请选择工作岗位") {
                lstJobtype.ShowDialog();
                if (lstJobtype.DialogResult == DialogResult.OK) {
                    // Clearing and rebuilding the text fires kryptonButton3_TextChanged each time;
                    // only the final text decides whether textBox2 ends enabled.
                    kryptonButton3.Text = string.Empty;
                    //获取全部选定数据
                    listJobtype = lstJobtype.ListItems;
                    hsItem = lstJobtype.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++) {
                        if (i < listJobtype.Count - 1) {
                            kryptonButton3.Text = kryptonButton3.Text + listJobtype[i] + "+";
                        }
                        else {
                            kryptonButton3.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0) {
                        kryptonButton3.Text = "请选择工作岗位";
                    }
                }
                else {
                    lstJobtype.Close();
                    if (lstJobtype.ListItems.Count == 0) {
                        kryptonButton3.Text = "请选择工作岗位";
                    }
                }
            }
            else {
                // Seeds ListItems with each "+"-separated part of the current text before the
                // tables are rebuilt from it.
                for (int j = 0; j < kryptonButton3.Text.Split('+').Length; j++) {
                    lstJobtype.ListItems.Add(kryptonButton3.Text.Split('+')[j]);
                    lstJobtype.CheckboxHide();
                }
                List<string> lstBack = new List<string>();
                lstBack = lstJobtype.ListItems;
                // The rebuilt tables are handed to the dialog before ShowDialog so the categories
                // of the earlier choices are restored when it opens.
                hsItem = SetHashtable(lstBack);
                lstJobtype.HtClbox = hsItem;
                lstJobtype.ShowDialog();
                if (lstJobtype.DialogResult == DialogResult.OK) {
                    kryptonButton3.Text = string.Empty;
                    //获取全部选定数据
                    listJobtype = lstJobtype.ListItems;
                    hsItem = lstJobtype.HtClbox;
                    for (int i = 0; i < listJobtype.Count; i++) {
                        if (i < listJobtype.Count - 1) {
                            kryptonButton3.Text = kryptonButton3.Text + listJobtype[i] + "+";
                        }
                        else {
                            kryptonButton3.Text += listJobtype[i];
                        }
                    }
                    if (listJobtype.Count == 0) {
                        kryptonButton3.Text = "请选择工作岗位";
                    }
                }
                else {
                    lstJobtype.Close();
                    if (lstJobtype.ListItems.Count == 0) {
                        kryptonButton3.Text = "请选择工作岗位";
                    }
                }
            }
        }
        #endregion

        #region 提交请求
        /// <summary>
        /// Removes this entry from the form, with the inner catch reporting layout failures and the
        /// outer one covering JobService creation.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e) {
            try {
                VELNOLIA.ServiceJob.JobService js = new VELNOLIA.ServiceJob.JobService();
                try {
                    if (this.Parent.Controls.Count > 0) {
                        // Parent and grandparent both shrink by this control's height, so the
                        // stacked layout closes the gap left by the removed entry.
                        this.Parent.Height -= this.Height;
                        this.Parent.Parent.Height -= this.Height;
                        // Each child of the grandparent is cast to Panel, so that container must
                        // hold only panels; another type throws into the catch below.
                        foreach (Panel pl in this.Parent.Parent.Controls) {
                            if (pl.Name == "Panel_Main") {
                                // Re-enables the first control of the panel named "Panel_Main".
                                pl.Controls[0].Enabled = true;
                            }
                        }
                        // Removal comes last because this.Parent is read by every step above and
                        // is cleared once the control is removed.
                        this.Parent.Controls.Remove(this);

                    }
                }
                catch (Exception err) {
                    // Sends the error message with a timestamp and the current user; a failure
                    // while reporting is swallowed so the click does not fail twice.
                    try {
                        js.UpLoadErrorAsync("取消启动录入简历", err.Message, DateTime.Now.ToString(), Program.UserName, Program.UserPwd);
                    }
                    catch (Exception) {
                    }
                }
            }
            catch (Exception) {
                MessageBoxEx.Show("网络连接手工出故障,请双击桌面锁屏解锁后重新登录系统.");
            }
        }
        #endregion

        #region 其他函数

        /// <summary>
        /// The counter shows the text length in characters; the designer's MaxLength of 1000 keeps
        /// it at or below the "最多1000字" limit shown beside it.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e) {
            lbl_number.Text = richTextBox1.Text.Length.ToString();
        }
        private void textBox2_Enter(object sender, EventArgs e) {
            // Clears on focus only while the user has not typed anything, so earlier input is kept
            // when the box is entered again.
            if (!textBox2.Modified) {
                textBox2.Text = "";
            }
        }
        /// <summary>
        /// Matches controls by name substring and casts on that basis, so a control whose name
        /// contains "kryptonLabel" or "kryptonButton" must be of that type; only direct children of
        /// panel1 are visited.
        /// </summary>
        private void SetFont() {
            foreach (Control c in panel1.Controls) {
                if (c.Name.Contains("kryptonLabel"))
                    ((KryptonLabel)c).StateNormal.ShortText.Font = Program.lblitemFont;
                if (c.Name.Contains("kryptonButton")) {
                    ((KryptonButton)c).StateNormal.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)c).StateTracking.Content.ShortText.Font = Program.btnFont;
                    ((KryptonButton)c).StatePressed.Content.ShortText.Font = Program.btnFont;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the start and end year combos with the first 70 entries of getYear, so that array
        /// must have at least 70 items.
        /// </summary>
        private void WorkexperienceUC_Load(object sender, EventArgs e) {
            CommonCS.CommonClass cc = new CommonCS.CommonClass();
            string[] year = new string[70];
            year = cc.getYear();
            // The designer adds no items to comboBox1 or comboBox4, so the first load takes this
            // branch and preselects the current year.
            if (comboBox1.Items.Count == 0) {
                for (int i = 0; i < 70; i++) {
                    comboBox1.Items.Add(year[i]);
                }
                comboBox1.Text = DateTime.Today.Year.ToString();
            } else {
                for (int i = 0; i < 70; i++) {
                    comboBox1.Items.Add(year[i]);
                }
            }
            if (comboBox4.Items.Count == 0) {
                for (int i = 0; i < 70; i++) {
                    comboBox4.Items.Add(year[i]);
                }
                comboBox4.Text = DateTime.Today.Year.ToString();
            } else {
                for (int i = 0; i < 70; i++) {
                    comboBox4.Items.Add(year[i]);
                }
            }
            SetFont();
        }

        /// <summary>
        /// A picked position disables the free-text position box and returning to the prompt
        /// enables it again, so only one of the two is editable at a time.
        /// </summary>
        private void kryptonButton3_TextChanged(object sender, EventArgs e) {
            if ((kryptonButton3.Text != "请选择工作岗位")) {
                textBox2.Enabled = false;
            } else {
                textBox2.Enabled = true;
            }
        }
    }
}
