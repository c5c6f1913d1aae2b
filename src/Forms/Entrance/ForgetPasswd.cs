using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.Entrance
{
    public partial class ForgetPasswd : System.Windows.Forms.Form
    {
        public ForgetPasswd()
        {
            throw new NotImplementedException();
        }
    }
}
