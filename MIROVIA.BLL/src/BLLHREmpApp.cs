/*
 * Business logic for HREmpAppInfo records: a single shared instance forwards reads to a DAL object
 * and wraps each write in a TransactionScope together with an operation-log entry. Callers get the
 * instance through GetInstance, build HTQueryInfo and HTSortInfo lists from the QueryField_* and
 * SortField_* properties, and pass them to GetModelList or GetModelCount. The field properties
 * resolve descriptors by name from lists that are loaded from the DAL on first use and then kept.
 * Two custom lookups build such queries to find records by member and by app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// HREmpApp业务逻辑类
    /// </summary>
    public class BLLHREmpApp
    {
        #region 构造函数和属性
        /// <summary>
        /// The one shared instance, created lazily by GetInstance; the constructor is private, so
        /// there is no other way to get one.
        /// </summary>
        private static BLLHREmpApp _BLLObject = null;
        /// <summary>
        /// Lock object used only by GetInstance to guard creation of the instance.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Created once when the instance is constructed, so every caller of the singleton shares
        /// this one DAL object.
        /// </summary>
        private readonly IDALHREmpApp dal = DataAccess.CreateDALHREmpApp();
        /// <summary>
        /// Log business object used by Add, Update and Delete to record each operation.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        // 缓存的查询字段
        private List<HTQueryField> _listQueryField;
        // 缓存的排序字段
        private List<HTSortField> _listSortField;

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLHREmpApp()
        {
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        public static BLLHREmpApp GetInstance()
        {
            // The outer check skips the lock on every call after the instance exists.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The check is repeated inside the lock because two threads can both pass the
                    // outer check; only the first to enter creates the instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpApp();
                    }
                }
            }

            return _BLLObject;
        }
        #endregion
        
        #region 通用函数
        /// <summary>
        /// 获取模块Log
        /// </summary>
        private string GetModelLog(HREmpAppInfo model)
        {
            // Builds text such as "会员应用[<EmpNoName> - <AppName> 金额：12.50 使用次数：3]" for CurrValue
            // 12.5 and UseNum 3. "0.00" always gives two decimals, rounding beyond that. A null
            // model throws here, before any data call.
            return GetModleName() + "[" + model.EmpNoName + " - " + model.AppName + " 金额：" + model.CurrValue.ToString("0.00") + " 使用次数：" + model.UseNum.ToString() + "]";
        }

        /// <summary>
        /// 获取模块名称
        /// </summary>
        private string GetModleName()
        {
            return "会员应用";
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the DAL for a new list on every call; only the by-name overload below caches
            // the result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded on the first by-name lookup and then kept for the life of the singleton, so
            // any later change in the DAL's field list is not seen here.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Matches the key without regard to case by upper-casing both sides. Returns the first
            // match if keys repeat, and null if none match. A null strFieldName throws.
            return (from a in _listQueryField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Like GetQueryField(), this reads from the DAL each time and is not cached.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // Same lazy caching as the query list, filled on first use and never refreshed.
                _listSortField = GetSortField();
            }

            // Same matching as the query-field lookup: case-insensitive, first match wins, null
            // when the name is absent.
            return (from a in _listSortField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault();
        }
        #endregion

        #region 字段
        // 查询字段
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        /// <summary>
        /// Each getter runs a linear search of the cached list on every access, and returns null if
        /// the DAL defines no field with that key. The _yyyyMMdd-style names are separate keys from
        /// the plain date fields.
        /// </summary>
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Emp { get { return GetQueryField("Emp"); } }
        public HTQueryField QueryField_SysApp { get { return GetQueryField("SysApp"); } }
        public HTQueryField QueryField_UseNum { get { return GetQueryField("UseNum"); } }
        public HTQueryField QueryField_CurrValue { get { return GetQueryField("CurrValue"); } }
        public HTQueryField QueryField_TotalInValue { get { return GetQueryField("TotalInValue"); } }
        public HTQueryField QueryField_TotalOutValue { get { return GetQueryField("TotalOutValue"); } }
        public HTQueryField QueryField_EndDay { get { return GetQueryField("EndDay"); } }
        public HTQueryField QueryField_EndDay_yyyyMMdd { get { return GetQueryField("EndDay_yyyyMMdd"); } }
        public HTQueryField QueryField_EndDay_yyyyMMddHHmm { get { return GetQueryField("EndDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_EndDay_yyyyMMddHHmmss { get { return GetQueryField("EndDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_TotalInDay { get { return GetQueryField("TotalInDay"); } }
        public HTQueryField QueryField_CashMoney { get { return GetQueryField("CashMoney"); } }
        public HTQueryField QueryField_IsFollowEmpTypeLimit { get { return GetQueryField("IsFollowEmpTypeLimit"); } }
        public HTQueryField QueryField_MaxValue { get { return GetQueryField("MaxValue"); } }
        public HTQueryField QueryField_CreditValue { get { return GetQueryField("CreditValue"); } }
        public HTQueryField QueryField_DayLimitValue { get { return GetQueryField("DayLimitValue"); } }
        public HTQueryField QueryField_MonthLimitValue { get { return GetQueryField("MonthLimitValue"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
        public HTQueryField QueryField_Computer { get { return GetQueryField("Computer"); } }
        public HTQueryField QueryField_ComputerIP { get { return GetQueryField("ComputerIP"); } }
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

        // 排序字段
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        /// <summary>
        /// The sort set has no _yyyyMMdd-style variants; only plain column names are looked up.
        /// </summary>
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_Emp { get { return GetSortField("Emp"); } }
        public HTSortField SortField_SysApp { get { return GetSortField("SysApp"); } }
        public HTSortField SortField_UseNum { get { return GetSortField("UseNum"); } }
        public HTSortField SortField_CurrValue { get { return GetSortField("CurrValue"); } }
        public HTSortField SortField_TotalInValue { get { return GetSortField("TotalInValue"); } }
        public HTSortField SortField_TotalOutValue { get { return GetSortField("TotalOutValue"); } }
        public HTSortField SortField_EndDay { get { return GetSortField("EndDay"); } }
        public HTSortField SortField_TotalInDay { get { return GetSortField("TotalInDay"); } }
        public HTSortField SortField_CashMoney { get { return GetSortField("CashMoney"); } }
        public HTSortField SortField_IsFollowEmpTypeLimit { get { return GetSortField("IsFollowEmpTypeLimit"); } }
        public HTSortField SortField_MaxValue { get { return GetSortField("MaxValue"); } }
        public HTSortField SortField_CreditValue { get { return GetSortField("CreditValue"); } }
        public HTSortField SortField_DayLimitValue { get { return GetSortField("DayLimitValue"); } }
        public HTSortField SortField_MonthLimitValue { get { return GetSortField("MonthLimitValue"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_Computer { get { return GetSortField("Computer"); } }
        public HTSortField SortField_ComputerIP { get { return GetSortField("ComputerIP"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }
        #endregion

        #region 额外字段
        // 查询字段
        public HTQueryField QueryField_EmpNo { get { return GetQueryField("EmpNo"); } }
        /// <summary>
        /// These names have no matching sort properties, so they can be filtered on but not sorted
        /// through this class.
        /// </summary>
        public HTQueryField QueryField_EmpName { get { return GetQueryField("EmpName"); } }
        public HTQueryField QueryField_AppName { get { return GetQueryField("AppName"); } }
        public HTQueryField QueryField_AppType { get { return GetQueryField("AppType"); } }
        public HTQueryField QueryField_AppShowIndex { get { return GetQueryField("AppShowIndex"); } }
        #endregion

        #region 基本业务逻辑
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Used by Save to choose between Update and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add(HREmpAppInfo model)
        {
            // Required joins a transaction already open in the caller, or starts a new one if
            // there is none.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is written inside the scope and before the insert. If dal.Add
                // throws, the scope is disposed without Complete, so the transaction is not
                // committed.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());

                dal.Add(model);
                // Reached only if dal.Add did not throw. Add returns nothing, so failure can show
                // only as an exception.
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(HREmpAppInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is added before the update inside the same scope, so it is part of
                // whatever the scope commits or aborts.
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());

                bResult = dal.Update(model);
                // When the DAL reports false, the scope is left incomplete and the transaction
                // rolls back. If the scope joined a caller's transaction, that whole transaction
                // is aborted too.
                if (bResult) scope.Complete();
            }

            return bResult;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save(HREmpAppInfo model)
        {
            // The existence check and the write run as separate calls. Only the update path can
            // return false; the insert path reports failure only by throwing.
            if (Exists(model.SysID)) return Update(model);

            Add(model);
            // Always true here, because Add has no result to pass on.
            return true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(HREmpAppInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Delete takes the whole model so it can log its member, app, amount and use
                // count.
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());

                bResult = dal.Delete(model);
                // As in Update, a false result leaves the scope uncompleted so the transaction is
                // rolled back.
                if (bResult) scope.Complete();
            }

            return bResult;
        }

        /// <summary>
        /// 移除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, no log entry is written; the record is found by ID alone.
                bResult = dal.Remove(sysID);
                if (bResult) scope.Complete();
            }

            return bResult;
        }

        /// <summary>
        /// 获取模型
        /// </summary>
        public HREmpAppInfo GetModel(Guid? sysID)
        {
            // Reads straight from the DAL; any caching is in the WithCache variants below.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部模型
        /// </summary>
        public List<HREmpAppInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 从缓存获取模型
        /// </summary>
        public HREmpAppInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching and cache invalidation happen inside the DAL.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 从缓存获取全部模型
        /// </summary>
        public List<HREmpAppInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same query list as GetModelList, so a count and the list of rows can use
            // the same filter.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取模型列表
        /// </summary>
        public List<HREmpAppInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 分页获取模型列表
        /// </summary>
        public List<HREmpAppInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging and the meaning of the page index are handled by the DAL.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 自定义业务逻辑
        /// <summary>
        /// 获取模型
        /// </summary>
        public HREmpAppInfo GetModelByEmpApp(Guid? empSysID, Guid? appSysID)
        {
            // 查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            // 排序条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // 查询条件
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_Emp, HTQueryOperator.Equal, empSysID.ToString(), false));
            // Both conditions are joined with And, so a row must match the member and the app. For
            // a Guid? with no value, ToString gives an empty string rather than throwing.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_SysApp, HTQueryOperator.Equal, appSysID.ToString(), false));
            
            // 排序
            listSort.Add(new HTSortInfo(SortField_ModifyDay, HTQuerySortType.Descending));

            // Sorted by ModifyDay descending, so if several rows share this member and app, the
            // most recently modified one is returned.
            List<HREmpAppInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0) return list[0];
            // Returns null when no row matches.
            return null;
        }

        /// <summary>
        /// 根据会员查询会员应用情况
        /// 会员应用按日期逆序
        /// </summary>
        public List<HREmpAppInfo> GetModelListByEmp(Guid? empSysID)
        {
            // 查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            // 排序条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // 查询条件
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_Emp, HTQueryOperator.Equal, empSysID.ToString(), false));
            
            // 排序
            listSort.Add(new HTSortInfo(SortField_ModifyDay, HTQuerySortType.Descending));

            // Returns all of the member's rows, newest modification first, with no paging.
            return GetModelList(listQuery, listSort);
        }
        #endregion
    }
}
