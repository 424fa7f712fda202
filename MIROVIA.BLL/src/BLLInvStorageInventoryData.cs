/*
 * Business-layer wrapper for the per-item lines of a stock count, where each line holds a book
 * value and a counted value for one goods item. Writes follow the header class's pattern: open a
 * Required TransactionScope, log a line naming the record, goods and current value, call the data
 * layer, and commit on success. GetModelByStorage is the one method that builds data itself. It
 * turns the current stock rows of a storage, fetched through the shared BLLInvStorageGoods
 * singleton, into new count lines prefilled from session info in HTGlobalInfo. It persists
 * nothing; the lines are stored only when passed to Save or Add.
 */
#region using...
using System;
using System.Collections.Generic;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
#endregion

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLInvStorageInventoryData
	/// </summary>
	[DBInfo("Inv_StorageInventoryData")]
	public class BLLInvStorageInventoryData
    {
        #region 构造BLLInvStorageInventoryData对象...
        /// <summary>
        /// BLLInvStorageInventoryData对象，线程处理(新的)
        /// </summary>
        public static BLLInvStorageInventoryData GetInstance()
        {
            // 双检锁机制
            if (_BLLObject == null)
            {
                // 加锁
                lock (_objLock)
                {
                    // 检查
                    if (_BLLObject == null)
                    {
                        // Only the thread that finds the field still null while holding the lock
                        // creates the instance.
                        _BLLObject = new BLLInvStorageInventoryData();
                    }
                }
            }
            return _BLLObject;
        }
        // 单态模式设置
        private static BLLInvStorageInventoryData _BLLObject = null;
        private static object _objLock = new object();
        readonly IDALInvStorageInventoryData dal = DataAccess.CreateDALInvStorageInventoryData();
        /// <summary>
        /// Stock-per-storage source, used only by GetModelByStorage. It is fetched as a singleton
        /// when this instance is built.
        /// </summary>
        BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        // Prevent instantiation
        private BLLInvStorageInventoryData() { }
        #endregion
        #region 写入日志...
        #endregion
        #region 方法函数...
        #region 检查记录是否存在
        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        /// <param name="sysID">内码</param>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion
        #region 增删改操作
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(InvStorageInventoryDataInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The value is formatted to four decimals. For example, record R1, goods text G1
                // and CurrValue 12.5 log as 新增盘点单数据[R1-G1-12.5000]成功！.
                string strText = "新增盘点单数据[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                dal.Add(model);
                // This is reached only if neither the log write nor the insert threw. Without it,
                // the scope rolls back on dispose.
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(InvStorageInventoryDataInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "修改盘点单数据[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Update(model);
                // Commit depends on the data layer's result. False leaves the scope uncompleted,
                // so it rolls back, and the same false is returned to the caller.
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 存储记录
        /// </summary>
        public bool Save(InvStorageInventoryDataInfo model)
        {
            // An existing SysID routes to Update and a new one to Add. Add has no result of its
            // own, so success on that path is reported as true.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            Add(model);
            return true;
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(InvStorageInventoryDataInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "删除盘点单数据[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Delete(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, this path writes no log entry.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        #endregion 增删改操作
        #region 获取数据
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <returns>返回<see cref="InvStorageInventoryDataInfo">InvStorageInventoryDataInfo</see>实体对象</returns>
        public InvStorageInventoryDataInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有记录
        /// </summary>
        /// <returns>返回所有记录</returns>
        public List<InvStorageInventoryDataInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到带名称中文查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到带名称中文排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到指定范围的记录
        /// </summary>
        public List<InvStorageInventoryDataInfo> GetModelList(List<HTQueryInfo> listQuery,
            List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<InvStorageInventoryDataInfo> GetModelList(int nPageIndex,
            int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 获取数据
        /// <summary>
        /// 根据仓库获取数据
        /// </summary>
        public List<InvStorageInventoryDataInfo> GetModelByStorage(Guid? storageSysID)
        {
            // The result holds exactly one new line per stock row returned for the storage. If
            // there are no stock rows, the list is empty.
            List<InvStorageInventoryDataInfo> listResult = new List<InvStorageInventoryDataInfo>();
            List<InvStorageGoodsInfo> listGoods = _BLLStorageGoods.GetModelByStorage(storageSysID);
            InvStorageInventoryDataInfo modelInventoryData = null;
            foreach (InvStorageGoodsInfo model in listGoods)
            {
                modelInventoryData = new InvStorageInventoryDataInfo();
                // Each line gets a fresh identity, so Exists will not find it and Save on it takes
                // the Add path.
                modelInventoryData.SysID = Guid.NewGuid();
                modelInventoryData.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelInventoryData.RowUDTime = DateTime.Now;
                modelInventoryData.StorageName = model.StorageName;
                // Book and counted figures both start from current stock, so value, price and
                // money differences are zero until the counted fields are edited. For example, a
                // stock row with CurrValue 8 yields SysValue 8 and CurrValue 8.
                modelInventoryData.SysValue = model.CurrValue;
                modelInventoryData.SysPrice = model.CurrPrice;
                modelInventoryData.SysMoney = model.CurrMoney;
                modelInventoryData.CurrValue = model.CurrValue;
                modelInventoryData.CurrPrice = model.CurrPrice;
                modelInventoryData.CurrMoney = model.CurrMoney;
                modelInventoryData.Goods = model.Goods;
                modelInventoryData.GoodsNo = model.GoodsNo;
                modelInventoryData.GoodsName = model.GoodsName;
                modelInventoryData.GoodsUnitName = model.GoodsUnitName;
                // Part and Shop come from session strings via Guid.Parse. Guid.Parse throws
                // FormatException when the text is not a valid GUID, which ends the whole build
                // with no list returned.
                modelInventoryData.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelInventoryData.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelInventoryData.Computer = HTGlobalInfo.gsComputer;
                modelInventoryData.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelInventoryData.CreateBy = HTGlobalInfo.gsOprtNoName;
                // Each timestamp comes from its own DateTime.Now call, so the values can differ by
                // a few ticks.
                modelInventoryData.CreateDay = DateTime.Now;
                modelInventoryData.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelInventoryData.ModifyDay = DateTime.Now;

                // No record number is set on the line here.
                listResult.Add(modelInventoryData);
            }
            return listResult;
        }
        /// <summary>
        /// 根据盘点单编码获取盘点单数据表数据
        /// </summary>
        /// <param name="strRecordNo">盘点单编码</param>
        /// <returns></returns>
        public List<InvStorageInventoryDataInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Lines of one count are looked up by the count's record number string rather than by
            // SysID.
            return dal.GetModelByRecordNo(strRecordNo);
        }
        #endregion
    }
}
