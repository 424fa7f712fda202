/*
 * Static helpers for SQL Server access: they build connection strings from arguments or from
 * appSettings, test connectivity, fill DataSets and run non-query statements. When read from
 * configuration, the password is stored as encrypted hex and decrypted through SecurityInfo using
 * GlobalInfo's key. Every overload that takes no connection string calls the parameterless
 * GetSQLConnStr, so configuration is read again on each call and its errors are thrown to the
 * caller. The list and execute methods open a connection, begin one transaction, run each
 * statement in order, and commit only if all succeed, otherwise they roll back. Failures inside
 * the database calls are reported as null or false, with the text written to the ref message.
 */
namespace MisaZo
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Configuration;

    /// <summary>
    /// 数据枚举
    /// </summary>
    public class DataInfo
    {

        #region 公用方法**************************************************************************
        /// <summary>
        /// 根据参数获取数据库连接字符
        /// </summary>
        /// <param name="strServer">服务器名称(IP)</param>
        /// <param name="strUser">登录用户</param>
        /// <param name="strPWD">登录密码</param>
        /// <param name="strName">数据库名称</param>
        /// <param name="nTimeOut">超时时间</param>
        /// <returns></returns>
        public static string GetSQLConnStr(string strServer, string strUser, string strPWD, string strName, int nTimeOut)
        {
            // Joins the parts in a fixed order under SQL Server keyword names; for example,
            // database db with timeout 5 gives a string that begins Initial Catalog=db and ends
            // Connect Timeout =5.
            return ("Initial Catalog=" + strName + ";Data Source=" + strServer + ";Password=" + strPWD + ";User ID=" + strUser + ";Connect Timeout =" + nTimeOut.ToString());
        }

        /// <summary>
        /// 根据参数获取数据库连接字符
        /// </summary>
        /// <param name="strServer">服务器名称(IP)</param>
        /// <param name="strUser">登录用户</param>
        /// <param name="strPWD">登录密码</param>
        /// <param name="nTimeOut">超时时间</param>
        /// <returns></returns>
        public static string GetSQLConnStr(string strServer, string strUser, string strPWD, int nTimeOut)
        {
            // Targets the server's master database, so only the server and login are needed, as in
            // the four-argument CheckSQLConn.
            return GetSQLConnStr(strServer, strUser, strPWD, "master", nTimeOut);
        }

        /// <summary>
        /// 根据配置文件获取数据库连接字符
        /// </summary>
        /// <returns></returns>
        public static string GetSQLConnStr()
        {
            string strServer, strUser, strPWD, strName;
            int nTimeOut;

            // Each key must exist in appSettings: a missing key yields null from AppSettings, Trim
            // then throws, and the exception leaves this method and every overload that calls it.
            strServer = ConfigurationManager.AppSettings["DBServer"].Trim();
            strUser = ConfigurationManager.AppSettings["DBUser"].Trim();
            strPWD = ConfigurationManager.AppSettings["DBPWD"].Trim();
            // The configured password is hex text of Triple DES output; Decryptor turns it back
            // with the shared key and returns null if it cannot.
            strPWD = SecurityInfo.Decryptor(strPWD, GlobalInfo.gsSecurityKey);
            strName = ConfigurationManager.AppSettings["DBName"].Trim();
            // DBTimeout must be a whole number of seconds, because Convert.ToInt32 throws on other
            // text.
            nTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings["DBTimeout"].Trim());

            return GetSQLConnStr(strServer, strUser, strPWD, strName, nTimeOut);
        }

        /// <summary>
        /// 检测SQL数据库是否连接正常
        /// </summary>
        /// <param name="strConnStr">SQL连接字符</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool CheckSQLConn(string strConnStr, ref string strMsg)
        {
            try
            {
                // Success only means that Open completed within the timeout, and no query is sent;
                // strMsg is written on failure and left unchanged on success.
                SqlConnection oConn = new SqlConnection(strConnStr);
                oConn.Open();
                oConn.Close();
                return (true);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return (false);
            }
        }

        /// <summary>
        /// 检测SQL数据库是否连接正常
        /// </summary>
        /// <param name="strServer">服务器名称(IP)</param>
        /// <param name="strUser">登录用户</param>
        /// <param name="strPWD">登录密码</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool CheckSQLConn(string strServer, string strUser, string strPWD, ref string strMsg)
        {
            // A five-second timeout makes an unreachable server fail quickly; the database is
            // master.
            string strConnStr = GetSQLConnStr(strServer, strUser, strPWD, 5);
            return (CheckSQLConn(strConnStr, ref strMsg));
        }

        /// <summary>
        /// 检测SQL数据库是否连接正常
        /// </summary>
        /// <param name="strServer">服务器名称(IP)</param>
        /// <param name="strUser">登录用户</param>
        /// <param name="strPWD">登录密码</param>
        /// <param name="strName">数据库名称</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool CheckSQLConn(string strServer, string strUser, string strPWD, string strName, ref string strMsg)
        {
            // Same five-second check, but it also fails when the login cannot open the named
            // database.
            string strConnStr = GetSQLConnStr(strServer, strUser, strPWD, strName, 5);
            return (CheckSQLConn(strConnStr, ref strMsg));
        }

        /// <summary>
        /// 获取查询表
        /// </summary>
        /// <param name="strSQLConn">连接字符</param>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="strTable">表名称</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(数据集)失败(Null)</returns>
        public static DataSet GetDataBySQL(string strSQLConn, string strSQL, string strTable, ref string strMsg)
        {
            // Declared outside try so that finally can still close it when Fill throws.
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                SqlDataAdapter sqlAdp = new SqlDataAdapter(strSQL, sqlConn);

                DataSet sqlDS = new DataSet();
                sqlConn.Open();
                // Fill puts the rows in a DataTable named strTable; if the statement returns
                // several result sets, the later tables get names derived from strTable.
                sqlAdp.Fill(sqlDS, strTable);
                sqlConn.Close();

                return (sqlDS);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one returns the full exception text, including
                // the stack trace.
                strMsg = ex.ToString();
                return (null);
            }
            finally
            {
                if (sqlConn != null)
                {
                    // Runs on both paths; calling Close on a connection that is already closed has
                    // no effect, so the second close after success changes nothing.
                    sqlConn.Close();
                }
            }
        }

        /// <summary>
        /// 获取查询表
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="strTable">表名称</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(数据集)失败(Null)</returns>
        public static DataSet GetDataBySQL(string strSQL, string strTable, ref string strMsg)
        {
            // Reads the connection string from configuration on each call; errors while reading it
            // are thrown rather than placed in strMsg.
            return (GetDataBySQL(GetSQLConnStr(), strSQL, strTable, ref strMsg));
        }

        /// <summary>
        /// 获取查询表
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符</param>
        /// <param name="listSQL">查询语句列表</param>
        /// <param name="listTable">表名称(空表名则不需要返回)</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(数据集)失败(Null)</returns>
        public static DataSet GetDataByList(string strSQLConn, List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // SQL数量检测
            if (listSQL.Count != listTable.Count)
            {
                // Each statement pairs with the table name at the same index, so the counts must
                // match; for example, 3 statements and 2 names return null without touching the
                // database.
                strMsg = "SQL与表名数量不对";
                return (null);
            }
            // 定义连接、事务、SQL执行对象  其他实例化在最下方EXEC部分
            SqlConnection conn = null;
            SqlTransaction tran = null;
            SqlCommand cmd = null;
            SqlDataAdapter adp = null;
            DataSet ds = null;
            // 准备数据库连接
            try
            {
                conn = new SqlConnection(strSQLConn);
                conn.Open();
                tran = conn.BeginTransaction();

                // One adapter and one command share the connection and transaction, and their
                // CommandText is replaced for each statement, so later reads see the uncommitted
                // writes of earlier statements.
                adp = new SqlDataAdapter("", conn);
                // A command on a connection with an open transaction must be given that
                // transaction, or execution throws.
                adp.SelectCommand.Transaction = tran;
                adp.SelectCommand.CommandType = CommandType.Text;

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Transaction = tran;
                cmd.CommandType = CommandType.Text;
            }
            catch (Exception ex)
            {
                // A failure to open the connection or begin the transaction returns before any
                // statement runs.
                strMsg = ex.Message;
                return (null);
            }
            // 准备执行SQL
            try
            {
                string strSQL = "";
                string strTable = "";
                // Collects every named result; it is assigned to ds only after Commit, so a failed
                // batch never returns partial tables.
                DataSet dsChk = new DataSet();
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strSQL = listSQL[i];
                    strTable = listTable[i];
                    // 不记录执行结果
                    if (strTable.Trim() == "")
                    {
                        // A blank or whitespace-only name marks a statement whose output is
                        // discarded.
                        cmd.CommandText = strSQL;
                        cmd.ExecuteNonQuery();
                    }
                    // 记录执行结果的
                    else
                    {
                        adp.SelectCommand.CommandText = strSQL;
                        // Repeating a name adds the rows to the existing DataTable of that name
                        // instead of creating a new table.
                        adp.Fill(dsChk, strTable);
                    }
                }
                // Reached only after every statement succeeds; with empty lists it commits nothing
                // and returns an empty DataSet, not null.
                tran.Commit();
                ds = dsChk;
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                // A single failing statement undoes all the earlier ones in the list.
                tran.Rollback();
                return (null);
            }
            finally
            {
                conn.Close();
            }
            return (ds);
        }

        /// <summary>
        /// 获取查询表
        /// </summary>
        /// <param name="listSQL">查询语句列表</param>
        /// <param name="listTable">表名称(空表名则不需要返回)</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(数据集)失败(Null)</returns>
        public static DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // Same batch, run on the connection from configuration.
            return (GetDataByList(GetSQLConnStr(), listSQL, listTable, ref strMsg));
        }

        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符</param>
        /// <param name="strSQL">执行语句</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool ExecCmdBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            // 定义连接、事务、SQL执行对象  其他实例化在下方EXEC部分
            SqlConnection conn = null;
            SqlTransaction tran = null;
            SqlCommand cmd = null;
            // 准备数据库连接
            try
            {
                conn = new SqlConnection(strSQLConn);
                conn.Open();
                tran = conn.BeginTransaction();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Transaction = tran;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strSQL;
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return (false);
            }
            // 钩子默认成功信息
            bool bOK = true;
            // 准备执行SQL
            try
            {
                // The statement runs in its own transaction and is committed only if
                // ExecuteNonQuery returns; the affected-row count is discarded.
                cmd.ExecuteNonQuery();
                tran.Commit();
                bOK = true;
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                // Rollback undoes whatever part of the text had already run, and strMsg holds the
                // database error.
                tran.Rollback();
                bOK = false;
            }
            finally
            {
                // Closing in finally releases the connection on both the commit and rollback
                // paths.
                conn.Close();
            }
            return (bOK);
        }

        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="strSQL">执行语句</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool ExecCmdBySQL(string strSQL, ref string strMsg)
        {
            // Same as above, using the connection string from configuration.
            return (ExecCmdBySQL(GetSQLConnStr(), strSQL, ref strMsg));
        }

        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符</param>
        /// <param name="listSQL">执行语句列表</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool ExecCmdByList(string strSQLConn, List<string> listSQL, ref string strMsg)
        {
            // 定义连接、事务、SQL执行对象  其他实例化在下方EXEC部分
            SqlConnection conn = null;
            SqlTransaction tran = null;
            SqlCommand cmd = null;
            // 准备数据库连接
            try
            {
                conn = new SqlConnection(strSQLConn);
                conn.Open();
                tran = conn.BeginTransaction();

                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.Transaction = tran;
                cmd.CommandType = CommandType.Text;
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return (false);
            }
            // 钩子默认成功信息
            bool bOK = true;
            // 准备执行SQL
            try
            {
                string strSQL = "";
                // Statements run one by one in list order on the same transaction, so later ones
                // see earlier changes; an empty list just commits.
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strSQL = listSQL[i];
                    cmd.CommandText = strSQL;
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                // One failure rolls back the whole list, and the method returns false.
                tran.Rollback();
                bOK = false;
            }
            finally
            {
                conn.Close();
            }
            return (bOK);
        }
        /// <summary>
        /// 执行SQL命令
        /// </summary>
        /// <param name="listSQL">执行语句列表</param>
        /// <param name="strMsg">输出消息</param>
        /// <returns>成功(true)失败(false)</returns>
        public static bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            // Same as above, using the configured connection.
            return (ExecCmdByList(GetSQLConnStr(), listSQL, ref strMsg));
        }
        #endregion
    }
}
