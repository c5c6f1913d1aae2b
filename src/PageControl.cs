using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class PageControl : System.Windows.Forms.UserControl
    {
        public LinkLabel btnpre, btnnext, linkskip;
        public Label label1, label2, lbInfo;

        public PageControl(int intPagesize, int intRecords, int intPageindex, int intPagecount)
        {
            throw new NotImplementedException();
        }
    }
}
