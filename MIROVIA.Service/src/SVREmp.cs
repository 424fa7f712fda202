/*
 * Runs the member and card operations of the service layer: member freeze and unfreeze, card issue
 * and return with an optional fee, top-up and deduction of a member's app balance, and card status
 * changes. Each public method opens one TransactionScope, reloads the row it changes through a BLL
 * singleton, checks its status or UseNum, then writes the changed row along with new event, log,
 * deposit, bill master, bill detail and payment rows, and calls Complete only after the last
 * write. The new rows are tied together by fresh Guid SysIDs and by record numbers drawn from
 * _BLLRecordType. Each row this class builds is stamped with the operator, part, shop and computer
 * held in the static HTGlobalInfo. Callers reach the single SVREmp through GetInstance; the card
 * issue and return methods return an empty string when no fee bill was made.
 */
using System;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Service
{
    /// <summary>
    /// 会员业务逻辑类(EmpTran)
    /// </summary>
    public class SVREmp
    {
        //静态成员对象
        private static SVREmp _SVRObject = null;
        //同步锁对象
        private static object _objLock = new Object();

        /// <summary>
        /// Each BLL reference is a shared singleton fetched once when this service is constructed.
        /// </summary>
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();
        /// <summary>
        /// Bill master rows are the head of each fee, top-up or deduction; detail and payment rows
        /// point back to a master through its SysID and its RecordNo.
        /// </summary>
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        /// <summary>
        /// Bill detail rows carry the per-action amount and, in BillValue, the SysID of the deposit
        /// or in/out row that caused them.
        /// </summary>
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        /// <summary>
        /// Payment rows are added directly with Add in the Guid? overloads, and through SavePay or
        /// SaveBackPay when a SavePayInfo is passed.
        /// </summary>
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Member rows are read and updated only by Emp_DongJie and Emp_JieDong.
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpEvt _BLLEmpEvt = BLLHREmpEvt.GetInstance();
        private BLLHREmpLog _BLLEmpLog = BLLHREmpLog.GetInstance();
        /// <summary>
        /// Card rows are added by the issue methods, and reloaded by SysID and updated by the
        /// return and status methods.
        /// </summary>
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        /// <summary>
        /// Card event rows form the history of each card; every card method adds exactly one.
        /// </summary>
        private BLLHRCardEvt _BLLCardEvt = BLLHRCardEvt.GetInstance();
        /// <summary>
        /// Deposit rows are written only when a card fee or refund greater than zero is given.
        /// </summary>
        private BLLHRCardDeposit _BLLCardDeposit = BLLHRCardDeposit.GetInstance();
        /// <summary>
        /// App rows hold each member's balance, end day, UseNum and running totals for one app,
        /// looked up by member SysID and app SysID.
        /// </summary>
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        /// <summary>
        /// In/out rows record each balance movement with its before and after values.
        /// </summary>
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();
        private BLLGLPayVoucher _BLLPayVoucher = BLLGLPayVoucher.GetInstance();
        private BLLGLPayVoucherDetail _BLLPayVoucherDetail = BLLGLPayVoucherDetail.GetInstance();

        //会员管理
        /// <summary>
        /// 构造函数
        /// </summary>
        private SVREmp()
        {
        }

        /// <summary>
        /// 取业务逻辑对象
        /// </summary>
        public static SVREmp GetInstance()
        {
            //双加锁定检查
            if (_SVRObject == null)
            {
                // Second null check inside the lock so two threads racing past the first check
                // still create only one instance.
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        // The constructor is private, so this is the only place an instance is
                        // made. The field initializers run as part of this call, which means the
                        // BLL singletons are fetched at the first GetInstance and not when the
                        // class is loaded.
                        _SVRObject = new SVREmp();
                    }
                }
            }
            // Once the field is set, later calls take the outer branch and return the same
            // instance without taking the lock.
            return _SVRObject;
        }

        //会员档案【会员冻结】
        public void Emp_DongJie(HREmpInfo model,string strRemark)
        {
            // Only model.SysID is read from the caller's object; every member value copied into
            // the event and log comes from the row reloaded inside the transaction.
            HREmpInfo infoEmpOld = null;
            HREmpEvtInfo evt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、会员档案：冻结
                infoEmpOld = _BLLEmp.GetModel(model.SysID);
                // Status is read again from storage, not taken from the caller's model, so a stale
                // screen cannot freeze a member twice.
                if (infoEmpOld.EmpStatus != Convert.ToInt32(HTEmpStatus.正常))
                {
                    // Nothing has been written when this throws; the using block disposes the
                    // scope without Complete, so the ambient transaction is not committed.
                    throw new Exception("会员不是正常状态，不能冻结，请刷新数据！");
                }
                // Only EmpStatus, ModifyBy and ModifyDay are changed on the reloaded row; its
                // other fields keep the values just read before Update is called.
                infoEmpOld.EmpStatus = Convert.ToInt32(HTEmpStatus.冻结);
                infoEmpOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoEmpOld.ModifyDay = System.DateTime.Now;
                _BLLEmp.Update(infoEmpOld);

                //2、会员事件
                evt = new HREmpEvtInfo();
                // The event's SysID is new and nothing else in this method refers to it; the event
                // and the log are tied to the member only through Emp, EmpNo and EmpName.
                evt.SysID = Guid.NewGuid();
                // Each DateTime.Now read is separate, so the stamps within one call can differ by
                // a few milliseconds; rows of one operation are matched by their SysIDs and record
                // numbers, not by equal times.
                evt.RowUDTime = DateTime.Now;
                evt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                evt.Emp = infoEmpOld.SysID;
                evt.EmpNo = infoEmpOld.EmpNo;
                evt.EmpName = infoEmpOld.EmpName;
                evt.EmpType = infoEmpOld.EmpType;
                evt.EmpTypeName = infoEmpOld.EmpTypeName;
                evt.EvtTime = DateTime.Now;
                // EvtType is the HTEmpEvtType value stored as an int; Emp_JieDong writes 解冻 in the
                // same field.
                evt.EvtType = Convert.ToInt32(HTEmpEvtType.冻结);
                // new Guid(string) throws FormatException when gsPartSysID or gsShopSysID is not a
                // GUID string; thrown inside the scope, that ends the whole operation without a
                // commit.
                evt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                evt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                // Computer and ComputerIP come from process-wide globals, so the row records the
                // machine running this service, not one given by the caller.
                evt.Computer = HTGlobalInfo.gsComputer;
                evt.ComputerIP = HTGlobalInfo.gsComputerIP;
                evt.CreateBy = HTGlobalInfo.gsOprtNoName;
                evt.CreateDay = DateTime.Now;
                evt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                evt.ModifyDay = DateTime.Now;
                // A null strRemark is stored as null in Remark, while the string concatenation for
                // the log text below treats it as empty.
                evt.Remark = strRemark;
                _BLLEmpEvt.Add(evt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoEmpOld.SysID;
                log.EmpNo = infoEmpOld.EmpNo;
                log.EmpName = infoEmpOld.EmpName;
                log.EmpType = infoEmpOld.EmpType;
                log.EmpTypeName = infoEmpOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                // Every log this class writes uses HTLogType.一般; the kind of action is told apart
                // only by LogText.
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // The reason text is stored both in the event Remark and in this log line.
                log.LogText = "会员冻结 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                // The log is the last write; the status change, event and log become visible
                // together when the scope completes, or not at all.
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员档案【会员解冻】
        public void Emp_JieDong(HREmpInfo model)
        {
            // Unfreezing takes no reason: the event gets no Remark and the log text is fixed,
            // unlike Emp_DongJie.
            HREmpInfo infoEmpOld = null;
            HREmpEvtInfo evt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、会员档案：解冻
                infoEmpOld = _BLLEmp.GetModel(model.SysID);
                // 冻结 is the only allowed starting status; a member in any other status, 正常
                // included, makes this throw before any write.
                if (infoEmpOld.EmpStatus != Convert.ToInt32(HTEmpStatus.冻结))
                {
                    throw new Exception("会员不是冻结状态，不能解冻，请刷新数据！");
                }
                // Setting the status back to 正常 is what lets Emp_DongJie accept this member again.
                infoEmpOld.EmpStatus = Convert.ToInt32(HTEmpStatus.正常);
                infoEmpOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoEmpOld.ModifyDay = System.DateTime.Now;
                _BLLEmp.Update(infoEmpOld);

                //2、会员事件
                evt = new HREmpEvtInfo();
                evt.SysID = Guid.NewGuid();
                evt.RowUDTime = DateTime.Now;
                evt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                evt.Emp = infoEmpOld.SysID;
                evt.EmpNo = infoEmpOld.EmpNo;
                evt.EmpName = infoEmpOld.EmpName;
                evt.EmpType = infoEmpOld.EmpType;
                evt.EmpTypeName = infoEmpOld.EmpTypeName;
                evt.EvtTime = DateTime.Now;
                // EvtType 解冻 pairs with the 冻结 event written by Emp_DongJie, so the member's event
                // history shows each freeze and its release.
                evt.EvtType = Convert.ToInt32(HTEmpEvtType.解冻);
                evt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                evt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                evt.Computer = HTGlobalInfo.gsComputer;
                evt.ComputerIP = HTGlobalInfo.gsComputerIP;
                evt.CreateBy = HTGlobalInfo.gsOprtNoName;
                evt.CreateDay = DateTime.Now;
                evt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                evt.ModifyDay = DateTime.Now;
                _BLLEmpEvt.Add(evt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoEmpOld.SysID;
                log.EmpNo = infoEmpOld.EmpNo;
                log.EmpName = infoEmpOld.EmpName;
                log.EmpType = infoEmpOld.EmpType;
                log.EmpTypeName = infoEmpOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // The log text is a constant, so unlike the freeze log it carries no reason.
                log.LogText = "会员解冻";
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员档案【会员发卡】
        public string Emp_FaKa(HREmpCardInfo modelEmpCard, decimal decEmpDepositMoney, Guid? payModeSysID)
        {
            // Issues a card: stores the caller's card, logs the issue, builds the card event, and
            // when the fee is above zero adds a deposit, a bill master, one detail, one payment
            // and a fee log, then saves the event last. The returned bill number is empty when no
            // fee was charged.
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;
            HRCardDepositInfo depositInfo = null;
            BSBillMasterInfo billInfo = null;
            BSBillDetailInfo billDetailInfo = null;
            BSBillPayInfo payInfo = null;
            // Stays empty unless the fee branch runs; it is the return value, so a fee of 0 or
            // below returns "".
            string strRecordNo_bill="";
            string strRecordNo_pay="";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案【添加】
                if (_BLLEmpCard.GetModelByCardInfo(modelEmpCard.CardNo,false) != null)
                {
                    // The lookup is by CardNo; if any card row is found, issuing stops before
                    // anything is added. Only the SavePayInfo overload also checks the per-member
                    // normal-card limit.
                    throw new Exception("卡片已发卡，不可再发！");
                }
                // modelEmpCard is stored as the caller built it, including its SysID, status and
                // member fields; this method sets none of them.
                _BLLEmpCard.Add(modelEmpCard);

                //2、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                // The member identity for the log, event and deposit is taken from the card model,
                // not reloaded from the member table.
                log.Emp = modelEmpCard.Emp;
                log.EmpNo = modelEmpCard.EmpNo;
                log.EmpName = modelEmpCard.EmpName;
                log.EmpType = modelEmpCard.EmpType;
                log.EmpTypeName = modelEmpCard.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // Example: CardShowNo "0012" and CardNo "A1B2" give the log text "发卡
                // ，卡号:0012[A1B2]".
                log.LogText = "发卡 ，卡号:" + modelEmpCard.CardShowNo + "[" + modelEmpCard.CardNo + "]";
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //3、卡片事件结果
                cardEvt = new HRCardEvtInfo();
                // Only the event's fields are filled here; it is not added until after the fee
                // branch.
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.CardType = modelEmpCard.CardType;
                cardEvt.CardTypeName = modelEmpCard.CardTypeName;
                // Card points to the SysID already set on the card model, which is the row just
                // added above.
                cardEvt.Card = modelEmpCard.SysID;
                cardEvt.CardNo = modelEmpCard.CardNo;
                cardEvt.CardShowNo = modelEmpCard.CardShowNo;
                cardEvt.CardSN = modelEmpCard.CardSN;
                cardEvt.EmpType = modelEmpCard.EmpType;
                cardEvt.EmpTypeName = modelEmpCard.EmpTypeName;
                cardEvt.Emp = modelEmpCard.Emp;
                cardEvt.EmpNo = modelEmpCard.EmpNo;
                cardEvt.EmpName = modelEmpCard.EmpName;
                cardEvt.EvtTime = DateTime.Now;
                // EvtType 发卡 marks the issue; the other card events in this class use 退卡, 冻结, 解冻,
                // 挂失, 解挂 and 报损.
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.发卡);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;


                #region 发卡收取工本费
                // Zero or negative fees skip all money records; no bill or record numbers are
                // consumed.
                if (decEmpDepositMoney > Decimal.Zero)
                {
                    // Two numbers are drawn, one for the bill and one for the payment, and both
                    // are stored on the deposit row so it can be found from either document.
                    strRecordNo_bill = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                    strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                    //4、工本费看管
                    depositInfo = new HRCardDepositInfo();
                    depositInfo.SysID = System.Guid.NewGuid();
                    depositInfo.BillRecordNo = strRecordNo_bill;
                    depositInfo.PayRecordNo = strRecordNo_pay;
                    depositInfo.CardType = modelEmpCard.CardType;
                    depositInfo.CardTypeName = modelEmpCard.CardTypeName;
                    depositInfo.Card = modelEmpCard.SysID;
                    depositInfo.CardNo = modelEmpCard.CardNo;
                    depositInfo.CardShowNo = modelEmpCard.CardShowNo;
                    depositInfo.CardSN = modelEmpCard.CardSN;
                    depositInfo.EmpType = modelEmpCard.EmpType;
                    depositInfo.EmpTypeName = modelEmpCard.EmpTypeName;
                    depositInfo.Emp = modelEmpCard.Emp;
                    depositInfo.EmpNo = modelEmpCard.EmpNo;
                    depositInfo.EmpName = modelEmpCard.EmpName;
                    // InMoney holds the fee and OutMoney is left unset; the return methods do the
                    // opposite on their own deposit row.
                    depositInfo.InOutTime = DateTime.Now;
                    depositInfo.InMoney = decEmpDepositMoney;
                    // Deposit, bill detail and card event reference each other by SysID, so the
                    // event's SysID must be set before these rows are built.
                    depositInfo.CardEvt = cardEvt.SysID;
                    depositInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    depositInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    depositInfo.Computer = HTGlobalInfo.gsComputer;
                    depositInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    depositInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.CreateDay = DateTime.Now;
                    depositInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.ModifyDay = DateTime.Now;
                    _BLLCardDeposit.Add(depositInfo);

                    //5、计费单主表
                    billInfo = new BSBillMasterInfo();
                    // The bill master gets a new SysID that the detail and payment rows reference
                    // through Bill.
                    billInfo.SysID = Guid.NewGuid();
                    billInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billInfo.RowUDTime = DateTime.Now;
                    billInfo.RecordNo = strRecordNo_bill;
                    billInfo.BillClass = Convert.ToInt32(HTBillClass.计费单);
                    // The bill is created in status 已审核, so no approval step follows in this
                    // method.
                    billInfo.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                    // Pay, real and cost values all equal the fee; example: a fee of 10.00 puts
                    // 10.00 in each, while run, discount, present, service, low-pos and zero
                    // values stay at zero.
                    billInfo.PayValue = decEmpDepositMoney;
                    billInfo.RealValue = decEmpDepositMoney;
                    billInfo.CostValue = decEmpDepositMoney;
                    billInfo.RunValue = Decimal.Zero;
                    billInfo.DiscountValue = Decimal.Zero;
                    billInfo.PresentValue = Decimal.Zero;
                    billInfo.ServiceValue = Decimal.Zero;
                    billInfo.LowPosValue = Decimal.Zero;
                    billInfo.ZeroValue = Decimal.Zero;
                    billInfo.BillBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.BillDay = DateTime.Now;
                    billInfo.PayBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.PayDay = DateTime.Now;
                    // RecordPrintNo holds the HTRecordPrint value as a number in string form;
                    // RecordPrintNum is set to 1.
                    billInfo.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员发卡回执单).ToString();
                    billInfo.RecordPrintNum = 1;
                    billInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billInfo.Computer = HTGlobalInfo.gsComputer;
                    billInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.CreateDay = DateTime.Now;
                    billInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.ModifyDay = DateTime.Now;
                    _BLLBillMaster.Add(billInfo);

                    //6、计费单明细
                    billDetailInfo = new BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billDetailInfo.RowUDTime = DateTime.Now;
                    // The detail points to its master both by SysID (Bill) and by record number
                    // (BillRecordNo).
                    billDetailInfo.Bill = billInfo.SysID;
                    billDetailInfo.BillRecordNo = billInfo.RecordNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    billDetailInfo.BillType = Convert.ToInt32(HTBillType.发卡工本费);
                    // BillValue holds the deposit row's SysID, so a 发卡工本费 detail leads to the
                    // deposit row and, through its CardEvt, to the card event.
                    billDetailInfo.BillValue = depositInfo.SysID;
                    // Example: CardShowNo "0012" gives "[0012]发卡，收工本费".
                    billDetailInfo.BillInfo = "[" + modelEmpCard.CardShowNo + "]发卡，收工本费";
                    billDetailInfo.RealValue = decEmpDepositMoney;
                    billDetailInfo.CostValue = decEmpDepositMoney;
                    billDetailInfo.DiscountValue = Decimal.Zero;
                    billDetailInfo.PresentValue = Decimal.Zero;
                    billDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Add(billDetailInfo);

                    //7、计费单收款
                    payInfo = new BSBillPayInfo();
                    payInfo.SysID = Guid.NewGuid();
                    payInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    payInfo.RowUDTime = DateTime.Now;
                    payInfo.Bill = billInfo.SysID;
                    payInfo.BillRecordNo = billInfo.RecordNo;
                    // RecordNo takes the payment number, while BillRecordNo repeats the bill
                    // number, so the payment row can be found from either document.
                    payInfo.RecordNo = strRecordNo_pay;
                    payInfo.PayTime = DateTime.Now;
                    // Single payment in the given mode for the full amount at rate one, with no
                    // change given.
                    payInfo.PayMode = payModeSysID;
                    payInfo.PayValue = decEmpDepositMoney;
                    payInfo.ChargeValue = Decimal.Zero;
                    payInfo.RealValue = decEmpDepositMoney;
                    payInfo.PayRate = Decimal.One;
                    payInfo.CostValue = decEmpDepositMoney;
                    // CashMoney equals the full fee, matching PayValue, RealValue and CostValue.
                    payInfo.CashMoney = decEmpDepositMoney;
                    payInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    payInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    payInfo.Computer = HTGlobalInfo.gsComputer;
                    payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.CreateDay = DateTime.Now;
                    payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.ModifyDay = DateTime.Now;
                    _BLLBillPay.Add(payInfo);

                    //8、会员日志
                    log = new HREmpLogInfo();
                    log.SysID = Guid.NewGuid();
                    log.RowUDTime = DateTime.Now;
                    log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    log.Emp = modelEmpCard.Emp;
                    log.EmpNo = modelEmpCard.EmpNo;
                    log.EmpName = modelEmpCard.EmpName;
                    log.EmpType = modelEmpCard.EmpType;
                    log.EmpTypeName = modelEmpCard.EmpTypeName;
                    log.LogTime = DateTime.Now;
                    log.LogType = Convert.ToInt32(HTLogType.一般);
                    // ToString("0.00") prints two decimals, so a fee of 10 is logged as "卡片工本费
                    // 10.00".
                    log.LogText = "卡片工本费 " + decEmpDepositMoney.ToString("0.00");
                    log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    log.Computer = HTGlobalInfo.gsComputer;
                    log.ComputerIP = HTGlobalInfo.gsComputerIP;
                    log.CreateBy = HTGlobalInfo.gsOprtNoName;
                    log.CreateDay = DateTime.Now;
                    log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    log.ModifyDay = DateTime.Now;
                    _BLLEmpLog.Add(log);
                }
                #endregion

                // The card event is saved last so it can carry the deposit link, which exists only
                // once the fee branch has run.
                if (depositInfo != null)
                {
                    cardEvt.CardDeposit = depositInfo.SysID;//工本费看管
                }
                // Adding the event after the fee rows keeps the card, logs, deposit, bill, payment
                // and event in one unit: nothing commits until Complete below.
                _BLLCardEvt.Add(cardEvt);

                //事务提交
                ts.Complete();
            }

            // Reached only after the scope has completed and been disposed, so a returned number
            // names committed rows; "" means no fee bill was made.
            return strRecordNo_bill;
        }

        //会员档案【会员发卡】
        public string Emp_FaKa(HREmpCardInfo modelEmpCard, decimal decEmpDepositMoney, SavePayInfo payInfo)
        {
            // Same steps as the Guid? overload, with two differences: it enforces the per-member
            // normal-card limit, and the payment is handed to _BLLBillPay.SavePay instead of one
            // BSBillPayInfo being built here.
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;
            HRCardDepositInfo depositInfo = null;
            BSBillMasterInfo billInfo = null;
            BSBillDetailInfo billDetailInfo = null;
            string strRecordNo_bill = "";
            string strRecordNo_pay = "";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、同一会员，多少卡
                if (_BLLEmpCard.GetModelByEmp(modelEmpCard.Emp).Where(card => card.CardStatus == Convert.ToInt32(HTCardStatus.正常)).ToList().Count() >= 1 && _BLLEmpCard.IsAllowEmpMoreCard() == false)
                {
                    // Counts the member's cards whose status is 正常. Example: one 正常 card with
                    // IsAllowEmpMoreCard false throws; with no 正常 card, or with the setting true,
                    // issuing goes on. Cards in 冻结, 挂失, 退卡 or 报损 status are not counted.
                    throw new Exception("系统不允许同时拥有二张正常卡片");
                }

                //2、卡片不可重复发
                if (_BLLEmpCard.GetModelByCardInfo(modelEmpCard.CardNo, false) != null)
                {
                    // The limit check runs first, so a member over the limit gets the limit
                    // message even when the card number is also already issued.
                    throw new Exception("卡片已发卡，不可再发！");
                }
                // The card row is added only after both checks pass; every later row refers to
                // modelEmpCard.SysID.
                _BLLEmpCard.Add(modelEmpCard);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = modelEmpCard.Emp;
                log.EmpNo = modelEmpCard.EmpNo;
                log.EmpName = modelEmpCard.EmpName;
                log.EmpType = modelEmpCard.EmpType;
                log.EmpTypeName = modelEmpCard.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                log.LogText = "发卡 ，卡号:" + modelEmpCard.CardShowNo + "[" + modelEmpCard.CardNo + "]";
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //4、卡片档案结果（用于跟踪卡片状态）
                cardEvt = new HRCardEvtInfo();
                // As in the other overload, the event is only built here and added after the fee
                // branch so it can carry CardDeposit.
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.CardType = modelEmpCard.CardType;
                cardEvt.CardTypeName = modelEmpCard.CardTypeName;
                cardEvt.Card = modelEmpCard.SysID;
                cardEvt.CardNo = modelEmpCard.CardNo;
                cardEvt.CardShowNo = modelEmpCard.CardShowNo;
                cardEvt.CardSN = modelEmpCard.CardSN;
                cardEvt.EmpType = modelEmpCard.EmpType;
                cardEvt.EmpTypeName = modelEmpCard.EmpTypeName;
                cardEvt.Emp = modelEmpCard.Emp;
                cardEvt.EmpNo = modelEmpCard.EmpNo;
                cardEvt.EmpName = modelEmpCard.EmpName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.发卡);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;

                #region 发卡收取工本费
                // A fee of zero or less skips the deposit, bill, payment and fee log, and no
                // record numbers are drawn.
                if (decEmpDepositMoney > Decimal.Zero)
                {
                    strRecordNo_bill = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                    strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                    //5、工本费看管
                    depositInfo = new HRCardDepositInfo();
                    depositInfo.SysID = System.Guid.NewGuid();
                    depositInfo.BillRecordNo = strRecordNo_bill;
                    depositInfo.PayRecordNo = strRecordNo_pay;
                    depositInfo.CardType = modelEmpCard.CardType;
                    depositInfo.CardTypeName = modelEmpCard.CardTypeName;
                    depositInfo.Card = modelEmpCard.SysID;
                    depositInfo.CardNo = modelEmpCard.CardNo;
                    depositInfo.CardShowNo = modelEmpCard.CardShowNo;
                    depositInfo.CardSN = modelEmpCard.CardSN;
                    depositInfo.EmpType = modelEmpCard.EmpType;
                    depositInfo.EmpTypeName = modelEmpCard.EmpTypeName;
                    depositInfo.Emp = modelEmpCard.Emp;
                    depositInfo.EmpNo = modelEmpCard.EmpNo;
                    depositInfo.EmpName = modelEmpCard.EmpName;
                    depositInfo.InOutTime = DateTime.Now;
                    depositInfo.InMoney = decEmpDepositMoney;
                    // The deposit points to the event's SysID even though the event row is added
                    // later in this same scope.
                    depositInfo.CardEvt = cardEvt.SysID;
                    depositInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    depositInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    depositInfo.Computer = HTGlobalInfo.gsComputer;
                    depositInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    depositInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.CreateDay = DateTime.Now;
                    depositInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.ModifyDay = DateTime.Now;
                    _BLLCardDeposit.Add(depositInfo);


                    //6、计费单主表
                    billInfo = new BSBillMasterInfo();
                    billInfo.SysID = Guid.NewGuid();
                    billInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billInfo.RowUDTime = DateTime.Now;
                    billInfo.RecordNo = strRecordNo_bill;
                    billInfo.BillClass = Convert.ToInt32(HTBillClass.计费单);
                    billInfo.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                    billInfo.PayValue = decEmpDepositMoney;
                    billInfo.RealValue = decEmpDepositMoney;
                    billInfo.CostValue = decEmpDepositMoney;
                    billInfo.RunValue = Decimal.Zero;
                    billInfo.DiscountValue = Decimal.Zero;
                    billInfo.PresentValue = Decimal.Zero;
                    billInfo.ServiceValue = Decimal.Zero;
                    billInfo.LowPosValue = Decimal.Zero;
                    billInfo.ZeroValue = Decimal.Zero;
                    billInfo.BillBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.BillDay = DateTime.Now;
                    billInfo.PayBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.PayDay = DateTime.Now;
                    billInfo.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员发卡回执单).ToString();
                    billInfo.RecordPrintNum = 1;
                    billInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billInfo.Computer = HTGlobalInfo.gsComputer;
                    billInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.CreateDay = DateTime.Now;
                    billInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.ModifyDay = DateTime.Now;
                    _BLLBillMaster.Add(billInfo);

                    //7、计费单明细
                    billDetailInfo = new BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billDetailInfo.RowUDTime = DateTime.Now;
                    billDetailInfo.Bill = billInfo.SysID;
                    billDetailInfo.BillRecordNo = billInfo.RecordNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    billDetailInfo.BillType = Convert.ToInt32(HTBillType.发卡工本费);
                    // BillValue links this 发卡工本费 detail to the deposit row just added.
                    billDetailInfo.BillValue = depositInfo.SysID;
                    billDetailInfo.BillInfo = "[" + modelEmpCard.CardShowNo + "]发卡，收工本费";
                    billDetailInfo.RealValue = decEmpDepositMoney;
                    billDetailInfo.CostValue = decEmpDepositMoney;
                    billDetailInfo.DiscountValue = Decimal.Zero;
                    billDetailInfo.PresentValue = Decimal.Zero;
                    billDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Add(billDetailInfo);

                    //8、计费单收款（多个）
                    payInfo.BillMasterSysID = billInfo.SysID;
                    payInfo.BillRecordNo = strRecordNo_bill;
                    payInfo.PayRecordNo = strRecordNo_pay;
                    // SavePay is called inside the open scope, after the bill master and detail
                    // have been added.
                    _BLLBillPay.SavePay(payInfo);//#保存计费单付款

                    //9、会员日志
                    log = new HREmpLogInfo();
                    log.SysID = Guid.NewGuid();
                    log.RowUDTime = DateTime.Now;
                    log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    log.Emp = modelEmpCard.Emp;
                    log.EmpNo = modelEmpCard.EmpNo;
                    log.EmpName = modelEmpCard.EmpName;
                    log.EmpType = modelEmpCard.EmpType;
                    log.EmpTypeName = modelEmpCard.EmpTypeName;
                    log.LogTime = DateTime.Now;
                    log.LogType = Convert.ToInt32(HTLogType.一般);
                    // The fee log is written only in the fee branch, after the payment.
                    log.LogText = "卡片工本费 " + decEmpDepositMoney.ToString("0.00");
                    log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    log.Computer = HTGlobalInfo.gsComputer;
                    log.ComputerIP = HTGlobalInfo.gsComputerIP;
                    log.CreateBy = HTGlobalInfo.gsOprtNoName;
                    log.CreateDay = DateTime.Now;
                    log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    log.ModifyDay = DateTime.Now;
                    _BLLEmpLog.Add(log);
                }
                #endregion

                if (depositInfo != null)
                {
                    cardEvt.CardDeposit = depositInfo.SysID;//工本费看管
                }
                _BLLCardEvt.Add(cardEvt);

                //事务提交
                ts.Complete();
            }


            // "" when no fee was charged, otherwise the bill record number drawn in the fee
            // branch.
            return strRecordNo_bill;

        }

        //会员档案【会员退卡】
        public string Emp_TuiKa(HREmpCardInfo model, string strRemark, decimal decEmpDepositMoney, Guid? payModeSysID)
        {
            // Returns a card: reloads it by SysID, requires 正常, sets 退卡 and marks it inactive,
            // logs the reason, and when a refund above zero is given adds a deposit with OutMoney,
            // a negative bill, detail and payment, and a refund log; the card event is saved last.
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;
            HRCardDepositInfo depositInfo = null;
            BSBillMasterInfo billInfo = null;
            BSBillDetailInfo billDetailInfo = null;
            BSBillPayInfo payInfo = null;
            string strRecordNo_bill="";
            string strRecordNo_pay="";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：退卡
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                // Only normal cards can be returned; frozen or lost cards must be restored first.
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                {
                    // Throwing before any write leaves the scope without Complete, so nothing of
                    // the return is committed.
                    throw new Exception("卡片不是正常状态，不能退卡，请刷新数据！");
                }
                // CardStatusChgDay records when the status changed; IsActive is set to false here,
                // whereas freeze and loss leave IsActive as it was.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.退卡);
                infoOld.CardStatusChgDay = DateTime.Now;
                infoOld.IsActive = false;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // The log uses CardNo, not CardShowNo; example: CardNo "A1B2" with remark "moved"
                // gives "卡片[A1B2]退卡 ，原因:moved".
                log.LogText = "卡片[" + infoOld.CardNo + "]退卡 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //3、会员卡片档案：退卡
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EvtTime = DateTime.Now;
                // EvtType 退卡 is the card event written for a return.
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.退卡);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;



                #region 退卡退工本费
                // The refund amount is taken from the parameter as given; a value of zero or less
                // skips every money row and returns "".
                if (decEmpDepositMoney > Decimal.Zero)
                {
                    strRecordNo_bill = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                    strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                    //4、工本费看管
                    depositInfo = new HRCardDepositInfo();
                    depositInfo.SysID = System.Guid.NewGuid();
                    depositInfo.BillRecordNo = strRecordNo_bill;
                    depositInfo.PayRecordNo = strRecordNo_pay;
                    depositInfo.CardType = infoOld.CardType;
                    depositInfo.CardTypeName = infoOld.CardTypeName;
                    depositInfo.Card = infoOld.SysID;
                    depositInfo.CardNo = infoOld.CardNo;
                    depositInfo.CardShowNo = infoOld.CardShowNo;
                    depositInfo.CardSN = infoOld.CardSN;
                    depositInfo.EmpType = infoOld.EmpType;
                    depositInfo.EmpTypeName = infoOld.EmpTypeName;
                    depositInfo.Emp = infoOld.Emp;
                    depositInfo.EmpNo = infoOld.EmpNo;
                    depositInfo.EmpName = infoOld.EmpName;
                    depositInfo.InOutTime = DateTime.Now;
                    // The refund is recorded as OutMoney on a new deposit row; the issue-time
                    // InMoney row is left as is.
                    depositInfo.OutMoney = decEmpDepositMoney;
                    // The deposit row points to this return's event, and the event gets
                    // CardDeposit back after the branch.
                    depositInfo.CardEvt = cardEvt.SysID;
                    depositInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    depositInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    depositInfo.Computer = HTGlobalInfo.gsComputer;
                    depositInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    depositInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.CreateDay = DateTime.Now;
                    depositInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.ModifyDay = DateTime.Now;
                    _BLLCardDeposit.Add(depositInfo);

                    //5、计费单主表
                    billInfo = new BSBillMasterInfo();
                    billInfo.SysID = Guid.NewGuid();
                    billInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billInfo.RowUDTime = DateTime.Now;
                    billInfo.RecordNo = strRecordNo_bill;
                    billInfo.BillClass = Convert.ToInt32(HTBillClass.计费单);
                    billInfo.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                    // Refund amounts are stored negated on bill, detail and payment so totals net
                    // against the issue fee; example fee 10.00 refunds as -10.00.
                    billInfo.PayValue = -decEmpDepositMoney;
                    billInfo.RealValue = -decEmpDepositMoney;
                    billInfo.CostValue = -decEmpDepositMoney;
                    billInfo.RunValue = Decimal.Zero;
                    billInfo.DiscountValue = Decimal.Zero;
                    billInfo.PresentValue = Decimal.Zero;
                    billInfo.ServiceValue = Decimal.Zero;
                    billInfo.LowPosValue = Decimal.Zero;
                    billInfo.ZeroValue = Decimal.Zero;
                    billInfo.BillBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.BillDay = DateTime.Now;
                    billInfo.PayBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.PayDay = DateTime.Now;
                    // The return uses the 会员退卡回执单 print type instead of the issue receipt.
                    billInfo.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员退卡回执单).ToString();
                    billInfo.RecordPrintNum = 1;
                    billInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billInfo.Computer = HTGlobalInfo.gsComputer;
                    billInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.CreateDay = DateTime.Now;
                    billInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.ModifyDay = DateTime.Now;
                    _BLLBillMaster.Add(billInfo);

                    //6、计费单明细
                    billDetailInfo = new BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billDetailInfo.RowUDTime = DateTime.Now;
                    billDetailInfo.Bill = billInfo.SysID;
                    billDetailInfo.BillRecordNo = billInfo.RecordNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    // The detail type is 退卡退工本费, and BillValue points to the new refund deposit
                    // row, not to the row written at issue.
                    billDetailInfo.BillType = Convert.ToInt32(HTBillType.退卡退工本费);
                    billDetailInfo.BillValue = depositInfo.SysID;
                    billDetailInfo.BillInfo = "[" + infoOld.CardShowNo + "]退卡，退工本费";
                    billDetailInfo.RealValue = -decEmpDepositMoney;
                    billDetailInfo.CostValue = -decEmpDepositMoney;
                    billDetailInfo.DiscountValue = Decimal.Zero;
                    billDetailInfo.PresentValue = Decimal.Zero;
                    billDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Add(billDetailInfo);

                    //7、计费单收款
                    payInfo = new BSBillPayInfo();
                    payInfo.SysID = Guid.NewGuid();
                    payInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    payInfo.RowUDTime = DateTime.Now;
                    payInfo.Bill = billInfo.SysID;
                    payInfo.BillRecordNo = billInfo.RecordNo;
                    payInfo.RecordNo = strRecordNo_pay;
                    payInfo.PayTime = DateTime.Now;
                    // payModeSysID is stored as given; a null value stays null in PayMode.
                    payInfo.PayMode = payModeSysID;
                    payInfo.PayValue = -decEmpDepositMoney;
                    payInfo.ChargeValue = Decimal.Zero;
                    payInfo.RealValue = -decEmpDepositMoney;
                    payInfo.PayRate = Decimal.One;
                    payInfo.CostValue = -decEmpDepositMoney;
                    // CashMoney is negated like the other amounts; example: a refund of 10.00
                    // stores -10.00.
                    payInfo.CashMoney = -decEmpDepositMoney;
                    payInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    payInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    payInfo.Computer = HTGlobalInfo.gsComputer;
                    payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.CreateDay = DateTime.Now;
                    payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    payInfo.ModifyDay = DateTime.Now;
                    _BLLBillPay.Add(payInfo);

                    //8、会员日志
                    log = new HREmpLogInfo();
                    log.SysID = Guid.NewGuid();
                    log.RowUDTime = DateTime.Now;
                    log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    log.Emp = infoOld.Emp;
                    log.EmpNo = infoOld.EmpNo;
                    log.EmpName = infoOld.EmpName;
                    log.EmpType = infoOld.EmpType;
                    log.EmpTypeName = infoOld.EmpTypeName;
                    log.LogTime = DateTime.Now;
                    log.LogType = Convert.ToInt32(HTLogType.一般);
                    // The log shows the positive refund amount, while the bill, detail and payment
                    // store it negated.
                    log.LogText = "退卡片工本费 " + decEmpDepositMoney.ToString("0.00");
                    log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    log.Computer = HTGlobalInfo.gsComputer;
                    log.ComputerIP = HTGlobalInfo.gsComputerIP;
                    log.CreateBy = HTGlobalInfo.gsOprtNoName;
                    log.CreateDay = DateTime.Now;
                    log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    log.ModifyDay = DateTime.Now;
                    _BLLEmpLog.Add(log);
                }
                #endregion

                if (depositInfo != null)
                {
                    cardEvt.CardDeposit = depositInfo.SysID;//工本费看管
                }
                // The event is added last so a failure in any refund row rolls the card status
                // change back with it.
                _BLLCardEvt.Add(cardEvt);

                //事务提交
                ts.Complete();
            }

            // "" when no refund was made, otherwise the refund bill's record number.
            return strRecordNo_bill;
        }

        //会员档案【会员退卡】
        public string Emp_TuiKa(HREmpCardInfo model, string strRemark, decimal decEmpDepositMoney, SavePayInfo payInfo)
        {
            // Same steps as the Guid? return overload, except that the payment is handed to
            // _BLLBillPay.SaveBackPay instead of a single negative BSBillPayInfo being built here.
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;
            HRCardDepositInfo depositInfo = null;
            BSBillMasterInfo billInfo = null;
            BSBillDetailInfo billDetailInfo = null;
            string strRecordNo_bill="";
            string strRecordNo_pay="";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：退卡
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                // Only a card in 正常 status can be returned; any other status throws before
                // anything is written.
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                {
                    throw new Exception("卡片不是正常状态，不能退卡，请刷新数据！");
                }
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.退卡);
                infoOld.CardStatusChgDay = DateTime.Now;
                // Clearing IsActive marks the returned card inactive, as 报损 does.
                infoOld.IsActive = false;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                log.LogText = "卡片[" + infoOld.CardNo + "]退卡 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //3、会员卡片档案：退卡
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.退卡);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;

                #region 退卡退工本费
                // A refund of zero or less writes no deposit, bill or payment and leaves the
                // return value empty.
                if (decEmpDepositMoney > Decimal.Zero)
                {
                    strRecordNo_bill = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                    strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                    //4、工本费看管
                    depositInfo = new HRCardDepositInfo();
                    depositInfo.SysID = System.Guid.NewGuid();
                    depositInfo.BillRecordNo = strRecordNo_bill;
                    depositInfo.PayRecordNo = strRecordNo_pay;
                    depositInfo.CardType = infoOld.CardType;
                    depositInfo.CardTypeName = infoOld.CardTypeName;
                    depositInfo.Card = infoOld.SysID;
                    depositInfo.CardNo = infoOld.CardNo;
                    depositInfo.CardShowNo = infoOld.CardShowNo;
                    depositInfo.CardSN = infoOld.CardSN;
                    depositInfo.EmpType = infoOld.EmpType;
                    depositInfo.EmpTypeName = infoOld.EmpTypeName;
                    depositInfo.Emp = infoOld.Emp;
                    depositInfo.EmpNo = infoOld.EmpNo;
                    depositInfo.EmpName = infoOld.EmpName;
                    depositInfo.InOutTime = DateTime.Now;
                    // OutMoney holds the positive refund; the sign flip happens only on the bill
                    // and detail amounts.
                    depositInfo.OutMoney = decEmpDepositMoney;
                    depositInfo.CardEvt = cardEvt.SysID;
                    depositInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    depositInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    depositInfo.Computer = HTGlobalInfo.gsComputer;
                    depositInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    depositInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.CreateDay = DateTime.Now;
                    depositInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    depositInfo.ModifyDay = DateTime.Now;
                    _BLLCardDeposit.Add(depositInfo);


                    //5、计费单主表
                    billInfo = new BSBillMasterInfo();
                    billInfo.SysID = Guid.NewGuid();
                    billInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billInfo.RowUDTime = DateTime.Now;
                    billInfo.RecordNo = strRecordNo_bill;
                    billInfo.BillClass = Convert.ToInt32(HTBillClass.计费单);
                    billInfo.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                    // Bill master amounts are negated, as in the other return overload; example: a
                    // refund of 10.00 stores -10.00.
                    billInfo.PayValue = -decEmpDepositMoney;
                    billInfo.RealValue = -decEmpDepositMoney;
                    billInfo.CostValue = -decEmpDepositMoney;
                    billInfo.RunValue = Decimal.Zero;
                    billInfo.DiscountValue = Decimal.Zero;
                    billInfo.PresentValue = Decimal.Zero;
                    billInfo.ServiceValue = Decimal.Zero;
                    billInfo.LowPosValue = Decimal.Zero;
                    billInfo.ZeroValue = Decimal.Zero;
                    billInfo.BillBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.BillDay = DateTime.Now;
                    billInfo.PayBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.PayDay = DateTime.Now;
                    billInfo.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员退卡回执单).ToString();
                    billInfo.RecordPrintNum = 1;
                    billInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billInfo.Computer = HTGlobalInfo.gsComputer;
                    billInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.CreateDay = DateTime.Now;
                    billInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billInfo.ModifyDay = DateTime.Now;
                    _BLLBillMaster.Add(billInfo);

                    //6、计费单明细
                    billDetailInfo = new BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    billDetailInfo.RowUDTime = DateTime.Now;
                    billDetailInfo.Bill = billInfo.SysID;
                    billDetailInfo.BillRecordNo = billInfo.RecordNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    billDetailInfo.BillType = Convert.ToInt32(HTBillType.退卡退工本费);
                    billDetailInfo.BillValue = depositInfo.SysID;
                    billDetailInfo.BillInfo = "[" + infoOld.CardShowNo + "]退卡，退工本费";
                    billDetailInfo.RealValue = -decEmpDepositMoney;
                    billDetailInfo.CostValue = -decEmpDepositMoney;
                    billDetailInfo.DiscountValue = Decimal.Zero;
                    billDetailInfo.PresentValue = Decimal.Zero;
                    billDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Add(billDetailInfo);

                    //7、计费单收款（多个）
                    payInfo.BillMasterSysID = billInfo.SysID;
                    payInfo.BillRecordNo = strRecordNo_bill;
                    payInfo.PayRecordNo = strRecordNo_pay;
                    // SaveBackPay runs inside the open scope, after the negative bill master and
                    // detail have been added.
                    _BLLBillPay.SaveBackPay(payInfo);//#保存计费单付款

                    //8、会员日志
                    log = new HREmpLogInfo();
                    log.SysID = Guid.NewGuid();
                    log.RowUDTime = DateTime.Now;
                    log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    log.Emp = infoOld.Emp;
                    log.EmpNo = infoOld.EmpNo;
                    log.EmpName = infoOld.EmpName;
                    log.EmpType = infoOld.EmpType;
                    log.EmpTypeName = infoOld.EmpTypeName;
                    log.LogTime = DateTime.Now;
                    log.LogType = Convert.ToInt32(HTLogType.一般);
                    log.LogText = "退卡片工本费 " + decEmpDepositMoney.ToString("0.00");
                    log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    log.Computer = HTGlobalInfo.gsComputer;
                    log.ComputerIP = HTGlobalInfo.gsComputerIP;
                    log.CreateBy = HTGlobalInfo.gsOprtNoName;
                    log.CreateDay = DateTime.Now;
                    log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    log.ModifyDay = DateTime.Now;
                    _BLLEmpLog.Add(log);
                }
                #endregion

                if (depositInfo != null)
                {
                    cardEvt.CardDeposit = depositInfo.SysID;//工本费看管
                }
                _BLLCardEvt.Add(cardEvt);

                //事务提交
                ts.Complete();
            }

            // "" when no refund was made, otherwise the refund bill's record number.
            return strRecordNo_bill;
        }
        /// <summary>
        /// 计费单明细说明
        /// </summary>
        private string GetBillInfo(HREmpInOutInfo info)
        {
            // Builds the bill detail text from the member's EmpNoName, a dash, the app name, the
            // description of InOutType, a space and an amount whose field and format depend on
            // direction and app type; example: EmpNoName "M01", AppName "Gym" and a 储值卡 inbound
            // value of 100 end in " 100.00".
            string str = info.EmpNoName + "-" + info.AppName;
            // The description is looked up from HTEmpInOutType by the stored int, and a space is
            // always added before the amount.
            str += FunEnum.GetEnumFieldDescription(typeof(HTEmpInOutType), info.InOutType) + " ";
            
            // Inbound types read InValue/InDay, all others OutValue/OutDay.
            if (HTEnumInfo.IsHREmpIn(info.InOutType))
            {
                if (info.AppType == Convert.ToInt32(HTAppType.储值卡))
                {
                    // 储值卡 shows money with two decimals, so 100 becomes "100.00".
                    str += info.InValue.ToString("0.00");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.计次卡))
                {
                    // 计次卡 shows a whole count; the "0" format rounds any fraction, so 5 becomes
                    // "5".
                    str += info.InValue.ToString("0");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.时效卡))
                {
                    // 时效卡 shows the number of days from InDay instead of a value.
                    str += info.InDay.ToString("0");
                }
            }
            else
            {
                // Every type for which IsHREmpIn is false reads the Out fields, so a deduction
                // shows OutValue or OutDay.
                if (info.AppType == Convert.ToInt32(HTAppType.储值卡))
                {
                    str += info.OutValue.ToString("0.00");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.计次卡))
                {
                    str += info.OutValue.ToString("0");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.时效卡))
                {
                    // Days for 时效卡 come from OutDay in the outbound case.
                    str += info.OutDay.ToString("0");
                }
            }

            // An AppType outside the three handled kinds leaves the text ending in the description
            // and a trailing space.
            return str;
        }
        /// <summary>
        /// 会员档案【会员储值处理逻辑】
        /// </summary>
        public string SaveInMoney(BillEmpInOutInfo billInfo)
        {
            // Top-up: draws bill and payment numbers, writes the bill master, gets or creates the
            // member's app row, checks UseNum, optionally rolls the old balance over, writes the
            // top-up in/out row and its detail, updates and saves the app row, then saves the
            // payments. Returns the bill record number.
            string strRecordNo = "";
            string strRecordNo_pay = "";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Both record numbers are taken inside the transaction, so a rollback also
                // discards the rows that use them.
                strRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                // The payment number is drawn right after the bill number, and both are written
                // onto the master, in/out rows and payments.
                strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                #region 会员计费单

                //1、计费单主表
                BSBillMasterInfo billInfo_m = new BSBillMasterInfo();
                // The master is added before the app row is read, so the UseNum check below can
                // still throw after it; the rollback then removes the master with everything else.
                billInfo_m.SysID = Guid.NewGuid();
                billInfo_m.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                billInfo_m.RowUDTime = DateTime.Now;
                billInfo_m.RecordNo = strRecordNo;
                billInfo_m.BillClass = Convert.ToInt32(HTBillClass.计费单);
                billInfo_m.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                // Both PayValue and RealValue come from PayInfo.RealValue, and CostValue from
                // PayInfo.CostValue; the other amounts are copied straight from PayInfo.
                billInfo_m.PayValue = billInfo.PayInfo.RealValue;
                billInfo_m.RealValue = billInfo.PayInfo.RealValue;
                billInfo_m.CostValue = billInfo.PayInfo.CostValue;
                billInfo_m.RunValue = billInfo.PayInfo.RunValue;
                billInfo_m.DiscountValue = billInfo.PayInfo.DiscountValue;
                billInfo_m.PresentValue = billInfo.PayInfo.PresentValue;
                billInfo_m.ServiceValue = billInfo.PayInfo.ServiceValue;
                billInfo_m.LowPosValue = billInfo.PayInfo.LowPosValue;
                billInfo_m.ZeroValue = billInfo.PayInfo.ZeroValue;
                billInfo_m.BillBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.BillDay = DateTime.Now;
                billInfo_m.PayBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.PayDay = DateTime.Now;
                // The top-up uses the 会员充值回执单 print type.
                billInfo_m.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员充值回执单).ToString();
                billInfo_m.RecordPrintNum = 1;
                billInfo_m.Part = new Guid(HTGlobalInfo.gsPartSysID);
                billInfo_m.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                billInfo_m.Computer = HTGlobalInfo.gsComputer;
                billInfo_m.ComputerIP = HTGlobalInfo.gsComputerIP;
                billInfo_m.CreateBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.CreateDay = DateTime.Now;
                billInfo_m.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.ModifyDay = DateTime.Now;
                _BLLBillMaster.Add(billInfo_m);

                //2、会员储值单

                //1、会员应用档获取或添加
                HREmpAppInfo HTEmpAppInfo = _BLLEmpApp.GetModelByEmpApp(billInfo.HTEmpInfo.SysID.Value, billInfo.HTAppActInfo.SysApp.Value);
                // The lookup uses HTEmpInfo.SysID.Value and HTAppActInfo.SysApp.Value;
                // Nullable.Value throws InvalidOperationException when either is null. A missing
                // app row is created in memory and written only by _BLLEmpApp.Save at step 5.
                if (HTEmpAppInfo == null)
                {
                    HTEmpAppInfo = new HREmpAppInfo();
                    HTEmpAppInfo.SysID = Guid.NewGuid();
                    HTEmpAppInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    HTEmpAppInfo.RowUDTime = DateTime.Now;
                    HTEmpAppInfo.Emp = billInfo.HTEmpInfo.SysID;
                    HTEmpAppInfo.EmpNo = billInfo.HTEmpInfo.EmpNo;
                    HTEmpAppInfo.EmpName = billInfo.HTEmpInfo.EmpName;
                    HTEmpAppInfo.SysApp = billInfo.HTAppActInfo.SysApp;
                    HTEmpAppInfo.AppName = billInfo.HTAppActInfo.AppName;
                    HTEmpAppInfo.AppType = billInfo.HTAppActInfo.AppType;
                    // A new row starts at UseNum 0, so the caller must pass HTUseNum 0 for a
                    // member who has no row yet for this app, or the check below throws.
                    HTEmpAppInfo.UseNum = 0;
                    HTEmpAppInfo.CurrValue = Decimal.Zero;
                    HTEmpAppInfo.EndDay = DateTime.Now;
                    HTEmpAppInfo.TotalInDay = 0;
                    HTEmpAppInfo.TotalInValue = Decimal.Zero;
                    HTEmpAppInfo.TotalOutValue =Decimal.Zero;
                    HTEmpAppInfo.CashMoney = Decimal.Zero;
                    // A new row follows the member type's limits, and its own maximum, day, month
                    // and credit limits start at zero.
                    HTEmpAppInfo.IsFollowEmpTypeLimit = true;
                    HTEmpAppInfo.MaxValue = Decimal.Zero;
                    HTEmpAppInfo.DayLimitValue = Decimal.Zero;
                    HTEmpAppInfo.MonthLimitValue = Decimal.Zero;
                    HTEmpAppInfo.CreditValue = Decimal.Zero;
                    HTEmpAppInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    HTEmpAppInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    HTEmpAppInfo.Computer = HTGlobalInfo.gsComputer;
                    HTEmpAppInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                    HTEmpAppInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                    HTEmpAppInfo.CreateDay = DateTime.Now;
                    HTEmpAppInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    HTEmpAppInfo.ModifyDay = DateTime.Now;
                    // Remark on a new row starts with this top-up's remark and is overwritten
                    // again before the save.
                    HTEmpAppInfo.Remark = billInfo.HTRemark;
                }

                //1、会员应用档（存储数据）
                if (HTEmpAppInfo.UseNum != billInfo.HTUseNum)
                {
                    // UseNum acts as a version counter: SaveInMoney and SaveOutMoney each raise
                    // it, so a screen that read UseNum 7 fails here once another operation has
                    // raised it to 8.
                    throw new Exception("会员信息已更新，请刷新后重试");
                }

                #region 扣款-续费动作
                //3、会员储值单（扣款金额，存储数据）
                //4、计费单明细（续费动作的计费明细，存储数据）
                HREmpInOutInfo HTEmpInOutInfoNX = null;
                // Both stay null unless the roll-over branch runs.
                BSBillDetailInfo BSBillDetailInfoNX = null;
                // Only a reset-value action with a positive balance writes the roll-over row; it
                // empties CurrValue first, so the top-up below starts from zero instead of adding
                // to the old balance.
                if (billInfo.HTAppActInfo.IsResetValue && HTEmpAppInfo.CurrValue > decimal.Zero)
                {
                    //会员储值单
                    HTEmpInOutInfoNX = new HREmpInOutInfo();
                    HTEmpInOutInfoNX.SysID = Guid.NewGuid();
                    HTEmpInOutInfoNX.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    HTEmpInOutInfoNX.RowUDTime = DateTime.Now;
                    HTEmpInOutInfoNX.Emp = billInfo.HTEmpInfo.SysID;
                    HTEmpInOutInfoNX.EmpNo = billInfo.HTEmpInfo.EmpNo;
                    HTEmpInOutInfoNX.EmpName = billInfo.HTEmpInfo.EmpName;
                    HTEmpInOutInfoNX.SysApp = billInfo.HTAppActInfo.SysApp;
                    HTEmpInOutInfoNX.AppName = billInfo.HTAppActInfo.AppName;
                    HTEmpInOutInfoNX.AppType = billInfo.HTAppActInfo.AppType;
                    HTEmpInOutInfoNX.AppAct = billInfo.HTAppActInfo.SysID;
                    HTEmpInOutInfoNX.ActName = billInfo.HTAppActInfo.ActName;
                    // Card fields are filled only when a card is attached to the bill; otherwise
                    // they are left unset on the in/out row.
                    if (billInfo.HTEmpCardInfo != null)
                    {
                        HTEmpInOutInfoNX.Card = billInfo.HTEmpCardInfo.SysID;
                        HTEmpInOutInfoNX.CardNo = billInfo.HTEmpCardInfo.CardNo;
                        HTEmpInOutInfoNX.CardShowNo = billInfo.HTEmpCardInfo.CardShowNo;
                        // CardSN is filled from CardShowNo here, not from the card's CardSN.
                        HTEmpInOutInfoNX.CardSN = billInfo.HTEmpCardInfo.CardShowNo;
                    }
                    HTEmpInOutInfoNX.InOutTime = DateTime.Now;
                    HTEmpInOutInfoNX.InOutType = Convert.ToInt32(HTEmpInOutType.续款);
                    // Example: CurrValue 30.00, UseNum 4 gives a roll-over row 30.00 -> 0 with
                    // UseNum 4 -> 5; the top-up row then reads ValueBefore 0 and UseNumBefore 5.
                    HTEmpInOutInfoNX.ValueBefore = HTEmpAppInfo.CurrValue;
                    HTEmpInOutInfoNX.EndDayBefore = HTEmpAppInfo.EndDay;
                    HTEmpInOutInfoNX.UseNumBefore = HTEmpAppInfo.UseNum;
                    HTEmpInOutInfoNX.OutValue = HTEmpAppInfo.CurrValue;
                    HTEmpInOutInfoNX.OutDay = 0;
                    HTEmpInOutInfoNX.ValueAfter = 0;
                    HTEmpInOutInfoNX.EndDayAfter = HTEmpAppInfo.EndDay;
                    // The roll-over counts as one use, so a top-up with roll-over raises UseNum by
                    // two in total.
                    HTEmpInOutInfoNX.UseNumAfter = HTEmpInOutInfoNX.UseNumBefore + 1;
                    // The roll-over row records the app's current CashMoney, and this branch later
                    // sets the app's CashMoney to zero.
                    HTEmpInOutInfoNX.CashMoney = HTEmpAppInfo.CashMoney;
                    HTEmpInOutInfoNX.CheckBy = HTGlobalInfo.gsOprtNoName;
                    HTEmpInOutInfoNX.IsActive = true;
                    // The roll-over row shares the bill and payment numbers with the top-up row,
                    // so both show under one bill.
                    HTEmpInOutInfoNX.BillRecordNo = strRecordNo;
                    HTEmpInOutInfoNX.PayRecordNo = strRecordNo_pay;
                    HTEmpInOutInfoNX.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    HTEmpInOutInfoNX.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    HTEmpInOutInfoNX.Computer = HTGlobalInfo.gsComputer;
                    HTEmpInOutInfoNX.ComputerIP = HTGlobalInfo.gsComputerIP;
                    HTEmpInOutInfoNX.CreateBy = HTGlobalInfo.gsOprtNoName;
                    HTEmpInOutInfoNX.CreateDay = DateTime.Now;
                    HTEmpInOutInfoNX.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    HTEmpInOutInfoNX.ModifyDay = DateTime.Now;
                    HTEmpInOutInfoNX.Remark = billInfo.HTRemark;
                    _BLLEmpInOut.Add(HTEmpInOutInfoNX);

                    //计费单明细
                    BSBillDetailInfoNX = new BSBillDetailInfo();
                    BSBillDetailInfoNX.SysID = Guid.NewGuid();
                    BSBillDetailInfoNX.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                    BSBillDetailInfoNX.RowUDTime = DateTime.Now;
                    BSBillDetailInfoNX.Bill = billInfo_m.SysID;
                    BSBillDetailInfoNX.BillRecordNo = billInfo_m.RecordNo;
                    BSBillDetailInfoNX.BillTime = DateTime.Now;
                    BSBillDetailInfoNX.BillType = Convert.ToInt32(HTBillType.充值续款);
                    // BillValue links this 充值续款 detail to the roll-over in/out row.
                    BSBillDetailInfoNX.BillValue = HTEmpInOutInfoNX.SysID;
                    // GetBillInfo picks the In or Out fields for this 续款 row through
                    // HTEnumInfo.IsHREmpIn.
                    BSBillDetailInfoNX.BillInfo = GetBillInfo(HTEmpInOutInfoNX);
                    // The roll-over detail carries zero money so the bill's totals come only from
                    // the top-up detail and the payments.
                    BSBillDetailInfoNX.RealValue = Decimal.Zero;
                    BSBillDetailInfoNX.CostValue = Decimal.Zero;
                    BSBillDetailInfoNX.DiscountValue = Decimal.Zero;
                    BSBillDetailInfoNX.PresentValue = Decimal.Zero;
                    BSBillDetailInfoNX.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    BSBillDetailInfoNX.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    BSBillDetailInfoNX.Computer = HTGlobalInfo.gsComputer;
                    BSBillDetailInfoNX.ComputerIP = HTGlobalInfo.gsComputerIP;
                    BSBillDetailInfoNX.CreateBy = HTGlobalInfo.gsOprtNoName;
                    BSBillDetailInfoNX.CreateDay = DateTime.Now;
                    BSBillDetailInfoNX.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    BSBillDetailInfoNX.ModifyDay = DateTime.Now;
                    BSBillDetailInfoNX.Remark = billInfo.HTRemark;
                    _BLLBillDetail.Add(BSBillDetailInfoNX);

                    //会员应用数据
                    HTEmpAppInfo.CurrValue = HTEmpInOutInfoNX.ValueAfter;
                    HTEmpAppInfo.UseNum = HTEmpInOutInfoNX.UseNumAfter;
                    // TotalOutValue grows by the rolled balance; example: 30.00 rolled over adds
                    // 30.00.
                    HTEmpAppInfo.TotalOutValue += HTEmpInOutInfoNX.OutValue;
                    HTEmpAppInfo.CashMoney = Decimal.Zero;
                }
                #endregion

                //3、会员储值单（充值金额）
                HREmpInOutInfo HTEmpInOutInfo = new HREmpInOutInfo();
                // The top-up row reads CurrValue, UseNum and EndDay after any roll-over, so its
                // before-values show the state the top-up starts from.
                HTEmpInOutInfo.SysID = Guid.NewGuid();
                HTEmpInOutInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                HTEmpInOutInfo.RowUDTime = DateTime.Now;
                HTEmpInOutInfo.Emp = billInfo.HTEmpInfo.SysID;
                HTEmpInOutInfo.EmpNo = billInfo.HTEmpInfo.EmpNo;
                HTEmpInOutInfo.EmpName = billInfo.HTEmpInfo.EmpName;
                HTEmpInOutInfo.SysApp = billInfo.HTAppActInfo.SysApp;
                HTEmpInOutInfo.AppName = billInfo.HTAppActInfo.AppName;
                HTEmpInOutInfo.AppType = billInfo.HTAppActInfo.AppType;
                HTEmpInOutInfo.AppAct = billInfo.HTAppActInfo.SysID;
                HTEmpInOutInfo.ActName = billInfo.HTAppActInfo.ActName;
                if (billInfo.HTEmpCardInfo != null)
                {
                    HTEmpInOutInfo.Card = billInfo.HTEmpCardInfo.SysID;
                    HTEmpInOutInfo.CardNo = billInfo.HTEmpCardInfo.CardNo;
                    HTEmpInOutInfo.CardShowNo = billInfo.HTEmpCardInfo.CardShowNo;
                    HTEmpInOutInfo.CardSN = billInfo.HTEmpCardInfo.CardShowNo;
                }
                HTEmpInOutInfo.InOutTime = DateTime.Now;
                HTEmpInOutInfo.InOutType = Convert.ToInt32(HTEmpInOutType.充值);
                HTEmpInOutInfo.ValueBefore = HTEmpAppInfo.CurrValue;
                HTEmpInOutInfo.UseNumBefore = HTEmpAppInfo.UseNum;
                HTEmpInOutInfo.EndDayBefore = HTEmpAppInfo.EndDay;
                // InValue is the credited value HTInOutValue, which can differ from the amount
                // paid.
                HTEmpInOutInfo.InValue = billInfo.HTInOutValue;
                // InDay is the day span from the app's current EndDay to the requested HTEndDay;
                // for a newly created app EndDay is now, so a new app starts counting from today.
                HTEmpInOutInfo.InDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.按天), HTEmpAppInfo.EndDay.Value.Date ,billInfo.HTEndDay.Date, false);
                // ValueAfter is before plus the top-up value; example 0 + 100.00 = 100.00.
                HTEmpInOutInfo.ValueAfter = HTEmpInOutInfo.ValueBefore + HTEmpInOutInfo.InValue;
                // EndDayAfter takes the caller's HTEndDay directly, and the app's EndDay is set to
                // the same value below.
                HTEmpInOutInfo.EndDayAfter = billInfo.HTEndDay;
                // UseNumAfter is one more than UseNumBefore, matching the app's UseNum after step
                // 5.
                HTEmpInOutInfo.UseNumAfter = HTEmpInOutInfo.UseNumBefore + 1;
                // CashMoney records the actually paid amount, which may differ from the credited
                // value HTInOutValue.
                HTEmpInOutInfo.CashMoney = billInfo.PayInfo.RealValue;
                HTEmpInOutInfo.CheckBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.BillRecordNo = strRecordNo;
                HTEmpInOutInfo.PayRecordNo = strRecordNo_pay;
                HTEmpInOutInfo.IsActive = true;
                HTEmpInOutInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                HTEmpInOutInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                HTEmpInOutInfo.Computer = HTGlobalInfo.gsComputer;
                HTEmpInOutInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                HTEmpInOutInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.CreateDay = DateTime.Now;
                HTEmpInOutInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.ModifyDay = DateTime.Now;
                HTEmpInOutInfo.Remark = billInfo.HTRemark;
                _BLLEmpInOut.Add(HTEmpInOutInfo);

                //4、计费单明细（充值动作的计费明细）
                BSBillDetailInfo BSBillDetailInfo = new BSBillDetailInfo();
                BSBillDetailInfo.SysID = Guid.NewGuid();
                BSBillDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                BSBillDetailInfo.RowUDTime = DateTime.Now;
                BSBillDetailInfo.Bill = billInfo_m.SysID;
                BSBillDetailInfo.BillRecordNo = billInfo_m.RecordNo;
                BSBillDetailInfo.BillTime = DateTime.Now;
                BSBillDetailInfo.BillType = Convert.ToInt32(HTBillType.充值拔钱);
                // BillValue links this 充值拔钱 detail to the top-up in/out row.
                BSBillDetailInfo.BillValue = HTEmpInOutInfo.SysID;
                // Built from the top-up row, so the text shows the credited InValue or InDay in
                // the format for the app type.
                BSBillDetailInfo.BillInfo = GetBillInfo(HTEmpInOutInfo);
                // The detail uses CostValue while the master's PayValue and RealValue use
                // RealValue, so the two can differ by discounts or fees carried in PayInfo.
                BSBillDetailInfo.RealValue = billInfo.PayInfo.CostValue;
                BSBillDetailInfo.CostValue = billInfo.PayInfo.CostValue;
                BSBillDetailInfo.DiscountValue = Decimal.Zero;
                BSBillDetailInfo.PresentValue = Decimal.Zero;
                BSBillDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                BSBillDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                BSBillDetailInfo.Computer = HTGlobalInfo.gsComputer;
                BSBillDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                BSBillDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                BSBillDetailInfo.CreateDay = DateTime.Now;
                BSBillDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                BSBillDetailInfo.ModifyDay = DateTime.Now;
                BSBillDetailInfo.Remark = billInfo.HTRemark;
                _BLLBillDetail.Add(BSBillDetailInfo);

                //5、会员应用数据
                HTEmpAppInfo.CurrValue += billInfo.HTInOutValue;
                // The app's end day is replaced by the caller's value.
                HTEmpAppInfo.EndDay = billInfo.HTEndDay;
                // Raises UseNum to the row's UseNumAfter, so the next operation must pass this new
                // value as HTUseNum.
                HTEmpAppInfo.UseNum += 1;
                // CashMoney grows by the paid amount; after a roll-over it starts from zero, so it
                // then equals just this payment.
                HTEmpAppInfo.CashMoney += billInfo.PayInfo.RealValue;
                HTEmpAppInfo.TotalInValue += billInfo.HTInOutValue;
                // TotalInDay accumulates InDay from the in/out row, which used the pre-update EndDay.
                HTEmpAppInfo.TotalInDay += HTEmpInOutInfo.InDay;
                HTEmpAppInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                HTEmpAppInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                HTEmpAppInfo.Computer = HTGlobalInfo.gsComputer;
                HTEmpAppInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                HTEmpAppInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                HTEmpAppInfo.ModifyDay = DateTime.Now;
                // The app row's Remark is overwritten by this top-up's remark.
                HTEmpAppInfo.Remark = billInfo.HTRemark;
                // Save writes both a new app row and an existing one; it is the only write of the
                // app row in this method.
                _BLLEmpApp.Save(HTEmpAppInfo);

                //6、计费单收款（多个，存储数据）
                billInfo.PayInfo.BillMasterSysID = billInfo_m.SysID;
                billInfo.PayInfo.BillRecordNo = strRecordNo;
                billInfo.PayInfo.PayRecordNo = strRecordNo_pay;
                // Payments are saved last, inside the same scope as the bill, in/out and app rows.
                _BLLBillPay.SavePay(billInfo.PayInfo);//#保存计费单付款
                #endregion

                //事务提交
                ts.Complete();
            }

            // Returns the bill record number, which is drawn on every successful call.
            return strRecordNo;
        }
        /// <summary>
        /// 会员扣款
        /// </summary>
        public string SaveOutMoney(BillEmpInOutInfo billInfo)
        {
            // Deduction: draws bill and payment numbers, writes a negated bill master, reloads the
            // app row and checks UseNum, writes the 扣款 in/out row, updates and saves the app row,
            // adds a negated detail, then saves the payments with SaveBackPay. Returns the bill
            // record number.
            string strRecordNo = "";
            string strRecordNo_pay = "";

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // As in SaveInMoney, both numbers are drawn inside the scope before any check.
                strRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员计费单));
                strRecordNo_pay = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.会员收付款单));

                #region 会员计费单
                //1、计费单主表
                BSBillMasterInfo billInfo_m = new BSBillMasterInfo();
                billInfo_m.SysID = Guid.NewGuid();
                billInfo_m.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                billInfo_m.RowUDTime = DateTime.Now;
                billInfo_m.RecordNo = strRecordNo;
                billInfo_m.BillClass = Convert.ToInt32(HTBillClass.计费单);
                billInfo_m.BillStatus = Convert.ToInt32(HTBillStatus.已审核);
                // Deduction bills store every PayInfo amount negated so they offset top-up bills
                // when summed.
                billInfo_m.PayValue = -billInfo.PayInfo.RealValue;
                billInfo_m.RealValue = -billInfo.PayInfo.RealValue;
                billInfo_m.CostValue = -billInfo.PayInfo.CostValue;
                billInfo_m.RunValue = -billInfo.PayInfo.RunValue;
                billInfo_m.DiscountValue = -billInfo.PayInfo.DiscountValue;
                billInfo_m.PresentValue = -billInfo.PayInfo.PresentValue;
                billInfo_m.ServiceValue = -billInfo.PayInfo.ServiceValue;
                billInfo_m.LowPosValue = -billInfo.PayInfo.LowPosValue;
                billInfo_m.ZeroValue = -billInfo.PayInfo.ZeroValue;
                billInfo_m.BillBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.BillDay = DateTime.Now;
                billInfo_m.PayBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.PayDay = DateTime.Now;
                // The deduction uses the 会员扣款回执单 print type.
                billInfo_m.RecordPrintNo = Convert.ToInt32(HTRecordPrint.会员扣款回执单).ToString();
                billInfo_m.RecordPrintNum = 1;
                billInfo_m.Part = new Guid(HTGlobalInfo.gsPartSysID);
                billInfo_m.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                billInfo_m.Computer = HTGlobalInfo.gsComputer;
                billInfo_m.ComputerIP = HTGlobalInfo.gsComputerIP;
                billInfo_m.CreateBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.CreateDay = DateTime.Now;
                billInfo_m.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billInfo_m.ModifyDay = DateTime.Now;
                _BLLBillMaster.Add(billInfo_m);

                //2、会员储值单

                //1、获取会员应用档
                HREmpAppInfo HTEmpAppInfo = _BLLEmpApp.GetModelByEmpApp(billInfo.HTEmpInfo.SysID.Value, billInfo.HTEmpAppInfo.SysApp.Value);
                // Same UseNum check as for top-up; here the app row is expected to exist and is
                // not created.
                if (HTEmpAppInfo.UseNum != billInfo.HTUseNum)
                {
                    // Same version check as SaveInMoney; a stale HTUseNum throws after the bill
                    // master was added, and the rollback removes it.
                    throw new Exception("会员信息已更新，请刷新后重试");
                }

                //2、会员储值单（扣款金额）
                HREmpInOutInfo HTEmpInOutInfo = null;
                HTEmpInOutInfo = new HREmpInOutInfo();
                HTEmpInOutInfo.SysID = Guid.NewGuid();
                HTEmpInOutInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                HTEmpInOutInfo.RowUDTime = DateTime.Now;
                HTEmpInOutInfo.Emp = billInfo.HTEmpInfo.SysID;
                HTEmpInOutInfo.EmpNo = billInfo.HTEmpInfo.EmpNo;
                HTEmpInOutInfo.EmpName = billInfo.HTEmpInfo.EmpName;
                // The app identity comes from billInfo.HTEmpAppInfo, not from HTAppActInfo, and
                // AppAct and ActName are not set on this row.
                HTEmpInOutInfo.SysApp = billInfo.HTEmpAppInfo.SysApp;
                HTEmpInOutInfo.AppName = billInfo.HTEmpAppInfo.AppName;
                HTEmpInOutInfo.AppType = billInfo.HTEmpAppInfo.AppType;
                if (billInfo.HTEmpCardInfo != null)
                {
                    HTEmpInOutInfo.Card = billInfo.HTEmpCardInfo.SysID;
                    HTEmpInOutInfo.CardNo = billInfo.HTEmpCardInfo.CardNo;
                    HTEmpInOutInfo.CardShowNo = billInfo.HTEmpCardInfo.CardShowNo;
                    // CardSN is filled from CardShowNo, as in the top-up path.
                    HTEmpInOutInfo.CardSN = billInfo.HTEmpCardInfo.CardShowNo;
                }
                HTEmpInOutInfo.InOutTime = DateTime.Now;
                // InOutType 扣款 sends GetBillInfo to the Out fields only if HTEnumInfo.IsHREmpIn is
                // false for it.
                HTEmpInOutInfo.InOutType = Convert.ToInt32(HTEmpInOutType.扣款);
                HTEmpInOutInfo.ValueBefore = HTEmpAppInfo.CurrValue;
                HTEmpInOutInfo.EndDayBefore = HTEmpAppInfo.EndDay;
                HTEmpInOutInfo.UseNumBefore = HTEmpAppInfo.UseNum;
                // OutValue is the deducted value HTInOutValue, which can differ from the amount in
                // PayInfo.
                HTEmpInOutInfo.OutValue = billInfo.HTInOutValue;
                // OutDay is the day span from the current EndDay to the new HTEndDay.
                HTEmpInOutInfo.OutDay =PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.按天), HTEmpAppInfo.EndDay.Value.Date , billInfo.HTEndDay.Date, false);
                // ValueAfter is computed from the current balance; example 100.00 - 30.00 = 70.00.
                // Nothing here stops the result going below zero.
                HTEmpInOutInfo.ValueAfter = HTEmpAppInfo.CurrValue - billInfo.HTInOutValue;
                HTEmpInOutInfo.EndDayAfter = billInfo.HTEndDay;
                // The deduction counts as one use and raises UseNum by one.
                HTEmpInOutInfo.UseNumAfter = HTEmpInOutInfo.UseNumBefore + 1;
                // The row's CashMoney holds PayInfo.RealValue with its sign as given, while the
                // bill master stores the negated amount.
                HTEmpInOutInfo.CashMoney = billInfo.PayInfo.RealValue;
                HTEmpInOutInfo.CheckBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.BillRecordNo = strRecordNo;
                HTEmpInOutInfo.PayRecordNo = strRecordNo_pay;
                HTEmpInOutInfo.IsActive = true;
                HTEmpInOutInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                HTEmpInOutInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                HTEmpInOutInfo.Computer = HTGlobalInfo.gsComputer;
                HTEmpInOutInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                HTEmpInOutInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.CreateDay = DateTime.Now;
                HTEmpInOutInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                HTEmpInOutInfo.ModifyDay = DateTime.Now;
                HTEmpInOutInfo.Remark = billInfo.HTRemark;
                _BLLEmpInOut.Add(HTEmpInOutInfo);

                //3、会员应用数据
                HTEmpAppInfo.TotalOutValue += billInfo.HTInOutValue;
                HTEmpAppInfo.CurrValue -= billInfo.HTInOutValue;
                // The app's end day is set to the caller's HTEndDay, so a deduction can move the
                // end date.
                HTEmpAppInfo.EndDay = billInfo.HTEndDay;
                HTEmpAppInfo.UseNum += 1;
                // CashMoney drops by the refunded real amount, mirroring the increase made on
                // top-up.
                HTEmpAppInfo.CashMoney -= billInfo.PayInfo.RealValue;
                // The app row is saved before the detail and payments, but all of them commit
                // together at Complete.
                _BLLEmpApp.Save(HTEmpAppInfo);

                //4、计费单明细（扣款动作的计费明细）
                BSBillDetailInfo BSBillDetailInfo = null;
                BSBillDetailInfo = new BSBillDetailInfo();
                BSBillDetailInfo.SysID = Guid.NewGuid();
                BSBillDetailInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                BSBillDetailInfo.RowUDTime = DateTime.Now;
                BSBillDetailInfo.Bill = billInfo_m.SysID;
                BSBillDetailInfo.BillRecordNo = billInfo_m.RecordNo;
                BSBillDetailInfo.BillTime = DateTime.Now;
                // The detail type is 扣款充, with BillValue pointing to the deduction in/out row.
                BSBillDetailInfo.BillType = Convert.ToInt32(HTBillType.扣款充);
                BSBillDetailInfo.BillValue = HTEmpInOutInfo.SysID;
                BSBillDetailInfo.BillInfo = GetBillInfo(HTEmpInOutInfo);
                // Detail amounts are the negated PayInfo.CostValue; example: CostValue 30.00
                // stores -30.00.
                BSBillDetailInfo.RealValue = -billInfo.PayInfo.CostValue;
                BSBillDetailInfo.CostValue = -billInfo.PayInfo.CostValue;
                BSBillDetailInfo.DiscountValue = Decimal.Zero;
                BSBillDetailInfo.PresentValue = Decimal.Zero;
                BSBillDetailInfo.Part = new Guid(HTGlobalInfo.gsPartSysID);
                BSBillDetailInfo.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                BSBillDetailInfo.Computer = HTGlobalInfo.gsComputer;
                BSBillDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                BSBillDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                BSBillDetailInfo.CreateDay = DateTime.Now;
                BSBillDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                BSBillDetailInfo.ModifyDay = DateTime.Now;
                BSBillDetailInfo.Remark = billInfo.HTRemark;
                _BLLBillDetail.Add(BSBillDetailInfo);

                //5、计费单收款（多个）
                billInfo.PayInfo.BillMasterSysID = billInfo_m.SysID;
                billInfo.PayInfo.BillRecordNo = strRecordNo;
                billInfo.PayInfo.PayRecordNo = strRecordNo_pay;
                // SaveBackPay is used for the refund direction, as in the SavePay-based card
                // return.
                _BLLBillPay.SaveBackPay(billInfo.PayInfo);//#保存计费单付款
                #endregion

                //事务提交
                ts.Complete();
            }

            // Returns the deduction bill's record number.
            return strRecordNo;
        }


        //会员卡片档案【会员卡冻结】
        public void EmpCard_DongJie(HREmpCardInfo model, string strRemark)
        {
            // Freezes a card: reloads it by SysID, requires 正常, sets 冻结, then adds a card event
            // with the reason and a member log.
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：冻结
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                {
                    // Any status other than 正常 throws before any write, so a card already frozen,
                    // lost, returned or written off cannot be frozen.
                    throw new Exception("卡片不是正常状态，不能冻结，请刷新数据！");
                }
                // IsActive is left unchanged; EmpCard_JieDong returns the card to 正常.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.冻结);
                infoOld.CardStatusChgDay = DateTime.Now;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、卡片档案事件
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.冻结);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;
                // The reason is stored on the card event and repeated in the member log text.
                cardEvt.Remark = strRemark;
                // The event is added before the log, and both commit with the status change.
                _BLLCardEvt.Add(cardEvt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                log.LogText = "卡片[" + infoOld.CardNo + "]冻结 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员卡片档案【会员卡解冻】
        public void EmpCard_JieDong(HREmpCardInfo model, string strRemark = "")
        {
            // Unfreezes a card: requires 冻结, sets 正常, then adds a 解冻 event and a log. strRemark
            // defaults to "".
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：解冻
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.冻结))
                {
                    // Only a card in 冻结 status passes; a normal card throws here.
                    throw new Exception("卡片不是冻结状态，不能解冻，请刷新数据！");
                }
                // Back in 正常, the card can again be returned, frozen, reported lost or written
                // off.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.正常);
                infoOld.CardStatusChgDay = DateTime.Now;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、卡片档案事件
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.解冻);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;
                // With the default remark the event's Remark is an empty string.
                cardEvt.Remark = strRemark;
                _BLLCardEvt.Add(cardEvt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // With the default remark the log text ends right after "原因:".
                log.LogText = "卡片[" + infoOld.CardNo + "]解冻 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员卡片档案【会员卡挂失】
        public void EmpCard_GuaShi(HREmpCardInfo model, string strRemark)
        {
            // Reports a card lost: requires 正常, sets 挂失, then adds a 挂失 event with the reason and
            // a log.
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：挂失
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                {
                    // A card that is already lost, frozen, returned or written off throws here.
                    throw new Exception("卡片不是正常状态，不能挂失，请刷新数据！");
                }
                // IsActive is left unchanged; only EmpCard_JieGua returns a 挂失 card to 正常.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.挂失);
                infoOld.CardStatusChgDay = DateTime.Now;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、卡片档案事件
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.挂失);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;
                cardEvt.Remark = strRemark;
                // The event is added with the reason before the log.
                _BLLCardEvt.Add(cardEvt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                log.LogText = "卡片[" + infoOld.CardNo + "]挂失 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员卡片档案【会员卡解挂】
        public void EmpCard_JieGua(HREmpCardInfo model, string strRemark = "")
        {
            // Cancels a loss report: requires 挂失, sets 正常, then adds a 解挂 event and a log.
            // strRemark defaults to "".
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：解挂
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.挂失))
                {
                    // Only a 挂失 card passes; a frozen card must go through EmpCard_JieDong
                    // instead.
                    throw new Exception("卡片不是挂失状态，不能解挂，请刷新数据！");
                }
                // Back in 正常, the card can again be used by the other status methods.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.正常);
                infoOld.CardStatusChgDay = DateTime.Now;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、卡片档案事件
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.解挂);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;
                cardEvt.Remark = strRemark;
                _BLLCardEvt.Add(cardEvt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                // Example: CardNo "A1B2" with the default remark gives "卡片[A1B2]解挂 ，原因:".
                log.LogText = "卡片[" + infoOld.CardNo + "]解挂 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }

        //会员卡片档案【会员卡报损】
        public void EmpCard_BaoSun(HREmpCardInfo model, string strRemark)
        {
            // Writes off a card: requires 正常, sets 报损 and clears IsActive, then adds a 报损 event
            // with the reason and a log.
            HREmpCardInfo infoOld = null;
            HRCardEvtInfo cardEvt = null;
            HREmpLogInfo log = null;

            //事务提交
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //1、卡片档案：报损
                infoOld = _BLLEmpCard.GetModel(model.SysID);
                if (infoOld.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                {
                    // Only a 正常 card can be written off; any other status throws before any write.
                    throw new Exception("卡片不是正常状态，不能报损，请刷新数据！");
                }
                // Written-off status is final within this class: every other transition requires
                // normal, frozen or lost as its starting status.
                infoOld.CardStatus = Convert.ToInt32(HTCardStatus.报损);
                infoOld.CardStatusChgDay = DateTime.Now;
                // IsActive is cleared as in the return methods, but no deposit, bill or refund is
                // written here.
                infoOld.IsActive = false;
                infoOld.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOld.ModifyDay = System.DateTime.Now;
                _BLLEmpCard.Update(infoOld);

                //2、卡片档案事件
                cardEvt = new HRCardEvtInfo();
                cardEvt.SysID = Guid.NewGuid();
                cardEvt.RowUDTime = DateTime.Now;
                cardEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                cardEvt.CardType = infoOld.CardType;
                cardEvt.CardTypeName = infoOld.CardTypeName;
                cardEvt.Card = infoOld.SysID;
                cardEvt.CardNo = infoOld.CardNo;
                cardEvt.CardShowNo = infoOld.CardShowNo;
                cardEvt.CardSN = infoOld.CardSN;
                cardEvt.Emp = infoOld.Emp;
                cardEvt.EmpNo = infoOld.EmpNo;
                cardEvt.EmpName = infoOld.EmpName;
                cardEvt.EmpType = infoOld.EmpType;
                cardEvt.EmpTypeName = infoOld.EmpTypeName;
                cardEvt.EvtTime = DateTime.Now;
                cardEvt.EvtType = Convert.ToInt32(HTCardEvtType.报损);
                cardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                cardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                cardEvt.Computer = HTGlobalInfo.gsComputer;
                cardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                cardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.CreateDay = DateTime.Now;
                cardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                cardEvt.ModifyDay = DateTime.Now;
                cardEvt.Remark = strRemark;
                // The event carries the reason in Remark, like the other card status events.
                _BLLCardEvt.Add(cardEvt);

                //3、会员日志
                log = new HREmpLogInfo();
                log.SysID = Guid.NewGuid();
                log.RowUDTime = DateTime.Now;
                log.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                log.Emp = infoOld.Emp;
                log.EmpNo = infoOld.EmpNo;
                log.EmpName = infoOld.EmpName;
                log.EmpType = infoOld.EmpType;
                log.EmpTypeName = infoOld.EmpTypeName;
                log.LogTime = DateTime.Now;
                log.LogType = Convert.ToInt32(HTLogType.一般);
                log.LogText = "卡片[" + infoOld.CardNo + "]报损 ，原因:" + strRemark;
                log.Part = new Guid(HTGlobalInfo.gsPartSysID);
                log.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                log.Computer = HTGlobalInfo.gsComputer;
                log.ComputerIP = HTGlobalInfo.gsComputerIP;
                log.CreateBy = HTGlobalInfo.gsOprtNoName;
                log.CreateDay = DateTime.Now;
                log.ModifyBy = HTGlobalInfo.gsOprtNoName;
                log.ModifyDay = DateTime.Now;
                // The log is the last write before Complete, so the status change, event and log
                // commit together.
                _BLLEmpLog.Add(log);

                //事务提交
                ts.Complete();
            }
        }
    }
}
