/*
 * Two-level job category picker. The constructor loads category names and IDs from AccessService,
 * and choosing a category lists its jobs, with the category name itself as the first tickable
 * entry. lstSelected holds picks across all categories, and changes go through showSelected, which
 * updates the 不限 box and the summary label. ListItems preset before Load is filtered to known
 * names, per-category job lists are cached in HtClbox, and OK copies the picks back into
 * ListItems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 职位类别选择（两级）：左边大类，右边该大类的职位；勾选大类名即选该类全部职位
    /// </summary>
    public partial class FrmJobtype : System.Windows.Forms.Form
    {
        #region 字段
        public List<string> ListItems { get; set; }
        public Hashtable HtClbox { get; set; }
        /// <summary>
        /// Runs parallel to lstJobtype.Items: index i holds the ID of the category at row i.
        /// </summary>
        private List<int> lstTypeID = new List<int>();
        /// <summary>
        /// Holds picked names in click order, each name at most once.
        /// </summary>
        private List<string> lstSelected = new List<string>();
        /// <summary>
        /// True while code fills or clears the checked list, so clboxJobitem_ItemCheck ignores
        /// those changes.
        /// </summary>
        private bool blnFilling;
        #endregion

        public FrmJobtype()
        {
            InitializeComponent();
            ListItems = new List<string>();
            HtClbox = new Hashtable();
            //大类
            OleDbDataReader dr = new AccessService().AuthFindJobtypeName();
            while (dr.Read())
            {
                lstTypeID.Add(dr.GetInt32(0));
                lstJobtype.Items.Add(dr.GetString(1));
            }
            dr.Close();
        }

        /// <summary>
        /// 调用方预置了已选职位后调用：有选择时“不限”不勾
        /// </summary>
        public void CheckboxHide()
        {
            chkNolimit.Checked = ListItems.Count == 0;
        }

        #region 事件
        private void FrmJobtype_Load(object sender, EventArgs e)
        {
            //预置项只留库中有的大类或职位名
            List<string> lstNames = new List<string>();
            OleDbDataReader dr = new AccessService().AuthFindJobitemsName();
            while (dr.Read())
            {
                lstNames.Add(dr.GetString(0));
            }
            dr.Close();
            foreach (string item in ListItems)
            {
                // Unknown names and duplicates from ListItems are skipped.
                if ((lstJobtype.Items.Contains(item) || lstNames.Contains(item)) && !lstSelected.Contains(item))
                {
                    lstSelected.Add(item);
                }
            }
            showSelected();
            if (lstJobtype.Items.Count > 0)
            {
                // Setting the index raises lstJobtype_SelectedIndexChanged, which fills the
                // right-hand list for the first category.
                lstJobtype.SelectedIndex = 0;
            }
        }

        //显示所选大类的职位，第一项为大类本身
        private void lstJobtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strType = lstJobtype.SelectedItem.ToString();
            // Each category is read from the database once, and later selections reuse the cached
            // table.
            if (!HtClbox.ContainsKey(strType))
            {
                DataTable dtbl = new DataTable();
                dtbl.Columns.Add("column1");
                dtbl.Rows.Add(strType);
                OleDbDataReader dr = new AccessService().AuthFind(lstTypeID[lstJobtype.SelectedIndex].ToString());
                while (dr.Read())
                {
                    // Names containing 不限 are stored as empty strings, which the loop below skips.
                    dtbl.Rows.Add(dr.GetString(0).Contains("不限") ? "" : dr.GetString(0));
                }
                dr.Close();
                HtClbox.Add(strType, dtbl);
            }
            blnFilling = true;
            clboxJobitem.Items.Clear();
            foreach (DataRow drow in ((DataTable)HtClbox[strType]).Rows)
            {
                if (drow[0].ToString() != "")
                {
                    // Ticks entries already in lstSelected, so picks made while other categories
                    // were shown stay visible.
                    clboxJobitem.Items.Add(drow[0].ToString(), lstSelected.Contains(drow[0].ToString()));
                }
            }
            blnFilling = false;
        }

        private void clboxJobitem_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (blnFilling)
            {
                return;
            }
            string strItem = clboxJobitem.Items[e.Index].ToString();
            // Removing before adding keeps a name unique, and re-ticking a name moves it to the
            // end.
            lstSelected.Remove(strItem);
            if (e.NewValue == CheckState.Checked)
            {
                lstSelected.Add(strItem);
            }
            showSelected();
        }

        private void chkNolimit_Click(object sender, EventArgs e)
        {
            //不限：清空所选
            if (chkNolimit.Checked)
            {
                lstSelected.Clear();
                blnFilling = true;
                for (int i = 0; i < clboxJobitem.Items.Count; i++)
                {
                    clboxJobitem.SetItemChecked(i, false);
                }
                blnFilling = false;
            }
            showSelected();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Copied, so later changes to lstSelected do not reach the caller's list.
            ListItems = new List<string>(lstSelected);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        private void showSelected()
        {
            chkNolimit.Checked = lstSelected.Count == 0;
            // For example, picks A and B show "已选：A+B".
            lblSelected.Text = "已选：" + string.Join("+", lstSelected.ToArray());
        }
    }
}
