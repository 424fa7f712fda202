/*
 * Wraps ADO.NET access to a SQL Server database. The static CheckDataConn opens and closes a
 * throwaway connection to test server and login details, and throws if that fails. Each instance
 * method builds a connection string from the public fields, opens a fresh connection through
 * PrepareCommand, runs text SQL with optional parameters, and disposes the connection on return.
 * Exists builds on GetObject and treats a positive scalar as true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// SQLServer数据库操作类
    /// </summary>
    public class HTDZDataInfo
    {
        #region 静态函数
        public static void CheckDataConn(string strDBServer, string strDBUser, string strDBPWD)
        {
            // Uses the master catalog so the check covers server and login only, not whether an
            // application database exists.
            CheckDataConn(strDBServer, strDBUser, strDBPWD, "master");
        }
        public static void CheckDataConn(string strDBServer, string strDBUser, string strDBPWD, string strDBName)
        {
            SqlConnection conn;
            conn = new SqlConnection("Initial Catalog=" + strDBName + ";Data Source=" + strDBServer + ";Password=" + strDBPWD + ";User ID=" + strDBUser + ";Connect Timeout=5");
            // Throws SqlException if the server cannot be reached within 5 seconds or the login is
            // rejected; success just closes again.
            conn.Open();
            conn.Close();
        }
        #endregion

        #region 基础函数
        #region 字段
        /// <summary>
        /// These fields are read on every call by GetSQLConnStr, so changes apply to the next
        /// query; "." is the local default instance.
        /// </summary>
        public string DBServre = ".";
        public string DBUser = "sa";
        public string DBPWD = "";
        public string DBName = "HTDB";
        public int DBTimeOut = 20;
        #endregion

        private string GetSQLConnStr(int nTimeOut = -1)
        {
            // A negative nTimeOut falls back to DBTimeOut, so the default -1 gives Connect Timeout
            // =20 while 60 gives 60.
            return "Initial Catalog=" + DBName + ";Data Source=" + DBServre + ";Password=" + DBPWD + ";User ID=" + DBUser + ";Connect Timeout =" + (nTimeOut < 0 ? DBTimeOut : nTimeOut);
        }

        //引入参数的常用方法
        private void PrepareCommand(SqlCommand cmd, SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            // Opens only when not already open, so a connection opened elsewhere can be passed in
            // and reused.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }

            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;

            if (cmdParms != null) //支持参数
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 从SQL里面返回一个单值
        /// </summary>
        /// <param name="strSQL">带参数的字符串SQL脚本</param>
        /// <param name="sqlParameters">参数数组</param>
        /// <returns></returns>
        public object GetObject(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection Conn = new SqlConnection(GetSQLConnStr(nTimeOut)))
            {
                PrepareCommand(cmd, Conn, strSQL, sqlParameters);
                // The same value governs both connecting and executing; with -1 the command keeps
                // the ADO.NET default of 30 seconds.
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                // Returns the first column of the first row, or null when the query yields no
                // rows.
                object objRest = cmd.ExecuteScalar();
                // Detaches the parameters so the same SqlParameter objects can be added to another
                // command, since a parameter may belong to only one collection.
                cmd.Parameters.Clear();
                return objRest;
            }
        }

        /// <summary>
        /// 获得表的数据
        /// </summary>
        /// <param name="strSQL">带参数的SQL脚本</param>
        /// <param name="sqlParameters">参数数组</param>
        /// <param name="nTimeOut">超时时间,-1表示采用默认时间</param>     
        /// <returns></returns>
        public DataSet GetData(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            using (SqlConnection Conn = new SqlConnection(GetSQLConnStr(nTimeOut)))
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, Conn, strSQL, sqlParameters);
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ckDataSet = new DataSet();
                    try
                    {
                        // Each result set returned by the SQL becomes one table in the DataSet.
                        da.Fill(ckDataSet);
                        cmd.Parameters.Clear();
                    }
                    catch (SqlException e)
                    {
                        // Only the message text is kept, so callers cannot read SqlException
                        // fields such as Number.
                        throw new Exception(e.Message);
                    }
                    return ckDataSet;
                }
            }
        }

        /// <summary>
        /// 执行一个SQL脚本，并返回影响行数--适合DML
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public int ExecSQL(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection Conn = new SqlConnection(GetSQLConnStr(nTimeOut)))
            {
                PrepareCommand(cmd, Conn, strSQL, sqlParameters);
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                // Gives rows affected by INSERT, UPDATE or DELETE; other statements yield -1.
                int nRest = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return nRest;
            }
        }

        public bool Exists(string strSQL, SqlParameter[] sqlParameters = null)
        {
            object obj = GetObject(strSQL, sqlParameters);
            int cmdResult;
            // Null means no rows and DBNull a NULL value; both count as absent.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdResult = 0;
            }
            else
            {
                // The scalar must be an integer, so SELECT COUNT(*) returning 3 gives true;
                // non-integer text throws FormatException.
                cmdResult = int.Parse(obj.ToString());
            }
            if (cmdResult <= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

    }
}
