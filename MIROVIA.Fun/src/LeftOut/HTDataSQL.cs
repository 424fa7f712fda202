/*
 * Runs SQL text against SQL Server with SqlClient, opening a new connection for each query or
 * command and closing it before returning. The connection string is built from stored server,
 * user, password, name and timeout fields, and most operations come in pairs: one taking an
 * explicit connection string and a short overload that passes GetSQLConnStr(). The query and
 * command methods catch their exceptions, write the error text into the ref message and signal
 * failure with null or false, leaving the message untouched on success. List and write operations
 * run inside a local SqlTransaction, unless bTrans is false, committed only after every statement
 * succeeds and rolled back otherwise.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace MIROVIA.Fun
{
    public class HTDataSQL
    {
        #region SQL数据库操作
        private string m_strDBServer = "";
        public string DBServer
        {
            get { return m_strDBServer; }
            set { m_strDBServer = value; }
        }

        private string m_strDBUser = "";
        public string DBUser
        {
            get { return m_strDBUser; }
            set { m_strDBUser = value; }
        }
        private string m_strDBPWD = "";
        public string DBPWD
        {
            get { return m_strDBPWD; }
            set { m_strDBPWD = value; }
        }
        private string m_strDBName = "";
        public string DBName
        {
            get { return m_strDBName; }
            set { m_strDBName = value; }
        }

        /// <summary>
        /// Serves two roles: the Connect Timeout in the connection string and the CommandTimeout of
        /// every command, both in seconds; the overloads that take an explicit connection string
        /// still read CommandTimeout from this field.
        /// </summary>
        private int m_nDBTimeOut = 60;
        public int DBTimeOut
        {
            get { return m_nDBTimeOut; }
            set { m_nDBTimeOut = value; }
        }

        /// <summary>
        /// Each literal is upper-cased before comparing while strType is not, so only upper-case
        /// input matches: "INT" gives Int but "Int" falls through to the VarChar default, as do
        /// null and any unlisted name; "MONEY" maps to Decimal.
        /// </summary>
        static public SqlDbType GetSQLDataType(string strType)
        {
            SqlDbType enumType = SqlDbType.VarChar;

            if (strType == "Int".ToUpper())
                enumType = SqlDbType.Int;
            else if (strType == "Decimal".ToUpper())
                enumType = SqlDbType.Decimal;
            else if (strType == "Money".ToUpper())
                enumType = SqlDbType.Decimal;
            else if (strType == "Varchar".ToUpper())
                enumType = SqlDbType.VarChar;
            else if (strType == "char".ToUpper())
                enumType = SqlDbType.Char;
            else if (strType == "DateTime".ToUpper())
                enumType = SqlDbType.DateTime;
            else if (strType == "uniqueidentifier".ToUpper())
                enumType = SqlDbType.UniqueIdentifier;
            else if (strType == "image".ToUpper())
                enumType = SqlDbType.Image;

            return enumType;
        }

        #region GetSQLConnStr获取数据库连接字符串
        /// <summary>
        /// Values are inserted as given, without quoting, so none may contain connection-string
        /// separators; e.g. name DB1, server srv, password p, user u, timeout 60 give "Initial
        /// Catalog=DB1;Data Source=srv;Password=p;User ID=u;Connect Timeout =60".
        /// </summary>
        public string GetSQLConnStr(string strServer, string strUser, string strPWD, string strName, int nTimeOut)
        {
            return "Initial Catalog=" + strName + ";Data Source=" + strServer + ";Password=" + strPWD + ";User ID=" + strUser + ";Connect Timeout =" + nTimeOut.ToString();
        }
        public string GetSQLConnStr()
        {
            return GetSQLConnStr(this.m_strDBServer, this.m_strDBUser, this.m_strDBPWD, this.m_strDBName, this.m_nDBTimeOut);
        }
        /// <summary>
        /// Builds the same string as GetSQLConnStr() from the stored fields and returns the
        /// connection unopened; opening and closing it is left to the caller.
        /// </summary>
        private SqlConnection GetSQLConn()
        {
            string strSQLConn = "Initial Catalog=" + m_strDBName + ";Data Source=" + m_strDBServer + ";Password=" + m_strDBPWD + ";User ID=" + m_strDBUser + ";Connect Timeout =" + m_nDBTimeOut.ToString();
            return new SqlConnection(strSQLConn);
        }
        #endregion

        #region CheckDataConn检查数据库连接
        /// <summary>
        /// Only opens and closes a connection built from the arguments; the stored fields are
        /// neither read nor updated.
        /// </summary>
        public bool CheckDataConn(string dbServer, string dbUser, string dbPWD, string dbName, int dbTimeOut, ref string msgInfo)
        {
            string strSQLConn = "";
            strSQLConn = "Initial Catalog=" + dbName + ";Data Source=" + dbServer + ";Password=" + dbPWD + ";User ID=" + dbUser + ";Connect Timeout =" + dbTimeOut.ToString();
            SqlConnection sqlConn = null;

            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                sqlConn.Open();
                // Returning from inside try still runs the finally block, so the probe connection
                // is closed on success too.
                return true;
            }
            catch (Exception ee)
            {
                // Only Message is kept here, whereas the single-statement query methods store the
                // full exception text.
                msgInfo = ee.Message;
                return false;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
        }
        #endregion

        #region GetDataBySQL执行SQL获取表返回
        /// <summary>
        /// 执行SQL获取表返回
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回表 失败返回NULL</returns>
        public DataTable GetDataBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            // Fill names the first result table TAB; further result sets would become TAB1 and so
            // on and are dropped, since only Tables[0] is returned.
            string strTableName = "TAB";
            SqlConnection sqlConn = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);

                SqlDataAdapter sqlAdp = new SqlDataAdapter(strSQL, sqlConn);
                // CommandTimeout comes from the stored field even when strSQLConn carries a
                // different Connect Timeout.
                sqlAdp.SelectCommand.CommandTimeout = m_nDBTimeOut;
                DataSet dataSet = new DataSet();
                // Opening before Fill means the adapter leaves the connection open, so the finally
                // block is what closes it.
                sqlConn.Open();
                sqlAdp.Fill(dataSet, strTableName);
                // No table exists when the statement produces no result set, such as a plain
                // UPDATE; that returns null without setting strMsg, the same value an error gives.
                if (dataSet.Tables.Count == 0)
                    return null;
                return dataSet.Tables[0];
            }
            catch (Exception ee)
            {
                // ToString keeps the exception type and stack trace, not just the message.
                strMsg = ee.ToString();
                return null;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
        }
        public DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            return GetDataBySQL(this.GetSQLConnStr(), strSQL, ref strMsg);
        }
        #endregion

        #region GetDataSetBySQL执行SQL获取表集返回
        /// <summary>
        /// 执行SQL获取单表集返回
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回单表集 失败返回NULL</returns>
        public DataSet GetDataSetBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            SqlConnection sqlConn = null;

            try
            {
                sqlConn = new SqlConnection(strSQLConn);

                SqlDataAdapter sqlAdp = new SqlDataAdapter(strSQL, sqlConn);
                sqlAdp.SelectCommand.CommandTimeout = m_nDBTimeOut;
                DataSet dataSet = new DataSet();
                sqlConn.Open();

                // Without a table name Fill calls the tables Table, Table1 and so on, one per
                // result set.
                sqlAdp.Fill(dataSet);
                // A statement with no result set returns null here too, with strMsg left
                // unchanged.
                if (dataSet.Tables.Count == 0)
                    return null;
                return dataSet;
            }
            catch (Exception ee)
            {
                strMsg = ee.ToString();
                return null;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
        }
        public DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            return GetDataSetBySQL(this.GetSQLConnStr(), strSQL, ref strMsg);
        }
        #endregion

        #region GetDataByList执行SQL获取多表集
        /// <summary>
        /// All statements share one connection and one transaction; per index, listTable decides
        /// whether the adapter fills a result table or the command just executes the statement.
        /// </summary>
        public DataSet GetDataByList(string strSQLConn, List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // Checked before any connection opens; e.g. three statements with two names return
            // null at once.
            if (listSQL.Count != listTable.Count)
            {
                strMsg = "SQL与表名数量不对";
                return null;
            }
            SqlConnection sqlConn = null;
            SqlTransaction sqlTrans = null;
            SqlCommand sqlCmd = null;
            SqlDataAdapter sqlAdp = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                sqlConn.Open();
                sqlTrans = sqlConn.BeginTransaction();
                // The adapter starts with empty text and receives each SELECT later; its command
                // must carry the transaction because SqlClient refuses to run a command without it
                // while the connection has a pending local transaction.
                sqlAdp = new SqlDataAdapter("", sqlConn);

                sqlAdp.SelectCommand.Transaction = sqlTrans;
                sqlAdp.SelectCommand.CommandType = CommandType.Text;
                sqlAdp.SelectCommand.CommandTimeout = m_nDBTimeOut;

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.Transaction = sqlTrans;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception ee)
            {
                // A setup failure, such as a refused login, closes the connection and returns null
                // before any statement runs.
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return null;
            }

            string strSQL = "";
            string strTable = "";
            DataSet dataSet = new DataSet(); ;
            try
            {
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strSQL = listSQL[i];
                    strTable = listTable[i];

                    // Example: listSQL {"UPDATE ...", "SELECT ..."} with listTable {"", "T1"} runs
                    // the UPDATE as a non-query, then fills table T1 from the SELECT inside the
                    // same transaction; a whitespace-only name also counts as blank.
                    if (strTable.Trim() == "")
                    {
                        sqlCmd.CommandText = strSQL;
                        sqlCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        sqlAdp.SelectCommand.CommandText = strSQL;
                        // Reusing a table name adds the later rows to the existing DataTable of
                        // that name.
                        sqlAdp.Fill(dataSet, strTable);
                    }
                }
                // Commit happens only after every statement succeeded, so the caller gets either
                // all results and changes or none.
                sqlTrans.Commit();
                return dataSet;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                // Any failure undoes the earlier statements of the list, and the partly filled
                // DataSet is discarded.
                sqlTrans.Rollback();
                return null;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
        }
        public DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            return GetDataByList(this.GetSQLConnStr(), listSQL, listTable, ref strMsg);
        }
        #endregion

        #region ExecCmdBySQL执行SQL更新数据
        /// <summary>
        /// 执行SQL更新数据
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>为真表示更新成功 为假表示更新失败</returns>
        public bool ExecCmdBySQL(string strSQLConn, string strSQL, ref string strMsg, bool bTrans = true)
        {
            SqlConnection sqlConn = null;
            SqlTransaction sqlTrans = null;
            SqlCommand sqlCmd = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                sqlConn.Open();
                // With bTrans false no transaction is started and the statement takes effect as
                // SQL Server runs it; the same flag skips the Commit and Rollback below.
                if (bTrans)
                    sqlTrans = sqlConn.BeginTransaction();
                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                if (bTrans)
                    sqlCmd.Transaction = sqlTrans;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = strSQL;
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception ee)
            {
                // Failing while opening returns false before the statement runs, so nothing was
                // changed.
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return false;
            }

            bool bRet = true;

            try
            {
                // The affected-row count is ignored; a statement that changes zero rows still
                // returns true.
                sqlCmd.ExecuteNonQuery();
                if (bTrans)
                    sqlTrans.Commit();
                bRet = true;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (bTrans)
                    sqlTrans.Rollback();
                bRet = false;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
            return bRet;
        }
        public bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            return ExecCmdBySQL(this.GetSQLConnStr(), strSQL, ref strMsg, bTrans);
        }
        #endregion

        #region ExecCmdByList执行SQL更新数据 参数为SQL语句集
        /// <summary>
        /// Unlike ExecCmdBySQL the list always runs in a transaction; an empty list opens one,
        /// commits nothing and returns true.
        /// </summary>
        public bool ExecCmdByList(string strSQLConn, List<string> listSQL, ref string strMsg)
        {
            SqlConnection sqlConn = null;
            SqlTransaction sqlTrans = null;
            SqlCommand sqlCmd = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                sqlConn.Open();
                sqlTrans = sqlConn.BeginTransaction();
                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.Transaction = sqlTrans;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return false;
            }

            bool bRet = true;
            string strSQL = "";

            try
            {
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strSQL = listSQL[i];
                    sqlCmd.CommandText = strSQL;
                    // Statements run in list order on one command; a failure at any index stops
                    // the loop and the rollback below undoes the ones before it.
                    sqlCmd.ExecuteNonQuery();
                }
                sqlTrans.Commit();
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                sqlTrans.Rollback();
                bRet = false;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
            return bRet;
        }
        public bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            return ExecCmdByList(this.GetSQLConnStr(), listSQL, ref strMsg);
        }
        #endregion

        #region ExecCmdByCmd执行命令对象更新数据 参数为命令对象
        /// <summary>
        /// 执行命令对象更新数据 参数为命令对象
        /// </summary>
        /// <param name="sqlCmd">命令对象</param>
        /// <returns>为真表示更新成功 为假表示更新失败</returns>
        public bool ExecCmdByCmd(string strSQLConn, SqlCommand sqlCmd, ref string strMsg, bool bTrans = true)
        {
            SqlConnection sqlConn = null;
            SqlTransaction sqlTrans = null;
            try
            {
                sqlConn = new SqlConnection(strSQLConn);
                sqlConn.Open();
                if (bTrans)
                    sqlTrans = sqlConn.BeginTransaction();
                // The caller's command is changed in place: its Connection, CommandTimeout and,
                // with bTrans, its Transaction are overwritten, while its text, type and
                // parameters are used as supplied.
                sqlCmd.Connection = sqlConn;
                if (bTrans)
                    sqlCmd.Transaction = sqlTrans;
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return false;
            }

            bool bRet = true;
            try
            {
                sqlCmd.ExecuteNonQuery();
                if (bTrans)
                    sqlTrans.Commit();
                bRet = true;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (bTrans)
                    sqlTrans.Rollback();
                bRet = false;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
            // On return the command still references the connection closed in the finally block.
            return bRet;
        }
        public bool ExecCmdByCmd(SqlCommand sqlCmd, ref string strMsg, bool bTrans = true)
        {
            return ExecCmdByCmd(this.GetSQLConnStr(), sqlCmd, ref strMsg, bTrans);
        }
        #endregion
        #endregion

        #region SQL图片操作

        #region GetBytesBySQL 读出图片字节
        /// <summary>
        /// 读出图片字节
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回字节数组 失败返回NULL</returns>
        public byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;

            try
            {
                // There is no connection-string overload; this always uses the stored settings.
                sqlConn = new SqlConnection(GetSQLConnStr());

                sqlConn.Open();
                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;

                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = strSQL;
                sqlCmd.CommandTimeout = m_nDBTimeOut;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return null;
            }

            try
            {
                // ExecuteScalar reads the first column of the first row; no row gives null, which
                // the cast below passes through as a null result.
                object objRet = sqlCmd.ExecuteScalar();
                // A database NULL skips the return and falls through to the final null, with no
                // message.
                if (objRet != System.DBNull.Value)
                {
                    // Returning inside try still runs the finally block that closes the
                    // connection.
                    return (byte[])objRet;
                }
            }
            catch (Exception ee)
            {
                // A value that is not binary fails the cast, so its error text is reported and
                // null returned.
                strMsg = ee.Message;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
            return null;
        }
        #endregion

        #region SetBytesBySQL 写入图片字节
        /// <summary>
        /// 写入图片字节
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="msgInfo">错误信息</param>
        /// <returns>true成功，false失败</returns>
        public bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            SqlConnection sqlConn = null;
            SqlTransaction sqlTrans = null;
            SqlCommand sqlCmd = null;
            SqlParameter sqlObj = null;
            try
            {
                sqlConn = new SqlConnection(GetSQLConnStr());

                sqlConn.Open();
                // A transaction is used even for this single statement and committed only after
                // ExecuteNonQuery succeeds.
                sqlTrans = sqlConn.BeginTransaction();

                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Transaction = sqlTrans;
                sqlCmd.CommandTimeout = m_nDBTimeOut;

                sqlCmd.CommandText = strSQL;

                // The bytes reach the database only through the parameter named @ImageValue, so
                // strSQL must refer to it, e.g. an UPDATE that sets a column to @ImageValue.
                sqlObj = sqlCmd.Parameters.Add(new SqlParameter("@ImageValue", SqlDbType.Image));
                // A null array is sent as database NULL rather than failing.
                if (arrImage == null)
                    sqlObj.Value = DBNull.Value;
                else
                    sqlObj.Value = arrImage;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
                return false;
            }

            bool bRet = true;
            try
            {
                sqlCmd.ExecuteNonQuery();
                sqlTrans.Commit();
                bRet = true;
            }
            catch (Exception ee)
            {
                strMsg = ee.Message;
                sqlTrans.Rollback();
                bRet = false;
            }
            finally
            {
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }
            return bRet;
        }
        #endregion

        #endregion
    }
}
