/*
 * Business logic for members' ticket packages, kept as one shared instance that hands record
 * reads, writes and field-driven queries to a data-access object made by the factory. Add, Update
 * and Delete each write a log line and the data change inside one TransactionScope, and Update and
 * Delete complete that scope only when the data layer reports success. Query and sort field
 * descriptors are fetched from the data layer once per list and then looked up by key,
 * case-insensitively, by the many QueryField_ and SortField_ properties. The custom queries build
 * condition and sort lists from those descriptors. UseTicketPackage consumes one use of a package
 * in a single transaction: it issues a bill, records the movement before and after, and decrements
 * the package's remaining count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 套票
    /// </summary>
    public class BLLTKTicketPackage
    {
        /// <summary>
        /// Holds the only instance; the private constructor leaves GetInstance as the only way to
        /// create one.
        /// </summary>
        private static BLLTKTicketPackage _BLLObject = null;//单例对象
        private static object _objLock = new object();//单例锁
        /// <summary>
        /// Created once per instance, so with the singleton every call in the process shares this
        /// one data-access object.
        /// </summary>
        private readonly IDALTKTicketPackage dal = DataAccess.CreateDALTKTicketPackage();//数据访问对象
        /// <summary>
        /// Taken at construction; Add, Update and Delete write their log entries through it, but
        /// Remove does not.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();//对应表日志业务逻辑对象
        private BLLTKTicketPackage() { }

        /// <summary>
        /// 获取单例
        /// </summary>
        public static BLLTKTicketPackage GetInstance()
        {
            // The first check skips the lock once the instance exists, so later calls do not
            // contend on _objLock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock: two threads can both see null at the outer
                    // check, and only the first one through the lock creates the instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTKTicketPackage();
                    }
                }
            }
            return _BLLObject;
        }

        #region 字段对象及属性
        /// <summary>
        /// 日志内容
        /// </summary>
        private string GetModelLog(TKTicketPackageInfo model)
        {
            // Builds the log text, e.g. OwnerEmpName "A", TicketName "B", CurrNum 3 gives
            // "会员套票[A-B 3]"; the "0" format drops decimal places, and a null model throws
            // NullReferenceException.
            return GetModleName() + "[" + model.OwnerEmpName + "-" +  model.TicketName + " " + model.CurrNum.ToString("0") + "]";
        }
        private string GetModleName()
        {
            // Fixed prefix used by GetModelLog for every log line this class writes.
            return "会员套票";
        }
        /// <summary>
        /// 是否可以删除
        /// </summary>
        private void CanDelete(TKTicketPackageInfo model)
        {           
        }

        /// <summary>
        /// 用到的查询字段
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 用到的排序字段
        /// </summary>
        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// 获取用到的查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Calls the data layer on every call with no caching; the keyed overload below is the
            // one that caches.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取用到的查询字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The list is loaded on first keyed lookup and kept for the lifetime of the singleton,
            // so later changes in the data layer's field list are not seen.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // Keys are compared after ToUpper, so "sysid" finds "SysID"; an unknown key gives
            // null, and a null strFieldName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取用到的排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <param name="strFieldName">排序字段</param>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // Same one-time load as the query-field list, kept in its own field.
                _listSortField = this.GetSortField();
            }
            // Returns null when no sort field has the key, which the SortField_ properties pass
            // straight on to callers.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Each QueryField_ property is a fixed-key lookup through the cached list; the
            // _yyyyMMdd, _yyyyMMddHHmm and _yyyyMMddHHmmss names are separate keys that must exist
            // in the data layer's list or the property yields null.
            get { return GetQueryField("SysID"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_RecordNo
        {
            get { return GetQueryField("RecordNo"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Ticket
        {
            get { return GetQueryField("Ticket"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CurrNum
        {
            get { return GetQueryField("CurrNum"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EndDay
        {
            get { return GetQueryField("EndDay"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMdd
        {
            get { return GetQueryField("EndDay_yyyyMMdd"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_UseNum
        {
            get { return GetQueryField("UseNum"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_SourceType
        {
            get { return GetQueryField("SourceType"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_TicketShare
        {
            get { return GetQueryField("TicketShare"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_OwnerEmpType
        {
            get { return GetQueryField("OwnerEmpType"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_OwnerEmp
        {
            get { return GetQueryField("OwnerEmp"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReceiveTime
        {
            get { return GetQueryField("ReceiveTime"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReceiveTime_yyyyMMdd
        {
            get { return GetQueryField("ReceiveTime_yyyyMMdd"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReceiveTime_yyyyMMddHHmm
        {
            get { return GetQueryField("ReceiveTime_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReceiveTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("ReceiveTime_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReceiveNum
        {
            get { return GetQueryField("ReceiveNum"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_PosNum
        {
            get { return GetQueryField("PosNum"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ReShareNum
        {
            get { return GetQueryField("ReShareNum"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_BillValue
        {
            get { return GetQueryField("BillValue"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_BillRecordNo
        {
            get { return GetQueryField("BillRecordNo"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_PayRecordNo
        {
            get { return GetQueryField("PayRecordNo"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_SysID
        {
            // Each SortField_ property resolves its key through the cached sort list; unlike the
            // query fields, the date columns here have no format-suffixed variants.
            get { return GetSortField("SysID"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_RecordNo
        {
            get { return GetSortField("RecordNo"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Ticket
        {
            get { return GetSortField("Ticket"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_CurrNum
        {
            get { return GetSortField("CurrNum"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_EndDay
        {
            get { return GetSortField("EndDay"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_UseNum
        {
            get { return GetSortField("UseNum"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_SourceType
        {
            get { return GetSortField("SourceType"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_TicketShare
        {
            get { return GetSortField("TicketShare"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_OwnerEmpType
        {
            get { return GetSortField("OwnerEmpType"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_OwnerEmp
        {
            get { return GetSortField("OwnerEmp"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ReceiveTime
        {
            get { return GetSortField("ReceiveTime"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ReceiveNum
        {
            get { return GetSortField("ReceiveNum"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_PosNum
        {
            get { return GetSortField("PosNum"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ReShareNum
        {
            get { return GetSortField("ReShareNum"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_BillValue
        {
            get { return GetSortField("BillValue"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_BillRecordNo
        {
            get { return GetSortField("BillRecordNo"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_PayRecordNo
        {
            get { return GetSortField("PayRecordNo"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_TicketName
        {
            // Query keys from here on resolve the same way as the ones above.
            get { return GetQueryField("TicketName"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_TicketType
        {
            get { return GetQueryField("TicketType"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_TicketTypeName
        {
            get { return GetQueryField("TicketTypeName"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EmpNo
        {
            get { return GetQueryField("EmpNo"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_EmpName
        {
            get { return GetQueryField("EmpName"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_WXEmpAlias
        {
            get { return GetQueryField("WXEmpAlias"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_TicketName
        {
            get { return GetSortField("TicketName"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_TicketType
        {
            get { return GetSortField("TicketType"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_TicketTypeName
        {
            get { return GetSortField("TicketTypeName"); }
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        public HTQueryField QueryField_TicketShareRecordNo
        {
            get { return GetQueryField("TicketShareRecordNo"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_EmpNo
        {
            get { return GetSortField("EmpNo"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_EmpName
        {
            get { return GetSortField("EmpName"); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public HTSortField SortField_WXEmpAlias
        {
            get { return GetSortField("WXEmpAlias"); }
        }
        #endregion

        #region 数据基本操作
        /// <summary>
        /// 记录是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // A null sysID is forwarded unchanged; what it matches is decided by the data layer.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TKTicketPackageInfo model)
        {
            // Required joins an ambient transaction when one exists, as when UseTicketPackage
            // calls down into these methods, so the outer scope decides the final commit.
            using (TransactionScope tt = new TransactionScope(TransactionScopeOption.Required))
            {
                //当前操作, sysLog当前操作为Add
                string strLog = "添加" + this.GetModelLog(model) + "成功！";
                // The log line is written before dal.Add, so it says "成功" before the insert has
                // run; both sit in the same scope.
                _BLLLog.Add(strLog, HTLogType.表对象, model.SysID.ToString());

                dal.Add(model);
                // Reached only when dal.Add returns; if it throws, the scope is disposed without
                // completing and the transaction rolls back.
                tt.Complete();
            }
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(TKTicketPackageInfo model)
        {
            bool bIsSussess = false;
            using (TransactionScope tt = new TransactionScope(TransactionScopeOption.Required))
            {
                //当前操作, sysLog当前操作为Update
                string strLog = "修改" + this.GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.表对象, model.SysID.ToString());
                
                // A false result skips Complete below, so disposing the scope aborts the
                // transaction, including the log entry made above if it enlisted.
                bIsSussess = dal.Update(model);
                if (bIsSussess)
                {
                    tt.Complete();
                }
            }
            // Callers get false both when the data layer reports no update and, inside an outer
            // scope, the whole ambient transaction is then doomed to abort.
            return bIsSussess;
        }
        /// <summary>
        /// 增加或修改一条数据
        /// </summary>
        public bool Save(TKTicketPackageInfo model)
        {
            // The existence check runs outside the transaction that Update or Add opens, so it and
            // the write are separate steps.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                // Add returns nothing, so success is assumed here; a failed insert surfaces as an
                // exception instead of false.
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据(假删除，彻底删除将rowStatus=-1)
        /// </summary>
        public bool Delete(TKTicketPackageInfo model)
        {
            // CanDelete has an empty body, so every model goes on to the log and delete steps.
            this.CanDelete(model);

            bool bIsSussess = false;
            using (TransactionScope tt = new TransactionScope(TransactionScopeOption.Required))
            {
                //当前操作, sysLog当前操作为Delete
                string strLog = "删除" + this.GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.表对象, model.SysID.ToString());

                // Whether the row is only marked or actually removed is left to dal.Delete; Remove
                // below is the separate hard-delete path.
                bIsSussess = dal.Delete(model);
                if (bIsSussess)
                {
                    tt.Complete();
                }
            }
            return bIsSussess;
        }
        /// <summary>
        /// 删除一条数据(彻底删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bIsSussess = false;
            using (TransactionScope tt = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Add, Update and Delete, no log entry is written for this removal.
                bIsSussess = dal.Remove(sysID);
                if (bIsSussess)
                {
                    tt.Complete();
                }
            }
            return bIsSussess;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public TKTicketPackageInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得所有数据
        /// </summary>
        public List<TKTicketPackageInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 获得数据实体(缓存)
        /// </summary>
        public TKTicketPackageInfo GetModelWithCache(Guid? sysID)
        {
            // Pass-through to the data layer's cache-backed lookup; the writes in this class make
            // no cache calls of their own.
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 获得所有数据(缓存)
        /// </summary>
        public List<TKTicketPackageInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same HTQueryInfo condition list that IsReceiveShare and the list queries
            // build.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<TKTicketPackageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // No paging parameters here, so all rows matching listQuery come back in listSort
            // order.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页最大数据量</param>
        public List<TKTicketPackageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are forwarded unchanged; their base and limits are handled by
            // the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 自定义
        
        /// <summary>
        /// 会员转赠会员使用
        /// </summary>
        public bool IsReceiveShare(Guid? ticketShareSysID, Guid? wxEmpSysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            // Both conditions are joined with AND, so a match needs a package owned by this member
            // that came from this share record.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, this.QueryField_OwnerEmp, HTQueryOperator.EqualTo, wxEmpSysID.ToString(), false));
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, this.QueryField_TicketShare, HTQueryOperator.EqualTo, ticketShareSysID.ToString(), false));
            // True when at least one such package exists, meaning this member has already received
            // from that share.
            return GetModelCount(listQuery) > 0;
        }

        /// <summary>
        /// 根据微信会员编号查询会员持有的套票
        /// </summary>
        public List<TKTicketPackageInfo> GetModelListByWXEmp(Guid? wxEmpSysID, int nIndex)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();//查询条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();//排序条件
            // Filters on the owning member only, so packages of every status and expiry are
            // included.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, this.QueryField_OwnerEmp, HTQueryOperator.EqualTo, wxEmpSysID.ToString(), false));
            // Newest received first, so page 0 or 1 (whichever base the data layer uses) holds the
            // latest packages.
            listSort.Add(new HTSortInfo(this.SortField_ReceiveTime, HTQuerySortType.DESC));

            // Page size is fixed at 10 here; nIndex only selects which page of ten is returned.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }
        /// <summary>
        /// 根据转赠记录查询领取的套票
        /// </summary>
        public List<TKTicketPackageInfo> GetModelListByShare(Guid? ticketShareSysID, int nIndex)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();//查询条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();//排序条件
            // Lists every package that was created from one share record, across all members who
            // received it.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, this.QueryField_TicketShare, HTQueryOperator.EqualTo, ticketShareSysID.ToString(), false));
            listSort.Add(new HTSortInfo(this.SortField_ReceiveTime, HTQuerySortType.DESC));

            return GetModelList(nIndex, 10, listQuery, listSort);
        }

        /// <summary>
        /// 使用会员套餐
        /// </summary>
        public TKTicketBillInfo UseTicketPackage(Guid? wxEmpSysID, Guid? ticketPackageSysID)
        {
            BLLWXEmp _BLLWxEmp = BLLWXEmp.GetInstance();
            // This returns the same singleton the method is running on, so _BLLPackage calls go
            // through this instance.
            BLLTKTicketPackage _BLLPackage = BLLTKTicketPackage.GetInstance();
            BLLTKTicketPackageInOut _BLLInOut = BLLTKTicketPackageInOut.GetInstance();
            BLLTKTicketBill _BLLBill = BLLTKTicketBill.GetInstance();

            //微会员信息
            WXEmpInfo modelWxEmp = _BLLWxEmp.GetModel(wxEmpSysID);
            if (modelWxEmp == null)
            {
                // A missing member stops the call before any transaction is opened, so nothing is
                // written.
                throw new Exception("微会员错误");
            }
            //套票信息
            TKTicketPackageInfo modelPackage = _BLLPackage.GetModel(ticketPackageSysID);
            if (modelPackage == null)
            {
                throw new Exception("套票错误");
            }
            // A package owned by someone else gets the same message as a missing package.
            if (modelPackage.OwnerEmp != modelWxEmp.SysID)
            {
                throw new Exception("套票错误");
            }
            // The remaining-count check and the expiry check run before the transaction, against a
            // copy read outside it. The package is read and its count checked again inside the
            // transaction below, and the counts written back come from that copy.
            if (modelPackage.CurrNum <= 0)
            {
                throw new Exception("套票已用完");
            }
            // The check uses >=, so a package whose EndDay is exactly now already counts as
            // expired.
            if (DateTime.Now >= modelPackage.EndDay)
            {
                throw new Exception("套票已过期");
            }

            //消费票
            TKTicketBillInfo modelBill = null;
            string strTicketNO = "";
            using (TransactionScope tt = new TransactionScope(TransactionScopeOption.Required))
            {
                // Read again inside the scope; the owner and expiry checks above are not repeated
                // against this copy.
                modelPackage = _BLLPackage.GetModel(ticketPackageSysID);
                if (modelPackage == null)
                {
                    // Thrown before anything is added, so the uncompleted scope has nothing of its
                    // own to roll back.
                    throw new Exception("套票错误");
                }
                if (modelPackage.CurrNum <= 0)
                {
                    throw new Exception("套票已用完");
                }

                //自动生成消费编号
                strTicketNO = _BLLBill.AutoTicketNo(modelPackage.Ticket);

                //消费记录
                modelBill = new TKTicketBillInfo();
                modelBill.SysID = Guid.NewGuid();//系统编号
                // The bill is written as a normal row with a new id, tied back to the package
                // through TicketPackage.
                modelBill.RowStatus = Convert.ToInt32(HTRowStatus.正常);//行状态
                modelBill.RowUDTime = DateTime.Now;//行更新时间
                //套票信息
                modelBill.SourceType = Convert.ToInt32(HTTicketSourceType.套餐消费);//来源方式
                modelBill.TicketPackage = modelPackage.SysID;//会员套餐
                //会员信息
                modelBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.微信会员);//所属会员类型
                modelBill.OwnerValue = modelWxEmp.SysID; //所属会员
                modelBill.OwnerWXEmpAlias = modelWxEmp.EmpAlias;//所属会员标识
                //套票信息
                modelBill.Ticket = modelPackage.Ticket;//优惠券编号
                modelBill.TicketName = modelPackage.TicketName;//优惠券名称
                modelBill.TicketType = modelPackage.TicketType;//优惠券类型
                modelBill.TicketTypeName = modelPackage.TicketTypeName;//优惠券类型名称
                modelBill.TicketNo = strTicketNO;//优惠券号
                modelBill.SellTime = DateTime.Now;//售出日期
                //使用情况
                modelBill.TicketStatus = Convert.ToInt32(HTTicketStatus.可使用);//使用情况
                modelBill.BillValue = 0;//实际消费金额
                modelBill.EndDay = modelPackage.EndDay;//有效日期(过期时间)
                // The global Part and Shop strings must parse as Guids; a malformed value throws
                // FormatException and nothing in this scope is committed.
                modelBill.Part = new Guid(HTGlobalInfo.gsPartSysID);//商家
                modelBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);//门店
                modelBill.Computer = HTGlobalInfo.gsComputer;//计算机名
                modelBill.ComputerIP = HTGlobalInfo.gsComputerIP;//计算机IP
                modelBill.CreateBy = HTGlobalInfo.gsOprtNoName;//创建人
                modelBill.CreateDay = DateTime.Now;//创建时间
                modelBill.ModifyBy = HTGlobalInfo.gsOprtNoName;//修改人
                modelBill.ModifyDay = DateTime.Now;//修改时间
                // The bill, the movement record and the package update all run inside this scope,
                // and tt.Complete at the end is reached only if none of them throws.
                _BLLBill.Add(modelBill);

                //进出记录
                TKTicketPackageInOutInfo modelInOut = new TKTicketPackageInOutInfo();
                modelInOut.SysID = Guid.NewGuid();//系统编号
                modelInOut.RowStatus = Convert.ToInt32(HTRowStatus.正常);//行状态
                modelInOut.RowUDTime = DateTime.Now;//行更新时间
                modelInOut.TicketPackage = modelPackage.SysID;//会员套餐编号
                modelInOut.TicketType = modelPackage.TicketType;//会员套餐类型
                modelInOut.TicketTypeName = modelPackage.TicketTypeName;//会员套餐类型名称
                modelInOut.Ticket = modelPackage.Ticket;//会员套餐编号
                modelInOut.TicketName = modelPackage.TicketName;//会员套餐名称
                //进出金额
                modelInOut.InOutTime = DateTime.Now;//交易时间
                modelInOut.InOutType = Convert.ToInt32(HTTicketPackageInOutType.消费);//交易类型
                // Before and after figures come from the copy read inside the transaction, e.g.
                // UseNum 2 and CurrNum 5 give before 2/5, OutValue 1, after 3/4.
                modelInOut.UseNumBefore = modelPackage.UseNum;//交易前已用次数
                modelInOut.ValueBefore = modelPackage.CurrNum;//交易前结余
                modelInOut.OutValue = 1;//消费数量
                modelInOut.UseNumAfter = modelPackage.UseNum + 1;//交易后已用次数
                // These after-values must stay in step with the changes applied to the package
                // below; changing the quantity in one place means changing both.
                modelInOut.ValueAfter = modelPackage.CurrNum - 1;//交易后结余
                modelInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);//商家
                modelInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);//门店
                modelInOut.Computer = HTGlobalInfo.gsComputer;//计算机名
                modelInOut.ComputerIP = HTGlobalInfo.gsComputerIP;//计算机IP
                modelInOut.CreateBy = HTGlobalInfo.gsOprtNoName;//创建人
                modelInOut.CreateDay = DateTime.Now;//创建时间
                modelInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;//修改人
                modelInOut.ModifyDay = DateTime.Now;//修改时间
                modelInOut.Remark = "使用套票";
                _BLLInOut.Add(modelInOut);

                //修改套票
                modelPackage.UseNum++;//已使用数量
                modelPackage.CurrNum--;//可用数量
                modelPackage.PosNum++;//消费数量

                //最后修改人
                modelPackage.ModifyBy = HTGlobalInfo.gsOprtNoName;//修改人
                modelPackage.ModifyDay = DateTime.Now;//修改时间
                // Update writes its own log line with the new count (4 in the example); its bool
                // is ignored, but a false result leaves its inner scope uncompleted, which aborts
                // this transaction, so disposing tt throws TransactionAbortedException.
                _BLLPackage.Update(modelPackage);
                tt.Complete();
            }

            // The bill is returned only after the scope has been disposed without error, so
            // callers receive it only once all three writes have been committed.
            return modelBill;
        }
        
        #endregion
    }
}
