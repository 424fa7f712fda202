using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问：来电提醒
    /// </summary>
    public class DALHRPhoneCall : DAL<HRPhoneCallInfo>, IDALHRPhoneCall
    {
        /// <summary>
        /// 构造函数
        /// </summary>
		public DALHRPhoneCall()
        { }
    }
}
