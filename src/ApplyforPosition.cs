using System;
using System.Windows.Forms;

namespace VELNOLIA
{
    public partial class ApplyforPosition : System.Windows.Forms.Form
    {
        public System.Data.DataTable str;

        public static bool Send_Email(string strFrom, string strTo, string strSubject, string strBody, string strUser, string strPwd)
        {
            throw new NotImplementedException();
        }

        public ApplyforPosition()
        {
            throw new NotImplementedException();
        }
    }
}
