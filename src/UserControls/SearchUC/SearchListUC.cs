using System;
using System.Windows.Forms;

namespace VELNOLIA.UserControls.SearchUC
{
    public partial class SearchListUC : System.Windows.Forms.UserControl
    {
        public CheckBox checkBox1;
        public Label label1, label2, label3, label4, label6, label8, label9;

        public SearchListUC()
        {
            throw new NotImplementedException();
        }
    }
}
