/*
 * A search-result row: clicking the title label asks the hosting FrmSearchList to show details,
 * passing the texts of label8, label9 and label6 in that order. The row must sit on that form
 * type, because the handler casts its form to it.
 */
using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// 搜索结果的一行：勾选框、职位名称、公司、工作地点、发布日期、月薪；label6 职位ID，label8 职位名称，label9 公司名称
    /// </summary>
    public partial class SearchListUC : System.Windows.Forms.UserControl
    {
        public SearchListUC()
        {
            InitializeComponent();
        }

        //单击职位名称查看详情
        private void label1_Click(object sender, EventArgs e)
        {
            ((Forms.PositionSearch.FrmSearchList)FindForm()).showToSearchDetails(new string[] { label8.Text, label9.Text, label6.Text });
        }
    }
}
