using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.OtherFrms
{
    public partial class FrmJobattentionSetting : System.Windows.Forms.Form
    {
        public System.Collections.Generic.List<string> LstShowColnames { get; set; }

        public FrmJobattentionSetting()
        {
            throw new NotImplementedException();
        }
    }
}
