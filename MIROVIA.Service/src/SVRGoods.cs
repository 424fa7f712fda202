/*
 * Records goods sales, sale refunds and rentals for the logged-in part, shop and storage, writing
 * every save as one transaction. Each save draws record numbers, writes a bill master, and then
 * loops over the goods lines. For stockable goods, a line reads the stock row, works out the
 * quantity, price and money before and after, saves the row, and adds a movement record whose id
 * is copied onto the goods line before that line is saved. The follow-up methods add lines to an
 * existing bill found by record number, and BackGoods closes one rental line. The lookups and the
 * lease price calculation pass straight through to the BLL layer.
 */
#region Using...
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;
#endregion
namespace MIROVIA.Service
{
    /// <summary>
    /// 类名：SVRGoods
    /// 描述：货品档案服务类
    /// 版本: V1.0
    /// </summary>
    public class SVRGoods
    {
        /// <summary>
        /// Holds the one instance that GetInstance hands out. It stays null until the first call
        /// and is never replaced after that.
        /// </summary>
        private static SVRGoods _SVRObject = null;
        /// <summary>
        /// Lock target used only while creating the instance. A private object means no outside
        /// code can take the same lock.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Private, so instances come only through GetInstance.
        /// </summary>
        private SVRGoods()
        {
        }

