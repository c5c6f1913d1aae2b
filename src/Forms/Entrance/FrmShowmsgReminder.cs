using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.Entrance
{
    public partial class FrmShowmsgReminder : System.Windows.Forms.Form
    {
        public int IntFlag;
        public MainForm SonMainForm;

        public FrmShowmsgReminder()
        {
            throw new NotImplementedException();
        }
    }
}
