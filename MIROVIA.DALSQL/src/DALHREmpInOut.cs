using System.Data.SqlClient;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 人事员工进出(HR_EmpInOut)接口的SQL实现
	/// </summary>
    public class DALHREmpInOut : DAL<HREmpInOutInfo>, IDALHREmpInOut
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpInOut() { }
    }
}
