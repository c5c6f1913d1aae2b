using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    public partial class FrmNewTeacher : System.Windows.Forms.Form
    {
        public MainForm MainForm;

        public FrmNewTeacher()
        {
            throw new NotImplementedException();
        }
    }
}
