using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.OthersUC
{
    public partial class LoadUC : System.Windows.Forms.UserControl
    {
        public LoadUC()
        {
            throw new NotImplementedException();
        }
    }
}
