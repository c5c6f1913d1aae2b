/*
 * Keeps saved search conditions in the local MYSEARCH table, keyed by ID. Add and update both go
 * through SaveUserSearch, which deletes any row with that ID and then inserts a fresh one, so
 * either call works whether or not the row exists. Every method opens its own connection and
 * reports any failure as false instead of throwing.
 */
using System;
using System.Data.OleDb;

namespace VELNOLIA.Middle
{
    /// <summary>
    /// 本地保存检索条件（表 MYSEARCH，与服务器同步的同一张表）
    /// </summary>
    public class UserSearchCS
    {
        #region 添加检索条件
        /// <summary>
        /// str：用户ID、检索条件、检索名称；strReturn：服务器返回的检索ID
        /// </summary>
        public bool AddUserSearch(string[] str, string strReturn)
        {
            // The ID returned by the server becomes the local row key.
            return SaveUserSearch(strReturn, str);
        }
        #endregion

        #region 修改检索条件
        public bool UpdateUserSearch(string id, string[] str, string strReturn)
        {
            // The row is keyed by id.
            return SaveUserSearch(id, str);
        }
        #endregion

        #region 删除检索条件
        public bool DeleteUserSearch(string id)
        {
            OleDbConnection oledCon = new GetConnection().OledCon();
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand("delete from MYSEARCH where MYID=?", oledCon);
                oledcmd.Parameters.AddWithValue("@MYID", id);
                // True only when at least one row was removed; an unknown id gives false.
                bool bol = oledcmd.ExecuteNonQuery() > 0;
                oledCon.Close();
                return bol;
            }
            catch (Exception)
            {
                oledCon.Close();
                return false;
            }
        }
        #endregion

        //按ID先删后插
        private bool SaveUserSearch(string id, string[] str)
        {
            OleDbConnection oledCon = new GetConnection().OledCon();
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand("delete from MYSEARCH where MYID=?", oledCon);
                oledcmd.Parameters.AddWithValue("@MYID", id);
                // The delete's row count is ignored; a missing row is fine here.
                oledcmd.ExecuteNonQuery();
                oledcmd = new OleDbCommand("insert into MYSEARCH(MYID,USERNAME2,XZ_JOB_NAME,CREATE_TIME,USERNAME1) values(?,?,?,?,?)", oledCon);
                // A non-numeric id makes long.Parse throw, which lands in the catch and returns
                // false.
                oledcmd.Parameters.AddWithValue("@MYID", long.Parse(id));
                oledcmd.Parameters.AddWithValue("@USERNAME2", str[0]);
                oledcmd.Parameters.AddWithValue("@XZ_JOB_NAME", str[1]);
                // CREATE_TIME is the local time of saving.
                oledcmd.Parameters.AddWithValue("@CREATE_TIME", DateTime.Now);
                oledcmd.Parameters.AddWithValue("@USERNAME1", str[2]);
                // Success means exactly one row inserted; str needs at least three elements, or
                // the indexing throws into the catch.
                bool bol = oledcmd.ExecuteNonQuery() == 1;
                oledCon.Close();
                return bol;
            }
            catch (Exception)
            {
                oledCon.Close();
                return false;
            }
        }
    }
}
