/*
 * Each public method runs one fixed SQL statement through Query against the local OleDb database
 * and returns a live reader over the result. Query opens a new connection for every call and binds
 * the arguments to the ? markers in order. The caller owns that connection through the reader and
 * must close the reader to release it. In the region table, City_Num is the level (1 for
 * provinces, 2 for cities). JobType rows with ParentID 0 are the top categories, and other rows
 * point to them by ID.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace VELNOLIA
{
    /// <summary>
    /// 本地库的地区、职位类别、行业、检索条件、收藏查询。
    /// 返回的读取器关闭时连带关闭连接；出错时返回空读取器。
    /// </summary>
    public class AccessService
    {
        #region 地区
        /// <summary>
        /// 全部省份（ID，名称）
        /// </summary>
        public OleDbDataReader AuthFindIntegrityName()
        {
            return Query("select City_Id,City_Name from City_Name where City_Num=1 order by City_Id");
        }

        /// <summary>
        /// 省份下的城市名称
        /// </summary>
        public OleDbDataReader AuthFindCityName(int provinceId)
        {
            return Query("select City_Name from City_Name where City_ParentId=? and City_Num=2 order by City_Id", provinceId);
        }

        /// <summary>
        /// 城市名称对应的ID（调用方取最后一行，城市排在省份之后）
        /// </summary>
        public OleDbDataReader AuthFindCityID(string cityName)
        {
            // Rows are sorted by level first. So when a name exists both as a province (City_Num
            // 1) and as a city (City_Num 2), the province ID comes first and the city ID last.
            // Level 3 rows are left out.
            return Query("select City_Id from City_Name where City_Name=? and City_Num<>3 order by City_Num,City_Id", cityName);
        }
        #endregion

        #region 职位类别
        /// <summary>
        /// 职位大类（ID，名称）
        /// </summary>
        public OleDbDataReader AuthFindJobtypeName()
        {
            return Query("select ID,Name from JobType where ParentID=0 order by ID");
        }

        /// <summary>
        /// 大类下的职位名称
        /// </summary>
        public OleDbDataReader AuthFind(string parentId)
        {
            return Query("select Name from JobType where ParentID=? order by ID", parentId);
        }

        /// <summary>
        /// 大类下的职位ID
        /// </summary>
        public OleDbDataReader AuthFindItemsID(string parentId)
        {
            // Uses the same filter and ID order as AuthFind, so the n-th ID here belongs to the
            // n-th name read there.
            return Query("select ID from JobType where ParentID=? order by ID", parentId);
        }

        /// <summary>
        /// 职位名称对应的ID
        /// </summary>
        public OleDbDataReader AuthFindJobtypeID(string jobName)
        {
            // Top categories (ParentID 0) are excluded, so passing a category name gives no rows.
            return Query("select ID from JobType where Name=? and ParentID<>0", jobName);
        }

        /// <summary>
        /// 职位名称所属大类的ID
        /// </summary>
        public OleDbDataReader AuthFindJobtypeParentID(string jobName)
        {
            return Query("select ParentID from JobType where Name=? and ParentID<>0", jobName);
        }

        /// <summary>
        /// ID对应的类别名称
        /// </summary>
        public OleDbDataReader AuthFindJobname(string id)
        {
            return Query("select Name from JobType where ID=?", id);
        }

        /// <summary>
        /// 全部职位（小类）名称
        /// </summary>
        public OleDbDataReader AuthFindJobitemsName()
        {
            return Query("select Name from JobType where ParentID<>0 order by ID");
        }
        #endregion

        #region 行业、检索条件、收藏
        /// <summary>
        /// 行业名称对应的ID
        /// </summary>
        public OleDbDataReader AuthFindJobindustryID(string industryName)
        {
            return Query("select assort_id from assort where assort_name=?", industryName);
        }

        /// <summary>
        /// 用户保存的检索条件（名称，条件）
        /// </summary>
        public OleDbDataReader AuthFindSavedSearchCon(string userId)
        {
            return Query("select USERNAME1,XZ_JOB_NAME from MYSEARCH where USERNAME2=? order by MYID", userId);
        }

        /// <summary>
        /// 用户收藏的职位（职位ID，标题，企业名称）
        /// </summary>
        public OleDbDataReader AuthFindCollectionJobID(string userId)
        {
            return Query("select PositionID,Title,EmployerName from Collection where in_pid=?", userId);
        }
        #endregion

        /// <summary>
        /// OleDb binds parameters by position, not by name, so values must be passed in the order
        /// their ? markers appear in strSql.
        /// </summary>
        private OleDbDataReader Query(string strSql, params object[] values)
        {
            OleDbConnection oledCon = new GetConnection().OledCon();
            try
            {
                oledCon.Open();
                OleDbCommand oledcmd = new OleDbCommand(strSql, oledCon);
                foreach (object value in values)
                {
                    oledcmd.Parameters.AddWithValue("?", value);
                }
                // CloseConnection ties the connection's lifetime to the reader; on success this
                // method never closes the connection itself.
                return oledcmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception)
            {
                // An exception from Open or ExecuteReader lands here, and the connection opened
                // for this call is closed before returning.
                oledCon.Close();
                return new OleDbDataReader();
            }
        }
    }
}
