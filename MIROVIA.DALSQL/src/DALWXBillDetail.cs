/*
 * Data access class for WXBillDetailInfo that declares only a parameterless constructor, leaving
 * IDALWXBillDetail's members to the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    public class DALWXBillDetail : DAL<WXBillDetailInfo>, IDALWXBillDetail
    {
        #region IDAL<WXBillDetailInfo> 成员
        public DALWXBillDetail()
            : base()
        {
        }

        #endregion


    }
}
