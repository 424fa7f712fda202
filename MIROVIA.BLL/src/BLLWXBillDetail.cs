/*
 * Wraps the WXBillDetail data-access object in one shared business object, which callers obtain
 * through GetInstance because the constructor is private. Reads, counts and paged lists go
 * straight to the DAL. Add, Update and Delete each open a TransactionScope, write an operation log
 * through BLLMngLog, then call the DAL, and complete the scope only when the write goes through.
 * Query and sort field metadata are fetched from the DAL once and cached, so the many QueryField_
 * and SortField_ properties are case-insensitive lookups over those lists. GetModelListByMaster
 * uses that metadata to build an equality filter on the Bill field and fetch the detail rows of
 * one master record.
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
    /// <summary>
    /// 微信营业明细
    /// </summary>
    public class BLLWXBillDetail 
    {

        /// <summary>
        /// Filled by GetQueryField(string) on first use and kept for the life of the single
        /// instance, so later lookups do not return to the DAL; it stays null until that first
        /// call.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Sort-field counterpart of _listQueryField, filled on the first GetSortField(string)
        /// call.
        /// </summary>
        private List<HTSortField> _listSortField = null;

        #region 本类基本函数定义
        /// <summary>
        /// 微信营业明细数据库操作层接口
        /// </summary>
        private readonly IDALWXBillDetail dal = DataAccess.CreateDALWXBillDetail();
        /// <summary>
        /// Shared log writer used by Add, Update and Delete.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Builds the text used in log messages: the module name followed by the detail's BillInfo
        /// in square brackets. A null model throws here, before any DAL call is made.
        /// </summary>
        private string GetModelLog(WXBillDetailInfo model)
        {
            return GetModleName() + "[" + model.BillInfo + "]";
        }
        private string GetModleName()
        {
            return "微信营业明细";
        }
        private void CanDelete(WXBillDetailInfo model) { 
        }
        /// <summary>
        /// Private, so instances come only from GetInstance and the field caches are shared by all
        /// callers.
        /// </summary>
        private BLLWXBillDetail() { }
        #endregion


        #region 业务操作
        /// <summary>
        /// Returns the detail rows whose Bill field equals the given master id. No sort order is
        /// supplied, so row order is whatever the DAL returns. The id is turned into text with
        /// ToString, so a null id does not throw: Nullable.ToString yields an empty string.
        /// </summary>
        public List<WXBillDetailInfo> GetModelListByMaster(Guid? masterSysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort   = new List<HTSortInfo>();
            // A single AND-joined equality condition whose field comes from QueryField_Bill, a
            // case-insensitive lookup in the cached query metadata.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, this.QueryField_Bill, HTQueryOperator.等于, masterSysID.ToString(), false));
            
            return GetModelList(listQuery, listSort);
        }
        #endregion
    
        #region 对象属性
        /// <summary>
        /// Asks the DAL for the query-field list on every call, unlike the cached string overload
        /// below.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// Loads and caches the query metadata on the first call, then returns the first entry
        /// whose Key matches strFieldName ignoring case: 'billtime' and 'BillTime' both become
        /// 'BILLTIME'. Returns null when nothing matches, and strFieldName must not be null because
        /// ToUpper is called on it.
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
        /// Uncached like GetQueryField(); each call goes to the DAL.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// Same lazy cache and case-insensitive match as GetQueryField(string), over sort fields;
        /// returns null when no key matches.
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
        /// Each property repeats the lookup on every read, a linear scan of the cached list, and
        /// yields null for a key missing from the DAL metadata. The _yyyyMMdd style suffixes are
        /// simply separate keys.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Bill { get { return GetQueryField("Bill"); } }
        public HTQueryField QueryField_BillTime { get { return GetQueryField("BillTime"); } }
        public HTQueryField QueryField_BillTime_yyyyMMdd { get { return GetQueryField("BillTime_yyyyMMdd"); } }
        public HTQueryField QueryField_BillTime_yyyyMMddHHmm { get { return GetQueryField("BillTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_BillTime_yyyyMMddHHmmss { get { return GetQueryField("BillTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_BillType { get { return GetQueryField("BillType"); } }
        public HTQueryField QueryField_BillValue { get { return GetQueryField("BillValue"); } }
        public HTQueryField QueryField_BillInfo { get { return GetQueryField("BillInfo"); } }
        public HTQueryField QueryField_BillMoney { get { return GetQueryField("BillMoney"); } }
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
        /// Sort accessors exist only for base columns, not for the date-format variants that the
        /// query accessors also expose.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_Bill { get { return GetSortField("Bill"); } }
        public HTSortField SortField_BillTime { get { return GetSortField("BillTime"); } }
        public HTSortField SortField_BillType { get { return GetSortField("BillType"); } }
        public HTSortField SortField_BillValue { get { return GetSortField("BillValue"); } }
        public HTSortField SortField_BillInfo { get { return GetSortField("BillInfo"); } }
        public HTSortField SortField_BillMoney { get { return GetSortField("BillMoney"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }
        /// <summary>
        /// Accessors for the WX employee columns, resolved the same way as those above.
        /// </summary>
        public HTQueryField QueryField_WXBillRecordNo { get { return GetQueryField("WXBillRecordNo"); } }
        public HTQueryField QueryField_WXEmp { get { return GetQueryField("WXEmp"); } }
        public HTQueryField QueryField_WXOpenID { get { return GetQueryField("WXOpenID"); } }
        public HTQueryField QueryField_WXEmpAlias { get { return GetQueryField("WXEmpAlias"); } }
        public HTQueryField QueryField_WXEmpName { get { return GetQueryField("WXEmpName"); } }
        public HTSortField SortField_WXBillRecordNo { get { return GetSortField("WXBillRecordNo"); } }
        public HTSortField SortField_WXEmp { get { return GetSortField("WXEmp"); } }
        public HTSortField SortField_WXOpenID { get { return GetSortField("WXOpenID"); } }
        public HTSortField SortField_WXEmpAlias { get { return GetSortField("WXEmpAlias"); } }
        public HTSortField SortField_WXEmpName { get { return GetSortField("WXEmpName"); } }
        


        #endregion

        #region 基本操作
        /// <summary>
        /// 判断是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Delegates directly, with no transaction or logging, as all reads here do.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(WXBillDetailInfo model)
        {
            // With Required, the scope joins an ambient transaction when one exists, so Complete
            // here only votes to commit and the outer scope decides. Otherwise a new transaction
            // is created and committed when the scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is written before the insert and inside the same scope, keyed by
                // the model's SysID as text.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
                dal.Add(model);
                // Reached only if both the log write and dal.Add return without throwing; an
                // exception skips it, and disposing the scope rolls the transaction back.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(WXBillDetailInfo model)
        {
            bool bSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                
                _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
                bSucceed = dal.Update(model);
                
                // When dal.Update returns false, the scope is disposed without Complete, so the
                // transaction and any work enlisted in it are rolled back, and false is returned
                // to the caller.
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
        public bool Save(WXBillDetailInfo model)
        {
            // The existence test runs before, and outside, the write's own scope. Add has no
            // result and reports failure only by throwing, so the insert branch returns true,
            // while the update branch returns Update's result.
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
        public bool Delete(WXBillDetailInfo model)
        {
            // Runs before the scope opens, so it sees the model before any log entry or delete is
            // attempted.
            CanDelete(model);
            bool bSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                
                    // Same log-then-write order as Update; the scope commits only when dal.Delete
                    // returns true.
                    _BLLLog.Add(strLog, HTLogType.常规操作, model.SysID.ToString());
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
            // Unlike Delete, this removes by id alone and writes no log entry; completion still
            // depends on the DAL returning true.
            bool bSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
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
        public WXBillDetailInfo GetModel(Guid? sysID)
        {
            // Plain pass-through read with no transaction.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取所有对象实体
        /// </summary>
        public List<WXBillDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        public WXBillDetailInfo GetModelWithCache(Guid? sysID)
        {
            // Delegates to the DAL's cached variants; any caching rules live in the DAL, not here.
            return dal.GetModelWithCache(sysID);
        }
        public List<WXBillDetailInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        /// <summary>
        /// 根据条件得到数据集合数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts rows matching the condition list, without sorting or paging.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 根据条件得到数据集合
        /// </summary>
        public List<WXBillDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 分页获取数据
        /// </summary>
        public List<WXBillDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through unchanged; their base and bounds are for the
            // DAL to interpret.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
      
        #endregion

        #region 单态模式

        /// <summary>
        /// The single shared instance, created on the first GetInstance call.
        /// </summary>
        private static BLLWXBillDetail _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the first check from each creating an
        /// object.
        /// </summary>
        public static BLLWXBillDetail GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXBillDetail();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

    }
}
