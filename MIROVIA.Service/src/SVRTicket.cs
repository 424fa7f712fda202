/*
 * Records ticket sales, voucher redemptions and company ticket applications as database rows,
 * using a set of business-layer singletons. Each public write method does its writes inside a
 * TransactionScope. It draws record numbers, builds bill master, bill detail, ticket bill,
 * voucher, hand card, net-pay or payment rows, and hands each row to the matching business object.
 * Complete is called last in every scope, so an exception inside the scope leaves it uncommitted.
 * Part, shop, computer and operator values on the rows come from the shared HTGlobalInfo settings,
 * which must be filled before any save. Both company application methods must pass the same four
 * private limit checks before they write a ticket bill.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;
using System.Transactions;
using System.IO.Ports;

namespace MIROVIA.Service
{
    /// <summary>
    /// Reached only through GetInstance. Its only fields are references to business objects and the
    /// singleton plumbing, so concurrent callers share one instance without per-call state.
    /// </summary>
    public class SVRTicket
    {
        #region ========构造函数========

        /// <summary>
        /// Created lazily; it stays null until the first GetInstance call.
        /// </summary>
        private static SVRTicket _SVRObject = null;

        /// <summary>
        /// Guards creation of _SVRObject; GetInstance is the only place that locks on it.
        /// </summary>
        private static object _objLock = new object();

        public static SVRTicket GetInstance()
        {
            // This unlocked check lets every call after the first return without taking the lock.
            if (_SVRObject == null)	//如果对象还没创建
            {
                // Only one thread at a time can reach the creation step below.
                lock (_objLock)	//确保线程安全
                {
                    // A thread that waited on the lock while another thread created the instance
                    // finds it set here, so a second instance is not built.
                    if (_SVRObject == null)	//再判一次
                    {
                        _SVRObject = new SVRTicket();
                    }
                }
            }

            return _SVRObject;
        }

        #endregion

        #region 变量

        /// <summary>
        /// Business objects for the instance methods, fetched once when the single instance is
        /// built. Several methods below fetch the same singletons again into locals instead of
        /// using these fields.
        /// </summary>
        private BLLGLRecordType _BLLGLRecordType = BLLGLRecordType.GetInstance();
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        private BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();
        private BLLTKTicketVoucherDetail _BLLTicketVoucherDetail = BLLTKTicketVoucherDetail.GetInstance();
        private BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();
        private BLLSptHandCardEvt _BLLHandCardEvt = BLLSptHandCardEvt.GetInstance();

        #endregion

        /// <summary>
        /// Private, so GetInstance is the only way to obtain an instance.
        /// </summary>
        private SVRTicket()
        {
        }

        /// <summary>
        /// 获取门店点击门票信息
        /// </summary>
        /// <param name="shop"></param>
        /// <param name="listTicketType"></param>
        /// <param name="listTicket"></param>
        public void GetShopTicket(Guid? shop, out List<TKTicketTypeInfo> listTicketType, out List<TKTicketInfo> listTicket)
        {
            // Delegates entirely to the shop ticket business object, which fills both out lists
            // for the given shop. A null shop is passed through as it is.
            _BLLShopTicket.GetShopTicket(shop, out listTicketType, out listTicket);
        }

        /// <summary>
        /// 保存门票账单
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns></returns>
        public string SaveTicketHandCard(TicketBillViewModel viewModel)
        {
            // Issues hand cards against ticket bills and leaves the bill awaiting payment. For
            // each ticket bill it writes the ticket bill and a ticket detail line, marks the hand
            // card issued, and writes a hand card bill, a hand card event and a zero-valued hand
            // card detail line. The amount paid now is kept as the bill's deposit and, when
            // positive, as a deposit row. Returns the new bill record number.
            string strBillRecordNo = "";
            string strPayRecordNo = "";
            BLLTKTicketVoucherDetail bllTicketVoucher = BLLTKTicketVoucherDetail.GetInstance();
            // Required joins an ambient transaction if the caller has one, otherwise it starts a
            // new one. If the block is left without reaching Complete, for example on a hand card
            // exception, nothing enlisted in it is committed.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                // Both numbers are drawn before any row is built, so the master, every detail
                // line, the deposit row and the payment rows all carry the same bill number and
                // payment number.
                strBillRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYXFMain));
                strPayRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYSFNo));
                //账单主表
                BSBillMasterInfo modelBill = new BSBillMasterInfo();
                // The id is assigned here, not by the insert, so detail and deposit rows can
                // reference it even though the master itself is inserted last.
                modelBill.SysID = Guid.NewGuid();
                modelBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBill.RowUDTime = DateTime.Now;
                modelBill.RecordNo = strBillRecordNo;
                modelBill.BillClass = Convert.ToInt32(HTBillClass.BillClassFWFB);
                // Unlike SaveTicketBill, the bill stays in the to-pay status. Only DepositValue
                // gets an amount; PayValue, RealValue and the other totals are not set here.
                modelBill.BillStatus = Convert.ToInt32(HTBillStatus.BillToPayStatus);
                // The amount taken now is treated as a deposit. The same value decides below
                // whether a deposit row is written.
                modelBill.DepositValue = viewModel.PayInfo.RealValue;
                modelBill.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBill.BillDay = DateTime.Now;
                // The print record type HTRecordPrint.RYSMMain is stored as its number in string
                // form, with a print count of one.
                modelBill.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RYSMMain).ToString();
                modelBill.RecordPrintNum = 1;
                // Guid.Parse throws if the global part or shop id string is not a valid GUID,
                // which aborts the save inside the scope.
                modelBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBill.Computer = HTGlobalInfo.gsComputer;
                modelBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBill.CreateDay = DateTime.Now;
                modelBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBill.ModifyDay = DateTime.Now;


                //门票账单
                #region 添加门票账单
                #region 添加门票账单明细
                BSBillDetailInfo modelBillDetail = null;
                // Each ticket bill produces six writes in this order: ticket bill, ticket detail
                // line, hand card update, hand card bill, hand card event, and hand card detail
                // line. An empty list still writes the payment rows and the master.
                foreach (TKTicketBillInfo modelTicketBill in viewModel.ListTicketBill)
                {
                    // Every ticket bill gets the bill number and a newly generated ticket number
                    // here, replacing any number it already had. Vouchers are not consulted on
                    // this path.
                    modelTicketBill.BillRecordNo = strBillRecordNo;
                    modelTicketBill.TicketNo = _BLLTicketBill.AutoTicketNo(modelTicketBill.Ticket);
                    _BLLTicketBill.Add(modelTicketBill);

                    // Ticket detail line. Its BillValue points at the ticket bill's id, and its
                    // real and cost values both equal the ticket price, with no discount or
                    // present value.
                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBill.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    // The detail time comes from the ticket bill's sell time, not from now.
                    modelBillDetail.BillTime = modelTicketBill.SellTime;
                    modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillTypeMenPiao);
                    modelBillDetail.BillValue = modelTicketBill.SysID;
                    // BillInfo comes from GetBillInfo called with the ticket bill. The hand card
                    // line below calls it with the hand card bill instead.
                    modelBillDetail.BillInfo = _BLLBillDetail.GetBillInfo(modelTicketBill);
                    modelBillDetail.RealValue = modelTicketBill.BillValue;
                    modelBillDetail.CostValue = modelTicketBill.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = modelTicketBill.Remark;
                    _BLLBillDetail.Add(modelBillDetail);

                    //减少手牌
                    SptHandCardInfo modelHandCard = _BLLHandCard.GetModel(modelTicketBill.HandCard);
                    // The hand card named on the ticket bill must exist, be in Normal status and
                    // not be issued already. These checks run after the ticket rows above were
                    // added, so a failure throws before Complete and those writes are not
                    // committed with the scope.
                    if (modelHandCard == null)
                    {
                        throw new Exception("手牌不存在");
                    }
                    if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.Normal))
                    {
                        throw new Exception("手牌不正常！");
                    }
                    if (modelHandCard.IsUse == true)
                    {
                        throw new Exception("手牌已发放！");
                    }
                    // Setting IsUse is what a later attempt to issue the same card is checked
                    // against above.
                    modelHandCard.IsUse = true;
                    modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCard.ModifyDay = DateTime.Now;
                    _BLLHandCard.Update(modelHandCard);


                    //添加手牌账单
                    SptHandCardBillInfo modelHandCardBill = new SptHandCardBillInfo();
                    // Hand card bill row that ties the card to this ticket bill and bill number.
                    // Its status is Normal and its start time is now.
                    modelHandCardBill.SysID = Guid.NewGuid();
                    modelHandCardBill.RowUDTime = DateTime.Now;
                    modelHandCardBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelHandCardBill.CardType = modelHandCard.CardType;
                    modelHandCardBill.CardTypeName = modelHandCard.CardTypeName;
                    modelHandCardBill.HandCard = modelHandCard.SysID;
                    modelHandCardBill.CardNo = modelHandCard.CardNo;
                    modelHandCardBill.CardShowNo = modelHandCard.CardShowNo;
                    modelHandCardBill.BillStatus = Convert.ToInt32(HTHandCardBillStatus.Normal);
                    modelHandCardBill.StartTime = DateTime.Now;
                    // TicketBill links the hand card bill back to the ticket bill written at the
                    // top of this iteration.
                    modelHandCardBill.TicketBill = modelTicketBill.SysID;
                    modelHandCardBill.BillRecordNo = strBillRecordNo;
                    modelHandCardBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelHandCardBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelHandCardBill.Computer = HTGlobalInfo.gsComputer;
                    modelHandCardBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelHandCardBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardBill.CreateDay = DateTime.Now;
                    modelHandCardBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardBill.ModifyDay = DateTime.Now;
                    _BLLHandCardBill.Add(modelHandCardBill);

                    //添加手牌事件
                    SptHandCardEvtInfo modelHandCardEvt = new SptHandCardEvtInfo();
                    // Event row that logs the issue with event type HTHandCardEvtType.ChuPai,
                    // copying the card's numbers, serial and type name from the card record.
                    modelHandCardEvt.SysID = Guid.NewGuid();
                    modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelHandCardEvt.RowUDTime = DateTime.Now;
                    modelHandCardEvt.HandCard = modelHandCard.SysID;
                    modelHandCardEvt.CardNo = modelHandCard.CardNo;
                    modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;
                    modelHandCardEvt.CardSN = modelHandCard.CardSN;
                    modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                    modelHandCardEvt.EvtTime = DateTime.Now;
                    modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.ChuPai);
                    modelHandCardEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelHandCardEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                    modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.CreateDay = DateTime.Now;
                    modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardEvt.ModifyDay = DateTime.Now;
                    modelHandCardEvt.Remark = modelHandCardBill.Remark;
                    _BLLHandCardEvt.Add(modelHandCardEvt);


                    // Second detail line, for the hand card bill, with type
                    // HTBillType.BillTypeSPKChuPai and every money field at zero. It adds a line
                    // to the bill but nothing to its amounts.
                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBill.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    // This line uses the current time, while the ticket line above used the
                    // ticket's sell time.
                    modelBillDetail.BillTime = DateTime.Now;
                    modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillTypeSPKChuPai);
                    modelBillDetail.BillValue = modelHandCardBill.SysID;
                    modelBillDetail.BillInfo = _BLLBillDetail.GetBillInfo(modelHandCardBill);
                    modelBillDetail.RealValue = 0;
                    modelBillDetail.CostValue = 0;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    _BLLBillDetail.Add(modelBillDetail);

                    // Builds RecordSign as the cards' shown numbers joined by " ,". Starting from
                    // an empty sign, cards A1 then A2 give "A1" and then "A1 ,A2".
                    if (modelBill.RecordSign != "")
                    {
                        modelBill.RecordSign += " ,";
                    }
                    modelBill.RecordSign += modelHandCard.CardShowNo;
                }
                #endregion

                //添加账单保证金表
                if (viewModel.PayInfo.RealValue > 0)
                {
                    // Deposit row that records the amount taken in, under both the bill number and
                    // the payment number. It is skipped when the paid amount is zero or negative,
                    // while the master's DepositValue still holds that amount.
                    BSBillDepositInfo modelBillDeposit = new BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelBillDeposit.Bill = modelBill.SysID;
                    modelBillDeposit.BillRecordNo = strBillRecordNo;
                    modelBillDeposit.PayRecordNo = strPayRecordNo;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    modelBillDeposit.InMoney = viewModel.PayInfo.RealValue;
                    modelBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    _BLLBillDeposit.Add(modelBillDeposit);
                }
                #endregion

                #region 保存账单付款方式
                // The payment info gets the master id and both record numbers before SavePay, so
                // the rows SavePay writes point at this bill.
                viewModel.PayInfo.BillMasterSysID = modelBill.SysID;
                viewModel.PayInfo.BillRecordNo = strBillRecordNo;
                viewModel.PayInfo.PayRecordNo = strPayRecordNo;
                _BLLBillPay.SavePay(viewModel.PayInfo);
                #endregion

                #region 添加账单主表
                // The master is inserted last, after the details, the deposit and the payments
                // that reference its id.
                _BLLBillMaster.Add(modelBill);
                #endregion

                // Reached only when every hand card passed its checks and no write threw.
                ts.Complete();
            }
            // Returned after the scope has been disposed, which is when the commit takes place.
            return strBillRecordNo;
        }

        /// <summary>
        /// 保存门票账单
        /// </summary>
        /// <param name="viewModel"></param>
        /// <returns>账单编号</returns>
        public string SaveTicketBill(TicketBillViewModel viewModel)
        {
            // Sells tickets as a settled bill in one transaction. It writes the master first, with
            // totals copied from the payment info. Then, for each ticket bill, it writes a detail
            // line and, when the ticket carries a number, consumes the matching voucher. Finally
            // it saves the payment rows and returns the bill record number.
            string strBillRecordNo = "";
            string strPayRecordNo = "";
            BLLTKTicketVoucherDetail bllTicketVoucher = BLLTKTicketVoucherDetail.GetInstance();
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                // Drawn in the same order as in SaveTicketHandCard: the bill number from
                // HTRecordType.RYXFMain, then the payment number from HTRecordType.RYSFNo.
                strBillRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYXFMain));
                strPayRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYSFNo));
                //账单主表
                BSBillMasterInfo modelBill = new BSBillMasterInfo();
                modelBill.SysID = Guid.NewGuid();
                modelBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBill.RowUDTime = DateTime.Now;
                modelBill.RecordNo = strBillRecordNo;
                modelBill.BillClass = Convert.ToInt32(HTBillClass.BillClassFWFB);
                // Settled status, with PayValue and RealValue both set to the paid amount and
                // every other total copied from the payment info. SaveTicketHandCard instead
                // leaves its bill to pay.
                modelBill.BillStatus = Convert.ToInt32(HTBillStatus.BillSettledStatus);
                modelBill.PayValue = viewModel.PayInfo.RealValue;
                modelBill.RealValue = viewModel.PayInfo.RealValue;
                modelBill.CostValue = viewModel.PayInfo.CostValue;
                modelBill.RunValue = viewModel.PayInfo.RunValue;
                modelBill.DiscountValue = viewModel.PayInfo.DiscountValue;
                modelBill.PresentValue = viewModel.PayInfo.PresentValue;
                modelBill.ServiceValue = viewModel.PayInfo.ServiceValue;
                modelBill.LowPosValue = viewModel.PayInfo.LowPosValue;
                modelBill.ZeroValue = viewModel.PayInfo.ZeroValue;
                modelBill.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBill.BillDay = DateTime.Now;
                modelBill.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBill.PayDay = DateTime.Now;
                modelBill.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RYSMMain).ToString();
                modelBill.RecordPrintNum = 1;
                modelBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBill.Computer = HTGlobalInfo.gsComputer;
                modelBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBill.CreateDay = DateTime.Now;
                modelBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBill.ModifyDay = DateTime.Now;
                // Here the master is inserted before its details, the reverse of
                // SaveTicketHandCard. The details only need its SysID, which is already assigned.
                _BLLBillMaster.Add(modelBill);


                //门票账单
                #region 添加门票账单
                #region 添加门票账单明细
                BSBillDetailInfo modelBillDetail = null;
                // An empty list writes only the master and the payment rows.
                foreach (TKTicketBillInfo modelTicketBill in viewModel.ListTicketBill)
                {
                    // The detail line is added before the voucher checks. A voucher failure for
                    // this ticket still throws inside the scope, so Complete is not reached.
                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBill.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = modelTicketBill.SellTime;
                    modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillTypeMenPiao);
                    modelBillDetail.BillValue = modelTicketBill.SysID;
                    modelBillDetail.BillInfo = _BLLBillDetail.GetBillInfo(modelTicketBill);
                    modelBillDetail.RealValue = modelTicketBill.BillValue;
                    modelBillDetail.CostValue = modelTicketBill.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = modelTicketBill.Remark;
                    _BLLBillDetail.Add(modelBillDetail);

                    //处理票号
                    if (modelTicketBill.TicketNo != "")
                    {
                        // A non-empty ticket number means the ticket comes from a voucher. The
                        // voucher must exist, be active, be unused and not be past its end day,
                        // checked in that order so each later check has a record to read.
                        TKTicketVoucherDetailInfo modelTicketVoucherDetail = bllTicketVoucher.GetModelByTicketNo(modelTicketBill.TicketNo);
                        if (modelTicketVoucherDetail == null)
                        {
                            throw new Exception("票号不存在");
                        }
                        if (modelTicketVoucherDetail.IsActive == false)
                        {
                            throw new Exception("票号已失效");
                        }
                        if (modelTicketVoucherDetail.IsUse == true)
                        {
                            throw new Exception("票号已使用");
                        }
                        // A voucher without an end day does not expire. The comparison is by date
                        // only, so a voucher ending today is still accepted.
                        if (modelTicketVoucherDetail.EndDay.HasValue && modelTicketVoucherDetail.EndDay.Value.Date < DateTime.Now.Date)
                        {
                            throw new Exception("票号已过期");
                        }

                        // Consumes the voucher: it is marked used, linked to this ticket bill
                        // through BillValue and stamped with the use time, so presenting it again
                        // fails the IsUse check.
                        modelTicketVoucherDetail.IsUse = true;
                        modelTicketVoucherDetail.BillValue = modelTicketBill.SysID;
                        modelTicketVoucherDetail.UseTime = DateTime.Now;
                        modelTicketVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelTicketVoucherDetail.ModifyDay = DateTime.Now;
                        bllTicketVoucher.Update(modelTicketVoucherDetail);
                    }

                    // Both record numbers go on the ticket bill here, whereas SaveTicketHandCard
                    // sets only the bill number.
                    modelTicketBill.BillRecordNo = strBillRecordNo;
                    modelTicketBill.PayRecordNo = strPayRecordNo;
                    // Only an empty number is replaced with a generated one. A voucher ticket
                    // keeps the voucher's number, so the ticket bill and its voucher share it.
                    if (modelTicketBill.TicketNo == "")
                    {
                        modelTicketBill.TicketNo = _BLLTicketBill.AutoTicketNo(modelTicketBill.Ticket);
                    }
                    // Written after its voucher was consumed. The voucher already points at
                    // whatever SysID the caller put on this ticket bill.
                    _BLLTicketBill.Add(modelTicketBill);
                }
                #endregion
                #endregion

                #region 保存账单付款方式
                // These values are set on the view model's own payment info object, so the caller
                // also sees the new bill id and numbers after the call returns.
                viewModel.PayInfo.BillMasterSysID = modelBill.SysID;
                viewModel.PayInfo.BillRecordNo = strBillRecordNo;
                viewModel.PayInfo.PayRecordNo = strPayRecordNo;
                _BLLBillPay.SavePay(viewModel.PayInfo);
                #endregion

                // Any failed voucher check throws before this line, and the scope then ends
                // without committing.
                ts.Complete();
            }
            return strBillRecordNo;
        }

        /// <summary>
        /// 添加门票账单
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="listTicketBill"></param>
        /// <returns></returns>
        public string SaveTicketBill(string strBillRecordNo, List<TKTicketBillInfo> listTicketBill)
        {
            // Adds tickets to an existing bill found by its record number. It writes a detail line
            // per ticket, consumes vouchers as the other overload does, and raises the master's
            // CostValue by the sum of the ticket values. No new record numbers or payment rows are
            // created, and the number passed in is returned.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                // The master is read inside the transaction, so the CostValue update below starts
                // from its stored value.
                BSBillMasterInfo modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                #region 添加门票账单
                #region 添加门票账单明细
                BSBillDetailInfo modelBillDetail = null;
                // Running total of the ticket prices in this call. For example, tickets worth 30
                // and 20 make it 50, which is added to CostValue at the end.
                decimal decBillValue = 0m;
                foreach (TKTicketBillInfo modelTicketBill in listTicketBill)
                {
                    decBillValue += modelTicketBill.BillValue;

                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                    modelBillDetail.RowUDTime = DateTime.Now;
                    // Every new detail line points at the existing master's id and reuses the
                    // given bill number.
                    modelBillDetail.Bill = modelBillMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = modelTicketBill.SellTime;
                    modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillTypeMenPiao);
                    modelBillDetail.BillValue = modelTicketBill.SysID;
                    modelBillDetail.BillInfo = _BLLBillDetail.GetBillInfo(modelTicketBill);
                    modelBillDetail.RealValue = modelTicketBill.BillValue;
                    modelBillDetail.CostValue = modelTicketBill.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = modelTicketBill.Remark;
                    _BLLBillDetail.Add(modelBillDetail);

                    //处理票号
                    if (modelTicketBill.TicketNo != "")
                    {
                        // Uses the field singleton here, where the other overload uses a local;
                        // both come from the same GetInstance.
                        TKTicketVoucherDetailInfo modelTicketVoucherDetail = _BLLTicketVoucherDetail.GetModelByTicketNo(modelTicketBill.TicketNo);
                        if (modelTicketVoucherDetail == null)
                        {
                            throw new Exception("票号不存在");
                        }
                        if (modelTicketVoucherDetail.IsActive == false)
                        {
                            throw new Exception("票号已失效");
                        }
                        if (modelTicketVoucherDetail.IsUse == true)
                        {
                            throw new Exception("票号已使用");
                        }
                        // The refusal order is the same as in the other overload, so the same
                        // voucher gives the same exception message on either path.
                        if (modelTicketVoucherDetail.EndDay.HasValue && modelTicketVoucherDetail.EndDay.Value.Date < DateTime.Now.Date)
                        {
                            throw new Exception("票号已过期");
                        }

                        modelTicketVoucherDetail.IsUse = true;
                        modelTicketVoucherDetail.BillValue = modelTicketBill.SysID;
                        modelTicketVoucherDetail.UseTime = DateTime.Now;
                        modelTicketVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelTicketVoucherDetail.ModifyDay = DateTime.Now;
                        _BLLTicketVoucherDetail.Update(modelTicketVoucherDetail);
                    }

                    // Only the bill number is set. PayRecordNo on the ticket bill stays as the
                    // caller gave it, because this path makes no payment.
                    modelTicketBill.BillRecordNo = strBillRecordNo;
                    if (modelTicketBill.TicketNo == "")
                    {
                        modelTicketBill.TicketNo = _BLLTicketBill.AutoTicketNo(modelTicketBill.Ticket);
                    }
                    _BLLTicketBill.Add(modelTicketBill);
                }
                // Only CostValue grows. PayValue, RealValue and the bill status are left as
                // stored.
                modelBillMaster.CostValue += decBillValue;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                _BLLBillMaster.Update(modelBillMaster);
                #endregion
                #endregion

                // Reached only when every voucher passed its checks and every write returned.
                ts.Complete();
            }
            return strBillRecordNo;
        }

        /// <summary>
        /// 申请微信平台门票
        /// </summary>
        /// <param name="modelTicket"></param>
        /// <param name="modelNetPay"></param>
        /// <returns></returns>
        public string SellTicket(TKTicketInfo modelTicket, BSNetPayInfo modelNetPay)
        {
            // Sells one ticket paid through an online payment record. It creates a settled master
            // priced at the ticket's sell price, a ticket bill and one detail line, marks the
            // net-pay record used, and writes a single payment row. Returns the generated ticket
            // number, not the bill number.
            BLLBSBillMaster bllBillMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail bllBillDetail = BLLBSBillDetail.GetInstance();
            BLLBSBillPay bllBillPay = BLLBSBillPay.GetInstance();
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLMngLog bllLog = BLLMngLog.GetInstance();
            BLLTKTicketBill bllTicketBill = BLLTKTicketBill.GetInstance();
            BLLTKTicket bllTicket = BLLTKTicket.GetInstance();

            BSBillMasterInfo modelBill = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelBillPay = null;
            TKTicketBillInfo modelTicketBill = null;
            string strBillRecordNo = "";
            string strPayRecordNo = "";
            string strTicketNo = "";
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                #region 处理单据编号
                //处理单据编号
                strBillRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYXFMain));//账单
                strPayRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.RYSFNo));//单据
                // The ticket number is generated inside the scope together with the two record
                // numbers, before any row is written.
                strTicketNo = bllTicketBill.AutoTicketNo(modelTicket.SysID);
                #endregion

                #region 添加账单
                modelBill = new BSBillMasterInfo();
                modelBill.SysID = Guid.NewGuid();
                modelBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBill.RowUDTime = DateTime.Now;
                modelBill.RecordNo = strBillRecordNo;
                modelBill.BillClass = Convert.ToInt32(HTBillClass.BillClassFWFB);
                // Every amount equals the ticket's SellPrice, with no discount, service charge or
                // rounding. For example, a SellPrice of 25 gives PayValue, RealValue and CostValue
                // of 25 here and 25 again on the payment row.
                modelBill.BillStatus = Convert.ToInt32(HTBillStatus.BillSettledStatus);
                modelBill.PayValue = modelTicket.SellPrice;
                modelBill.RealValue = modelTicket.SellPrice;
                modelBill.CostValue = modelTicket.SellPrice;
                modelBill.RunValue = 0;
                modelBill.DiscountValue = 0;
                modelBill.PresentValue = 0;
                modelBill.ServiceValue = 0;
                modelBill.LowPosValue = 0;
                modelBill.ZeroValue = 0;
                modelBill.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBill.BillDay = DateTime.Now;
                modelBill.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBill.PayDay = DateTime.Now;
                modelBill.RecordPrintNo = Convert.ToInt32(HTRecordPrint.RYSMMain).ToString();
                modelBill.RecordPrintNum = 1;
                modelBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID); ;
                modelBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBill.Computer = HTGlobalInfo.gsComputer;
                modelBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBill.CreateDay = DateTime.Now;
                modelBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBill.ModifyDay = DateTime.Now;
                bllBillMaster.Add(modelBill);
                #endregion

                #region 添加门票账单
                modelTicketBill = new TKTicketBillInfo();
                modelTicketBill.SysID = Guid.NewGuid();
                modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelTicketBill.RowUDTime = DateTime.Now;
                modelTicketBill.Ticket = modelTicket.SysID;
                modelTicketBill.TicketName = modelTicket.TicketName;
                modelTicketBill.TicketType = modelTicket.TicketType;
                modelTicketBill.TicketTypeName = modelTicket.TicketTypeName;
                modelTicketBill.TicketNo = strTicketNo;
                modelTicketBill.BillValue = modelTicket.SellPrice;
                modelTicketBill.SellTime = DateTime.Now;
                // Ticket bills from this path get source HTTicketSourceType.WXFB and owner
                // HTTicketOwnerType.WXOwe.
                modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.WXFB);
                modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.Normal);
                // A ticket with IsEndDay keeps its fixed EndDay. Otherwise the end day counts
                // EndDayNum days from midnight today, so an EndDayNum of 7 ends at the start of
                // the seventh day after the sale, whatever time the sale was made.
                if (modelTicket.IsEndDay == true)
                {
                    modelTicketBill.EndDay = modelTicket.EndDay;
                }
                else
                {
                    modelTicketBill.EndDay = DateTime.Now.Date.AddDays(modelTicket.EndDayNum);
                }
                modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.WXOwe);
                modelTicketBill.BillRecordNo = strBillRecordNo;
                modelTicketBill.PayRecordNo = strPayRecordNo;
                modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID); ;
                modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.CreateDay = DateTime.Now;
                modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.ModifyDay = DateTime.Now;
                // The ticket bill is added before the detail line that references its id.
                bllTicketBill.Add(modelTicketBill);
                #endregion

                #region 添加账单明细
                // Single detail line carrying the ticket bill's id and price, timed now.
                modelBillDetail = new BSBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBill.SysID;
                modelBillDetail.BillRecordNo = strBillRecordNo;
                modelBillDetail.BillTime = DateTime.Now;
                modelBillDetail.BillType = Convert.ToInt32(HTBillType.BillTypeMenPiao);
                modelBillDetail.BillValue = modelTicketBill.SysID;
                modelBillDetail.BillInfo = bllBillDetail.GetBillInfo(modelTicketBill);
                modelBillDetail.RealValue = modelTicketBill.BillValue;
                modelBillDetail.CostValue = modelTicketBill.BillValue;
                modelBillDetail.DiscountValue = 0;
                modelBillDetail.PresentValue = 0;
                modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                bllBillDetail.Add(modelBillDetail);
                #endregion

                #region 更新网银记录
                // The caller's net-pay record is marked used and linked to both numbers, in the
                // same transaction as the sale, and the caller's object keeps these changes.
                modelNetPay.IsUse = true;
                modelNetPay.BillRecordNo = strBillRecordNo;
                modelNetPay.PayRecordNo = strPayRecordNo;
                bllNetPay.Update(modelNetPay);
                #endregion

                #region 添加付款方式
                modelBillPay = new BSBillPayInfo();
                modelBillPay.SysID = Guid.NewGuid();
                modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBillPay.RowUDTime = DateTime.Now;
                modelBillPay.Bill = modelBill.SysID;
                // Same bill number as strBillRecordNo, read back from the master.
                modelBillPay.BillRecordNo = modelBill.RecordNo;
                modelBillPay.RecordNo = strPayRecordNo;
                modelBillPay.PayTime = DateTime.Now;
                // The payment mode comes from the global gsPayModeSSPaySysID setting. The online
                // payment's own record number is kept as the voucher number.
                modelBillPay.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeSSPaySysID);
                modelBillPay.PayValue = modelBill.PayValue;
                modelBillPay.ChargeValue = 0;
                modelBillPay.RealValue = modelBill.PayValue;
                // With PayRate 1 and ChargeValue 0, the paid, real, cost and cash amounts all
                // equal the bill's PayValue.
                modelBillPay.PayRate = 1;
                modelBillPay.CostValue = modelBill.PayValue;
                modelBillPay.CashMoney = modelBill.PayValue;
                modelBillPay.PayVoucherNo = modelNetPay.RecordNo;
                modelBillPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillPay.Computer = HTGlobalInfo.gsComputer;
                modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillPay.CreateDay = DateTime.Now;
                modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillPay.ModifyDay = DateTime.Now;
                bllBillPay.Add(modelBillPay);
                #endregion

                ts.Complete();
            }

            // Returned after the scope is disposed; callers that need the bill number do not get
            // it from this method.
            return strTicketNo;
        }

        /// <summary>
        /// 取票
        /// </summary>
        /// <param name="modelTicketVoucherDetail"></param>
        public TKTicketBillInfo GroupTicket(TKTicketVoucherDetailInfo modelTicketVoucherDetail)
        {
            // A voucher is refused if it is used, inactive, or past its end date; one without an
            // end day does not expire. A voucher ending today is still accepted.
            if (modelTicketVoucherDetail.IsUse == true || modelTicketVoucherDetail.IsActive == false || (modelTicketVoucherDetail.EndDay.HasValue && modelTicketVoucherDetail.EndDay.Value.Date < DateTime.Now.Date))
            {
                throw new Exception("此票已失效");
            }
            // The ticket definition is needed only for its SellPrice, which becomes the ticket
            // bill's value.
            TKTicketInfo modelTicket = _BLLTicket.GetModel(modelTicketVoucherDetail.Ticket);
            if (modelTicket == null)
            {
                throw new Exception("门票不存在");
            }

            // The ticket bill is built in memory first and nothing is written until the
            // transaction below. It is created directly in Used status, with source
            // HTTicketSourceType.ZTSP.
            TKTicketBillInfo modelTicketBill = new TKTicketBillInfo();
            modelTicketBill.SysID = Guid.NewGuid();
            modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            modelTicketBill.RowUDTime = DateTime.Now;
            modelTicketBill.Ticket = modelTicketVoucherDetail.Ticket;
            modelTicketBill.TicketName = modelTicketVoucherDetail.TicketName;
            modelTicketBill.TicketType = modelTicketVoucherDetail.TicketType;
            modelTicketBill.TicketTypeName = modelTicketVoucherDetail.TicketTypeName;
            // The voucher's ticket number and end day are reused, so the ticket bill matches the
            // voucher by number as well as through the voucher's BillValue.
            modelTicketBill.TicketNo = modelTicketVoucherDetail.TicketNo;
            modelTicketBill.SellTime = DateTime.Now;
            modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.ZTSP);
            modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.Used);
            modelTicketBill.BillValue = modelTicket.SellPrice;
            modelTicketBill.EndDay = modelTicketVoucherDetail.EndDay;
            // No bill or payment record number is set, because this path creates no bill master.
            modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.WXOwe);
            modelTicketBill.UseTime = DateTime.Now;

            modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID); ;
            modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            modelTicketBill.Computer = HTGlobalInfo.gsComputer;
            modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.CreateDay = DateTime.Now;
            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.ModifyDay = DateTime.Now;

            // The caller's voucher object is changed in place before the write, so the caller sees
            // these values whether or not the transaction below commits.
            modelTicketVoucherDetail.IsUse = true;
            modelTicketVoucherDetail.UseTime = DateTime.Now;
            modelTicketVoucherDetail.BillValue = modelTicketBill.SysID;
            modelTicketVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelTicketVoucherDetail.ModifyDay = DateTime.Now;

            // Only the two writes are inside the transaction, so the ticket bill and the voucher
            // update are committed together or not at all, as far as both enlist in it.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                _BLLTicketBill.Add(modelTicketBill);
                _BLLTicketVoucherDetail.Update(modelTicketVoucherDetail);

                ts.Complete();
            }

            // Returns the ticket bill built above, already marked used.
            return modelTicketBill;
        }

        #region 企业申请票务

        /// <summary>
        /// 企业内部范围内查询是否超限
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <param name="nIntervalLimit"></param>
        /// <returns></returns>
        private bool ApplyCompanyInternalLimit(Guid? companyEmpSysID, Guid? ticketSysID, int nIntervalLimit)
        {
            // Returns false when this employee's most recent application for this ticket today is
            // less than nIntervalLimit minutes old. The query keeps only today's ticket bills for
            // this owner and ticket, so a sale made before midnight does not count. For example, a
            // last sale at 10:00 with a 30-minute limit refuses until 10:30. An empty result, or a
            // limit of 0, allows the application.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField queryField = null;
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, DateTime.Now.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("OwnerValue");
            // OwnerValue holds the employee id on company ticket bills, as ApplyCompanyTicket sets
            // it, so only this employee's applications are found.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, companyEmpSysID.ToString(), false));
            queryField = _BLLTicketBill.GetQueryField("Ticket");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, ticketSysID.ToString(), false));
            HTSortField sortField = null;
            // Newest first, so index 0 below is the latest sale of the day.
            sortField = _BLLTicketBill.GetSortField("SellTime");
            listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));
            List<TKTicketBillInfo> listTicketBill = _BLLTicketBill.GetModelList(listQuery, listSort);

            // No sale today for this employee and ticket means there is no interval to wait out.
            if (listTicketBill.Count == 0)
            {
                return true;
            }
            // Latest sale time plus the interval; if that moment is still in the future, the
            // application is refused.
            if (listTicketBill[0].SellTime.Value.AddMinutes(nIntervalLimit) > DateTime.Now)
            {
                //不允许申请门票
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当天申请查询是否超限
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <param name="nDayLimit"></param>
        private bool ApplyCompanyDayLimit(Guid? companyEmpSysID, Guid? ticketSysID, int nDayLimit)
        {
            // Counts today's ticket bills for this employee and ticket, using the same filter as
            // the interval check. Count is the number already taken, so the limit is reached when
            // it equals nDayLimit. For example, with a limit of 3, two earlier applications allow
            // a third and three refuse it. A limit of 0 or less refuses every application.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField queryField = null;
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, DateTime.Now.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("OwnerValue");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, companyEmpSysID.ToString(), false));
            queryField = _BLLTicketBill.GetQueryField("Ticket");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, ticketSysID.ToString(), false));
            HTSortField sortField = null;
            sortField = _BLLTicketBill.GetSortField("SellTime");
            // The sort only orders the list and does not change the count.
            listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));
            List<TKTicketBillInfo> listTicketBill = _BLLTicketBill.GetModelList(listQuery, listSort);

            if (listTicketBill.Count >= nDayLimit)
            {
                //不允许申请门票
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当周申请查询是否超限
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <param name="nWeekLimit"></param>
        private bool ApplyCompanyWeekLimit(Guid? companyEmpSysID, Guid? ticketSysID, int nWeekLimit)
        {
            // Time of day is dropped so both bounds are whole days. The start subtracts DayOfWeek,
            // which runs from 0 for Sunday to 6 for Saturday; a Wednesday (3) goes back three
            // days, and a Sunday stays on itself.
            DateTime dateNow = DateTime.Now.Date;
            //周日是每周的第一天
            DateTime dateSate = dateNow.AddDays(-Convert.ToInt32(dateNow.DayOfWeek));
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField queryField = null;
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            // The lower bound uses GreaterOrEqual on the start date, so a sale on the start day
            // itself is counted.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterOrEqual, dateSate.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            // The upper bound is today with LessOrEqual, so the count covers the week from its
            // start up to and including today.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessOrEqual, dateNow.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("OwnerValue");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, companyEmpSysID.ToString(), false));
            queryField = _BLLTicketBill.GetQueryField("Ticket");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, ticketSysID.ToString(), false));
            HTSortField sortField = null;
            sortField = _BLLTicketBill.GetSortField("SellTime");
            listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));
            List<TKTicketBillInfo> listTicketBill = _BLLTicketBill.GetModelList(listQuery, listSort);

            // The same rule as the day limit: the application is refused once this week's count
            // reaches nWeekLimit, and a limit of 0 or less always refuses.
            if (listTicketBill.Count >= nWeekLimit)
            {
                //不允许申请门票
                return false;
            }
            return true;
        }

        /// <summary>
        /// 当月申请查询是否超限
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <param name="nMonthLimit"></param>
        private bool ApplyCompanyMonthLimit(Guid? companyEmpSysID, Guid? ticketSysID, int nMonthLimit)
        {
            // The range runs from day 1 of the current month through today. On day 17 it covers
            // days 1 to 17, and on day 1 both bounds fall on the same day.
            DateTime dateNow = DateTime.Now.Date;
            DateTime dateSate = new DateTime(dateNow.Year, dateNow.Month, 1);
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField queryField = null;
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.GreaterOrEqual, dateSate.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("SellTime");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.LessOrEqual, dateNow.ToString("yyyy-MM-dd"), false));
            queryField = _BLLTicketBill.GetQueryField("OwnerValue");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, companyEmpSysID.ToString(), false));
            queryField = _BLLTicketBill.GetQueryField("Ticket");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, queryField, HTQueryOperator.Equal, ticketSysID.ToString(), false));
            HTSortField sortField = null;
            sortField = _BLLTicketBill.GetSortField("SellTime");
            listSort.Add(new HTSortInfo(sortField, HTQuerySortType.DESC));
            List<TKTicketBillInfo> listTicketBill = _BLLTicketBill.GetModelList(listQuery, listSort);

            // Refuses once this month's count reaches nMonthLimit.
            if (listTicketBill.Count >= nMonthLimit)
            {
                //不允许申请门票
                return false;
            }
            return true;
        }

        /// <summary>
        /// 企业申请票务
        /// </summary>
        /// <param name="companyEmpSysID"></param>
        /// <param name="ticketSysID"></param>
        /// <returns></returns>
        public TKTicketBillInfo ApplyCompanyTicket(Guid? companyEmpSysID, Guid? ticketSysID, string strCompanyPWD)
        {
            // Issues a company ticket to an employee. It checks, in order, that the employee and
            // the company exist, that the company POS password matches, that the ticket exists,
            // and that the interval, day, week and month limits all pass. The first failing check
            // throws its own message. The ticket bill is written in WaitGroup status and returned.
            BLLHRCompany bllCompany = BLLHRCompany.GetInstance();
            BLLHRCompanyEmp bllEmp = BLLHRCompanyEmp.GetInstance();
            HRCompanyEmpInfo modelCompanyEmp = bllEmp.GetModel(companyEmpSysID);
            if (modelCompanyEmp == null)
            {
                throw new Exception("企业员工错误");
            }
            // The company is found through the employee's Company link, not passed in.
            HRCompanyInfo modelCompany = bllCompany.GetModel(modelCompanyEmp.Company);
            if (modelCompany == null)
            {
                throw new Exception("企业错误");
            }
            // Plain string comparison, so case and whitespace must match exactly. A null PosPWD
            // matches only a null argument.
            if (modelCompany.PosPWD != strCompanyPWD)
            {
                throw new Exception("企业密码错误");
            }
            BLLTKTicket bllTicket = BLLTKTicket.GetInstance();
            TKTicketInfo modelTicket = bllTicket.GetModel(ticketSysID);
            if (modelTicket == null)
            {
                throw new Exception("游泳票错误");
            }
            // The limits come from the company record, so every employee of a company shares the
            // same limits. Each employee is counted against their own ticket bills only.
            if (!this.ApplyCompanyInternalLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.IntervalLimit))
            {
                throw new Exception("申请间隔太短");
            }
            if (!this.ApplyCompanyDayLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.DayLimit))
            {
                throw new Exception("超出日申请限额");
            }
            if (!this.ApplyCompanyWeekLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.WeekLimit))
            {
                throw new Exception("超出周申请限额");
            }
            if (!this.ApplyCompanyMonthLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.MonthLimit))
            {
                throw new Exception("超出月申请限额");
            }
            string strTicketNo = "";
            TKTicketBillInfo modelTicketBill = null;
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                // The ticket number is generated inside the scope, just before the single write.
                strTicketNo = _BLLTicketBill.AutoTicketNo(modelTicket.SysID);
                modelTicketBill = new TKTicketBillInfo();
                modelTicketBill.SysID = Guid.NewGuid();
                modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelTicketBill.RowUDTime = DateTime.Now;
                modelTicketBill.Ticket = modelTicket.SysID;
                modelTicketBill.TicketName = modelTicket.TicketName;
                modelTicketBill.TicketType = modelTicket.TicketType;
                modelTicketBill.TicketTypeName = modelTicket.TicketTypeName;
                modelTicketBill.TicketNo = strTicketNo;
                modelTicketBill.SellTime = DateTime.Now;
                modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.QYSQ);
                // WaitGroup status, unlike the phone overload, which writes Used with a UseTime.
                modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.WaitGroup);
                modelTicketBill.BillValue = modelTicket.SellPrice;
                // Ends TicketEndDayNum days after midnight today; a value of 3 gives the start of
                // the third day after the application.
                modelTicketBill.EndDay = DateTime.Now.Date.AddDays(modelCompany.TicketEndDayNum);
                modelTicketBill.Company = modelCompany.SysID;
                modelTicketBill.CompanyName = modelCompany.CompanyName;
                modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.QYOwe);
                // The limit queries filter on OwnerValue, so this field is what makes the new
                // ticket count toward the employee's next application.
                modelTicketBill.OwnerValue = modelCompanyEmp.SysID;
                modelTicketBill.OwnerCompanyEmpName = modelCompanyEmp.EmpName;
                modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID); ;
                modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.CreateDay = DateTime.Now;
                modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.ModifyDay = DateTime.Now;
                _BLLTicketBill.Add(modelTicketBill);

                ts.Complete();
            }
            return modelTicketBill;
        }

        /// <summary>
        /// 企业申请票务
        /// </summary>
        /// <param name="strPhone"></param>
        /// <param name="ticketSysID"></param>
        /// <returns></returns>
        public TKTicketBillInfo ApplyCompanyTicket(string strPhone, Guid? ticketSysID)
        {
            // Same flow as the password overload, except that the employee is found by phone
            // number and no company password is checked. The phone must match exactly one
            // employee, otherwise it throws. The ticket bill is written already Used, with UseTime
            // set.
            BLLHRCompany bllCompany = BLLHRCompany.GetInstance();
            BLLHRCompanyEmp bllEmp = BLLHRCompanyEmp.GetInstance();
            List<HRCompanyEmpInfo> listModelCompanyEmp = bllEmp.GetModelListByPhone(strPhone);
            if (listModelCompanyEmp.Count == 0)
            {
                throw new Exception("企业员工错误");
            }
            // More than one employee with this phone is refused rather than picking one of them.
            if (listModelCompanyEmp.Count > 1)
            {
                throw new Exception("手机有重复，请联系管理员");
            }
            HRCompanyEmpInfo modelCompanyEmp = listModelCompanyEmp[0];
            HRCompanyInfo modelCompany = bllCompany.GetModel(modelCompanyEmp.Company);
            if (modelCompany == null)
            {
                throw new Exception("企业错误");
            }
            BLLTKTicket bllTicket = BLLTKTicket.GetInstance();
            TKTicketInfo modelTicket = bllTicket.GetModel(ticketSysID);
            if (modelTicket == null)
            {
                throw new Exception("游泳票错误");
            }
            if (!this.ApplyCompanyInternalLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.IntervalLimit))
            {
                throw new Exception("申请间隔太短");
            }
            if (!this.ApplyCompanyDayLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.DayLimit))
            {
                throw new Exception("超出日申请限额");
            }
            if (!this.ApplyCompanyWeekLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.WeekLimit))
            {
                throw new Exception("超出周申请限额");
            }
            if (!this.ApplyCompanyMonthLimit(modelCompanyEmp.SysID, modelTicket.SysID, modelCompany.MonthLimit))
            {
                throw new Exception("超出月申请限额");
            }

            string strTicketNo = "";
            TKTicketBillInfo modelTicketBill = null;
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(TransactionScopeOption.Required))
            {
                // Generated inside the scope, as in the other overload.
                strTicketNo = _BLLTicketBill.AutoTicketNo(modelTicket.SysID);
                modelTicketBill = new TKTicketBillInfo();
                modelTicketBill.SysID = Guid.NewGuid();
                modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelTicketBill.RowUDTime = DateTime.Now;
                modelTicketBill.Ticket = modelTicket.SysID;
                modelTicketBill.TicketName = modelTicket.TicketName;
                modelTicketBill.TicketType = modelTicket.TicketType;
                modelTicketBill.TicketTypeName = modelTicket.TicketTypeName;
                modelTicketBill.TicketNo = strTicketNo;
                modelTicketBill.SellTime = DateTime.Now;
                modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.QYSQ);
                // Used status with UseTime set to now, so this ticket bill is recorded as already
                // taken, where the password overload leaves it waiting.
                modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.Used);
                modelTicketBill.BillValue = modelTicket.SellPrice;
                modelTicketBill.EndDay = DateTime.Now.Date.AddDays(modelCompany.TicketEndDayNum);
                modelTicketBill.Company = modelCompany.SysID;
                modelTicketBill.CompanyName = modelCompany.CompanyName;
                modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.QYOwe);
                modelTicketBill.OwnerValue = modelCompanyEmp.SysID;
                modelTicketBill.OwnerCompanyEmpName = modelCompanyEmp.EmpName;
                modelTicketBill.UseTime = DateTime.Now;
                modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID); ;
                modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.CreateDay = DateTime.Now;
                modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelTicketBill.ModifyDay = DateTime.Now;
                _BLLTicketBill.Add(modelTicketBill);
                ts.Complete();
            }
            // Returns the written ticket bill, including its generated ticket number.
            return modelTicketBill;
        }
        #endregion
    }
}
