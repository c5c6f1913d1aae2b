/*
 * Runs SQL text on the connection from GetConnection.OledCon(), opening a new connection for each
 * call and closing it before returning. GetDataTable fills a table for queries. The three write
 * methods share Execute, which binds the extra values to ? marks and turns the affected-row count
 * into a bool.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA
{
    /// <summary>
    /// 本地库（GetConnection.OledCon()）上执行拼好的 SQL 语句；增删改的 ? 依次取 values
    /// </summary>
    public class DataBaseConnection
    {
        #region 查询
        /// <summary>
        /// 查询，出错时返回空表
        /// </summary>
        public DataTable GetDataTable(string strSql)
        {
            DataTable dt = new DataTable();
            OleDbConnection oledCon = new GetConnection().OledCon();
            try
            {
                oledCon.Open();
                new OleDbDataAdapter(new OleDbCommand(strSql, oledCon)).Fill(dt);
            }
            catch (Exception)
            {
                // A failed query gives a new empty table, so a caller that checks only the row
                // count sees the same result as for a query with no matches.
                dt = new DataTable();
            }
            oledCon.Close();
            return dt;
        }
        #endregion

        #region 增删改
        /// <summary>
        /// 删除；语句执行成功（即使没有删到行）返回 true
        /// </summary>
        public bool deleteData(string strSql, params object[] values)
        {
            // Zero affected rows still counts as success here; only Execute's -1 error value gives
            // false.
            return Execute(strSql, values) >= 0;
        }

        /// <summary>
        /// 添加；插入了行返回 true
        /// </summary>
        public bool AddnewData(string strSql, params object[] values)
        {
            return Execute(strSql, values) > 0;
        }

        /// <summary>
        /// 修改；改到了行返回 true
        /// </summary>
        public bool UpdateData(string strSql, params object[] values)
        {
            return Execute(strSql, values) > 0;
        }

        //返回影响行数，出错返回 -1
        private int Execute(string strSql, object[] values)
        {
            OleDbConnection oledCon = new GetConnection().OledCon();
            int iResult = -1;
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand(strSql, oledCon);
                foreach (object value in values)
                {
                    // OleDb binds parameters by position, so the values must come in the same
                    // order as the ? marks in the SQL.
                    oledcmd.Parameters.AddWithValue("?", value);
                }
                iResult = oledcmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                iResult = -1;
            }
            oledCon.Close();
            return iResult;
        }
        #endregion
    }
}
