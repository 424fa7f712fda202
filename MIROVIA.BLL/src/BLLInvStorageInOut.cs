/*
 * Business rules for stock in/out ledger records, exposed as one shared instance. Every write runs
 * inside a TransactionScope. Add, Update and Delete also write a log entry before the data-layer
 * call, so the log and the row change succeed or roll back together. Counter reverses an outbound
 * record: it checks the record and its stock row, then adds a return movement priced by weighted
 * average, saves the new stock figures and marks the original inactive. All of these steps happen
 * in one scope. Reads are passed straight to the data layer.
 */
namespace MIROVIA.BLL
{
    using System;
    using System.Collections.Generic;
    using MIROVIA.DALFactory;
    using MIROVIA.Global;
    using MIROVIA.IDAL;
    using MIROVIA.Model;

    [DBInfo("Inv_StorageInOut")]
    public class BLLInvStorageInOut
    {
        /// <summary>
        /// Lazily created instance handed out by GetInstance; the constructor is private, so
        /// GetInstance is the only way to get one.
        /// </summary>
        private static BLLInvStorageInOut _BLLObject = null;
        /// <summary>
        /// The data layer and the stock-goods and log collaborators are fetched when the singleton
        /// is built, so every caller shares them.
        /// </summary>
        private readonly IDALInvStorageInOut dal = DataAccess.CreateDALInvStorageInOut();
        private BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private static object _objLock = new object();

        private BLLInvStorageInOut()
        {
        }

        public void Add(InvStorageInOutInfo model)
        {
            // The log write and the insert share this scope. Complete runs only if neither call
            // throws, so an exception leaves any enlisted work uncommitted.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                // The logged quantity is InValue + OutValue with four decimals; for example,
                // InValue 0 and OutValue 2.5 give 2.5000. The type text is the enum field
                // description of InOutType.
                string strMsg = "新增" + model.StorageName + FunEnum.GetEnumFieldDescription(typeof(HTStorageInOutType), model.InOutType) + " " + model.GoodsNoName + "-" + (model.InValue + model.OutValue).ToString("0.0000") + "]成功！";
                this._logBLL.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                this.dal.Add(model);
                scope.Complete();
            }
        }

