using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.Entrance
{
    public partial class Register : System.Windows.Forms.Form
    {
        public Register()
        {
            throw new NotImplementedException();
        }
    }
}
