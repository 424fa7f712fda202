/*
 * Data access class for HRCompanyEmpInfo that declares only a parameterless constructor, so the
 * IDALHRCompanyEmp members it implements come from the generic DAL base.
 */
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// DALHRCompanyEmp
    /// </summary>
    public class DALHRCompanyEmp: DAL<HRCompanyEmpInfo>, IDALHRCompanyEmp
    {
        #region IDAL<HRCompanyEmpInfo> 成员
        public DALHRCompanyEmp()
            : base()
        {
        }
        #endregion
    }
}
