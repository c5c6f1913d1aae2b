using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    /// <summary>
    /// 模板替换（SelectDot）的一行：label1 字段，cbox_dot 替换类型，label3 简历名称（Tag 为 "true" 时表示改过，才提交）
    /// </summary>
    public partial class SelectDotListUC : UserControl
    {
        public SelectDotListUC()
        {
            InitializeComponent();
        }

        //用户选了替换类型，此行需提交
        private void cbox_dot_SelectionChangeCommitted(object sender, EventArgs e)
        {
            label3.Tag = "true";
        }
    }
}
