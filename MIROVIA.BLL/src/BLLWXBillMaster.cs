/*
 * Business layer for WXBillMaster records, handed out as one shared instance through GetInstance.
 * Reads, counts and paged lists are forwarded to the IDALWXBillMaster created by DataAccess. Add,
 * Update and Delete put a BLLMngLog entry and the DAL write in one TransactionScope, which is
 * completed only when the write reports success. Query and sort field descriptors are loaded from
 * the DAL on the first named lookup and cached, and the QueryField_ and SortField_ properties find
 * them by key, ignoring case. GetModelByRecordNo and GetModelByNetPayRecordNo build a
 * one-condition equality query from those descriptors and return the first hit or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Transactions;

namespace MIROVIA.BLL
{
    public class BLLWXBillMaster
    {

        /// <summary>
        /// Cached query-field metadata, null until the first GetQueryField(string) call, and shared
        /// by all callers because the class has one instance.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Cached sort-field metadata, filled the same way by GetSortField(string).
        /// </summary>
        private List<HTSortField> _listSortField = null;

        #region 本类基本函数定义

        // 微信营业数据库操作层接口
        private readonly IDALWXBillMaster dal = DataAccess.CreateDALWXBillMaster();
        /// <summary>
        /// Operation log writer used by Add, Update and Delete.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Log label: the module name plus the master's RecordNo in brackets, so a RecordNo of R1
        /// gives the module name followed by [R1]. Reading RecordNo from a null model throws.
        /// </summary>
        private string GetModelLog(WXBillMasterInfo model)
        {
            return GetModleName() + "[" + model.RecordNo + "]";
        }
        private string GetModleName()
        {
            return "微信营业";
        }
        private void CanDelete(WXBillMasterInfo model) { 
        }
        /// <summary>
        /// Constructor is private; obtain the object through GetInstance.
        /// </summary>
        private BLLWXBillMaster() { }
        #endregion
    
        #region 对象属性
        /// <summary>
        /// Always asks the DAL afresh; only the string overload uses the cache.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// The first call loads and caches the DAL's list. Each call then returns the first field
        /// whose Key equals strFieldName once both are upper-cased, so 'recordno' finds 'RecordNo'.
        /// Returns null when no key matches and throws if strFieldName is null.
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// Uncached fetch of the sort metadata.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// Cached, case-insensitive sort-field lookup mirroring GetQueryField(string).
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// Every read re-runs the lookup against the cached list; a key missing from the DAL
        /// metadata makes the property null rather than throwing.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_RecordNo { get { return GetQueryField("RecordNo"); } }
        public HTQueryField QueryField_WXEmp { get { return GetQueryField("WXEmp"); } }
        public HTQueryField QueryField_BillTime { get { return GetQueryField("BillTime"); } }
        public HTQueryField QueryField_BillTime_yyyyMMdd { get { return GetQueryField("BillTime_yyyyMMdd"); } }
        public HTQueryField QueryField_BillTime_yyyyMMddHHmm { get { return GetQueryField("BillTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_BillTime_yyyyMMddHHmmss { get { return GetQueryField("BillTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_BillStatus { get { return GetQueryField("BillStatus"); } }
        public HTQueryField QueryField_BillMoney { get { return GetQueryField("BillMoney"); } }
        public HTQueryField QueryField_PointValue { get { return GetQueryField("PointValue"); } }
        public HTQueryField QueryField_NetPayRecordNo { get { return GetQueryField("NetPayRecordNo"); } }
        public HTQueryField QueryField_BillRecordNo { get { return GetQueryField("BillRecordNo"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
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
        /// <summary>
        /// Only base columns get sort accessors; date-format query keys such as BillTime_yyyyMMdd
        /// have no sort counterpart.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_RecordNo { get { return GetSortField("RecordNo"); } }
        public HTSortField SortField_WXEmp { get { return GetSortField("WXEmp"); } }
        public HTSortField SortField_BillTime { get { return GetSortField("BillTime"); } }
        public HTSortField SortField_BillStatus { get { return GetSortField("BillStatus"); } }
        public HTSortField SortField_BillMoney { get { return GetSortField("BillMoney"); } }
        public HTSortField SortField_PointValue { get { return GetSortField("PointValue"); } }
        public HTSortField SortField_NetPayRecordNo { get { return GetSortField("NetPayRecordNo"); } }
        public HTSortField SortField_BillRecordNo { get { return GetSortField("BillRecordNo"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }
        /// <summary>
        /// Employee-related accessors, resolved through the same cached lookups.
        /// </summary>
        public HTQueryField QueryField_WXOpenID { get { return GetQueryField("WXOpenID"); } }
        public HTQueryField QueryField_WXEmpAlias { get { return GetQueryField("WXEmpAlias"); } }
        public HTSortField SortField_WXOpenID { get { return GetSortField("WXOpenID"); } }
        public HTSortField SortField_WXEmpAlias { get { return GetSortField("WXEmpAlias"); } }
        
        #endregion

        #region 基本操作

        /// <summary>
        /// 判断是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Existence check straight from the DAL, outside any transaction.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(WXBillMasterInfo model)
        {
            // TransactionScopeOption.Required enlists in the caller's ambient transaction when
            // there is one, and the final commit then belongs to the outermost scope.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
            string strLog = "添加" + GetModelLog(model) + "成功！";
            
                // The log entry comes first, keyed by the SysID text, then the insert, both inside
                // the scope.
                _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
                dal.Add(model);
                
                // Completion is unconditional once both calls return; an exception from either
                // skips it, and the scope rolls back when disposed.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(WXBillMasterInfo model)
        {
            bool bSucceed = false;
            // Same kind of scope as Add, but completion waits for the DAL's result.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                
                _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
                bSucceed = dal.Update(model);
                
                // When dal.Update returns false, the scope is disposed without Complete, so the
                // transaction and anything enlisted in it are rolled back, and false reaches the
                // caller.
                if (bSucceed)
                {
                    ts.Complete();
                }
            }
            return bSucceed;
        }
        /// <summary>
        /// 保存一条数据，存在则更新，不存在则添加
        /// </summary>
        public bool Save(WXBillMasterInfo model)
        {
            // Chooses update or insert by SysID; the existence test is separate from, and comes
            // before, the write's own scope. Add has no result, so the insert branch reports true
            // unless it threw.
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
        public bool Delete(WXBillMasterInfo model)
        {
            // Invoked ahead of the transaction and the log entry.
            CanDelete(model);
            bool bSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                
                    _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
                    // dal.Delete's result both decides whether the scope completes and is what the
                    // method returns.
                    bSucceed = dal.Delete(model);
                    
                if (bSucceed)
                {
                    ts.Complete();
                }
            }
            return bSucceed;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removes by id only: with no model there is no log label, and no log entry is
                // written, unlike Delete.
                bSucceed = dal.Remove(sysID);
                
                if (bSucceed)
                {
                    ts.Complete();
                }
            }
            return bSucceed;
        }

        #endregion

        #region 获取数据

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public WXBillMasterInfo GetModel(Guid? sysID)
        {
            // Plain pass-through reads with no transaction.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取所有对象实体
        /// </summary>
        public List<WXBillMasterInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// Filters on RecordNo equality with no sort, and returns element 0 of the result, or null
        /// when the list is empty. If several rows share the number, which one comes first is left
        /// to the DAL's ordering.
        /// </summary>
        public WXBillMasterInfo GetModelByRecordNo(string strRecordNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort   = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, this.QueryField_RecordNo, HTQueryOperator.等于, strRecordNo, false));
            List<WXBillMasterInfo> listModel = GetModelList(listQuery, listSort);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same pattern as GetModelByRecordNo, but the single equality condition is on
        /// NetPayRecordNo; an empty result maps to null.
        /// </summary>
        public WXBillMasterInfo GetModelByNetPayRecordNo(string strRecordNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort   = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, this.QueryField_NetPayRecordNo, HTQueryOperator.等于, strRecordNo, false));
            List<WXBillMasterInfo> listModel = GetModelList(listQuery, listSort);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }
        public WXBillMasterInfo GetModelWithCache(Guid? sysID)
        {
            // Cached variants come from the DAL; this class adds no caching of records itself.
            return dal.GetModelWithCache(sysID);
        }
        public List<WXBillMasterInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        /// <summary>
        /// 根据条件得到数据集合数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts rows for a condition list, without sorting or paging.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 根据条件得到数据集合
        /// </summary>
        public List<WXBillMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 分页获取数据
        /// </summary>
        public List<WXBillMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size go to the DAL unchanged.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
       
        #endregion

        #region 单态模式

        /// <summary>
        /// The one instance; because the field caches are instance fields, they last as long as
        /// this static reference does.
        /// </summary>
        private static BLLWXBillMaster _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Lazy creation with double-checked locking on _objLock: once the instance exists, callers
        /// return it without taking the lock.
        /// </summary>
        public static BLLWXBillMaster GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXBillMaster();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

    }
}