        public void Counter(Guid? sysID)
        {
            // The nested Add, Update and stock Save calls open their own default scopes, which
            // join this ambient transaction. Nothing commits until the Complete at the end, and
            // any inner scope that ends without Complete aborts the whole transaction.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                // GetModel returns null for an unknown id. Throwing leaves the using block without
                // Complete, so nothing commits.
                InvStorageInOutInfo infoInOut = this.GetModel(sysID);
                if (infoInOut == null)
                {
                    throw new Exception("反结账数据不存在！");
                }
                // The stock row is found by the record's storage and goods pair. Its current
                // figures become the before values of the reversal.
                InvStorageGoodsInfo infoStorage = this._BLLStorageGoods.GetModel(infoInOut.Storage, infoInOut.Goods);
                if (infoStorage == null)
                {
                    throw new Exception("商品库存不存在！");
                }
                // Only outbound records pass this check; any other InOutType is rejected before
                // anything is written.
                if (infoInOut.InOutType != Convert.ToInt32(HTStorageInOutType.出库))
                {
                    throw new Exception("此单不是销售数据，不可反结账！");
                }
                // A sale already marked inactive has been reversed before.
                if (infoInOut.IsActive == false)
                {
                    throw new Exception("此单已反结账，不可重复反结账！");
                }
                // The reversal is stored as a new return-type movement, not as an edit to the
                // quantities on the sale.
                int nNewInOutType = Convert.ToInt32(HTStorageInOutType.退货);
                decimal nValueBefore = infoStorage.CurrValue;
                decimal nPriceBefore = infoStorage.CurrPrice;
                decimal nMoneytBefore = infoStorage.CurrMoney;
                int nInOutNumBefore = infoStorage.InOutNum;
                decimal nNewOutValue = infoInOut.OutValue;
                decimal nNewOutPrice = infoInOut.OutPrice;
                decimal nNewOutMoney = infoInOut.OutMoney;
                decimal nNewSellPrice = infoInOut.SellPrice;
                decimal nNewSellMoney = infoInOut.SellMoney;
                // Putting the sold quantity back raises stock; for example, 10 on hand plus 2 sold
                // gives 12.
                decimal nValueAfter = nValueBefore + nNewOutValue;
                // Weighted average of current stock and the returned goods at the sale's out
                // price. With 10 at 5.0 plus 2 at 6.0: (50 + 12) / 12 = 5.16666… If the quantity
                // after is zero, decimal division throws DivideByZeroException and the scope rolls
                // back.
                decimal nPriceAfter = ((nValueBefore * nPriceBefore) + (nNewOutValue * nNewOutPrice)) / nValueAfter;
                // Rounded to four places, with midpoints away from zero, so 5.16666… becomes
                // 5.1667 and 2.00005 becomes 2.0001.
                nPriceAfter = Math.Round(nPriceAfter, 4, MidpointRounding.AwayFromZero);
                // Stock money grows by the sale's OutMoney; it is added directly rather than
                // derived from the rounded price.
                decimal nMoneyAfter = nMoneytBefore + nNewOutMoney;
                // InOutNum counts movements on this stock row; the new return record takes the
                // next number.
                int nInOutNumAfter = nInOutNumBefore + 1;
                InvStorageInOutInfo newInfo = new InvStorageInOutInfo();
                newInfo.SysID = new Guid?(Guid.NewGuid());
                newInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                newInfo.RowUDTime = new DateTime?(DateTime.Now);
                newInfo.Storage = infoInOut.Storage;
                newInfo.StorageName = infoInOut.StorageName;
                newInfo.Goods = infoInOut.Goods;
                newInfo.GoodsNo = infoInOut.GoodsNo;
                newInfo.GoodsName = infoInOut.GoodsName;
                newInfo.InOutType = nNewInOutType;
                newInfo.InOutTime = new DateTime?(DateTime.Now);
                newInfo.ValueBefore = infoStorage.CurrValue;
                newInfo.PriceBefore = infoStorage.CurrPrice;
                newInfo.MoneyBefore = infoStorage.CurrMoney;
                newInfo.InOutNumBefore = infoStorage.InOutNum;
                newInfo.ValueBefore = nValueBefore;
                newInfo.PriceBefore = nPriceBefore;
                newInfo.MoneyBefore = nMoneytBefore;
                newInfo.InOutNumBefore = nInOutNumBefore;
                // The sale's out quantity, price and money become the return record's in figures,
                // and the sale's sell price and money are stored as its cost.
                newInfo.InValue = nNewOutValue;
                newInfo.InPrice = nNewOutPrice;
                newInfo.InMoney = nNewOutMoney;
                newInfo.CostPrice = nNewSellPrice;
                newInfo.CostMoney = nNewSellMoney;
                newInfo.ValueAfter = nValueAfter;
                newInfo.PriceAfter = nPriceAfter;
                newInfo.MoneyAfter = nMoneyAfter;
                newInfo.InOutNumAfter = nInOutNumAfter;
                // The return record is stored inactive, and CounterData links it back to the sale
                // it reverses.
                newInfo.IsActive = false;
                newInfo.CounterData = infoInOut.SysID;
                // Part and Shop are parsed from global strings. Guid.Parse throws FormatException
                // on a malformed value, which rolls back the scope.
                newInfo.Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID));
                newInfo.Shop = new Guid?(Guid.Parse(HTGlobalInfo.gsShopSysID));
                newInfo.Computer = HTGlobalInfo.gsComputer;
                newInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                newInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                newInfo.CreateDay = new DateTime?(DateTime.Now);
                newInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                newInfo.ModifyDay = new DateTime?(DateTime.Now);
                // Goes through this class's Add, so the return record is logged and inserted
                // inside the outer transaction.
                this.Add(newInfo);
                infoStorage.CurrValue = nValueAfter;
                infoStorage.CurrPrice = nPriceAfter;
                infoStorage.CurrMoney = nMoneyAfter;
                infoStorage.InOutNum = nInOutNumAfter;
                // Lowers the cumulative outbound total by the returned quantity, undoing the
                // sale's contribution.
                infoStorage.TotalOutValue -= nNewOutValue;
                infoStorage.Shop = new Guid?(Guid.Parse(HTGlobalInfo.gsShopSysID));
                infoStorage.Computer = HTGlobalInfo.gsComputer;
                infoStorage.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoStorage.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoStorage.ModifyDay = new DateTime?(DateTime.Now);
                this._BLLStorageGoods.Save(infoStorage);
                // Marking the sale inactive is what the IsActive check above relies on to refuse a
                // second reversal.
                infoInOut.IsActive = false;
                infoInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoInOut.ModifyDay = new DateTime?(DateTime.Now);
                this.Update(infoInOut);
                scope.Complete();
            }
        }

        public bool Delete(InvStorageInOutInfo model)
        {
            bool flag = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                string strMsg = "删除" + model.StorageName + FunEnum.GetEnumFieldDescription(typeof(HTStorageInOutType), model.InOutType) + " " + model.GoodsNoName + "-" + (model.InValue + model.OutValue).ToString("0.0000") + "]成功！";
                this._logBLL.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                flag = this.dal.Delete(model);
                // Complete only when the data layer reports success; otherwise disposing the scope
                // rolls back the log entry as well.
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        public decimal GetInPrice(Guid? storage, Guid? goods)
        {
            return this.dal.GetInPrice(storage, goods);
        }

        public InvStorageInOutInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        public List<InvStorageInOutInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        public static BLLInvStorageInOut GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both passed the outer test from each creating
            // one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageInOut();
                    }
                }
            }
            return _BLLObject;
        }

        public List<InvStorageInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        public List<InvStorageInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public decimal GetOutPrice(Guid? storage, Guid? goods)
        {
            return this.dal.GetOutPrice(storage, goods);
        }

        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        public decimal GetTransOutPrice(Guid? storage, Guid? goods)
        {
            return this.dal.GetTransOutPrice(storage, goods);
        }

        /// <summary>
        /// Unlike Delete, this writes no log entry; the scope completes only when the data layer
        /// returns true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool flag = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                flag = this.dal.Remove(sysID);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public bool Save(InvStorageInOutInfo model)
        {
            // Chooses update or insert by whether the SysID already exists. Add has no result, so
            // that branch reports true and failures surface as exceptions.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            this.Add(model);
            return true;
        }

        public bool Update(InvStorageInOutInfo model)
        {
            bool flag = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                string strMsg = "修改" + model.StorageName + FunEnum.GetEnumFieldDescription(typeof(HTStorageInOutType), model.InOutType) + " " + model.GoodsNoName + "-" + (model.InValue + model.OutValue).ToString("0.0000") + "]成功！";
                this._logBLL.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                flag = this.dal.Update(model);
                // A false result from the data layer skips Complete, so the logged modification is
                // rolled back with it.
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }
    }
}
