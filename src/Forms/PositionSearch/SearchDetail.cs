using System;
using System.Windows.Forms;

namespace VELNOLIA.Forms.PositionSearch
{
    public partial class SearchDetail : System.Windows.Forms.Form
    {
        public int IntJobid;

        public SearchDetail()
        {
            throw new NotImplementedException();
        }
    }
}
