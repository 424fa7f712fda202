/*
 * Business logic for sold-goods records, built once and shared, which hands reads and writes to a
 * data-access object created by the factory. Add, Update, Delete and Counter each open a
 * TransactionScope and write an operation log entry through the log singleton. They then call the
 * data layer and complete the scope only when that call succeeds, so any work that joins the
 * ambient transaction is rolled back with a failed change. Query and sort field descriptors are
 * fetched from the data layer once, cached in two lists and exposed as named properties that
 * callers use to build HTQueryInfo filters. Two settings are read and written through the
 * parameter singleton under matching keys: click-to-add-goods and the storage refresh interval for
 * each machine.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;

using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Callers can get an instance only through GetInstance, because the constructor is private.
    /// The two field caches and the helper singletons below therefore belong to one object that
    /// every caller shares.
    /// </summary>
    public class BLLSLSellGoods
    {
        #region 变量 ==============================================================================

        /// <summary>
        /// Counter uses this when it undoes the stock movement linked to a sale record.
        /// </summary>
        private BLLInvStorageInOut _BLLStorageInOut = BLLInvStorageInOut.GetInstance();
        /// <summary>
        /// This is the parameter store behind the click-to-add-goods and refresh-interval getters
        /// and setters.
        /// </summary>
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();

        /// <summary>
        /// This stays null until the first GetQueryField(string) call fills it from the data layer.
        /// After that the list is kept for the life of the singleton and is never reloaded.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;  //HTQueryField 缓存
        /// <summary>
        /// This follows the same rule as the query-field cache: it is filled on the first
        /// GetSortField(string) call and then kept.
        /// </summary>
        private List<HTSortField> _listSortField = null;    //HTSortField 缓存

        /// <summary>
        /// This is the one data-access object behind every database call in this class. It is
        /// created when the singleton is constructed.
        /// </summary>
        private readonly IDAL.IDALSLSellGoods dal = DataAccess.CreateDALSLSellGoods();

        /// <summary>
        /// This stays null until GetInstance builds the object for the first time.
        /// </summary>
        private static BLLSLSellGoods _BLLObject = null;
        /// <summary>
        /// This lock only guards the first construction in GetInstance. Later calls skip it once
        /// _BLLObject is set.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Add, Update, Delete and Counter write through this before calling the data layer, so
        /// each log write sits inside the same transaction scope as the data change.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion 变量 end

        #region 构造函数 ==========================================================================

        /// <summary>
        /// The constructor is private, so the only way to obtain the object is through GetInstance.
        /// </summary>
        private BLLSLSellGoods()
        {
        }

        #endregion 构造函数 end

        #region 方法 ==============================================================================

        /// <summary>
        /// This builds the bracketed text used in the Add, Update and Delete log messages: the
        /// module label, the goods name, the quantity and the price, with both numbers formatted to
        /// two decimals. For example, goods "Tea" with SellNum 2 and SellPrice 3.5 gives 商品销售[Tea
        /// 2.00 3.50], which Add then wraps as 添加…成功！.
        /// </summary>
        private string GetModelLog(SLSellGoodsInfo model)
        {
            //商品销售[商品名称 商品数量 商品价格]
            return GetModleName() + "[" + model.GoodsNoName + " " + model.SellNum.ToString("0.00") + " " + model.SellPrice.ToString("0.00") + "]";
        }

        /// <summary>
        /// This fixed label starts every text that GetModelLog produces.
        /// </summary>
        private string GetModleName()
        {
            return "商品销售";
        }

        //加一个CanDelete防止数据库有关联不让删除
        private void CanDelete(SLSellGoodsInfo model)
        {
        }

        /// <summary>
        /// 按照单据记录编号，找对应的销售商品记录表
        /// </summary>
        /// <param name="strBillRecordNo"></param>
        /// <returns></returns>
        public List<SLSellGoodsInfo> GetModelListByBillRecordNo(string strBillRecordNo)
        {
            // Both lists start out empty. The query list gets exactly one condition, and the sort
            // list stays empty, so the data layer's default order applies.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // This is an equality match on BillRecordNo, using the descriptor resolved through the
            // cached query-field list. If the data layer lists no field with that name, the
            // descriptor passed here is null.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this.QueryField_BillRecordNo, HTQueryOperator.Equal, strBillRecordNo, false));

            // An unknown bill number simply produces whatever the data layer returns for no
            // matches.
            return GetModelList(listQuery, listSort);
        }


        #endregion 方法 end

        #region 函数 ==============================================================================

        /// <summary>
        /// 封存的记录反结账
        /// </summary>
        /// <param name="sysID"></param>
        public void Counter(Guid? sysID)
        {
            // The scope option is Required, so an ambient transaction from the caller is joined
            // rather than a new one being started. Nothing inside commits unless Complete runs.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text below reads fields from this record, so sysID must identify an
                // existing sale.
                SLSellGoodsInfo model = GetModel(sysID);

                // The message puts the bill number, the goods name and the cost value, formatted
                // to two decimals, between 反结账商品售卖[ and ]成功！.
                string strLog = "反结账商品售卖[" + model.BillRecordNo + "-" + model.GoodsNoName + "-" + model.CostValue.ToString("0.00") + "]成功！"; 
                // The log entry is written before the delete. If the delete then reports failure,
                // the scope is left incomplete and the entry is discarded along with the rest of
                // the transaction.
                _BLLLog.Add(strLog, HTLogType.Edit, model.SysID.ToString());

                //处理扣减库存
                if (model.StorageInOut.HasValue)
                {
                    // The stock movement is only undone when the sale carries a link to one. Sales
                    // with no StorageInOut skip straight to the delete.
                    _BLLStorageInOut.Counter(model.StorageInOut);
                }

                //删除结账的记录
                if (dal.Delete(model))
                {
                    // Complete runs only after the delete reports success. If Delete returns
                    // false, disposing the scope rolls back the stock reversal and the log entry,
                    // as far as they take part in the transaction.
                    scope.Complete();
                }
            }
        }

        /// <summary>
        /// This returns whether clicking an item should add it to the sale, read from the custom
        /// parameter class with an empty object key.
        /// </summary>
        public bool IsClickAddGoods()
        {
            string sParamClass = "";
            string sParamObjKey = "";
            string sParamObjSubKey = "";

            // The built-in default is handed to the cached lookup as its last argument.
            bool bValue = HTParamDefaultInfo.gbSLSellGoodsClickAddGoods;

            // Convert.ToString on an enum value yields the member name, so the stored keys are
            // those names as text. SetClickAddGoods must build exactly the same three keys for its
            // writes to be read back here.
            sParamClass = Convert.ToString(HTParamClass.自定义);
            sParamObjKey = "";
            sParamObjSubKey = Convert.ToString(HTParamKey.开启鼠标单击添加商品);
            bValue = _BLLParam.GetBoolValueWithCache(sParamClass, sParamObjKey, sParamObjSubKey, bValue);

            return bValue;
        }

        /// <summary>
        /// This writes the click-to-add-goods flag under the same class, object key and sub-key
        /// that IsClickAddGoods reads.
        /// </summary>
        public void SetClickAddGoods(bool bValue)
        {
            string sParamClass = "";
            string sParamObjKey = "";
            string sParamObjSubKey = "";

            sParamClass = Convert.ToString(HTParamClass.自定义);
            sParamObjKey = "";
            sParamObjSubKey = Convert.ToString(HTParamKey.开启鼠标单击添加商品);

            FunEnum.GetEnumFieldDescription(HTParamKey.开启鼠标单击添加商品);
            _BLLParam.SetBoolValue(sParamClass, sParamObjKey, sParamObjSubKey, bValue, "");
        }

        /// <summary>
        /// This returns the storage refresh interval in seconds. The default comes from
        /// HTParamDefaultInfo, and a stored value is looked up through the parameter cache.
        /// </summary>
        public int GetRefreshStorageTime()
        {
            string sParamClass = "";
            string sParamObjKey = "";
            string sParamObjSubKey = "";

            int nValue = HTParamDefaultInfo.gnGoodsSellRefreshStorageTime;//秒

            sParamClass = Convert.ToString(HTParamClass.软件);
            // The object key is this machine's network info, so each computer keeps its own
            // interval under the same class and sub-key.
            sParamObjKey = HTComputerInfo.GetNetInfo();
            sParamObjSubKey = Convert.ToString(HTParamKey.刷新SQL库存时间);
            nValue = _BLLParam.GetIntValueWithCache(sParamClass, sParamObjKey, sParamObjSubKey, nValue);

            return nValue;
        }

        /// <summary>
        /// This writes the interval under the same machine-specific keys that GetRefreshStorageTime
        /// reads, so the value applies only to the computer that saved it.
        /// </summary>
        public void SetRefreshStorageTime(int nValue)
        {
            string sParamClass = "";
            string sParamObjKey = "";
            string sParamObjSubKey = "";

            sParamClass = Convert.ToString(HTParamClass.软件);
            sParamObjKey = HTComputerInfo.GetNetInfo();
            sParamObjSubKey = Convert.ToString(HTParamKey.刷新SQL库存时间);

            FunEnum.GetEnumFieldDescription(HTParamKey.刷新SQL库存时间);
            _BLLParam.SetIntValue(sParamClass, sParamObjKey, sParamObjSubKey, nValue, "");
        }


        #endregion

        #region 单例 ==============================================================================

        /// <summary>
        /// This is double-checked locking. The outer null test keeps the lock off the common path,
        /// and the inner test stops a second thread that was waiting on the lock from building
        /// another instance.
        /// </summary>
        public static BLLSLSellGoods GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLSellGoods();
                    }
                }
            }

            // After the first successful call, every caller receives this same object.
            return _BLLObject;
        }
        #endregion 单例 end

        #region HTQueryField和HTSortField ==========================================================

        /// <summary>
        /// GetQueryField
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // This goes to the data layer on every call. Only the overload that takes a name uses
            // the cached list.
            return dal.GetQueryField();
        }

        /// <summary>
        /// GetQueryField
        /// </summary>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The full list is fetched once, on the first lookup by name. Later lookups search the
            // cached copy without calling the data layer again.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // The match ignores case because both sides are upper-cased: "billrecordno" finds
            // "BillRecordNo". It returns null when no key matches, and the first match when
            // several do.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// GetSortField
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // Like GetQueryField(), this fetches a fresh list on every call.
            return dal.GetSortField();
        }

        /// <summary>
        /// GetSortField
        /// </summary>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // The sort list is cached on first use, the same way as the query-field list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // This is the same case-insensitive first match as the query lookup, with null when
            // nothing matches.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// QueryField_SysID
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Every QueryField_ property is a lookup by name in the cached query-field list. A
            // name the data layer doesn't list yields null rather than throwing.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// QueryField_RowStatus
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// QueryField_RowUDTime
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// QueryField_RowUDTime_yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The suffixed names are separate keys in the query-field list. Each one is found by
            // its exact text, ignoring case, like any other field.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// QueryField_RowUDTime_yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// QueryField_RowUDTime_yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// QueryField_Goods
        /// </summary>
        public HTQueryField QueryField_Goods
        {
            get { return GetQueryField("Goods"); }
        }

        /// <summary>
        /// QueryField_GoodsUnitName
        /// </summary>
        public HTQueryField QueryField_GoodsUnitName
        {
            get { return GetQueryField("GoodsUnitName"); }
        }

        /// <summary>
        /// QueryField_SellTime
        /// </summary>
        public HTQueryField QueryField_SellTime
        {
            get { return GetQueryField("SellTime"); }
        }

        /// <summary>
        /// QueryField_SellTime_yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_SellTime_yyyyMMdd
        {
            get { return GetQueryField("SellTime_yyyyMMdd"); }
        }

        /// <summary>
        /// QueryField_SellTime_yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_SellTime_yyyyMMddHHmm
        {
            get { return GetQueryField("SellTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// QueryField_SellTime_yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_SellTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("SellTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// QueryField_SellNum
        /// </summary>
        public HTQueryField QueryField_SellNum
        {
            get { return GetQueryField("SellNum"); }
        }

        /// <summary>
        /// QueryField_SellPrice
        /// </summary>
        public HTQueryField QueryField_SellPrice
        {
            get { return GetQueryField("SellPrice"); }
        }

        /// <summary>
        /// QueryField_AddPrice
        /// </summary>
        public HTQueryField QueryField_AddPrice
        {
            get { return GetQueryField("AddPrice"); }
        }

        /// <summary>
        /// QueryField_CostValue
        /// </summary>
        public HTQueryField QueryField_CostValue
        {
            get { return GetQueryField("CostValue"); }
        }

        /// <summary>
        /// QueryField_DiscountValue
        /// </summary>
        public HTQueryField QueryField_DiscountValue
        {
            get { return GetQueryField("DiscountValue"); }
        }

        /// <summary>
        /// QueryField_PresentValue
        /// </summary>
        public HTQueryField QueryField_PresentValue
        {
            get { return GetQueryField("PresentValue"); }
        }

        /// <summary>
        /// QueryField_RealValue
        /// </summary>
        public HTQueryField QueryField_RealValue
        {
            get { return GetQueryField("RealValue"); }
        }

        /// <summary>
        /// QueryField_HandCard
        /// </summary>
        public HTQueryField QueryField_HandCard
        {
            get { return GetQueryField("HandCard"); }
        }

        /// <summary>
        /// QueryField_BillRecordNo
        /// </summary>
        public HTQueryField QueryField_BillRecordNo
        {
            // GetModelListByBillRecordNo uses this descriptor for its single equality condition.
            get { return GetQueryField("BillRecordNo"); }
        }

        /// <summary>
        /// QueryField_PayRecordNo
        /// </summary>
        public HTQueryField QueryField_PayRecordNo
        {
            get { return GetQueryField("PayRecordNo"); }
        }

        /// <summary>
        /// QueryField_StorageInOut
        /// </summary>
        public HTQueryField QueryField_StorageInOut
        {
            // This is the same link that Counter checks before undoing a stock movement.
            get { return GetQueryField("StorageInOut"); }
        }

        /// <summary>
        /// QueryField_LinkData
        /// </summary>
        public HTQueryField QueryField_LinkData
        {
            get { return GetQueryField("LinkData"); }
        }

        /// <summary>
        /// QueryField_Project
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// QueryField_Part
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>
        /// QueryField_Shop
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }

        /// <summary>
        /// QueryField_Computer
        /// </summary>
        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }

        /// <summary>
        /// QueryField_ComputerIP
        /// </summary>
        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }

        /// <summary>
        /// QueryField_CreateBy
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>
        /// QueryField_CreateDay
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        /// <summary>
        /// QueryField_CreateDay_yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// QueryField_CreateDay_yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// QueryField_CreateDay_yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// QueryField_ModifyBy
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>
        /// QueryField_ModifyDay
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        /// <summary>
        /// QueryField_ModifyDay_yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// QueryField_ModifyDay_yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// QueryField_ModifyDay_yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// QueryField_Remark
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        /// <summary>
        /// SortField_SysID
        /// </summary>
        public HTSortField SortField_SysID
        {
            // Every SortField_ property resolves through the cached sort-field list. A missing
            // name returns null.
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// SortField_RowStatus
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// SortField_RowUDTime
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// SortField_Goods
        /// </summary>
        public HTSortField SortField_Goods
        {
            get { return GetSortField("Goods"); }
        }

        /// <summary>
        /// SortField_GoodsUnitName
        /// </summary>
        public HTSortField SortField_GoodsUnitName
        {
            get { return GetSortField("GoodsUnitName"); }
        }

        /// <summary>
        /// SortField_SellTime
        /// </summary>
        public HTSortField SortField_SellTime
        {
            get { return GetSortField("SellTime"); }
        }

        /// <summary>
        /// SortField_SellNum
        /// </summary>
        public HTSortField SortField_SellNum
        {
            get { return GetSortField("SellNum"); }
        }

        /// <summary>
        /// SortField_SellPrice
        /// </summary>
        public HTSortField SortField_SellPrice
        {
            get { return GetSortField("SellPrice"); }
        }

        /// <summary>
        /// SortField_AddPrice
        /// </summary>
        public HTSortField SortField_AddPrice
        {
            get { return GetSortField("AddPrice"); }
        }

        /// <summary>
        /// SortField_CostValue
        /// </summary>
        public HTSortField SortField_CostValue
        {
            get { return GetSortField("CostValue"); }
        }

        /// <summary>
        /// SortField_DiscountValue
        /// </summary>
        public HTSortField SortField_DiscountValue
        {
            get { return GetSortField("DiscountValue"); }
        }

        /// <summary>
        /// SortField_PresentValue
        /// </summary>
        public HTSortField SortField_PresentValue
        {
            get { return GetSortField("PresentValue"); }
        }

        /// <summary>
        /// SortField_RealValue
        /// </summary>
        public HTSortField SortField_RealValue
        {
            get { return GetSortField("RealValue"); }
        }

        /// <summary>
        /// SortField_HandCard
        /// </summary>
        public HTSortField SortField_HandCard
        {
            get { return GetSortField("HandCard"); }
        }

        /// <summary>
        /// SortField_BillRecordNo
        /// </summary>
        public HTSortField SortField_BillRecordNo
        {
            get { return GetSortField("BillRecordNo"); }
        }

        /// <summary>
        /// SortField_PayRecordNo
        /// </summary>
        public HTSortField SortField_PayRecordNo
        {
            get { return GetSortField("PayRecordNo"); }
        }

        /// <summary>
        /// SortField_StorageInOut
        /// </summary>
        public HTSortField SortField_StorageInOut
        {
            get { return GetSortField("StorageInOut"); }
        }

        /// <summary>
        /// SortField_LinkData
        /// </summary>
        public HTSortField SortField_LinkData
        {
            get { return GetSortField("LinkData"); }
        }

        /// <summary>
        /// SortField_Project
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// SortField_Part
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>
        /// SortField_Shop
        /// </summary>
        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }

        /// <summary>
        /// SortField_Computer
        /// </summary>
        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }

        /// <summary>
        /// SortField_ComputerIP
        /// </summary>
        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }

        /// <summary>
        /// SortField_CreateBy
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>
        /// SortField_CreateDay
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>
        /// SortField_ModifyBy
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>
        /// SortField_ModifyDay
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>
        /// SortField_Remark
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        /// <summary>
        /// QueryField_GoodsType
        /// </summary>
        public HTQueryField QueryField_GoodsType
        {
            // These goods-related names are looked up the same way as the earlier query fields.
            get { return GetQueryField("GoodsType"); }
        }

        /// <summary>
        /// QueryField_GoodsTypeName
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName
        {
            get { return GetQueryField("GoodsTypeName"); }
        }

        /// <summary>
        /// QueryField_GoodsNo
        /// </summary>
        public HTQueryField QueryField_GoodsNo
        {
            get { return GetQueryField("GoodsNo"); }
        }

        /// <summary>
        /// QueryField_GoodsName
        /// </summary>
        public HTQueryField QueryField_GoodsName
        {
            get { return GetQueryField("GoodsName"); }
        }

        /// <summary>
        /// QueryField_CanStore
        /// </summary>
        public HTQueryField QueryField_CanStore
        {
            get { return GetQueryField("CanStore"); }
        }

        /// <summary>
        /// SortField_GoodsType
        /// </summary>
        public HTSortField SortField_GoodsType
        {
            // The goods-related sort names follow the same lookup rule, ignoring case, with null
            // for no match.
            get { return GetSortField("GoodsType"); }
        }

        /// <summary>
        /// SortField_GoodsTypeName
        /// </summary>
        public HTSortField SortField_GoodsTypeName
        {
            get { return GetSortField("GoodsTypeName"); }
        }

        /// <summary>
        /// SortField_GoodsNo
        /// </summary>
        public HTSortField SortField_GoodsNo
        {
            get { return GetSortField("GoodsNo"); }
        }

        /// <summary>
        /// SortField_GoodsName
        /// </summary>
        public HTSortField SortField_GoodsName
        {
            get { return GetSortField("GoodsName"); }
        }

        /// <summary>
        /// SortField_CanStore
        /// </summary>
        public HTSortField SortField_CanStore
        {
            get { return GetSortField("CanStore"); }
        }

    #endregion HTQueryField和HTSortField end

    #region DB基本操作 ========================================================================

        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Save relies on this answer to choose between Update and Add.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SLSellGoodsInfo model)
        {
            // Add opens a Required scope, so it joins a caller's transaction if there is one.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text is built from the model before the insert, so it shows the values
                // as they were passed in.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Edit, model.SysID.ToString());

                // The data layer's insert returns nothing here, so the only way the scope fails to
                // complete is an exception.
                dal.Add(model);

                // Add always completes once the insert returns. Any exception skips this line, and
                // disposing the scope rolls the work back.
                scope.Complete();
            }
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(SLSellGoodsInfo model)
        {
            // This stays false unless the data layer confirms the update, and the same value is
            // returned to the caller.
            bool bReturn = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                // The entry is written inside the scope, so a failed update discards it along with
                // the change.
                _BLLLog.Add(strLog, HTLogType.Edit, model.SysID.ToString());

                bReturn = dal.Update(model);
                if (bReturn == true)
                {
                    // Commit depends on the data layer's result. A false return leaves the scope
                    // incomplete, so the log entry is dropped too.
                    scope.Complete();
                }
            }

            return bReturn;
        }
        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(SLSellGoodsInfo model)
        {
            // Whether the record is inserted or updated depends on the SysID already existing in
            // storage.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                // After a successful Add, Save reports true. A failed insert surfaces as an
                // exception instead of false.
                Add(model);
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SLSellGoodsInfo model)
        {
            // CanDelete runs before the transaction scope opens and before anything is logged.
            CanDelete(model);
            bool bReturn = false;

            // Delete follows the same pattern as Update: log, call the data layer, and complete
            // only on success.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Edit, model.SysID.ToString());

                bReturn = dal.Delete(model);
                if (bReturn == true)
                {
                    scope.Complete();
                }
            }

            // A false result means the scope was not completed, so the delete and its log entry
            // both rolled back.
            return bReturn;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;

            // Unlike Delete, Remove writes no log entry and does not call CanDelete. It takes only
            // the SysID and commits when the data layer reports success.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bReturn = dal.Remove(sysID);
                if (bReturn == true)
                {
                    scope.Complete();
                }
            }

            return bReturn;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SLSellGoodsInfo GetModel(Guid? sysID)
        {
            // Counter reads the record through this uncached lookup.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SLSellGoodsInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SLSellGoodsInfo GetModelWithCache(Guid? sysID)
        {
            // This is the cached counterpart of GetModel. How fresh its results are is up to the
            // data layer's cache.
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SLSellGoodsInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获得数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // This takes the same kind of HTQueryInfo conditions that GetModelList accepts, so the
            // same filter can be used to get a count and then a page.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SLSellGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // GetModelListByBillRecordNo routes through this overload with an empty sort list.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得数据列表（分页）
        /// </summary>
        public List<SLSellGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The page number and page size go to the data layer unchanged, together with the same
            // filter and sort lists as the unpaged overload.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

    #endregion DB基本操作 end
    }
}
