/*
 * Handles records that assign a computer to a default shop, exposing them through a singleton that
 * forwards reads to a factory-created data-access object. Add, Update and Delete log the computer
 * and shop names and apply the change in one TransactionScope, committing only on success. Remove
 * deletes by key without a log entry. GetModelByComputer asks the DAL for a single mapping,
 * whereas BLLMngShop reads GetModelAll from this class and matches names itself.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 计算机与分店表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_ShopComputer")]
    public class BLLMngShopComputer
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngShopComputer GetInstance()
        {
            // The first null test avoids the lock on the common path; the second, under the lock,
            // makes sure only one thread creates the instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngShopComputer();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// One data-access object, made by the factory when the singleton is built and shared by
        /// all callers.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngShopComputer dal = MIROVIA.DALFactory.DataAccess.CreateDALMngShopComputer();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private BLLMngShopComputer()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngShopComputerInfo model)
        {
            // With Required, this scope joins a caller's ambient transaction if present, and the
            // commit then belongs to that outer scope.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Log text names the computer before the shop, e.g. "[PC1-Main]"; null names
                // concatenate as empty, and a null model throws before anything is written.
                String strLog = "新增计算机默认分店[" + model.Computer + "-" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Not reached if dal.Add throws; the scope then rolls back both the insert and the
                // log entry, as far as they enlisted.
                scope.Complete();
            }
        }
        public bool Update(MngShopComputerInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改计算机默认分店[" + model.Computer + "-" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // The scope is completed only on a true result, so a failed update also drops the
                // log entry if it shares this transaction.
                bSuccess = dal.Update(model);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Delete(MngShopComputerInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除计算机默认分店[" + model.Computer + "-" + model.ShopName + "]成功！";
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
            // Removal by key skips logging; success depends solely on the DAL result.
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
        public MngShopComputerInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngShopComputerInfo> GetModelAll()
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
        public List<MngShopComputerInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// Counts with the same filters as GetModelList, for page totals.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        public List<MngShopComputerInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 获得计算机的模型
        /// </summary>
        /// <param name="strComputer"></param>
        /// <returns></returns>
        public MngShopComputerInfo GetModelByComputer(string strComputer)
        {
            // Lookup is done by the DAL, so how the name is compared, including case, is decided
            // there.
            return dal.GetModelByComputer(strComputer);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Singleton fields; _objLock serialises only first-time creation.
        /// </summary>
        private static BLLMngShopComputer _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
