using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.Entrance
{
    public partial class FrmRecommended : System.Windows.Forms.Form
    {
        public FrmRecommended()
        {
            throw new NotImplementedException();
        }
    }
}
