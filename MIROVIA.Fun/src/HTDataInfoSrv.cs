/*
 * Routes every data request of the program either to an SQL Server helper or to a web-service
 * helper, chosen by one static switch. The class keeps a single HTDataSQL and a single HTDataWeb
 * instance for the whole process. The DB* and Web* properties write straight into those instances,
 * so both sets of settings can be filled in whatever the switch says, and flipping IsWebType later
 * reuses them unchanged. Query, command and byte methods forward to whichever helper is active.
 * Connection checks and SqlCommand execution work in only one mode; in the other mode they return
 * false with a not-supported message. The image methods sit on top of the byte methods and convert
 * through PelraRiaTrans.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 数据库或者数据库WEB类
    /// </summary>
    public static class HTDataInfoSrv
    {
        #region 属性定义
        /// <summary>
        /// Starts false, so until IsWebType is set every forwarded call goes to m_DataSQL.
        /// </summary>
        private static bool m_bIsWebType = false;                   //是否是WEB方式访问数据
        /// <summary>
        /// Both helpers are created when the class is first used and are never replaced, so all
        /// callers in the process share them and their settings.
        /// </summary>
        private static HTDataSQL m_DataSQL = new HTDataSQL();       //SQL数据类
        private static HTDataWeb m_DataWeb = new HTDataWeb();       //WEB数据类

        /// <summary>
        /// WEB访问方式
        /// </summary>
        public static bool IsWebType
        {
            get { return m_bIsWebType; }
            // Only flips the routing and neither clears nor checks the settings of either helper,
            // so set the matching DB* or Web* properties before the first call in the new mode.
            set { m_bIsWebType = value; }
        }
        #endregion

        #region SQL属性定义
        public static string DBServer
        {
            // DBServer, DBUser, DBPWD, DBName and DBTimeOut all read and write the m_DataSQL
            // instance directly and have no effect while IsWebType is true.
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

        public static int DBTimeOut
        {
            get { return m_DataSQL.DBTimeOut; }
            set { m_DataSQL.DBTimeOut = value; }
        }

        #endregion

        #region WEB属性定义

        /// <summary>
        /// 后台网站地址
        /// </summary>
        public static string WebURL
        {
            // The four Web* properties are stored in m_DataWeb, whose query and command methods
            // read them on each call; CheckWeb and CheckWebConn below take URL and timeout as
            // arguments instead.
            get { return m_DataWeb.WebURL; }
            set { m_DataWeb.WebURL = value; }
        }

        /// <summary>
        /// 后台连接超时设置
        /// </summary>
        public static int WebTimeOut
        {
            get { return m_DataWeb.WebTimeOut; }
            set { m_DataWeb.WebTimeOut = value; }
        }

        /// <summary>
        /// 后台连接校验类型
        /// </summary>
        public static string WebCheckVer
        {
            get { return m_DataWeb.WebCheckVer; }
            set { m_DataWeb.WebCheckVer = value; }
        }

        /// <summary>
        /// 后台连接数据
        /// </summary>
        public static string WebCheckValue
        {
            get { return m_DataWeb.WebCheckValue; }
            set { m_DataWeb.WebCheckValue = value; }
        }
        #endregion

        #region 系统信息接口

        /// <summary>
        /// 检查数据库服务器是否访问（不安全）
        /// </summary>
        /// <param name="strDBServer">数据库服务器</param>
        /// <param name="strDBUser">数据库用户</param>
        /// <param name="strDBPWD">数据库密码</param>
        /// <param name="strDBName">数据库名称</param>
        /// <param name="nDBTimeOut">数据库超时时间</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public static bool CheckDataConn(string strDBServer, string strDBUser, string strDBPWD, string strDBName, int nDBTimeOut, ref string strMsg)
        {
            // Works only in SQL mode. The passed connection values go to the helper rather than
            // the DB* properties, so a candidate connection can be tested without storing it.
            if (m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            return m_DataSQL.CheckDataConn(strDBServer, strDBUser, strDBPWD, strDBName, nDBTimeOut, ref strMsg);
        }

        /// <summary>
        /// 检查应用程序网站是否访问（不安全）
        /// </summary>
        /// <param name="strWebURL">应用程序服务器</param>
        /// <param name="nTimeOut">连接超时时间</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public static bool CheckWeb(string strWebURL, int nTimeOut, ref string strMsg)
        {
            // This is the inverse guard of CheckDataConn: the web checks refuse to run in SQL mode
            // and return false with the message set.
            if (!m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            return m_DataWeb.CheckWeb(strWebURL, nTimeOut, ref strMsg);
        }

        /// <summary>
        /// 检查应用程序网站是否访问（安全）
        /// </summary>
        /// <param name="strWebURL">应用程序服务器</param>
        /// <param name="nTimeOut">连接超时时间</param>
        /// <param name="strCheckVer">信息校验方式</param>
        /// <param name="strCheckValue">信息校验串</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public static bool CheckWebConn(string strWebURL, int nTimeOut, string strCheckVer, string strCheckValue, ref string strMsg)
        {
            if (!m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            return m_DataWeb.CheckWebConn(strWebURL, nTimeOut, strCheckVer, strCheckValue, ref strMsg);
        }

        /// <summary>
        /// 检查应用程序网站是否访问（安全）
        /// </summary>
        /// <param name="strWebURL">应用程序服务器</param>
        /// <param name="nTimeOut">连接超时时间</param>
        /// <param name="strCheckValue">信息校验串</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public static bool CheckWebConn(string strWebURL, int nTimeOut, string strCheckValue, ref string strMsg)
        {
            if (!m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            // This overload leaves the check type to m_DataWeb, which fills in its stored
            // WebCheckVer.
            return m_DataWeb.CheckWebConn(strWebURL, nTimeOut, strCheckValue, ref strMsg);
        }

        /// <summary>
        /// 根据提供的SQL语句从表格中读取数据到内存表中
        /// </summary>
        /// <param name="SQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public static DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            // Each data method is a plain two-way dispatch on m_bIsWebType, and the chosen helper
            // fills strMsg and supplies the result, which is returned unchanged.
            if (m_bIsWebType) return m_DataWeb.GetDataBySQL(strSQL, ref strMsg);
            else return m_DataSQL.GetDataBySQL(strSQL, ref strMsg); 
        }

        /// <summary>
        /// 根据提供的SQL语句从表格中读取数据到内存集中
        /// </summary>
        /// <param name="SQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public static DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            if (m_bIsWebType) return m_DataWeb.GetDataSetBySQL(strSQL, ref strMsg);
            else return m_DataSQL.GetDataSetBySQL(strSQL, ref strMsg);
        }

        /// <summary>
        /// 根据提供一组SQL语句从表格中读取数据到内存集中
        /// </summary>
        /// <param name="listSQL">提供的SQL语句组</param>
        /// <param name="listTable">提供的返回表格名组</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public static DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            // listSQL and listTable are passed through untouched; in web mode the helper converts
            // them to arrays before sending.
            if (m_bIsWebType) return m_DataWeb.GetDataByList(listSQL, listTable, ref strMsg);
            else return m_DataSQL.GetDataByList(listSQL, listTable, ref strMsg);
        }

        /// <summary>
        /// 根据提供的SQL语句对数据库进行命令操作(写入、修改、删除等)，操作前自动加入事务
        /// </summary>
        /// <param name="strSQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <param name="bTrans">是否自动加入事务</param>
        /// <returns>操作成功(true)／失败(false)</returns>
        public static bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            // bTrans defaults to true and is forwarded in both modes, so the caller's transaction
            // choice is kept whichever helper runs.
            if (m_bIsWebType) return m_DataWeb.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
            else return m_DataSQL.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
        }
        
        /// <summary>
        /// 根据提供的SQL语句对数据库进行命令操作(写入、修改、删除等)，操作前自动加入事务
        /// </summary>
        /// <param name="listSQL">提供的SQL语句组</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>操作成功(true)／失败(false)</returns>
        public static bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            // The list overload exposes no transaction flag to the caller.
            if (m_bIsWebType) return m_DataWeb.ExecCmdByList(listSQL, ref strMsg);
            else return m_DataSQL.ExecCmdByList(listSQL, ref strMsg);
        }

        /// <summary>
        /// 根据提供的SQL命令对数据库进行命令操作(写入、修改、删除等)，操作前自动加入事务
        /// </summary>
        /// <param name="sqlCmd">提供的SQL命令</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>操作成功(true)／失败(false)</returns>
        public static bool ExecCmdByCmd(SqlCommand sqlCmd, ref string strMsg, bool bTrans = true)
        {
            // SqlCommand execution exists only on the SQL path because HTDataWeb has no
            // counterpart, so web mode refuses it.
            if (m_bIsWebType)
            {
                strMsg = "系统不支持此操作！";
                return false;
            }
            return m_DataSQL.ExecCmdByCmd(sqlCmd, ref strMsg, bTrans);
        }

        /// <summary>
        /// 获得图象记录数组
        /// </summary>
        public static byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            // GetBytesBySQL and SetBytesBySQL are also the storage layer for the image methods
            // below.
            if (m_bIsWebType) return m_DataWeb.GetBytesBySQL(strSQL, ref strMsg);
            else return m_DataSQL.GetBytesBySQL(strSQL, ref strMsg);
        }

        /// <summary>
        /// 设置图象记录数组
        /// </summary>
        public static bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            if (m_bIsWebType) return m_DataWeb.SetBytesBySQL(strSQL, arrImage, ref strMsg);
            else return m_DataSQL.SetBytesBySQL(strSQL, arrImage, ref strMsg);
        }

        /// <summary>
        /// 获得图象记录
        /// </summary>
        public static Image GetImageBySQL(string strSQL, ref string strMsg)
        {
            // On a null byte result the method returns null at once and leaves strMsg as the byte
            // call set it; otherwise the bytes are decoded into an Image.
            byte[] arrImage = GetBytesBySQL(strSQL, ref strMsg);
            if (arrImage == null) return null;
            return PelraRiaTrans.BytesToImage(arrImage);
        }

        /// <summary>
        /// 设置图象记录
        /// </summary>
        public static bool SetImageBySQL(string strSQL, Image imgValue, ref string strMsg)
        {
            // The image is re-encoded as PNG whatever its source format, so later reads get PNG
            // bytes. A null image becomes a null array, which is still passed on to SetBytesBySQL.
            byte[] arrImage = PelraRiaTrans.ImageToBytes(imgValue);
            return SetBytesBySQL(strSQL, arrImage, ref strMsg);
            
        }
        #endregion
    }
}
