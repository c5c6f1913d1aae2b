using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class SearchSetUC : System.Windows.Forms.UserControl
    {
        public void CreateSearchSetList()
        {
            throw new NotImplementedException();
        }

        public SearchSetUC()
        {
            throw new NotImplementedException();
        }
    }
}
