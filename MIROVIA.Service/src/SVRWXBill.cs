/*
 * Records WeChat-side orders (ticket purchases and member top-ups) as pending bills, then settles
 * them into store-side bill, ticket and member-account records once payment is confirmed.
 * SellTicket and EmpIn each write four rows in one transaction: a WX bill master, a type-specific
 * record, a WX bill detail linking the two, and a prepay net-pay record. They return the net-pay
 * record, whose RecordNo is also stored on the master as NetPayRecordNo. SetWXPayRecordNo stores
 * an external WeChat order number on that net-pay record. CheckOutBill uses the net-pay number to
 * find the master under a static lock, skips masters already marked eChecked, and otherwise calls
 * CheckOut. CheckOut, in one transaction, builds a store bill, expands each detail into tickets or
 * account credits, marks the net-pay row successful, records the payment and a log entry, and
 * flips the WX master to eChecked.
 */
using System;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Service
{
    /// <summary>
    /// 微信营业服务
    /// </summary>
    public class SVRWXBill
    {
        /// <summary>
        /// The one shared instance. It stays null until the first GetInstance call creates it.
        /// </summary>
        private static SVRWXBill _SVRObject = null;
        /// <summary>
        /// Guards only the creation step in GetInstance. It is unrelated to checkout locking.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// Static lock held by CheckOutBill around both the eChecked test and the CheckOut call.
        /// Within this process, two concurrent confirmations for the same net-pay number cannot
        /// both see an unsettled bill and settle it twice.
        /// </summary>
        private static readonly object _objCheckOutLock = new object();
        /// <summary>
        /// 获得实例(单例模式)
        /// </summary>
        public static SVRWXBill GetInstance()
        {
            // The outer null test skips the lock once the instance exists. The inner test repeats
            // it because two threads may both have seen null before one of them got the lock.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRWXBill();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// A private constructor, so GetInstance is the only way to obtain the object.
        /// </summary>
        private SVRWXBill() { }
        /// <summary>
        /// 获得门票消费信息
        /// </summary>
        private string GetTicketBillInfo(WXTicketBillInfo model)
        {
            // Builds the detail text shown for a ticket order. For example, TicketName "A" and
            // SellNum 3 give "售A: 3张".
            return "售" + model.TicketName + ": " + model.SellNum.ToString() + "张";
        }
        /// <summary>
        /// 购票
        /// </summary>
        public BSNetPayInfo SellTicket(Guid? ticketSysID, int nSellNum, string strWXOpenID)
        {
            BLLTKTicket bllTicket = BLLTKTicket.GetInstance();
            BLLTKTicketBill bllTicketBill = BLLTKTicketBill.GetInstance();
            // The ticket and the WeChat member are looked up before the transaction starts. A
            // missing ticket or member throws before anything is written.
            TKTicketInfo modelTicket = bllTicket.GetModel(ticketSysID);
            if (modelTicket == null) { throw new Exception("门票不存在"); }
            // The member is resolved by WeChat open ID. Its SysID, EmpAlias and OpenID are copied
            // onto every record written below.
            WXEmpInfo modelWXEmp = BLLWXEmp.GetInstance().GetModelByOpenID(strWXOpenID);
            if (modelWXEmp == null) { throw new Exception("微会员不存在"); }
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLWXBillMaster bllBillMaster = BLLWXBillMaster.GetInstance();
            BLLWXBillDetail bllBillDetail = BLLWXBillDetail.GetInstance();
            BLLWXTicketBill bllWXTicketBill = BLLWXTicketBill.GetInstance();
            WXBillMasterInfo modelBillMaster = null;
            WXBillDetailInfo modelBillDetail = null;
            WXTicketBillInfo modelWXTicketBill = null;
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            BSNetPayInfo modelNetPay = null;
            string strBillRecordNo = "", strPayRecordNo = "";
            // The order total is price times count, for example SellPrice 25.00 × 2 = 50.00. The
            // same amount becomes the master BillMoney, the ticket bill BillValue, the detail
            // BillMoney and the net-pay PayValue.
            decimal decSellValue = modelTicket.SellPrice * nSellNum;
            // Required joins an ambient transaction if one exists, otherwise it starts one. All
            // four inserts commit together only when Complete is reached; an exception leaves
            // Complete uncalled, and everything rolls back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Two numbers are drawn inside the transaction. The bill number ties the master,
                // ticket bill and detail together through RecordNo/WXBillRecordNo. The pay number
                // goes to both the master NetPayRecordNo and the net-pay RecordNo, which is how
                // CheckOutBill later finds the master.
                strBillRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.eWXPartMessageNo));
                strPayRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.eNetPayNo));
                //营业单
                modelBillMaster = new WXBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                // New orders start as eSubed. CheckOutBill settles any master whose status is not
                // eChecked.
                modelBillMaster.BillStatus = Convert.ToInt32(HTWXBillStatus.eSubed);
                modelBillMaster.BillMoney = decSellValue;
                modelBillMaster.BillTime = DateTime.Now;
                modelBillMaster.WXEmp = modelWXEmp.SysID;
                modelBillMaster.WXEmpAlias = modelWXEmp.EmpAlias;
                modelBillMaster.WXOpenID = modelWXEmp.OpenID;
                modelBillMaster.NetPayRecordNo = strPayRecordNo;
                // Part and Shop come from global strings parsed as Guids on every use. A string
                // that is not a valid Guid makes the constructor throw, which aborts the
                // transaction.
                modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The master is inserted first so its SysID exists before the detail references
                // it.
                bllBillMaster.Add(modelBillMaster);
                //门票销售单
                modelWXTicketBill = new WXTicketBillInfo();
                // Records what was ordered, not the tickets themselves. CheckOut later creates one
                // ticket row per SellNum.
                modelWXTicketBill.SysID = Guid.NewGuid();
                modelWXTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelWXTicketBill.RowUDTime = DateTime.Now;
                modelWXTicketBill.WXBillRecordNo = strBillRecordNo;
                modelWXTicketBill.BillTime = DateTime.Now;
                modelWXTicketBill.WXEmp = modelWXEmp.SysID;
                modelWXTicketBill.WXEmpAlias = modelWXEmp.EmpAlias;
                modelWXTicketBill.WXOpenID = modelWXEmp.OpenID;
                modelWXTicketBill.Ticket = modelTicket.SysID;
                // Name and type are copied here, and CheckOut takes them from this record. The
                // price, however, is read again from the ticket at checkout.
                modelWXTicketBill.TicketName = modelTicket.TicketName;
                modelWXTicketBill.TicketType = modelTicket.TicketType;
                modelWXTicketBill.TicketTypeName = modelTicket.TicketTypeName;
                modelWXTicketBill.SellNum = nSellNum;
                modelWXTicketBill.BillValue = decSellValue;
                modelWXTicketBill.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelWXTicketBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelWXTicketBill.Computer = HTGlobalInfo.gsComputer;
                modelWXTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelWXTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelWXTicketBill.CreateDay = DateTime.Now;
                modelWXTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelWXTicketBill.ModifyDay = DateTime.Now;
                bllWXTicketBill.Add(modelWXTicketBill);
                //营业单明细
                modelBillDetail = new WXBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.WXBillRecordNo = strBillRecordNo;
                modelBillDetail.BillTime = DateTime.Now;
                modelBillDetail.BillType = Convert.ToInt32(HTWXBillType.eSellTicket);
                modelBillDetail.BillValue = modelWXTicketBill.SysID;
                // Built from the ticket bill filled above, so it must run after that record's
                // fields are set.
                modelBillDetail.BillInfo = GetTicketBillInfo(modelWXTicketBill);
                modelBillDetail.BillMoney = decSellValue;
                modelBillDetail.WXEmp = modelWXEmp.SysID;
                modelBillDetail.WXEmpAlias = modelWXEmp.EmpAlias;
                modelBillDetail.WXOpenID = modelWXEmp.OpenID;
                modelBillDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                bllBillDetail.Add(modelBillDetail);
                //网付
                modelNetPay = new BSNetPayInfo();
                modelNetPay.SysID = Guid.NewGuid();
                modelNetPay.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelNetPay.RowUDTime = DateTime.Now;
                modelNetPay.PayModeType = Convert.ToInt32(HTPayModeType.eWeChatPay);
                modelNetPay.PayStatus = Convert.ToInt32(HTNetPayStatus.eDefault);
                modelNetPay.TransType = Convert.ToInt32(HTNetPayTransType.ePrepay);
                modelNetPay.TransTime = DateTime.Now;
                modelNetPay.IsUse = false;
                // PayTime is stamped at order creation. CheckOut updates TransTime but leaves
                // PayTime unchanged.
                modelNetPay.PayTime = DateTime.Now;
                modelNetPay.PayValue = decSellValue;
                modelNetPay.RecordNo = strPayRecordNo;
                // Store, register and cashier identifiers come from global settings rather than
                // from the WeChat member.
                modelNetPay.StoreID = HTGlobalInfo.gsShopFix;
                modelNetPay.RegisterID = HTGlobalInfo.gsComputer;
                modelNetPay.CasherNo = HTGlobalInfo.gsOprtNo;
                modelNetPay.Channel = Convert.ToInt32(HTNetPayChannel.eWX);
                modelNetPay.ResponseCode = "FF";
                modelNetPay.ResponseMsg = "支付中";
                modelNetPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelNetPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelNetPay.Computer = HTGlobalInfo.gsComputer;
                modelNetPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelNetPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelNetPay.CreateDay = DateTime.Now;
                modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelNetPay.ModifyDay = DateTime.Now;
                bllNetPay.Add(modelNetPay);
                // Without this call, disposing the scope rolls back all four inserts.
                ts.Complete();
            }
            // The returned object's RecordNo is the key that SetWXPayRecordNo and CheckOutBill
            // accept.
            return modelNetPay;
        }
        /// <summary>
        /// 获得会员充值信息
        /// </summary>
        private string GetEmpInInfo(WXEmpInOutInfo model)
        {
            // Formats the top-up amount with two decimals, so InValue 100 gives
            // "充值<EmpNoName>-<AppName>: 100.00".
            return "充值" + model.EmpNoName + "-" + model.AppName + ": " + model.InValue.ToString("0.00");
        }
        /// <summary>
        /// 会员充值
        /// </summary>
        public BSNetPayInfo EmpIn(Guid? empSysID, Guid? appSysID, decimal decInValue, int nInDay, decimal decPayMoney, string strWXOpenID)
        {
            BLLHREmp bllEmp = BLLHREmp.GetInstance();
            BLLMngApp bllApp = BLLMngApp.GetInstance();
            // The member, application and WeChat member are all checked before the transaction, so
            // a missing one throws with nothing written.
            HREmpInfo modelEmp = bllEmp.GetModel(empSysID);
            if (modelEmp == null) { throw new Exception("会员不存在"); }
            // appSysID.Value is read before the null check, so a null appSysID throws
            // InvalidOperationException instead of the 应用不存在 message.
            MngAppInfo modelApp = bllApp.GetModel(appSysID.Value);
            if (modelApp == null) { throw new Exception("应用不存在"); }
            WXEmpInfo modelWXEmp = BLLWXEmp.GetInstance().GetModelByOpenID(strWXOpenID);
            if (modelWXEmp == null) { throw new Exception("微会员不存在"); }
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLWXBillMaster bllBillMaster = BLLWXBillMaster.GetInstance();
            BLLWXBillDetail bllBillDetail = BLLWXBillDetail.GetInstance();
            BLLWXEmpInOut bllEmpInOut = BLLWXEmpInOut.GetInstance();
            WXBillMasterInfo modelBillMaster = null;
            WXBillDetailInfo modelBillDetail = null;
            WXEmpInOutInfo modelEmpInOut = null;
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            BSNetPayInfo modelNetPay = null;
            string strBillRecordNo = "", strPayRecordNo = "";
            // Same all-or-nothing pattern as SellTicket: four inserts that commit only at
            // Complete.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                strBillRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.eWXPartMessageNo));
                strPayRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.eNetPayNo));
                //营业单
                modelBillMaster = new WXBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                modelBillMaster.BillStatus = Convert.ToInt32(HTWXBillStatus.eSubed);
                // Master money is the amount paid, not the amount credited.
                modelBillMaster.BillMoney = decPayMoney;
                modelBillMaster.BillTime = DateTime.Now;
                modelBillMaster.WXEmp = modelWXEmp.SysID;
                modelBillMaster.WXEmpAlias = modelWXEmp.EmpAlias;
                modelBillMaster.WXOpenID = modelWXEmp.OpenID;
                modelBillMaster.NetPayRecordNo = strPayRecordNo;
                modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                bllBillMaster.Add(modelBillMaster);
                //会员充值流水
                modelEmpInOut = new WXEmpInOutInfo();
                modelEmpInOut.SysID = Guid.NewGuid();
                modelEmpInOut.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelEmpInOut.RowUDTime = DateTime.Now;
                modelEmpInOut.WXBillRecordNo = strBillRecordNo;
                modelEmpInOut.BillTime = DateTime.Now;
                // InValue and InDay are what CheckOut later adds to the account. BillValue is the
                // money, and CheckOut turns it into CashMoney.
                modelEmpInOut.InValue = decInValue;
                modelEmpInOut.InDay = nInDay;
                modelEmpInOut.BillValue = decPayMoney;
                modelEmpInOut.WXEmp = modelWXEmp.SysID;
                modelEmpInOut.WXEmpAlias = modelWXEmp.EmpAlias;
                modelEmpInOut.WXOpenID = modelWXEmp.OpenID;
                modelEmpInOut.Emp = modelEmp.SysID;
                modelEmpInOut.EmpNo = modelEmp.EmpNo;
                modelEmpInOut.EmpName = modelEmp.EmpName;
                modelEmpInOut.SysApp = modelApp.SysID;
                modelEmpInOut.AppName = modelApp.AppName;
                modelEmpInOut.AppType = modelApp.AppType;
                modelEmpInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelEmpInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmpInOut.CreateDay = DateTime.Now;
                modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmpInOut.ModifyDay = DateTime.Now;
                bllEmpInOut.Add(modelEmpInOut);
                //营业单明细
                modelBillDetail = new WXBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.WXBillRecordNo = strBillRecordNo;
                modelBillDetail.BillTime = DateTime.Now;
                // eEmpIn makes CheckOut read BillValue as a WXEmpInOut SysID and go down the
                // account-credit branch.
                modelBillDetail.BillType = Convert.ToInt32(HTWXBillType.eEmpIn);
                modelBillDetail.BillValue = modelEmpInOut.SysID;
                // Must follow the field assignments on modelEmpInOut, since the text is built from
                // its AppName and InValue.
                modelBillDetail.BillInfo = GetEmpInInfo(modelEmpInOut);
                modelBillDetail.BillMoney = decPayMoney;
                modelBillDetail.WXEmp = modelWXEmp.SysID;
                modelBillDetail.WXEmpAlias = modelWXEmp.EmpAlias;
                modelBillDetail.WXOpenID = modelWXEmp.OpenID;
                modelBillDetail.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                bllBillDetail.Add(modelBillDetail);
                //网付
                modelNetPay = new BSNetPayInfo();
                modelNetPay.SysID = Guid.NewGuid();
                modelNetPay.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelNetPay.RowUDTime = DateTime.Now;
                modelNetPay.PayModeType = Convert.ToInt32(HTPayModeType.eWeChatPay);
                modelNetPay.PayStatus = Convert.ToInt32(HTNetPayStatus.eDefault);
                modelNetPay.TransType = Convert.ToInt32(HTNetPayTransType.ePrepay);
                modelNetPay.TransTime = DateTime.Now;
                modelNetPay.IsUse = false;
                modelNetPay.PayTime = DateTime.Now;
                modelNetPay.PayValue = decPayMoney;
                modelNetPay.RecordNo = strPayRecordNo;
                modelNetPay.StoreID = HTGlobalInfo.gsShopFix;
                modelNetPay.RegisterID = HTGlobalInfo.gsComputer;
                modelNetPay.CasherNo = HTGlobalInfo.gsOprtNo;
                modelNetPay.Channel = Convert.ToInt32(HTNetPayChannel.eWX);
                modelNetPay.ResponseCode = "FF";
                modelNetPay.ResponseMsg = "支付中";
                modelNetPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelNetPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelNetPay.Computer = HTGlobalInfo.gsComputer;
                modelNetPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelNetPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelNetPay.CreateDay = DateTime.Now;
                modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelNetPay.ModifyDay = DateTime.Now;
                bllNetPay.Add(modelNetPay);
                ts.Complete();
            }
            // The caller gets the same pending net-pay object as from SellTicket, keyed by
            // RecordNo.
            return modelNetPay;
        }
        /// <summary>
        /// 设置微信支付订单号
        /// </summary>
        public void SetWXPayRecordNo(string strRecordNo, string strWXPayRecordNo)
        {
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            // Looks the row up by our own net-pay number and stores the external WeChat order
            // number in Remark. This is a single update outside any explicit transaction, and it
            // throws if the number is unknown.
            BSNetPayInfo modelNetPay = bllNetPay.GetModelByRecordNo(strRecordNo);
            if (modelNetPay == null) { throw new Exception("网付单不存在"); }
            modelNetPay.Remark = strWXPayRecordNo;
            modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelNetPay.ModifyDay = DateTime.Now;
            bllNetPay.Update(modelNetPay);
        }
        /// <summary>
        /// 检查缴费清单并结账
        /// </summary>
        public void CheckOutBill(string strNetPayRecordNo, string strOrderCode)
        {
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            lock (_objCheckOutLock)
            {
                // Finds the WX master through the NetPayRecordNo set when the order was created.
                WXBillMasterInfo modelWXBillMaster = BLLWXBillMaster.GetInstance().GetModelByNetPayRecordNo(strNetPayRecordNo);
                if (modelWXBillMaster == null) { throw new Exception("营业单不存在"); }
                // Repeated confirmations for a settled bill return quietly, which makes this entry
                // point idempotent.
                if (modelWXBillMaster.BillStatus == Convert.ToInt32(HTWXBillStatus.eChecked)) { return; }
                // Runs inside the lock, so the status test and the settlement that flips the
                // status cannot interleave with another call.
                CheckOut(modelWXBillMaster, strOrderCode);
            }
        }
        /// <summary>
        /// 结账
        /// </summary>
        public void CheckOut(WXBillMasterInfo modelWXBillMaster, string strOrderCode)
        {
            // Unlike CheckOutBill, this method neither takes _objCheckOutLock nor tests
            // BillStatus, so it settles whatever master it is given.
            BLLBSBillMaster bllBillMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail bllBillDetail = BLLBSBillDetail.GetInstance();
            BLLBSBillPay bllBillPay = BLLBSBillPay.GetInstance();
            BLLBSNetPay bllNetPay = BLLBSNetPay.GetInstance();
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLMngLog bllLog = BLLMngLog.GetInstance();
            BLLWXBillMaster bllWXBillMaster = BLLWXBillMaster.GetInstance();
            BLLWXBillDetail bllWXBillDetail = BLLWXBillDetail.GetInstance();
            BLLWXTicketBill bllWXTicketBill = BLLWXTicketBill.GetInstance();
            BLLWXEmpInOut bllWXEmpInOut = BLLWXEmpInOut.GetInstance();
            BLLTKTicketBill bllTicketBill = BLLTKTicketBill.GetInstance();
            BLLTKTicket bllTicket = BLLTKTicket.GetInstance();
            BLLHREmpApp bllEmpApp = BLLHREmpApp.GetInstance();
            BLLHREmpInOut bllEmpInOut = BLLHREmpInOut.GetInstance();
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelBillPay = null;
            BSNetPayInfo modelNetPay = null;
            WXTicketBillInfo modelWXTicketBill = null;
            WXEmpInOutInfo modelWXEmpInOut = null;
            TKTicketBillInfo modelTicketBill = null;
            TKTicketInfo modelTicket = null;
            HREmpAppInfo modelEmpApp = null;
            HREmpInOutInfo modelEmpInOut = null;
            string strLog = "", strBillRecordNo = "", strPayRecordNo = "", strTicketNo = "";
            // Every row written below commits together at Complete. On failure the WX master stays
            // unsettled and a later CheckOutBill can retry the whole checkout.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // New numbers from the store-side sequences. The bill number goes to the BS
                // master, every ticket and in/out row, the net-pay BillRecordNo and the WX master
                // BillRecordNo. The pay number goes to ticket and in/out rows, the net-pay
                // PayRecordNo and the bill-pay RecordNo.
                strBillRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.ePartMessageNo));
                strPayRecordNo = bllRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.eCasherNo));
                modelBillMaster = new BSBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                // BillClass is eSellTicket even when the details are top-ups. The bill is created
                // already eChecked.
                modelBillMaster.BillClass = Convert.ToInt32(HTBillClass.eSellTicket);
                modelBillMaster.BillStatus = Convert.ToInt32(HTBillStatus.eChecked);
                // Pay, real and cost values all equal the WX BillMoney, and every adjustment
                // amount is zero.
                modelBillMaster.PayValue = modelWXBillMaster.BillMoney;
                modelBillMaster.RealValue = modelWXBillMaster.BillMoney;
                modelBillMaster.CostValue = modelWXBillMaster.BillMoney;
                modelBillMaster.RunValue = 0;
                modelBillMaster.DiscountValue = 0;
                modelBillMaster.PresentValue = 0;
                modelBillMaster.ServiceValue = 0;
                modelBillMaster.LowPosValue = 0;
                modelBillMaster.ZeroValue = 0;
                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                // The print-template number is eTicket's integer as a string, with one copy.
                modelBillMaster.RecordPrintNo = Convert.ToInt32(HTRecordPrint.eTicket).ToString();
                modelBillMaster.RecordPrintNum = 1;
                modelBillMaster.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                bllBillMaster.Add(modelBillMaster);
                //添加明细和门票
                foreach (WXBillDetailInfo modelWXBillDetail in bllWXBillDetail.GetModelListByMaster(modelWXBillMaster.SysID))
                {
                    if (modelWXBillDetail.BillType == Convert.ToInt32(HTWXBillType.eSellTicket))
                    {
                        modelWXTicketBill = bllWXTicketBill.GetModel(modelWXBillDetail.BillValue);
                        // Each sold ticket becomes its own ticket row plus its own bill detail.
                        // SellNum 3 yields three of each; SellNum 0 yields none.
                        for (int nSellNum = 0; nSellNum < modelWXTicketBill.SellNum; nSellNum++)
                        {
                            // The ticket is reread on each pass, and its current SellPrice becomes
                            // the row value. If the price changed since ordering, the details can
                            // differ from BillMoney.
                            modelTicket = bllTicket.GetModel(modelWXTicketBill.Ticket);
                            // A fresh ticket number is generated for each ticket inside the
                            // transaction.
                            strTicketNo = bllTicketBill.AutoTicketNo(modelWXTicketBill.Ticket);
                            modelTicketBill = new TKTicketBillInfo();
                            modelTicketBill.SysID = Guid.NewGuid();
                            modelTicketBill.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                            modelTicketBill.RowUDTime = DateTime.Now;
                            modelTicketBill.Ticket = modelWXTicketBill.Ticket;
                            modelTicketBill.TicketName = modelWXTicketBill.TicketName;
                            modelTicketBill.TicketType = modelWXTicketBill.TicketType;
                            modelTicketBill.TicketTypeName = modelWXTicketBill.TicketTypeName;
                            modelTicketBill.TicketNo = strTicketNo;
                            modelTicketBill.BillValue = modelTicket.SellPrice;
                            modelTicketBill.SellTime = DateTime.Now;
                            modelTicketBill.SourceType = Convert.ToInt32(HTTicketSourceType.eSell);
                            modelTicketBill.TicketStatus = Convert.ToInt32(HTTicketStatus.eSold);
                            // A fixed-end ticket takes the ticket's EndDay. Otherwise expiry is
                            // today's date at midnight plus EndDayNum days, so EndDayNum 30 means
                            // 30 days from the checkout date.
                            if (modelTicket.IsEndDay)
                            {
                                modelTicketBill.EndDay = modelTicket.EndDay;
                            }
                            else
                            {
                                modelTicketBill.EndDay = DateTime.Now.Date.AddDays(modelTicket.EndDayNum);
                            }
                            // The ticket is owned by the WeChat member who placed the order.
                            modelTicketBill.OwnerType = Convert.ToInt32(HTTicketOwnerType.eWXEmp);
                            modelTicketBill.OwnerValue = modelWXTicketBill.WXEmp;
                            modelTicketBill.OwnerWXEmpAlias = modelWXTicketBill.WXEmpAlias;
                            modelTicketBill.BillRecordNo = strBillRecordNo;
                            modelTicketBill.PayRecordNo = strPayRecordNo;
                            modelTicketBill.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelTicketBill.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                            modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelTicketBill.CreateDay = DateTime.Now;
                            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelTicketBill.ModifyDay = DateTime.Now;
                            bllTicketBill.Add(modelTicketBill);
                            //添加消费记录明细
                            modelBillDetail = new BSBillDetailInfo();
                            modelBillDetail.SysID = Guid.NewGuid();
                            modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                            modelBillDetail.RowUDTime = DateTime.Now;
                            modelBillDetail.Bill = modelBillMaster.SysID;
                            modelBillDetail.BillRecordNo = strBillRecordNo;
                            modelBillDetail.BillTime = DateTime.Now;
                            modelBillDetail.BillType = Convert.ToInt32(HTBillType.eTicketBill);
                            modelBillDetail.BillValue = modelTicketBill.SysID;
                            // The bill detail references the ticket row through BillValue, and its
                            // real/cost values equal that ticket's price.
                            modelBillDetail.BillInfo = bllBillDetail.GetBillInfo(modelTicketBill);
                            modelBillDetail.RealValue = modelTicketBill.BillValue;
                            modelBillDetail.CostValue = modelTicketBill.BillValue;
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
                            bllBillDetail.Add(modelBillDetail);
                        }
                    }
                    else if (modelWXBillDetail.BillType == Convert.ToInt32(HTWXBillType.eEmpIn))
                    {
                        // The pending top-up is loaded, then the member's account for that app is
                        // found by Emp and SysApp. A null Emp or SysApp throws on .Value.
                        modelWXEmpInOut = bllWXEmpInOut.GetModel(modelWXBillDetail.BillValue);
                        modelEmpApp = bllEmpApp.GetModelByEmpApp(modelWXEmpInOut.Emp.Value, modelWXEmpInOut.SysApp.Value);
                        // With no existing account, a zeroed one is built whose EndDay is now. It
                        // is not stored here; the Save call at the end of this branch persists it
                        // together with the credit.
                        if (modelEmpApp == null)
                        {
                            modelEmpApp = new HREmpAppInfo();
                            modelEmpApp.SysID = Guid.NewGuid();
                            modelEmpApp.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                            modelEmpApp.RowUDTime = DateTime.Now;
                            modelEmpApp.Emp = modelWXEmpInOut.Emp;
                            modelEmpApp.EmpNo = modelWXEmpInOut.EmpNo;
                            modelEmpApp.EmpName = modelWXEmpInOut.EmpName;
                            modelEmpApp.SysApp = modelWXEmpInOut.SysApp;
                            modelEmpApp.AppName = modelWXEmpInOut.AppName;
                            modelEmpApp.AppType = modelWXEmpInOut.AppType;
                            modelEmpApp.UseNum = 0;
                            modelEmpApp.CurrValue = 0;
                            modelEmpApp.EndDay = DateTime.Now;
                            modelEmpApp.TotalInDay = 0;
                            modelEmpApp.TotalInValue = 0;
                            modelEmpApp.TotalOutValue = 0;
                            modelEmpApp.CashMoney = 0;
                            modelEmpApp.IsFollowEmpTypeLimit = true;
                            modelEmpApp.MaxValue = 0;
                            modelEmpApp.DayLimitValue = 0;
                            modelEmpApp.MonthLimitValue = 0;
                            modelEmpApp.CreditValue = 0;
                            modelEmpApp.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelEmpApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                            modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelEmpApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelEmpApp.CreateDay = DateTime.Now;
                            modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelEmpApp.ModifyDay = DateTime.Now;
                        }
                        // A history row that snapshots the account before and after the credit,
                        // taken from modelEmpApp before it is updated.
                        modelEmpInOut = new HREmpInOutInfo();
                        modelEmpInOut.SysID = Guid.NewGuid();
                        modelEmpInOut.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                        modelEmpInOut.RowUDTime = DateTime.Now;
                        modelEmpInOut.Emp = modelEmpApp.Emp;
                        modelEmpInOut.EmpNo = modelEmpApp.EmpNo;
                        modelEmpInOut.EmpName = modelEmpApp.EmpName;
                        modelEmpInOut.SysApp = modelEmpApp.SysApp;
                        modelEmpInOut.AppName = modelEmpApp.AppName;
                        modelEmpInOut.AppType = modelEmpApp.AppType;
                        modelEmpInOut.InOutTime = DateTime.Now;
                        modelEmpInOut.InOutType = Convert.ToInt32(HTEmpInOutType.eInM50);
                        modelEmpInOut.ValueBefore = modelEmpApp.CurrValue;
                        modelEmpInOut.UseNumBefore = modelEmpApp.UseNum;
                        modelEmpInOut.EndDayBefore = modelEmpApp.EndDay;
                        modelEmpInOut.InValue = modelWXEmpInOut.InValue;
                        modelEmpInOut.InDay = 0;
                        // If the account expired before today, InDay first takes the span
                        // GetTimeSpan returns between the old end date and today. For example, a
                        // span of 5 plus a WX InDay of 30 gives 35, and EndDayAfter is the old end
                        // day plus 35 days.
                        if (modelEmpInOut.EndDayBefore.Value.Date < DateTime.Now.Date)
                        {
                            modelEmpInOut.InDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.eDay), modelEmpInOut.EndDayBefore.Value.Date, DateTime.Now.Date, false);
                        }
                        modelEmpInOut.InDay += modelWXEmpInOut.InDay;
                        // The credited value is added to the balance, for example 20 + 100 = 120.
                        // The use count goes up by one.
                        modelEmpInOut.ValueAfter = modelEmpInOut.ValueBefore + modelEmpInOut.InValue;
                        modelEmpInOut.EndDayAfter = modelEmpInOut.EndDayBefore.Value.AddDays(modelEmpInOut.InDay);
                        modelEmpInOut.UseNumAfter = modelEmpInOut.UseNumBefore + 1;
                        // CashMoney is the money paid (the WX BillValue), not the credited
                        // InValue.
                        modelEmpInOut.CashMoney = modelWXEmpInOut.BillValue;
                        modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.BillRecordNo = strBillRecordNo;
                        modelEmpInOut.PayRecordNo = strPayRecordNo;
                        modelEmpInOut.IsActive = true;
                        modelEmpInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelEmpInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                        modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.CreateDay = DateTime.Now;
                        modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpInOut.ModifyDay = DateTime.Now;
                        bllEmpInOut.Add(modelEmpInOut);
                        modelBillDetail = new BSBillDetailInfo();
                        modelBillDetail.SysID = Guid.NewGuid();
                        modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                        modelBillDetail.RowUDTime = DateTime.Now;
                        modelBillDetail.Bill = modelBillMaster.SysID;
                        modelBillDetail.BillRecordNo = strBillRecordNo;
                        modelBillDetail.BillTime = DateTime.Now;
                        modelBillDetail.BillType = Convert.ToInt32(HTBillType.eEmpIn);
                        modelBillDetail.BillValue = modelEmpInOut.SysID;
                        modelBillDetail.BillInfo = bllBillDetail.GetBillInfo(modelEmpInOut);
                        // The bill detail's real/cost values are the money paid, so these details
                        // and the ticket details together make up the store bill.
                        modelBillDetail.RealValue = modelEmpInOut.CashMoney;
                        modelBillDetail.CostValue = modelEmpInOut.CashMoney;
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
                        bllBillDetail.Add(modelBillDetail);
                        // The account is brought in line with the history row: balance up by
                        // InValue, EndDay set to EndDayAfter, UseNum up by one. CashMoney and
                        // TotalInValue rise by the money paid, and TotalInDay rises by InDay, gap
                        // days included.
                        modelEmpApp.CurrValue += modelEmpInOut.InValue;
                        modelEmpApp.EndDay = modelEmpInOut.EndDayAfter;
                        modelEmpApp.UseNum++;
                        modelEmpApp.CashMoney += modelEmpInOut.CashMoney;
                        modelEmpApp.TotalInValue += modelEmpInOut.CashMoney;
                        modelEmpApp.TotalInDay += modelEmpInOut.InDay;
                        modelEmpApp.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelEmpApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                        modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelEmpApp.ModifyDay = DateTime.Now;
                        // Save persists both a newly built account and an existing one, in the
                        // same transaction.
                        bllEmpApp.Save(modelEmpApp);
                    }
                }
                //改网付单状态
                modelNetPay = bllNetPay.GetModelByRecordNo(modelWXBillMaster.NetPayRecordNo);
                modelNetPay.IsUse = true;
                modelNetPay.BillRecordNo = strBillRecordNo;
                modelNetPay.PayRecordNo = strPayRecordNo;
                modelNetPay.PayStatus = Convert.ToInt32(HTNetPayStatus.eSuccess);
                modelNetPay.ResponseCode = "SUCCESS";
                modelNetPay.ResponseMsg = "OK";
                modelNetPay.Account = modelWXBillMaster.WXOpenID;
                modelNetPay.TransTime = DateTime.Now;
                modelNetPay.OrderCode = strOrderCode;
                modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelNetPay.ModifyDay = DateTime.Now;
                bllNetPay.Update(modelNetPay);
                //记付款记录
                modelBillPay = new BSBillPayInfo();
                modelBillPay.SysID = Guid.NewGuid();
                modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.eNormal);
                modelBillPay.RowUDTime = DateTime.Now;
                modelBillPay.Bill = modelBillMaster.SysID;
                modelBillPay.BillRecordNo = modelBillMaster.RecordNo;
                modelBillPay.RecordNo = strPayRecordNo;
                modelBillPay.PayTime = DateTime.Now;
                modelBillPay.PayMode = new Guid(HTGlobalInfo.gsPayModeWXPaySysID);
                modelBillPay.PayValue = modelWXBillMaster.BillMoney;
                modelBillPay.ChargeValue = 0;
                modelBillPay.RealValue = modelWXBillMaster.BillMoney;
                modelBillPay.PayRate = 1;
                modelBillPay.CostValue = modelWXBillMaster.BillMoney;
                modelBillPay.CashMoney = modelWXBillMaster.BillMoney;
                modelBillPay.PayVoucherNo = modelNetPay.RecordNo;
                modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelBillPay.Computer = HTGlobalInfo.gsComputer;
                modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillPay.CreateDay = DateTime.Now;
                modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillPay.ModifyDay = DateTime.Now;
                bllBillPay.Add(modelBillPay);
                //记日志
                strLog = "结账[" + modelWXBillMaster.RecordNo + "]成功！";
                bllLog.Add(strLog, HTLogType.eBill, modelWXBillMaster.SysID.ToString());
                //改营业单状态
                modelWXBillMaster.BillStatus = Convert.ToInt32(HTWXBillStatus.eChecked);
                modelWXBillMaster.BillRecordNo = strBillRecordNo;
                modelWXBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelWXBillMaster.ModifyDay = DateTime.Now;
                bllWXBillMaster.Update(modelWXBillMaster);
                // Only here do the store bill, tickets, account changes, net-pay update, payment,
                // log and status change all commit together.
                ts.Complete();
            }
        }
    }
}
