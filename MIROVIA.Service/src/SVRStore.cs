/*
 * Posts stock movements for five kinds of warehouse document: inbound, outbound, loss, transfer
 * and stocktake. Each document follows the same cycle. A Save method writes a header in status 新建
 * and its lines under a newly issued record number. CancelData moves a 新建 header to 作废. CheckData
 * reloads a 新建 header, posts each stored line to the per-warehouse goods balance and the movement
 * ledger, then marks the header 已确认 and logs it. Every step opens a Required TransactionScope, so
 * the per-line postings join the header's transaction and an exception on any line rolls back the
 * whole document.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Service
{
    /// <summary>
    /// 库存服务
    /// </summary>
    public class SVRStore
    {
        #region 单例类

        /// <summary>
        /// 私有静态变量
        /// </summary>
        private static SVRStore _SVRObject = null;

        /// <summary>
        /// Guards only the first creation of the shared instance; once the instance exists,
        /// GetInstance never takes this lock again.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// 静态方法-返回实体
        /// </summary>
        public static SVRStore GetInstance()
        {
            // Double-checked creation. The outer test skips the lock once the instance exists. The
            // inner test stops a thread that was waiting on the lock from building a second
            // instance after the first thread finished. All callers therefore share one SVRStore,
            // and with it the one set of business-class instances held in the fields below.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    // A thread that was blocked on the lock while another created the instance
                    // sees a non-null value here and falls through without allocating.
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRStore();
                    }
                }
            }
            // Every call after the first returns the same object, so any state kept in the fields
            // is shared by all callers.
            return _SVRObject;
        }

        //构造函数
        private SVRStore() { }

        #endregion 单例类

        #region 属性

        /// <summary>
        /// 集团商品业务类
        /// </summary>
        private BLLSLPartGoods _BLLPartGoods = BLLSLPartGoods.GetInstance();
        /// <summary>
        /// 门店商品业务类
        /// </summary>
        private BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();
        /// <summary>
        /// 单据类型业务类
        /// </summary>
        private BLLGLRecordType _BLLGLRecordType = BLLGLRecordType.GetInstance();
        /// <summary>
        /// 数据库业务类
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// 库存进出业务类
        /// </summary>
        private BLLInvStorageInOut _BLLStorageInOut = BLLInvStorageInOut.GetInstance();
        /// <summary>
        /// 库存商品业务类
        /// </summary>
        private BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        /// <summary>
        /// 库存入库业务类
        /// </summary>
        private BLLInvStorageIn _BLLStorageIn = BLLInvStorageIn.GetInstance();
        /// <summary>
        /// 库存入库明细业务类
        /// </summary>
        private BLLInvStorageInDetail _BLLStorageInDetail = BLLInvStorageInDetail.GetInstance();
        /// <summary>
        /// 库存出库业务类
        /// </summary>
        private BLLInvStorageOut _BLLStorageOut = BLLInvStorageOut.GetInstance();
        /// <summary>
        /// 库存出库明细业务类
        /// </summary>
        private BLLInvStorageOutDetail _BLLStorageOutDetail = BLLInvStorageOutDetail.GetInstance();
        /// <summary>
        /// 库存损耗业务类
        /// </summary>
        private BLLInvStorageLoss _BLLStorageLoss = BLLInvStorageLoss.GetInstance();
        /// <summary>
        /// 库存损耗明细业务类
        /// </summary>
        private BLLInvStorageLossDetail _BLLStorageLossDetail = BLLInvStorageLossDetail.GetInstance();
        /// <summary>
        /// 库存调拨业务类
        /// </summary>
        private BLLInvStorageTransfer _BLLStorageTransfer = BLLInvStorageTransfer.GetInstance();
        /// <summary>
        /// 库存调拨明细业务类
        /// </summary>
        private BLLInvStorageTransferDetail _BLLStorageTransferDetail = BLLInvStorageTransferDetail.GetInstance();
        /// <summary>
        /// 库存盘点业务类
        /// </summary>
        private BLLInvStorageInventory _BLLStorageInventory = BLLInvStorageInventory.GetInstance();
        /// <summary>
        /// 库存盘点明细业务类
        /// </summary>
        private BLLInvStorageInventoryDetail _BLLStorageInventoryDetail = BLLInvStorageInventoryDetail.GetInstance();
        /// <summary>
        /// 库存盘点数据业务类
        /// </summary>
        private BLLInvStorageInventoryData _BLLStorageInventoryData = BLLInvStorageInventoryData.GetInstance();

        /// <summary>
        /// 日志业务类
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion

        #region 公用查询操作

        /// <summary>
        /// 获取门店有销售权限的商品信息
        /// </summary>
        /// <param name="shop"></param>
        /// <param name="listGoodsType"></param>
        /// <param name="listGoods"></param>
        public void GetShopGoodsCanStore(Guid? shop, out List<SLGoodsTypeInfo> listGoodsType, out List<SLGoodsInfo> listGoods)
        {
            // Forwards the request to the shop-goods business class with the 库存允许 permit value
            // cast to int. The goods types and goods that class returns reach the caller through
            // the two out lists. The shop argument is passed on unchanged, including when it is
            // null.
            _BLLShopGoods.GetShopGoods(shop, (int)HTShopGoodsPermit.库存允许, out listGoodsType, out listGoods);
        }

        #endregion

        #region 出入库操作

        /// <summary>
        /// 保存入库单
        /// </summary>
        /// <param name="saveInfo"></param>
        /// <returns></returns>
        public string SaveStorageIn(InvSaveStorageInInfo saveInfo)
        {
            // The number stays empty until it is issued inside the transaction. Any exception
            // propagates out of the using block, so the return is reached only when the header,
            // the lines and the number allocation were completed together.
            string strRecordNo = "";
            // The header key is created before anything is written so that every line can point at
            // it through StorageIn in the same pass.
            Guid masterSysID = System.Guid.NewGuid();

            // Required joins the caller's ambient transaction if there is one and otherwise starts
            // a new one. The record-number allocation, the header insert and every line insert
            // commit or roll back as one unit.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取新的编号
                strRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.库存入库_普通入库));

                //添加入库单
                InvStorageInInfo infoIn = new InvStorageInInfo();
                // The header is stamped with the prepared key; the lines below use the same value,
                // which is what ties them to this header.
                infoIn.SysID = masterSysID;
                infoIn.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoIn.RowUDTime = DateTime.Now;
                infoIn.RecordNo = strRecordNo;
                // Saving only records the document in status 新建; stock balances and the ledger are
                // untouched until CheckData confirms it. CancelData and CheckData both refuse any
                // other status.
                infoIn.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.新建);
                // Storage and Supplier on saveInfo are dereferenced directly. If either is null, a
                // NullReferenceException ends the save and the scope rolls back, including the
                // number just issued.
                infoIn.Storage = saveInfo.Storage.SysID;
                infoIn.Supplier = saveInfo.Supplier.SysID;
                infoIn.InType = saveInfo.InType;
                infoIn.SumMoney = saveInfo.SumMoney;
                infoIn.MakeBy = HTGlobalInfo.gsOprtNoName;
                infoIn.MakeDay = DateTime.Now;
                // Guid.Parse throws a FormatException when the global part or shop id is not a
                // valid GUID string. That happens before the header is added, so nothing is kept.
                infoIn.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoIn.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoIn.Computer = HTGlobalInfo.gsComputer;
                infoIn.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoIn.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoIn.CreateDay = DateTime.Now;
                infoIn.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoIn.ModifyDay = DateTime.Now;
                infoIn.Remark = saveInfo.Remark;
                // The header row is inserted before any line so that the lines' StorageIn key
                // refers to an existing header within the same transaction.
                _BLLStorageIn.Add(infoIn);
                //添加入库明细
                InvStorageInDetailInfo infoInDetail = new InvStorageInDetailInfo();
                // The caller's own line objects are stamped and inserted, so after the call they
                // carry the record number and header key. An empty list still produces a header
                // with no lines, and CheckData would later confirm it without moving any stock. A
                // null list throws and rolls back.
                foreach (InvStorageInDetailInfo saveDetail in saveInfo.ListDetail)
                {
                    saveDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    saveDetail.RowUDTime = DateTime.Now;
                    // RecordNo is the key CheckData later uses to load these lines again through
                    // GetModelByRecordNo, so it must equal the header's number.
                    saveDetail.RecordNo = strRecordNo;
                    // StorageIn is the direct link from each line to the header key created above.
                    saveDetail.StorageIn = masterSysID;
                    saveDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    saveDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    saveDetail.Computer = HTGlobalInfo.gsComputer;
                    saveDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    saveDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.CreateDay = DateTime.Now;
                    saveDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.ModifyDay = DateTime.Now;
                    // Each line's remark is replaced with the header remark, so any remark set on
                    // an individual line by the caller is lost.
                    saveDetail.Remark = saveInfo.Remark;
                    _BLLStorageInDetail.Add(saveDetail);
                }

                // Complete only marks this scope as ready to commit. If the scope joined an outer
                // transaction, nothing is persisted until that outer scope completes as well.
                ts.Complete();
            }

            // Only a committed save reaches this return; the caller gets the number that CheckData
            // and CancelData later use to find the document.
            return strRecordNo;
        }

        /// <summary>
        /// 作废入库单
        /// </summary>
        /// <param name="info"></param>
        public void CancelData(InvStorageInInfo info)
        {
            // Only the SysID of the passed object is used. The header is reloaded inside the
            // transaction so the status test sees the stored state, not whatever copy the caller
            // holds.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageInInfo infoIn = _BLLStorageIn.GetModel(info.SysID);
                //判断记录状态
                if (infoIn.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // Anything not in status 新建 is refused, whether already voided or already
                    // confirmed. The message appends the stored status name. The exception is
                    // thrown inside the scope, so no update and no log row survive.
                    throw new Exception("此入库单 " + infoIn.RecordStatusName);
                }
                //修改记录状态为作废
                infoIn.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.作废);
                // The header is only flagged. Its lines stay in place and no stock was ever posted
                // for a 新建 document, so there is nothing to reverse.
                infoIn.RowUDTime = DateTime.Now;
                // Voiding writes the operator into CheckBy and CheckDay, the same fields
                // confirmation fills. Those fields alone therefore do not tell a void from a
                // confirm; RecordStatus does.
                infoIn.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoIn.CheckDay = DateTime.Now;
                infoIn.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoIn.ModifyDay = DateTime.Now;
                // The update writes the reloaded header, so any other edits the caller made to its
                // own copy are not saved.
                _BLLStorageIn.Update(infoIn);
                //输入日志
                string strLog = "作废入库单[" + infoIn.RecordNo + "]成功！";
                // The log entry is written inside the same transaction as the status change, under
                // log type HTLogType.基础数据, with the header SysID as its text key. If logging
                // throws, the void is undone.
                _BLLLog.Add(strLog, HTLogType.基础数据, infoIn.SysID.ToString());

                // Without this call the void and its log entry roll back when the scope is
                // disposed.
                ts.Complete();
            }
        }

        /// <summary>
        /// 审核入库单
        /// </summary>
        /// <param name="info"></param>
        public void CheckData(InvStorageInInfo info)
        {
            // Confirms an inbound document. It reloads the header, posts every stored line to
            // stock through the two-argument overload, then moves the header to 已确认 and logs it,
            // all in one transaction.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageInInfo infoIn = _BLLStorageIn.GetModel(info.SysID);
                //判断记录状态
                if (infoIn.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // The status gate makes confirmation one-shot. A second call finds 已确认 and
                    // throws, so the same document is never added to stock twice.
                    throw new Exception("此入库单 " + infoIn.RecordStatusName);
                }
                //保存入库明细和库存进出信息
                List<InvStorageInDetailInfo> ListDetail = _BLLStorageInDetail.GetModelByRecordNo(infoIn.RecordNo);
                // Lines come from storage by record number, not from the caller. Each nested
                // CheckData opens its own Required scope, which joins this one. A failure on a
                // later line therefore also rolls back the lines already posted.
                foreach (InvStorageInDetailInfo detail in ListDetail)
                {
                    // Calls the overload that takes the header and one line. It does the balance
                    // arithmetic, the ledger insert and the line update for that line.
                    CheckData(infoIn, detail);
                }
                //修改记录状态为已确认
                infoIn.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.已确认);
                infoIn.RowUDTime = DateTime.Now;
                infoIn.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoIn.CheckDay = DateTime.Now;
                infoIn.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoIn.ModifyDay = DateTime.Now;
                // The header update and log are the last writes, so a header shows 已确认 only if all
                // of its line postings in this transaction succeeded.
                _BLLStorageIn.Update(infoIn);
                //输入日志
                string strLog = "审核入库单[" + infoIn.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, infoIn.SysID.ToString());

                // This is the only Complete that decides the outcome for the whole document; the
                // nested scopes' Complete calls only add their agreement.
                ts.Complete();
            }
        }

        /// <summary>
        /// 审核入库商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckData(InvStorageInInfo master, InvStorageInDetailInfo detail)
        {
            // Posts one inbound line. It finds or creates the balance for this warehouse and
            // goods, adds quantity, re-averages the price, writes a ledger row with before and
            // after snapshots, and links the line to that row. The header overload calls it per
            // line. Called directly, it posts stock with no status check.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.Storage, detail.Goods);
                // GetModel returns null when this warehouse has never held the goods. A zeroed
                // balance is then built in memory, and the same Save call below is used whether
                // the balance is new or already existed.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    // The new balance gets its own key; it is identified afterwards by the
                    // warehouse and goods pair that GetModel looks up.
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    infoGoods.Storage = master.Storage;
                    infoGoods.StorageName = master.StorageName;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    // Starting at zero quantity, price and money makes the formulas below reduce
                    // to the incoming line's own figures on a first receipt.
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                // The before-values are captured before any balance field is overwritten. The
                // average-price formula and the ledger row both need the old balance.
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                decimal dInValue = detail.InValue;
                decimal dInPrice = detail.InPrice;
                decimal dInMoney = detail.InMoney;
                // For an inbound line the recorded cost is the entered purchase price and money,
                // unlike outbound postings, where cost is the balance's average.
                decimal dCostPrice = detail.InPrice;
                decimal dCostMoney = detail.InMoney;
                // The new quantity is a plain sum. A negative InValue is not rejected here and
                // would lower the balance.
                decimal dAfterValue = dBeforeValue + dInValue;
                // Weighted moving average: (old qty × old price + in qty × in price) / new qty.
                // Example: 10 on hand at 2.0000 plus 5 received at 3.2000 gives (20 + 16) / 15 =
                // 2.4000. When the old and incoming quantities are both zero, the divisor is zero,
                // decimal division throws DivideByZeroException and the document rolls back.
                decimal dAfterPrice = (dBeforeValue * dBeforePrice + dInValue * dInPrice) / dAfterValue;
                // The average is kept to 4 decimal places, rounding halves away from zero. For
                // example, 29 / 13 = 2.230769… is stored as 2.2308.
                dAfterPrice = Math.Round(dAfterPrice, 4, MidpointRounding.AwayFromZero);
                // Money is accumulated from the entered amounts, not recomputed from the rounded
                // price, so CurrMoney can drift from CurrValue × CurrPrice by a few cents. The
                // outbound zero-balance branch absorbs that drift when stock runs out.
                decimal dAfterMoney = dBeforeMoney + dInMoney;
                // InOutNum counts the movements posted against this balance. The ledger keeps its
                // value before and after, giving each movement row its position in this balance's
                // sequence.
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                // TotalInValue is a running receipt total. Receipts only ever add to it, and
                // nothing here resets it.
                infoGoods.TotalInValue = infoGoods.TotalInValue + dInValue;
                infoGoods.RowUDTime = DateTime.Now;
                // Part, shop and machine fields are rewritten on every posting, so an existing
                // balance ends up tagged with whichever session moved it last.
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                // The balance is saved before the ledger row is added. Both are in the same
                // transaction, so a failure in either leaves neither.
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                // One ledger row is written per posted line. Its type comes from the header's
                // InType. Its before and after quantity, price, money and counter let a reader
                // rebuild the balance step by step.
                infoInOut.SysID = Guid.NewGuid();
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // Inbound documents take their movement type from the header, whereas loss,
                // transfer and stocktake postings use fixed HTStorageInOutType values.
                infoInOut.InOutType = master.InType;
                infoInOut.Storage = master.Storage;
                infoInOut.StorageName = master.StorageName;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                // These snapshot fields hold the values captured before the balance object was
                // overwritten, not the balance's current fields, which already hold the
                // after-values.
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                infoInOut.InValue = dInValue;
                infoInOut.InPrice = dInPrice;
                infoInOut.InMoney = dInMoney;
                // Cost and purchase figures are identical for receipts; the separate fields exist
                // because outbound rows fill sale figures instead.
                infoInOut.CostPrice = dCostPrice;
                infoInOut.CostMoney = dCostMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                _BLLStorageInOut.Add(infoInOut);
                //保存入库单明细
                detail.InOutDetail = infoInOut.SysID;
                detail.RowUDTime = DateTime.Now;
                detail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                detail.ModifyDay = DateTime.Now;
                // Updating the line is the last step, so a line only carries a ledger link if the
                // balance and ledger writes before it did not throw.
                _BLLStorageInDetail.Update(detail);

                // Inside the header's transaction this Complete only adds this scope's agreement;
                // the work commits only when the outer scope completes.
                ts.Complete();
            }
        }

        /// <summary>
        /// 保存出库单
        /// </summary>
        /// <param name="saveInfo"></param>
        /// <returns></returns>
        public string SaveStorageOut(InvSaveStorageOutInfo saveInfo)
        {
            // Follows the same pattern as SaveStorageIn: a number is issued, a header is written
            // in status 新建, then the caller's lines are stamped and inserted. No stock moves until
            // CheckData.
            string strRecordNo = "";
            // Created before the transaction so that each line's StorageOut can point at the
            // header in the same pass.
            Guid masterSysID = System.Guid.NewGuid();

            // The number allocation, header and lines share this scope, so a failure on any line
            // leaves no header behind.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取新的编号
                strRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.库存出库_普通出库));

                //添加出库单
                InvStorageOutInfo infoOut = new InvStorageOutInfo();
                infoOut.SysID = masterSysID;
                infoOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoOut.RowUDTime = DateTime.Now;
                infoOut.RecordNo = strRecordNo;
                infoOut.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.新建);
                // Storage must be supplied; it is the warehouse from which the two-argument
                // CheckData later deducts.
                infoOut.Storage = saveInfo.Storage.SysID;
                // The outbound header also takes a supplier, and Supplier is dereferenced without
                // a null test, so a missing value throws and rolls the save back.
                infoOut.Supplier = saveInfo.Supplier.SysID;
                // OutType is stored on the header and later copied into each ledger row as its
                // movement type.
                infoOut.OutType = saveInfo.OutType;
                infoOut.SumMoney = saveInfo.SumMoney;
                infoOut.MakeBy = HTGlobalInfo.gsOprtNoName;
                infoOut.MakeDay = DateTime.Now;
                infoOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoOut.Computer = HTGlobalInfo.gsComputer;
                infoOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoOut.CreateDay = DateTime.Now;
                infoOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOut.ModifyDay = DateTime.Now;
                infoOut.Remark = saveInfo.Remark;
                // The header is inserted before its lines so that their StorageOut key refers to
                // it within the same transaction.
                _BLLStorageOut.Add(infoOut);
                //添加出库明细
                InvStorageOutDetailInfo infoOutDetail = new InvStorageOutDetailInfo();
                // Lines are linked through StorageOut. Their RecordNo, set next, is what CheckData
                // reloads them by. The caller's objects are modified in place, and each line's
                // remark is overwritten with the header remark.
                foreach (InvStorageOutDetailInfo saveDetail in saveInfo.ListDetail)
                {
                    saveDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    saveDetail.RowUDTime = DateTime.Now;
                    saveDetail.RecordNo = strRecordNo;
                    // StorageOut receives the header key prepared before the transaction.
                    saveDetail.StorageOut = masterSysID;
                    saveDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    saveDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    saveDetail.Computer = HTGlobalInfo.gsComputer;
                    saveDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    saveDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.CreateDay = DateTime.Now;
                    saveDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.ModifyDay = DateTime.Now;
                    saveDetail.Remark = saveInfo.Remark;
                    _BLLStorageOutDetail.Add(saveDetail);
                }

                // Commits, or joins the caller's transaction, with the header, the lines and the
                // issued number together.
                ts.Complete();
            }

            // The returned number identifies the document for later confirmation or voiding.
            return strRecordNo;
        }

        /// <summary>
        /// 作废出库单
        /// </summary>
        /// <param name="info"></param>
        public void CancelData(InvStorageOutInfo info)
        {
            // Same void rule as for inbound documents: reload by SysID, require status 新建, mark 作废
            // with the operator in the check fields, then log, all in one scope.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageOutInfo infoOut = _BLLStorageOut.GetModel(info.SysID);
                //判断记录状态
                if (infoOut.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // A confirmed outbound document cannot be voided here; its stock deduction
                    // stays in effect and the caller gets an exception naming the stored status.
                    throw new Exception("此出库单 " + infoOut.RecordStatusName);
                }
                //修改记录状态为作废
                infoOut.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.作废);
                // Voiding leaves the balance and the ledger alone, since a 新建 document never
                // posted anything.
                infoOut.RowUDTime = DateTime.Now;
                // As with the other voids, CheckBy and CheckDay record who voided the document.
                infoOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoOut.CheckDay = DateTime.Now;
                infoOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOut.ModifyDay = DateTime.Now;
                _BLLStorageOut.Update(infoOut);
                //输入日志
                string strLog = "作废出库单[" + infoOut.RecordNo + "]成功！";
                // The log row shares the transaction with the status update, keyed by the header
                // SysID.
                _BLLLog.Add(strLog, HTLogType.基础数据, infoOut.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核出库单
        /// </summary>
        /// <param name="info"></param>
        public void CheckData(InvStorageOutInfo info)
        {
            // Confirms an outbound document. Each line must pass the stock check in the
            // two-argument overload. The first line that is short throws. Because every nested
            // scope joined this one, lines already deducted are rolled back and the header stays
            // 新建.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageOutInfo infoOut = _BLLStorageOut.GetModel(info.SysID);
                //判断记录状态
                if (infoOut.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // Blocks a second confirmation, which would otherwise deduct the same
                    // quantities again.
                    throw new Exception("此出库单 " + infoOut.RecordStatusName);
                }
                //保存出库明细和库存进出信息
                List<InvStorageOutDetailInfo> ListDetail = _BLLStorageOutDetail.GetModelByRecordNo(infoOut.RecordNo);
                // Lines are processed in the order the detail business class returns them for this
                // record number.
                foreach (InvStorageOutDetailInfo detail in ListDetail)
                {
                    // Each call deducts one line at the balance's current average cost and writes
                    // its ledger row.
                    CheckData(infoOut, detail);
                }
                //修改记录状态为已确认
                infoOut.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.已确认);
                // Reached only after every line passed its stock check and posted.
                infoOut.RowUDTime = DateTime.Now;
                infoOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoOut.CheckDay = DateTime.Now;
                infoOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoOut.ModifyDay = DateTime.Now;
                // Confirming with an empty line list still reaches this update, so the header
                // becomes 已确认 without any deduction.
                _BLLStorageOut.Update(infoOut);
                //输入日志
                string strLog = "审核出库单[" + infoOut.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, infoOut.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核出库商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckData(InvStorageOutInfo master, InvStorageOutDetailInfo detail)
        {
            // Posts one outbound line at average cost. It checks that the warehouse holds enough,
            // deducts quantity and cost money, keeps the average price, writes a ledger row with
            // both cost and sale figures, and links the line to it. It performs no status check of
            // its own.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.Storage, detail.Goods);
                // A missing balance is built with zero quantity, so any positive OutValue then
                // fails the check below: goods this warehouse never held cannot be issued.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    // The in-memory balance created here is never saved if the stock check below
                    // throws.
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    infoGoods.Storage = master.Storage;
                    infoGoods.StorageName = master.StorageName;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //判断库存商品余量是否足够
                if (infoGoods.CurrValue < detail.OutValue)
                {
                    // Issuing exactly the quantity on hand is allowed, because the test is
                    // strictly less-than. Asking for more throws with the warehouse name and goods
                    // label, ending the whole confirmation.
                    throw new Exception(infoGoods.StorageName + "-" + infoGoods.GoodsNoName + " 库存不足！");
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                // Before-values are read before the balance is changed; they become the ledger's
                // before snapshot.
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                decimal dOutValue = detail.OutValue;
                // Outbound cost uses the balance's current average, not the line's own price. The
                // line's OutPrice and OutMoney are recorded only as sale figures below.
                decimal dOutPrice = infoGoods.CurrPrice;
                // Cost money is quantity × average before rounding. For example, 4 at 2.5000 gives
                // 10.0000.
                decimal dOutMoney = dOutValue * dOutPrice;
                // The cost is rounded to 2 decimal places, halves away from zero. For example, 1
                // at 3.3333 gives 3.3333, stored as 3.33.
                dOutMoney = Math.Round(dOutMoney, 2, MidpointRounding.AwayFromZero);
                decimal dSellPrice = detail.OutPrice;
                decimal dSellMoney = detail.OutMoney;
                decimal dAfterValue = dBeforeValue - dOutValue;
                // An issue leaves the average unchanged: units leave at the average, so the
                // remaining units keep it.
                decimal dAfterPrice = dBeforePrice;
                // Remaining money is old money minus the rounded cost, so it inherits any drift
                // between money and quantity × price.
                decimal dAfterMoney = dBeforeMoney - dOutMoney;
                // When quantity reaches zero, rounding or accumulated money can leave a few cents.
                // Example: 3 on hand at 3.3333 with money 10.01. Issuing all 3 costs 9.9999 →
                // 10.00, which would leave 0.01, so the branch takes all 10.01 as cost and sets
                // money after to 0.
                if (dAfterValue == 0)   //余量为零时，把最后余额扣减
                {
                    // Reassigning cost money here also changes the OutMoney written to the ledger,
                    // so the ledger shows the full remaining money as the cost of the last issue.
                    dOutMoney = dBeforeMoney;
                    dAfterMoney = 0;
                }
                // The movement counter rises by one per posted line, whatever the quantity.
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                // TotalOutValue gains the issued quantity; TotalInValue is left as it was.
                infoGoods.TotalOutValue = infoGoods.TotalOutValue + dOutValue;
                infoGoods.RowUDTime = DateTime.Now;
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                // The same Save persists both a pre-existing balance and one created above.
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                // Each posted line gets its own ledger row key, stored back on the line below.
                infoInOut.SysID = Guid.NewGuid();
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // The ledger type comes from the header's OutType, mirroring the use of InType on
                // receipts.
                infoInOut.InOutType = master.OutType;
                infoInOut.Storage = master.Storage;
                infoInOut.StorageName = master.StorageName;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                // OutPrice and OutMoney in the ledger hold the average-cost figures. The entered
                // line amounts go to SellPrice and SellMoney, so cost and sale value can be
                // compared per movement.
                infoInOut.OutValue = dOutValue;
                infoInOut.OutPrice = dOutPrice;
                infoInOut.OutMoney = dOutMoney;
                // Sale figures are copied as entered and play no part in the balance arithmetic.
                infoInOut.SellPrice = dSellPrice;
                infoInOut.SellMoney = dSellMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                _BLLStorageInOut.Add(infoInOut);
                //保存出库单明细
                detail.InOutDetail = infoInOut.SysID;
                detail.RowUDTime = DateTime.Now;
                detail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                detail.ModifyDay = DateTime.Now;
                // The line update joins the header's transaction, so the link disappears if a
                // later line fails.
                _BLLStorageOutDetail.Update(detail);

                // Adds this scope's agreement; the outer header scope decides the commit.
                ts.Complete();
            }
        }

        /// <summary>
        /// 保存损耗单
        /// </summary>
        /// <param name="saveInfo"></param>
        /// <returns></returns>
        public string SaveStorageLoss(InvSaveStorageLossInfo saveInfo)
        {
            // Loss documents carry a storage but no supplier. Otherwise saving follows the inbound
            // pattern and leaves stock untouched until confirmation.
            string strRecordNo = "";
            Guid masterSysID = System.Guid.NewGuid();

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取新的编号
                strRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.库存损耗_损耗登记));

                //添加损耗单
                InvStorageLossInfo infoLoss = new InvStorageLossInfo();
                // The header key was prepared before the transaction so that the lines'
                // StorageLoss can refer to it.
                infoLoss.SysID = masterSysID;
                infoLoss.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.RecordNo = strRecordNo;
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.新建);
                // Storage is dereferenced directly, so it must be set. It is the warehouse the
                // loss lines later deduct from.
                infoLoss.Storage = saveInfo.Storage.SysID;
                infoLoss.SumMoney = saveInfo.SumMoney;
                infoLoss.MakeBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.MakeDay = DateTime.Now;
                infoLoss.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoLoss.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoLoss.Computer = HTGlobalInfo.gsComputer;
                infoLoss.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoLoss.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CreateDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                infoLoss.Remark = saveInfo.Remark;
                // The header is inserted first, then the lines that point at it.
                _BLLStorageLoss.Add(infoLoss);
                //添加损耗明细
                InvStorageLossDetailInfo infoLossDetail = new InvStorageLossDetailInfo();
                // The caller's line objects are stamped in place and inserted. Their RecordNo is
                // what confirmation reloads them by.
                foreach (InvStorageLossDetailInfo saveDetail in saveInfo.ListDetail)
                {
                    saveDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    saveDetail.RowUDTime = DateTime.Now;
                    saveDetail.RecordNo = strRecordNo;
                    // StorageLoss ties each line back to the header key.
                    saveDetail.StorageLoss = masterSysID;
                    saveDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    saveDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    saveDetail.Computer = HTGlobalInfo.gsComputer;
                    saveDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    saveDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.CreateDay = DateTime.Now;
                    saveDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.ModifyDay = DateTime.Now;
                    // As in the other save methods, each line's remark is overwritten with the
                    // header remark.
                    saveDetail.Remark = saveInfo.Remark;
                    _BLLStorageLossDetail.Add(saveDetail);
                }

                // Commits the header and lines with the issued number, or joins the caller's
                // transaction.
                ts.Complete();
            }

            return strRecordNo;
        }

        /// <summary>
        /// 作废损耗单
        /// </summary>
        /// <param name="info"></param>
        public void CancelData(InvStorageLossInfo info)
        {
            // Voids a loss document only while it is still 新建; the flow is the same as for the
            // other document types.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageLossInfo infoLoss = _BLLStorageLoss.GetModel(info.SysID);
                //判断记录状态
                if (infoLoss.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // A confirmed loss cannot be voided here; the exception message names the
                    // stored status.
                    throw new Exception("此损耗单 " + infoLoss.RecordStatusName);
                }
                //修改记录状态为作废
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.作废);
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CheckDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                // Only the header's status and audit fields change; lines and stock are left as
                // they are.
                _BLLStorageLoss.Update(infoLoss);
                //输入日志
                string strLog = "作废损耗单[" + infoLoss.RecordNo + "]成功！";
                // The log row is written in the same transaction as the status change.
                _BLLLog.Add(strLog, HTLogType.基础数据, infoLoss.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核损耗单
        /// </summary>
        /// <param name="info"></param>
        public void CheckData(InvStorageLossInfo info)
        {
            // Confirms a loss document by posting each stored line as a deduction, then marks the
            // header 已确认 and logs it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageLossInfo infoLoss = _BLLStorageLoss.GetModel(info.SysID);
                //判断记录状态
                if (infoLoss.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // The status gate keeps a loss from being deducted twice.
                    throw new Exception("此损耗单 " + infoLoss.RecordStatusName);
                }
                //保存损耗明细和库存进出信息
                List<InvStorageLossDetailInfo> ListDetail = _BLLStorageLossDetail.GetModelByRecordNo(infoLoss.RecordNo);
                // A shortage on any line throws out of this loop and rolls back every line already
                // deducted in this transaction.
                foreach (InvStorageLossDetailInfo detail in ListDetail)
                {
                    // Each call books one loss line through the outbound-style overload below.
                    CheckData(infoLoss, detail);
                }
                //修改记录状态为已确认
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.已确认);
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CheckDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                // The header becomes 已确认 only after all lines posted; an empty line list still
                // confirms it.
                _BLLStorageLoss.Update(infoLoss);
                //输入日志
                string strLog = "审核损耗单[" + infoLoss.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, infoLoss.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核损耗商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckData(InvStorageLossInfo master, InvStorageLossDetailInfo detail)
        {
            // Books a loss line exactly like an outbound issue: the same stock check, the same
            // average-cost deduction and the same zero-balance clean-up. The difference is that
            // the ledger type is fixed to 损耗_损耗登记 instead of coming from the header.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.Storage, detail.Goods);
                // A missing balance starts at zero, so a positive loss quantity for goods never
                // held fails the check below.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    infoGoods.Storage = master.Storage;
                    infoGoods.StorageName = master.StorageName;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //判断库存商品余量是否足够
                if (infoGoods.CurrValue < detail.OutValue)
                {
                    // The loss quantity may equal but not exceed what is on hand.
                    throw new Exception(infoGoods.StorageName + "-" + infoGoods.GoodsNoName + " 库存不足！");
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                // The stored average is captured before deduction; it is both the cost price of
                // the loss and the price kept afterwards.
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                decimal dOutValue = detail.OutValue;
                // The loss is valued at the warehouse average, not at the line's own price.
                decimal dOutPrice = infoGoods.CurrPrice;
                decimal dOutMoney = dOutValue * dOutPrice;
                // Cost money is rounded to 2 decimal places, halves away from zero.
                dOutMoney = Math.Round(dOutMoney, 2, MidpointRounding.AwayFromZero);
                decimal dSellPrice = detail.OutPrice;
                decimal dSellMoney = detail.OutMoney;
                decimal dAfterValue = dBeforeValue - dOutValue;
                decimal dAfterPrice = dBeforePrice;
                // Example: 10 on hand at 2.5000 with money 25.00, losing 4, gives out money 10.00
                // and leaves 6 units at 2.5000 with money 15.00.
                decimal dAfterMoney = dBeforeMoney - dOutMoney;
                // Writing off the last unit takes all remaining money as cost, so the balance ends
                // at exactly zero quantity and zero money.
                if (dAfterValue == 0)   //余量为零时，把最后余额扣减
                {
                    // This replaces the computed cost with the full old money, which the ledger
                    // then records as OutMoney.
                    dOutMoney = dBeforeMoney;
                    dAfterMoney = 0;
                }
                // The movement counter advances once per loss line.
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                // Losses count toward TotalOutValue the same way issues do.
                infoGoods.TotalOutValue = infoGoods.TotalOutValue + dOutValue;
                infoGoods.RowUDTime = DateTime.Now;
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                infoInOut.SysID = Guid.NewGuid();
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // The ledger type is fixed for every loss line rather than read from the header.
                infoInOut.InOutType = (int)HTStorageInOutType.损耗_损耗登记;
                infoInOut.Storage = master.Storage;
                infoInOut.StorageName = master.StorageName;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                infoInOut.OutValue = dOutValue;
                infoInOut.OutPrice = dOutPrice;
                // OutMoney here is the average-cost amount, or the full remaining money when the
                // balance hits zero.
                infoInOut.OutMoney = dOutMoney;
                // The line's own OutPrice and OutMoney are recorded only as sale figures and do
                // not change the balance.
                infoInOut.SellPrice = dSellPrice;
                infoInOut.SellMoney = dSellMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                _BLLStorageInOut.Add(infoInOut);
                //保存损耗单明细
                detail.InOutDetail = infoInOut.SysID;
                detail.RowUDTime = DateTime.Now;
                detail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                detail.ModifyDay = DateTime.Now;
                // The line is updated inside the joined transaction, so it keeps the link only if
                // the whole document commits.
                _BLLStorageLossDetail.Update(detail);

                ts.Complete();
            }
        }

        /// <summary>
        /// 保存调拨单
        /// </summary>
        /// <param name="saveInfo"></param>
        /// <returns></returns>
        public string SaveStorageTransfer(InvSaveStorageTransferInfo saveInfo)
        {
            // A transfer header carries both a source and a target storage. Saving records them
            // and the lines but moves no stock; confirmation later issues from the source and
            // receives into the target.
            string strRecordNo = "";
            Guid masterSysID = System.Guid.NewGuid();

            // The number, header and lines are written in one scope, as in the other save methods.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取新的编号
                strRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.库存调拨_调拨单));

                //添加调拨单
                InvStorageTransferInfo infoLoss = new InvStorageTransferInfo();
                // The header key is shared with every line through StorageTransfer.
                infoLoss.SysID = masterSysID;
                infoLoss.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.RecordNo = strRecordNo;
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.新建);
                // StorageSrc is dereferenced directly and must be set; it becomes the warehouse
                // CheckDataSrc deducts from.
                infoLoss.StorageSrc = saveInfo.StorageSrc.SysID;
                // StorageTar must also be set; CheckDataTar adds the same lines into it.
                infoLoss.StorageTar = saveInfo.StorageTar.SysID;
                infoLoss.SumMoney = saveInfo.SumMoney;
                infoLoss.MakeBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.MakeDay = DateTime.Now;
                infoLoss.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoLoss.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoLoss.Computer = HTGlobalInfo.gsComputer;
                infoLoss.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoLoss.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CreateDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                infoLoss.Remark = saveInfo.Remark;
                // The header is inserted before its lines.
                _BLLStorageTransfer.Add(infoLoss);
                //添加调拨明细
                InvStorageTransferDetailInfo infoLossDetail = new InvStorageTransferDetailInfo();
                // The caller's line objects are stamped and inserted; their RecordNo drives the
                // reload at confirmation.
                foreach (InvStorageTransferDetailInfo saveDetail in saveInfo.ListDetail)
                {
                    saveDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    saveDetail.RowUDTime = DateTime.Now;
                    saveDetail.RecordNo = strRecordNo;
                    // StorageTransfer links each line to the header key.
                    saveDetail.StorageTransfer = masterSysID;
                    saveDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    saveDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    saveDetail.Computer = HTGlobalInfo.gsComputer;
                    saveDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    saveDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.CreateDay = DateTime.Now;
                    saveDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.ModifyDay = DateTime.Now;
                    saveDetail.Remark = saveInfo.Remark;
                    // Lines are inserted with both ledger links still unset; the two confirmation
                    // halves fill them.
                    _BLLStorageTransferDetail.Add(saveDetail);
                }

                ts.Complete();
            }

            return strRecordNo;
        }

        /// <summary>
        /// 作废调拨单
        /// </summary>
        /// <param name="info"></param>
        public void CancelData(InvStorageTransferInfo info)
        {
            // Voids a transfer only while it is 新建; neither warehouse's stock is involved.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageTransferInfo infoLoss = _BLLStorageTransfer.GetModel(info.SysID);
                //判断记录状态
                if (infoLoss.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // A confirmed transfer cannot be voided here; the exception names the stored
                    // status.
                    throw new Exception("此调拨单 " + infoLoss.RecordStatusName);
                }
                //修改记录状态为作废
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.作废);
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CheckDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                // Only the header's status and audit fields are written.
                _BLLStorageTransfer.Update(infoLoss);
                //输入日志
                string strLog = "作废调拨单[" + infoLoss.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, infoLoss.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核调拨单
        /// </summary>
        /// <param name="info"></param>
        public void CheckData(InvStorageTransferInfo info)
        {
            // Confirms a transfer. For each stored line it issues from the source warehouse and
            // then receives into the target, before marking the header 已确认 and logging it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageTransferInfo infoLoss = _BLLStorageTransfer.GetModel(info.SysID);
                //判断记录状态
                if (infoLoss.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // Without this gate, a second confirmation would move the same quantities
                    // again.
                    throw new Exception("此调拨单 " + infoLoss.RecordStatusName);
                }
                //保存调拨明细和库存进出信息
                List<InvStorageTransferDetailInfo> ListDetail = _BLLStorageTransferDetail.GetModelByRecordNo(infoLoss.RecordNo);
                // Every line makes two postings: one issue and one receipt, each with its own
                // ledger row.
                foreach (InvStorageTransferDetailInfo detail in ListDetail)
                {
                    // Each line is issued from the source before it is received at the target. A
                    // shortage at the source throws before the target balance is touched, and the
                    // joined transaction undoes earlier lines.
                    CheckDataSrc(infoLoss, detail);
                    // The same line object goes to both calls, so the link set on it by the source
                    // half is still present when the target half updates the line.
                    CheckDataTar(infoLoss, detail);
                }
                //修改记录状态为已确认
                infoLoss.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.已确认);
                // Reached only when every line's issue and receipt both succeeded.
                infoLoss.RowUDTime = DateTime.Now;
                infoLoss.CheckBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.CheckDay = DateTime.Now;
                infoLoss.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoLoss.ModifyDay = DateTime.Now;
                _BLLStorageTransfer.Update(infoLoss);
                //输入日志
                string strLog = "审核调拨单[" + infoLoss.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, infoLoss.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核调拨商品（出）
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckDataSrc(InvStorageTransferInfo master, InvStorageTransferDetailInfo detail)
        {
            // Issues one transfer line from the source warehouse at its average cost. StorageSrc
            // and StorageNameSrc are used throughout, the ledger type is fixed to 调拨_调拨单_调出, and
            // the line's ledger link goes to InOutDetailSrc.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.StorageSrc, detail.Goods);
                // The balance is looked up by source warehouse and goods. A missing one starts at
                // zero and fails the check for any positive quantity.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    // A balance created here belongs to the source warehouse, named from
                    // StorageNameSrc.
                    infoGoods.Storage = master.StorageSrc;
                    infoGoods.StorageName = master.StorageNameSrc;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //判断库存商品余量是否足够
                if (infoGoods.CurrValue < detail.OutValue)
                {
                    // The source must hold at least the transfer quantity; otherwise the whole
                    // transfer confirmation rolls back.
                    throw new Exception(infoGoods.StorageName + "-" + infoGoods.GoodsNoName + " 库存不足！");
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                decimal dOutValue = detail.OutValue;
                // The source gives up stock at its own average cost, as in an ordinary issue.
                decimal dOutPrice = infoGoods.CurrPrice;
                decimal dOutMoney = dOutValue * dOutPrice;
                dOutMoney = Math.Round(dOutMoney, 2, MidpointRounding.AwayFromZero);
                decimal dSellPrice = detail.OutPrice;
                decimal dSellMoney = detail.OutMoney;
                decimal dAfterValue = dBeforeValue - dOutValue;
                decimal dAfterPrice = dBeforePrice;
                decimal dAfterMoney = dBeforeMoney - dOutMoney;
                // As with issues, moving the last unit out takes all remaining money along,
                // leaving the source balance at zero money.
                if (dAfterValue == 0)   //余量为零时，把最后余额扣减
                {
                    dOutMoney = dBeforeMoney;
                    dAfterMoney = 0;
                }
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                infoGoods.TotalOutValue = infoGoods.TotalOutValue + dOutValue;
                infoGoods.RowUDTime = DateTime.Now;
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                infoInOut.SysID = Guid.NewGuid();
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // The ledger type is fixed for the outgoing half, so the two rows a transfer line
                // produces can be told apart.
                infoInOut.InOutType = (int)HTStorageInOutType.调拨_调拨单_调出;
                // This ledger row belongs to the source warehouse.
                infoInOut.Storage = master.StorageSrc;
                infoInOut.StorageName = master.StorageNameSrc;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                infoInOut.OutValue = dOutValue;
                infoInOut.OutPrice = dOutPrice;
                infoInOut.OutMoney = dOutMoney;
                infoInOut.SellPrice = dSellPrice;
                infoInOut.SellMoney = dSellMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                _BLLStorageInOut.Add(infoInOut);
                //保存调拨单明细
                detail.InOutDetailSrc = infoInOut.SysID;
                detail.RowUDTime = DateTime.Now;
                detail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                detail.ModifyDay = DateTime.Now;
                // The line is updated here and again in CheckDataTar. Because the same object is
                // passed to both, the second update carries both ledger keys.
                _BLLStorageTransferDetail.Update(detail);

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核调拨商品（进）
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckDataTar(InvStorageTransferInfo master, InvStorageTransferDetailInfo detail)
        {
            // Receives one transfer line into the target warehouse with the same weighted-average
            // formula as an inbound posting. The ledger type is fixed to 调拨_调拨单_调入.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.StorageTar, detail.Goods);
                // A target warehouse that has never held the goods gets a zeroed balance, so the
                // first transfer in sets its price from the line.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    // A balance created here belongs to the target warehouse and is named from
                    // StorageNameTar.
                    infoGoods.Storage = master.StorageTar;
                    infoGoods.StorageName = master.StorageNameTar;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                // The incoming quantity is the line's OutValue. The incoming price and money are
                // the line's OutPrice and OutMoney, not the average the source issued at. Example:
                // the source issues 4 at average 2.5000 (cost 10.00) while the line says 3.0000
                // and 12.00; the target then gains 4 units valued at 12.00.
                decimal dInValue = detail.OutValue;
                // These same line figures are recorded as the target's cost price and cost money.
                decimal dInPrice = detail.OutPrice;
                decimal dInMoney = detail.OutMoney;
                decimal dCostPrice = detail.OutPrice;
                decimal dCostMoney = detail.OutMoney;
                // The target quantity grows by the transferred amount.
                decimal dAfterValue = dBeforeValue + dInValue;
                // Example: an empty target receiving 4 at 3.0000 gives (0 + 12) / 4 = 3.0000. If
                // the line quantity is zero and the target is empty, the divisor is zero and the
                // division throws DivideByZeroException.
                decimal dAfterPrice = (dBeforeValue * dBeforePrice + dInValue * dInPrice) / dAfterValue;
                dAfterPrice = Math.Round(dAfterPrice, 4, MidpointRounding.AwayFromZero);
                // Target money is accumulated from the line's OutMoney, as on receipts.
                decimal dAfterMoney = dBeforeMoney + dInMoney;
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                infoGoods.TotalInValue = infoGoods.TotalInValue + dInValue;
                infoGoods.RowUDTime = DateTime.Now;
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                infoInOut.SysID = Guid.NewGuid();
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // The ledger type is fixed to transfer-in, pairing with the source's transfer-out
                // row under the same record number.
                infoInOut.InOutType = (int)HTStorageInOutType.调拨_调拨单_调入;
                infoInOut.Storage = master.StorageTar;
                infoInOut.StorageName = master.StorageNameTar;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                infoInOut.InValue = dInValue;
                infoInOut.InPrice = dInPrice;
                infoInOut.InMoney = dInMoney;
                infoInOut.CostPrice = dCostPrice;
                infoInOut.CostMoney = dCostMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                _BLLStorageInOut.Add(infoInOut);
                //保存调拨单明细
                detail.InOutDetailTar = infoInOut.SysID;
                detail.RowUDTime = DateTime.Now;
                detail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                detail.ModifyDay = DateTime.Now;
                // This second update writes the line with both links filled.
                _BLLStorageTransferDetail.Update(detail);

                ts.Complete();
            }
        }

        /// <summary>
        /// 保存盘点单
        /// </summary>
        /// <param name="saveInfo"></param>
        /// <returns></returns>
        public string SaveStorageInventory(InvSaveStorageInventoryInfo saveInfo)
        {
            // Stocktake lines arrive as InvStorageInventoryDataInfo rows holding system and
            // counted figures, and are stored through the inventory-data business class. The
            // separate inventory-detail rows are created only at confirmation.
            string strRecordNo = "";
            Guid masterSysID = System.Guid.NewGuid();

            // The number, header and counted rows commit together.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取新的编号
                strRecordNo = _BLLGLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.库存盘点_按仓盘点));

                //添加盘点单
                InvStorageInventoryInfo infoInventory = new InvStorageInventoryInfo();
                // The header key is reused as StorageInventory on every counted row.
                infoInventory.SysID = masterSysID;
                infoInventory.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInventory.RowUDTime = DateTime.Now;
                infoInventory.RecordNo = strRecordNo;
                infoInventory.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.新建);
                // Storage must be set; it is the warehouse whose balances confirmation adjusts.
                infoInventory.Storage = saveInfo.Storage.SysID;
                infoInventory.SumMoney = saveInfo.SumMoney;
                infoInventory.MakeBy = HTGlobalInfo.gsOprtNoName;
                infoInventory.MakeDay = DateTime.Now;
                infoInventory.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInventory.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInventory.Computer = HTGlobalInfo.gsComputer;
                infoInventory.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInventory.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInventory.CreateDay = DateTime.Now;
                infoInventory.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInventory.ModifyDay = DateTime.Now;
                infoInventory.Remark = saveInfo.Remark;
                _BLLStorageInventory.Add(infoInventory);
                //添加盘点明细
                InvStorageInventoryDataInfo infoInventoryDetail = new InvStorageInventoryDataInfo();
                // The caller's counted rows are stamped in place. Their RecordNo is what
                // confirmation reloads them by.
                foreach (InvStorageInventoryDataInfo saveDetail in saveInfo.ListDetail)
                {
                    saveDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    saveDetail.RowUDTime = DateTime.Now;
                    saveDetail.RecordNo = strRecordNo;
                    // StorageInventory links each counted row to the header key.
                    saveDetail.StorageInventory = masterSysID;
                    saveDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    saveDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    saveDetail.Computer = HTGlobalInfo.gsComputer;
                    saveDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    saveDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.CreateDay = DateTime.Now;
                    saveDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    saveDetail.ModifyDay = DateTime.Now;
                    saveDetail.Remark = saveInfo.Remark;
                    // The counted rows are inserted as given; which rows differ is decided at
                    // confirmation from their IsDiff flag.
                    _BLLStorageInventoryData.Add(saveDetail);
                }

                ts.Complete();
            }

            return strRecordNo;
        }

        /// <summary>
        /// 作废盘点单
        /// </summary>
        /// <param name="info"></param>
        public void CancelData(InvStorageInventoryInfo info)
        {
            // Voids a stocktake only while it is 新建; no balance or ledger row exists for it yet.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageInventoryInfo modelInventory = _BLLStorageInventory.GetModel(info.SysID);
                //判断记录状态
                if (modelInventory.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // A confirmed stocktake cannot be voided here; the exception names the stored
                    // status.
                    throw new Exception("此盘点单 " + modelInventory.RecordStatusName);
                }
                //修改记录状态为作废
                modelInventory.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.作废);
                modelInventory.RowUDTime = DateTime.Now;
                modelInventory.CheckBy = HTGlobalInfo.gsOprtNoName;
                modelInventory.CheckDay = DateTime.Now;
                modelInventory.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelInventory.ModifyDay = DateTime.Now;
                // Only the header's status and audit fields change.
                _BLLStorageInventory.Update(modelInventory);
                //输入日志
                string strLog = "作废盘点单[" + modelInventory.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, modelInventory.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核盘点单
        /// </summary>
        /// <param name="info"></param>
        public void CheckData(InvStorageInventoryInfo info)
        {
            // Confirms a stocktake. Each counted row is turned into a surplus or loss movement by
            // the two-argument overload. Rows without a difference are skipped there, yet the
            // header is still confirmed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取最新实体
                InvStorageInventoryInfo modelInventory = _BLLStorageInventory.GetModel(info.SysID);
                //判断记录状态
                if (modelInventory.RecordStatus != Convert.ToInt32(HTStorageRecordStatus.新建))
                {
                    // The status gate keeps adjustments from being applied twice.
                    throw new Exception("此盘点单 " + modelInventory.RecordStatusName);
                }
                //保存盘点明细和库存进出信息
                List<InvStorageInventoryDataInfo> ListDetail = _BLLStorageInventoryData.GetModelByRecordNo(modelInventory.RecordNo);
                // Counted rows are reloaded by record number from the inventory-data business
                // class.
                foreach (InvStorageInventoryDataInfo detail in ListDetail)
                {
                    // A loss larger than what is on hand throws inside this call and rolls back
                    // every adjustment made so far.
                    CheckData(modelInventory, detail);
                }
                //修改记录状态为已确认
                modelInventory.RecordStatus = Convert.ToInt32(HTStorageRecordStatus.已确认);
                modelInventory.RowUDTime = DateTime.Now;
                modelInventory.CheckBy = HTGlobalInfo.gsOprtNoName;
                modelInventory.CheckDay = DateTime.Now;
                modelInventory.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelInventory.ModifyDay = DateTime.Now;
                _BLLStorageInventory.Update(modelInventory);
                //输入日志
                string strLog = "审核盘点单[" + modelInventory.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.基础数据, modelInventory.SysID.ToString());

                ts.Complete();
            }
        }

        /// <summary>
        /// 审核盘点商品
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        public void CheckData(InvStorageInventoryInfo master, InvStorageInventoryDataInfo detail)
        {
            //初始化相关参数
            int iOrderType = 0;
            // Turns one counted row into a stock adjustment. A row whose IsDiff is false returns
            // before any write. Otherwise the gap between system and counted quantity becomes a
            // surplus (in) or a loss (out). Only one of the in and out triples below is filled;
            // the other stays zero.
            decimal dInValue = 0;
            decimal dInPrice = 0;
            decimal dInMoney = 0;
            decimal dOutValue = 0;
            decimal dOutPrice = 0;
            decimal dOutMoney = 0;
            //判断数量是否盈亏
            if (detail.IsDiff == false) return;
            //计算操作
            if (detail.SysValue < detail.CurrValue)
            {
                // Counted quantity above system quantity is a surplus and is treated as an inbound
                // movement.
                iOrderType = (int)HTStorageInOutType.盘点_按仓盘点_盘盈;
                // Example: system 10, counted 12, gives an inbound of 2.
                dInValue = detail.CurrValue - detail.SysValue;
                dInPrice = detail.CurrPrice;
                // The money is the difference between counted and system money, not quantity ×
                // price.
                dInMoney = detail.CurrMoney - detail.SysMoney;
            }
            else
            {
                // Anything not counted above system is a loss. Equal quantities with IsDiff set
                // also land here, giving an out quantity of 0 and out money equal to the money
                // difference.
                iOrderType = (int)HTStorageInOutType.盘点_按仓盘点_盘亏;
                // Example: system 10, counted 8, gives an outbound of 2.
                dOutValue = detail.SysValue - detail.CurrValue;
                dOutPrice = detail.CurrPrice;
                // Out money is system money minus counted money.
                dOutMoney = detail.SysMoney - detail.CurrMoney;
            }
            // One key is made before the transaction and used twice: as the inventory-detail row's
            // InOutDetail and as the ledger row's SysID, which ties the two together.
            Guid guidInOutDetail = System.Guid.NewGuid();
            // This scope joins the header's transaction when called from the header overload; the
            // early return above leaves without opening it.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //保存盘点商品明细
                InvStorageInventoryDetailInfo infoInventoryDetail = new InvStorageInventoryDetailInfo();
                // Each adjusted row gets a new inventory-detail record; the counted data row
                // itself is not changed.
                infoInventoryDetail.SysID = System.Guid.NewGuid();
                infoInventoryDetail.RowUDTime = DateTime.Now;
                infoInventoryDetail.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInventoryDetail.StorageInventory = master.SysID;
                infoInventoryDetail.StorageName = master.StorageName;
                infoInventoryDetail.Goods = detail.Goods;
                infoInventoryDetail.GoodsNo = detail.GoodsNo;
                infoInventoryDetail.GoodsName = detail.GoodsName;
                infoInventoryDetail.GoodsUnitName = detail.GoodsUnitName;
                // Stores the surplus or loss type chosen above.
                infoInventoryDetail.InOutType = iOrderType;
                // Because one side is always zero, these sums are simply the quantity, price and
                // money of the nonzero side.
                infoInventoryDetail.InOutValue = dOutValue + dInValue;
                infoInventoryDetail.InOutPrice = dOutPrice + dInPrice;
                infoInventoryDetail.InOutMoney = dOutMoney + dInMoney;
                // Links this detail row to the ledger row written at the end of the method.
                infoInventoryDetail.InOutDetail = guidInOutDetail;
                infoInventoryDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInventoryDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInventoryDetail.Computer = HTGlobalInfo.gsComputer;
                infoInventoryDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInventoryDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInventoryDetail.CreateDay = DateTime.Now;
                infoInventoryDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInventoryDetail.ModifyDay = DateTime.Now;
                // The detail row is written before the balance check; a shortage thrown below
                // still removes it, because it is in the same transaction.
                _BLLStorageInventoryDetail.Add(infoInventoryDetail);
                //判断库存是否已存在，若不存在则新增
                InvStorageGoodsInfo infoGoods = _BLLStorageGoods.GetModel(master.Storage, detail.Goods);
                // A missing balance starts at zero; for a loss with a positive quantity, the check
                // below then throws.
                if (infoGoods == null)
                {
                    infoGoods = new InvStorageGoodsInfo();
                    infoGoods.SysID = Guid.NewGuid();
                    infoGoods.RowUDTime = DateTime.Now;
                    infoGoods.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                    infoGoods.Storage = master.Storage;
                    infoGoods.StorageName = master.StorageName;
                    infoGoods.Goods = detail.Goods;
                    infoGoods.GoodsNo = detail.GoodsNo;
                    infoGoods.GoodsName = detail.GoodsName;
                    infoGoods.CurrValue = 0;
                    infoGoods.CurrPrice = 0;
                    infoGoods.CurrMoney = 0;
                    infoGoods.InOutNum = 0;
                    infoGoods.TotalInValue = 0;
                    infoGoods.TotalOutValue = 0;
                    infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    infoGoods.Computer = HTGlobalInfo.gsComputer;
                    infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                    infoGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.CreateDay = DateTime.Now;
                    infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    infoGoods.ModifyDay = DateTime.Now;
                }
                //判断库存商品余量是否足够
                if (infoGoods.CurrValue < dOutValue)
                {
                    // Only a loss can trigger this, since dOutValue is zero for a surplus; a loss
                    // larger than the stock on hand throws.
                    throw new Exception(infoGoods.StorageName + "-" + infoGoods.GoodsNoName + " 库存不足！");
                }
                //计算商品库存的当前数量、均价和金额
                decimal dBeforeValue = infoGoods.CurrValue;
                // The stored average is read before the new price replaces it, for the ledger's
                // before snapshot.
                decimal dBeforePrice = infoGoods.CurrPrice;
                decimal dBeforeMoney = infoGoods.CurrMoney;
                int iBeforeNum = infoGoods.InOutNum;
                decimal dAfterValue = 0;
                decimal dAfterPrice = 0;
                // The order type picks the formula. The inbound branch re-averages as an ordinary
                // receipt does; the other branch keeps the counted price. Either way, money is
                // then recomputed as quantity × price, unlike issues and receipts, which add or
                // subtract money.
                if (HTEnumInfo.IsInvStorageIn(iOrderType))
                {
                    // The surplus quantity is added to what the system held.
                    dAfterValue = dBeforeValue + dInValue;
                    // Example surplus: 10 on hand at 2.0000 (money 20.00), counted 12 at 2.5000,
                    // gives (20 + 5) / 12 = 2.08333…, rounded to 2.0833.
                    dAfterPrice = (dBeforeValue * dBeforePrice + dInValue * dInPrice) / dAfterValue;
                    dAfterPrice = Math.Round(dAfterPrice, 4, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // The loss quantity is subtracted from what the system held.
                    dAfterValue = dBeforeValue - dOutValue;
                    // Example loss: 10 on hand at 2.0000, counted 8 at 2.1000, leaves 8 units
                    // priced at 2.1000. The counted price replaces the stored average.
                    dAfterPrice = dOutPrice;
                }
                // Money is re-derived from the new quantity and price, so any money drift from
                // earlier postings is reset. Loss example: 8 × 2.1000 = 16.80.
                decimal dAfterMoney = dAfterValue * dAfterPrice;
                // Rounded to 2 decimal places, halves away from zero. Surplus example: 12 × 2.0833
                // = 24.9996, stored as 25.00.
                dAfterMoney = Math.Round(dAfterMoney, 2, MidpointRounding.AwayFromZero);
                int iAfterNum = iBeforeNum + 1;
                //保存库存商品
                infoGoods.CurrValue = dAfterValue;
                infoGoods.CurrPrice = dAfterPrice;
                infoGoods.CurrMoney = dAfterMoney;
                infoGoods.InOutNum = iAfterNum;
                // Both running totals are increased; one of the two amounts added is zero.
                infoGoods.TotalInValue = infoGoods.TotalInValue + dInValue;
                // A loss adds its quantity to TotalOutValue in the same way an issue does.
                infoGoods.TotalOutValue = infoGoods.TotalOutValue + dOutValue;
                infoGoods.RowUDTime = DateTime.Now;
                infoGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoGoods.Computer = HTGlobalInfo.gsComputer;
                infoGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoGoods.ModifyDay = DateTime.Now;
                // The same Save handles both a new balance and an existing one.
                _BLLStorageGoods.Save(infoGoods);
                //保存库存进出
                InvStorageInOutInfo infoInOut = new InvStorageInOutInfo();
                // Uses the key prepared earlier, so the inventory-detail row already points at
                // this ledger row.
                infoInOut.SysID = guidInOutDetail;
                infoInOut.RowUDTime = DateTime.Now;
                infoInOut.RowStatus = Convert.ToInt32(HTRowStatus.启用);
                infoInOut.RecordNo = master.RecordNo;
                infoInOut.InOutTime = DateTime.Now;
                // The ledger type is the surplus or loss value chosen at the top of the method.
                infoInOut.InOutType = iOrderType;
                infoInOut.Storage = master.Storage;
                infoInOut.StorageName = master.StorageName;
                infoInOut.Goods = detail.Goods;
                infoInOut.GoodsNo = detail.GoodsNo;
                infoInOut.GoodsName = detail.GoodsName;
                infoInOut.ValueBefore = dBeforeValue;
                infoInOut.PriceBefore = dBeforePrice;
                infoInOut.MoneyBefore = dBeforeMoney;
                infoInOut.InOutNumBefore = iBeforeNum;
                // Both the in and out groups are written; the side not used by this adjustment
                // stays zero.
                infoInOut.InValue = dInValue;
                infoInOut.InPrice = dInPrice;
                infoInOut.InMoney = dInMoney;
                // Cost and sale fields mirror the in and out figures: for a surplus the sale
                // fields are zero, for a loss the cost fields are.
                infoInOut.CostPrice = dInPrice;
                infoInOut.CostMoney = dInMoney;
                infoInOut.OutValue = dOutValue;
                infoInOut.OutPrice = dOutPrice;
                infoInOut.OutMoney = dOutMoney;
                // For a loss the sale price is the counted price, not a price entered on a sale.
                infoInOut.SellPrice = dOutPrice;
                infoInOut.SellMoney = dOutMoney;
                infoInOut.ValueAfter = dAfterValue;
                infoInOut.PriceAfter = dAfterPrice;
                infoInOut.MoneyAfter = dAfterMoney;
                infoInOut.InOutNumAfter = iAfterNum;
                infoInOut.IsActive = true;
                infoInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                infoInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                infoInOut.Computer = HTGlobalInfo.gsComputer;
                infoInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.CreateDay = DateTime.Now;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = DateTime.Now;
                // The ledger row is the last write. The link from the adjustment to it lives on
                // the inventory-detail row, not on the counted data row.
                _BLLStorageInOut.Add(infoInOut);

                // When called from the header overload, this only adds this scope's agreement; the
                // header scope decides whether every adjustment commits.
                ts.Complete();
            }
        }

        #endregion 出入库操作
    }
}
