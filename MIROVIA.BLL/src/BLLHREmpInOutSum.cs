/*
 * Forwards a date-range query for member in/out amount totals to its DAL through one shared
 * instance, with no logging or transactions. The filtering is done in the DAL.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// HREmpInOutSum业务逻辑类
    /// </summary>
    public class BLLHREmpInOutSum
    {
        #region 构造函数和属性
        /// <summary>
        /// The one shared instance, created lazily under _objLock by GetInstance.
        /// </summary>
        private static BLLHREmpInOutSum _BLLObject = null;
        private static object _objLock = new object();

        private readonly IDALHREmpInOutSum dal = DataAccess.CreateDALHREmpInOutSum();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLHREmpInOutSum()
        {
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        public static BLLHREmpInOutSum GetInstance()
        {
            // The outer check avoids the lock once the instance exists.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The check is repeated inside the lock so two racing threads create only one
                    // instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpInOutSum();
                    }
                }
            }

            return _BLLObject;
        }
        #endregion

        /// <summary>
        /// 获取指点会员在指定日期内的出入金额列表
        /// </summary>
        public List<HREmpInOutSumInfo> GetModelList(DateTime dtStart, DateTime dtEnd, Guid? empSysID,Guid? empTypeSysID)
        {
            // Passes the start and end dates and the member and member-type IDs through unchanged.
            return dal.GetModelList(dtStart, dtEnd, empSysID, empTypeSysID);
        }
    }
}
