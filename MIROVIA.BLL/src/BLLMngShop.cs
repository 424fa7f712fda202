/*
 * Offers business operations on shop records through a lazily created singleton that forwards
 * reads to a factory-made data-access object. Add, Update and Delete log the shop name and make
 * the change in one TransactionScope. Sort writes a new order for a batch of shops in a single
 * scope that commits only if every item succeeds. GetDefaultModel takes the first shop returned by
 * GetModelAll. GetModelByComputer maps a computer name to its shop through the BLLMngShopComputer
 * singleton, falling back to that default when no mapping matches.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_Shop")]
    public class BLLMngShop
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngShop GetInstance()
        {
            // Double-checked creation: the lock is taken only while the instance is still null,
            // and the second test inside it keeps two racing threads from each building one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngShop();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// Built by the factory when the single instance is constructed and kept for its lifetime.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngShop dal = MIROVIA.DALFactory.DataAccess.CreateDALMngShop();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        private BLLMngShop()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngShopInfo model)
        {
            // Required enlists in any ambient transaction the caller already has, so an outer
            // scope can bundle this insert with other work.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "新增分店[" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // If this throws, Complete is skipped and disposing the scope rolls back the log
                // entry written just before, provided it enlisted.
                dal.Add(model);
                scope.Complete();
            }
        }
        public bool Update(MngShopInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改分店[" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // Complete runs only on a true result, so a failed update also discards this
                // method's log entry if it shares the transaction.
                bSuccess = dal.Update(model);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Delete(MngShopInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除分店[" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                bSuccess = dal.Delete(model);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Remove(Guid? sysID)
        {
            bool bSuccess = false;
            // Removal by key writes no log entry, unlike Delete.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bSuccess = dal.Remove(sysID);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public MngShopInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngShopInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        public List<MngShopInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        public List<MngShopInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 分店排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<MngShopInfo> list)
        {
            // bError records the first DAL failure; the loop stops there, later items are not
            // written, and the earlier ones roll back when the scope ends uncompleted.
            bool bError = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Items are written in list order. An empty list skips the loop, so the log is
                // still written and true is returned.
                foreach (MngShopInfo item in list)
                {
                    if (!dal.Sort(item))
                    {
                        bError = true;
                        break;
                    }
                }
                if (!bError)
                {
                    String strLog = "分店排序成功！";
                    // One log entry covers the whole batch, with an empty key because it refers to
                    // no single record.
                    _logBLL.Add(strLog, HTLogType.业务监控, "");
                    scope.Complete();
                }
            }
            // Example: three shops where the second dal.Sort returns false give bError true, no
            // log, no Complete, and a false result.
            return !bError;
        }
        /// <summary>
        /// 获取默认的分店信息
        /// 当前只返回分店列表的第一条数据
        /// </summary>
        /// <returns></returns>
        public MngShopInfo GetDefaultModel()
        {
            // Loads every shop just to take the first, so the default is whichever row the DAL
            // returns first; an empty table yields null.
            List<MngShopInfo> list = GetModelAll();
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        /// <summary>
        /// 根据计算机名获取分店信息
        /// </summary>
        /// <param name="strComputer"></param>
        /// <returns></returns>
        public MngShopInfo GetModelByComputer(string strComputer)
        {
            // Matches case-insensitively by upper-casing both sides, e.g. "pc-01" matches a stored
            // "PC-01". Every computer mapping is loaded and filtered in memory, and strComputer
            // and each row's Computer are dereferenced once there is at least one row to compare.
            MngShopComputerInfo computerItem = BLLMngShopComputer.GetInstance().GetModelAll().FirstOrDefault(a => a.Computer.ToUpper() == strComputer.ToUpper());
            if (computerItem != null)
            {
                // The mapping holds the shop key, so the shop itself is read back by that key.
                return GetModel(computerItem.Shop);
            }
            else
            {
                // An unmapped computer gets the default shop, which is null when there are no
                // shops.
                return GetDefaultModel();
            }
        }
        #endregion

        #region 线程安全的单例模式
        private static BLLMngShop _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
