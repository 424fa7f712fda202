using System.Data.SqlClient;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:手机黑名单
    /// </summary>
    [MIROVIA.Model.DBInfo("HR_PhoneBlack")]
    public class DALHRPhoneBlack : DAL<MIROVIA.Model.HRPhoneBlackInfo>, MIROVIA.IDAL.IDALHRPhoneBlack
    {


    }
}
