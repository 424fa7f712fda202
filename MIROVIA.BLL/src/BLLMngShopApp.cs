/*
 * Implements the business layer for shop application records as a singleton over a data-access
 * object from the DAL factory. Queries and counts are passed straight to that object. Add, Update
 * and Delete build a log message from the shop and application names, write it, and then perform
 * the change within one TransactionScope that commits only if the change goes through. Remove
 * deletes by key without logging, and ExistsType and GetModelByType are further pass-throughs.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店应用表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_ShopApp")]
    public class BLLMngShopApp
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngShopApp GetInstance()
        {
            // Outer test avoids locking once created; inner test under the lock guarantees a
            // single instance even if several threads arrive at once.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngShopApp();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// Obtained from the factory when the singleton is built, so one data-access object serves
        /// every caller.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngShopApp dal = MIROVIA.DALFactory.DataAccess.CreateDALMngShopApp();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private constructor; GetInstance is the only entry point.
        /// </summary>
        private BLLMngShopApp()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngShopAppInfo model)
        {
            // Required joins any ambient transaction the caller has, leaving the final commit to
            // the outermost scope.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The message joins shop and application names with a hyphen, e.g.
                // "新增分店应用[A-B]成功！" for shop A and app B; null names become empty text, but a null
                // model throws here.
                String strLog = "新增分店应用[" + model.ShopName + "-" + model.AppName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Skipped when dal.Add throws, in which case the scope rolls back the log entry
                // and the insert together if both enlisted.
                scope.Complete();
            }
        }
        public bool Update(MngShopAppInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改分店应用[" + model.ShopName + "-" + model.AppName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                bSuccess = dal.Update(model);
                // A false update leaves the scope uncompleted, so the log entry above does not
                // commit with it if it joined the transaction.
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Delete(MngShopAppInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除分店应用[" + model.ShopName + "-" + model.AppName + "]成功！";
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
            // No log entry is written for removal by key; the scope completes only when the DAL
            // reports success.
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
        public MngShopAppInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngShopAppInfo> GetModelAll()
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
        public List<MngShopAppInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// Paged form of the query; use GetModelCount with the same filters for the total.
        /// </summary>
        public List<MngShopAppInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// Forwarded to the DAL unchanged, which decides how the key is matched.
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        public List<MngShopAppInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Singleton storage; the lock object is touched only when the instance is first created.
        /// </summary>
        private static BLLMngShopApp _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
