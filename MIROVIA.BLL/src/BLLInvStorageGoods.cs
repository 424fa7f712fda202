/*
 * Manages stock rows, each pairing a storage with a goods item and a current quantity, through a
 * single lazily created instance over a data-access object. Add, update and delete each place a
 * log entry and the row change in one TransactionScope. That scope completes only when the change
 * succeeds, so a failed change discards its log entry too. Besides lookup by SysID, rows can be
 * fetched by storage and goods together, or listed for one storage.
 */
using System;
using System.Collections.Generic;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 仓库货品表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_StorageGoods")]
    public class BLLInvStorageGoods
    {
        /// <summary>
        /// The one shared instance, created on the first GetInstance call.
        /// </summary>
        private static BLLInvStorageGoods _BLLObject = null;
        private static object _objLock = new object();

        public static BLLInvStorageGoods GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // This second check runs under the lock so that two threads racing past the
                    // first check still create a single instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageGoods();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// One data-access object for the lifetime of the singleton.
        /// </summary>
        private readonly IDALInvStorageGoods dal = DataAccess.CreateDALInvStorageGoods();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvStorageGoods() { }

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(InvStorageGoodsInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增库存记录[" + model.StorageName + "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                // The message above prints CurrValue with exactly four decimal places, so 12.5
                // appears as 12.5000 and 3 as 3.0000. The decimal separator follows the current
                // culture.
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                // Reached only if both the log call and dal.Add returned without throwing.
                // Otherwise the scope is disposed uncompleted and its enlisted work is rolled
                // back.
                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvStorageGoodsInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改库存记录[" + model.StorageName + "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // Only a true result from the data layer commits the update and its log entry. A
                // false result discards both.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvStorageGoodsInfo model)
        {
            // Exists selects update or insert. The insert branch returns true because Add has no
            // result and fails only by throwing.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }

            this.Add(model);
            return true;
        }
        
        /// <summary>
        /// 删除一条记录(与底层数据库相关的信息均被删除)
        /// </summary>
        public bool Delete(InvStorageGoodsInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除库存记录[" + model.StorageName + "-" + model.GoodsNoName + "-" + model.CurrValue.ToString("0.0000") + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Delete(model);
                // When dal.Delete returns false, Complete is skipped and the delete log entry
                // written above is discarded as well.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录(物理删除,即只是在该表中删除,而与底层数据库相关的信息不会删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            // Remove runs in a scope of its own but writes no log entry, unlike Delete.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageGoodsInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到查询字段的信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到排序字段的信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<InvStorageGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">待获取的页码</param>
        /// <param name="nPageSize">每页的数量</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<InvStorageGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        
        /// <summary>
        /// 得到库存货品对应的库存
        /// </summary>
        /// <param name="storageSysID">仓库编码</param>
        /// <param name="goodsSysID">货品编码</param>
        /// <returns></returns>
        public InvStorageGoodsInfo GetModel(Guid? storageSysID, Guid? goodsSysID)
        {
            // Looks up a stock row by the storage and goods pair instead of by its own SysID; the
            // data layer decides the result when no row matches.
            return dal.GetModel(storageSysID, goodsSysID);
        }

        /// <summary>
        /// 得到指定仓库的库存货品列表
        /// </summary>
        /// <param name="storageSysID">仓库编码</param>
        /// <returns></returns>
        public List<InvStorageGoodsInfo> GetModelByStorage(Guid? storageSysID)
        {
            // Returns the stock rows for one storage, keyed by that storage's SysID.
            return dal.GetModelByStorage(storageSysID);
        }
    }
}
