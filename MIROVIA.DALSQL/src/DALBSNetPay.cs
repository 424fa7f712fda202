/*
 * All data access for BSNetPayInfo comes from the generic DAL<BSNetPayInfo> base; this class adds
 * no members.
 */
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:BSNetPay
    /// </summary>
    public class DALBSNetPay : DAL<BSNetPayInfo>, IDALBSNetPay
    {
        public DALBSNetPay()
        { }
    }
}
