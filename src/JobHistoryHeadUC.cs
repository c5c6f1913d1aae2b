using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class JobHistoryHeadUC : System.Windows.Forms.UserControl
    {
        public JobHistoryHeadUC()
        {
            throw new NotImplementedException();
        }
    }
}
