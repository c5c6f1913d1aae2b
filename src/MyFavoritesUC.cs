using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class MyFavoritesUC : System.Windows.Forms.UserControl
    {
        public MyFavoritesUC()
        {
            throw new NotImplementedException();
        }
    }
}