        /// <summary>
        /// 得到SVRGoods类的实例
        /// </summary>
        /// <returns></returns>
        public static SVRGoods GetInstance()
        {
            // Double-checked creation gives one shared instance. The fields below hold only other
            // shared BLL instances, so calls share no per-call state here.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    // Checked again inside the lock, because another thread may have created the
                    // instance between the outer check and getting the lock. Without this second
                    // check, two instances could be built.
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRGoods();
                    }
                }
            }
            return _SVRObject;
        }

        /// <summary>
        /// Field initialisers run once, when the single instance is constructed. Each BLL reference
        /// is fetched from its own GetInstance at that point and kept in the instance.
        /// </summary>
        private MIROVIA.BLL.BLLSLPartGoods _BLLPartGoods = MIROVIA.BLL.BLLSLPartGoods.GetInstance();
        private MIROVIA.BLL.BLLSLShopGoods _BLLShopGoods = MIROVIA.BLL.BLLSLShopGoods.GetInstance();
        private MIROVIA.BLL.BLLSLSellGoods _BLLSellGoods = MIROVIA.BLL.BLLSLSellGoods.GetInstance();
        private MIROVIA.BLL.BLLSLLeaseGoods _BLLLeaseGoods = MIROVIA.BLL.BLLSLLeaseGoods.GetInstance();
        /// <summary>
        /// Goods master data, read by CalcGoodsLeasePrice for the lease price and the price plan.
        /// </summary>
        private MIROVIA.BLL.BLLSLGoods _BLLGoods = MIROVIA.BLL.BLLSLGoods.GetInstance();
        /// <summary>
        /// Issues the record numbers that every save method draws inside its transaction. Drawing
        /// them inside the scope lets a failed save take its numbers back with it, as far as the
        /// number store shares the transaction.
        /// </summary>
        private MIROVIA.BLL.BLLGLRecordType _BLLGLRecordType = MIROVIA.BLL.BLLGLRecordType.GetInstance();
        /// <summary>
        /// Bill masters are added by the first sale, refund and rental calls. The follow-up and
        /// return paths look them up by record number and update them.
        /// </summary>
        private MIROVIA.BLL.BLLBSBillMaster _BLLBillMaster = MIROVIA.BLL.BLLBSBillMaster.GetInstance();
        /// <summary>
        /// Bill detail rows, one per goods line. Each row points at its goods line through
        /// BillValue, and BackGoods finds a rental's row that way.
        /// </summary>
        private MIROVIA.BLL.BLLBSBillDetail _BLLBillDetail = MIROVIA.BLL.BLLBSBillDetail.GetInstance();
        /// <summary>
        /// Writes payments: SavePay for money taken in, SaveBackPay for refunds.
        /// </summary>
        private MIROVIA.BLL.BLLBSBillPay _BLLBillPay = MIROVIA.BLL.BLLBSBillPay.GetInstance();
        /// <summary>
        /// Holds the deposit rows that QuickLeaseGoods writes when money is paid at rental time.
        /// </summary>
        private MIROVIA.BLL.BLLBSBillDeposit _BLLBillDeposit = MIROVIA.BLL.BLLBSBillDeposit.GetInstance();

        /// <summary>
        /// One stock row per storage and goods, holding quantity, average price, money, the
        /// movement counter and running in and out totals.
        /// </summary>
        private MIROVIA.BLL.BLLInvStorageGoods _BLLStorageGoods = MIROVIA.BLL.BLLInvStorageGoods.GetInstance();
        /// <summary>
        /// Movement records, each holding a snapshot of the stock row before and after one change.
        /// </summary>
        private MIROVIA.BLL.BLLInvStorageInOut _BLLStorageInOut = MIROVIA.BLL.BLLInvStorageInOut.GetInstance();

        private MIROVIA.BLL.BLLDB _BLLDB = MIROVIA.BLL.BLLDB.GetInstance();

        private MIROVIA.BLL.BLLHREmpApp _BLLEmpApp = MIROVIA.BLL.BLLHREmpApp.GetInstance();
        private MIROVIA.BLL.BLLHREmpInOut _BLLEmpInOut = MIROVIA.BLL.BLLHREmpInOut.GetInstance();

        private MIROVIA.BLL.BLLGLPayVoucher _BLLPayVoucher = MIROVIA.BLL.BLLGLPayVoucher.GetInstance();
        private MIROVIA.BLL.BLLGLPayVoucherDetail _BLLPayVoucherDetail = MIROVIA.BLL.BLLGLPayVoucherDetail.GetInstance();


        #region 公司货品业务

        /// <summary>
        /// 得到公司货品业务
        /// </summary>
        /// <param name="part"></param>
        /// <param name="listGoodsType"></param>
        /// <param name="listGoods"></param>
        public void GetPartGoods(Guid? part, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods)
        {
            // The part id and both out lists are handed to the BLL unchanged. The BLL decides what
            // a null part selects.
            _BLLPartGoods.GetPartGoods(part, out listGoodsType, out listGoods);
        }
        #endregion

        #region 商店货品业务


        /// <summary>
        /// 得到店面可库存货品
        /// </summary>
        /// <param name="shop"></param>
        /// <param name="listGoodsType"></param>
        /// <param name="listGoods"></param>
        public void GetShopGoodsCanStore(Guid? shop, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods)
        {
            // The three shop lookups differ only in the goods type filter passed down: store, sell
            // or lease.
            _BLLShopGoods.GetShopGoods(shop, (int)HTGoodsType.Store, out listGoodsType, out listGoods);
        }
        /// <summary>
        /// 得到店面可销售货品
        /// </summary>
        /// <param name="shop"></param>
        /// <param name="listGoodsType"></param>
        /// <param name="listGoods"></param>
        public void GetShopGoodsCanSell(Guid? shop, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods)
        {
            // Same call as the store lookup, with the sell filter.
            _BLLShopGoods.GetShopGoods(shop, (int)HTGoodsType.Sell, out listGoodsType, out listGoods);
        }
        /// <summary>
        /// 得到店面可出租货品
        /// </summary>
        /// <param name="shop"></param>
        /// <param name="listGoodsType"></param>
        /// <param name="listGoods"></param>
        public void GetShopGoodsCanLease(Guid? shop, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods)
        {
            // Same call as the store lookup, with the lease filter.
            _BLLShopGoods.GetShopGoods(shop, (int)HTGoodsType.Lease, out listGoodsType, out listGoods);
        }
        #endregion


        #region 货品销售单
        /// <summary>
        /// 保存销售单
        /// </summary>
        /// <param name="billInfo"></param>
        public string SaveSellGoodsBill(BillSellGoodsInfo billInfo)
        {
            // Both numbers are assigned only inside the scope. An exception leaves before the
            // return, so a caller that gets a bill number back also has a committed bill.
            string strBillNo = "";
            string strPayNo = "";
            // Made before the scope so the same id can go on the master, on every detail row and
            // on the pay info.
            Guid guidMaster = Guid.NewGuid();

            // Numbers, master, lines, stock, movements and payment are committed together or not
            // at all. Anything that throws before Complete undoes the record numbers drawn here as
            // well, if GetRecordNo writes through the same connection.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 生成单号，获取信息
                // Two numbers are drawn: one for the bill and one for the payment. Both are drawn
                // before any rows are written, so every row in this bill can carry them.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT10);
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT12);
                #endregion

                #region 生成主单
                // The master is built fully in memory and added once. No later step in this method
                // changes it.
                MIROVIA.Model.BSBillMasterInfo modelMaster = new MIROVIA.Model.BSBillMasterInfo();

                modelMaster.SysID = guidMaster;
                // New rows start in Normal row status, like every other row this class creates.
                modelMaster.RowStatus = (int)HTRowStatus.Normal;
                modelMaster.RowUDTime = System.DateTime.Now;

                // The bill number ties the master to the detail rows, sale lines and movements
                // written below, all of which carry the same number.
                modelMaster.RecordNo = strBillNo;
                modelMaster.BillClass = (int)HTBillClass.Normal;

                // A direct sale is saved already audited and paid, with PayValue equal to
                // RealValue. No later settlement step is expected for it.
                modelMaster.BillStatus = (int)HTBillStatus.Audit;

                // Every master amount is taken from the pay info, not summed from the lines. The
                // master agrees with its detail rows only as far as the caller built the pay info
                // from the same lines.
                modelMaster.PayValue = billInfo.PayInfo.RealValue;
                modelMaster.RealValue = billInfo.PayInfo.RealValue;
                modelMaster.CostValue = billInfo.PayInfo.CostValue;
                modelMaster.RunValue = billInfo.PayInfo.RunValue;
                modelMaster.DiscountValue = billInfo.PayInfo.DiscountValue;
                modelMaster.PresentValue = billInfo.PayInfo.PresentValue;
                modelMaster.ServiceValue = billInfo.PayInfo.ServiceValue;
                modelMaster.LowPosValue = billInfo.PayInfo.LowPosValue;
                modelMaster.ZeroValue = billInfo.PayInfo.ZeroValue;

                // The current operator is recorded as both biller and payer. Each DateTime.Now
                // call reads the clock separately, so the times may differ slightly.
                modelMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.BillDay = System.DateTime.Now;
                modelMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.PayDay = System.DateTime.Now;
                // Sales and refunds print with different templates (S11 and S12). The print number
                // decides which slip the front end produces.
                modelMaster.RecordPrintNo = ((int)HTRecordPrint.S11).ToString();      //传单
                // Starts at one; this method never raises the print count.
                modelMaster.RecordPrintNum = 1;

                // Part, shop and storage come from the logged-in globals. Guid.Parse throws if
                // they are unset, before anything is saved.
                modelMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelMaster.Computer = HTGlobalInfo.gsComputer;
                modelMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.CreateDay = System.DateTime.Now;
                modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.ModifyDay = System.DateTime.Now;

                // The master is added first so that every detail row written later refers to a
                // bill that already exists in this transaction.
                _BLLBillMaster.Add(modelMaster);

                #endregion
                #region 生成货品销售详细及相关业务
                // Declared once and replaced with a new object on each pass, so each line gets its
                // own row and SysID.
                MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
                // Each goods line gives one bill detail row and one saved sale line, plus a stock
                // update and movement when the goods are stockable. An empty list still writes a
                // master and a pay record.
                foreach (MIROVIA.Model.SLSellGoodsInfo modelSellGoods in billInfo.ListSellGoods)
                {
                    #region 生成货品单据明细
                    modelBillDetail = new MIROVIA.Model.BSBillDetailInfo();
                    // Detail ids are new for each row. Only the master id is shared across the
                    // bill.
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                    modelBillDetail.RowUDTime = System.DateTime.Now;

                    modelBillDetail.Bill = guidMaster;
                    modelBillDetail.BillRecordNo = strBillNo;
                    // The detail takes its time from the sale line rather than from the clock, so
                    // a line sold earlier keeps its own time on the bill.
                    modelBillDetail.BillTime = modelSellGoods.SellTime; 
                    modelBillDetail.BillType = (int)HTBillType.GoodsSellNormal;
                    // BillValue holds the sale line's SysID. This is how a detail row leads back
                    // to its goods line; BackGoods uses the same link for rentals through
                    // GetModelByValue.
                    modelBillDetail.BillValue = modelSellGoods.SysID;
                    // Builds the display text from the goods name and quantity through the sale
                    // overload of GetBillInfo.
                    modelBillDetail.BillInfo = GetBillInfo(modelSellGoods);
                    // The line amounts are copied as given. Nothing here checks that they add up
                    // to the master totals.
                    modelBillDetail.RealValue = modelSellGoods.RealValue;
                    modelBillDetail.CostValue = modelSellGoods.CostValue;
                    modelBillDetail.DiscountValue = modelSellGoods.DiscountValue;
                    modelBillDetail.PresentValue = modelSellGoods.PresentValue;


                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = System.DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now;
                    modelBillDetail.Remark = modelSellGoods.Remark;

                    // The detail row is written before the stock check. If that check throws, the
                    // row is rolled back with the rest of the scope.
                    _BLLBillDetail.Add(modelBillDetail);
                    #endregion
                    #region 生成库存相关业务
                    // Goods flagged as not stockable, such as services, get a bill line and a sale
                    // line but no stock change or movement record.
                    if (modelSellGoods.CanStore)
                    {

                        #region 库存货品更新
                        // Stock is found by the storage in the session globals and the goods id. A
                        // missing row counts the same as too little stock in the check below.
                        MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = _BLLStorageGoods.GetModel(
                            Guid.Parse(HTGlobalInfo.gsStorageSysID), modelSellGoods.Goods);
                        // Stock must cover the full quantity before anything is written for this
                        // line. Failing throws, and because the scope is never completed, the
                        // master, earlier lines and earlier stock changes are all rolled back
                        // together.
                        if (modelStorageGoods==null||modelStorageGoods.CurrValue<modelSellGoods.SellNum)
                        {
                            throw new Exception("库存不足，请检查！");
                        }
                        // The before values are taken before any change so the movement record can
                        // show the row exactly as it stood.
                        decimal decValueBefore = modelStorageGoods.CurrValue;
                        decimal decPriceBefore = modelStorageGoods.CurrPrice;
                        decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                        int intInOutNumBefore = modelStorageGoods.InOutNum;


                        // Quantity out is the sold quantity. Example: 4 sold from 10 on hand
                        // leaves 6.
                        decimal decOutValue = modelSellGoods.SellNum;
                        // Goods leave at the current average price. A sale moves quantity and
                        // money but leaves the average unchanged.
                        decimal decOutPrice = decPriceBefore;
                        // Out money is quantity times current average with no rounding. Example: 4
                        // out at 3.333 gives 13.332. The stock money after is rounded, so the two
                        // need not add back to MoneyBefore exactly.
                        decimal decOutMoney=decOutValue*decOutPrice;

                        // The recorded selling price includes the add-on price. SellMoney
                        // therefore reflects what the customer paid per unit, not the list price
                        // alone.
                        decimal decSellPrice = modelSellGoods.SellPrice+modelSellGoods.AddPrice;
                        // Example: 3 sold at SellPrice 10.00 with AddPrice 1.50 gives a selling
                        // price of 11.50, and 34.50 is passed to GetDecimal with 2 places.
                        decimal decSellMoney=Fun.PelraRiaCalc.GetDecimal(decOutValue * decSellPrice, 2);


                        // The stock check above keeps this at zero or more. Selling the whole
                        // quantity leaves 0 and money 0.00.
                        decimal decValueAfter = decValueBefore -decOutValue;
                        decimal decPriceAfter = decPriceBefore;
                        // Stock money after a sale is recomputed from the remaining quantity at
                        // the unchanged average and rounded half away from zero. Example: 6 left
                        // at 3.333 gives 19.998, stored as 20.00.
                        decimal decMoneyAfter = decValueAfter * decPriceAfter;
                        decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);

                        // InOutNum counts movements on this stock row. Each movement record stores
                        // the before and after count so the sequence can be checked for gaps.
                        int intInOutNumAfter = intInOutNumBefore + 1;



                        // The stock row object is updated in place and then saved as a whole by
                        // Save below.
                        modelStorageGoods.CurrValue = decValueAfter;
                        modelStorageGoods.CurrPrice = decPriceAfter;
                        modelStorageGoods.CurrMoney = decMoneyAfter;
                        modelStorageGoods.InOutNum = intInOutNumAfter;

                        // The running outgoing total grows by each sale. The refund path takes it
                        // back down.
                        modelStorageGoods.TotalOutValue += decOutValue;

                        // Part, shop, computer and operator on the stock row are overwritten with
                        // the current session's values on every movement.
                        modelStorageGoods.RowUDTime = System.DateTime.Now;
                        modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                        modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageGoods.ModifyDay = System.DateTime.Now;
                        // Saved before the movement record is built. The movement reads Storage
                        // and the goods fields from this same object.
                        _BLLStorageGoods.Save(modelStorageGoods);
                        #endregion
                        #region 生成库存出入库信息
                        // One movement per stockable line. Its SysID is copied onto the sale line
                        // after it is added.
                        MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = new MIROVIA.Model.InvStorageInOutInfo();

                        modelStorageInOut.SysID = Guid.NewGuid();
                        modelStorageInOut.RowUDTime = System.DateTime.Now;
                        modelStorageInOut.RowStatus = (int)HTRowStatus.Normal;

                        // The movement carries the bill number, so movements can be grouped with
                        // their bill.
                        modelStorageInOut.RecordNo = strBillNo;
                        modelStorageInOut.InOutTime = System.DateTime.Now;
                        // Sales and rentals in this class write type O13. Sale refunds and rental
                        // returns write I13.
                        modelStorageInOut.InOutType = (int)HTStorageInOutType.O13;


                        modelStorageInOut.Storage = modelStorageGoods.Storage;
                        modelStorageInOut.StorageName = modelStorageGoods.StorageName;
                        modelStorageInOut.Goods = modelStorageGoods.Goods;
                        modelStorageInOut.GoodsNo = modelStorageGoods.GoodsNo;
                        modelStorageInOut.GoodsName = modelStorageGoods.GoodsName;

                        // The before fields repeat the stock row as read. ValueBefore minus
                        // OutValue equals ValueAfter.
                        modelStorageInOut.ValueBefore = decValueBefore;
                        modelStorageInOut.PriceBefore = decPriceBefore;
                        modelStorageInOut.MoneyBefore = decMoneyBefore;
                        modelStorageInOut.InOutNumBefore = intInOutNumBefore;

                        // OutMoney is the unrounded product from above. MoneyBefore and MoneyAfter
                        // come from the stored row and the rounded recomputation.
                        modelStorageInOut.OutValue = decOutValue;
                        modelStorageInOut.OutPrice = decOutPrice;
                        modelStorageInOut.OutMoney = decOutMoney;

                        // The selling side is stored next to the cost side. SellMoney minus
                        // OutMoney gives the line's margin over average cost.
                        modelStorageInOut.SellPrice = decSellPrice;
                        modelStorageInOut.SellMoney = decSellMoney;

                        // The after fields equal what was just saved on the stock row, so the next
                        // movement's before values should match them.
                        modelStorageInOut.ValueAfter = decValueAfter;
                        modelStorageInOut.PriceAfter = decPriceAfter;
                        modelStorageInOut.MoneyAfter = decMoneyAfter;
                        modelStorageInOut.InOutNumAfter = intInOutNumAfter;

                        // Sale movements are active. The refund path's inbound movement is saved
                        // inactive instead.
                        modelStorageInOut.IsActive = true;

                        modelStorageInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageInOut.Computer = HTGlobalInfo.gsComputer;
                        modelStorageInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.CreateDay = System.DateTime.Now;
                        modelStorageInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.ModifyDay = System.DateTime.Now;

                        // Added after the stock row is saved, inside the same scope, so the row
                        // and its movement commit or roll back together.
                        _BLLStorageInOut.Add(modelStorageInOut);

                        
                        // The sale line stores the id of its outgoing movement. A later refund
                        // needs it to find the original cost. Without it the refund takes the
                        // money-only path.
                        modelSellGoods.StorageInOut = modelStorageInOut.SysID;

                        #endregion
                    }
                    #endregion

                    #region 生成货品销售明细
                    // The numbers are written onto the caller's own objects. After the call, the
                    // caller's list holds the bill number, the pay number and any StorageInOut id,
                    // whether or not the scope completed.
                    modelSellGoods.BillRecordNo = strBillNo;
                    modelSellGoods.PayRecordNo = strPayNo;
                    // The sale line is saved last, so its StorageInOut already holds the movement
                    // id when stock was touched.
                    _BLLSellGoods.Add(modelSellGoods);
                    #endregion
                }
                #endregion

                #region 生成收款单
                // The pay record is tied to the master by both id and numbers, which are only
                // known after they are generated inside this scope.
                billInfo.PayInfo.BillMasterSysID = guidMaster;
                // The pay info is the caller's object and is changed in place before it is saved.
                billInfo.PayInfo.BillRecordNo = strBillNo;
                billInfo.PayInfo.PayRecordNo = strPayNo;
                // The payment is written after all lines, so a stock failure on any line leaves no
                // payment behind.
                _BLLBillPay.SavePay(billInfo.PayInfo);
                #endregion

                // Only this call commits. Leaving the using block without it, through any
                // exception, rolls back everything written since the scope opened.
                scope.Complete();
            }
            // Returned only after the commit, since the scope is disposed when the using block
            // ends.
            return strBillNo;
        }
        /// <summary>
        /// 销售后再销售
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="listSellGoods"></param>
        public string SaveSellGoodsBill(string strBillRecordNo, List<MIROVIA.Model.SLSellGoodsInfo> listSellGoods)
        {

            // Lines, stock changes, movements and the master update commit together. No new record
            // numbers are drawn on this path.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 生成单据
                // The bill is looked up by record number. Every added line, and every stock
                // movement, reuses that number, so they group with the original bill's rows.
                MIROVIA.Model.BSBillMasterInfo modelMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                // Reused on each pass; a new object is made for every line.
                MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
                // Starts at zero. With an empty list it stays zero, and the master is still
                // updated with a new modifier and time.
                decimal decCostValue = 0;
                // Each added line is handled the same way as in the first sale: a detail row, an
                // optional stock step, then the saved sale line.
                foreach (MIROVIA.Model.SLSellGoodsInfo modelSellGoods in listSellGoods)
                {
                    // The running total sums RealValue although it is added to the master's
                    // CostValue. The master's RealValue and PayValue are left unchanged.
                    decCostValue += modelSellGoods.RealValue;
                    #region 生成货品单据明细
                    // The detail row matches the first sale's, except that Bill and BillRecordNo
                    // come from the master that was looked up.
                    modelBillDetail = new MIROVIA.Model.BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                    modelBillDetail.RowUDTime = System.DateTime.Now;

                    // The master's own SysID and RecordNo are used, so the new rows attach to the
                    // existing bill.
                    modelBillDetail.Bill = modelMaster.SysID;
                    modelBillDetail.BillRecordNo = modelMaster.RecordNo;
                    modelBillDetail.BillTime = modelSellGoods.SellTime; 
                    modelBillDetail.BillType = (int)HTBillType.GoodsSellNormal;
                    modelBillDetail.BillValue = modelSellGoods.SysID;
                    modelBillDetail.BillInfo = GetBillInfo(modelSellGoods);
                    modelBillDetail.RealValue = modelSellGoods.RealValue;
                    modelBillDetail.CostValue = modelSellGoods.CostValue;
                    modelBillDetail.DiscountValue = modelSellGoods.DiscountValue;
                    modelBillDetail.PresentValue = modelSellGoods.PresentValue;

                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = System.DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now;
                    modelBillDetail.Remark = modelSellGoods.Remark;

                    _BLLBillDetail.Add(modelBillDetail);
                    #endregion
                    #region 生成库存相关业务
                    // Goods that cannot be stocked skip straight to saving the sale line.
                    if (modelSellGoods.CanStore)
                    {

                        #region 库存货品更新
                        // Looked up by the session storage and the goods id, as in the first sale.
                        MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = _BLLStorageGoods.GetModel(
                            Guid.Parse(HTGlobalInfo.gsStorageSysID), modelSellGoods.Goods);
                        // Any shortfall throws and undoes every line already added in this call.
                        if (modelStorageGoods == null || modelStorageGoods.CurrValue < modelSellGoods.SellNum)
                        {
                            throw new Exception("库存不足，请检查！");
                        }
                        decimal decValueBefore = modelStorageGoods.CurrValue;
                        decimal decPriceBefore = modelStorageGoods.CurrPrice;
                        decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                        int intInOutNumBefore = modelStorageGoods.InOutNum;


                        // The arithmetic matches the first sale: out at the current average with
                        // unrounded out money, and a selling price that includes the add-on price.
                        decimal decOutValue = modelSellGoods.SellNum;
                        decimal decOutPrice = decPriceBefore;
                        decimal decOutMoney = decOutValue * decOutPrice;

                        decimal decSellPrice = modelSellGoods.SellPrice + modelSellGoods.AddPrice;
                        decimal decSellMoney = Fun.PelraRiaCalc.GetDecimal(decOutValue * decSellPrice, 2);


                        // The quantity goes down by the sold amount, and the money is recomputed
                        // at the unchanged average and rounded.
                        decimal decValueAfter = decValueBefore - decOutValue;
                        decimal decPriceAfter = decPriceBefore;
                        decimal decMoneyAfter = decValueAfter * decPriceAfter;
                        decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);

                        int intInOutNumAfter = intInOutNumBefore + 1;

                        // The stock row gets the new quantity, money and counter, and the same
                        // price.
                        modelStorageGoods.CurrValue = decValueAfter;
                        modelStorageGoods.CurrPrice = decPriceAfter;
                        modelStorageGoods.CurrMoney = decMoneyAfter;
                        modelStorageGoods.InOutNum = intInOutNumAfter;

                        modelStorageGoods.TotalOutValue += decOutValue;

                        modelStorageGoods.RowUDTime = System.DateTime.Now;
                        modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                        modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageGoods.ModifyDay = System.DateTime.Now;
                        // Saved before the movement is built from the same object.
                        _BLLStorageGoods.Save(modelStorageGoods);
                        #endregion
                        #region 生成库存出入库信息
                        // This movement uses the same fields as the first sale's movement.
                        MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = new MIROVIA.Model.InvStorageInOutInfo();

                        modelStorageInOut.SysID = Guid.NewGuid();
                        modelStorageInOut.RowUDTime = System.DateTime.Now;
                        modelStorageInOut.RowStatus = (int)HTRowStatus.Normal;

                        // Uses the number passed in rather than modelMaster.RecordNo. The two
                        // match because the master was looked up by that same number.
                        modelStorageInOut.RecordNo = strBillRecordNo;
                        modelStorageInOut.InOutTime = System.DateTime.Now;
                        // Type O13, the same as a first sale.
                        modelStorageInOut.InOutType = (int)HTStorageInOutType.O13;


                        modelStorageInOut.Storage = modelStorageGoods.Storage;
                        modelStorageInOut.StorageName = modelStorageGoods.StorageName;
                        modelStorageInOut.Goods = modelStorageGoods.Goods;
                        modelStorageInOut.GoodsNo = modelStorageGoods.GoodsNo;
                        modelStorageInOut.GoodsName = modelStorageGoods.GoodsName;

                        modelStorageInOut.ValueBefore = decValueBefore;
                        modelStorageInOut.PriceBefore = decPriceBefore;
                        modelStorageInOut.MoneyBefore = decMoneyBefore;
                        modelStorageInOut.InOutNumBefore = intInOutNumBefore;

                        modelStorageInOut.OutValue = decOutValue;
                        modelStorageInOut.OutPrice = decOutPrice;
                        modelStorageInOut.OutMoney = decOutMoney;

                        modelStorageInOut.SellPrice = decSellPrice;
                        modelStorageInOut.SellMoney = decSellMoney;

                        modelStorageInOut.ValueAfter = decValueAfter;
                        modelStorageInOut.PriceAfter = decPriceAfter;
                        modelStorageInOut.MoneyAfter = decMoneyAfter;
                        modelStorageInOut.InOutNumAfter = intInOutNumAfter;

                        modelStorageInOut.IsActive = true;

                        modelStorageInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageInOut.Computer = HTGlobalInfo.gsComputer;
                        modelStorageInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.CreateDay = System.DateTime.Now;
                        modelStorageInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.ModifyDay = System.DateTime.Now;

                        // Added inside the scope with the stock row change.
                        _BLLStorageInOut.Add(modelStorageInOut);


                        // Copied onto the caller's line so the saved sale line can reach its
                        // movement, which a later refund needs.
                        modelSellGoods.StorageInOut = modelStorageInOut.SysID;

                        #endregion
                    }
                    #endregion

                    #region 生成货品销售明细
                    // PayRecordNo is not set on lines added here. They carry only the bill number,
                    // unlike lines from the first sale.
                    modelSellGoods.BillRecordNo = strBillRecordNo;
                    // The caller's object is saved directly, and its SysID becomes the detail
                    // row's BillValue above.
                    _BLLSellGoods.Add(modelSellGoods);
                    #endregion
                }
                #endregion
                #region 更新主单
                // CostValue is added to, not replaced, so calling this twice for the same goods
                // counts them twice.
                modelMaster.CostValue += decCostValue;
                // Only CostValue and the modify fields change on the master. Its status, print
                // fields and other amounts stay as they were.
                modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.ModifyDay = System.DateTime.Now;
                // The master is updated after all lines, so a failure on any line leaves it
                // unchanged.
                _BLLBillMaster.Update(modelMaster);
                #endregion

                // Commits the added lines and the master update together.
                scope.Complete();
            }
            // Gives back the same number that was passed in.
            return strBillRecordNo;
        }

        /// <summary>
        /// Overloaded with the lease version below. The argument type picks the overload, so sale
        /// and refund lines show a quantity and rental lines show a start time.
        /// </summary>
        private string GetBillInfo(MIROVIA.Model.SLSellGoodsInfo info)
        {
            // Bill text is goods name and quantity to two places, for example "A01 Tea * 2.00". A
            // refund shows a negative quantity.
            return info.GoodsNoName + " * " + info.SellNum.ToString("0.00");
        }
        #endregion

        #region 货品退货单
        /// <summary>
        /// 保存退货单
        /// </summary>
        /// <param name="billInfo"></param>
        public string SaveRefundGoodsBill(BillSellGoodsInfo billInfo)
        {
            // Both numbers are drawn fresh. A refund is a new bill, not a change to the original
            // sale's bill.
            string strBillNo = "";
            string strPayNo = "";
            // Made before the scope so the master, each refund detail row and the pay info share
            // one id.
            Guid guidMaster = Guid.NewGuid();

            // Numbers, master, stock returns, inbound movements, refund lines, detail rows and the
            // back-payment commit together or not at all.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 生成单号，获取信息
                // The refund draws the same two record types as a sale, so refund and sale bills
                // share one number sequence.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT10);
                strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT12);
                #endregion

                #region 生成主单
                // Built like a sale master, except for the negated amounts and the refund print
                // number.
                MIROVIA.Model.BSBillMasterInfo modelMaster = new MIROVIA.Model.BSBillMasterInfo();

                modelMaster.SysID = guidMaster;
                modelMaster.RowStatus = (int)HTRowStatus.Normal;
                modelMaster.RowUDTime = System.DateTime.Now;

                modelMaster.RecordNo = strBillNo;
                modelMaster.BillClass = (int)HTBillClass.Normal;

                // A refund is saved already audited, like a direct sale.
                modelMaster.BillStatus = (int)HTBillStatus.Audit;

                // Every amount on a refund master is the negative of the incoming pay figures.
                // Callers pass positive values and this method flips the sign. Passing negatives
                // would store them as positive.
                modelMaster.PayValue = -1 * billInfo.PayInfo.RealValue;
                // Example: a RealValue of 30.00 in the pay info is stored as -30.00 in both
                // PayValue and RealValue.
                modelMaster.RealValue = -1 * billInfo.PayInfo.RealValue;
                modelMaster.CostValue = -1 * billInfo.PayInfo.CostValue;
                modelMaster.RunValue = -1 * billInfo.PayInfo.RunValue;
                modelMaster.DiscountValue = -1 * billInfo.PayInfo.DiscountValue;
                modelMaster.PresentValue = -1 * billInfo.PayInfo.PresentValue;
                modelMaster.ServiceValue = -1 * billInfo.PayInfo.ServiceValue;
                modelMaster.LowPosValue = -1 * billInfo.PayInfo.LowPosValue;
                modelMaster.ZeroValue = -1 * billInfo.PayInfo.ZeroValue;

                modelMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.BillDay = System.DateTime.Now;
                modelMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.PayDay = System.DateTime.Now;
                // S12 is the refund print number, where a sale uses S11.
                modelMaster.RecordPrintNo = ((int)HTRecordPrint.S12).ToString();      //传单
                modelMaster.RecordPrintNum = 1;

                modelMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelMaster.Computer = HTGlobalInfo.gsComputer;
                modelMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.CreateDay = System.DateTime.Now;
                modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.ModifyDay = System.DateTime.Now;

                // Added before any line, so later rows refer to a master that already exists in
                // this transaction.
                _BLLBillMaster.Add(modelMaster);

                #endregion
                #region 生成货品销售详细及相关业务
                // These are declared outside the loop and reassigned on each pass as needed.
                MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
                MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = null;
                MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = null;
                MIROVIA.Model.InvStorageInOutInfo modelStorageIn = null;
                MIROVIA.Model.SLSellGoodsInfo modelSellGoodsRefund = null;

                // Each incoming line is the original sale line being refunded. It is read but
                // never saved again; a new negated line is created for it instead.
                foreach (MIROVIA.Model.SLSellGoodsInfo modelSellGoods in billInfo.ListSellGoods)
                {
                    #region 更新库存出入库
                    // Only lines that were tied to a stock movement at sale time touch stock. A
                    // line with no StorageInOut is refunded as money only.
                    if (modelSellGoods.StorageInOut != null)
                    {
                        // The original outgoing movement is loaded by the id the sale stored on
                        // the line.
                        modelStorageInOut = _BLLStorageInOut.GetModel(modelSellGoods.StorageInOut);
                        // The original outgoing movement must still exist, because the refund
                        // price is read from it. Missing it aborts the whole refund and the scope
                        // rolls back every row already written.
                        if (modelStorageInOut == null)
                        {
                            throw new Exception("库存数据留失，不能退货！");
                        }
                        // A line with a movement id but CanStore false passes the movement check
                        // above and then skips the stock update and the inbound movement.
                        if (modelSellGoods.CanStore)
                        {
                            // The stock row is read from the session's storage, not from the
                            // storage on the original movement.
                            modelStorageGoods = _BLLStorageGoods.GetModel(
                                Guid.Parse(HTGlobalInfo.gsStorageSysID), modelSellGoods.Goods);
                            // A missing stock row aborts the refund with the same message as a
                            // missing movement.
                            if (modelStorageGoods == null)
                            {
                                throw new Exception("库存数据留失，不能退货！");
                            }
                            #region 库存货品更新
                            // The before values are captured for the inbound movement record.
                            decimal decValueBefore = modelStorageGoods.CurrValue;
                            decimal decPriceBefore = modelStorageGoods.CurrPrice;
                            decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                            int intInOutNumBefore = modelStorageGoods.InOutNum;

                            // The incoming SellNum is the original positive sold quantity, so it
                            // is added back as is.
                            decimal decInValue = modelSellGoods.SellNum;
                            // Returned goods come back at the cost recorded on the original
                            // outgoing movement (OutPrice), not at today's average. This keeps the
                            // refund from moving profit between periods when the average has
                            // changed since the sale.
                            decimal decInPrice = modelStorageInOut.OutPrice;
                            // Example: 2 returned at an OutPrice of 6.00 gives 12.00 from
                            // GetDecimal.
                            decimal decInMoney = Fun.PelraRiaCalc.GetDecimal(decInPrice * decInValue, 2);

                            // The movement's CostPrice is filled from the original selling price,
                            // so CostMoney on a refund is the sales amount being reversed, not the
                            // stock cost.
                            decimal decCostPrice = modelStorageInOut.SellPrice;
                            // Example: an original selling price of 11.50 on 2 returned gives
                            // 23.00 from GetDecimal.
                            decimal decCostMoney = Fun.PelraRiaCalc.GetDecimal(decCostPrice * decInValue, 2);

                            // The quantity rises by the returned amount. Example: 10 on hand plus
                            // 2 back gives 12.
                            decimal decValueAfter = decValueBefore + decInValue;
                            // The new average cost weights the stock on hand at its current price
                            // against the returned units at the cost they left with. Example: 10
                            // on hand at 5.00 and 2 returned at 6.00 give (50.00 + 12.00) / 12 =
                            // 5.1666..., passed to GetDecimal with 2 places. decValueAfter is
                            // never zero here only while SellNum plus stock on hand is nonzero.
                            decimal decPriceAfter = Fun.PelraRiaCalc.GetDecimal(
                                (decValueBefore * decPriceBefore + decInValue * decInPrice) / decValueAfter, 2);
                            // Stock money is carried forward by adding the returned cost, not by
                            // recomputing value times average price. So CurrMoney can drift a few
                            // cents from CurrValue * CurrPrice once the price has been cut to two
                            // places.
                            decimal decMoneyAfter = decMoneyBefore + decInMoney;

                            // The movement counter advances by one, as on every other stock change
                            // in this class.
                            int intInOutNumAfter = intInOutNumBefore + 1;

                            // Unlike a sale, the price here can change, because returned units at
                            // their old cost are blended into the average.
                            modelStorageGoods.CurrValue = decValueAfter;
                            modelStorageGoods.CurrPrice = decPriceAfter;
                            modelStorageGoods.CurrMoney = decMoneyAfter;
                            modelStorageGoods.InOutNum = intInOutNumAfter;

                            // A refund lowers the running outgoing total instead of raising the
                            // incoming total. Both totals then read as if the sale had partly not
                            // happened.
                            modelStorageGoods.TotalOutValue -= decInValue;

                            // The stock row's part, shop and operator fields are overwritten with
                            // the current session's values.
                            modelStorageGoods.RowUDTime = System.DateTime.Now;
                            modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                            modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelStorageGoods.ModifyDay = System.DateTime.Now;
                            // Saved before the inbound movement is built, which copies the storage
                            // and goods fields from this object.
                            _BLLStorageGoods.Save(modelStorageGoods);
                            #endregion

                            #region 生成库存出入库信息
                            // A new inbound movement for the returned units. The original outgoing
                            // movement is left unchanged.
                            modelStorageIn = new MIROVIA.Model.InvStorageInOutInfo();

                            modelStorageIn.SysID = Guid.NewGuid();
                            modelStorageIn.RowUDTime = System.DateTime.Now;
                            modelStorageIn.RowStatus = (int)HTRowStatus.Normal;

                            // The inbound movement carries the refund bill's number, not the
                            // original sale's.
                            modelStorageIn.RecordNo = strBillNo;
                            modelStorageIn.InOutTime = System.DateTime.Now;
                            // I13 is the same inbound type that BackGoods writes for returned
                            // rentals.
                            modelStorageIn.InOutType = (int)HTStorageInOutType.I13;


                            modelStorageIn.Storage = modelStorageGoods.Storage;
                            modelStorageIn.StorageName = modelStorageGoods.StorageName;
                            modelStorageIn.Goods = modelStorageGoods.Goods;
                            modelStorageIn.GoodsNo = modelStorageGoods.GoodsNo;
                            modelStorageIn.GoodsName = modelStorageGoods.GoodsName;

                            // The before values repeat the stock row as it was read at the start
                            // of this line.
                            modelStorageIn.ValueBefore = decValueBefore;
                            modelStorageIn.PriceBefore = decPriceBefore;
                            modelStorageIn.MoneyBefore = decMoneyBefore;
                            modelStorageIn.InOutNumBefore = intInOutNumBefore;

                            // InPrice is the original OutPrice, so the inbound record shows the
                            // cost at which the units had left.
                            modelStorageIn.InValue = decInValue;
                            modelStorageIn.InPrice = decInPrice;
                            modelStorageIn.InMoney = decInMoney;

                            // The cost fields on this movement hold the selling figures set above.
                            modelStorageIn.CostPrice = decCostPrice;
                            modelStorageIn.CostMoney = decCostMoney;

                            // The after fields match what was just saved on the stock row.
                            modelStorageIn.ValueAfter = decValueAfter;
                            modelStorageIn.PriceAfter = decPriceAfter;
                            modelStorageIn.MoneyAfter = decMoneyAfter;
                            modelStorageIn.InOutNumAfter = intInOutNumAfter;

                            // This inbound movement is saved inactive while outgoing sale and
                            // lease movements are saved active. Any query that filters on IsActive
                            // treats refund receipts differently from other movements.
                            modelStorageIn.IsActive = false;

                            modelStorageIn.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelStorageIn.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelStorageIn.Computer = HTGlobalInfo.gsComputer;
                            modelStorageIn.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelStorageIn.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelStorageIn.CreateDay = System.DateTime.Now;
                            modelStorageIn.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelStorageIn.ModifyDay = System.DateTime.Now;

                            // Added in the same scope as the stock row change.
                            _BLLStorageInOut.Add(modelStorageIn);

                            #endregion
                        }
                    }
                    #endregion
                    #region 生成货品销售明细
                    // A fresh refund line with its own SysID. The original sale line stays as it
                    // was.
                    modelSellGoodsRefund = new MIROVIA.Model.SLSellGoodsInfo();
                    modelSellGoodsRefund.SysID = Guid.NewGuid();
                    modelSellGoodsRefund.RowStatus = (int)HTRowStatus.Normal;
                    modelSellGoodsRefund.RowUDTime = System.DateTime.Now;

                    // The refund line is stamped with the current time, not the sale's time.
                    modelSellGoodsRefund.SellTime = System.DateTime.Now;

                    // The goods identity, type and unit names are copied so the refund line stands
                    // alone in reports.
                    modelSellGoodsRefund.Goods = modelSellGoods.Goods;
                    modelSellGoodsRefund.GoodsNo = modelSellGoods.GoodsNo;
                    modelSellGoodsRefund.GoodsName = modelSellGoods.GoodsName;
                    modelSellGoodsRefund.GoodsType = modelSellGoods.GoodsType;
                    modelSellGoodsRefund.GoodsTypeName = modelSellGoods.GoodsTypeName;
                    modelSellGoodsRefund.GoodsUnitName = modelSellGoods.GoodsUnitName;
                    // Quantities and money on the refund line are stored negated. Unit prices stay
                    // positive, so summing lines over a period nets sales against refunds.
                    // GetBillInfo then shows the quantity with a minus sign.
                    modelSellGoodsRefund.SellNum = -1 * modelSellGoods.SellNum;

                    // Unit prices are copied positive. Only quantities and amounts carry the minus
                    // sign.
                    modelSellGoodsRefund.SellPrice = modelSellGoods.SellPrice;
                    modelSellGoodsRefund.AddPrice = modelSellGoods.AddPrice;

                    // Example: a line with RealValue 23.00 gives a refund line with RealValue
                    // -23.00, and CostValue, DiscountValue and PresentValue are negated the same
                    // way.
                    modelSellGoodsRefund.CostValue = -1 * modelSellGoods.CostValue;
                    modelSellGoodsRefund.DiscountValue = -1 * modelSellGoods.DiscountValue;
                    modelSellGoodsRefund.PresentValue = -1 * modelSellGoods.PresentValue;
                    modelSellGoodsRefund.RealValue = -1 * modelSellGoods.RealValue;

                    // Points back at the sold line's SysID.
                    modelSellGoodsRefund.LinkData = modelSellGoods.SysID;
                    // Only when the stock path above ran for this line is modelStorageIn set from
                    // this iteration.
                    if (modelSellGoods.CanStore && modelSellGoods.StorageInOut != null)
                    {
                        // The refund line links to the new inbound movement, and LinkData above
                        // points back to the sold line. Together these let a sale, its refund and
                        // both stock movements be traced in either direction.
                        modelSellGoodsRefund.StorageInOut = modelStorageIn.SysID;
                    }
                    // The refund line carries the new bill and pay numbers drawn for this refund.
                    modelSellGoodsRefund.BillRecordNo = strBillNo;
                    modelSellGoodsRefund.PayRecordNo = strPayNo;

                    modelSellGoodsRefund.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelSellGoodsRefund.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelSellGoodsRefund.Computer = HTGlobalInfo.gsComputer;
                    modelSellGoodsRefund.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelSellGoodsRefund.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelSellGoodsRefund.CreateDay = System.DateTime.Now;
                    modelSellGoodsRefund.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelSellGoodsRefund.ModifyDay = System.DateTime.Now;

                    // Refund lines start uncommitted. The flag is left to whatever later step
                    // handles IsCommit.
                    modelSellGoodsRefund.IsCommit = false;
                    // The refund line is saved before its detail row, which uses its SysID as
                    // BillValue.
                    _BLLSellGoods.Add(modelSellGoodsRefund);
                    #endregion
                    #region 生成货品单据明细
                    // One detail row per refund line, attached to the new refund master.
                    modelBillDetail = new MIROVIA.Model.BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                    modelBillDetail.RowUDTime = System.DateTime.Now;

                    // The detail row attaches to the new refund master, not to the original sale's
                    // bill.
                    modelBillDetail.Bill = guidMaster;
                    modelBillDetail.BillRecordNo = strBillNo;
                    // BillTime keeps the time of the original sale while the refund line's own
                    // SellTime is now. Reports by bill time place the refund detail at the sale's
                    // time.
                    modelBillDetail.BillTime = modelSellGoods.SellTime; 
                    // The refund detail type separates these rows from sale rows on the same kind
                    // of bill.
                    modelBillDetail.BillType = (int)HTBillType.GoodsSellRefund;
                    // BillValue points at the new refund line, not the original sale line.
                    modelBillDetail.BillValue = modelSellGoodsRefund.SysID;
                    // The negated quantity makes the text read, for example, "A01 Tea * -2.00".
                    modelBillDetail.BillInfo = GetBillInfo(modelSellGoodsRefund);
                    // The amounts come from the refund line, so they are already negative.
                    modelBillDetail.RealValue = modelSellGoodsRefund.RealValue;
                    modelBillDetail.CostValue = modelSellGoodsRefund.CostValue;
                    modelBillDetail.DiscountValue = modelSellGoodsRefund.DiscountValue;
                    modelBillDetail.PresentValue = modelSellGoodsRefund.PresentValue;


                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = System.DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now;
                    modelBillDetail.Remark = modelSellGoodsRefund.Remark;

                    // Added last for each line, after the refund line it refers to.
                    _BLLBillDetail.Add(modelBillDetail);
                    #endregion
                }
                #endregion

                #region 生成收款单
                // The pay info is the caller's object and is changed in place, as in a sale.
                billInfo.PayInfo.BillMasterSysID = guidMaster;
                billInfo.PayInfo.BillRecordNo = strBillNo;
                // The back-payment carries the new pay number drawn for this refund.
                billInfo.PayInfo.PayRecordNo = strPayNo;
                // SaveBackPay, not SavePay, records the money going out. The pay info carries
                // positive amounts while the master above holds the negated ones.
                _BLLBillPay.SaveBackPay(billInfo.PayInfo);
                #endregion

                // Commits the whole refund. Any throw above, including the two missing-data
                // checks, leaves nothing behind.
                scope.Complete();
            }
            // Returns the new refund bill number, not the original sale's number.
            return strBillNo;
        }

        #endregion

        #region 货品出租单

        /// <summary>
        /// 得到计算的出租价
        /// </summary>
        /// <param name="guidGoodsSysID"></param>
        /// <param name="dtStartTime"></param>
        /// <param name="dtEndTime"></param>
        /// <returns></returns>
        public decimal CalcGoodsLeasePrice(Guid? guidGoodsSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            // The goods must exist. A flat lease price is returned unless a price plan is set, in
            // which case HTCalcPrice works out the amount for the given period.
            MIROVIA.Model.SLGoodsInfo modelGoods = _BLLGoods.GetModel(guidGoodsSysID);
            // The goods row is read without a time check. The start and end times matter only on
            // the price plan branch.
            if (modelGoods.IsPricePlan == false)
            {
                // A flat price is returned whatever the period, so two periods of different length
                // cost the same.
                return modelGoods.LeasePrice;
            }
            else
            {
                // A new calculator is made for each call. Nothing is kept between calls.
                HTCalcPrice calcPrice = new HTCalcPrice();
                // The start time, end time and the goods' plan are handed over as given, and
                // HTCalcPrice works out the amount from them.
                return calcPrice.CalcMoney(dtStartTime, dtEndTime, modelGoods.LeasePricePlan);
 
            }
        }

        /// <summary>
        /// Used for rental detail lines. It shows the goods name and the start time in 24-hour form
        /// with seconds.
        /// </summary>
        private string GetBillInfo(MIROVIA.Model.SLLeaseGoodsInfo info)
        {
            // StartTime must have a value, or this throws when it builds the bill text.
            return info.GoodsNoName + " - " + info.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 租赁商品
        /// </summary>
        /// <param name="listLeaseGoods"></param>
        /// <param name="payInfo"></param>
        public string QuickLeaseGoods(List<MIROVIA.Model.SLLeaseGoodsInfo> listLeaseGoods, BLL.SavePayInfo payInfo)
        {
            // Declared up front. The master is created inside the scope and its SysID is reused
            // for the deposit, the payment and every detail row.
            MIROVIA.Model.BSBillMasterInfo modelMaster = null;
            MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
            MIROVIA.Model.BSBillDepositInfo modelBillDeposit = null;
            // strPayNo stays empty unless a deposit is taken below.
            string strBillNo = "";
            string strPayNo = "";
            // Master, deposit, payment, stock changes, movements, rental lines and detail rows
            // commit together.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Only the bill number is drawn here. The pay number is drawn later, and only when
                // there is money to record.
                strBillNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT10);
                #region 生成单据
                // The paid amount is read once and used for both the master's deposit and the
                // deposit row.
                decimal decPayValue = payInfo.RealValue;
                modelMaster = new MIROVIA.Model.BSBillMasterInfo();
                modelMaster.SysID = Guid.NewGuid();
                modelMaster.RowStatus = (int)HTRowStatus.Normal;
                modelMaster.RowUDTime = System.DateTime.Now;

                modelMaster.RecordNo = strBillNo;
                modelMaster.BillClass = (int)HTBillClass.Normal;

                // Rental bills are saved in Process status, where sales and refunds are saved as
                // Audit.
                modelMaster.BillStatus = (int)HTBillStatus.Process;

                // The amount paid at rental time is stored as deposit, not as RealValue. The
                // master's revenue fields stay unset here.
                modelMaster.DepositValue = decPayValue;

                modelMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.BillDay = System.DateTime.Now;
                // S21 is the rental print number.
                modelMaster.RecordPrintNo = ((int)HTRecordPrint.S21).ToString();      //传单
                modelMaster.RecordPrintNum = 1;

                modelMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelMaster.Computer = HTGlobalInfo.gsComputer;
                modelMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.CreateDay = System.DateTime.Now;
                modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.ModifyDay = System.DateTime.Now;

                // Added before the deposit, which refers to this master's SysID.
                _BLLBillMaster.Add(modelMaster);

                //生成押金
                if (decPayValue > 0)
                {
                    // With zero or negative pay, no pay number, deposit row or payment is made,
                    // and strPayNo stays empty.
                    strPayNo = _BLLGLRecordType.GetRecordNo((int)MIROVIA.Model.HTRecordType.RT12);       //生成收款单号
                    #region 生成押金明细
                    // One deposit row holds the whole amount paid.
                    modelBillDeposit = new MIROVIA.Model.BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowUDTime = System.DateTime.Now;
                    modelBillDeposit.RowStatus = (int)HTRowStatus.Normal;

                    modelBillDeposit.Bill = modelMaster.SysID;
                    modelBillDeposit.BillRecordNo = strBillNo;
                    modelBillDeposit.PayRecordNo = strPayNo;
                    modelBillDeposit.InOutTime = System.DateTime.Now;
                    // The whole paid amount is recorded as money in on the deposit row.
                    modelBillDeposit.InMoney = decPayValue;

                    modelBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = System.DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = System.DateTime.Now;

                    // Added before the payment record, inside the same scope.
                    _BLLBillDeposit.Add(modelBillDeposit);
                    #endregion
                    #region 生成收款单
                    // The caller's pay info is tied to this master and to both numbers before it
                    // is saved.
                    payInfo.BillMasterSysID = modelMaster.SysID;
                    payInfo.BillRecordNo = strBillNo;
                    payInfo.PayRecordNo = strPayNo;

                    // SavePay records money coming in, the same as for a sale.
                    _BLLBillPay.SavePay(payInfo);
                    #endregion
                }

                // Deposit and payment are already written, so a stock failure on any rental line
                // rolls them back with everything else.
                foreach (MIROVIA.Model.SLLeaseGoodsInfo modelLeaseGoods in listLeaseGoods)
                {
                    #region 生成库存相关业务
                    // Goods that cannot be stocked still get a rental line and a detail row, but
                    // no stock change.
                    if (modelLeaseGoods.CanStore)
                    {

                        #region 库存货品更新
                        // Stock is found by the session storage and the goods id.
                        MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = _BLLStorageGoods.GetModel(
                            Guid.Parse(HTGlobalInfo.gsStorageSysID), modelLeaseGoods.Goods);
                        // The rented quantity must be covered in full. A missing stock row counts
                        // as a shortfall.
                        if (modelStorageGoods == null || modelStorageGoods.CurrValue < modelLeaseGoods.LeaseNum)
                        {
                            throw new Exception("库存不足，请检查！");
                        }
                        decimal decValueBefore = modelStorageGoods.CurrValue;
                        decimal decPriceBefore = modelStorageGoods.CurrPrice;
                        decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                        int intInOutNumBefore = modelStorageGoods.InOutNum;


                        // Quantity out is the rented quantity.
                        decimal decOutValue = modelLeaseGoods.LeaseNum;
                        decimal decOutPrice = decPriceBefore;
                        // Lease out money is rounded through GetDecimal, unlike the sale path,
                        // which stores the unrounded product.
                        decimal decOutMoney = Fun.PelraRiaCalc.GetDecimal(decOutValue * decOutPrice, 2);

                        // For rentals the selling price recorded on the movement is the current
                        // average cost. No sale price exists yet, so SellMoney equals OutMoney.
                        decimal decSellPrice = decPriceBefore;
                        // Example: 2 rented at an average of 5.00 gives 10.00 for both OutMoney
                        // and SellMoney.
                        decimal decSellMoney = Fun.PelraRiaCalc.GetDecimal(decOutValue * decSellPrice, 2);


                        // The quantity drops by the rented amount while the price is kept, and the
                        // money is recomputed and rounded.
                        decimal decValueAfter = decValueBefore - decOutValue;
                        decimal decPriceAfter = decPriceBefore;
                        decimal decMoneyAfter = decValueAfter * decPriceAfter;
                        decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);

                        int intInOutNumAfter = intInOutNumBefore + 1;



                        // The stock row is updated in place and saved as a whole below.
                        modelStorageGoods.CurrValue = decValueAfter;
                        modelStorageGoods.CurrPrice = decPriceAfter;
                        modelStorageGoods.CurrMoney = decMoneyAfter;
                        modelStorageGoods.InOutNum = intInOutNumAfter;

                        // Rented goods count as outgoing until BackGoods adds them back through
                        // TotalInValue.
                        modelStorageGoods.TotalOutValue += decOutValue;

                        modelStorageGoods.RowUDTime = System.DateTime.Now;
                        modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                        modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageGoods.ModifyDay = System.DateTime.Now;
                        // Saved before the movement is built from the same object.
                        _BLLStorageGoods.Save(modelStorageGoods);
                        #endregion
                        #region 生成库存出入库信息
                        // The outgoing movement for the rental. Its SysID goes onto the rental
                        // line as StorageOut.
                        MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = new MIROVIA.Model.InvStorageInOutInfo();

                        modelStorageInOut.SysID = Guid.NewGuid();
                        modelStorageInOut.RowUDTime = System.DateTime.Now;
                        modelStorageInOut.RowStatus = (int)HTRowStatus.Normal;

                        // Carries the rental bill number. BackGoods gives the inbound movement the
                        // same number.
                        modelStorageInOut.RecordNo = strBillNo;
                        modelStorageInOut.InOutTime = System.DateTime.Now;
                        // Type O13, the same as a sale.
                        modelStorageInOut.InOutType = (int)HTStorageInOutType.O13;


                        modelStorageInOut.Storage = modelStorageGoods.Storage;
                        modelStorageInOut.StorageName = modelStorageGoods.StorageName;
                        modelStorageInOut.Goods = modelStorageGoods.Goods;
                        modelStorageInOut.GoodsNo = modelStorageGoods.GoodsNo;
                        modelStorageInOut.GoodsName = modelStorageGoods.GoodsName;

                        modelStorageInOut.ValueBefore = decValueBefore;
                        modelStorageInOut.PriceBefore = decPriceBefore;
                        modelStorageInOut.MoneyBefore = decMoneyBefore;
                        modelStorageInOut.InOutNumBefore = intInOutNumBefore;

                        modelStorageInOut.OutValue = decOutValue;
                        modelStorageInOut.OutPrice = decOutPrice;
                        modelStorageInOut.OutMoney = decOutMoney;

                        modelStorageInOut.SellPrice = decSellPrice;
                        modelStorageInOut.SellMoney = decSellMoney;

                        modelStorageInOut.ValueAfter = decValueAfter;
                        modelStorageInOut.PriceAfter = decPriceAfter;
                        modelStorageInOut.MoneyAfter = decMoneyAfter;
                        modelStorageInOut.InOutNumAfter = intInOutNumAfter;

                        // Outgoing rental movements are saved active.
                        modelStorageInOut.IsActive = true;

                        modelStorageInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageInOut.Computer = HTGlobalInfo.gsComputer;
                        modelStorageInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.CreateDay = System.DateTime.Now;
                        modelStorageInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.ModifyDay = System.DateTime.Now;

                        // Added inside the scope with the stock row change.
                        _BLLStorageInOut.Add(modelStorageInOut);


                        // The rental line keeps its outgoing movement in StorageOut. BackGoods
                        // later fills StorageIn when the goods return.
                        modelLeaseGoods.StorageOut = modelStorageInOut.SysID;

                        #endregion
                    }
                    #endregion
                    #region 生成货品租赁明细
                    // Stored on the rental line. BackGoods uses it later to find the master and to
                    // number the inbound movement.
                    modelLeaseGoods.BillRecordNo = strBillNo;
                    // Saved after StorageOut is set, so the stored line holds its movement id.
                    _BLLLeaseGoods.Add(modelLeaseGoods);
                    #endregion
                    #region 生成货品单据明细
                    // One detail row per rental line, holding zero amounts until the goods come
                    // back.
                    modelBillDetail = new MIROVIA.Model.BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                    modelBillDetail.RowUDTime = System.DateTime.Now;

                    modelBillDetail.Bill = modelMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillNo;
                    // Rental detail rows are stamped now, where sale rows take their time from the
                    // sale line.
                    modelBillDetail.BillTime = System.DateTime.Now; 
                    // This type separates rental rows from sale and refund rows.
                    modelBillDetail.BillType = (int)HTBillType.GoodsLeaseNormal;
                    // BillValue holds the rental line's SysID. BackGoods finds this row through it
                    // with GetModelByValue.
                    modelBillDetail.BillValue = modelLeaseGoods.SysID;
                    // Uses the lease overload, which reads StartTime.Value.
                    modelBillDetail.BillInfo = GetBillInfo(modelLeaseGoods);
                    // Rental lines are billed at zero. BackGoods overwrites RealValue and
                    // CostValue with the charge when one is due.
                    modelBillDetail.RealValue = 0;
                    modelBillDetail.CostValue = 0;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;


                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = System.DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now; 
                    
                    // Added last for each rental line, after the line it refers to has been saved.
                    _BLLBillDetail.Add(modelBillDetail);
                    #endregion
                }
                #endregion

                // Commits the rental. A throw anywhere above, including a shortfall, undoes the
                // number, master, deposit and payment too.
                scope.Complete();
            }
            // Returns the new rental bill number.
            return strBillNo;
        }
        /// <summary>
        /// 租赁后再出租
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <param name="listLeaseGoods"></param>
        /// <returns></returns>
        public string SaveLeaseGoodsBill(string strBillRecordNo, List<MIROVIA.Model.SLLeaseGoodsInfo> listLeaseGoods)
        {
            // Adds rentals to an existing bill in one transaction. No record numbers, deposit or
            // payment are taken on this path.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                #region 获取单据
                // Only the master's SysID is used. The master is not updated here, unlike the sale
                // follow-up, which adds to its CostValue.
                MIROVIA.Model.BSBillMasterInfo modelMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                // Reused on each pass; a new object is made for every line.
                MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
                // Each added rental goes through the same steps as in QuickLeaseGoods: an optional
                // stock step, the rental line, then a zero-value detail row.
                foreach (MIROVIA.Model.SLLeaseGoodsInfo modelLeaseGoods in listLeaseGoods)
                {
                    #region 生成库存相关业务
                    // Non-stockable goods skip the stock step.
                    if (modelLeaseGoods.CanStore)
                    {

                        #region 库存货品更新
                        // Stock is looked up by the session storage and the goods id.
                        MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = _BLLStorageGoods.GetModel(
                            Guid.Parse(HTGlobalInfo.gsStorageSysID), modelLeaseGoods.Goods);
                        // A shortfall on any line undoes every line added in this call.
                        if (modelStorageGoods == null || modelStorageGoods.CurrValue < modelLeaseGoods.LeaseNum)
                        {
                            throw new Exception("库存不足，请检查！");
                        }
                        decimal decValueBefore = modelStorageGoods.CurrValue;
                        decimal decPriceBefore = modelStorageGoods.CurrPrice;
                        decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                        int intInOutNumBefore = modelStorageGoods.InOutNum;


                        decimal decOutValue = modelLeaseGoods.LeaseNum;
                        decimal decOutPrice = decPriceBefore;
                        // Rounded through GetDecimal, as in QuickLeaseGoods.
                        decimal decOutMoney = Fun.PelraRiaCalc.GetDecimal(decOutValue * decOutPrice, 2);

                        decimal decSellPrice = decPriceBefore;
                        decimal decSellMoney = Fun.PelraRiaCalc.GetDecimal(decOutValue * decSellPrice, 2);


                        // The price is kept, and the money is recomputed from the remaining
                        // quantity and rounded.
                        decimal decValueAfter = decValueBefore - decOutValue;
                        decimal decPriceAfter = decPriceBefore;
                        decimal decMoneyAfter = decValueAfter * decPriceAfter;
                        decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);

                        int intInOutNumAfter = intInOutNumBefore + 1;



                        // The stock row is updated in place and saved as a whole below.
                        modelStorageGoods.CurrValue = decValueAfter;
                        modelStorageGoods.CurrPrice = decPriceAfter;
                        modelStorageGoods.CurrMoney = decMoneyAfter;
                        modelStorageGoods.InOutNum = intInOutNumAfter;

                        // The outgoing total grows, and is later balanced by TotalInValue in
                        // BackGoods.
                        modelStorageGoods.TotalOutValue += decOutValue;

                        modelStorageGoods.RowUDTime = System.DateTime.Now;
                        modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                        modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageGoods.ModifyDay = System.DateTime.Now;
                        _BLLStorageGoods.Save(modelStorageGoods);
                        #endregion
                        #region 生成库存出入库信息
                        MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = new MIROVIA.Model.InvStorageInOutInfo();

                        modelStorageInOut.SysID = Guid.NewGuid();
                        modelStorageInOut.RowUDTime = System.DateTime.Now;
                        modelStorageInOut.RowStatus = (int)HTRowStatus.Normal;

                        // Carries the existing bill's number, so these movements group with the
                        // first rental's movements.
                        modelStorageInOut.RecordNo = strBillRecordNo;
                        modelStorageInOut.InOutTime = System.DateTime.Now;
                        // Type O13, the same as other rentals and sales.
                        modelStorageInOut.InOutType = (int)HTStorageInOutType.O13;


                        modelStorageInOut.Storage = modelStorageGoods.Storage;
                        modelStorageInOut.StorageName = modelStorageGoods.StorageName;
                        modelStorageInOut.Goods = modelStorageGoods.Goods;
                        modelStorageInOut.GoodsNo = modelStorageGoods.GoodsNo;
                        modelStorageInOut.GoodsName = modelStorageGoods.GoodsName;

                        modelStorageInOut.ValueBefore = decValueBefore;
                        modelStorageInOut.PriceBefore = decPriceBefore;
                        modelStorageInOut.MoneyBefore = decMoneyBefore;
                        modelStorageInOut.InOutNumBefore = intInOutNumBefore;

                        modelStorageInOut.OutValue = decOutValue;
                        modelStorageInOut.OutPrice = decOutPrice;
                        modelStorageInOut.OutMoney = decOutMoney;

                        modelStorageInOut.SellPrice = decSellPrice;
                        modelStorageInOut.SellMoney = decSellMoney;

                        modelStorageInOut.ValueAfter = decValueAfter;
                        modelStorageInOut.PriceAfter = decPriceAfter;
                        modelStorageInOut.MoneyAfter = decMoneyAfter;
                        modelStorageInOut.InOutNumAfter = intInOutNumAfter;

                        modelStorageInOut.IsActive = true;

                        modelStorageInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelStorageInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelStorageInOut.Computer = HTGlobalInfo.gsComputer;
                        modelStorageInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelStorageInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.CreateDay = System.DateTime.Now;
                        modelStorageInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelStorageInOut.ModifyDay = System.DateTime.Now;

                        _BLLStorageInOut.Add(modelStorageInOut);


                        // The movement id is kept on the rental line for the later return.
                        modelLeaseGoods.StorageOut = modelStorageInOut.SysID;

                        #endregion
                    }
                    #endregion
                    #region 生成货品租赁明细
                    // The line joins the existing bill, which BackGoods later looks up through
                    // this number.
                    modelLeaseGoods.BillRecordNo = strBillRecordNo;
                    // Saved after StorageOut is set.
                    _BLLLeaseGoods.Add(modelLeaseGoods);
                    #endregion
                    #region 生成货品单据明细
                    // The detail row starts at zero amounts until BackGoods records a charge.
                    modelBillDetail = new MIROVIA.Model.BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.Normal;
                    modelBillDetail.RowUDTime = System.DateTime.Now;

                    // Attaches to the master that was looked up, not to a new bill.
                    modelBillDetail.Bill = modelMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = System.DateTime.Now; 
                    modelBillDetail.BillType = (int)HTBillType.GoodsLeaseNormal;
                    modelBillDetail.BillValue = modelLeaseGoods.SysID;
                    modelBillDetail.BillInfo = GetBillInfo(modelLeaseGoods);
                    // Amounts start at zero. BackGoods fills RealValue and CostValue when a charge
                    // is due.
                    modelBillDetail.RealValue = 0;
                    modelBillDetail.CostValue = 0;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;


                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = System.DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now;

                    _BLLBillDetail.Add(modelBillDetail);
                    #endregion
                }
                #endregion

                // Commits all the added rentals together.
                scope.Complete();
            }
            // Returns the number that was passed in.
            return strBillRecordNo;
        }

        /// <summary>
        /// 退货
        /// </summary>
        public void BackGoods(MIROVIA.Model.SLLeaseGoodsInfo modelLeaseGoods)
        {
            // Set only when a charge is due, further down.
            MIROVIA.Model.BSBillMasterInfo modelMaster = null;
            // Set only when a charge is due, further down.
            MIROVIA.Model.BSBillDetailInfo modelBillDetail = null;
            // A rental whose status is Sell was turned into a sale, so nothing comes back into
            // stock. Only the line and any charge are recorded.
            bool blnIsSell = (modelLeaseGoods.BillStatus == (int)HTGoodsLeaseBillStatus.Sell);
            //生成单据
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {

                // If either condition fails, no stock row or movement is touched, and StorageIn
                // keeps whatever the caller set.
                if (modelLeaseGoods.CanStore && !blnIsSell)
                {
                    #region 库存货品更新
                    // Stock is found by the session storage, which may differ from the storage the
                    // goods left from.
                    MIROVIA.Model.InvStorageGoodsInfo modelStorageGoods = _BLLStorageGoods.GetModel(
                        Guid.Parse(HTGlobalInfo.gsStorageSysID), modelLeaseGoods.Goods);
                    // The before values are captured for the inbound movement record.
                    decimal decValueBefore = modelStorageGoods.CurrValue;
                    decimal decPriceBefore = modelStorageGoods.CurrPrice;
                    decimal decMoneyBefore = modelStorageGoods.CurrMoney;
                    int intInOutNumBefore = modelStorageGoods.InOutNum;


                    // The whole rented quantity comes back. There is no partial return.
                    decimal decInValue = modelLeaseGoods.LeaseNum;
                    // Returned rental goods come back at the current average cost. The price stays
                    // unchanged and stock money is recomputed from the new quantity.
                    decimal decInPrice = decPriceBefore;
                    // Example: 2 back at an average of 5.00 gives 10.00, and CostMoney below is
                    // the same.
                    decimal decInMoney = Fun.PelraRiaCalc.GetDecimal(decInValue * decInPrice, 2);

                    // Cost is the same current average, so InMoney and CostMoney match.
                    decimal decCostPrice = decPriceBefore;
                    decimal decCostMoney = Fun.PelraRiaCalc.GetDecimal(decInValue * decCostPrice, 2);


                    // Example: 8 on hand plus 2 back gives 10, and MoneyAfter is 10 × 5.00 = 50.00
                    // after rounding.
                    decimal decValueAfter = decValueBefore + decInValue;
                    decimal decPriceAfter = decPriceBefore;
                    decimal decMoneyAfter = decValueAfter * decPriceAfter;
                    decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);

                    int intInOutNumAfter = intInOutNumBefore + 1;



                    // The quantity and money change while the price is kept.
                    modelStorageGoods.CurrValue = decValueAfter;
                    modelStorageGoods.CurrPrice = decPriceAfter;
                    modelStorageGoods.CurrMoney = decMoneyAfter;
                    modelStorageGoods.InOutNum = intInOutNumAfter;

                    // Returned rentals raise the incoming total, while sale refunds lower the
                    // outgoing total instead.
                    modelStorageGoods.TotalInValue += decInValue;

                    modelStorageGoods.RowUDTime = System.DateTime.Now;
                    modelStorageGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelStorageGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelStorageGoods.Computer = HTGlobalInfo.gsComputer;
                    modelStorageGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelStorageGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelStorageGoods.ModifyDay = System.DateTime.Now;
                    // Saved before the inbound movement is built from the same object.
                    _BLLStorageGoods.Save(modelStorageGoods);
                    #endregion
                    #region 生成库存出入库信息
                    // The inbound movement for the returned rental.
                    MIROVIA.Model.InvStorageInOutInfo modelStorageInOut = new MIROVIA.Model.InvStorageInOutInfo();

                    modelStorageInOut.SysID = Guid.NewGuid();
                    modelStorageInOut.RowUDTime = System.DateTime.Now;
                    modelStorageInOut.RowStatus = (int)HTRowStatus.Normal;

                    // The inbound movement uses the rental bill's number, so both movements of a
                    // rental share one record number.
                    modelStorageInOut.RecordNo = modelLeaseGoods.BillRecordNo;
                    modelStorageInOut.InOutTime = System.DateTime.Now;
                    // I13, the same inbound type as a sale refund.
                    modelStorageInOut.InOutType = (int)HTStorageInOutType.I13;


                    modelStorageInOut.Storage = modelStorageGoods.Storage;
                    modelStorageInOut.StorageName = modelStorageGoods.StorageName;
                    modelStorageInOut.Goods = modelStorageGoods.Goods;
                    modelStorageInOut.GoodsNo = modelStorageGoods.GoodsNo;
                    modelStorageInOut.GoodsName = modelStorageGoods.GoodsName;

                    modelStorageInOut.ValueBefore = decValueBefore;
                    modelStorageInOut.PriceBefore = decPriceBefore;
                    modelStorageInOut.MoneyBefore = decMoneyBefore;
                    modelStorageInOut.InOutNumBefore = intInOutNumBefore;

                    // In and cost fields are equal here, both at the current average.
                    modelStorageInOut.InValue = decInValue;
                    modelStorageInOut.InPrice = decInPrice;
                    modelStorageInOut.InMoney = decInMoney;

                    modelStorageInOut.CostPrice = decCostPrice;
                    modelStorageInOut.CostMoney = decCostMoney;

                    modelStorageInOut.ValueAfter = decValueAfter;
                    modelStorageInOut.PriceAfter = decPriceAfter;
                    modelStorageInOut.MoneyAfter = decMoneyAfter;
                    modelStorageInOut.InOutNumAfter = intInOutNumAfter;

                    // Returned-rental movements are saved active, where sale-refund inbound
                    // movements are saved inactive.
                    modelStorageInOut.IsActive = true;

                    modelStorageInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelStorageInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelStorageInOut.Computer = HTGlobalInfo.gsComputer;
                    modelStorageInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelStorageInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelStorageInOut.CreateDay = System.DateTime.Now;
                    modelStorageInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelStorageInOut.ModifyDay = System.DateTime.Now;

                    // Added inside the scope with the stock row change.
                    _BLLStorageInOut.Add(modelStorageInOut);

                    // Set before the rental line is updated below, so the saved line holds both of
                    // its movement ids.
                    modelLeaseGoods.StorageIn = modelStorageInOut.SysID;
                    #endregion
                }
                #region 更新租赁明细
                // The rental line is saved whatever its status, carrying any StorageIn id set
                // above and the caller's changes.
                _BLLLeaseGoods.Update(modelLeaseGoods);
                #endregion
                //有退铺底
                if (modelLeaseGoods.BillValue > 0)
                {
                    #region 更新明细
                    // The bill line is found by the rental line's id, which was saved as BillValue
                    // when the rental was created.
                    modelBillDetail = _BLLBillDetail.GetModelByValue(modelLeaseGoods.SysID);
                    // Example: a charge of 25.00 sets RealValue and CostValue to 25.00 and clears
                    // DiscountValue and PresentValue, replacing the zeros written at rental time.
                    modelBillDetail.RealValue = modelLeaseGoods.BillValue;
                    modelBillDetail.CostValue = modelLeaseGoods.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = System.DateTime.Now;
                    // Updated in the same scope as the rental line and the stock change.
                    _BLLBillDetail.Update(modelBillDetail);
                    #endregion

                }

                //生成单据
                if (modelLeaseGoods.BillValue > 0)
                {

                    // The master is found through the record number kept on the rental line.
                    modelMaster = _BLLBillMaster.GetModel(modelLeaseGoods.BillRecordNo);
                    // The master's CostValue grows by each return's charge, so a bill with several
                    // rentals accumulates one charge per returned line.
                    modelMaster.CostValue += modelLeaseGoods.BillValue;
                    modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelMaster.ModifyDay = System.DateTime.Now;
                    // Saved only when a charge is due. A return with no charge leaves the master
                    // unchanged.
                    _BLLBillMaster.Update(modelMaster);
                }
                // Commits the stock return, the rental line, and any detail and master updates
                // together.
                scope.Complete();
            }

        }
      
        #endregion
    }
}
