using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class SearchHistoryListUC : System.Windows.Forms.UserControl
    {
        public Label lblSearchtxt;
        public Panel pnlShowbody;

        public SearchHistoryListUC()
        {
            throw new NotImplementedException();
        }
    }
}
