/*
 * Lets the user pick industries from the local assort table, listed in assort_id order, with a 不限
 * box that stays checked while nothing is ticked. SelectedItems is only another name for
 * SelectedItems1. Names preset there are ticked only when checkSelect runs. OK rebuilds the list
 * from the ticked items, while Cancel leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    /// <summary>
    /// 行业选择：本地行业表 assort 的全部行业，可多选
    /// </summary>
    public partial class FrmJobindustry : System.Windows.Forms.Form
    {
        #region 字段
        public List<string> SelectedItems1 { get; set; }
        public List<string> SelectedItems { get { return SelectedItems1; } set { SelectedItems1 = value; } }
        #endregion

        public FrmJobindustry()
        {
            InitializeComponent();
            SelectedItems1 = new List<string>();
            // The list is filled in the constructor, so items exist before any caller presets or
            // ticks them.
            foreach (DataRow drow in new DataBaseConnection().GetDataTable("select assort_name from assort order by assort_id").Rows)
            {
                clboxIndustry.Items.Add(drow[0].ToString());
            }
            chkNolimit.Checked = true;
        }

        /// <summary>
        /// 调用方预置了已选行业后调用：有选择时“不限”不勾
        /// </summary>
        public void CheckboxHide()
        {
            chkNolimit.Checked = SelectedItems1.Count == 0;
        }

        /// <summary>
        /// 按 SelectedItems1 勾选行业；表中没有的名称去掉
        /// </summary>
        public void checkSelect()
        {
            // Drops names the list does not contain before ticking, so SelectedItems1 never keeps
            // a name that cannot be shown.
            SelectedItems1.RemoveAll(s => !clboxIndustry.Items.Contains(s));
            for (int i = 0; i < clboxIndustry.Items.Count; i++)
            {
                clboxIndustry.SetItemChecked(i, SelectedItems1.Contains(clboxIndustry.Items[i].ToString()));
            }
            chkNolimit.Checked = clboxIndustry.CheckedItems.Count == 0;
        }

        #region 事件
        private void clboxIndustry_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before CheckedItems changes, so the pending change is counted in.
            // With one item ticked and that item being unticked, 1 + -1 = 0, which checks 不限.
            chkNolimit.Checked = clboxIndustry.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : -1) == 0;
        }

        private void chkNolimit_Click(object sender, EventArgs e)
        {
            //不限：清空所选
            for (int i = 0; i < clboxIndustry.Items.Count; i++)
            {
                clboxIndustry.SetItemChecked(i, false);
            }
            // Clicking an already checked 不限 toggles it off, so it is set back on after clearing.
            chkNolimit.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A fresh list, so on OK the result holds exactly the ticked items, in list order.
            SelectedItems1 = new List<string>();
            foreach (object item in clboxIndustry.CheckedItems)
            {
                SelectedItems1.Add(item.ToString());
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
