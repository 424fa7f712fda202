/*
 * A single shared service runs bill operations that touch several tables at once through BLL
 * singletons it captures when it is created. AddDeposit adds a deposit to an open bill and writes
 * a payment row and a deposit-in row under one new record number. CheckOut totals the detail rows
 * to get the final cost, closes the bill, turns any held deposit into an outgoing deposit row, and
 * saves a payment or refund. Both methods stamp rows with the computer, operator, part and shop
 * held in HTGlobalInfo, and run their writes in a TransactionScope so a failure part-way leaves
 * nothing saved.
 */
using System;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using System.Transactions;

namespace MIROVIA.Service
{
    /// <summary>
    /// 提供服务
    /// </summary>
    public class SVRBill
    {
        #region 单例类实现
        /// <summary>
        /// 唯一的静态实例对象
        /// </summary>
        private static SVRBill _SVRObject = null;
        /// <summary>
        /// 实现线程锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// The outer null check skips the lock once the instance exists; the inner check stops two
        /// threads that both saw null from each building an instance.
        /// </summary>
        public static SVRBill GetInstance()
        {
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRBill();
                    }
                }
            }

            return _SVRObject;
        }
        #endregion

        /// <summary>
        /// 账单BLL
        /// </summary>
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        /// <summary>
        /// 账单明细BLL
        /// </summary>
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        /// <summary>
        /// 账单付款BLL
        /// </summary>
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        /// <summary>
        /// 押金金额BLL
        /// </summary>
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();
        /// <summary>
        /// 营业开卡BLL
        /// </summary>
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        /// <summary>
        /// 营业开卡应用BLL
        /// </summary>
        private BLLSptHandCardEvt _BLLHandCardEvt = BLLSptHandCardEvt.GetInstance();
        /// <summary>
        ///  营业开卡账单BLL
        /// </summary>
        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();
        /// <summary>
        ///  自选商品销售信息BLL
        /// </summary>
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        /// <summary>
        ///  单据流水号类型BLL
        /// </summary>
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();

        /// <summary>
        /// 不允许外部访问构造方法
        /// </summary>
        private SVRBill()
        {
        }

        /// <summary>
        /// 得到展示信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public string GetBillInfo(SLSellGoodsInfo info)
        {
            // SellNum is shown with two decimals, so a quantity of 3 shows as "3.00" and 1.5 as
            // "1.50" after the goods name and " * ".
            return info.GoodsNoName + " * " + info.SellNum.ToString("0.00");
        }

        /// <summary>
        /// 补交押金
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="decDeposit"></param>
        /// <param name="payInfo"></param>
        /// <param name="strRemark"></param>
        public string AddDeposit(string strBillRecordNo, decimal decDeposit, SavePayInfo payInfo, string strRemark = "")
        {
            // The method returns the bill number it was given, not this payment record number.
            string strPayRecordNo = "";
            BSBillMasterInfo infoBillMaster = null;
            BSBillDepositInfo infoBillDeposit = null;
            // Required joins an ambient transaction if one exists; any exception before Complete
            // rolls back the master update and the pay and deposit rows together.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //处理账单
                infoBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                if (infoBillMaster == null)
                {
                    throw new Exception("数据有误，请刷新后重新操作！");
                }
                // Only bills in Finish, Consume or Pay status take a deposit; any other status
                // throws before anything is written.
                if (infoBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.Finish)
                    && infoBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.Consume)
                    && infoBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.Pay))
                {
                    throw new Exception("账单不可补交押金！");
                }
                // The master total changes for any amount, but payment and deposit rows are
                // written only for a positive amount; with zero, only the audit fields change.
                infoBillMaster.DepositValue = infoBillMaster.DepositValue + decDeposit;
                infoBillMaster.Computer = HTGlobalInfo.gsComputer;
                infoBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillMaster.ModifyDay = DateTime.Now;
                _BLLBillMaster.Update(infoBillMaster);
                if (decDeposit > 0)
                {
                    //获取押金单据流水号
                    strPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.Deposit));
                    //保存押金支付信息
                    payInfo.BillMasterSysID = infoBillMaster.SysID;
                    payInfo.BillRecordNo = strBillRecordNo;
                    payInfo.PayRecordNo = strPayRecordNo;
                    _BLLBillPay.SavePay(payInfo);
                    //保存押金
                    infoBillDeposit = new BSBillDepositInfo();
                    infoBillDeposit.SysID = Guid.NewGuid();
                    infoBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.Enable);
                    infoBillDeposit.RowUDTime = DateTime.Now;
                    infoBillDeposit.Bill = infoBillMaster.SysID;
                    infoBillDeposit.InOutTime = DateTime.Now;
                    infoBillDeposit.InMoney = decDeposit;
                    infoBillDeposit.BillRecordNo = strBillRecordNo;
                    infoBillDeposit.PayRecordNo = strPayRecordNo;
                    // Guid.Parse throws if the global part or shop id is not a valid GUID, which
                    // rolls back the whole transaction.
                    infoBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    infoBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoBillDeposit.CreateDay = DateTime.Now;
                    infoBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoBillDeposit.ModifyDay = DateTime.Now;
                    infoBillDeposit.Remark = strRemark;
                    _BLLBillDeposit.Add(infoBillDeposit);
                }
                scope.Complete();
            }
            return strBillRecordNo;
        }

        /// <summary>
        /// 账单结账
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="bPay"></param>
        /// <param name="payInfo"></param>
        /// <param name="strRemark"></param>
        public void CheckOut(string strBillRecordNo, Boolean bPay, SavePayInfo payInfo, string strRemark = "")
        {
            BSBillMasterInfo infoBillMaster = null;
            BSBillDepositInfo infoBillDeposit = null;
            decimal decPayValue = 0;
            decimal decDeposit = 0;
            decimal decCostValue = 0;
            string strPayRecordNo = "";
            // This first read happens outside the transaction and serves only for validation and
            // to capture the deposit; the return value of CanCheckOut is not used.
            infoBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
            if (infoBillMaster == null)
            {
                throw new Exception("账单不存在！" + strBillRecordNo);
            }
            _BLLBillMaster.CanCheckOut(infoBillMaster);
            //保证结账后押金还在
            decDeposit = infoBillMaster.DepositValue;
            //////重新计算最终费用
            var listBillDetail = _BLLBillDetail.GetModelListByRecordNo(strBillRecordNo);
            // The sum built here replaces the stored cost value in the update below.
            foreach (BSBillDetailInfo info in listBillDetail)
            {
                // For example, detail values of 30 and 20.5 give a cost of 50.5; an empty list
                // gives zero.
                decCostValue += info.RealValue;
            }
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //更新账单费用
                infoBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                infoBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.CheckOut);
                infoBillMaster.DepositValue =  0;
                infoBillMaster.CostValue = decCostValue;
                // Cost 100, discount 10, present 5, run 0, service 8, low-pos 2 and zero -0.5 give
                // 100 - 10 - 5 - 0 + 8 + 2 - 0.5 = 94.5.
                infoBillMaster.RealValue = infoBillMaster.CostValue - infoBillMaster.DiscountValue - infoBillMaster.PresentValue
                    - infoBillMaster.RunValue + infoBillMaster.ServiceValue + infoBillMaster.LowPosValue + infoBillMaster.ZeroValue;
                // The stored pay value follows the computed total, whatever amount payInfo
                // carries.
                infoBillMaster.PayValue = infoBillMaster.RealValue;
                infoBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                infoBillMaster.PayDay = DateTime.Now;
                infoBillMaster.Computer = HTGlobalInfo.gsComputer;
                infoBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillMaster.ModifyDay = DateTime.Now;
                infoBillMaster.Remark = strRemark;
                _BLLBillMaster.Update(infoBillMaster);
                // The held deposit is written out as OutMoney, balancing the InMoney rows from
                // AddDeposit; this row has no payment record number.
                if (decDeposit > 0)
                {
                    //添加押金转营业明细
                    infoBillDeposit = new BSBillDepositInfo();
                    infoBillDeposit.SysID = Guid.NewGuid();
                    infoBillDeposit.RowUDTime = DateTime.Now;
                    infoBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.Enable);
                    infoBillDeposit.Bill = infoBillMaster.SysID;
                    infoBillDeposit.BillRecordNo = strBillRecordNo;
                    infoBillDeposit.InOutTime = DateTime.Now;
                    infoBillDeposit.OutMoney = decDeposit;
                    infoBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    infoBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoBillDeposit.CreateDay = DateTime.Now;
                    infoBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoBillDeposit.ModifyDay = DateTime.Now;
                    infoBillDeposit.Remark = "转入营业付款";
                    _BLLBillDeposit.Add(infoBillDeposit);
                }

                // A zero amount skips both the record number and the payment row; any non-zero
                // amount, positive or negative, is saved.
                if (payInfo.RealValue != 0)
                {
                    //获取单据流水号
                    strPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.Deposit));
                    //保存支付信息
                    payInfo.BillMasterSysID = infoBillMaster.SysID;
                    payInfo.BillRecordNo = strBillRecordNo;
                    payInfo.PayRecordNo = strPayRecordNo;
                    // bPay picks between saving a payment and saving a refund (back pay) with the
                    // same filled-in payInfo.
                    if (bPay)
                    {
                        _BLLBillPay.SavePay(payInfo);
                    }
                    else
                    {
                        _BLLBillPay.SaveBackPay(payInfo);
                    }
                }
                // Complete is reached only after every write succeeds; leaving the using block
                // without it rolls everything back.
                scope.Complete();
            }
        }
    }
}
