/*
 * Fetches raw rows for venue run analysis over a time window. GetVenueRunAnalyseBillData returns
 * venue bills with their cash amount, and GetVenueRunAnalyseBookData returns venue bookings. Both
 * return the venue, its type and the start and end times, limited to rows whose RowStatus is
 * Normal.
 */
using System;
using System.Data.SqlClient;//Please add references
using System.Data;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 场地运行分析
    /// </summary>
    public class DALSptVenueRunAnalyse : IDALSptVenueRunAnalyse
    {
        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptVenueRunAnalyse()
        {

        }
        #endregion

        #region  自定义查询方法
        /// <summary>
        /// 得到场地运行分析数据
        /// </summary>
        public DataTable GetVenueRunAnalyseBillData(DateTime dtStartTime,DateTime dtEndTime) 
        {
            // Both bounds are sent as "yyyy-MM-dd HH:mm" text and compared with the stored times
            // converted by style 121 and cut to 16 characters, which is the same layout. That
            // layout sorts as text in time order, so the comparison works to the minute and
            // ignores seconds. A row is returned only when it both starts and ends inside the
            // window.
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@StartTime",SqlDbType.VarChar,16)
					, new SqlParameter("@EndTime",SqlDbType.VarChar,16)};
            sqlParameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            sqlParameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            return DBHelpSQL.GetData(" Select  Spt_VenueBill.Venue ,Spt_Venue.VenueType ,Spt_VenueBill.StartTime ,Spt_Venuebill.EndTime  " +
                " ,Spt_VenueBill.CashMoney  From Spt_Venue ,Spt_VenueBill  Where Spt_VenueBill.Venue = Spt_Venue.SysID  And Spt_VenueBill.RowStatus = " + 
                Convert.ToInt32(HTRowStatus.Normal) + " And Convert(varchar(16) ,Spt_VenueBill.StartTime ,121) >= @StartTime " +
                "  And Convert(varchar(16) ,Spt_VenueBill.EndTime ,121) <= @EndTime " 
                ,sqlParameters, 0).Tables[0];
        }
        #endregion  自定义查询方法

        #region  自定义查询方法
        /// <summary>
        /// 得到场地运行分析数据
        /// </summary>
        public DataTable GetVenueRunAnalyseBookData(DateTime dtStartTime, DateTime dtEndTime)
        {
            // Uses the same window rule as the bill query. CashMoney is the constant 0, giving
            // booking rows the same five columns as bill rows.
            SqlParameter[] sqlParameters = new SqlParameter[] { 
					  new SqlParameter("@StartTime",SqlDbType.VarChar,16)
					, new SqlParameter("@EndTime",SqlDbType.VarChar,16)};
            sqlParameters[0].Value = dtStartTime.ToString("yyyy-MM-dd HH:mm");
            sqlParameters[1].Value = dtEndTime.ToString("yyyy-MM-dd HH:mm");
            return DBHelpSQL.GetData(" Select  Spt_VenueBook.Venue ,Spt_Venue.VenueType ,Spt_VenueBook.StartTime ,Spt_VenueBook.EndTime  " +
                " ,0 As CashMoney  From Spt_Venue ,Spt_VenueBook  Where Spt_VenueBook.Venue = Spt_Venue.SysID  And Spt_VenueBook.RowStatus = " +
                Convert.ToInt32(HTRowStatus.Normal) + " And Convert(varchar(16) ,Spt_VenueBook.StartTime ,121) >= @StartTime " +
                "  And Convert(varchar(16) ,Spt_VenueBook.EndTime ,121) <= @EndTime "
                , sqlParameters, 0).Tables[0];
        }
        #endregion  自定义查询方法

    }
}
