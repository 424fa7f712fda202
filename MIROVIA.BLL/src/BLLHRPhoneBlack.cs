/*
 * Business logic for phone blacklist records: one lazily created instance wraps a data-access
 * object and adds transactions, operation logging and lookup of fields by name. Add, Update and
 * Delete each open a TransactionScope, write a log line through the shared log object, then call
 * the data layer. Update and Delete complete the scope only when the data layer reports success,
 * and Add completes it once the insert returns without throwing. Query and sort field descriptors
 * are fetched from the data layer once, cached in instance fields and found by name. The
 * QueryField_ and SortField_ properties supply them for building query and sort lists, which the
 * list and count methods pass straight to the data layer.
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
    /// HRPhoneBlackInfo 的业务逻辑实现
    /// </summary>
    public class BLLHRPhoneBlack
    {
        /// <summary>
        /// Filled on the first by-name lookup and kept for the life of the single instance; nothing
        /// here refreshes it.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// 实体日志信息
        /// </summary>
        private string GetModelLog(HRPhoneBlackInfo model)
        {
            // Builds the module label followed by phone and link info in brackets, e.g. phone
            // "123" and link "A" give the label plus "[123 A]". Add, Update and Delete use it in
            // their log text.
            return GetModleName() + "[" + model.Phone + " " + model.LinkInfo + "]";
        }
        /// <summary>
        /// 模块名称
        /// </summary>
        private string GetModleName()
        {
            return "电话黑名单";
        }
        /// <summary>
        /// 删除条件检查
        /// </summary>
        private void CanDelete(HRPhoneBlackInfo model)
        {
        }
        /// <summary>
        /// Returns the first record whose Phone equals strPhone, or null when none matches. No sort
        /// is passed, so when there are duplicates the data layer decides which one comes first.
        /// </summary>
        public HRPhoneBlackInfo GetModelByPhone(string strPhone)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // A single AND condition, Phone equal to strPhone; QueryField_Phone resolves through
            // the cached query-field list.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, QueryField_Phone, HTQueryOperator.Equal, strPhone, false));
            List<HRPhoneBlackInfo> listResult = GetModelList(listQuery, listSort);
            if (listResult.Count > 0) 
            {
                return listResult[0];
            }
            else
            {
                return null;
            }
        }
        #region 构造与析构
        /// <summary>
        /// 构造
        /// </summary>
        private BLLHRPhoneBlack()
        {
        }
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each creating one.
        /// The instance fields dal and _BLLLog are initialised when that one constructor call runs.
        /// </summary>
        public static BLLHRPhoneBlack GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRPhoneBlack();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// BLL用对象
        /// </summary>
        private static BLLHRPhoneBlack _BLLObject = null;
        /// <summary>
        /// 锁定对象
        /// </summary> 
        private static Object _objLock = new Object();
        #endregion
        #region 获取属性列表
        /// <summary>
        /// DAL对象
        /// </summary> 
        private readonly IDALHRPhoneBlack dal = DataAccess.CreateDALHRPhoneBlack();
        /// <summary>
        /// 日志对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 获取属性列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer on every call, unlike the by-name overload, which reads the
            // cached copy.
            return dal.GetQueryField();
        }
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded on first use and reused for every later lookup.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matching ignores case by upper-casing both sides, so "phone" finds key "Phone". An
            // unknown name returns null, and a null strFieldName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序属性列表
        /// </summary>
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
            // Same case-insensitive lookup as for query fields, against the separately cached sort
            // list; returns null when no key matches.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion
        #region 查询属性
        /// <summary>
        /// Each property repeats the by-name lookup on every read. The name string must equal,
        /// ignoring case, a key the data layer reports, or the property yields null.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Phone { get { return GetQueryField("Phone"); } }
        public HTQueryField QueryField_LinkInfo { get { return GetQueryField("LinkInfo"); } }
        public HTQueryField QueryField_EmpIDNo { get { return GetQueryField("EmpIDNo"); } }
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
        #endregion
        #region 排序属性
        /// <summary>
        /// Sort fields cover fewer names than query fields: the date-format variants such as
        /// RowUDTime_yyyyMMdd exist only as query fields here.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_Phone { get { return GetSortField("Phone"); } }
        public HTSortField SortField_LinkInfo { get { return GetSortField("LinkInfo"); } }
        public HTSortField SortField_EmpIDNo { get { return GetSortField("EmpIDNo"); } }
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
        #region  基本
        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        /// <param name="sysID">查询条件</param>
        /// <returns>是否成功</returns>
        public bool Exists(Guid? sysID)
        {
            // Save uses this to choose between Update and Add.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HRPhoneBlackInfo model)
        {
            // The log write and the insert share one ambient transaction. Complete is the last
            // step, so an exception from either call leaves the scope uncompleted, and it rolls
            // back when disposed.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The log text reports success before the insert runs; it is recorded against the
                // record's SysID as a string.
                _BLLLog.Add(strLog, HTLogType.HTLogType30, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HRPhoneBlackInfo model)
        {
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.HTLogType30, model.SysID.ToString());
                bRet = dal.Update(model);
                // Complete is called only when the data layer reports success. A false result
                // disposes the scope uncompleted, which rolls the transaction back, and false is
                // returned to the caller.
                if (bRet) { scope.Complete(); }
            }
            return bRet;
        }
        /// <summary>
        /// 更改一条数据
        /// </summary>
        public bool Save(HRPhoneBlackInfo model)
        {
            // Chooses update or insert by whether the SysID already exists: an existing id goes to
            // Update and returns its result, and a new one is inserted.
            if (Exists(model.SysID)) { return Update(model); }
            Add(model);
            // Add returns nothing, so reaching this line means the insert did not throw.
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(HRPhoneBlackInfo model)
        {
            //删除检查
            CanDelete(model);
            // Follows the same pattern as Update: log first, then delete, and complete the scope
            // only on success.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.HTLogType30, model.SysID.ToString());
                bRet = dal.Delete(model);
                if (bRet) { scope.Complete(); }
            }
            return bRet;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, this path writes no log entry and does not call CanDelete; it
                // only deletes by id inside a transaction, completed on success.
                bRet = dal.Remove(sysID);
                if (bRet) { scope.Complete(); }
            }
            return bRet;
        }
        #endregion

        #region 获取一个实体集合
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRPhoneBlackInfo GetModel(Guid? sysID)
        {
            // Passes the id straight to the data layer; what a null sysID yields is decided there.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有一个对象实体
        /// </summary>
        public List<HRPhoneBlackInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRPhoneBlackInfo GetModelWithCache(Guid? sysID)
        {
            // The cached variants differ from GetModel and GetModelAll only in which data-layer
            // method they call.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到所有一个对象实体
        /// </summary>
        public List<HRPhoneBlackInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        #endregion
        #region 分页及搜索
        /// <summary>
        /// 根据条件查询记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 列出所有符合条件的记录
        /// </summary>
        public List<HRPhoneBlackInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Query and sort lists go to the data layer unchanged; GetModelByPhone relies on this
            // overload.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 根据条件分页列出记录集合
        /// </summary>
        public List<HRPhoneBlackInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through without checks, so the data layer sets their
            // valid range and whether counting starts at zero or one.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
    }
}
