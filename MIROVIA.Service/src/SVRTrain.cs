/*
 * Handles the training-course money flows: selling course sign-ups, refunding lessons from a
 * sign-up, consuming lessons from a sign-up, and a sale that consumes every lesson at once. Each
 * public Save method takes record numbers, builds model rows stamped with the operator, part, shop
 * and computer from global info, and writes them through business-layer singletons held as fields.
 * All writes sit inside one TransactionScope, so any throw discards them. Refund and consumption
 * re-read the stored sign-up and compare its RegNum and BackNum with the caller's copy before
 * changing it. The sign-up's CashMoney links the flows: it is set at sale and reduced by each
 * refund and each consumption share.
 */
using System;
using System.Data;
using System.Transactions;

namespace MIROVIA.Service
{
    /// <summary>
    /// Only one instance exists, reached through GetInstance. Every field below is therefore filled
    /// once, when that instance is built, and is shared by all callers of the Save methods.
    /// </summary>
    public class SVRTrain
    {

        /// <summary>
        /// Double-checked locking creates the single shared instance; the outer test skips the lock
        /// once it exists, the inner test stops two threads that both passed the outer one from
        /// each creating one.
        /// </summary>
        public static SVRTrain GetInstance()
        {
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRTrain();
                    }
                }
            }
            return _SVRObject;
        }

        /// <summary>
        /// Each business-layer handle comes from its own GetInstance during construction and is
        /// kept for the instance's lifetime. None of the methods here fetch these handles again.
        /// </summary>
        MIROVIA.BLL.BLLGLRecordType _BLLGLRecordType = MIROVIA.BLL.BLLGLRecordType.GetInstance();
        MIROVIA.BLL.BLLHREmpApp _BLLEmpApp = MIROVIA.BLL.BLLHREmpApp.GetInstance();
        MIROVIA.BLL.BLLHREmpInOut _BLLEmpInOut = MIROVIA.BLL.BLLHREmpInOut.GetInstance();
        MIROVIA.BLL.BLLGLPayVoucherDetail _BLLPayVoucherDetail = MIROVIA.BLL.BLLGLPayVoucherDetail.GetInstance();
        MIROVIA.BLL.BLLGLPayVoucher _BLLPayVoucher = MIROVIA.BLL.BLLGLPayVoucher.GetInstance();
        MIROVIA.BLL.BLLTRTrainSign _BLLTrainSign = MIROVIA.BLL.BLLTRTrainSign.GetInstance();
        MIROVIA.BLL.BLLTRTrainSignBack _BLLTrainSignBack = MIROVIA.BLL.BLLTRTrainSignBack.GetInstance();
        MIROVIA.BLL.BLLTRTrainReg _BLLTrainReg = MIROVIA.BLL.BLLTRTrainReg.GetInstance();
        MIROVIA.BLL.BLLBSBillMaster _BLLBillMaster = MIROVIA.BLL.BLLBSBillMaster.GetInstance();
        MIROVIA.BLL.BLLBSBillDetail _BLLBillDetail = MIROVIA.BLL.BLLBSBillDetail.GetInstance();
        MIROVIA.BLL.BLLBSBillPay _BLLBillPay = MIROVIA.BLL.BLLBSBillPay.GetInstance();

        /// <summary>
        /// The private constructor means GetInstance is the only way to get an object, which keeps
        /// the fields above to a single copy.
        /// </summary>
        private SVRTrain() { }
        /// <summary>
        /// Stays null until the first GetInstance call. After that it is never reassigned, so every
        /// later call returns the same object.
        /// </summary>
        private static SVRTrain _SVRObject = null;
        /// <summary>
        /// Guards only the creation step in GetInstance. The Save methods take no lock and rely on
        /// the database transaction for consistency.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Builds the text shown on a sale detail line: course name, a dash, then the start day as
        /// yyyy-MM-dd, e.g. course "Swim" starting on a given day gives "Swim-" followed by that
        /// date.
        /// </summary>
        private string GetBillInfo(MIROVIA.Model.TRTrainSignInfo info)
        {
            // StartDay must have a value; a null StartDay throws here and, inside the save
            // transaction, rolls it back.
            return info.CourseName + "-" + info.StartDay.Value.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Builds the text for a refund detail line from course name and the refunded lesson count.
        /// The count uses its default string form, not the fixed "0.00" format used in the refund
        /// remark on the original bill.
        /// </summary>
        private string GetBillInfo(MIROVIA.Model.TRTrainSignBackInfo info)
        {
            return info.CourseName + "-" + info.BackNum.ToString();
        }
        /// <summary>
        /// 保存报名
        /// </summary>
        /// <param name="billInfo"></param>
        /// <returns></returns>
        public string SaveTrainSign(BillTrainSignInfo billInfo)
        {
            // The bill number is the method's result. It is assigned inside the scope and returned
            // only after Complete and Dispose have run, so a caller never receives the number of a
            // rolled-back bill.
            string strBillNo = "";
            string strPayNo = "";

            // These three variables are reused on every pass of the loop below. Each pass assigns
            // a fresh object before it is saved, so no values carry over between periods.
            MIROVIA.Model.BSBillMasterInfo billMasterInfo = null;
            MIROVIA.Model.BSBillDetailInfo billDetailInfo = null;
            MIROVIA.Model.TRTrainSignInfo TrainSignInfo = null;

            // Every requested period is validated before the transaction opens, so a conflict on
            // any one period aborts the whole sign-up before any record number is taken or any row
            // is written.
            foreach (TrainSignDate item in billInfo.ListTrainSignDate)
            {
                _BLLTrainSign.CheckSign(billInfo.Emp.SysID, billInfo.Course.SysID, item.StartDay, item.EndDay, billInfo.Trainer.SysID, billInfo.EmpLimit);
            }

            // Record numbers, master bill, each sign-up with its detail line, and the payment
            // commit together; any exception before tx.Complete rolls all of them back.
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))
            {
                // One bill number and one payment number are drawn per call. They are shared by
                // the master, every sign-up and detail row in the loop, and the payment record.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.BillSX);
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.PaySX);

                // The master is built and added first because every detail line below stores its
                // SysID in Bill.
                billMasterInfo = new MIROVIA.Model.BSBillMasterInfo();
                billMasterInfo.SysID = Guid.NewGuid();
                billMasterInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                billMasterInfo.RowUDTime = DateTime.Now;
                billMasterInfo.RecordNo = strBillNo;
                billMasterInfo.BillClass = (int)MIROVIA.Model.HTBillClass.Sale;
                billMasterInfo.BillStatus = (int)MIROVIA.Model.HTBillStatus.SKTCPay;
                // Master totals are copied from the caller's payment info and are not summed from
                // the per-period detail lines computed below, so the caller must keep them
                // consistent with those lines.
                billMasterInfo.PayValue = billInfo.PayInfo.RealValue;
                billMasterInfo.RealValue = billInfo.PayInfo.RealValue;
                billMasterInfo.CostValue = billInfo.PayInfo.CostValue;
                billMasterInfo.RunValue = billInfo.PayInfo.RunValue;
                billMasterInfo.DiscountValue = billInfo.PayInfo.DiscountValue;
                billMasterInfo.PresentValue = billInfo.PayInfo.PresentValue;
                billMasterInfo.ServiceValue = billInfo.PayInfo.ServiceValue;
                billMasterInfo.LowPosValue = billInfo.PayInfo.LowPosValue;
                billMasterInfo.ZeroValue = billInfo.PayInfo.ZeroValue;
                // Operator name, part, shop and computer come from process-wide global info. Every
                // row written by this service carries the identity of whoever is logged in on this
                // process.
                billMasterInfo.BillBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.BillDay = DateTime.Now;
                billMasterInfo.PayBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.PayDay = DateTime.Now;
                // RecordPrintNo stores the print-type enum as its numeric text. Sale bills use
                // BillPrint here and refund bills use BillBackPrint.
                billMasterInfo.RecordPrintNo = ((int)MIROVIA.Model.HTRecordPrint.BillPrint).ToString();
                billMasterInfo.RecordPrintNum = 1;
                // Guid.Parse throws FormatException if the global part or shop text is not a valid
                // GUID. Here that happens inside the scope, so the whole sale is discarded.
                billMasterInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                billMasterInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                billMasterInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                billMasterInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                billMasterInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.CreateDay = DateTime.Now;
                billMasterInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.ModifyDay = DateTime.Now;
                _BLLBillMaster.Add(billMasterInfo);

                // Each requested period produces one sign-up row and one matching detail line. All
                // of them share the same list price, trainer and schedule; only the dates and the
                // discount differ per period.
                foreach (TrainSignDate item in billInfo.ListTrainSignDate)
                {
                    TrainSignInfo = new MIROVIA.Model.TRTrainSignInfo();

                    TrainSignInfo.SysID = Guid.NewGuid();
                    TrainSignInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                    TrainSignInfo.RowUDTime = DateTime.Now;
                    // Emp, Course and Trainer are dereferenced for their SysID, so each must be
                    // non-null on the incoming bill info.
                    TrainSignInfo.Emp = billInfo.Emp.SysID;
                    TrainSignInfo.Course = billInfo.Course.SysID;
                    TrainSignInfo.CourseName = billInfo.Course.CourseName;
                    TrainSignInfo.SignTime = DateTime.Now;
                    TrainSignInfo.StartDay = item.StartDay;
                    TrainSignInfo.EndDay = item.EndDay;
                    TrainSignInfo.TrainNum = billInfo.TrainNum;
                    TrainSignInfo.DefaultRegNum = billInfo.DefaultRegNum;
                    TrainSignInfo.TrainTime = billInfo.TrainTime;
                    // The stored price applies the per-period discount as a percentage, rounded to
                    // 2 places. Example: TrainPrice 1000 with Discount 85 gives 850.00, and
                    // CashMoney starts at the same 850.00.
                    TrainSignInfo.TrainPrice = MIROVIA.Fun.PelraRiaCalc.GetDecimal(billInfo.TrainPrice * (decimal)item.Discount / 100, 2);
                    TrainSignInfo.InBefore = billInfo.InBefore;
                    TrainSignInfo.OutAfter = billInfo.OutAfter;
                    TrainSignInfo.Trainer = billInfo.Trainer.SysID;
                    // Two schedule sets are copied unchanged: WeekDay, holiday flags and times,
                    // and the same fields suffixed 1. This method does not interpret them.
                    TrainSignInfo.WeekDay = billInfo.WeekDay;
                    TrainSignInfo.IsAllHoliday = billInfo.IsAllHoliday;
                    TrainSignInfo.IsAllNotHoliday = billInfo.IsAllNotHoliday;
                    TrainSignInfo.StartTime = billInfo.StartTime;
                    TrainSignInfo.EndTime = billInfo.EndTime;
                    TrainSignInfo.WeekDay1 = billInfo.WeekDay1;
                    TrainSignInfo.IsAllHoliday1 = billInfo.IsAllHoliday1;
                    TrainSignInfo.IsAllNotHoliday1 = billInfo.IsAllNotHoliday1;
                    TrainSignInfo.StartTime1 = billInfo.StartTime1;
                    TrainSignInfo.EndTime1 = billInfo.EndTime1;
                    // A new sign-up starts with no consumed and no catch-up lessons. SaveTrainReg
                    // later raises these counts, and SaveTrainSignBack compares RegNum against the
                    // caller's copy.
                    TrainSignInfo.RegNum = 0;
                    TrainSignInfo.PatchRegNum = 0;
                    // CashMoney starts at the discounted TrainPrice above; consumption later
                    // splits this amount across lessons.
                    TrainSignInfo.CashMoney = TrainSignInfo.TrainPrice;
                    // BillRecordNo is how SaveTrainSignBack later finds this sale's master bill to
                    // append its refund note.
                    TrainSignInfo.BillRecordNo = strBillNo;
                    TrainSignInfo.PayRecordNo = strPayNo;
                    TrainSignInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                    TrainSignInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                    TrainSignInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                    TrainSignInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                    TrainSignInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    TrainSignInfo.CreateDay = DateTime.Now;
                    TrainSignInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    TrainSignInfo.ModifyDay = DateTime.Now;
                    TrainSignInfo.Remark = billInfo.Remark;
                    // The detail below points at this sign-up by putting the sign-up's SysID in
                    // BillValue.
                    _BLLTrainSign.Save(TrainSignInfo);

                    billDetailInfo = new MIROVIA.Model.BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                    billDetailInfo.RowUDTime = DateTime.Now;
                    // Bill ties the detail to its master by SysID. BillRecordNo repeats the
                    // human-readable number on the detail row.
                    billDetailInfo.Bill = billMasterInfo.SysID;
                    billDetailInfo.BillRecordNo = strBillNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    // BillType SX pairs with BillValue holding a sign-up SysID. Refund details use
                    // SXBack with a refund row's SysID instead.
                    billDetailInfo.BillType = (int)MIROVIA.Model.HTBillType.SX;
                    billDetailInfo.BillValue = TrainSignInfo.SysID;
                    billDetailInfo.BillInfo = GetBillInfo(TrainSignInfo);
                    billDetailInfo.RealValue = TrainSignInfo.TrainPrice;
                    // CostValue keeps the undiscounted list price from the bill info, while
                    // RealValue keeps the discounted, rounded price stored on the sign-up.
                    billDetailInfo.CostValue = billInfo.TrainPrice;
                    // The detail's discount is the gap between list price and discounted price,
                    // e.g. 1000 - 850 = 150.
                    billDetailInfo.DiscountValue = billDetailInfo.CostValue - billDetailInfo.RealValue;
                    billDetailInfo.PresentValue = 0;
                    billDetailInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    billDetailInfo.Remark = billInfo.Remark;
                    _BLLBillDetail.Add(billDetailInfo);
                }

                // These assignments change the caller's PayInfo object, so after the call it
                // carries the new master SysID and numbers.
                billInfo.PayInfo.BillMasterSysID = billMasterInfo.SysID;
                billInfo.PayInfo.BillRecordNo = strBillNo;
                billInfo.PayInfo.PayRecordNo = strPayNo;
                _BLLBillPay.SavePay(billInfo.PayInfo);

                // Without Complete, disposing the scope rolls back every write above, including
                // the master, sign-ups, details and payment.
                tx.Complete();
            }

            return strBillNo;
        }

        /// <summary>
        /// 保存退课
        /// </summary>
        /// <param name="billInfo"></param>
        /// <returns></returns>
        public string SaveTrainSignBack(BillTrainSignBackInfo billInfo)
        {
            // Unlike SaveTrainSign, no validation runs before the scope opens. The only
            // precondition checks come after the master bill has already been added, and they rely
            // on rollback.
            string strBillNo = "";
            string strPayNo = "";

            MIROVIA.Model.BSBillMasterInfo billMasterInfo = null;
            MIROVIA.Model.BSBillDetailInfo billDetailInfo = null;
            MIROVIA.Model.TRTrainSignInfo TrainSignInfo = null;
            MIROVIA.Model.TRTrainSignBackInfo TrainSignBackInfo = null;

            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))
            {
                // Both numbers are drawn before the sign-up is read and checked, whereas
                // SaveTrainReg draws its number only after its checks pass.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.BillSX);
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.PaySX);

                billMasterInfo = new MIROVIA.Model.BSBillMasterInfo();
                billMasterInfo.SysID = Guid.NewGuid();
                billMasterInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                billMasterInfo.RowUDTime = DateTime.Now;
                billMasterInfo.RecordNo = strBillNo;
                // BillClass Back marks this master as a refund. The status stays SKTCPay, the same
                // as a sale bill.
                billMasterInfo.BillClass = (int)MIROVIA.Model.HTBillClass.Back;
                billMasterInfo.BillStatus = (int)MIROVIA.Model.HTBillStatus.SKTCPay;
                // Refund bills store every amount with the opposite sign of the incoming payment
                // info, so refund rows offset sale rows when summed.
                billMasterInfo.PayValue = -billInfo.PayInfo.RealValue;
                billMasterInfo.RealValue = -billInfo.PayInfo.RealValue;
                billMasterInfo.CostValue = -billInfo.PayInfo.CostValue;
                billMasterInfo.RunValue = -billInfo.PayInfo.RunValue;
                billMasterInfo.DiscountValue = -billInfo.PayInfo.DiscountValue;
                billMasterInfo.PresentValue = -billInfo.PayInfo.PresentValue;
                billMasterInfo.ServiceValue = -billInfo.PayInfo.ServiceValue;
                billMasterInfo.LowPosValue = -billInfo.PayInfo.LowPosValue;
                billMasterInfo.ZeroValue = -billInfo.PayInfo.ZeroValue;
                billMasterInfo.BillBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.BillDay = DateTime.Now;
                billMasterInfo.PayBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.PayDay = DateTime.Now;
                // A refund bill is flagged for the refund print layout instead of the sale layout.
                billMasterInfo.RecordPrintNo = ((int)MIROVIA.Model.HTRecordPrint.BillBackPrint).ToString();
                billMasterInfo.RecordPrintNum = 1;
                billMasterInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                billMasterInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                billMasterInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                billMasterInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                billMasterInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.CreateDay = DateTime.Now;
                billMasterInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.ModifyDay = DateTime.Now;
                _BLLBillMaster.Add(billMasterInfo);

                // The stored row, not the caller's Sign copy, supplies the counts and CashMoney
                // that are updated below.
                TrainSignInfo = _BLLTrainSign.GetModel(billInfo.Sign.SysID);
                // Optimistic concurrency check on refunds: if another refund or consumption was saved
                // since the caller loaded this sign-up, BackNum or RegNum differs and the operation aborts. Because
                // the master bill was already added above, the throw relies on the transaction
                // scope to discard it.
                if (TrainSignInfo.BackNum != billInfo.Sign.BackNum || TrainSignInfo.RegNum != billInfo.Sign.RegNum)
                {
                    throw new Exception("报名信息已更新，请刷新后重试");
                }
                // The sign-up's original bill must still exist; its record number links the refund
                // back to it.
                MIROVIA.Model.BSBillMasterInfo tmpModel = _BLLBillMaster.GetModel(TrainSignInfo.BillRecordNo);
                if (tmpModel == null)
                {
                    throw new Exception("报名单错误！");
                }
                // The original sale bill keeps a running note of each refund's lesson count and
                // cash value, appended rather than replaced so earlier refunds stay visible.
                tmpModel.Remark += " 退课：" + billInfo.BackNum.ToString("0.00") + " 现金价值：" + billInfo.PayInfo.RealValue.ToString("0.00");
                tmpModel.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                tmpModel.ModifyDay = DateTime.Now;
                _BLLBillMaster.Update(tmpModel);

                // The refund row takes names, member type, trainer and TrainNum from the caller's
                // Sign copy. Its counts come from the stored row, which the check above has shown
                // to match the caller.
                TrainSignBackInfo = new MIROVIA.Model.TRTrainSignBackInfo();
                TrainSignBackInfo.SysID = Guid.NewGuid();
                TrainSignBackInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                TrainSignBackInfo.RowUDTime = DateTime.Now;
                TrainSignBackInfo.BillRecordNo = strBillNo;
                TrainSignBackInfo.PayRecordNo = strPayNo;
                // TrainSign links this refund back to the sign-up it reduces.
                TrainSignBackInfo.TrainSign = billInfo.Sign.SysID;
                TrainSignBackInfo.CourseName = billInfo.Sign.CourseName;
                TrainSignBackInfo.Emp = billInfo.Sign.Emp;
                TrainSignBackInfo.EmpNo = billInfo.Sign.EmpNo;
                TrainSignBackInfo.EmpName = billInfo.Sign.EmpName;
                TrainSignBackInfo.EmpType = billInfo.Sign.EmpType;
                TrainSignBackInfo.EmpTypeName = billInfo.Sign.EmpTypeName;
                TrainSignBackInfo.Trainer = billInfo.Sign.Trainer;
                TrainSignBackInfo.TrainerNo = billInfo.Sign.TrainerNo;
                TrainSignBackInfo.TrainerName = billInfo.Sign.TrainerName;
                TrainSignBackInfo.BackTime = DateTime.Now;
                TrainSignBackInfo.TrainNum = billInfo.Sign.TrainNum;
                TrainSignBackInfo.RegNum = TrainSignInfo.RegNum;
                // BackedNum records the refund count before this refund, read from the stored row
                // before BackNum is increased below.
                TrainSignBackInfo.BackedNum = TrainSignInfo.BackNum;
                TrainSignBackInfo.BackNum = billInfo.BackNum;
                // The refund's cash value is the caller's RealValue, the same amount removed from
                // the sign-up's CashMoney below.
                TrainSignBackInfo.CashMoney = billInfo.PayInfo.RealValue;
                TrainSignBackInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                TrainSignBackInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                TrainSignBackInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                TrainSignBackInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                TrainSignBackInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainSignBackInfo.CreateDay = DateTime.Now;
                TrainSignBackInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainSignBackInfo.ModifyDay = DateTime.Now;
                TrainSignBackInfo.Remark = billInfo.Remark;
                // The refund row is added before the sign-up is updated. Both writes share the
                // scope, so either both persist or neither does.
                _BLLTrainSignBack.Add(TrainSignBackInfo);

                // Refunded lessons add to BackNum and the refunded cash leaves CashMoney, keeping
                // CashMoney as the value of the lessons that are neither consumed nor refunded,
                // which SaveTrainReg relies on when it divides by the remaining count.
                TrainSignInfo.BackNum += billInfo.BackNum;
                // Example: a sign-up holding CashMoney 900 with a refund of RealValue 250 keeps
                // 650 for the lessons still open.
                TrainSignInfo.CashMoney -= billInfo.PayInfo.RealValue;
                TrainSignInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainSignInfo.ModifyDay = DateTime.Now;
                _BLLTrainSign.Update(TrainSignInfo);

                billDetailInfo = new MIROVIA.Model.BSBillDetailInfo();
                billDetailInfo.SysID = Guid.NewGuid();
                billDetailInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                billDetailInfo.RowUDTime = DateTime.Now;
                billDetailInfo.Bill = billMasterInfo.SysID;
                billDetailInfo.BillRecordNo = strBillNo;
                billDetailInfo.BillTime = DateTime.Now;
                // SXBack marks a refund detail, so BillValue here holds the refund row's SysID,
                // not a sign-up's.
                billDetailInfo.BillType = (int)MIROVIA.Model.HTBillType.SXBack;
                billDetailInfo.BillValue = TrainSignBackInfo.SysID;
                billDetailInfo.BillInfo = GetBillInfo(TrainSignBackInfo);
                // Both detail amounts use CostValue negated, so the refund detail carries no
                // discount.
                billDetailInfo.RealValue = -billInfo.PayInfo.CostValue;
                billDetailInfo.CostValue = -billInfo.PayInfo.CostValue;
                billDetailInfo.DiscountValue = 0;
                billDetailInfo.PresentValue = 0;
                billDetailInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                billDetailInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                billDetailInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                billDetailInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                billDetailInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billDetailInfo.CreateDay = DateTime.Now;
                billDetailInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billDetailInfo.ModifyDay = DateTime.Now;
                billDetailInfo.Remark = billInfo.Remark;
                _BLLBillDetail.Add(billDetailInfo);

                // As in the sale flow, this fills the caller's PayInfo with the refund master and
                // numbers before saving. SaveBackPay is called here instead of SavePay.
                billInfo.PayInfo.BillMasterSysID = billMasterInfo.SysID;
                billInfo.PayInfo.BillRecordNo = strBillNo;
                billInfo.PayInfo.PayRecordNo = strPayNo;
                _BLLBillPay.SaveBackPay(billInfo.PayInfo);

                // Completing commits the refund master, the updated original bill, the refund row,
                // the sign-up change, the detail and the payment together.
                tx.Complete();
            }

            return strBillNo;
        }

        /// <summary>
        /// 保存消课
        /// </summary>
        /// <param name="billInfo"></param>
        /// <returns></returns>
        public string SaveTrainReg(BillTrainRegInfo billInfo)
        {
            // The consumption record number is this method's result, not a bill number, since
            // consuming lessons writes no bill or payment.
            string strPayNo = "";

            MIROVIA.Model.TRTrainSignInfo TrainSignInfo = null;
            MIROVIA.Model.TRTrainRegInfo TrainRegInfo = null;

            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))
            {
                // Reading the stored sign-up inside the scope means the counts compared and
                // updated below are the ones this transaction writes back.
                TrainSignInfo = _BLLTrainSign.GetModel(billInfo.Sign.SysID);

                // Optimistic concurrency check: the counts the caller saw must still match the
                // stored sign-up, otherwise another consumption or refund happened in between and
                // the cash split computed below would use stale figures.
                if (TrainSignInfo.RegNum != billInfo.Sign.RegNum || TrainSignInfo.BackNum != billInfo.Sign.BackNum)
                {
                    throw new Exception("报名信息已更改，请刷新后重试！");
                }

                // The sign-up must belong to the member consuming it, so lessons cannot be
                // consumed from another member's purchase.
                if (!(TrainSignInfo.Emp == billInfo.Emp.SysID))
                {
                    throw new Exception("报名信息与会员信息不符，请检查！");
                }

                // The consumption record number is taken only after both checks pass.
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.TRReg);

                #region 计算现金价值

                // Starts as the sign-up's remaining cash and is then overwritten with this
                // consumption's share. From there on it holds only the share.
                decimal cashMoney = TrainSignInfo.CashMoney;
                // Lessons still unused are the paid total minus those consumed and those already
                // refunded; this is the divisor for the cash value, so it must be read before
                // RegNum is increased below.
                decimal countLeft = TrainSignInfo.TrainNum - TrainSignInfo.RegNum - TrainSignInfo.BackNum;
                // The number of lessons to consume comes from the caller. It is not compared with
                // countLeft here.
                decimal countThis = billInfo.RegNum;

                // Value per lesson times lessons used, taken from the cash still held. Example:
                // CashMoney 900, TrainNum 10, RegNum 2, BackNum 1 gives countLeft 7; consuming 2
                // gives 900 / 7 * 2 = 257.142857..., rounded to 257.14. When countLeft is zero the
                // decimal division throws DivideByZeroException and the transaction rolls back.
                // Dividing before multiplying keeps the decimal result close to the exact share.
                cashMoney = cashMoney / countLeft * countThis;
                // AwayFromZero rounds a midpoint up in magnitude: a share of 12.345 becomes 12.35,
                // where the default banker's rounding would give 12.34.
                cashMoney = Math.Round(cashMoney, 2, MidpointRounding.AwayFromZero);
                #endregion

                //修改报名单
                TrainSignInfo.RegNum = TrainSignInfo.RegNum + countThis;
                // Catch-up consumptions are also counted in PatchRegNum; they are always included
                // in RegNum as well.
                if (billInfo.RegType == (int)MIROVIA.Model.HTTrainRegType.PatchReg)
                {
                    TrainSignInfo.PatchRegNum = TrainSignInfo.PatchRegNum + countThis;
                }
                // Subtracting the rounded share means the last consumption takes whatever cash
                // remains, so CashMoney drains to exactly zero across all lessons without rounding
                // leftovers. Example: 900 over 7 lessons, then 2 more at 642.86 / 5 * 2 = 257.14,
                // and so on until the final divide leaves nothing.
                TrainSignInfo.CashMoney = TrainSignInfo.CashMoney - cashMoney;
                TrainSignInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainSignInfo.ModifyDay = DateTime.Now;
                // The updated counts and reduced CashMoney are written back before the consumption
                // row is saved, inside the same scope.
                _BLLTrainSign.Save(TrainSignInfo);

                // The consumption row records who, what and how much: member details from the
                // caller, course from the stored sign-up, and the cash share computed above.
                TrainRegInfo = new MIROVIA.Model.TRTrainRegInfo();
                TrainRegInfo.SysID = Guid.NewGuid();
                TrainRegInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                TrainRegInfo.RowUDTime = DateTime.Now;
                TrainRegInfo.RecordNo = strPayNo;
                TrainRegInfo.Emp = billInfo.Emp.SysID;
                TrainRegInfo.EmpNo = billInfo.Emp.EmpNo;
                TrainRegInfo.EmpName = billInfo.Emp.EmpName;
                TrainRegInfo.EmpType = billInfo.Emp.EmpType;
                TrainRegInfo.EmpTypeName = billInfo.Emp.EmpTypeName;
                // Course and course name come from the stored sign-up, but the trainer comes from
                // the caller's bill info, so it can differ from the sign-up's own Trainer.
                TrainRegInfo.TrainSign = TrainSignInfo.SysID;
                TrainRegInfo.Course = TrainSignInfo.Course;
                TrainRegInfo.CourseName = TrainSignInfo.CourseName;
                TrainRegInfo.Trainer = billInfo.Trainer.SysID;
                TrainRegInfo.TrainerNo = billInfo.Trainer.EmpNo;
                TrainRegInfo.TrainerName = billInfo.Trainer.EmpName;
                TrainRegInfo.RegTime = DateTime.Now;
                TrainRegInfo.RegType = billInfo.RegType;
                TrainRegInfo.RegNum = countThis;
                // TotalRegNum holds the sign-up's running total after this consumption.
                TrainRegInfo.TotalRegNum = TrainSignInfo.RegNum;
                TrainRegInfo.IsInVenue = false;
                // This is the same rounded share subtracted from the sign-up, so the sum of
                // consumption rows plus the remaining CashMoney equals the cash the sign-up held.
                TrainRegInfo.CashMoney = cashMoney;
                TrainRegInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                TrainRegInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                TrainRegInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                TrainRegInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                TrainRegInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainRegInfo.CreateDay = DateTime.Now;
                TrainRegInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainRegInfo.ModifyDay = DateTime.Now;
                TrainRegInfo.Remark = billInfo.Remark;
                _BLLTrainReg.Save(TrainRegInfo);

                // Completing commits the sign-up update and the consumption row together. Any
                // earlier throw, including the division by zero when no lessons remain, discards
                // both.
                tx.Complete();
            }

            return strPayNo;
        }

        /// <summary>
        /// 保存收课
        /// </summary>
        /// <param name="billInfo"></param>
        /// <returns></returns>
        public string SaveTrainSignSK(BillTrainSignInfo billInfo)
        {
            // Combines a sale and a full consumption in one transaction. Unlike SaveTrainSign, it
            // runs no CheckSign before the scope opens.
            string strBillNo = "";
            string strPayNo = "";
            string strRegNo = "";

            MIROVIA.Model.BSBillMasterInfo billMasterInfo = null;
            MIROVIA.Model.BSBillDetailInfo billDetailInfo = null;
            MIROVIA.Model.TRTrainSignInfo TrainSignInfo = null;
            MIROVIA.Model.TRTrainRegInfo TrainRegInfo
                = null;

            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))
            {
                // Three numbers are drawn: the bill and payment numbers shared by the sale rows,
                // and a third for the single consumption record written at the end.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.BillSX);
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.PaySX);
                strRegNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.TRReg);

                billMasterInfo = new MIROVIA.Model.BSBillMasterInfo();
                billMasterInfo.SysID = Guid.NewGuid();
                billMasterInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                billMasterInfo.RowUDTime = DateTime.Now;
                billMasterInfo.RecordNo = strBillNo;
                billMasterInfo.BillClass = (int)MIROVIA.Model.HTBillClass.Sale;
                billMasterInfo.BillStatus = (int)MIROVIA.Model.HTBillStatus.SKTCPay;
                // As in SaveTrainSign, master totals come from the caller's payment info, not from
                // the detail lines.
                billMasterInfo.PayValue = billInfo.PayInfo.RealValue;
                billMasterInfo.RealValue = billInfo.PayInfo.RealValue;
                billMasterInfo.CostValue = billInfo.PayInfo.CostValue;
                billMasterInfo.RunValue = billInfo.PayInfo.RunValue;
                billMasterInfo.DiscountValue = billInfo.PayInfo.DiscountValue;
                billMasterInfo.PresentValue = billInfo.PayInfo.PresentValue;
                billMasterInfo.ServiceValue = billInfo.PayInfo.ServiceValue;
                billMasterInfo.LowPosValue = billInfo.PayInfo.LowPosValue;
                billMasterInfo.ZeroValue = billInfo.PayInfo.ZeroValue;
                billMasterInfo.BillBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.BillDay = DateTime.Now;
                billMasterInfo.PayBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.PayDay = DateTime.Now;
                billMasterInfo.RecordPrintNo = ((int)MIROVIA.Model.HTRecordPrint.BillPrint).ToString();
                billMasterInfo.RecordPrintNum = 1;
                billMasterInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                billMasterInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                billMasterInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                billMasterInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                billMasterInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.CreateDay = DateTime.Now;
                billMasterInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                billMasterInfo.ModifyDay = DateTime.Now;
                _BLLBillMaster.Add(billMasterInfo);

                foreach (TrainSignDate item in billInfo.ListTrainSignDate)
                {
                    TrainSignInfo = new MIROVIA.Model.TRTrainSignInfo();
                    TrainSignInfo.SysID = Guid.NewGuid();
                    TrainSignInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                    TrainSignInfo.RowUDTime = DateTime.Now;
                    TrainSignInfo.Emp = billInfo.Emp.SysID;
                    TrainSignInfo.Course = billInfo.Course.SysID;
                    TrainSignInfo.CourseName = billInfo.Course.CourseName;
                    TrainSignInfo.SignTime = DateTime.Now;
                    TrainSignInfo.StartDay = item.StartDay;
                    TrainSignInfo.EndDay = item.EndDay;
                    TrainSignInfo.TrainNum = billInfo.TrainNum;
                    TrainSignInfo.DefaultRegNum = billInfo.DefaultRegNum;
                    TrainSignInfo.TrainTime = billInfo.TrainTime;
                    // TrainPrice is stored at full list price here; the per-period Discount that
                    // SaveTrainSign applies is not used.
                    TrainSignInfo.TrainPrice = billInfo.TrainPrice;
                    TrainSignInfo.InBefore = billInfo.InBefore;
                    TrainSignInfo.OutAfter = billInfo.OutAfter;
                    TrainSignInfo.Trainer = billInfo.Trainer.SysID;
                    TrainSignInfo.WeekDay = billInfo.WeekDay;
                    TrainSignInfo.IsAllHoliday = billInfo.IsAllHoliday;
                    TrainSignInfo.IsAllNotHoliday = billInfo.IsAllNotHoliday;
                    TrainSignInfo.StartTime = billInfo.StartTime;
                    TrainSignInfo.EndTime = billInfo.EndTime;
                    TrainSignInfo.WeekDay1 = billInfo.WeekDay1;
                    TrainSignInfo.IsAllHoliday1 = billInfo.IsAllHoliday1;
                    TrainSignInfo.IsAllNotHoliday1 = billInfo.IsAllNotHoliday1;
                    TrainSignInfo.StartTime1 = billInfo.StartTime1;
                    TrainSignInfo.EndTime1 = billInfo.EndTime1;
                    // Marks every lesson consumed at sale time, and with CashMoney 0 no value
                    // remains for later consumption or refund.
                    TrainSignInfo.RegNum = TrainSignInfo.TrainNum;
                    TrainSignInfo.PatchRegNum = 0;
                    TrainSignInfo.CashMoney = 0;
                    // The sign-up still keeps the bill and payment numbers, so a later refund
                    // lookup by BillRecordNo would find this sale's master.
                    TrainSignInfo.BillRecordNo = strBillNo;
                    TrainSignInfo.PayRecordNo = strPayNo;
                    TrainSignInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                    TrainSignInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                    TrainSignInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                    TrainSignInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                    TrainSignInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    TrainSignInfo.CreateDay = DateTime.Now;
                    TrainSignInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    TrainSignInfo.ModifyDay = DateTime.Now;
                    TrainSignInfo.Remark = billInfo.Remark;
                    _BLLTrainSign.Save(TrainSignInfo);

                    billDetailInfo = new MIROVIA.Model.BSBillDetailInfo();
                    billDetailInfo.SysID = Guid.NewGuid();
                    billDetailInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                    billDetailInfo.RowUDTime = DateTime.Now;
                    billDetailInfo.Bill = billMasterInfo.SysID;
                    billDetailInfo.BillRecordNo = strBillNo;
                    billDetailInfo.BillTime = DateTime.Now;
                    billDetailInfo.BillType = (int)MIROVIA.Model.HTBillType.SX;
                    billDetailInfo.BillValue = TrainSignInfo.SysID;
                    // The detail text uses the period's start day, so StartDay must be set on each
                    // period as in the regular sale.
                    billDetailInfo.BillInfo = GetBillInfo(TrainSignInfo);
                    // No per-period discount applies here, so the detail shows the full price with
                    // DiscountValue 0.
                    billDetailInfo.RealValue = billInfo.TrainPrice;
                    billDetailInfo.CostValue = billInfo.TrainPrice;
                    billDetailInfo.DiscountValue = 0;
                    billDetailInfo.PresentValue = 0;
                    billDetailInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                    billDetailInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                    billDetailInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                    billDetailInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                    billDetailInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.CreateDay = DateTime.Now;
                    billDetailInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                    billDetailInfo.ModifyDay = DateTime.Now;
                    billDetailInfo.Remark = billInfo.Remark;
                    _BLLBillDetail.Add(billDetailInfo);
                }

                // The caller's PayInfo is filled in and saved exactly as in SaveTrainSign, before
                // the consumption step.
                billInfo.PayInfo.BillMasterSysID = billMasterInfo.SysID;
                billInfo.PayInfo.BillRecordNo = strBillNo;
                billInfo.PayInfo.PayRecordNo = strPayNo;
                _BLLBillPay.SavePay(billInfo.PayInfo);

                #region 消课

                // Only one consumption record is written and it points at the sign-up from the
                // last loop pass; with several periods the earlier ones get none, and with an
                // empty list TrainSignInfo is null here and this step throws, rolling back the
                // transaction.
                TrainRegInfo = new MIROVIA.Model.TRTrainRegInfo();
                TrainRegInfo.SysID = Guid.NewGuid();
                TrainRegInfo.RowStatus = (int)MIROVIA.Model.HTRowStatus.Normal;
                TrainRegInfo.RowUDTime = DateTime.Now;
                // The consumption row gets the third number drawn at the start, not the bill or
                // payment number.
                TrainRegInfo.RecordNo = strRegNo;
                TrainRegInfo.Emp = billInfo.Emp.SysID;
                TrainRegInfo.EmpNo = billInfo.Emp.EmpNo;
                TrainRegInfo.EmpName = billInfo.Emp.EmpName;
                TrainRegInfo.EmpType = billInfo.Emp.EmpType;
                TrainRegInfo.EmpTypeName = billInfo.Emp.EmpTypeName;
                TrainRegInfo.TrainSign = TrainSignInfo.SysID;
                TrainRegInfo.Course = TrainSignInfo.Course;
                TrainRegInfo.CourseName = TrainSignInfo.CourseName;
                TrainRegInfo.Trainer = billInfo.Trainer.SysID;
                TrainRegInfo.TrainerNo = billInfo.Trainer.EmpNo;
                TrainRegInfo.TrainerName = billInfo.Trainer.EmpName;
                TrainRegInfo.RegTime = DateTime.Now;
                // Recorded as a normal consumption, so it does not count toward PatchRegNum.
                TrainRegInfo.RegType = (int)MIROVIA.Model.HTTrainRegType.Reg;
                // RegNum and TotalRegNum both equal TrainNum, matching the sign-up's RegNum set to
                // TrainNum during the sale.
                TrainRegInfo.RegNum = TrainSignInfo.TrainNum;
                TrainRegInfo.TotalRegNum = TrainSignInfo.TrainNum;
                // The consumption row carries the full list price as its cash value, while the
                // sign-up's CashMoney was set to 0, so the value moves entirely to this record.
                TrainRegInfo.CashMoney = billInfo.TrainPrice;
                TrainRegInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                TrainRegInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                TrainRegInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                TrainRegInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                TrainRegInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainRegInfo.CreateDay = DateTime.Now;
                TrainRegInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                TrainRegInfo.ModifyDay = DateTime.Now;
                TrainRegInfo.Remark = billInfo.Remark;
                _BLLTrainReg.Save(TrainRegInfo);

                #endregion

                // Completing commits the sale rows, the payment and the consumption row as one
                // unit.
                tx.Complete();
            }

            // Returns the bill number; the consumption record number drawn at the start is not
            // returned to the caller.
            return strBillNo;
        }
    }
}
