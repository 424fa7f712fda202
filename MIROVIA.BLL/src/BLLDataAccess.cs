/*
 * Forwards SQL Server connection checks, connection settings and the policy stop straight to the
 * static DALFactory.DataAccess, adding no logic of its own. The four-argument CheckSQLServerParam
 * also takes a database name. A single instance is shared through GetInstance.
 */
namespace MIROVIA.BLL
{
    public class BLLDataAccess
    {
        #region CheckSQLServerParam/SetSQLServerParam/StopPolicy - SQLServer专用（其他数据库不支持）
        /// <summary>
        /// SQLServer：检查参数
        /// </summary>
        public void CheckSQLServerParam(string strDBServer, string strDBUser, string strDBPWD)
        {
            DALFactory.DataAccess.CheckSQLServerParam(strDBServer, strDBUser, strDBPWD);
        }

        /// <summary>
        /// SQLServer：检查参数（创建数据库）
        /// </summary>
        public void CheckSQLServerParam(string strDBServer, string strDBUser, string strDBPWD, string strDBName)
        {
            DALFactory.DataAccess.CheckSQLServerParam(strDBServer, strDBUser, strDBPWD, strDBName);
        }

        /// <summary>
        /// SQLServer：设置SQL语句执行超时时间
        /// </summary>
        public void SetSQLServerParam(string strDBServer, string strDBUser, string strDBPWD, string strDBName, int nDBTimeOut)
        {
            // nDBTimeOut is passed through with the connection details; how it is applied is
            // decided in DALFactory.
            DALFactory.DataAccess.SetSQLServerParam(strDBServer, strDBUser, strDBPWD, strDBName, nDBTimeOut);
        }

        /// <summary>
        /// SQLServer：取消策略
        /// </summary>
        public void StopPolicy()
        {
            DALFactory.DataAccess.StopPolicy();
        }
        #endregion

        #region BLL构造函数
        private static BLLDataAccess _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLDataAccess GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLDataAccess();
                    }
                }
            }

            return _BLLObject;
        }
        private BLLDataAccess() { }
        #endregion
    }
}
