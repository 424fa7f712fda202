/*
 * Keeps the issue-and-return lifecycle of hand cards against bill records, as one process-wide
 * instance that GetInstance builds once. Each writing method runs inside a TransactionScope, so
 * card flags, event rows, usage rows, bill master and detail rows, and deposit and payment rows
 * are committed together or not at all. Issuing checks that a card is normal and unused, sets
 * IsUse, logs a Send event, and adds a zero-valued lease detail whose BillValue is the usage row's
 * SysID. Returning clears IsUse, logs Back or Lost, and finds that same detail through
 * GetModelByValue to fill in the charge. A bill must exist, made by NewBillRecord or one of the
 * send methods, before AddHandCard or a return refers to its record number.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Service
{
    /// <summary>
    /// 业务逻辑服务：手牌
    /// </summary>
    public class SVRHandCard
    {
        /// <summary>
        /// 获得服务实例单件
        /// </summary>
        /// <returns>实例</returns>
        public static SVRHandCard GetInstance()
        {
            //指令重排陷阱，DCL失效
            //加锁处理
            if (_SVRObject == null)
            {
                // The first null test avoids taking the lock once the instance exists; only
                // callers that see null at the start contend for the lock here.
                lock (_objLock)
                {
                    // Tested again under the lock because another thread may have built the
                    // instance between the outer test and getting the lock; without this test two
                    // instances could be made.
                    if (_SVRObject == null)
                    {
                        // The constructor also runs every field initializer below, so each BLL
                        // singleton is fetched at this point.
                        _SVRObject = new SVRHandCard();
                    }
                }
            }

            // Every caller gets the same object, so the BLL handles below are shared across all
            // calls and threads.
            return _SVRObject;
        }

        #region "变量定义区"

        //服务实例单件
        private static SVRHandCard _SVRObject = null;
        /// <summary>
        /// Only guards the first construction in GetInstance; none of the business methods take
        /// this lock.
        /// </summary>
        private static object _objLock = new object();

        //BLLBLL类：账单主表，账单子表，消费记录，支付记录，在场记录
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        /// <summary>
        /// Bill-side data access: detail rows hold per-item charges, pay rows hold money taken or
        /// returned, deposit rows hold deposit in and out movements, all linked to a master row by
        /// its SysID and record number.
        /// </summary>
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();

        // 实体类：手牌
        private BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();
        /// <summary>
        /// Card-side data access: the card type gives the lease price, the card row holds
        /// CardStatus and IsUse, event rows are only added here as a log, and the card bill row
        /// records one use of a card.
        /// </summary>
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        private BLLSptHandCardEvt _BLLHandCardEvt = BLLSptHandCardEvt.GetInstance();
        private BLLSptHandCardGrant _BLLHandCardGrant = BLLSptHandCardGrant.GetInstance();
        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();

        // 实体类：员工
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();

        // 门票
        private BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();
        /// <summary>
        /// Used only by BackHandCard, which prices and closes a ticket bill linked to the returned
        /// card.
        /// </summary>
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();

        //BLLBLL类：流水号
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();
        //BLLBLL类：参数管理
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();


        #endregion
        #region 构造函数,劳保,手牌新建账单记录
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private SVRHandCard()
        {
        }
        /// <summary>
        /// 手牌新建账单记录（劳保穿戴）
        /// </summary>
        /// <returns></returns>
        public BSBillMasterInfo NewBillRecord()
        {
            // Stays empty only if GetRecordNo throws, in which case nothing is returned.
            string strBillRecordNo = "";
            BSBillMasterInfo modelBillMaster = null;

            //启动事务，保证数据一致性
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Drawn inside the scope; if Add throws, the scope is disposed without Complete
                // and the ambient transaction is rolled back.
                strBillRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Handcard));
                modelBillMaster = new BSBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                modelBillMaster.BillClass = Convert.ToInt32(HTBillClass.BillClass_Handcard);
                // Opened with no card, deposit or charge; AddHandCard later attaches cards to this
                // bill by its RecordNo.
                modelBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.BillStatus_Open);

                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                modelBillMaster.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RecordPrint_Normal).ToString();
                modelBillMaster.RecordPrintNum = 1;

                // new Guid(string) throws FormatException if the global part or shop ID is not
                // valid GUID text, which leaves the scope uncommitted.
                modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;

                _BLLBillMaster.Add(modelBillMaster);

                //提交事务
                ts.Complete();
            }

            // Returns the in-memory model that was passed to Add, so fields this method did not
            // set keep their type defaults.
            return modelBillMaster;
        }


        #endregion
        #region 手牌授权
        /// <summary>
        ///  手牌授权
        /// </summary>
        /// <param name="listModel"></param>
        public void Grant(List<SptHandCardGrantInfo> listModel)
        {
            // Reused for each item; a new instance is made per grant so every event row gets its
            // own SysID.
            SptHandCardEvtInfo modelHandCardEvt = null;

            //启动事务，保证数据一致性
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // An empty list writes nothing, and the scope still completes.
                foreach (SptHandCardGrantInfo modelItemInfo in listModel)
                {
                    // Each grant is checked before it is added; an exception from Check or Add for
                    // any item leaves the scope without Complete, so no grant or event from the
                    // batch is committed.
                    _BLLHandCardGrant.Check(modelItemInfo);
                    _BLLHandCardGrant.Add(modelItemInfo);

                    // One Grant event per granted item, copying the card identity fields from the
                    // grant model rather than reading the card row.
                    modelHandCardEvt = new SptHandCardEvtInfo();
                    modelHandCardEvt.SysID = Guid.NewGuid();
                    modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelHandCardEvt.RowUDTime = DateTime.Now;
                    modelHandCardEvt.HandCard = modelItemInfo.HandCard;
                    modelHandCardEvt.CardNo = modelItemInfo.CardNo;
                    modelHandCardEvt.CardShowNo = modelItemInfo.CardShowNo;
                    modelHandCardEvt.CardSN = modelItemInfo.CardSN;
                    modelHandCardEvt.CardTypeName = modelItemInfo.CardTypeName;
                    modelHandCardEvt.EvtTime = DateTime.Now;
                    modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Grant);

                    modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                    modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.CreateDay = DateTime.Now;
                    modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.ModifyDay = DateTime.Now;
                    // The venue name is kept in the event remark so the log shows where the card
                    // was granted.
                    modelHandCardEvt.Remark = "授权场馆：" + modelItemInfo.VenueName;

                    _BLLHandCardEvt.Add(modelHandCardEvt);

                }

                //提交事务
                ts.Complete();
            }

        }
        #endregion
        #region 快速计时-寄包
        /// <summary>
        /// 快速计时，获得账单信息描述
        /// </summary>
        /// <param name="modelHandCardBill"></param>
        /// <returns></returns>
        private string GetBillInfo(SptHandCardBillInfo modelHandCardBill)
        {
            // Used as the lease detail's BillInfo; for a CardShowNo of A12 it gives "[A12]手牌出租".
            return "[" + modelHandCardBill.CardShowNo + "]手牌出租";
        }
        /// <summary>
        /// 计算手牌出租费
        /// </summary>
        /// <param name="guidHandCardTypeSysID"></param>
        /// <param name="dtStartTime"></param>
        /// <param name="dtEndTime"></param>
        /// <returns></returns>
        public decimal CalcHandCardLeasePrice(Guid? guidHandCardTypeSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            // Looks up the card type by ID; the result decides between a flat price and a
            // time-based plan.
            SptHandCardTypeInfo modelHandCardType = _BLLHandCardType.GetModel(guidHandCardTypeSysID);
            if (modelHandCardType.IsPricePlan == false)
            {
                // Flat price: the start and end times are ignored, so a LeasePrice of 10 gives 10
                // for any duration.
                return modelHandCardType.LeasePrice;
            }
            else
            {
                HTCalcPrice oHTCalcPrice = new HTCalcPrice();
                // Time-based price: the interval and the type's LeasePricePlan are handed to
                // HTCalcPrice.CalcMoney, whose result is returned unchanged.
                return oHTCalcPrice.CalcMoney(dtStartTime, dtEndTime, modelHandCardType.LeasePricePlan);
            }
        }
        /// <summary>
        /// 发放手牌，快速计时，开单，支付（手牌寄包）
        /// </summary>
        /// <param name="modelHandCardBill"></param>
        /// <param name="decBillDeposit"></param>
        /// <param name="payModeSysID"></param>
        public string QuickSendHandCard(SptHandCardBillInfo modelHandCardBill, decimal decBillDeposit, Guid? payModeSysID)
        {
            // Issues one card, opens its own bill, and takes the deposit in a single transaction;
            // returns the new bill record number.
            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo modelHandCardEvt = null;

            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelBillPay = null;
            BSBillDepositInfo modelBillDeposit = null;

            string strBillRecordNo = "";
            string strBillPayRecordNo = "";

            // Every check below throws inside the scope, so a failed check leaves no partial rows
            // behind.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The caller supplies the usage row; only its HandCard is used to read the current
                // card state.
                modelHandCard = _BLLHandCard.GetModel(modelHandCardBill.HandCard);
                if (modelHandCard == null)
                {
                    throw new Exception("手牌不存在");
                }
                else
                {
                    // Only cards in Normal status may be issued; a card marked Lost by
                    // BackHandCard fails here.
                    if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.HandCardStatus_Normal))
                    {
                        throw new Exception("手牌不正常！");
                    }
                    // IsUse is the flag that stops the same card from being issued twice.
                    if (modelHandCard.IsUse == true)
                    {
                        throw new Exception("手牌已发放！");
                    }
                    // Set in the same transaction as the bill rows, so a later failure also rolls
                    // this flag back.
                    modelHandCard.IsUse = true;
                    modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCard.ModifyDay = DateTime.Now;
                    _BLLHandCard.Update(modelHandCard);
                }

                //new 账单编号
                strBillRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Handcard));

                //start 手牌使用情况记录
                modelHandCardBill.BillRecordNo = strBillRecordNo;
                // The caller's usage row is stored with the new bill number; its SysID becomes the
                // link that the lease detail and later return lookups use.
                _BLLHandCardBill.Add(modelHandCardBill);

                // A Send event logs the issue, with the usage row's remark as the event remark.
                modelHandCardEvt = new SptHandCardEvtInfo();
                modelHandCardEvt.SysID = Guid.NewGuid();
                modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelHandCardEvt.RowUDTime = DateTime.Now;
                modelHandCardEvt.HandCard = modelHandCard.SysID;
                modelHandCardEvt.CardNo = modelHandCard.CardNo;
                modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;
                modelHandCardEvt.CardSN = modelHandCard.CardSN;
                modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                modelHandCardEvt.EvtTime = DateTime.Now;
                modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Send);

                modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.CreateDay = DateTime.Now;
                modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.ModifyDay = DateTime.Now;
                modelHandCardEvt.Remark = modelHandCardBill.Remark;

                _BLLHandCardEvt.Add(modelHandCardEvt);


                //start 直接计时，开账单，费用记录，支付记录，在场记录

                modelBillMaster = new BSBillMasterInfo();
                // Unlike NewBillRecord, this master starts with the card's show number as
                // RecordSign and the deposit as DepositValue.
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelBillMaster.RowUDTime = DateTime.Now;

                modelBillMaster.RecordNo = strBillRecordNo;
                modelBillMaster.BillClass = Convert.ToInt32(HTBillClass.BillClass_Handcard);
                modelBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.BillStatus_Open);

                modelBillMaster.RecordSign = modelHandCard.CardShowNo;
                // Holds the deposit while the bill is open; QuickBackHandCard reads it back to
                // build the refund row.
                modelBillMaster.DepositValue = decBillDeposit;

                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                modelBillMaster.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RecordPrint_Normal).ToString();
                modelBillMaster.RecordPrintNum = 1;

                modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;

                _BLLBillMaster.Add(modelBillMaster);

                // 消费，手牌出租
                modelBillDetail = new BSBillDetailInfo();

                // The lease charge line is created now but priced only when the card comes back.
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.BillRecordNo = strBillRecordNo;
                modelBillDetail.BillTime = DateTime.Now;
                modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillType_HandCardLease);
                // Links this detail to the usage row; QuickBackHandCard and BackHandCard find it
                // again with GetModelByValue on the same SysID.
                modelBillDetail.BillValue = modelHandCardBill.SysID;
                modelBillDetail.BillInfo = GetBillInfo(modelHandCardBill);

                // All amounts start at zero, so the open bill has no charge until the return step
                // sets the real value.
                modelBillDetail.RealValue = 0;
                modelBillDetail.CostValue = 0;
                modelBillDetail.DiscountValue = 0;
                modelBillDetail.PresentValue = 0;

                modelBillDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;

                _BLLBillDetail.Add(modelBillDetail);

                //在场记录方式
                if (decBillDeposit > 0)
                {
                    // Runs only for a positive deposit; zero or a negative amount writes no
                    // deposit or pay row. The one Deposit record number is shared by both rows so
                    // they can be matched.
                    strBillPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Deposit));

                    //账单入账记录
                    modelBillDeposit = new BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillDeposit.Bill = modelBillMaster.SysID;
                    modelBillDeposit.BillRecordNo = strBillRecordNo;
                    modelBillDeposit.PayRecordNo = strBillPayRecordNo;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    // Money coming in is recorded as InMoney; the refund in QuickBackHandCard uses
                    // OutMoney on a new row.
                    modelBillDeposit.InMoney = decBillDeposit;
                    modelBillDeposit.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    _BLLBillDeposit.Add(modelBillDeposit);

                    // Records taking the deposit as a payment with the mode the caller chose.
                    modelBillPay = new BSBillPayInfo();
                    modelBillPay.SysID = Guid.NewGuid();
                    modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillPay.RowUDTime = DateTime.Now;
                    modelBillPay.Bill = modelBillMaster.SysID;
                    modelBillPay.BillRecordNo = strBillRecordNo;
                    modelBillPay.RecordNo = strBillPayRecordNo;
                    modelBillPay.PayTime = DateTime.Now;

                    modelBillPay.PayMode = payModeSysID;
                    // Every amount equals the deposit with PayRate 1 and no change, so a deposit
                    // of 50 gives PayValue, RealValue, CostValue and CashMoney of 50.
                    modelBillPay.PayValue = decBillDeposit;
                    modelBillPay.ChargeValue = 0;
                    modelBillPay.RealValue = decBillDeposit;
                    modelBillPay.PayRate = 1;
                    modelBillPay.CostValue = decBillDeposit;
                    modelBillPay.CashMoney = decBillDeposit;

                    modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillPay.Computer = HTGlobalInfo.gsComputer;
                    modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.CreateDay = DateTime.Now;
                    modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.ModifyDay = DateTime.Now;
                    _BLLBillPay.Add(modelBillPay);

                }

                //提交事务
                ts.Complete();
            }

            // The caller needs this number to find the bill again when the card comes back.
            return strBillRecordNo;

        }
        #endregion
        #region QuickBackHandCard
        /// <summary>
        ///　快速计时—退包
        /// </summary>
        /// <param name="modelHandCardBill"></param>
        /// <param name="decBackMoney"></param>
        /// <param name="payModeSysID"></param>
        public void QuickBackHandCard(SptHandCardBillInfo modelHandCardBill, decimal decBackMoney, Guid? payModeSysID)
        {
            // Returns a card issued by QuickSendHandCard, checks the bill out, refunds its
            // deposit, prices the lease line and records any money paid back.
            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo oEvtInfo = null;

            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelBillPay = null;
            BSBillDepositInfo modelBillDeposit = null;

            // Holds the deposit read from the master before the master is reset.
            decimal decDeposit;
            string strBillPayRecordNo_Back = "";

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Same checks as issuing, but the card must currently be in use.
                modelHandCard = _BLLHandCard.GetModel(modelHandCardBill.HandCard);
                if (modelHandCard == null)
                {
                    throw new Exception("手牌不存在");
                }
                else
                {
                    if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.HandCardStatus_Normal))
                    {
                        throw new Exception("手牌不正常！");
                    }
                    if (modelHandCard.IsUse == false)
                    {
                        throw new Exception("手牌未发放！");
                    }
                    // Frees the card for the next issue, inside the same transaction as the
                    // checkout.
                    modelHandCard.IsUse = false;
                    modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCard.ModifyDay = DateTime.Now;
                    _BLLHandCard.Update(modelHandCard);
                }
                //手牌使用情况记录
                _BLLHandCardBill.Update(modelHandCardBill);

                // A Back event logs the return, using the usage row's remark.
                oEvtInfo = new SptHandCardEvtInfo();
                oEvtInfo.SysID = Guid.NewGuid();
                oEvtInfo.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                oEvtInfo.RowUDTime = DateTime.Now;
                oEvtInfo.HandCard = modelHandCard.SysID;
                oEvtInfo.CardNo = modelHandCard.CardNo;
                oEvtInfo.CardShowNo = modelHandCard.CardShowNo;
                oEvtInfo.CardSN = modelHandCard.CardSN;
                oEvtInfo.CardTypeName = modelHandCard.CardTypeName;
                oEvtInfo.EvtTime = DateTime.Now;
                oEvtInfo.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Back);

                oEvtInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                oEvtInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                oEvtInfo.Computer = HTGlobalInfo.gsComputer;
                oEvtInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                oEvtInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                oEvtInfo.CreateDay = DateTime.Now;
                oEvtInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                oEvtInfo.ModifyDay = DateTime.Now;
                oEvtInfo.Remark = modelHandCardBill.Remark;

                _BLLHandCardEvt.Add(oEvtInfo);

                //账单信息
                modelBillMaster = _BLLBillMaster.GetModel(modelHandCardBill.BillRecordNo);
                // Read before DepositValue is zeroed; the refund row below needs this amount, and
                // reading it later would give zero.
                decDeposit = modelBillMaster.DepositValue;

                // The bill is closed with its totals taken from the usage row's BillValue, which
                // the caller is expected to have set.
                modelBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.BillStatus_CheckOut);
                modelBillMaster.DepositValue = 0;
                // Cost, pay and real values are all the lease charge; a BillValue of 8 puts 8 in
                // each.
                modelBillMaster.CostValue = modelHandCardBill.BillValue;
                modelBillMaster.PayValue = modelHandCardBill.BillValue;
                modelBillMaster.RealValue = modelHandCardBill.BillValue;

                // Every other adjustment is cleared so the totals equal the lease charge alone.
                modelBillMaster.DiscountValue = 0;
                modelBillMaster.PresentValue = 0;
                modelBillMaster.LowPosValue = 0;
                modelBillMaster.RunValue = 0;
                modelBillMaster.ServiceValue = 0;
                modelBillMaster.ZeroValue = 0;

                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // Saved before CanCheckOut is called; an exception from that call leaves the scope
                // without Complete, so this update is rolled back too.
                _BLLBillMaster.Update(modelBillMaster);

                //判断可否结账
                _BLLBillMaster.CanCheckOut(modelBillMaster);

                //退还押金
                if (decDeposit > 0)
                {

                    //账单入账记录
                    modelBillDeposit = new BSBillDepositInfo();
                    // Refund row for the held deposit; for a deposit of 50 it writes OutMoney 50
                    // against the same bill.
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillDeposit.Bill = modelBillMaster.SysID;
                    // This row and the payment row below carry the bill's own record number as
                    // BillRecordNo.
                    modelBillDeposit.BillRecordNo = modelBillMaster.RecordNo;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    modelBillDeposit.OutMoney = decDeposit;
                    modelBillDeposit.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    modelBillDeposit.Remark = "转入营业付款";
                    _BLLBillDeposit.Add(modelBillDeposit);
                }
                // 其他费用
                if (modelHandCardBill.BillValue > 0)
                {
                    // Finds the lease line made at issue by the usage row's SysID; with a
                    // BillValue of zero or less the line keeps its zero amounts.
                    modelBillDetail = _BLLBillDetail.GetModelByValue(modelHandCardBill.SysID);

                    modelBillDetail.RealValue = modelHandCardBill.BillValue;
                    modelBillDetail.CostValue = modelHandCardBill.BillValue;

                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;

                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Update(modelBillDetail);
                }

                //退还金额
                if (decBackMoney != 0)
                {
                    // Any nonzero amount, positive or negative, is written as-is to each amount
                    // field of a new pay row with its own Deposit record number.
                    strBillPayRecordNo_Back = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Deposit));

                    modelBillPay = new BSBillPayInfo();
                    modelBillPay.SysID = Guid.NewGuid();
                    modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillPay.RowUDTime = DateTime.Now;
                    modelBillPay.Bill = modelBillMaster.SysID;
                    modelBillPay.BillRecordNo = modelBillMaster.RecordNo;
                    modelBillPay.RecordNo = strBillPayRecordNo_Back;
                    modelBillPay.PayTime = DateTime.Now;

                    modelBillPay.PayMode = payModeSysID;
                    modelBillPay.PayValue = decBackMoney;
                    modelBillPay.ChargeValue = 0;
                    modelBillPay.RealValue = decBackMoney;
                    modelBillPay.PayRate = 1;
                    modelBillPay.CostValue = decBackMoney;
                    modelBillPay.CashMoney = decBackMoney;

                    modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillPay.Computer = HTGlobalInfo.gsComputer;
                    modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.CreateDay = DateTime.Now;
                    modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.ModifyDay = DateTime.Now;

                    _BLLBillPay.Add(modelBillPay);
                }
                //提交事务
                ts.Complete();
            }
        }
        #endregion
        #region "开牌功能"
        /// <summary>
        /// 开牌－－主流程
        /// 开新账单时调用
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="modelHandCard"></param>
        /// <param name="strRemark"></param>
        public void AddHandCard(string strBillRecordNo, SptHandCardInfo modelHandCard, string strRemark)
        {
            // Attaches a caller-supplied card to an existing bill, adding an event, a usage row
            // and a zero-valued lease line.
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            SptHandCardEvtInfo modelHandCardEvt = null;
            SptHandCardBillInfo modelHandCardBill = null;


            //启动事务，保证数据一致性
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The bill must already exist; a missing record number throws before anything is
                // written.
                modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                if (modelBillMaster == null)
                {
                    throw new Exception("数据有误，请刷新后重新操作！");
                }

                // Show numbers are joined with " ,": a RecordSign of A12 plus card B07 becomes
                // "A12 ,B07".
                if (modelBillMaster.RecordSign != "")
                {
                    modelBillMaster.RecordSign += " ,";
                }
                modelBillMaster.RecordSign += modelHandCard.CardShowNo;
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                _BLLBillMaster.Update(modelBillMaster);


                // The caller's card model is saved with IsUse set, so later send checks treat the
                // card as issued.
                modelHandCard.IsUse = true;
                modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.ModifyDay = DateTime.Now;
                _BLLHandCard.Update(modelHandCard);

                modelHandCardEvt = new SptHandCardEvtInfo();
                modelHandCardEvt.SysID = Guid.NewGuid();
                modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelHandCardEvt.RowUDTime = DateTime.Now;
                modelHandCardEvt.HandCard = modelHandCard.SysID;
                modelHandCardEvt.CardNo = modelHandCard.CardNo;
                modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;
                modelHandCardEvt.CardSN = modelHandCard.CardSN;
                modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                modelHandCardEvt.EvtTime = DateTime.Now;
                modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Send);

                modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.CreateDay = DateTime.Now;
                modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.ModifyDay = DateTime.Now;
                modelHandCardEvt.Remark = strRemark;

                _BLLHandCardEvt.Add(modelHandCardEvt);


                // Built here rather than by the caller, so its SysID is fresh and is reused as the
                // lease line's BillValue.
                modelHandCardBill = new SptHandCardBillInfo();
                modelHandCardBill.SysID = Guid.NewGuid();
                modelHandCardBill.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelHandCardBill.RowUDTime = DateTime.Now;
                modelHandCardBill.HandCard = modelHandCard.SysID;
                modelHandCardBill.CardNo = modelHandCard.CardNo;
                modelHandCardBill.CardShowNo = modelHandCard.CardShowNo;
                modelHandCardBill.CardSN = modelHandCard.CardSN;
                modelHandCardBill.CardTypeName = modelHandCard.CardTypeName;

                // StartTime is the issue moment that time-based pricing can later count from.
                modelHandCardBill.StartTime = DateTime.Now;
                modelHandCardBill.BillStatus = Convert.ToInt32(HTHandCardBillStatus.HandCardBillStatus_Open);
                modelHandCardBill.BillRecordNo = strBillRecordNo;

                modelHandCardBill.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCardBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelHandCardBill.Computer = HTGlobalInfo.gsComputer;
                modelHandCardBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelHandCardBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardBill.CreateDay = DateTime.Now;
                modelHandCardBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardBill.ModifyDay = DateTime.Now;
                modelHandCardBill.Remark = strRemark;
                _BLLHandCardBill.Add(modelHandCardBill);


                modelBillDetail = new BSBillDetailInfo();

                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.BillRecordNo = strBillRecordNo;
                modelBillDetail.BillTime = DateTime.Now;
                modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillType_HandCardLease);
                // Same link as in the send methods, so BackHandCard can find and price this line.
                modelBillDetail.BillValue = modelHandCardBill.SysID;
                modelBillDetail.BillInfo = GetBillInfo(modelHandCardBill);

                modelBillDetail.RealValue = 0;
                modelBillDetail.CostValue = 0;
                modelBillDetail.DiscountValue = 0;
                modelBillDetail.PresentValue = 0;

                modelBillDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                modelBillDetail.Remark = strRemark;

                _BLLBillDetail.Add(modelBillDetail);

                //提交事务
                ts.Complete();
            }
        }
        /// <summary>
        /// 手牌还回
        /// </summary>
        /// <param name="modelHandCardBill"></param>
        /// <param name="strRemark"></param>
        public void BackHandCard(SptHandCardBillInfo modelHandCardBill, string strRemark)
        {

            // Settles a card's use on an existing bill: frees or loses the card, prices the lease
            // line and any linked ticket, and adds both charges to the bill's cost.
            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo modelHandCardEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;

            // Stay null when the usage row has no ticket bill, which the master update below
            // tests.
            TKTicketBillInfo modelTicketBill = null;
            TKTicketInfo modelTicket = null;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {

                // The caller's usage row, including its BillStatus and BillValue, is saved first
                // and then drives the rest of the method.
                modelHandCardBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardBill.ModifyDay = DateTime.Now;
                _BLLHandCardBill.Update(modelHandCardBill);


                modelHandCard = _BLLHandCard.GetModel(modelHandCardBill.HandCard);
                if (modelHandCard == null)
                {
                    throw new Exception("手牌不存在");
                }
                else
                {
                    if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.HandCardStatus_Normal))
                    {
                        throw new Exception("手牌不正常！");
                    }
                    if (modelHandCard.IsUse == false)
                    {
                        throw new Exception("手牌未发放！");
                    }

                    // IsUse is cleared whether the card came back or was lost.
                    modelHandCard.IsUse = false;
                    modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCard.ModifyDay = DateTime.Now;
                    // A lost card moves out of Normal status, so every later issue attempt for it
                    // throws the not-normal error.
                    if (modelHandCardBill.BillStatus == Convert.ToInt32(HTHandCardBillStatus.HandCardBillStatus_Lost))
                    {
                        modelHandCard.CardStatus = Convert.ToInt32(HTHandCardStatus.HandCardStatus_Lost);
                        modelHandCard.CardStatusChgDay = DateTime.Now;
                    }
                    _BLLHandCard.Update(modelHandCard);
                }

                modelHandCardEvt = new SptHandCardEvtInfo();
                modelHandCardEvt.SysID = Guid.NewGuid();
                modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                modelHandCardEvt.RowUDTime = DateTime.Now;
                modelHandCardEvt.HandCard = modelHandCard.SysID;
                modelHandCardEvt.CardNo = modelHandCard.CardNo;
                modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;
                modelHandCardEvt.CardSN = modelHandCard.CardSN;
                modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                modelHandCardEvt.EvtTime = DateTime.Now;
                // The event type follows the same lost test, so the log shows Lost or Back to
                // match the card status.
                if (modelHandCardBill.BillStatus == Convert.ToInt32(HTHandCardBillStatus.HandCardBillStatus_Lost))
                {
                    modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Lost);
                }
                else
                {
                    modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Back);

                }
                modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.CreateDay = DateTime.Now;
                modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.ModifyDay = DateTime.Now;
                modelHandCardEvt.Remark = strRemark;

                _BLLHandCardEvt.Add(modelHandCardEvt);



                // 手牌费用
                if (modelHandCardBill.BillValue > 0)
                {
                    // Prices the lease line created at issue, found by the usage row's SysID; a
                    // zero charge leaves it untouched.
                    modelBillDetail = _BLLBillDetail.GetModelByValue(modelHandCardBill.SysID);

                    modelBillDetail.RealValue = modelHandCardBill.BillValue;
                    modelBillDetail.CostValue = modelHandCardBill.BillValue;

                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;

                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Update(modelBillDetail);
                }
                //门票费用
                if (modelHandCardBill.TicketBill != null)
                {
                    // A linked ticket is priced and closed in the same transaction; a missing
                    // ticket bill or ticket throws and rolls back the whole return.
                    modelTicketBill = _BLLTicketBill.GetModel(modelHandCardBill.TicketBill);

                    //判断门票
                    if (modelTicketBill == null)
                    {
                        throw new Exception("门票营业不存在！");
                    }
                    else
                    {
                        modelTicket = _BLLTicket.GetModel(modelTicketBill.Ticket);
                        if (modelTicket == null)
                        {
                            throw new Exception("门票不存在！");
                        }
                    }

                    // Falls back to SellTime when the ticket was never marked used, so the pricing
                    // start below always has a value.
                    if (modelTicketBill.UseTime == null)
                    {
                        modelTicketBill.UseTime = modelTicketBill.SellTime;
                    }

                    //计算门票费用
                    DateTime dtTicketalcStart = modelTicketBill.UseTime.Value;
                    // The same moment is used as the pricing end and as FinTime, so the stored
                    // finish matches the priced interval.
                    DateTime dtTicketalcEnd = DateTime.Now;

                    HTCalcPrice oHTCalcPrice = new HTCalcPrice();
                    // The charge comes from the ticket's own PricePlan over the interval from use
                    // to now.
                    decimal decTicketBillValue = oHTCalcPrice.CalcMoney(dtTicketalcStart, dtTicketalcEnd, modelTicket.PricePlan);

                    // The ticket bill is closed as returned with its computed value.
                    modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.TicketStatus_Return);
                    modelTicketBill.FinTime = dtTicketalcEnd;
                    modelTicketBill.BillValue = decTicketBillValue;
                    modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelTicketBill.ModifyDay = DateTime.Now;

                    _BLLTicketBill.Update(modelTicketBill);

                    // Only a positive ticket charge updates its bill line, found by the ticket
                    // bill's SysID.
                    if (modelTicketBill.BillValue > 0)
                    {
                        modelBillDetail = _BLLBillDetail.GetModelByValue(modelTicketBill.SysID);

                        modelBillDetail.RealValue = modelTicketBill.BillValue;
                        modelBillDetail.CostValue = modelTicketBill.BillValue;
                        modelBillDetail.DiscountValue = 0;
                        modelBillDetail.PresentValue = 0;

                        modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetail.ModifyDay = DateTime.Now;

                        _BLLBillDetail.Update(modelBillDetail);
                    }

                }


                //账单信息
                modelBillMaster = _BLLBillMaster.GetModel(modelHandCardBill.BillRecordNo);

                // Charges add to the existing cost: a CostValue of 20 with a lease of 8 and a
                // ticket of 15 becomes 43.
                modelBillMaster.CostValue = modelBillMaster.CostValue + modelHandCardBill.BillValue;
                if (modelTicketBill != null)
                {
                    modelBillMaster.CostValue = modelBillMaster.CostValue + modelTicketBill.BillValue;
                }
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                _BLLBillMaster.Update(modelBillMaster);

                //提交事务
                ts.Complete();
            }
        }


        /// <summary>
        /// 发放手牌
        /// </summary>
        /// <param name="strRecordNo"></param>
        /// <param name="listHandCardBill"></param>
        /// <param name="decBillDeposit"></param>
        /// <param name="payInfo"></param>
        /// <param name="strRemark"></param>
        public string SendHandCard(string strRecordNo, List<SptHandCardBillInfo> listHandCardBill, decimal decBillDeposit, SavePayInfo payInfo, string strRemark)
        {
            // Issues one or more cards on a new or existing bill, optionally takes a deposit
            // through SavePay, and returns the bill record number.
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillDepositInfo modelBillDeposit = null;

            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo modelHandCardEvt = null;

            // An empty record number means open a new bill; any other value must name an existing
            // one.
            string strBillRecordNo = strRecordNo;
            string strBillPayRecordNo = "";

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //账单信息
                if (strBillRecordNo == "")
                {
                    //直接开单
                    strBillRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Handcard));

                    //直接计时，开账单，费用记录，支付记录，在场记录
                    modelBillMaster = new BSBillMasterInfo();
                    modelBillMaster.SysID = Guid.NewGuid();
                    modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillMaster.RowUDTime = DateTime.Now;

                    modelBillMaster.RecordNo = strBillRecordNo;
                    modelBillMaster.BillClass = Convert.ToInt32(HTBillClass.BillClass_Handcard);
                    modelBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.BillStatus_Open);

                    modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.BillDay = DateTime.Now;
                    modelBillMaster.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RecordPrint_Normal).ToString();
                    modelBillMaster.RecordPrintNum = 1;

                    modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                    modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.CreateDay = DateTime.Now;
                    modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.ModifyDay = DateTime.Now;

                    // The new master is added before the card loop; the RecordSign and deposit
                    // changes made afterwards reach the database only through the update at the
                    // end.
                    _BLLBillMaster.Add(modelBillMaster);
                }
                else
                {
                    //续单
                    modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                    // Continuing a bill that cannot be found throws before any card is touched.
                    if (modelBillMaster == null)
                    {
                        throw new Exception("数据有误，请刷新后重新操作！");
                    }

                }
                //-----------手牌
                foreach (SptHandCardBillInfo modelHandCardBill in listHandCardBill)
                {
                    // Each card is checked in turn; one failing card rolls back the whole batch,
                    // including a master created above.
                    modelHandCard = _BLLHandCard.GetModel(modelHandCardBill.HandCard);
                    if (modelHandCard == null)
                    {
                        throw new Exception("手牌不存在");
                    }
                    else
                    {
                        if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.HandCardStatus_Normal))
                        {
                            throw new Exception("手牌不正常！");
                        }
                        if (modelHandCard.IsUse == true)
                        {
                            throw new Exception("手牌已发放！");
                        }
                    }

                    // Marked in use right away, so a card listed twice fails the IsUse check on
                    // its second pass.
                    modelHandCard.IsUse = true;
                    modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCard.ModifyDay = DateTime.Now;
                    _BLLHandCard.Update(modelHandCard);

                    modelHandCardEvt = new SptHandCardEvtInfo();
                    modelHandCardEvt.SysID = Guid.NewGuid();
                    modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelHandCardEvt.RowUDTime = DateTime.Now;
                    modelHandCardEvt.HandCard = modelHandCard.SysID;
                    modelHandCardEvt.CardNo = modelHandCard.CardNo;
                    modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;
                    modelHandCardEvt.CardSN = modelHandCard.CardSN;
                    modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                    modelHandCardEvt.EvtTime = DateTime.Now;
                    modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.HandCardEvtType_Send);

                    modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                    modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.CreateDay = DateTime.Now;
                    modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.ModifyDay = DateTime.Now;
                    modelHandCardEvt.Remark = strRemark;

                    _BLLHandCardEvt.Add(modelHandCardEvt);


                    //手牌使用情况记录
                    modelHandCardBill.BillRecordNo = strBillRecordNo;
                    // The caller's usage row gets the bill number; its SysID links the lease line
                    // created below.
                    _BLLHandCardBill.Add(modelHandCardBill);

                    //账单
                    if (modelBillMaster.RecordSign != "")
                    {
                        modelBillMaster.RecordSign += " ,";
                    }
                    // Show numbers are joined with " ,", so two cards A12 and B07 give "A12 ,B07"
                    // when RecordSign starts empty.
                    modelBillMaster.RecordSign += modelHandCard.CardShowNo;

                    modelBillDetail = new BSBillDetailInfo();

                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBillMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = DateTime.Now;
                    modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillType_HandCardLease);
                    // Same usage-row link as in QuickSendHandCard, used later to price the lease
                    // line on return.
                    modelBillDetail.BillValue = modelHandCardBill.SysID;
                    modelBillDetail.BillInfo = GetBillInfo(modelHandCardBill);

                    modelBillDetail.RealValue = 0;
                    modelBillDetail.CostValue = 0;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;

                    modelBillDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;

                    _BLLBillDetail.Add(modelBillDetail);

                }
                //押金
                if (decBillDeposit > 0)
                {
                    // Runs only for a positive deposit; zero or less adds no deposit row and does
                    // not call SavePay.
                    strBillPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RecordType_Deposit));

                    // Deposits add up on a continued bill: 30 already held plus 50 gives 80.
                    modelBillMaster.DepositValue = modelBillMaster.DepositValue + decBillDeposit;

                    //账单入账记录
                    modelBillDeposit = new BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Normal);
                    modelBillDeposit.Bill = modelBillMaster.SysID;
                    modelBillDeposit.BillRecordNo = strBillRecordNo;
                    modelBillDeposit.PayRecordNo = strBillPayRecordNo;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    modelBillDeposit.InMoney = decBillDeposit;
                    modelBillDeposit.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    _BLLBillDeposit.Add(modelBillDeposit);

                    // The caller's payment details are tied to this bill and to the same Deposit
                    // record number as the deposit row before SavePay stores them.
                    payInfo.BillMasterSysID = modelBillMaster.SysID;
                    payInfo.BillRecordNo = strBillRecordNo;
                    payInfo.PayRecordNo = strBillPayRecordNo;
                    _BLLBillPay.SavePay(payInfo);
                }

                //账单信息更新
                _BLLBillMaster.Update(modelBillMaster);


                //提交事务
                ts.Complete();
            }

            // Either the record number passed in or the one just made for a new bill.
            return strBillRecordNo;
        }

        #endregion
    }
}
