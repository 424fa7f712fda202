/*
 * Routes each data call made through this class to one of two shared backends: a single HTDataSQL
 * instance when IsWebType is false, a single HTDataWeb instance when it is true. The connection
 * settings exposed here are written straight into those two instances, so they are shared by every
 * caller and must be set before the first query. Connection checks and SqlCommand execution belong
 * to one mode only and return false with a fixed message in the other. The image methods wrap the
 * byte methods with a conversion through PelraRiaTrans, so they follow the same routing.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace MIROVIA.Fun
{
    /// <summary>
    /// Holds no per-caller state: the mode flag and both backend objects are static, so a mode or
    /// setting change made anywhere affects every later call through this class.
    /// </summary>
    public static class HTDataInfo
    {
        /// <summary>
        /// 是否采用Web类型进行数据连接
        /// </summary>
        private static bool m_bIsWebType = false;
        /// <summary>
        /// Chooses the backend for every routed method below; it starts as false, so the direct SQL
        /// Server path is used until it is set to true.
        /// </summary>
        public static bool IsWebType
        {
            get { return m_bIsWebType; }
            set { m_bIsWebType = value; }
        }

        /// <summary>
        /// Created once when the class is first used; the backend rebuilds its connection string
        /// from these settings on each call, so a changed setting applies from the next query on.
        /// </summary>
        private static HTDataSQL m_DataSQL = new HTDataSQL();
        private static HTDataWeb m_DataWeb = new HTDataWeb(); 

        #region 数据库操作属性
        /// <summary>
        /// The DB* properties only configure the SQL backend; setting them while IsWebType is true
        /// has no effect on routed calls until the mode is switched back.
        /// </summary>
        public static string DBServer
        {
            get { return m_DataSQL.DBServer; }
            set { m_DataSQL.DBServer = value; }
        }
        public static string DBUser
        {
            get { return m_DataSQL.DBUser; }
            set { m_DataSQL.DBUser = value; }
        }
        public static string DBPWD
        {
            get { return m_DataSQL.DBPWD; }
            set { m_DataSQL.DBPWD = value; }
        }
        public static string DBName
        {
            get { return m_DataSQL.DBName; }
            set { m_DataSQL.DBName = value; }
        }
        /// <summary>
        /// The SQL backend uses this value in seconds, both as the connection's Connect Timeout and
        /// as each command's CommandTimeout; it starts at 60.
        /// </summary>
        public static int DBTimeOut
        {
            get { return m_DataSQL.DBTimeOut; }
            set { m_DataSQL.DBTimeOut = value; }
        }
        #endregion

        #region 数据集操作属性
        /// <summary>
        /// The Web* properties only configure the web backend and never change the SQL path.
        /// </summary>
        public static string WebURL
        {
            get { return m_DataWeb.WebURL; }
            set { m_DataWeb.WebURL = value; }
        }
        public static int WebTimeOut
        {
            get { return m_DataWeb.WebTimeOut; }
            set { m_DataWeb.WebTimeOut = value; }
        }
        public static string WebCheckVer
        {
            get { return m_DataWeb.WebCheckVer; }
            set { m_DataWeb.WebCheckVer = value; }
        }
        public static string WebCheckValue
        {
            get { return m_DataWeb.WebCheckValue; }
            set { m_DataWeb.WebCheckValue = value; }
        }
        #endregion

        #region SQL或WEB操作
        #region CheckDataConn检查数据库连接
        /// <summary>
        /// 检查数据库连接
        /// </summary>
        /// <param name="dbServer">数据库服务器</param>
        /// <param name="dbUser">数据库用户</param>
        /// <param name="dbPWD">数据库密码</param>
        /// <param name="dbName">数据库名称</param>
        /// <param name="dbTimeOut">数据库超时</param>
        /// <param name="msgInfo">错误信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool CheckDataConn(string strDBServer, string strDBUser, string strDBPWD, string strDBName, int nDBTimeOut, ref string strMsg)
        {
            // Tests the parameters passed in, not the stored DB* properties, and stores nothing,
            // so a successful check does not by itself set up later queries.
            if (m_bIsWebType)
            {
                // strMsg is written only on failure paths, here and in HTDataSQL, so a caller that
                // reads it after a call should clear it first.
                strMsg = "系统不支持此操作！";
                return false;
            }
            else
            {
                return m_DataSQL.CheckDataConn(strDBServer, strDBUser, strDBPWD, strDBName, nDBTimeOut, ref strMsg);
            }
        }
        #endregion

        #region CheckWeb 检查WEB连接
        public static bool CheckWeb(string strWebURL, int nTimeOut, ref string strMsg)
        {
            // The mirror of CheckDataConn: refused outside web mode, so IsWebType must be set
            // first.
            if (!m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }

            return m_DataWeb.CheckWeb(strWebURL, nTimeOut, ref strMsg);
        }
        public static bool CheckWebConn(string strWebURL, int nTimeOut, string strCheckVer, string strCheckValue, ref string strMsg)
        {
            if (!m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }

            return m_DataWeb.CheckWebConn(strWebURL, nTimeOut, strCheckVer, strCheckValue, ref strMsg);
        }
        #endregion

        #region GetDataBySQL执行SQL获取表返回
        /// <summary>
        /// 执行SQL获取表返回
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回表 失败返回NULL</returns>
        public static DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            // On the SQL side null means either an error, with text in strMsg, or a statement that
            // produced no result set, with strMsg untouched.
            if (m_bIsWebType)
                return m_DataWeb.GetDataBySQL(strSQL, ref strMsg);
            else
                return m_DataSQL.GetDataBySQL(strSQL, ref strMsg);
        }
        #endregion

        #region GetDataSetBySQL执行SQL获取表集返回
        /// <summary>
        /// 执行SQL获取单表集返回
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回单表集 失败返回NULL</returns>
        public static DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            // Unlike GetDataBySQL this keeps every result set of the statement, not only the
            // first.
            if (m_bIsWebType)
                return m_DataWeb.GetDataSetBySQL(strSQL, ref strMsg);
            else
                return m_DataSQL.GetDataSetBySQL(strSQL, ref strMsg);
        }
        #endregion

        #region GetDataByList执行SQL获取多表集
        public static DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // listSQL and listTable are paired by index; on the SQL side a blank table name marks
            // a statement run without reading results, and the whole list shares one transaction.
            if (m_bIsWebType)
                return m_DataWeb.GetDataByList(listSQL, listTable, ref strMsg);
            else
                return m_DataSQL.GetDataByList(listSQL, listTable, ref strMsg);
        }
        #endregion

        #region ExecCmdBySQL执行SQL更新数据
        /// <summary>
        /// 执行SQL更新数据
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>为真表示更新成功 为假表示更新失败</returns>
        public static bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            // bTrans defaults to true; on the SQL side false runs the statement without an
            // explicit transaction.
            if (m_bIsWebType)
                return m_DataWeb.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
            else
                return m_DataSQL.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
        }
        #endregion

        #region ExecCmdByList执行SQL更新数据 参数为SQL语句集
        public static bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            if (m_bIsWebType)
                return m_DataWeb.ExecCmdByList(listSQL, ref strMsg);
            else
                return m_DataSQL.ExecCmdByList(listSQL, ref strMsg);
        }
        #endregion

        #region ExecCmdByCmd执行命令对象更新数据 参数为命令对象
        /// <summary>
        /// 执行命令对象更新数据 参数为命令对象
        /// </summary>
        /// <param name="sqlCmd">命令对象</param>
        /// <returns>为真表示更新成功 为假表示更新失败</returns>
        public static bool ExecCmdByCmd(SqlCommand sqlCmd, ref string strMsg, bool bTrans = true)
        {
            // A prepared SqlCommand can only go to SQL Server, so web mode rejects it instead of
            // routing.
            if (m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            else
                return m_DataSQL.ExecCmdByCmd(sqlCmd, ref strMsg, bTrans);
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
        public static byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            // On the SQL side null comes back for an error, for no row and for a database NULL;
            // only strMsg tells the error apart.
            if (m_bIsWebType)
                return m_DataWeb.GetBytesBySQL(strSQL, ref strMsg);
            else
                return m_DataSQL.GetBytesBySQL( strSQL, ref strMsg); 
        }
        #endregion
        #region SetBytesBySQL 写入图片字节
        /// <summary>
        /// 写入图片字节
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="msgInfo">错误信息</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            if (m_bIsWebType)
                return m_DataWeb.SetBytesBySQL(strSQL, arrImage, ref strMsg);
            else
                return m_DataSQL.SetBytesBySQL(strSQL, arrImage, ref strMsg); 
        }
        #endregion

        #region GetImageBySQL 读出图片类实例
        /// <summary>
        /// 读出图片对象
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>成功返回图片实例 失败返回NULL</returns>
        public static Image GetImageBySQL(string strSQL, ref string strMsg)
        {
            byte[] arrImage = GetBytesBySQL( strSQL, ref strMsg);
            // Stopping here keeps a null result (error, no row or NULL column) from reaching
            // BytesToImage.
            if (arrImage == null)
                return null;

            return PelraRiaTrans.BytesToImage(arrImage);
        }
        #endregion

        #region SetImageBySQL 写入图片类实例
        /// <summary>
        /// 写入图片对象
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="imgValue">图片对象</param>
        /// <returns>true成功，false失败</returns>
        public static bool SetImageBySQL(string strSQL, Image imgValue, ref string strMsg)
        {
            // The image is turned into bytes first, then SetBytesBySQL applies the IsWebType
            // routing; on the SQL side a null array is stored as database NULL.
            byte[] arrImage = PelraRiaTrans.ImageToBytes(imgValue);

            return SetBytesBySQL(strSQL, arrImage, ref strMsg);
        }
        #endregion

        #endregion
    }
}
