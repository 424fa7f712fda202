/*
 * Runs SQL Server commands and queries through static helpers, building every connection string
 * from the static connection fields. Inside an ambient TransactionScope, GetConn gives every call
 * in that transaction one shared connection and disposes it only when the transaction completes.
 * Outside a transaction, each call opens and disposes its own connection. StartPolicy turns on
 * query notifications, enabling Service Broker and retrying if the first start fails.
 * GetCacheItemPolicy then subscribes to changes in whole tables, so MemoryCache items tied to the
 * returned policy are evicted when those tables change.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Runtime.Caching;
namespace MIROVIA.DBUtility
{
    public class DBHelpSQL
    {
        /// <summary>
        /// 连接服务器
        /// </summary>
        public static string DBServre = ".";
        /// <summary> 
        /// 服务器用户名
        /// </summary>
        public static string DBUser = "sa";
        /// <summary>
        /// 服务器密码
        /// </summary>
        public static string DBPWD = "";
        /// <summary>
        /// 系统库名
        /// </summary>
        public static string DBName = "HTDB";
        /// <summary>
        /// 连接时效
        /// </summary>
        public static int DBTimeOut = 20;

        /// <summary>
        /// 数据库是否启用服务通知
        /// </summary>
        public static bool IsDBCache = false;

        /// <summary>
        /// 查看连接是否成功
        /// 如果失败会引发异常
        /// </summary>
        /// <param name="strDBServer"></param>
        /// <param name="strDBUser"></param>
        /// <param name="strDBPWD"></param>
        public static void CheckDataConn(string strDBServer, string strDBUser, string strDBPWD)
        {
            CheckDataConn(strDBServer, strDBUser, strDBPWD, "master");
        }

        /// <summary>
        /// 查看连接是否成功
        /// 如果失败会引发异常
        /// </summary>
        /// <param name="strDBServer"></param>
        /// <param name="strDBUser"></param>
        /// <param name="strDBPWD"></param>
        /// <param name="strDBName"></param>
        public static void CheckDataConn(string strDBServer, string strDBUser, string strDBPWD, string strDBName)
        {
            // Uses a fixed 5-second connect timeout, ignoring DBTimeOut. Any failure to open
            // surfaces as the exception from Open.
            SqlConnection conn = new SqlConnection("Initial Catalog=" + strDBName +
                ";Data Source=" + strDBServer +
                ";Password=" + strDBPWD +
                ";User ID=" + strDBUser +
                ";Connect Timeout=5");
            conn.Open();
            conn.Close();
        }

        /// <summary>
        /// 取得SQL Server连接字符串
        /// </summary>
        /// <returns></returns>
        static string GetSQLConnStr(int nTimeOut= -1)
        {
            // A negative nTimeOut falls back to DBTimeOut. For example, -1 gives "Connect Timeout
            // =20", while 60 gives "Connect Timeout =60".
            return "Initial Catalog=" + DBName +
                ";Data Source=" + DBServre +
                ";Password=" + DBPWD +
                ";User ID=" + DBUser +
                ";Connect Timeout =" + (nTimeOut < 0 ? DBTimeOut : nTimeOut).ToString();
        }

        /// <summary>
        /// 取得连接：在事务(TransactionScope)中，同一事务的各次调用共用一个连接，事务结束后才关闭。
        /// Under Mono, a connection closed inside the scope makes the finished transaction roll back
        /// a second time and throw, so it stays open until the transaction completes.
        /// </summary>
        static SqlConnection GetConn(int nTimeOut)
        {
            // With no ambient transaction, the caller gets a fresh connection it must dispose
            // itself.
            System.Transactions.Transaction trans = System.Transactions.Transaction.Current;
            if (trans == null)
            {
                return new SqlConnection(GetSQLConnStr(nTimeOut));
            }
            // LocalIdentifier is the dictionary key, so every call within the same transaction
            // finds the same connection.
            string strKey = trans.TransactionInformation.LocalIdentifier;
            lock (dictTransConn)
            {
                SqlConnection conn;
                if (!dictTransConn.TryGetValue(strKey, out conn))
                {
                    conn = new SqlConnection(GetSQLConnStr(nTimeOut));
                    dictTransConn.Add(strKey, conn);
                    // The handler may run on another thread when the transaction commits or
                    // aborts, so it takes the same lock before removing the entry and then
                    // disposes the connection.
                    trans.TransactionCompleted += (sender, e) =>
                    {
                        lock (dictTransConn) { dictTransConn.Remove(strKey); }
                        conn.Dispose();
                    };
                }
                return conn;
            }
        }
        /// <summary>
        /// This shared map is guarded by locking on itself. An entry lives from the first call
        /// inside a transaction until that transaction completes.
        /// </summary>
        static Dictionary<string, SqlConnection> dictTransConn = new Dictionary<string, SqlConnection>();

        /// <summary>
        /// 执行SQL语句之前执行
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="conn"></param>
        /// <param name="cmdText"></param>
        /// <param name="cmdParms"></param>
        static void PrepareCommand(SqlCommand cmd, SqlConnection conn, string cmdText, SqlParameter[] cmdParms)
        {
            // The connection is opened only if it is not already open. This lets a
            // transaction-shared connection, opened by its first command, be reused by later ones.
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }

            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
        }

        /// <summary>
        /// 开始启动服务缓冲服务策略
        /// </summary>
        public static void StartPolicy()
        {
            try
            {
                try
                {
                    // A false result or an exception here both fall through to resetting Service
                    // Broker and trying once more.
                    if (SqlDependency.Start(DBHelpSQL.GetSQLConnStr(-1)))
                    {
                        DBHelpSQL.IsDBCache = true;
                        return;
                    }
                }
                catch { }
                System.Text.StringBuilder builder = new StringBuilder();
                // NEW_BROKER WITH ROLLBACK IMMEDIATE rolls back open transactions in that database
                // before a new broker is assigned. ENABLE_BROKER then switches the broker on.
                builder.Append(" ALTER DATABASE " + DBHelpSQL.DBName + " SET NEW_BROKER WITH ROLLBACK IMMEDIATE; ");
                builder.Append(" ALTER DATABASE " + DBHelpSQL.DBName + " SET ENABLE_BROKER;  ");
                DBHelpSQL.ExecSQL(builder.ToString());
                // The one-second pause comes before the second Start attempt. If that attempt
                // returns false, IsDBCache stays false and no exception is thrown.
                System.Threading.Thread.Sleep(1000);
                if (SqlDependency.Start(DBHelpSQL.GetSQLConnStr(-1)))
                {
                    DBHelpSQL.IsDBCache = true;
                }
            }
            catch
            {
                // Any failure from the broker statements or the second Start is replaced by this
                // generic exception, and the original error is dropped.
                throw new Exception("请开启服务缓冲服务！");
            }
        }

        /// <summary>
        /// 停止服务缓冲策略
        /// </summary>
        public static void StopPolicy()
        {
            try
            {
                // Errors from Stop are swallowed, so this call never throws.
                SqlDependency.Stop(DBHelpSQL.GetSQLConnStr(-1)); ;
            }
            catch { }
        }

        /// <summary>
        /// 获取表对应的策略
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        static string GetPolicySQLFromTableName(string strTableName)
        {
            // The generated statement is cached in MemoryCache.Default under this key with no
            // expiry. The column query therefore runs once per table name for the life of the
            // process.
            string strKey = "PolicySQL_" + strTableName;
            ObjectCache cache = MemoryCache.Default;
            if (cache[strKey] != null)
            {
                return (string)cache[strKey];
            }
            else
            {
                //取得表的信息
                StringBuilder strSQL = new StringBuilder();
                strSQL.Clear();
                strSQL.Append(" Select ");
                strSQL.Append("syscolumns.[name] As ColName  ");
                strSQL.Append(" ,syscolumns.[xtype] As ColType  ");
                strSQL.Append("from syscolumns  ");
                strSQL.Append(" Where syscolumns.id = object_id(@TableName) ");
                strSQL.Append(" Order by syscolumns.colid ");
                // A null table name is sent as DBNull. object_id then matches no rows, and the
                // select list comes out empty.
                DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), new SqlParameter[] { new SqlParameter("@TableName", (object)strTableName ?? DBNull.Value) });
                strSQL.Clear();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int nColType = Convert.ToInt32(row["ColType"]);
                    // Columns whose xtype is 34 are left out of the select list.
                    if (34 == nColType)
                    {
                        //如果是二进制类型就不取 
                        continue;
                    }
                    //不是第一个就加','符号隔开
                    if (strSQL.ToString().Trim().Length > 0)
                    {
                        strSQL.Append(" ,");
                    }
                    strSQL.Append(" " + strTableName + "." + Convert.ToString(row["ColName"]));
                }
                //开头加上自动加上select
                strSQL.Insert(0, " Select ");
                //结尾加上From
                strSQL.Append(" From dbo." + strTableName);
                // For a table T with columns Id and Name, the result is " Select  T.Id , T.Name
                // From dbo.T". This gives an explicit column list and a two-part table name, as
                // SQL Server query notifications require.
                cache[strKey] = strSQL.ToString();
                return strSQL.ToString();
            }
        }


        /// <summary>
        /// 得到表的缓存监控策略
        /// </summary>
        /// <param name="listTable"></param>
        /// <returns></returns>
        public static CacheItemPolicy GetCacheItemPolicy(List<string> listTable)
        {
            // One connection serves all the tables. The first PrepareCommand opens it, and it is
            // disposed when this method returns, while the notification subscriptions stay
            // registered on the server.
            string strConn = GetSQLConnStr(-1);
            string strSQL = "";
            using (SqlConnection sqlConn = new SqlConnection(strConn))
            {
                CacheItemPolicy policy = new CacheItemPolicy();
                // Start is called on every invocation, whatever IsDBCache holds.
                SqlDependency.Start(strConn);
                foreach (string strTableName in listTable)
                {
                    using (SqlCommand sqlComm = new SqlCommand())
                    {
                        strSQL = GetPolicySQLFromTableName(strTableName);
                        // An empty table list skips this loop and returns a policy with no change
                        // monitors.
                        PrepareCommand(sqlComm, sqlConn, strSQL, null);
                        sqlComm.Notification = null;
                        SqlDependency cmdDepend = new SqlDependency();
                        cmdDepend.AddCommandDependency(sqlComm);
                        // Running the command registers the notification subscription. Only a
                        // change after this point fires the dependency.
                        sqlComm.ExecuteNonQuery();
                        // Each table adds its own monitor, so a change to any one of the listed
                        // tables evicts the cache item.
                        SqlChangeMonitor monitor = new SqlChangeMonitor(cmdDepend);
                        policy.ChangeMonitors.Add(monitor);
                    }
                }
                return policy;
            }
        }

        /// <summary>
        /// 微信Service 缓存策略
        /// </summary>
        /// <param name="listTable"></param>
        /// <returns></returns>
        public static CacheItemPolicy GetCacheItemPolicy_WX(List<string> listTable)
        {
            string strConn = GetSQLConnStr(-1);
            string strSQL = "";
            using (SqlConnection sqlConn = new SqlConnection(strConn))
            {
                CacheItemPolicy policy = new CacheItemPolicy();
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    // This works like GetCacheItemPolicy for a single fixed query on WX_Service,
                    // but it does not call SqlDependency.Start first.
                    strSQL = " Select WX_Service.WXNo  From dbo.WX_Service  ";
                    PrepareCommand(sqlComm, sqlConn, strSQL, null);
                    sqlComm.Notification = null;
                    SqlDependency cmdDepend = new SqlDependency();
                    cmdDepend.AddCommandDependency(sqlComm);
                    sqlComm.ExecuteNonQuery();
                    SqlChangeMonitor monitor = new SqlChangeMonitor(cmdDepend);
                    policy.ChangeMonitors.Add(monitor);
                }
                return policy;
            }
        }
        /// <summary>
        /// 得到第一行第一列
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="sqlParameters">参数</param>
        /// <param name="nTimeOut">超时</param>
        /// <returns></returns>
        public static object GetObject(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection conn = GetConn(nTimeOut);
            // using(null) does nothing. So inside a transaction the shared connection is not
            // disposed here, and it stays open for later calls until the transaction completes.
            using (System.Transactions.Transaction.Current == null ? conn : null)
            {
                PrepareCommand(cmd, conn, strSQL, sqlParameters);
                // nTimeOut sets both the connect timeout and the command timeout. With -1, the
                // connect timeout is DBTimeOut and the command keeps its default timeout.
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                object obj = cmd.ExecuteScalar();
                // Clearing detaches the caller's SqlParameter objects, so they can be added to
                // another command afterwards. A parameter can belong to only one command at a
                // time.
                cmd.Parameters.Clear();
                return obj;
            }
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static DataSet GetData(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            SqlConnection conn = GetConn(nTimeOut);
            // Same disposal rule as GetObject: the connection is disposed only when no transaction
            // is active.
            using (System.Transactions.Transaction.Current == null ? conn : null)
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, conn, strSQL, sqlParameters);
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                using (SqlDataAdapter myda = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        myda.Fill(ds);
                        cmd.Parameters.Clear();
                    }
                    catch (SqlException ex)
                    {
                        // Callers receive a plain Exception carrying only the message, so
                        // SqlException details such as the error number are lost.
                        throw new Exception(ex.Message);
                    }
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        public static int ExecSQL(string strSQL, SqlParameter[] sqlParameters = null, int nTimeOut = -1)
        {
            SqlCommand cmd = new SqlCommand();
            SqlConnection conn = GetConn(nTimeOut);
            // Returns the affected-row count from ExecuteNonQuery, under the same connection and
            // timeout rules as GetObject.
            using (System.Transactions.Transaction.Current == null ? conn : null)
            {
                PrepareCommand(cmd, conn, strSQL, sqlParameters);
                if (nTimeOut >= 0)
                {
                    cmd.CommandTimeout = nTimeOut;
                }
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 存在不存在
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        public static bool Exists(string strSQL, SqlParameter[] sqlParameters = null)
        {
            object obj = GetObject(strSQL, sqlParameters);
            int cmdresult;
            // Null (no rows) and DBNull both count as 0. Otherwise the scalar's text is parsed, so
            // COUNT(*) returning 3 gives true, while a non-numeric scalar makes int.Parse throw.
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            return cmdresult > 0;
        }
    }
}
