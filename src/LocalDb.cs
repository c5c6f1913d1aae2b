/*
 * Runs one parameterized statement against the local OLE DB connection and returns any result set
 * as a DataTable. Each call opens its own connection and closes it in finally, even when the
 * command fails.
 */
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA
{
    /// <summary>
    /// 本地库（GetConnection.OledCon()）上的参数化语句
    /// </summary>
    static class LocalDb
    {
        /// <summary>
        /// 执行语句，? 依次取 values；查询时返回结果表
        /// </summary>
        public static DataTable Run(string strSql, params object[] values)
        {
            DataTable dt = new DataTable();
            OleDbConnection oledCon = new GetConnection().OledCon();
            oledCon.Open();
            try
            {
                OleDbCommand oledcmd = new OleDbCommand(strSql, oledCon);
                foreach (object value in values)
                {
                    // OLE DB binds parameters by position, so the "?" name carries no meaning and
                    // values must come in placeholder order.
                    oledcmd.Parameters.AddWithValue("?", value);
                }
                // Fill also executes insert, update and delete statements; for those, dt comes
                // back with no rows.
                new OleDbDataAdapter(oledcmd).Fill(dt);
            }
            finally
            {
                oledCon.Close();
            }
            return dt;
        }
    }
}
