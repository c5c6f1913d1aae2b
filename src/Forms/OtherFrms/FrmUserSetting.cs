using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    public partial class FrmUserSetting : System.Windows.Forms.Form
    {
        public FrmUserSetting()
        {
            throw new NotImplementedException();
        }
    }
}
