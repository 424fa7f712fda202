/*
 * Manages records that grant courses to a shop, forwarding reads and writes to a data-access
 * object from DataAccess and wrapping Add, Update and Delete in a TransactionScope with an
 * operation-log entry. It has the same shape as the ticket voucher detail class: a lazily built
 * single instance, field descriptors cached on the first by-name lookup, and a Save that picks
 * Update or Add by asking Exists. GetModelListByShop joins two equality conditions, shop and scope
 * type, into one filter. GetShopCourse hands back a shop's course types and courses through two
 * out lists filled by the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using System.Transactions;

namespace MIROVIA.BLL
{
    public class BLLTRShopCourse
    {
        /// <summary>
        /// Single shared instance, built on the first GetInstance call; the private constructor
        /// keeps other code from creating one.
        /// </summary>
        private static BLLTRShopCourse _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Data-access object that every method below forwards to.
        /// </summary>
        private readonly IDALTRShopCourse dal = DataAccess.CreateDALTRShopCourse();
        /// <summary>
        /// Shared logger used by Add, Update and Delete, keyed by the record's SysID.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Field-descriptor caches, null until the first by-name lookup and not refreshed
        /// afterwards, so this instance keeps whatever the data layer returned first.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        private BLLTRShopCourse()
        {
        }

        public static BLLTRShopCourse GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The inner check under the lock stops a second thread that passed the outer
                    // check at the same time from creating another instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRShopCourse();
                    }
                }
            }
            return _BLLObject;
        }

        private string GetModelLog(TRShopCourseInfo model)
        {
            // Log text; for example, ShopName "S1", CourseTypeName "CT" and CourseName "C1" give
            // 分店课程授权[S1-CT-C1]. Null names become empty text.
            return GetModleName() + "[" + model.ShopName + "-" + model.CourseTypeName + "-" + model.CourseName + "]";
        }

        private string GetModleName()
        {
            // Entity display name (shop course authorization) used as the log-message prefix.
            return "分店课程授权";
        }

        /// <summary>
        /// 检查是否可以删除
        /// </summary>
        private void CanDelete(TRShopCourseInfo model)
        {
            
        }
        /// <summary>
        /// Returns every record for one shop that has the given scope type, in the data layer's
        /// default order because no sort is supplied. The two conditions are joined with AND, so a
        /// record must match both; an empty list means none does.
        /// </summary>
        public List<TRShopCourseInfo> GetModelListByShop(Guid? shopSysID, int nScopeType)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Both filter values are passed as text: the nullable Guid and the int are each
            // converted with ToString.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_Shop, HTQueryOperator.Equal, shopSysID.ToString(), false));
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_ScopeType, HTQueryOperator.Equal, nScopeType.ToString(),false));
            return GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// Fills both out lists in one data-layer call. Because they are out parameters, the data
        /// layer must assign both before it returns normally.
        /// </summary>
        public void GetShopCourse(Guid? shop, out List<TRCourseTypeInfo> listCourseType, out List<TRCourseInfo> listCourse)
        {
            dal.GetShopCourse(shop, out listCourseType, out listCourse);
        }

        /// <summary>
        /// Asks the data layer afresh on every call; the by-name overload uses it only once, to
        /// fill the cache.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Case-insensitive match by upper-casing both sides, so "scopetype" finds key
            // "ScopeType". Returns null when no key matches.
            return _listQueryField.FirstOrDefault(field => field.Key.ToUpper() == strFieldName.ToUpper());
        }

        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same lazy load and case-insensitive lookup as GetQueryField(string), over the sort
            // descriptors.
            return _listSortField.FirstOrDefault(field => field.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// Each property below looks its field up by name on every read and yields null for a key
        /// the data layer does not define.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
        /// <summary>
        /// ScopeType is one of the two fields GetModelListByShop filters on.
        /// </summary>
        public HTQueryField QueryField_ScopeType { get { return GetQueryField("ScopeType"); } }
        public HTQueryField QueryField_ScopeValue { get { return GetQueryField("ScopeValue"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
        public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
        public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }

        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_ScopeType { get { return GetSortField("ScopeType"); } }
        public HTSortField SortField_ScopeValue { get { return GetSortField("ScopeValue"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        public void Add(TRShopCourseInfo model)
        {
            // The log entry and the insert share one ambient transaction. If dal.Add throws,
            // Complete is skipped and disposing the scope rolls back whatever enlisted in it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operation, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        public bool Update(TRShopCourseInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operation, model.SysID.ToString());
                // Commits only when the data layer reports success. Whether the log entry written
                // above is undone on failure depends on whether the log store enlists in the
                // ambient transaction.
                bResult = dal.Update(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Updates when a record with model.SysID exists, otherwise inserts and returns true, since
        /// Add signals failure only by throwing. Exists runs outside the scope that Add or Update
        /// opens.
        /// </summary>
        public bool Save(TRShopCourseInfo model)
        {
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            Add(model);
            return true;
        }

        /// <summary>
        /// Runs CanDelete before opening the scope or writing the log, then logs and deletes,
        /// committing only when the data layer returns true.
        /// </summary>
        public bool Delete(TRShopCourseInfo model)
        {
            CanDelete(model);
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operation, model.SysID.ToString());
                bResult = dal.Delete(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Deletes by SysID alone and writes no log entry; the scope commits only when the data
        /// layer returns true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        public TRShopCourseInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        public List<TRShopCourseInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// The WithCache reads forward to the data layer's cached lookups; when that cache
        /// refreshes is decided there.
        /// </summary>
        public TRShopCourseInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }

        public List<TRShopCourseInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// Accepts the same filter list as GetModelList, so a count and a page can come from one
        /// filter.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<TRShopCourseInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Paged variant; the data layer interprets nPageIndex and nPageSize.
        /// </summary>
        public List<TRShopCourseInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
    }
}
