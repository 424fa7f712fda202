using System;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using System.Data;

namespace MIROVIA.BLL
{
    /// <summary>
    /// A read-only report service with no transactions or logging. It hands data layer tables
    /// straight through.
    /// </summary>
    public class BLLSptVenueRunAnalyse
    {
        #region 单例模式

        private static BLLSptVenueRunAnalyse _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取实例
        /// </summary>
        public static BLLSptVenueRunAnalyse GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueRunAnalyse();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        /// <summary>
        /// The report data access object is created once, together with the singleton.
        /// </summary>
        private readonly IDAL.IDALSptVenueRunAnalyse dal = DataAccess.CreateDALSptVenueRunAnalyse();

        /// <summary>
        /// 私有构造方法，防止外部实例化
        /// </summary>
        private BLLSptVenueRunAnalyse() { }

        /// <summary>
        /// 业绩情况-详细费用
        /// </summary>
        public DataTable GetVenueRunAnalyseBillData(DateTime dtStartTime, DateTime dtEndTime)
        {
            // The venue bills lying wholly inside the time range, returned exactly as the data
            // layer builds it.
            return dal.GetVenueRunAnalyseBillData(dtStartTime, dtEndTime);
        }

        /// <summary>
        /// 业绩情况-场馆预订
        /// </summary>
        public DataTable GetVenueRunAnalyseBookData(DateTime dtStartTime, DateTime dtEndTime)
        {
            // The venue bookings lying wholly inside the time range, also returned unchanged.
            return dal.GetVenueRunAnalyseBookData(dtStartTime, dtEndTime);
        }
    }
}
