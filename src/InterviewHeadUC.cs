using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class InterviewHeadUC : System.Windows.Forms.UserControl
    {
        public InterviewHeadUC()
        {
            throw new NotImplementedException();
        }
    }
}
