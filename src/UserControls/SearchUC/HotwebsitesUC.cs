using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class HotwebsitesUC : System.Windows.Forms.UserControl
    {
        public HotwebsitesUC()
        {
            throw new NotImplementedException();
        }
    }
}
