using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.ManageUC.ResumeUC
{
    public partial class MyResumeUC : System.Windows.Forms.UserControl
    {
        public MyResumeUC()
        {
            throw new NotImplementedException();
        }
    }
}
