/*
 * Business logic for bill payment rows. A lazily created singleton wraps an IDALBSBillPay
 * data-access object and adds a TransactionScope and, for most writes, a log entry. SavePay
 * records a checkout inside one outer scope: an optional summary cash row, then for each listed
 * payment a member-card debit, a voucher-detail claim and a net-pay check, each where the row
 * calls for it, before the payment row is added. SaveBackPay follows the same path with negated
 * amounts, crediting the card account and releasing vouchers. Counter reverses a single payment.
 * Nested calls open Required scopes, so they join the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;

using MIROVIA.Global;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    [DBInfo("BS_BillPay")]
    public class BLLBSBillPay
    {
        #region Instance

        /// <summary>
        /// Shared instance, created on the first GetInstance call. _objLock guards that creation.
        /// </summary>
        static BLLBSBillPay _BLLObject = null;
        static object _objLock = new object();

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops two threads that both passed the outer test from each building an
        /// instance.
        /// </summary>
        public static BLLBSBillPay GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillPay();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        /// <summary>
        /// Data-access object taken from the factory when the singleton is built. Every query and
        /// write below ends up here.
        /// </summary>
        private readonly IDALBSBillPay dal = DataAccess.CreateDALBSBillPay();

        #region 引用变量

        /// <summary>
        /// Log writer used by Add, Update, Delete and Counter to record each change in the same
        /// scope as the data write.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// Collaborator singletons for member-card movements, card accounts, voucher details and
        /// net-pay records. SavePay, SaveBackPay and Counter update or reverse these.
        /// </summary>
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLGLPayVoucher _BLLPayVoucher = BLLGLPayVoucher.GetInstance();
        private BLLGLPayVoucherDetail _BLLPayVoucherDetail = BLLGLPayVoucherDetail.GetInstance();
        private BLLBSNetPay _BLLNetPay = BLLBSNetPay.GetInstance();

        #endregion

        /// <summary>
        /// Caches for the by-name lookups below. They are filled on first use and never refreshed
        /// afterwards.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

        private BLLBSBillPay() { }

        #region 查询字段列表、排序字段列表

        /// <summary>
        /// 返回查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// Finds a query field by key, ignoring case by comparing ToUpper forms. It returns null
        /// when no key matches, and a null strFieldName throws NullReferenceException. The first
        /// call loads the full list from the data layer and caches it.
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
        /// 返回排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// Same case-insensitive lookup for sort fields, using its own cache.
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion 查询字段列表、排序字段列表

        #region  基本方法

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
        public void Add(BSBillPayInfo model)
        {
            // The log entry and the insert share this scope. Complete is reached only if neither
            // call throws. Called from SavePay or SaveBackPay, this scope joins their outer
            // transaction.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The message joins bill record number, payment record number, pay-mode name and
                // cost value, separated by dashes.
                string strNewValue = "新增付款[" + model.BillRecordNo + "-" + model.RecordNo + "-" + model.PayModeName
                    + "-" + model.CostValue + "]成功！";
                _logBLL.Add(strNewValue, HTLogType.付款信息, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BSBillPayInfo model)
        {
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strNewValue = "修改付款[" + model.BillRecordNo + "-" + model.RecordNo + "-" + model.PayModeName
                    + "-" + model.CostValue + "]成功！";
                _logBLL.Add(strNewValue, HTLogType.付款信息, model.SysID.ToString());

                bFlag = dal.Update(model);

                // When the data layer reports no row updated, the scope is disposed without
                // Complete, the work inside it is rolled back, and false is returned.
                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(BSBillPayInfo model)
        {
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strNewValue = "删除付款[" + model.BillRecordNo + "-" + model.RecordNo + "-" + model.PayModeName
                    + "-" + model.CostValue + "]成功！";
                _logBLL.Add(strNewValue, HTLogType.付款信息, model.SysID.ToString());

                bFlag = dal.Delete(model);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// Unlike Delete, this takes only the key and writes no log entry.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bFlag = dal.Remove(sysID);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillPayInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得所有对象实体
        /// </summary>
        public List<BSBillPayInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BSBillPayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BSBillPayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// Payment rows for one bill record number, as the data layer selects them.
        /// </summary>
        public List<BSBillPayInfo> GetModelByBill(string strBillRecordNo)
        {
            return dal.GetModelByBill(strBillRecordNo);
        }

        public List<BSBillPayInfo> GetModelByPay(string strPayRecordNo)
        {
            return dal.GetModelByPay(strPayRecordNo);
        }

        /// <summary>
        /// Reverses one stored payment in a single scope. It logs the reversal, undoes the linked
        /// member-card movement, net-pay record or voucher detail as the row requires, then deletes
        /// the payment row.
        /// </summary>
        public void Counter(BSBillPayInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strNewValue = "反结付款[" + model.BillRecordNo + "-" + model.RecordNo + "-" + model.PayModeName
                    + "-" + model.CostValue + "]成功！";
                _logBLL.Add(strNewValue, HTLogType.付款信息, model.SysID.ToString());

                // Emp is a nullable Guid, and ToString of an empty nullable returns the empty
                // string. This test therefore means "Emp has a value", and the same idiom appears
                // in SavePay and SaveBackPay.
                if (model.Emp.ToString() != "")
                {
                    _BLLEmpInOut.Counter(model.EmpInOut);
                }

                // Card-terminal (银联刷卡), online and front-desk payments all keep a net-pay record keyed by
                // PayVoucherNo.
                if (model.PayModeType == Convert.ToInt32(HTPayModeType.银行刷卡)
                    || model.PayModeType == Convert.ToInt32(HTPayModeType.网络支付)
                    || model.PayModeType == Convert.ToInt32(HTPayModeType.前台支付))
                {
                    _BLLNetPay.Counter(model.PayVoucherNo);
                }
                // External-voucher payments instead release the voucher detail found by the same
                // PayVoucherNo.
                if (model.PayModeType == Convert.ToInt32(HTPayModeType.外部凭证))
                {
                    _BLLPayVoucherDetail.Counter(model.PayVoucherNo);
                }

                // The scope completes only when the data layer reports the row deleted.
                if (dal.Delete(model))
                {
                    ts.Complete();
                }
            }
        }

        #endregion 基本方法

        #region 结账

        /// <summary>
        /// Saves a whole checkout from a SavePayInfo. Any exception before the final Complete
        /// leaves the outer scope uncompleted, so no row of this checkout is committed.
        /// </summary>
        public void SavePay(SavePayInfo model)
        {
            // GetInstance returns the shared singleton, so this local and the _BLLNetPay field are
            // the same object.
            BLLBSNetPay BLLNetPay = BLLBSNetPay.GetInstance();

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 保存汇总付款方式

                // A summary cash row is written when either cash received or change given is
                // nonzero. RealValue is cash minus change: PayCash 100 and PayCharge 20 give
                // PayValue 100, ChargeValue 20, and RealValue, CostValue and CashMoney all 80.
                if (model.PayCash != 0 || model.PayCharge != 0)
                {
                    BSBillPayInfo payInfo = new BSBillPayInfo();

                    payInfo.SysID = Guid.NewGuid();
                    payInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    payInfo.RowUDTime = DateTime.Now;
                    payInfo.Bill = model.BillMasterSysID;
                    payInfo.BillRecordNo = model.BillRecordNo;
                    payInfo.RecordNo = model.PayRecordNo;
                    payInfo.PayTime = DateTime.Now;
                    // The pay mode is fixed to the global cash pay-mode id, and PayRate is 1.
                    payInfo.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeMoneySysID);
                    payInfo.PayValue = model.PayCash;
                    payInfo.ChargeValue = model.PayCharge;
                    payInfo.RealValue = model.PayCash - model.PayCharge;
                    payInfo.PayRate = 1;
                    payInfo.CostValue = payInfo.RealValue;
                    payInfo.CashMoney = payInfo.CostValue;
                    payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    payInfo.Computer = HTGlobalInfo.gsComputer;
                    payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.CreateDay = DateTime.Now;
                    payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.ModifyDay = DateTime.Now;

                    // Add opens a Required scope that joins this one, so the row rolls back if a
                    // later payment fails.
                    Add(payInfo);
                }

                #endregion

                // These are reused across loop iterations. modelEmpInOut keeps the movement built
                // for the current member-card payment until the next one replaces it.
                HREmpAppInfo modelEmpApp = null;
                HREmpInOutInfo modelEmpInOut = null;
                GLPayVoucherDetailInfo modelPayVoucherDetail = null;

                decimal decCashMoney = 0;

                #region 便利保存所有付款

                // Each incoming payment row is processed, enriched and then inserted in list
                // order.
                foreach (BSBillPayInfo info in model.ListPay)
                {
                    #region 如果是会员卡类型，则维护会员卡账户

                    if (info.Emp.ToString() != "")
                    {
                        // 更新员工会员卡账户
                        modelEmpApp = _BLLEmpApp.GetModelByEmpApp(info.Emp.Value, info.SysApp.Value);

                        // 计算消费款项
                        decCashMoney = info.CostValue / modelEmpApp.CurrValue * modelEmpApp.CashMoney;

                        // 新增员工消费信息
                        modelEmpInOut = new HREmpInOutInfo();

                        modelEmpInOut.SysID = Guid.NewGuid();
                        modelEmpInOut.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                        modelEmpInOut.RowUDTime = DateTime.Now;
                        modelEmpInOut.Emp = info.Emp;
                        modelEmpInOut.EmpNo = info.EmpNo;
                        modelEmpInOut.EmpName = info.EmpName;
                        modelEmpInOut.SysApp = info.SysApp;
                        modelEmpInOut.AppName = info.AppName;
                        modelEmpInOut.InOutType = Convert.ToInt32(HTEmpInOutType.产生消费);
                        modelEmpInOut.InOutTime = info.PayTime;
                        // Before/after snapshot of the account. With CurrValue 500, CashMoney 400
                        // and CostValue 100, the cash share is 100 / 500 × 400 = 80, ValueAfter is
                        // 400 and UseNumAfter is UseNum + 1. That ratio needs a nonzero CurrValue,
                        // or the decimal division throws.
                        modelEmpInOut.ValueBefore = modelEmpApp.CurrValue;
                        modelEmpInOut.EndDayBefore = modelEmpApp.EndDay;
                        modelEmpInOut.UseNumBefore = modelEmpApp.UseNum;
                        modelEmpInOut.OutValue = info.CostValue;
                        modelEmpInOut.ValueAfter = modelEmpApp.CurrValue - info.CostValue;
                        modelEmpInOut.EndDayAfter = modelEmpApp.EndDay;
                        modelEmpInOut.UseNumAfter = modelEmpApp.UseNum + 1;
                        modelEmpInOut.BillRecordNo = model.BillRecordNo;
                        modelEmpInOut.PayRecordNo = model.PayRecordNo;
                        modelEmpInOut.CashMoney = decCashMoney;
                        modelEmpInOut.Card = info.Card;
                        modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.IsActive = true;
                        modelEmpInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelEmpInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                        modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.CreateDay = DateTime.Now;
                        modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.ModifyDay = DateTime.Now;

                        // The movement row is inserted before the account update, and both join
                        // the outer scope.
                        _BLLEmpInOut.Add(modelEmpInOut);

                        // The stored account takes the same debit. Use count goes up by one,
                        // balance and cash share drop, and lifetime outflow grows by the cost.
                        modelEmpApp.UseNum += 1;
                        modelEmpApp.CurrValue -= info.CostValue;
                        modelEmpApp.TotalOutValue += info.CostValue;
                        modelEmpApp.CashMoney -= decCashMoney;
                        modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpApp.ModifyDay = DateTime.Now;
                        modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                        modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;

                        _BLLEmpApp.Update(modelEmpApp);

                        // The cash share is copied onto the payment row inserted at the end of
                        // this iteration.
                        info.CashMoney = decCashMoney;
                    }

                    #endregion

                    #region 如果是凭证类型，则维护凭证账户

                    // Voucher payments load the detail by PayVoucherNo and pass it through
                    // CheckData before marking it used. An exception from either call aborts the
                    // checkout.
                    if (info.PayVoucher != null)
                    {
                        modelPayVoucherDetail = _BLLPayVoucherDetail.GetModel(info.PayVoucherNo);

                        _BLLPayVoucherDetail.CheckData(modelPayVoucherDetail);

                        modelPayVoucherDetail.IsUse = true;
                        modelPayVoucherDetail.PayRecordNo = model.BillRecordNo;
                        modelPayVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelPayVoucherDetail.ModifyDay = DateTime.Now;

                        _BLLPayVoucherDetail.Update(modelPayVoucherDetail);
                    }

                    #endregion

                    #region

                    // Front-desk payments are not checked here. Only card-terminal and online payments
                    // must have a successful payment-type net-pay record.
                    if (info.PayModeType == Convert.ToInt32(HTPayModeType.银行刷卡)//银联刷卡
                        || info.PayModeType == Convert.ToInt32(HTPayModeType.网络支付))//网络支付
                    {
                        // Card-terminal and online payments need a net-pay record found by
                        // PayVoucherNo. It must be a payment transaction whose status is success.
                        // Each failed check throws, which rolls back the whole checkout.
                        BSNetPayInfo netInfo = BLLNetPay.GetModelByRecordNo(info.PayVoucherNo);

                        if (netInfo == null)
                        {
                            throw new Exception("网付失败！");
                        }
                        if (netInfo.TransType != Convert.ToInt32(HTNetPayTransType.付款))
                        {
                            throw new Exception("不是付款，不可结账！");
                        }
                        if (netInfo.PayStatus != Convert.ToInt32(HTNetPayStatus.交易成功))
                        {
                            throw new Exception("网付不成功，请查询！");
                        }
                        // The accepted net-pay record is marked used and linked to this payment
                        // and bill, so it cannot be claimed by another checkout.
                        netInfo.IsUse = true;
                        netInfo.PayRecordNo = model.PayRecordNo;
                        netInfo.BillRecordNo = model.BillRecordNo;

                        BLLNetPay.Update(netInfo);
                    }

                    #endregion

                    // Links the payment to the bill before insert. For member-card rows, EmpInOut
                    // points to the movement row created earlier in this iteration.
                    info.Bill = model.BillMasterSysID;
                    info.BillRecordNo = model.BillRecordNo;
                    info.RecordNo = model.PayRecordNo;
                    if (info.Emp.ToString() != "")
                    {
                        info.EmpInOut = modelEmpInOut.SysID;
                    }

                    Add(info);
                }

                #endregion

                // Reached only when every payment above was saved without an exception.
                ts.Complete();
            }
        }

        /// <summary>
        /// Records a reversal as negated payment rows. Member-card accounts are credited, creating
        /// the account if missing. Voucher details are released. Net-pay records are not touched
        /// here.
        /// </summary>
        public void SaveBackPay(SavePayInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 保存汇总付款方式

                // Unlike SavePay, only PayCash decides whether the summary row is written. PayCash
                // 0 with PayCharge 20 writes none. PayCash 100 with PayCharge 20 writes PayValue
                // -100, ChargeValue -20 and RealValue, CostValue and CashMoney -80.
                if (model.PayCash != 0)
                {
                    BSBillPayInfo payInfo = new BSBillPayInfo();

                    payInfo.SysID = Guid.NewGuid();
                    payInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);//行状态
                    payInfo.RowUDTime = DateTime.Now;//行更新时间
                    payInfo.Bill = model.BillMasterSysID;//账单
                    payInfo.BillRecordNo = model.BillRecordNo;//账单
                    payInfo.RecordNo = model.PayRecordNo;//付款记录号
                    payInfo.PayTime = DateTime.Now;//付款时间
                    payInfo.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeMoneySysID);
                    payInfo.PayValue = -model.PayCash; //负值
                    payInfo.ChargeValue = -model.PayCharge; //负值
                    payInfo.RealValue = -(model.PayCash - model.PayCharge);//负值
                    payInfo.PayRate = 1;
                    payInfo.CostValue = payInfo.RealValue;
                    payInfo.CashMoney = payInfo.CostValue;
                    payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    payInfo.Computer = HTGlobalInfo.gsComputer;
                    payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;//创建人
                    payInfo.CreateDay = DateTime.Now;//创建时间
                    payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;//修改人
                    payInfo.ModifyDay = DateTime.Now;//修改时间

                    Add(payInfo);
                }

                #endregion

                #region 便利保存所有付款

                HREmpAppInfo modelEmpApp = null;
                HREmpInOutInfo modelEmpInOut = null;
                GLPayVoucherDetailInfo modelPayVoucherDetail = null;

                decimal decCashMoney = 0;

                foreach (BSBillPayInfo info in model.ListPay)
                {
                    #region 如果是会员卡类型，则维护会员卡账户

                    if (info.Emp.ToString() != "")
                    {
                        modelEmpApp = _BLLEmpApp.GetModelByEmpApp(info.Emp.Value, info.SysApp.Value);
                        // When the member has no account for this SysApp, a new one is built with
                        // EndDay set to now. Save is used below rather than Update because the
                        // account may not exist yet.
                        if (modelEmpApp == null)
                        {
                            modelEmpApp = new HREmpAppInfo();
                            modelEmpApp.SysID = Guid.NewGuid();
                            modelEmpApp.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                            modelEmpApp.RowUDTime = DateTime.Now;
                            modelEmpApp.Emp = info.Emp;
                            modelEmpApp.SysApp = info.SysApp;
                            modelEmpApp.EndDay = DateTime.Now;
                            modelEmpApp.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                            modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelEmpApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelEmpApp.CreateDay = DateTime.Now;
                            modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelEmpApp.ModifyDay = DateTime.Now;
                        }
                        // Credits carry no cash share. decCashMoney is 0 here, so the account's
                        // CashMoney is unchanged.
                        decCashMoney = 0;

                        modelEmpInOut = new HREmpInOutInfo();
                        modelEmpInOut.SysID = Guid.NewGuid();
                        modelEmpInOut.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                        modelEmpInOut.RowUDTime = DateTime.Now;
                        modelEmpInOut.Emp = info.Emp;
                        modelEmpInOut.EmpNo = info.EmpNo;
                        modelEmpInOut.EmpName = info.EmpName;
                        modelEmpInOut.SysApp = info.SysApp;
                        modelEmpInOut.AppName = info.AppName;
                        modelEmpInOut.InOutType = Convert.ToInt32(HTEmpInOutType.账单取消);

                        modelEmpInOut.InOutTime = info.PayTime;
                        modelEmpInOut.ValueBefore = modelEmpApp.CurrValue;
                        modelEmpInOut.EndDayBefore = modelEmpApp.EndDay;
                        modelEmpInOut.UseNumBefore = modelEmpApp.UseNum;
                        // Credit snapshot: with CurrValue 400 and CostValue 100, InValue is 100
                        // and ValueAfter is 500. The use count still rises by one, as for a debit.
                        modelEmpInOut.InValue = info.CostValue;
                        modelEmpInOut.ValueAfter = modelEmpApp.CurrValue + info.CostValue;
                        modelEmpInOut.EndDayAfter = modelEmpApp.EndDay;
                        modelEmpInOut.UseNumAfter = modelEmpInOut.UseNumBefore + 1;
                        modelEmpInOut.CashMoney = decCashMoney;
                        modelEmpInOut.IsActive = true;
                        modelEmpInOut.BillRecordNo = model.BillRecordNo;
                        modelEmpInOut.PayRecordNo = model.PayRecordNo;
                        modelEmpInOut.Card = info.Card;
                        modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelEmpInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                        modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.CreateDay = DateTime.Now;
                        modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.ModifyDay = DateTime.Now;

                        _BLLEmpInOut.Add(modelEmpInOut);

                        modelEmpApp.UseNum += 1;
                        modelEmpApp.CurrValue += info.CostValue;
                        modelEmpApp.TotalInValue += info.CostValue;
                        modelEmpApp.CashMoney += decCashMoney;
                        modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpApp.ModifyDay = DateTime.Now;
                        modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                        modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;

                        _BLLEmpApp.Save(modelEmpApp);

                        info.CashMoney = decCashMoney;
                    }

                    #endregion

                    #region 如果是凭证类型，则维护凭证账户

                    if (info.PayVoucher != null)
                    {
                        modelPayVoucherDetail = _BLLPayVoucherDetail.GetModel(info.PayVoucherNo);

                        // The voucher is released by clearing IsUse and its record number. No
                        // CheckData call is made on this path.
                        modelPayVoucherDetail.IsUse = false;
                        modelPayVoucherDetail.PayRecordNo = "";
                        modelPayVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelPayVoucherDetail.ModifyDay = DateTime.Now;

                        _BLLPayVoucherDetail.Update(modelPayVoucherDetail);
                    }

                    #endregion

                    info.Bill = model.BillMasterSysID;
                    info.BillRecordNo = model.BillRecordNo;
                    info.RecordNo = model.PayRecordNo;
                    // Every amount on the incoming row is negated before insert, so CostValue 100
                    // is stored as -100. For member-card rows, the CashMoney negated here is the 0
                    // set above.
                    info.PayValue = -info.PayValue;
                    info.ChargeValue = -info.ChargeValue;
                    info.CostValue = -info.CostValue;
                    info.RealValue = -info.RealValue;
                    info.CashMoney = -info.CashMoney;
                    if (info.Emp.ToString() != "")
                    {
                        info.EmpInOut = modelEmpInOut.SysID;
                    }
                    Add(info);
                }

                #endregion

                ts.Complete();
            }
        }

        #endregion

        #region 业务函数

        /// <summary>
        /// 得到最小的付款时间
        /// </summary>
        public DateTime GetMinPayTime()
        {
            // These three pass straight through to the data layer with no filtering or caching
            // here.
            return dal.GetMinPayTime();
        }

        /// <summary>
        /// 得到最大的付款时间
        /// </summary>
        public DateTime GetMaxPayTime()
        {
            return dal.GetMaxPayTime();
        }

        /// <summary>
        /// 得到账单付款总金额
        /// </summary>
        public decimal GetBillMoneyYear()
        {
            return dal.GetBillMoneyYear();
        }

        #endregion 业务函数
    }
}
