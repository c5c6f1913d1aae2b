/*
 * One list row; the constructor only builds its controls, most of them public so the host can set
 * them.
 */
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    /// <summary>
    /// “我关注的职位”列表的一行：选择框、展开备注、各显示列（lblcolname1…9），展开后是备注区
    /// </summary>
    public partial class JobAttentionListUC : UserControl
    {
        public JobAttentionListUC()
        {
            InitializeComponent();
        }
    }
}
