/*
 * Implements the business layer for shop business-scope records via a singleton that passes reads
 * and counts straight to a factory-made data-access object. Add, Update and Delete log the
 * record's Remark and then apply the change inside one TransactionScope, which is completed only
 * when the change succeeds. Remove deletes by key without a log entry, and ExistsType and
 * GetModelByType are direct pass-throughs to the DAL.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店营业范围表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_ShopScope")]
    public class BLLMngShopScope
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngShopScope GetInstance()
        {
            // Double-checked creation: lock only while null, re-check inside so a single instance
            // is ever built.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngShopScope();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// Created by the factory with the singleton and shared by every caller.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngShopScope dal = MIROVIA.DALFactory.DataAccess.CreateDALMngShopScope();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private; construction happens only in GetInstance.
        /// </summary>
        private BLLMngShopScope()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngShopScopeInfo model)
        {
            // Required joins a caller's ambient transaction if one exists, so the outer scope
            // controls the commit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log names the record by Remark, so a null or empty Remark leaves the
                // brackets empty; a null model throws here before any write.
                String strLog = "新增分店营业范围[" + model.Remark + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Skipped if dal.Add throws, and the uncompleted scope then rolls back the insert
                // and the log entry as far as both enlisted.
                scope.Complete();
            }
        }
        public bool Update(MngShopScopeInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改分店营业范围[" + model.Remark + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // A false result means Complete is never called, so the log entry above does not
                // commit if it joined this transaction.
                bSuccess = dal.Update(model);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Delete(MngShopScopeInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除分店营业范围[" + model.Remark + "]成功！";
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
            // No log entry for removal by key; only the DAL result decides the commit.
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
        public MngShopScopeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngShopScopeInfo> GetModelAll()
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
        public List<MngShopScopeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// Paged query; combine with GetModelCount on the same filters for the total.
        /// </summary>
        public List<MngShopScopeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        public List<MngShopScopeInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Singleton fields; _objLock is locked only during first-time creation.
        /// </summary>
        private static BLLMngShopScope _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
