/*
 * Checks training sign-ups in TR_TrainSign against existing Actived rows and lists one employee's
 * sign-ups. Each CheckSign overload runs a parameterised count and throws an Exception when the
 * count breaks its rule; otherwise it returns true, so a return means the check passed. Dates are
 * compared as yyyy-MM-dd text: style 121 cut to 10 characters gives the same form as the C# format
 * string, and for this fixed-width layout string order matches date order.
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
    public class DALTRTrainSign : DAL<TRTrainSignInfo>, IDALTRTrainSign
    {
        /// <summary>
        /// Rejects a sign-up for the same employee and course starting on the same day. It counts
        /// only existing rows that still have places left, where TrainNum minus RegNum minus
        /// BackNum is above zero. Example: TrainNum 5, RegNum 3 and BackNum 2 leave 0, so that row
        /// is ignored.
        /// </summary>
        public bool CheckSign(Guid? empSysID, Guid? courseSysID, DateTime dtStartDay)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TR_TrainSign");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And TrainNum - RegNum - BackNum > 0 ");
            strSql.Append(" And Emp = @Emp ");
            strSql.Append(" And Course = @Course ");
            strSql.Append(" And Convert(varchar(10) ,StartDay ,121) = @StartDay ");
            SqlParameter[] parameters = {
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Course", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@StartDay", SqlDbType.VarChar,50)		};
            parameters[0].Value = empSysID;
            parameters[1].Value = courseSysID;
            parameters[2].Value = dtStartDay.ToString("yyyy-MM-dd");

            // Any match throws instead of returning false; the message includes the requested
            // start day.
            if ((int)DBHelpSQL.GetObject(strSql.ToString(), parameters) > 0)
            {
                throw new Exception("重复报名[" + dtStartDay.ToString("yyyy-MM-dd") + "]，请检查！");
            }
            return true;


        }
        /// <summary>
        /// Rejects any sign-up by this employee for this course whose span shares at least one day
        /// with dtStartDay to dtEndDay, whether or not places remain.
        /// </summary>
        public bool CheckSign(Guid? empSysID, Guid? courseSysID, DateTime dtStartDay, DateTime dtEndDay)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TR_TrainSign");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And Emp = @Emp ");
            strSql.Append(" And Course = @Course ");
            // The four OR branches cover every overlap: an existing start or end inside the
            // requested span, or the requested start or end inside the existing span. Example: an
            // existing span from day 5 to day 10 against a request from day 7 to day 8 matches
            // only through the third branch.
            strSql.Append(" And ( ");
            strSql.Append(" (Convert(varchar(10) ,StartDay ,121) >= @StartDay And Convert(varchar(10) ,StartDay ,121) <= @EndDay ) ");
            strSql.Append(" OR (Convert(varchar(10) ,EndDay ,121) >= @StartDay And Convert(varchar(10) ,EndDay ,121) <= @EndDay ) ");
            strSql.Append(" OR (@StartDay >= Convert(varchar(10) ,StartDay ,121) And @StartDay <= Convert(varchar(10) ,EndDay ,121) ) ");
            strSql.Append(" OR (@EndDay >= Convert(varchar(10) ,StartDay ,121) And @EndDay <= Convert(varchar(10) ,EndDay ,121) ) ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Course", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@StartDay", SqlDbType.VarChar,50),
                    new SqlParameter("@EndDay", SqlDbType.VarChar,50)};
            parameters[0].Value = empSysID;
            parameters[1].Value = courseSysID;
            parameters[2].Value = dtStartDay.ToString("yyyy-MM-dd");
            parameters[3].Value = dtEndDay.ToString("yyyy-MM-dd");

            if ((int)DBHelpSQL.GetObject(strSql.ToString(), parameters) > 0)
            {
                throw new Exception("重复报名[" + dtStartDay.ToString("yyyy-MM-dd") + "]，请检查！");
            }
            return true;


        }
        /// <summary>
        /// Counts overlapping Actived sign-ups for the course and trainer across all employees, and
        /// throws when the count exceeds nEmpLimit. Because the test is greater-than, with
        /// nEmpLimit 20 a count of 20 passes and 21 throws.
        /// </summary>
        public bool CheckSign(Guid? courseSysID, DateTime dtStartDay, DateTime dtEndDay, Guid? trainerSysID, int nEmpLimit)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TR_TrainSign");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And Course = @Course ");
            strSql.Append(" And Trainer = @Trainer ");
            strSql.Append(" And ( ");
            strSql.Append(" (Convert(varchar(10) ,StartDay ,121) >= @StartDay And Convert(varchar(10) ,StartDay ,121) <= @EndDay ) ");
            strSql.Append(" OR (Convert(varchar(10) ,EndDay ,121) >= @StartDay And Convert(varchar(10) ,EndDay ,121) <= @EndDay ) ");
            strSql.Append(" OR (@StartDay >= Convert(varchar(10) ,StartDay ,121) And @StartDay <= Convert(varchar(10) ,EndDay ,121) ) ");
            strSql.Append(" OR (@EndDay >= Convert(varchar(10) ,StartDay ,121) And @EndDay <= Convert(varchar(10) ,EndDay ,121) ) ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@Course", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Trainer", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@StartDay", SqlDbType.VarChar,50),
                    new SqlParameter("@EndDay", SqlDbType.VarChar,50)};
            parameters[0].Value = courseSysID;
            parameters[1].Value = trainerSysID;
            parameters[2].Value = dtStartDay.ToString("yyyy-MM-dd");
            parameters[3].Value = dtEndDay.ToString("yyyy-MM-dd");

            if ((int)DBHelpSQL.GetObject(strSql.ToString(), parameters) > nEmpLimit)
            {
                throw new Exception("超出报名限额[" + dtStartDay.ToString("yyyy-MM-dd") + "]，请检查！");
            }
            return true;
        }
        /// <summary>
        /// Lists the employee's sign-ups. With bIsActive, the list is narrowed to spans containing
        /// today by the database clock and to rows where TrainNum is still greater than RegNum;
        /// otherwise only the employee filter is added.
        /// </summary>
        public List<TRTrainSignInfo> GetModelListByEmp(Guid? empSysID, bool bIsActive)
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And TR_TrainSign.Emp = @EmpSysID ");
            if (bIsActive)
            {
                strWhere.Append(" And Convert(varchar(10) ,TR_TrainSign.StartDay ,121) <= Convert(varchar(10) ,getdate() ,121) ");
                strWhere.Append(" And Convert(varchar(10) ,TR_TrainSign.EndDay ,121) >= Convert(varchar(10) ,getdate() ,121) ");
                strWhere.Append(" And TR_TrainSign.TrainNum > TR_TrainSign.RegNum ");
            }

            SqlParameter[] parameters = {
					new SqlParameter("@EmpSysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = empSysID;

            return GetModelList(strWhere.ToString(), "", parameters);
        }
    }
}
