/*
 * Exposes create, read, update and delete operations on ticket voucher detail records by
 * forwarding each call to a data-access object from DataAccess, and wraps Add, Update and Delete
 * in a TransactionScope with an operation-log entry. Callers get the single instance through
 * GetInstance, then build filters from the QueryField_ and SortField_ properties, which look field
 * descriptors up by key in lists loaded once from the data layer and kept for the life of that
 * instance. Save chooses between Update and Add by first asking Exists. GetModelByTicketNo builds
 * a one-condition equality filter and returns the first match or null.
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
    public class BLLTKTicketVoucherDetail
    {
        /// <summary>
        /// Single shared instance, built on the first GetInstance call; the constructor is private,
        /// so no other code can create one.
        /// </summary>
        private static BLLTKTicketVoucherDetail _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Data-access object created once per instance; every read and write below is forwarded to
        /// it.
        /// </summary>
        private readonly IDALTKTicketVoucherDetail dal = DataAccess.CreateDALTKTicketVoucherDetail();
        /// <summary>
        /// Shared logger through which Add, Update and Delete record an operation entry keyed by
        /// the record's SysID.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Lazily filled caches of the data layer's field descriptors; null means not yet loaded.
        /// Once filled they are never refreshed, so the by-name lookups keep whatever the data
        /// layer returned on first use.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        private BLLTKTicketVoucherDetail()
        {
        }

        public static BLLTKTicketVoucherDetail GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The outer null check skips the lock once the instance exists. This inner
                    // check, under the lock, stops a second thread that passed the outer check at
                    // the same moment from building another instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTKTicketVoucherDetail();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Builds the text placed inside log messages; for example, VoucherName "V1" and TicketNo
        /// "T100" give 门票凭证明细[V1-T100]. A null name is concatenated as empty text.
        /// </summary>
        private string GetModelLog(TKTicketVoucherDetailInfo model)
        {
            return GetModleName() + "[" + model.VoucherName + "-" + model.TicketNo + "]";
        }

        private string GetModleName()
        {
            // Entity display name (ticket voucher detail) that prefixes every log message of this
            // class.
            return "门票凭证明细";
        }
        /// <summary>
        /// Returns the first record whose TicketNo equals strTicketNo, or null when none matches.
        /// The sort list is empty, so when several records share a ticket number, the one returned
        /// is whichever the data layer lists first. A null strTicketNo throws at the ToString call
        /// before any query runs.
        /// </summary>
        public TKTicketVoucherDetailInfo GetModelByTicketNo(string strTicketNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField queryField = null;
            // Resolved through the cached by-name lookup, so the key match is case-insensitive.
            queryField = GetQueryField("TicketNo");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, strTicketNo.ToString(), false));
            List<TKTicketVoucherDetailInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 数据库数据检查操作
        /// </summary>
        public void CheckData()
        {
            dal.CheckData();
        }

        /// <summary>
        /// Asks the data layer afresh on every call; the by-name overload below uses it only once,
        /// to fill the cache.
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
            // Upper-cases both sides, so "ticketno" finds key "TicketNo". Returns null when no key
            // matches, and the first match wins if two keys differ only in case. A null
            // strFieldName throws as soon as one field is compared.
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
            // Same lazy load and case-insensitive lookup as GetQueryField(string), applied to the
            // sort descriptors.
            return _listSortField.FirstOrDefault(field => field.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// Each property below looks its field up by name on every read; a key the data layer does
        /// not define yields null rather than an exception.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        /// <summary>
        /// Date-part forms of a time field, such as RowUDTime_yyyyMMdd, are separate keys and exist
        /// only as query fields; the sort properties list just the base field.
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_TicketVoucher { get { return GetQueryField("TicketVoucher"); } }
        public HTQueryField QueryField_TicketNo { get { return GetQueryField("TicketNo"); } }
        public HTQueryField QueryField_IsUse { get { return GetQueryField("IsUse"); } }
        public HTQueryField QueryField_IsActive { get { return GetQueryField("IsActive"); } }
        public HTQueryField QueryField_UseTime { get { return GetQueryField("UseTime"); } }
        public HTQueryField QueryField_UseTime_yyyyMMdd { get { return GetQueryField("UseTime_yyyyMMdd"); } }
        public HTQueryField QueryField_UseTime_yyyyMMddHHmm { get { return GetQueryField("UseTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_UseTime_yyyyMMddHHmmss { get { return GetQueryField("UseTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_BillValue { get { return GetQueryField("BillValue"); } }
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

        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_TicketVoucher { get { return GetSortField("TicketVoucher"); } }
        public HTSortField SortField_TicketNo { get { return GetSortField("TicketNo"); } }
        public HTSortField SortField_IsUse { get { return GetSortField("IsUse"); } }
        public HTSortField SortField_IsActive { get { return GetSortField("IsActive"); } }
        public HTSortField SortField_UseTime { get { return GetSortField("UseTime"); } }
        public HTSortField SortField_BillValue { get { return GetSortField("BillValue"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        public HTQueryField QueryField_VoucherName { get { return GetQueryField("VoucherName"); } }
        public HTQueryField QueryField_Ticket { get { return GetQueryField("Ticket"); } }
        public HTQueryField QueryField_TicketName { get { return GetQueryField("TicketName"); } }
        public HTQueryField QueryField_TicketType { get { return GetQueryField("TicketType"); } }
        public HTQueryField QueryField_TicketTypeName { get { return GetQueryField("TicketTypeName"); } }

        public HTSortField SortField_VoucherName { get { return GetSortField("VoucherName"); } }
        public HTSortField SortField_Ticket { get { return GetSortField("Ticket"); } }
        public HTSortField SortField_TicketName { get { return GetSortField("TicketName"); } }
        public HTSortField SortField_TicketType { get { return GetSortField("TicketType"); } }
        public HTSortField SortField_TicketTypeName { get { return GetSortField("TicketTypeName"); } }

        /// <summary>
        /// Forwarded to the data layer; Save relies on it to choose between Update and Add.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        public void Add(TKTicketVoucherDetailInfo model)
        {
            // The log entry is written before the insert, inside the same ambient transaction. If
            // dal.Add throws, Complete is never reached, and disposing the scope rolls back
            // whatever enlisted in it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operation, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        public bool Update(TKTicketVoucherDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operation, model.SysID.ToString());
                // Complete is called only when the data layer reports success. A false result
                // disposes the scope uncompleted and rolls back enlisted work; whether the log
                // entry written just above is undone depends on whether the log store enlists in
                // the ambient transaction.
                bResult = dal.Update(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Inserts when no record with model.SysID exists, otherwise updates. After Add it returns
        /// true, because Add has no result and signals failure only by throwing; after Update it
        /// returns Update's result. Exists runs before, and outside, the scope that Add or Update
        /// opens.
        /// </summary>
        public bool Save(TKTicketVoucherDetailInfo model)
        {
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            Add(model);
            return true;
        }

        /// <summary>
        /// Same log-then-write pattern as Update, passing the whole model to the data layer and
        /// committing only when it returns true.
        /// </summary>
        public bool Delete(TKTicketVoucherDetailInfo model)
        {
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
        /// Deletes by SysID alone and, unlike Delete, writes no log entry; the scope commits only
        /// when the data layer returns true.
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

        public TKTicketVoucherDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        public List<TKTicketVoucherDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// The WithCache reads forward to the data layer's cached lookups; when that cache
        /// refreshes is decided there, not here.
        /// </summary>
        public TKTicketVoucherDetailInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }

        public List<TKTicketVoucherDetailInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// Takes the same filter list as GetModelList, so a total count and a page can be produced
        /// from one filter.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<TKTicketVoucherDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Paged variant; all paging arithmetic is done in the data layer.
        /// </summary>
        public List<TKTicketVoucherDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
    }
}
