/*
 * Runs database operations through a remote web service instead of a direct connection. Every
 * public method builds a new HTWebData proxy for that one call and sets its URL and timeout. All
 * methods except CheckWeb also attach an HTSoap header carrying the check type and check value.
 * Remote results are returned as they come back. Any exception thrown by the proxy is caught, its
 * message goes into strMsg, and the method returns null or false. Instance settings are read at
 * call time, so changing a property affects only the next call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MIROVIA.Fun.HTWebDataService;

namespace MIROVIA.Fun
{
    /// <summary>
    /// Web数据库访问函数集合
    /// </summary>
    public class HTDataWeb
    {
        #region 属性定义
        /// <summary>
        /// Empty until set. The data methods send requests to this address, while the check methods
        /// use the URL passed to them.
        /// </summary>
        private string m_strWebURL = "";                    //后台网站地址
        /// <summary>
        /// Passed unchanged to the proxy's Timeout on every data call.
        /// </summary>
        private int m_nWebTimeOut = 100000;                 //后台连接超时设置
        /// <summary>
        /// Used as the check type by the data methods and by the CheckWebConn overload that takes
        /// no check type.
        /// </summary>
        private string m_strWebCheckVer = "V1.0";           //后台连接校验类型
        /// <summary>
        /// Sent as the check value with every data call.
        /// </summary>
        private string m_strWebCheckValue = "";             //后台连接数据

        /// <summary>
        /// 后台网站地址
        /// </summary>
        public string WebURL
        {
            get { return m_strWebURL; }
            set { m_strWebURL = value; }
        }

        /// <summary>
        /// 后台连接超时设置
        /// </summary>
        public int WebTimeOut
        {
            get { return m_nWebTimeOut; }
            set { m_nWebTimeOut = value; }
        }

        /// <summary>
        /// 后台连接校验类型
        /// </summary>
        public string WebCheckVer
        {
            get { return m_strWebCheckVer; }
            set { m_strWebCheckVer = value; }
        }

        /// <summary>
        /// 后台连接数据
        /// </summary>
        public string WebCheckValue
        {
            get { return m_strWebCheckValue; }
            set { m_strWebCheckValue = value; }
        }
        #endregion


        #region 公用访问函数
        /// <summary>
        /// 检查服务器是否访问（不安全）
        /// </summary>
        /// <param name="strWebURL">数据库服务器</param>
        /// <param name="nTimeOut">连接超时时间</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public bool CheckWeb(string strWebURL, int nTimeOut, ref string strMsg)
        {
            // A plain reachability probe that attaches no HTSoap header, so it does not depend on
            // check settings. Success means HelloWorld returned without throwing; its return value
            // is ignored.
            HTWebData webData = new HTWebData();
            webData.Url = strWebURL;
            webData.Timeout = nTimeOut;

            try
            {
                webData.HelloWorld();
                return true;
            }
            catch (Exception ex)
            {
                // strMsg is written only on failure; on success it keeps whatever the caller
                // passed in.
                strMsg = ex.Message;
                return false;
            }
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
        public bool CheckWebConn(string strWebURL, int nTimeOut, string strCheckVer, string strCheckValue, ref string strMsg)
        {
            // Nothing here reads the stored settings: URL, timeout, check type and check value all
            // come from the arguments, so a configuration can be verified before it is saved into
            // the properties.
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = strCheckVer;
            wsSoap.CheckValue = strCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = strWebURL;
            webData.Timeout = nTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // The remote side decides the result and may also write strMsg through the ref
                // parameter.
                return webData.CheckWebConn(ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 检查应用程序网站是否访问（安全）
        /// </summary>
        /// <param name="strWebURL">应用程序服务器</param>
        /// <param name="nTimeOut">连接超时时间</param>
        /// <param name="strCheckValue">信息校验串</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns></returns>
        public bool CheckWebConn(string strWebURL, int nTimeOut, string strCheckValue, ref string strMsg)
        {
            // Mixes sources: the check type comes from the stored WebCheckVer, but the check value
            // is the argument, not WebCheckValue.
            return CheckWebConn(strWebURL, nTimeOut, m_strWebCheckVer, strCheckValue, ref strMsg);
        }

        /// <summary>
        /// 根据提供的SQL语句从表格中读取数据到内存表中
        /// </summary>
        /// <param name="SQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public DataTable GetDataBySQL(string strSQL, ref string strMsg)
        {
            // Header and proxy are rebuilt on each call from the stored fields, so no connection
            // state is kept between calls and property changes take effect immediately.
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                return webData.GetDataBySQL(strSQL, ref strMsg);
            }
            catch (Exception ex)
            {
                // Any exception thrown by the proxy ends here as null plus the exception message,
                // so callers must test for null before using the table.
                strMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 根据提供的SQL语句从表格中读取数据到内存集中
        /// </summary>
        /// <param name="SQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public DataSet GetDataSetBySQL(string strSQL, ref string strMsg)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // Same pattern as GetDataBySQL, but returns a DataSet instead of a single table.
                return webData.GetDataSetBySQL(strSQL, ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 根据提供一组SQL语句从表格中读取数据到内存集中
        /// </summary>
        /// <param name="listSQL">提供的SQL语句组</param>
        /// <param name="listTable">提供的返回表格名组</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>读取的数据记录集</returns>
        public DataSet GetDataByList(List<string> listSQL, List<string> listTable, ref string strMsg)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // The lists are copied to arrays for the proxy call inside the try, so a null list
                // ends as a caught exception and a null result rather than escaping.
                return webData.GetDataByList(listSQL.ToArray(), listTable.ToArray(), ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 根据提供的SQL语句对数据库进行命令操作(写入、修改、删除等)，操作前自动加入事务
        /// </summary>
        /// <param name="strSQL">提供的SQL语句</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <param name="bTrans">是否自动加入事务</param>
        /// <returns>操作成功(true)／失败(false)</returns>
        public bool ExecCmdBySQL(string strSQL, ref string strMsg, bool bTrans = true)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // bTrans is forwarded, so the caller's transaction choice travels to the service.
                return webData.ExecCmdBySQL(strSQL, ref strMsg, bTrans);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 根据提供的SQL语句对数据库进行命令操作(写入、修改、删除等)，操作前自动加入事务
        /// </summary>
        /// <param name="listSQL">提供的SQL语句组</param>
        /// <param name="strMsg">返回提示信息</param>
        /// <returns>操作成功(true)／失败(false)</returns>
        public bool ExecCmdByList(List<string> listSQL, ref string strMsg)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // No transaction flag is sent for the list form.
                return webData.ExecCmdByList(listSQL.ToArray(), ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 获得图象记录数组
        /// </summary>
        public byte[] GetBytesBySQL(string strSQL, ref string strMsg)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // The service's bytes are returned as they are, and a caught failure also yields
                // null.
                return webData.GetBytesBySQL(strSQL, ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 设置图象记录数组
        /// </summary>
        public bool SetBytesBySQL(string strSQL, byte[] arrImage, ref string strMsg)
        {
            HTSoap wsSoap = new HTSoap();
            wsSoap.CheckVer = m_strWebCheckVer;
            wsSoap.CheckValue = m_strWebCheckValue;

            HTWebData webData = new HTWebData();
            webData.Url = m_strWebURL;
            webData.Timeout = m_nWebTimeOut;
            webData.HTSoapValue = wsSoap;

            try
            {
                // arrImage is handed to the proxy as it is, including null.
                return webData.SetBytesBySQL(strSQL, arrImage, ref strMsg);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
