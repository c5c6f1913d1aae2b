/*
 * Lets the user choose which columns of the followed-jobs list are shown. On load, each checklist
 * item is checked when its text appears in LstShowColnames. OK accepts only 1 to 9 checked items,
 * replaces LstShowColnames with them in list order, and closes with DialogResult.OK. Cancel leaves
 * the property untouched, so a caller should read it only after OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    /// <summary>
    /// “我关注的职位”列表字段设置：勾选要显示的列（1 到 9 个，列表头只有 9 列）
    /// </summary>
    public partial class FrmJobattentionSetting : Form
    {
        /// <summary>
        /// 进入时为当前显示的列；确定后为所选的列（按列表中的次序）
        /// </summary>
        public List<string> LstShowColnames { get; set; }

        public FrmJobattentionSetting()
        {
            InitializeComponent();
        }

        #region 事件
        //勾上当前显示的列
        private void FrmJobattentionSetting_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstColnames.Items.Count; i++)
            {
                // A null LstShowColnames leaves every item unchecked instead of throwing.
                chklstColnames.SetItemChecked(i, LstShowColnames != null && LstShowColnames.Contains(chklstColnames.Items[i].ToString()));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (chklstColnames.CheckedItems.Count == 0 || chklstColnames.CheckedItems.Count > 9)
            {
                MessageBoxEx.Show("请选择1到9个要显示的字段！");
                return;
            }
            List<string> lst = new List<string>();
            foreach (object item in chklstColnames.CheckedItems)
            {
                lst.Add(item.ToString());
            }
            LstShowColnames = lst;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
