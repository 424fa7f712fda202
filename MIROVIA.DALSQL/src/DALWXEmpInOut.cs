/*
 * Data access class for WXEmpInOutInfo that declares only a parameterless constructor, leaving
 * IDALWXEmpInOut's members to the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    public class DALWXEmpInOut : DAL<WXEmpInOutInfo>, IDALWXEmpInOut
    {
        #region IDAL<WXEmpInOutInfo> 成员
        public DALWXEmpInOut()
            : base()
        {
        }

        #endregion


    }
}
