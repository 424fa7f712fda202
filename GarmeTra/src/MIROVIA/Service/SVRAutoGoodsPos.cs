/*
 * Handles a goods sale charged to a customer's hand card from a device: CheckPos only validates
 * the sale, while AutoGoodsPos records it. Both look the goods up by number, find the hand card
 * from the card data, and require the card to be in use with a bill found for it. AutoGoodsPos
 * then, in one transaction, raises the bill's cost, adds a bill detail, and for stock-kept goods
 * lowers stock and writes a stock movement. It saves the sale record last. A single shared
 * instance is obtained through GetInstance.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Data;
using System.Transactions;

namespace MIROVIA.Service
{
    public class SVRAutoGoodsPos
    {
        #region get instance

        /// <summary>
        /// Holds the one instance; _objLock guards its creation.
        /// </summary>
        private static SVRAutoGoodsPos _SVRObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both passed the outer test from each creating one.
        /// </summary>
        public static SVRAutoGoodsPos GetInstance()
        {
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRAutoGoodsPos();
                    }
                }
            }
            return _SVRObject;
        }

        #endregion

        #region BLL

        /// <summary>
        /// These helpers are fetched from their own singletons once, when the single instance is
        /// built.
        /// </summary>
        SVRBill _SVRBill = SVRBill.GetInstance();
        BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();

        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();
        BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();
        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        BLLInvStorageInOut _BLLStorageInOut = BLLInvStorageInOut.GetInstance();

        #endregion


        #region cons

        private SVRAutoGoodsPos()
        {
        }

        #endregion

        #region check pos

        //检查小卖部扣款
        public void CheckPos(string strDevIPAddr, string strCardNo, string strGoodsNo)
        {
            SLGoodsInfo modelGoods = _BLLGoods.GetModelByGoodsNo(strGoodsNo);
            if (modelGoods == null)
            {
                throw new Exception("无此商品");
            }

            //计算商品金额
            decimal decValue = modelGoods.SellPrice1;

            //查询手牌
            SptHandCardInfo modelHandCard = _BLLHandCard.GetModelByCardInfo(strCardNo);
            if (modelHandCard == null)
            {
                throw new Exception("请重新刷卡");
            }
            // The card type supplies MinDeposit, the amount that must stay on the bill after the
            // charge.
            SptHandCardTypeInfo modelHandCardType = _BLLHandCardType.GetModel(modelHandCard.CardType);
            // A card that is found but not marked in use is refused; a missing bill for the card
            // gives the same message below.
            if (!modelHandCard.IsUse)
            {
                throw new Exception("手牌未使用");
            }

            //查询客户账单
            BSBillMasterInfo modelBillMaster = _BLLBillMaster.GetModelByHandCard(modelHandCard.SysID);
            if (modelBillMaster == null)
            {
                throw new Exception("手牌未使用");
            }
            //计算金额
            decimal decCostValue = 0;
            // Spending so far is the sum of RealValue over every bill detail with this bill's
            // record number; an empty list gives 0.
            System.Collections.Generic.List<BSBillDetailInfo> collBillDetail = _BLLBillDetail.GetModelListByRecordNo(modelBillMaster.RecordNo);
            foreach (BSBillDetailInfo modelBillDetail in collBillDetail)
            {
                decCostValue += modelBillDetail.RealValue;
            }

            //判断余额
            if (decValue > modelBillMaster.DepositValue - decCostValue - modelHandCardType.MinDeposit)
            {
                // Thrown when the price exceeds deposit minus spending minus MinDeposit. With
                // deposit 200, details 150 and MinDeposit 20, only 30 remains, so a 35 item fails
                // and a 30 item passes.
                throw new Exception("余额不足");
            }
        }

        //小卖部自动扣款
        public void AutoGoodsPos(string strDevIPAddr, string strCardNo, string strGoodsNo, DateTime dtPosTime)
        {
            // The same lookups as CheckPos run before the transaction opens, so a missing goods,
            // card or bill throws before anything is written; the balance test is not repeated
            // here.
            SLGoodsInfo modelGoods = _BLLGoods.GetModelByGoodsNo(strGoodsNo);
            if (modelGoods == null)
            {
                throw new Exception("无此商品");
            }

            //计算商品金额
            decimal decValue = modelGoods.SellPrice1;

            //查询手牌
            SptHandCardInfo modelHandCard = _BLLHandCard.GetModelByCardInfo(strCardNo);
            if (modelHandCard == null)
            {
                throw new Exception("请重新刷卡");
            }
            if (!modelHandCard.IsUse)
            {
                throw new Exception("手牌未使用");
            }

            //查询账单
            BSBillMasterInfo modelBillMaster = _BLLBillMaster.GetModelByHandCard(modelHandCard.SysID);
            if (modelBillMaster == null)
            {
                throw new Exception("手牌未使用");
            }


            // Required joins an ambient transaction if one exists and otherwise starts one. Any
            // exception before Complete leaves the scope uncompleted, so the transaction is rolled
            // back when the scope is disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {

                #region 小卖部消费记录

                //构造实体
                SLSellGoodsInfo modelSellGoods = new SLSellGoodsInfo();
                // The id is created up front because the bill detail points at this sale through
                // BillValue before the sale itself is saved.
                modelSellGoods.SysID = Guid.NewGuid();

                modelSellGoods.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelSellGoods.RowUDTime = DateTime.Now;

                modelSellGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelSellGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                //商品信息
                modelSellGoods.Goods = modelGoods.SysID;
                modelSellGoods.GoodsNo = modelGoods.GoodsNo;
                modelSellGoods.GoodsName = modelGoods.GoodsName;

                modelSellGoods.GoodsType = modelGoods.GoodsType;
                modelSellGoods.GoodsTypeName = modelGoods.GoodsTypeName;

                modelSellGoods.GoodsUnitName = modelGoods.UnitName;
                modelSellGoods.CanStore = modelGoods.CanStore;

                modelSellGoods.SellTime = dtPosTime;
                modelSellGoods.SellPrice = decValue;
                modelSellGoods.AddPrice = 0;

                // Each call sells exactly one unit with no surcharge, so cost and real value both
                // equal the goods price.
                modelSellGoods.SellNum = 1;

                modelSellGoods.CostValue = decValue;
                modelSellGoods.RealValue = decValue;

                modelSellGoods.IsCommit = false;

                modelSellGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelSellGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                modelSellGoods.Computer = HTGlobalInfo.gsComputer;
                modelSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;

                modelSellGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelSellGoods.CreateDay = DateTime.Now;

                modelSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelSellGoods.ModifyDay = DateTime.Now;

                // The device address is kept as the remark and later copied onto the bill detail.
                modelSellGoods.Remark = strDevIPAddr;

                modelSellGoods.BillRecordNo = modelBillMaster.RecordNo;

                //更新账单金额
                modelBillMaster.CostValue += decValue;

                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;

                // Saved inside the scope, so a later stock failure also undoes this cost increase.
                _BLLBillMaster.Update(modelBillMaster);

                //增加账单明细
                BSBillDetailInfo modelBillDetail = new BSBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelBillDetail.RowUDTime = DateTime.Now;

                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.BillRecordNo = modelBillMaster.RecordNo;
                modelBillDetail.BillTime = dtPosTime;
                // BillType SellGoods, with BillValue set to the sale id, links this detail row to
                // the sale record.
                modelBillDetail.BillType = Convert.ToInt32(HTBillType.SellGoods);
                modelBillDetail.BillValue = modelSellGoods.SysID;
                modelBillDetail.BillInfo = _SVRBill.GetBillInfo(modelSellGoods);
                modelBillDetail.RealValue = modelSellGoods.RealValue;
                modelBillDetail.CostValue = modelSellGoods.CostValue;
                modelBillDetail.DiscountValue = modelSellGoods.DiscountValue;
                modelBillDetail.PresentValue = modelSellGoods.PresentValue;

                modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;

                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;

                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;

                modelBillDetail.Remark = modelSellGoods.Remark;

                _BLLBillDetail.Add(modelBillDetail);

                //小卖部商品减少库存
                if (modelSellGoods.CanStore)
                {
                    //构造实体
                    InvStorageGoodsInfo modelSGoods = _BLLStorageGoods.GetModel((Guid?)Guid.Parse(HTGlobalInfo.gsStorageSysID), modelSellGoods.Goods);
                    // Only goods with CanStore touch stock. A missing stock row, or fewer units
                    // than the one being sold, throws inside the scope and undoes the bill update
                    // and detail.
                    if (modelSGoods == null || modelSGoods.CurrValue < modelSellGoods.SellNum)
                    {
                        throw new Exception("库存不足，请检查！");
                    }

                    //库存关键数据
                    decimal decValueBefore = modelSGoods.CurrValue;
                    decimal decPriceBefore = modelSGoods.CurrPrice;
                    decimal decMoneyBefore = modelSGoods.CurrMoney;
                    // The before values are captured first because the stock row is overwritten
                    // below and the movement record needs both sides.
                    int nInOutNumBefore = modelSGoods.InOutNum;

                    decimal decOutValue = modelSellGoods.SellNum;
                    decimal decOutPrice = decPriceBefore;
                    // Stock leaves at its current unit cost, while the sale side uses selling
                    // price plus surcharge; with cost 2.5 and price 6, OutMoney is 2.5 and
                    // SellPrice is 6.
                    decimal decOutMoney = decOutValue * decOutPrice;
                    decimal decSellPrice = modelSellGoods.SellPrice + modelSellGoods.AddPrice;
                    decimal decSellMoney = PelraRiaCalc.GetDecimal(decOutValue * decSellPrice, 2);

                    decimal decValueAfter = decValueBefore - decOutValue;
                    // An outbound move leaves unit cost unchanged; stock money is recomputed as
                    // price times remaining quantity rather than by subtracting OutMoney.
                    decimal decPriceAfter = decPriceBefore;
                    decimal decMoneyAfter = decPriceAfter * decValueAfter;
                    // E.g. 9 units at 2.333 give 20.997, stored as 21.00; an exact half rounds
                    // away from zero, so 0.125 becomes 0.13.
                    decMoneyAfter = Math.Round(decMoneyAfter, 2, MidpointRounding.AwayFromZero);
                    // InOutNum counts movements, so 7 before becomes 8 after.
                    int nInOutNumAfter = nInOutNumBefore + 1;

                    //更新库存
                    modelSGoods.CurrValue = decValueAfter;
                    modelSGoods.CurrPrice = decPriceAfter;
                    modelSGoods.CurrMoney = decMoneyAfter;
                    modelSGoods.InOutNum = nInOutNumAfter;

                    modelSGoods.TotalOutValue = modelSGoods.TotalOutValue + decOutValue;

                    modelSGoods.RowUDTime = DateTime.Now;

                    modelSGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelSGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                    modelSGoods.Computer = HTGlobalInfo.gsComputer;
                    modelSGoods.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelSGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelSGoods.ModifyDay = DateTime.Now;

                    // Writes the lowered quantity, money and movement count back to the stock row.
                    _BLLStorageGoods.Save(modelSGoods);

                    //构造实体
                    InvStorageInOutInfo modelInOut = new InvStorageInOutInfo();
                    modelInOut.SysID = Guid.NewGuid();

                    modelInOut.RowUDTime = DateTime.Now;
                    modelInOut.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

                    // The movement is filed under the bill's record number, which ties stock
                    // history to the customer bill.
                    modelInOut.RecordNo = modelBillMaster.RecordNo;
                    modelInOut.InOutTime = DateTime.Now;
                    modelInOut.InOutType = Convert.ToInt32(HTStorageInOutType.SellGoods);

                    modelInOut.Storage = modelSGoods.Storage;
                    modelInOut.StorageName = modelSGoods.StorageName;

                    modelInOut.Goods = modelSGoods.Goods;
                    modelInOut.GoodsNo = modelSGoods.GoodsNo;
                    modelInOut.GoodsName = modelSGoods.GoodsName;

                    modelInOut.ValueBefore = decValueBefore;
                    modelInOut.PriceBefore = decPriceBefore;
                    modelInOut.MoneyBefore = decMoneyBefore;
                    modelInOut.InOutNumBefore = nInOutNumBefore;

                    modelInOut.OutValue = decOutValue;
                    modelInOut.OutPrice = decOutPrice;
                    modelInOut.OutMoney = decOutMoney;

                    modelInOut.SellPrice = decSellPrice;
                    modelInOut.SellMoney = decSellMoney;

                    modelInOut.ValueAfter = decValueAfter;
                    modelInOut.PriceAfter = decPriceAfter;
                    modelInOut.MoneyAfter = decMoneyAfter;
                    modelInOut.InOutNumAfter = nInOutNumAfter;

                    modelInOut.IsActive = true;

                    modelInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                    modelInOut.Computer = HTGlobalInfo.gsComputer;
                    modelInOut.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelInOut.CreateDay = DateTime.Now;

                    modelInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelInOut.ModifyDay = DateTime.Now;

                    // The movement is added before the sale is saved so that the sale can carry
                    // its id in StorageInOut.
                    _BLLStorageInOut.Add(modelInOut);

                    //更新消费详情
                    modelSellGoods.StorageInOut = modelInOut.SysID;
                }

                //保存小卖部消费
                _BLLSellGoods.Add(modelSellGoods);

                #endregion

                // Marks the scope to commit when the using block ends.
                ts.Complete();
            }
        }

        #endregion
    }
}
