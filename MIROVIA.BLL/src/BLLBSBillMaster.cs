/*
 * Coordinates bill records. Reads and queries go straight to a data-access object from DALFactory,
 * while Add, Update and Delete each write a user-action entry through the shared BLLMngLog and
 * then call the data layer inside one TransactionScope. Counter reverses a checked-out bill in a
 * fixed order: each detail line through BLLBSBillDetail, each payment through BLLBSBillPay, any
 * invoice through BLLBSBillInvoice, and last the master row, all under one scope. CanCounter and
 * Counter share the same status guard, and CanCheckOut hands every detail line of the bill to the
 * detail layer. The dependent singletons are fetched once, when GetInstance first builds this
 * object.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{ 
    [DBInfo("BS_BillMaster")]//数据库表名属性
    public class BLLBSBillMaster //表名：BS_BillMaster
    {

        /// <summary>
        /// 获取单一实例
        /// </summary>
        public static BLLBSBillMaster GetInstance()
        {
            // Double check: the lock is taken only while no instance exists, and the inner test
            // stops two waiting threads from each creating one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    //双if+lock保证赋值安全，保证可靠度
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillMaster();
                    }
                }
            }
            return _BLLObject;
        }
        
        /// <summary>
        /// 访问数据库端类
        /// </summary>
        private readonly IDAL.IDALBSBillMaster dal = DALFactory.DataAccess.CreateDALBSBillMaster();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Fetched at construction, so the first GetInstance here also triggers the detail and pay
        /// GetInstance calls.
        /// </summary>
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        //私有构造函数确保不能被外部实例化
        private BLLBSBillMaster()
        {
        }
        #region  BasicMethod

        /// <summary>
        /// 是否存在SysID
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一个对象
        /// </summary>
        public void Add(BSBillMasterInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增账单[" + model.RecordNo + "]成功！";
                _logBLL.Add(strLogText, HTLogType.UserAction, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改一个对象
        /// </summary>
        public bool Update(BSBillMasterInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改账单[" + model.RecordNo + "]成功！";
                // The log entry is written before the update. When dal.Update returns false or
                // throws, Complete is never reached, and enlisted work, the log write included,
                // rolls back.
                _logBLL.Add(strLogText, HTLogType.UserAction, model.SysID.ToString());
                bReturn = dal.Update(model);
                if (bReturn) scope.Complete();
            }
            return bReturn;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(BSBillMasterInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除账单[" + model.RecordNo + "]成功！";
                _logBLL.Add(strLogText, HTLogType.UserAction, model.SysID.ToString());
                // Same pattern as Update: a false result from dal.Delete also discards the log
                // entry, if that write enlisted in this transaction.
                bReturn = dal.Delete(model);
                if (bReturn) scope.Complete();
            }
            return bReturn;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Remove takes only the key and writes no log entry; a true result from the data
                // layer is the sole condition for committing.
                bReturn = dal.Remove(sysID);
                if (bReturn) scope.Complete();
            }
            return bReturn;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillMasterInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSBillMasterInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取可查询列字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取可排序的列字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询、排序获得列表
        /// </summary>
        public List<BSBillMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询条件获得数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据分页查询和排序获得列表
        /// </summary>
        public List<BSBillMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion  BasicMethod
        
        #region  ExtensionMethod

        /// <summary>
        /// 根据单号得到一个对象实体
        /// </summary>
        public BSBillMasterInfo GetModel(string strRecordNo)
        {
            // This overload is keyed by record number instead of SysID. The two overloads are
            // chosen by argument type, so passing a bare null literal does not compile as
            // ambiguous.
            return dal.GetModel(strRecordNo);
        }

        /// <summary>
        /// 根据号牌得到订单
        /// </summary>
        public BSBillMasterInfo GetModelByHandCard(Guid? sysIDHandCard)
        {
            return dal.GetModelByHandCard(sysIDHandCard);
        }

        /// <summary>
        /// 获取未结账的账单
        /// </summary>
        public List<BSBillMasterInfo> GetModelListNoCheckOut(bool bOnlyShop = true)
        {
            // The default true limits the query to the current shop. HTGlobalInfo.gsShopSysID must
            // hold a valid GUID string, or Guid.Parse throws (FormatException, or
            // ArgumentNullException for null).
            if (bOnlyShop)
            {
                return dal.GetModelListNoCheckOut(Guid.Parse(HTGlobalInfo.gsShopSysID));
            }
            else
            {
                // Passing null sends no shop id to the data layer.
                return dal.GetModelListNoCheckOut(null);
            }
        }

        /// <summary>
        /// 能否反结账
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool CanCounter(BSBillMasterInfo model)
        {
            // Only a bill whose status equals HaveCheckOut passes; any other status throws before
            // the data layer is asked. A false return therefore comes only from dal.CanCounter.
            if (model.BillStatus != Convert.ToInt32(HTBillStatus.HaveCheckOut))
            {
                throw new Exception("此单不可反结账！");
            }
            return dal.CanCounter(model);
        }

        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="model"></param>
        public void Counter(BSBillMasterInfo model)
        {
            // Same guard as CanCounter, checked before the scope opens, so a rejected bill writes
            // no log entry and starts no transaction.
            if (model.BillStatus != Convert.ToInt32(HTBillStatus.HaveCheckOut))
            {
                throw new Exception("此单不可反结账！");
            }
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "反结账单[" + model.RecordNo + "]成功！";
                _logBLL.Add(strLogText, HTLogType.UserAction, model.SysID.ToString());

                // Each detail and then each payment of this record number is reversed one at a
                // time; an empty list skips its loop. An exception from any call leaves the scope
                // uncompleted, so enlisted changes made so far roll back.
                List<BSBillDetailInfo> listDetail = _BLLBillDetail.GetModelListByRecordNo(model.RecordNo);
                foreach (BSBillDetailInfo detail in listDetail)
                {
                    _BLLBillDetail.Counter(detail);
                }

                List<BSBillPayInfo> listPay = _BLLBillPay.GetModelByBill(model.RecordNo);
                foreach (BSBillPayInfo pay in listPay)
                {
                    _BLLBillPay.Counter(pay);
                }

                //删除发票
                BLLBSBillInvoice _billInvoiceBLL = BLLBSBillInvoice.GetInstance();
                BSBillInvoiceInfo model_BillInvoice = _billInvoiceBLL.GetModelByRecordNo(model.RecordNo);
                if (model_BillInvoice != null)
                {
                    _billInvoiceBLL.Delete(model_BillInvoice);
                }

                // The master row is reversed last, after its details, payments and invoice.
                // Complete follows only if every step returned without throwing.
                dal.Counter(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 能否结账
        /// </summary>
        /// <param name="model"></param>
        public void CanCheckOut(BSBillMasterInfo model)
        {
            // Returns nothing, and the result of bllDetail.CanCheckOut is discarded. A bill
            // therefore fails this check only through an exception from that call, and a bill with
            // no detail lines passes without any check.
            BLLBSBillDetail bllDetail = BLLBSBillDetail.GetInstance();
            List<BSBillDetailInfo> listDetail = bllDetail.GetModelListByRecordNo(model.RecordNo);
            foreach (BSBillDetailInfo detail in listDetail)
            {
                bllDetail.CanCheckOut(detail);
            }
        }
        #endregion  ExtensionMethod

        /// <summary>
        /// Shared instance and its lock object, one pair per application domain.
        /// </summary>
        private static BLLBSBillMaster _BLLObject = null;
        private static object _objLock = new object();
    }
}
