/*
 * Business layer for venue bookings in Spt_VenueBook. One shared instance passes reads, counts,
 * paged and filtered queries straight to a data-access object from the DataAccess factory. It runs
 * each write inside a TransactionScope with TransactionScopeOption.Required, and none of these
 * writes adds a log entry. Update, Delete and Remove commit only when the data layer returns true,
 * Add commits unless it throws, and Save picks Update or Add from an existence check.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆预订清单
    /// </summary>
    [DBInfoAttribute("Spt_VenueBook")]
    public class BLLSptVenueBook
    {
        #region 单例模式

        private static BLLSptVenueBook _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取场馆预订清单实例
        /// </summary>
        public static BLLSptVenueBook GetInstance()
        {
            // Double-checked lock: the outer test avoids locking once the instance exists, and the
            // inner one keeps two racing first callers from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueBook();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        /// <summary>
        /// Shared by every caller through the single instance.
        /// </summary>
        private readonly IDAL.IDALSptVenueBook dal = DataAccess.CreateDALSptVenueBook();

        /// <summary>
        /// 日志服务类
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 私有构造方法，防止外部实例化
        /// </summary>
        private BLLSptVenueBook() { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Nullable<Guid> sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueBookInfo model)
        {
            // Required joins any transaction the caller already has open, so this insert is only
            // kept once that outer scope completes too.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(SptVenueBookInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // A false result skips Complete, so disposing the scope rolls the transaction back
                // and false reaches the caller.
                IfSucceed = dal.Update(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(SptVenueBookInfo model)
        {
            // Example: a SysID already present is routed to Update and its result is returned. An
            // unknown one goes to Add, which signals failure only by throwing, so this branch
            // returns true.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueBookInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // This overload hands the whole model to the data layer; the key-only Delete at
                // the end of the class also passes the operator name.
                IfSucceed = dal.Delete(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Nullable<Guid> sysID)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Physical deletion by key; the scope commits only when the data layer returns
                // true.
                IfSucceed = dal.Remove(sysID);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 得到一个Model实体
        /// </summary>
        public SptVenueBookInfo GetModel(Nullable<Guid> sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部model实体List
        /// </summary>
        public List<SptVenueBookInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到用于查询的字段集合
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到用于排序的字段集合
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public List<SptVenueBookInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<SptVenueBookInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public List<SptVenueBookInfo> GetModelListByBookRecordNo(string strRecordNo)
        {
            return dal.GetModelListByBookRecordNo(strRecordNo);
        }

        /// <summary>
        /// Overload taking several record numbers together with a bill day; both go to the data
        /// layer unchanged.
        /// </summary>
        public List<SptVenueBookInfo> GetModelListByBookRecordNo(List<string> listRecordNo, DateTime dtBillDay)
        {
            return dal.GetModelListByBookRecordNo(listRecordNo, dtBillDay);
        }

        public List<SptVenueBookInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelList(dtStartTime, dtEndTime);
        }

        public List<SptVenueBookInfo> GetModelListByVenueType(Nullable<Guid> venueTypeSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelListByVenueType(venueTypeSysID, dtStartTime, dtEndTime);
        }

        /// <summary>
        /// Going by its return type, this yields a single booking for the venue and time range, not
        /// a list.
        /// </summary>
        public SptVenueBookInfo GetModelListByVenue(Nullable<Guid> venueSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelListByVenue(venueSysID, dtStartTime, dtEndTime);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Nullable<Guid> sysID)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Passes the current operator name from the session globals along with the key, so
                // the data layer receives who performed the delete.
                IfSucceed = dal.Delete(sysID, MIROVIA.Global.HTGlobalInfo.gsOprtNoName);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }
    }
}
