/*
 * Extends the generic DAL for TR_TrainReg with a lookup of one employee's registrations that are
 * not yet marked as in venue and were made within the last nTime minutes.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    public class DALTRTrainReg:DAL<TRTrainRegInfo>, IDALTRTrainReg
    {
        public List<TRTrainRegInfo> GetModelListByVenueCanIn(Guid? empSysID, int nTime)
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And TR_TrainReg.Emp = @EmpSysID ");
            strWhere.Append(" And TR_TrainReg.IsInVenue = 'N' ");
            strWhere.Append(" And TR_TrainReg.RegTime > @RegTime ");

            SqlParameter[] parameters ={
					new SqlParameter("@EmpSysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RegTime", SqlDbType.DateTime)			};

            parameters[0].Value = empSysID;
            // The cutoff uses the application clock: with nTime 30, only a RegTime later than now
            // minus 30 minutes qualifies.
            parameters[1].Value = DateTime.Now.AddMinutes(-nTime);

            return GetModelList(strWhere.ToString(), "", parameters);
        }
    }
}
