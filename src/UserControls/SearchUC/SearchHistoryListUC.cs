/*
 * One search-history row control; its constructor only builds the designer-made child controls.
 */
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// “搜索历史”列表的一行：单击 lblSearchtxt 按该条件重新搜索
    /// </summary>
    public partial class SearchHistoryListUC : UserControl
    {
        public SearchHistoryListUC()
        {
            InitializeComponent();
        }
    }
}
