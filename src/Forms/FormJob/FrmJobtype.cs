using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    public partial class FrmJobtype : System.Windows.Forms.Form
    {
        public System.Collections.Generic.List<string> ListItems { get; set; }
        public System.Collections.Hashtable HtClbox { get; set; }

        public void CheckboxHide()
        {
            throw new NotImplementedException();
        }

        public FrmJobtype()
        {
            throw new NotImplementedException();
        }
    }
}
