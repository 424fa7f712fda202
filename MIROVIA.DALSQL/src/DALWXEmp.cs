/*
 * Data access class for WXEmpInfo that declares only a parameterless constructor, leaving
 * IDALWXEmp's members to the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    public class DALWXEmp : DAL<WXEmpInfo>, IDALWXEmp
    {
        #region IDAL<WXEmpInfo> 成员
        public DALWXEmp()
            : base()
        {
        }



        #endregion
    }
}
