/*
 * Gives direct database services through DBHelpSQL: the database's creation time, the server's
 * current time, and running raw SQL text as a query or a command with an optional timeout. Unlike
 * DAL<T>, these methods add no RowStatus filter and no parameters to the SQL they are given.
 */
using System;
using System.Linq;
using System.Text;
using MIROVIA.DBUtility;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    public class DALDB : IDALDB
    {

        #region 获取基础信息
        /// <summary>
        /// 获取数据库创建时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetDBCreateTime()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select crdate From master.dbo.sysdatabases where name = @DBName ");
            SqlParameter[] parameters = {
                new SqlParameter("@DBName", SqlDbType.NVarChar, 128)};
            // The name from DBHelpSQL.DBName is matched against master.dbo.sysdatabases, and a
            // null name is sent as DBNull.
            parameters[0].Value = (object)DBHelpSQL.DBName ?? DBNull.Value;
            return (DateTime)DBHelpSQL.GetObject(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetCurrTime()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select GetDate() As CurrTime ");
            // Reads the server clock, the same one GetDate() stamps into RowUDTime and ModifyDay.
            return (DateTime)DBHelpSQL.GetObject(strSQL.ToString());
        }

        #endregion

        #region 基础操作

        /// <summary>
        /// 根据SQL获取数据
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <param name="nTimeout">执行超时时间(单位/秒)</param>
        /// <returns></returns>
        public DataSet GetDataBySQL(string strSQL,int nTimeout = -1)
        {
            // -1 means no timeout was given, so the helper's own default applies; any other value
            // is passed on in seconds.
            if (nTimeout == -1)
            {
                return DBHelpSQL.GetData(strSQL);
            }
            else
            {
                return DBHelpSQL.GetData(strSQL,null, nTimeout);
            }
        }

        /// <summary>
        /// 根据命令执行SQL
        /// </summary>
        /// <param name="strSQL">Insert Update Delete 等无返回结果的SQL</param>
        /// <param name="nTimeout">执行超时时间(单位/秒)</param>
        public void ExecCmdBySQL(string strSQL,int nTimeout = -1)
        {
            // The same timeout rule as GetDataBySQL applies, and the SQL runs without parameters.
            if (nTimeout == -1)
            {
                DBHelpSQL.ExecSQL(strSQL);
            }
            else
            {
                DBHelpSQL.ExecSQL(strSQL,null,nTimeout);
            }
        }

        #endregion

    }
}
