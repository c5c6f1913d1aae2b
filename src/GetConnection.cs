/*
 * Builds an unopened OLE DB connection to an Access database file in the application's startup
 * folder; the caller opens and disposes it.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELNOLIA
{
    class GetConnection
    {
        #region 得到数据库连接
        public OleDbConnection OledCon()
        {
            string strMdbPath = Application.StartupPath;  
            strMdbPath += @"\\db\db1.mdb";
            // Uses the Jet 4.0 provider.
            string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMdbPath;
            OleDbConnection mycon = new OleDbConnection(connString);
            return mycon;
        }
        #endregion
    }
}
