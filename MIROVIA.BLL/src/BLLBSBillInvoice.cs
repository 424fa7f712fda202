/*
 * Keeps invoice rows for bills and mirrors each invoice amount onto the matching bill master row,
 * so the bill always carries its current invoiced value. Add, Update and Delete each run inside a
 * TransactionScope that also writes an operation log entry. The log, the bill master change and
 * the invoice row change therefore commit or roll back together. Add and Update copy the invoice
 * amount onto the master found by BillRecordNo, and Delete resets it to zero once the soft delete
 * succeeds. Reads, lookups by record number and grid queries go straight to the data layer object
 * built by DataAccess. Callers share one instance obtained through GetInstance.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 发票
    /// </summary>
    [DBInfo("BS_BillInvoice")]
    public class BLLBSBillInvoice
    {
        /// <summary>
        /// Lazily created shared instance. GetInstance tests it once before taking the lock and
        /// again inside it, so only one thread constructs it.
        /// </summary>
        static BLLBSBillInvoice _BLLObject = null;
        static object _objLock = new object();
        /// <summary>
        /// 取BLLBSBillInvoice单体实例对象, Singleton模式。
        /// </summary>
        public static BLLBSBillInvoice GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The second test catches a thread that saw null outside the lock while
                    // another thread was already building the instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillInvoice();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// 定义数据访问接口对象
        /// </summary>
        private readonly IDALBSBillInvoice dal = DataAccess.CreateDALBSBillInvoice();
        /// <summary>
        /// LOG BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();        

        /// <summary>
        /// 私有构造函数，防止其它对象创建。
        /// </summary>
        private BLLBSBillInvoice()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.BSBillInvoiceInfo model)
        {
            // Required joins a transaction the caller already has, or starts a new one. If the
            // scope is disposed without Complete, everything written inside it is rolled back.
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The amount is formatted to two decimals, so 1234.5 is logged as "1234.50".
                string strLogText = "新增发票["
                        + model.BillRecordNo + " - " + model.InvoiceValue.ToString("0.00")
                        + "]成功！";
                // The log row is written first but inside the scope, so it disappears if any later
                // step throws.
                _logBLL.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                //修改账单表的发票字段
                BLLBSBillMaster _BLLMaster = BLLBSBillMaster.GetInstance();
                // The invoice and its bill are linked only through BillRecordNo.
                BSBillMasterInfo modelInfo = _BLLMaster.GetModel(model.BillRecordNo);
                // The master's InvoiceValue is overwritten with this invoice's amount, not added
                // to it.
                modelInfo.InvoiceValue = model.InvoiceValue;
                // Audit fields come from the logged-in operator's global name and the local clock.
                modelInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                modelInfo.ModifyDay = DateTime.Now;
                _BLLMaster.Update(modelInfo);

                dal.Add(model);

                // Reached only if no step above threw; an exception skips it and rolls back the
                // log, master and invoice changes.
                _TS.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.BSBillInvoiceInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改发票["
                        + model.BillRecordNo + " - " + model.InvoiceValue.ToString("0.00")
                        + "]成功！";
                _logBLL.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                // The master is updated before the invoice row. If dal.Update then returns false,
                // Complete is skipped and the master change is rolled back as well.
                SetMasterInvoiceValue(model.BillRecordNo, model.InvoiceValue);

                bResult = dal.Update(model);
                if (bResult)
                {
                    _TS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// Update and Delete keep the amount copied to the bill master in Add in step with the
        /// invoice row; a bill that is not found is left alone.
        /// </summary>
        private void SetMasterInvoiceValue(string strBillRecordNo, decimal decInvoiceValue)
        {
            BLLBSBillMaster _BLLMaster = BLLBSBillMaster.GetInstance();
            BSBillMasterInfo modelInfo = _BLLMaster.GetModel(strBillRecordNo);
            // If no bill has this number, the master step is skipped and the caller's transaction
            // carries on.
            if (modelInfo != null)
            {
                modelInfo.InvoiceValue = decInvoiceValue;
                modelInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                modelInfo.ModifyDay = DateTime.Now;
                _BLLMaster.Update(modelInfo);
            }
        }
        /// <summary>
        /// 保存一条模型（增加或修改）
        /// </summary>
        public bool Save(MIROVIA.Model.BSBillInvoiceInfo model)
        {
            // Save updates when the SysID already exists and inserts otherwise. The insert path
            // returns true because Add reports failure only by throwing.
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
        /// 删除一条数据（修改记录状态为已经删除）
        /// </summary>
        public bool Delete(MIROVIA.Model.BSBillInvoiceInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除发票["
                        + model.BillRecordNo + " - " + model.InvoiceValue.ToString("0.00")
                        + "]成功！";
                _logBLL.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                bResult = dal.Delete(model);
                if (bResult)
                {
                    // The master amount is cleared to 0 only after the data layer reports the
                    // invoice deleted.
                    SetMasterInvoiceValue(model.BillRecordNo, 0);
                    _TS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            // A physical removal writes no log entry and leaves the bill master's InvoiceValue
            // unchanged.
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {

                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    _TS.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.BSBillInvoiceInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有对象实体。
        /// </summary>
        public List<MIROVIA.Model.BSBillInvoiceInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<MIROVIA.Model.BSBillInvoiceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得数据项总数。
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        ///  Paging query for user
        /// </summary>
        public List<MIROVIA.Model.BSBillInvoiceInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 根据单号检查记录是否存在
        /// </summary>
        public bool ExistsRecordNo(string strRecordNo)
        {
            return dal.ExistsRecordNo(strRecordNo);
        }
        /// <summary>
        /// 得到一个记录的实体、通过单号
        /// </summary>
        public BSBillInvoiceInfo GetModelByRecordNo(string strRecordNo)
        {
            return dal.GetModelByRecordNo(strRecordNo);
        }
    }
}
