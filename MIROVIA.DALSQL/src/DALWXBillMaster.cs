/*
 * Data access class for WXBillMasterInfo that declares only a parameterless constructor, leaving
 * IDALWXBillMaster's members to the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    public class DALWXBillMaster : DAL<WXBillMasterInfo>, IDALWXBillMaster
    {
        #region IDAL<WXBillMasterInfo> 成员
        public DALWXBillMaster()
            : base()
        {
        }

        #endregion
    }
}
