/*
 * Wraps database access in two front ends with matching method names: HTDataSQL talks to SQL
 * Server directly through ADO.NET, while HTDataWeb forwards each call to the HTWebData service
 * proxy. HTDataSQL builds its connection string from its five settings fields unless a method is
 * given a string. Each call opens its own connection and closes it in finally. HTDataWeb builds a
 * new proxy and HTSoap header per call from its URL, timeout and check fields. Failures inside the
 * try blocks come back as null or false, with text in the ref message argument, which success
 * leaves untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using MIROVIA.Fun.HTWebDataService;

namespace MIROVIA.Fun
{
    /// <summary>
    /// SQL数据库访问类
    /// </summary>
    public class HTDataSQL
    {
        /// <summary>
        /// Connection settings read by GetSQLConnStr() and GetSQLConn(). They all start empty, so
        /// the overloads without a connection string need DBServer, DBUser, DBPWD and DBName set
        /// first.
        /// </summary>
        private string m_strDBServer = "";
        private string m_strDBUser = "";
        private string m_strDBPWD = "";
        private string m_strDBName = "";
        /// <summary>
        /// Seconds. Used as Connect Timeout in built connection strings and as CommandTimeout on
        /// the commands these methods run, including calls given their own connection string.
        /// </summary>
        private int m_nDBTimeOut = 60;

        #region 字段属性定义 DBServer(strServer),DBUser(strUser),DBPWD(strPWD),DBName(strName),DBTimeOut(nTimeOut)
        /// <summary>
        /// 数据库服务器
        /// </summary>
        public string DBServer
        {
            set { this.m_strDBServer = value; }
            get { return this.m_strDBServer; }
        }
        /// <summary>
        /// 数据库服务器登陆名
        /// </summary>
        public string DBUser
        {
            set { this.m_strDBUser = value; }
            get { return this.m_strDBUser; }
        }
        /// <summary>
        /// 数据库服务器登陆口令
        /// </summary>
        public string DBPWD
        {
            set { this.m_strDBPWD = value; }
            get { return this.m_strDBPWD; }
        }
        /// <summary>
        /// 数据库名
        /// </summary>
        public string DBName
        {
            set { this.m_strDBName = value; }
            get { return this.m_strDBName; }
        }
        /// <summary>
        /// 数据访问超时时间
        /// </summary>
        public int DBTimeOut
        {
            set { this.m_nDBTimeOut = value; }
            get { return this.m_nDBTimeOut; }
        }
        #endregion
        /// <summary>
        /// 获取SQL数据库数据类型
        /// </summary>
        /// <param name="strType">类型字符</param>
        /// <returns>SQL类型</returns>
        public static SqlDbType GetSQLDataType(string strType)
        {
            // Comparisons are against upper-case literals ("INT", "MONEY" and so on) and are
            // case-sensitive, so "int" or "Int" does not match. Any unmatched or null input falls
            // back to VarChar.
            SqlDbType enDataType = SqlDbType.VarChar;
            if (strType == "Int".ToUpper())
            {
                enDataType = SqlDbType.Int;
            }
            else if (strType == "Decimal".ToUpper())
            {
                enDataType = SqlDbType.Decimal;
            }
            else if (strType == "Money".ToUpper())
            {
                // MONEY has no type of its own here and maps to Decimal, the same as DECIMAL.
                enDataType = SqlDbType.Decimal;
            }
            else if (strType == "Varchar".ToUpper())
            {
                enDataType = SqlDbType.VarChar;
            }
            else if (strType == "char".ToUpper())
            {
                enDataType = SqlDbType.Char;
            }
            else if (strType == "DateTime".ToUpper())
            {
                enDataType = SqlDbType.DateTime;
            }
            else if (strType == "uniqueidentifier".ToUpper())
            {
                enDataType = SqlDbType.UniqueIdentifier;
            }
            else if (strType == "image".ToUpper())
            {
                enDataType = SqlDbType.Image;
            }
            return enDataType;
        }

        /// <summary>
        /// 获取SQL数据库连接字符串
        /// </summary>
        /// <param name="strServer">数据库服务器</param>
        /// <param name="strUser">数据库登录名</param>
        /// <param name="strPWD">数据库登录密码</param>
        /// <param name="strName">数据库名</param>
        /// <param name="nTimeOut">数据库连接超时时间（秒）</param>
        /// <returns>连接字符串</returns>
        public string GetSQLConnStr(string strServer, string strUser, string strPWD, string strName, int nTimeOut)
        {
            // Values are inserted as given between fixed keys. For example server "srv", user "u",
            // password "p", name "db" and timeout 60 give "Initial Catalog=db;Data
            // Source=srv;Password=p;User ID=u;Connect Timeout =60".
            return "Initial Catalog=" + strName + ";Data Source=" + strServer + ";Password=" + strPWD + ";User ID=" + strUser + ";Connect Timeout =" + nTimeOut.ToString();
        }
        /// <summary>
        /// 获取SQL数据库连接字符串
        /// </summary>
        /// <returns>连接字符串</returns>
        public string GetSQLConnStr()
        {
            // Reads the fields at call time, so changes to DBServer and the other properties take
            // effect on the next call.
            return GetSQLConnStr(m_strDBServer, m_strDBUser, m_strDBPWD, m_strDBName, m_nDBTimeOut);
        }
        /// <summary>
        /// 获取与数据库的连接对象
        /// </summary>
        /// <returns>SQLCOnn 连接对象</returns>
        private SqlConnection GetSQLConn()
        {
            string strSqlConn = "";
            // Same format as GetSQLConnStr, built from the instance fields. The returned
            // connection is not opened.
            strSqlConn = "Initial Catalog=" + m_strDBName + ";Data Source=" + m_strDBServer + ";Password=" + m_strDBPWD + ";User ID=" + m_strDBUser + ";Connect Timeout =" + m_nDBTimeOut.ToString();
            return new SqlConnection(strSqlConn);
        }
        /// <summary>
        /// 检查数据库连接是否可以打开
        /// </summary>
        /// <param name="dbServer">SQL数据库服务器</param>
        /// <param name="dbUser">数据库登陆用户名</param>
        /// <param name="dbPWD">数据库登录密码</param>
        /// <param name="dbName">SQL数据库名</param>
        /// <param name="dbTimeOut">SQL数据库超时时间（秒）</param>
        /// <param name="msgInfo">反馈信息</param>
        /// <returns>真 ok 假 fail</returns>
        public bool CheckDataConn(string dbServer, string dbUser, string dbPWD, string dbName, int dbTimeOut, ref string msgInfo)
        {
            string strSQLConn = "";
            // Built from the arguments, not the instance fields, so settings can be tested before
            // they are stored in the properties.
            strSQLConn = "Initial Catalog=" + dbName + ";Data Source=" + dbServer +";Password=" + dbPWD + ";User ID=" + dbUser + ";Connect Timeout =" + dbTimeOut.ToString();
            SqlConnection SQLConn = null;
            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                // Success means only that Open did not throw; the finally block closes the
                // connection before the caller receives true.
                SQLConn.Open();
                return true;
            }
            catch (Exception e)
            {
                // Reports only the exception message, whereas the query methods below report the
                // full ToString text.
                msgInfo = e.Message;
                return false; ;
            }
            finally
            {
                if (SQLConn != null)
                    SQLConn.Close();
            }
        }
        /// <summary>
        /// 通过SQL执行的查询返回 DataTable
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="strSQL">查询SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataTable 数据集</returns>
        public DataTable GetDataBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            // The result table is named TAB inside the DataSet. Only Tables[0] is returned, so
            // further result sets from a multi-statement batch are not passed back.
            string strDataSet = "TAB"; // 返回查询数据集的名称
            SqlConnection SQLConn = null;
            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SqlDataAdapter SQLAdapter = new SqlDataAdapter(strSQL, SQLConn);
                // The timeout comes from the instance field even when the caller supplies its own
                // connection string.
                SQLAdapter.SelectCommand.CommandTimeout = m_nDBTimeOut;
                DataSet dsRtn = new DataSet();
                // Opened explicitly, so Fill leaves the connection open and the finally block is
                // what closes it.
                SQLConn.Open();
                SQLAdapter.Fill(dsRtn, strDataSet);
                // A statement returning no result set, such as an UPDATE, leaves Tables empty.
                // That yields null without setting strMsg, so callers tell it apart from a failure
                // only by the message.
                if (dsRtn.Tables.Count == 0)
                {
                    return null;
                }
                return dsRtn.Tables[0];
            }
            catch (Exception ee)
            {
                // Full exception text, stack trace included.
                strMsg = ee.ToString();
                return null;
            }
            finally
            {
                if (SQLConn != null)
                    SQLConn.Close();
            }
        }
        /// <summary>
        /// 通过SQL执行的查询返回 DataTable
        /// </summary>
        /// <param name="strSQL">查询SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataTable 数据集</returns>
        public DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            // Connection string built from the instance fields.
            return GetDataBySQL(GetSQLConnStr(), strSQL, ref strMsg);
        }
        /// <summary>
        /// 通过SQL执行的查询返回 DataSet
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="strSQL">查询SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataSet 数据集</returns>
        public DataSet GetDataSetBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SqlDataAdapter SQLAdapter = new SqlDataAdapter(strSQL, SQLConn);
                SQLAdapter.SelectCommand.CommandTimeout = m_nDBTimeOut;
                DataSet dsRtn = new DataSet();
                SQLConn.Open();
                // No table name is given, so the tables get the default names Table, Table1 and so
                // on, one per result set, and all of them are kept.
                SQLAdapter.Fill(dsRtn);
                if (dsRtn.Tables.Count == 0)
                {
                    // No result sets at all gives null with strMsg unchanged.
                    dsRtn = null;
                }
                return dsRtn;
            }
            catch (Exception e)
            {
                strMsg = e.ToString();
                return null;
            }
            finally
            {
                if (SQLConn != null)
                    SQLConn.Close();
            }
        }
        /// <summary>
        /// 通过SQL执行的查询返回 DataSet
        /// </summary>
        /// <param name="strSQL">查询SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataSet 数据集</returns>
        public DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            // Connection string built from the instance fields.
            return GetDataSetBySQL(GetSQLConnStr(), strSQL, ref strMsg);
        }
        /// <summary>
        /// 通过SQL List执行的查询返回 DataSet
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="listSQL">查询SQL列表组</param>
        /// <param name="listTable">数据集对应表名列表组</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataSet 数据集</returns>
        public DataSet GetDataByList(string strSQLConn, List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // The two lists are paired by index, so their counts must match. For example, three
            // SQL strings with two names are rejected before any connection is opened.
            if (listSQL.Count != listTable.Count)
            {
                strMsg = "SQL与表名数量不对";
                return null;
            }
            SqlConnection SQLConn = null;
            SqlTransaction SQLTans = null;
            SqlCommand SQLCmd = null;
            SqlDataAdapter SQLAdapter = null;
            DataSet dsReturn = null;

            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                // One transaction spans every entry in the list, so later queries see the
                // uncommitted effects of earlier commands in the same list.
                SQLTans = SQLConn.BeginTransaction();

                // The adapter starts with empty text; CommandText is set for each list entry
                // before its Fill.
                SQLAdapter = new SqlDataAdapter("", SQLConn);
                // SQL Server requires every command on a connection with a pending local
                // transaction to carry that transaction, so both the adapter's select command and
                // SQLCmd are enlisted.
                SQLAdapter.SelectCommand.Transaction = SQLTans;
                SQLAdapter.SelectCommand.CommandType = CommandType.Text;
                SQLAdapter.SelectCommand.CommandTimeout = m_nDBTimeOut;

                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.Transaction = SQLTans;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception e)
            {
                // Setup failures report only the message and close the connection; no list entry
                // has run yet.
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return null;
            }

            try
            {
                string strSQL="";
                string strTable="";
                DataSet dsRtn = new DataSet();
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strSQL = listSQL[i];
                    strTable = listTable[i];
                    // A blank or whitespace-only name marks the entry as a command to execute; any
                    // other name makes it a query filled into a table of that name. Example: SQL
                    // {"UPDATE ...", "SELECT ..."} with names {"", "A"} runs the update, then
                    // returns a DataSet holding one table A.
                    if (strTable.Trim() == "")
                    {
                        SQLCmd.CommandText = strSQL;
                        SQLCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        SQLAdapter.SelectCommand.CommandText = strSQL;
                        // Reusing a name adds rows to the existing table of that name instead of
                        // creating a new one.
                        SQLAdapter.Fill(dsRtn, strTable);
                    }
                }
                // Commit happens only after every entry succeeded. An empty list commits an empty
                // transaction and returns an empty DataSet.
                SQLTans.Commit();
                dsReturn = dsRtn;
                return dsRtn;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                // Any failing entry rolls back all earlier commands in the list, and no partial
                // DataSet is returned.
                SQLTans.Rollback();
                return null;
            }
            finally
            {
                // SQLConn is non-null here because setup failures already returned.
                SQLConn.Close();
            }
        }
        /// <summary>
        /// 通过SQL List执行的查询返回 DataSet
        /// </summary>
        /// <param name="listSQL">查询SQL列表组</param>
        /// <param name="listTable">数据集对应表名列表组</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>DataSet 数据集</returns>
        public DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // Connection string built from the instance fields.
            return GetDataByList(GetSQLConnStr(), listSQL, listTable, ref strMsg);
        }
        /// <summary>
        /// 通过SQL执行的命令
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="strSQL">执行SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <param name="bTrans">带事务处理</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdBySQL(string strSQLConn, string strSQL, ref string strMsg, bool bTrans=true)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTans = null;
            SqlCommand SQLCmd = null;
            bool bReturn=false;             // 返回值 缺省为失败

            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                // With bTrans false the command runs in autocommit mode and SQLTans stays null.
                // Every later use of SQLTans is guarded by the same flag.
                if (bTrans == true)
                    SQLTans = SQLConn.BeginTransaction();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                if (bTrans == true)
                    SQLCmd.Transaction = SQLTans;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.CommandText = strSQL;
                SQLCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return false;
            }
            bReturn = true;
            try
            {
                // The affected-row count is discarded. Success means only that nothing threw, so
                // an UPDATE matching zero rows still returns true.
                SQLCmd.ExecuteNonQuery();
                if (bTrans == true)
                    SQLTans.Commit();
                bReturn = true;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                // Rolls back only when a transaction was begun.
                if (bTrans == true)
                    SQLTans.Rollback();
                bReturn = false;
            }
            finally
            {
                SQLConn.Close();
            }
            return bReturn;
        }
        /// <summary>
        /// 通过SQL执行的命令
        /// </summary>
        /// <param name="strSQL">执行SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <param name="bTrans">带事务处理</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            // Connection string built from the instance fields.
            return ExecCmdBySQL(GetSQLConnStr(), strSQL, ref strMsg, bTrans);
        }
        /// <summary>
        /// 通过SQL List执行的连续命令,必须全部执行
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="listSQL">执行SQL列表组</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdByList(string strSQLConn, List<string> listSQL, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTans = null;
            SqlCommand SQLCmd = null;
            bool bReturn=false;             // 返回值 缺省为失败
            string strSQL = "";

            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                // The whole list shares one transaction, and unlike ExecCmdBySQL there is no flag
                // to turn it off.
                SQLTans = SQLConn.BeginTransaction();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.Transaction = SQLTans;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return false;
            }
            bReturn = true;
            strSQL = "";
            try
            {
                // Statements run in list order on one command object; the first exception stops
                // the loop.
                for (int i = 0; i < listSQL.Count;i++)
                {
                    strSQL = listSQL[i];
                    SQLCmd.CommandText = strSQL;
                    SQLCmd.ExecuteNonQuery();
                }
                // An empty list runs nothing, commits and returns true.
                SQLTans.Commit();
                bReturn = true;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                // Rolls back every statement already run, so the list either fully applies or not
                // at all.
                SQLTans.Rollback();
                bReturn = false;
            }
            finally
            {
                SQLConn.Close();
            }
            return bReturn;
        }
        /// <summary>
        /// 通过SQL List执行的连续命令,必须全部执行
        /// </summary>
        /// <param name="listSQL">执行SQL列表组</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            // Connection string built from the instance fields.
            return ExecCmdByList(GetSQLConnStr(), listSQL, ref strMsg);
        }
        /// <summary>
        /// 执行一个有参数的命令
        /// </summary>
        /// <param name="strSQLConn">SQL连接字符串</param>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <param name="strMsg">错误信息</param>
        /// <param name="bTrans">是否使用事务</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdByCmd(string strSQLConn, SqlCommand sqlCmd, ref string strMsg, bool bTrans=true)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTans = null;
            bool bReturn=false;             // 返回值 缺省为失败

            try
            {
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                if (bTrans == true)
                {
                    SQLTans = SQLConn.BeginTransaction();
                }
                // The caller's command is changed in place. Its Connection, its Transaction (when
                // bTrans is set) and its CommandTimeout are overwritten, while CommandType,
                // CommandText and Parameters are used as the caller set them.
                sqlCmd.Connection = SQLConn;
                if (bTrans == true)
                {
                    sqlCmd.Transaction = SQLTans;
                }
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return false;
            }
            bReturn = true;
            try
            {
                // After return the command still refers to the closed connection; running it again
                // through this method reassigns that connection.
                sqlCmd.ExecuteNonQuery();
                if (bTrans == true)
                    SQLTans.Commit();
                bReturn = true;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if(bTrans == true)
                    SQLTans.Rollback();
                bReturn = false;
            }
            finally
            {
                SQLConn.Close();
            }
            return bReturn;
        }
        /// <summary>
        /// 执行一个有参数的命令
        /// </summary>
        /// <param name="sqlCmd">SqlCommand</param>
        /// <param name="strMsg">错误信息</param>
        /// <param name="bTrans">是否使用事务</param>
        /// <returns>true 成功 false 失败<returns>
        public bool ExecCmdByCmd(SqlCommand sqlCmd, ref string strMsg, bool bTrans = true)
        {
            return ExecCmdByCmd(GetSQLConnStr(), sqlCmd, ref strMsg, bTrans);
        }
        /// <summary>
        /// 通过SQL执行的查询返回 byte[]
        /// </summary>
        /// <param name="strSQL">查询SQL</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>byte[] 数据集</returns>
        public byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            SqlCommand SQLCmd = null;

            try
            {
                // Uses the instance settings; there is no overload taking a connection string.
                SQLConn = new SqlConnection(GetSQLConnStr());
                SQLConn.Open();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.CommandText = strSQL;
                SQLCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return null;
            }
            try
            {
                // ExecuteScalar reads only the first column of the first row; other rows and
                // columns are ignored.
                object arrImage = SQLCmd.ExecuteScalar();
                // A DBNull value falls through to the final return null. No rows makes
                // ExecuteScalar return null, and the cast passes that through as null. A
                // non-binary column makes the cast throw, which is reported through strMsg.
                if (arrImage != System.DBNull.Value)
                    return (byte[])arrImage;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return null;
            }
            finally
            {
                SQLConn.Close();
            }
            // Reached only for a DBNull value, with strMsg unchanged.
            return null;
        }
        /// <summary>
        /// 存储图形文件
        /// </summary>
        /// <param name="strSQL">存储SQL</param>
        /// <param name="arrImage">图形文件数值</param>
        /// <param name="strMsg">错误信息</param>
        /// <returns>true 成功 false 失败</returns>
        public bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTans = null;
            SqlCommand SQLCmd = null;
            bool bReturn = false;             // 返回值 缺省为失败

            try
            {
                SQLConn = new SqlConnection(GetSQLConnStr());
                SQLConn.Open();
                // Even this single statement runs in a transaction, committed only if it succeeds.
                SQLTans = SQLConn.BeginTransaction();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.Transaction = SQLTans;
                SQLCmd.CommandTimeout = m_nDBTimeOut;
                SQLCmd.CommandText = strSQL;
                // strSQL must refer to the parameter by the name @ImageValue, for example "UPDATE
                // T SET Photo=@ImageValue WHERE ID=1".
                SqlParameter paramImage = SQLCmd.Parameters.Add(new SqlParameter("@ImageValue", SqlDbType.Image));
                // A null array stores SQL NULL rather than an empty binary value.
                if (arrImage == null)
                {
                    paramImage.Value = System.DBNull.Value;
                }
                else
                {
                    paramImage.Value = arrImage;
                }
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                if (SQLConn != null)
                    SQLConn.Close();
                return false;
            }
            bReturn = true;
            try
            {
                SQLCmd.ExecuteNonQuery();
                SQLTans.Commit();
                bReturn = true;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                // Undoes the statement when it fails; the connection is then closed in finally.
                SQLTans.Rollback();
                bReturn = false;
            }
            finally
            {
                SQLConn.Close();
            }
            return bReturn;
        }

    }
    /// <summary>
    /// WEB访问类
    /// </summary>
    public class HTDataWeb
    {
        /// <summary>
        /// Service address given to each proxy. It starts empty, so it must be set before the query
        /// and command methods are used.
        /// </summary>
        private string m_strWebURL = "";
        /// <summary>
        /// Passed to the proxy's Timeout, which the CheckWeb parameter documents as milliseconds,
        /// so the default is 100 seconds.
        /// </summary>
        private Int32 m_nWebTimeOut = 100000;
        /// <summary>
        /// Check version placed in every HTSoap header, and used by the three-argument CheckWebConn
        /// overload.
        /// </summary>
        private string m_strWebCheckVer = "V1.0";
        /// <summary>
        /// Check value placed in the HTSoap header by the query and command methods.
        /// </summary>
        private string m_strWebCheckValue = "";

        /// <summary>
        /// WEBURL
        /// </summary>
        public string WebURL
        {
            get { return m_strWebURL; }
            set { m_strWebURL = value; }
        }
        /// <summary>
        /// Web超时
        /// </summary>
        public int WebTimeOut
        {
            get { return m_nWebTimeOut; }
            set { m_nWebTimeOut = value; }
        }
        /// <summary>
        /// Web验证方式
        /// </summary>
        public string WebCheckVer
        {
            get { return m_strWebCheckVer; }
            set { m_strWebCheckVer = value; }
        }
        /// <summary>
        /// Web验证值
        /// </summary>
        public string WebCheckValue
        {
            get { return m_strWebCheckValue; }
            set { m_strWebCheckValue = value; }
        }
        /// <summary>
        /// 检查WEB访问
        /// </summary>
        /// <param name="strWebURL">WEB URL</param>
        /// <param name="nTimeOut">WEB 超时（毫秒）</param>
        /// <param name="strMsg">反馈信息</param>
        /// <returns>true 成功 false 失败</returns>
        public bool CheckWeb(string strWebURL, Int32 nTimeOut, ref string strMsg)
        {
            // Builds a proxy with only URL and timeout and no HTSoap header. Returning from
            // HelloWorld without an exception counts as success.
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = strWebURL;
            HTWeb.Timeout = nTimeOut;
            try
            {
                HTWeb.HelloWorld();
                return true;
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 检查WEB访问连接
        /// </summary>
        /// <param name="strWebURL">WEB URL</param>
        /// <param name="nTimeOut">WEB 超时（毫秒）</param>
        /// <param name="strCheckVer">WEB 认证方式</param>
        /// <param name="strCheckValue">WEB 认证值</param>
        /// <param name="strMsg">反馈信息</param>
        /// <returns>true 成功 false 失败</returns>
        public bool CheckWebConn(string strWebURL, Int32 nTimeOut, 
                        string strCheckVer, string strCheckValue, ref string strMsg)
        {
            // Uses the arguments instead of the fields, so a URL and check values can be tested
            // before they are stored.
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = strCheckVer;
            HTSoapValue.CheckValue = strCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = strWebURL;
            HTWeb.Timeout = nTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // The service's own result and message are passed back as they are; only a thrown
                // exception is turned into false here.
                return HTWeb.CheckWebConn(ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 检查WEB访问连接
        /// </summary>
        /// <param name="strWebURL">WEB URL</param>
        /// <param name="nTimeOut">WEB 超时（毫秒）</param>
        /// <param name="strCheckValue">WEB 认证值</param>
        /// <param name="strMsg">反馈信息</param>
        /// <returns>true 成功 false 失败</returns>
        public bool CheckWebConn(string strWebURL, Int32 nTimeOut,
                        string strCheckValue, ref string strMsg)
        {
            // Takes the check version from WebCheckVer but the check value from the argument, not
            // from WebCheckValue.
            return CheckWebConn(strWebURL, nTimeOut,
                        m_strWebCheckVer, strCheckValue, ref strMsg);
        }
        /// <summary>
        /// 查询SQL返回DataTable
        /// </summary>
        /// <param name="strSQL">查询SQL值</param>
        /// <param name="strMsg">返回信息</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            // Each call builds a fresh header and proxy from the current fields, so changes to
            // WebURL, WebTimeOut, WebCheckVer or WebCheckValue apply from the next call. The same
            // setup repeats in each method below.
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // A null result and message from the service pass through unchanged; a thrown
                // exception becomes null plus its message.
                return HTWeb.GetDataBySQL(strSQL, ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return null;
            }
        }
        /// <summary>
        /// 查询SQL返回DataSet
        /// </summary>
        /// <param name="strSQL">查询SQL值</param>
        /// <param name="strMsg">返回信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // Service result passed through; exceptions become null plus their message.
                return HTWeb.GetDataSetBySQL(strSQL, ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return null;
            }
        }
        /// <summary>
        /// 查询SQL集合密集列表返回DataSet
        /// </summary>
        /// <param name="listSQL">查询SQL列表集值</param>
        /// <param name="listTable">查询表名列表集值</param>
        /// <param name="strMsg">返回信息</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // The lists are copied to arrays for the service call. Unlike
                // HTDataSQL.GetDataByList, no count comparison is made before the call.
                return HTWeb.GetDataByList(listSQL.ToArray(), listTable.ToArray(),
                                      ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return null;
            }
        }
        /// <summary>
        /// 执行命令返回确认
        /// </summary>
        /// <param name="strSQL">执行命令</param>
        /// <param name="strMsg">返回描述</param>
        /// <param name="bTrans">带事务</param>
        /// <returns>true 成功 false 失败</returns>
        public bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // bTrans is passed to the service call unchanged.
                return HTWeb.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 执行命令返回确认 密集列表
        /// </summary>
        /// <param name="listSQL">执行命令列表</param>
        /// <param name="strMsg">返回描述</param>
        /// <returns>true 成功 false 失败</returns>
        public bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // The list is copied to an array; a thrown exception becomes false plus its
                // message.
                return HTWeb.ExecCmdByList(listSQL.ToArray(), ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 查询SQL返回Bytes
        /// </summary>
        /// <param name="strSQL">查询SQL值</param>
        /// <param name="strMsg">返回信息</param>
        /// <returns>Bytes</returns>
        public byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // Service result passed through; exceptions become null plus their message.
                return HTWeb.GetBytesBySQL(strSQL, ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return null;
            }
        }
        /// <summary>
        /// 保存字节数据
        /// </summary>
        /// <param name="strSQL">保存SQL</param>
        /// <param name="arrImage">字节数据</param>
        /// <param name="strMsg">返回信息</param>
        /// <returns>true 成功 false 失败</returns>
        public bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            HTSoap HTSoapValue = new HTSoap();
            // 定义认证类型及验证字符串
            HTSoapValue.CheckVer = m_strWebCheckVer;
            HTSoapValue.CheckValue = m_strWebCheckValue;
            // 初始化链接服务
            HTWebData HTWeb = new HTWebData();
            HTWeb.Url = m_strWebURL;
            HTWeb.Timeout = m_nWebTimeOut;
            HTWeb.HTSoapValue = HTSoapValue;
            try
            {
                // The byte array, null included, is passed to the service as given.
                return HTWeb.SetBytesBySQL(strSQL, arrImage, ref strMsg);
            }
            catch (Exception e)
            {
                strMsg = e.Message;
                return false;
            }
        }
    }
}
