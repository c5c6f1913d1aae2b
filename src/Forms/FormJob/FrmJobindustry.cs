using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.FormJob
{
    public partial class FrmJobindustry : System.Windows.Forms.Form
    {
        public System.Collections.Generic.List<string> SelectedItems1 { get; set; }

        public void CheckboxHide()
        {
            throw new NotImplementedException();
        }

        public void checkSelect()
        {
            throw new NotImplementedException();
        }

        public FrmJobindustry()
        {
            throw new NotImplementedException();
        }
    }
}
