/*
 * Builds SQL Server connection strings, checks that a connection opens, and runs SQL text against
 * the server. Connection strings come either from explicit arguments or from appSettings, where
 * the stored password is decrypted first. Each query or command method has a twin without a
 * connection string that builds one with GetSQLConnStr() and passes it through. The list methods
 * open one connection and one transaction, and run every statement on it in list order. Failures
 * come back as a null or false result, with the reason written to the ref strMsg argument.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace GarmeTra
{
    public class DataInfo
    {
        #region 数据库处理

        /// <summary>
        /// Values are joined in as they are, so a semicolon inside any of them changes the meaning
        /// of the connection string.
        /// </summary>
        public static string GetSQLConnStr(string strServer, string strUser, string strPWD, string strName, int nTimeOut)
        {
            // Pieces are joined in a fixed order. For example, name "Shop", server "srv", user
            // "u", password "p" and timeout 30 give "Initial Catalog=Shop;Data
            // Source=srv;Password=p;User ID=u;Connect Timeout =30". The timeout is in seconds.
            return "Initial Catalog=" + strName + ";Data Source=" + strServer + ";Password=" + strPWD + ";User ID=" + strUser + ";Connect Timeout =" + nTimeOut.ToString();
        }

        public static string GetSQLConnStr(string strServer, string strUser, string strPWD, int nTimeOut)
        {
            // Without a database name the string targets the master database.
            return GetSQLConnStr(strServer, strUser, strPWD, "master", nTimeOut);
        }

        /// <summary>
        /// Reads DBServer, DBUser, DBPWD, DBName and DBTimeout from appSettings; a missing key
        /// throws on Trim, and a non-numeric timeout throws on conversion.
        /// </summary>
        public static string GetSQLConnStr()
        {
            string strServer = System.Configuration.ConfigurationManager.AppSettings["DBServer"].Trim();
            string strUser = System.Configuration.ConfigurationManager.AppSettings["DBUser"].Trim();
            string strPWD = System.Configuration.ConfigurationManager.AppSettings["DBPWD"].Trim();
            // The stored password is hex ciphertext; Decryptor returns null when it cannot
            // decrypt, and that null goes into the string.
            strPWD = SecurityInfo.Decryptor(strPWD, GlobalInfo.gsSecurityKey);
            string strName = System.Configuration.ConfigurationManager.AppSettings["DBName"].Trim();
            // Convert.ToInt32 needs a whole number here, so "30" becomes 30 seconds and "30s"
            // throws.
            int nTimeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["DBTimeout"].Trim());
            // Any exception above comes from this method itself, before any connection is tried.
            return GetSQLConnStr(strServer, strUser, strPWD, strName, nTimeout);
        }

        /// <summary>
        /// Opens and closes one connection only to test it; on failure strMsg gets the message and
        /// the result is false.
        /// </summary>
        public static bool CheckSQLConn(string strConnStr, ref string strMsg)
        {
            try
            {
                SqlConnection SQLConn = new SqlConnection(strConnStr);
                // Open is where the server is reached and the login is checked, so a wrong server,
                // user, password or database fails here within the timeout.
                SQLConn.Open();
                SQLConn.Close();
                return true;
            }
            catch (Exception ex)
            {
                // On success strMsg keeps whatever value the caller passed in, so callers should
                // reset it before the call.
                strMsg = ex.Message;
                return false;
            }
        }

        public static bool CheckSQLConn(string strServer, string strUser, string strPWD, ref string strMsg)
        {
            // Overloads without a database name connect to master with a 5 second timeout.
            return CheckSQLConn(GetSQLConnStr(strServer, strUser, strPWD, 5), ref strMsg);
        }

        public static bool CheckSQLConn(string strServer, string strUser, string strPWD, string strName, ref string strMsg)
        {
            // Same 5 second check as above, but against the named database.
            return CheckSQLConn(GetSQLConnStr(strServer, strUser, strPWD, strName, 5), ref strMsg);
        }

        //从数据库获取数据
        public static DataSet GetDataBySQL(string strSQLConn, string strSQL, string strTable, ref string strMsg)
        {
            // Returns null on any error and puts the full exception text, not only the message, in
            // strMsg.
            try
            {
                using (SqlConnection SQLConn = new SqlConnection(strSQLConn))
                {
                    // The adapter runs strSQL as its select command on this connection.
                    SqlDataAdapter SQLAdapter = new SqlDataAdapter(strSQL, SQLConn);
                    DataSet dsData = new DataSet();
                    SQLConn.Open();
                    // The result table is named strTable inside the set. If the SQL returns more
                    // than one result set, the extra tables are named strTable1, strTable2 and so
                    // on.
                    SQLAdapter.Fill(dsData, strTable);
                    SQLConn.Close();
                    // Returning inside the using block still disposes the connection once the
                    // method leaves.
                    return dsData;
                }
            }
            catch (Exception ex)
            {
                strMsg = ex.ToString();
                return null;
            }
        }

        //从数据库获取数据
        public static DataSet GetDataBySQL(string strSQL, string strTable, ref string strMsg)
        {
            // The connection string is built before the try block in the called method, so a
            // missing or bad config key throws to the caller instead of filling strMsg.
            return GetDataBySQL(GetSQLConnStr(), strSQL, strTable, ref strMsg);
        }

        //从数据库获取数据，序列化事务执行（因为存在处理大而慢的SQL的情况，所以不能用DataSet.Update的方式）
        public static DataSet GetDataByList(string strSQLConn, List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // The two lists are paired by index, so their lengths must match.
            if (listSQL.Count != listTable.Count)
            {
                strMsg = "SQL与表名数量不对";
                // The lengths are checked before any connection is opened, so nothing runs on a
                // mismatch.
                return null;
            }
            SqlConnection SQLConn = null;
            SqlTransaction SQLTran = null;
            SqlCommand SQLCmd = null;
            SqlDataAdapter SQLAdapter = null;
            DataSet dsData = null;
            try
            {
                // Setup has its own try block. A failure here returns null before any statement
                // has run, so there is nothing to roll back.
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                SQLTran = SQLConn.BeginTransaction();
                //数据查询
                SQLAdapter = new SqlDataAdapter("", SQLConn);
                // SqlClient refuses to run a command on a connection with an open local
                // transaction unless the command is enlisted in it. Both the adapter's select
                // command and the plain command are enlisted for that reason.
                SQLAdapter.SelectCommand.Transaction = SQLTran;
                SQLAdapter.SelectCommand.CommandType = CommandType.Text;
                //数据修改
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.Transaction = SQLTran;
                SQLCmd.CommandType = CommandType.Text;
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                return null;
            }
            try
            {
                string strCmd = "";
                string strTable = "";
                // Results collect in a separate set, so a failure partway never hands back partial
                // data.
                DataSet dsCollect = new DataSet();
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strCmd = listSQL[i];
                    strTable = listTable[i];
                    // A blank or whitespace table name marks a statement with no result. For
                    // example, SQL ["UPDATE ...", "SELECT ..."] with tables ["", "T"] runs the
                    // update and then fills table T. Using the same table name twice adds the
                    // second rows to the same table.
                    if (strTable.Trim() == "")
                    {
                        SQLCmd.CommandText = strCmd;
                        SQLCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        SQLAdapter.SelectCommand.CommandText = strCmd;
                        SQLAdapter.Fill(dsCollect, strTable);
                    }
                }
                SQLTran.Commit();
                // The data set is returned only after commit; on failure the result is null and
                // every statement is rolled back.
                dsData = dsCollect;
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                SQLTran.Rollback();
            }
            finally 
            {
                // The connection is closed in every outcome after setup succeeded, including after
                // a rollback.
                SQLConn.Close();
            }
            return dsData;
        }

        //从数据库获取数据，序列化事务执行（因为存在处理大而慢的SQL的情况，所以不能用DataSet.Update的方式）
        public static DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            return GetDataByList(GetSQLConnStr(), listSQL, listTable, ref strMsg);
        }

        //执行SQL
        public static bool ExecCmdBySQL(string strSQLConn, string strSQL, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTran = null;
            SqlCommand SQLCmd = null;
            try
            {
                // Setup failures return false before any statement runs.
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                SQLTran = SQLConn.BeginTransaction();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.Transaction = SQLTran;
                SQLCmd.CommandType = CommandType.Text;
                SQLCmd.CommandText = strSQL;
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                return false;
            }
            // The result only turns false in the catch below.
            bool blResult = true;
            try
            {
                // The statement and its commit form one unit. If either throws, the whole
                // statement is rolled back.
                SQLCmd.ExecuteNonQuery();
                SQLTran.Commit();
                blResult = true;
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                SQLTran.Rollback();
                blResult = false;
            }
            finally 
            {
                SQLConn.Close();
            }
            return blResult;
        }

        //执行SQL
        public static bool ExecCmdBySQL(string strSQL, ref string strMsg)
        {
            // Uses the connection string from appSettings.
            return ExecCmdBySQL(GetSQLConnStr(), strSQL, ref strMsg);
        }

        //执行SQL
        public static bool ExecCmdByList(string strSQLConn, List<string> listSQL, ref string strMsg)
        {
            SqlConnection SQLConn = null;
            SqlTransaction SQLTran = null;
            SqlCommand SQLCmd = null;
            try
            {
                // One connection and one command object serve every statement in the list.
                SQLConn = new SqlConnection(strSQLConn);
                SQLConn.Open();
                SQLTran = SQLConn.BeginTransaction();
                SQLCmd = new SqlCommand();
                SQLCmd.Connection = SQLConn;
                SQLCmd.Transaction = SQLTran;
                SQLCmd.CommandType = CommandType.Text;
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                return false;
            }
            bool blResult = true;
            try
            {
                string strCommandText = "";
                // All statements share one transaction, so one failure rolls back every one before
                // it.
                for (int i = 0; i < listSQL.Count; i++)
                {
                    strCommandText = listSQL[i];
                    SQLCmd.CommandText = strCommandText;
                    SQLCmd.ExecuteNonQuery();
                }
                // An empty list commits an empty transaction and returns true.
                SQLTran.Commit();
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                SQLTran.Rollback();
                blResult = false;
            }
            finally 
            {
                SQLConn.Close();
            }
            return blResult;
        }

        //执行SQL
        public static bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            // Uses the connection string from appSettings.
            return ExecCmdByList(GetSQLConnStr(), listSQL, ref strMsg);
        }

        #endregion
    }
}
