using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class Recruitment : System.Windows.Forms.UserControl
    {
        public Recruitment(int intType)
        {
            throw new NotImplementedException();
        }
    }
}
