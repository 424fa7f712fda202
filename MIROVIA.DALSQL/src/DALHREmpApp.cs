using System.Data.SqlClient;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 人事员工应用(HR_EmpApp)接口的SQL实现
	/// </summary>
    public class DALHREmpApp : DAL<HREmpAppInfo>, IDALHREmpApp
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpApp() { }
    }
}
