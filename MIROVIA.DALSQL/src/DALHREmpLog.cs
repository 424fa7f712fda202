using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 人事管理 员工记录 SQL 数据访问处理
    /// </summary>
    public class DALHREmpLog : DAL<HREmpLogInfo>, MIROVIA.IDAL.IDALHREmpLog
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpLog()
        {

        }
        #endregion
    }
}
