/*
 * Supplies the business layer for shop operator records, reached through one lazily built instance
 * that delegates reads to a data-access object from the DAL factory. Add, Update and Delete record
 * an operation log built from the shop name and OprtNoName and then change the row. Both steps
 * happen in one TransactionScope that completes only when the change succeeds. Remove deletes by
 * key without logging, and ExistsType and GetModelByType forward straight to the DAL.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店操作员表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_ShopOprt")]
    public class BLLMngShopOprt
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngShopOprt GetInstance()
        {
            // Cheap unlocked test first; the locked re-test keeps two threads that both saw null
            // from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngShopOprt();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// Built once with the singleton, so every caller shares this data-access object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngShopOprt dal = MIROVIA.DALFactory.DataAccess.CreateDALMngShopOprt();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private so only GetInstance constructs the class.
        /// </summary>
        private BLLMngShopOprt()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngShopOprtInfo model)
        {
            // Required reuses any ambient transaction from the caller, so an enclosing scope
            // decides the final commit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Shop name and OprtNoName are joined with a hyphen in the log text; nulls become
                // empty text, but a null model throws before any write.
                String strLog = "新增分店操作员[" + model.ShopName + "-" + model.OprtNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Reached only if the insert returns normally; an exception disposes the scope
                // uncompleted, rolling back the log entry and insert as far as they enlisted.
                scope.Complete();
            }
        }
        public bool Update(MngShopOprtInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改分店操作员[" + model.ShopName + "-" + model.OprtNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // A false return leaves the scope uncompleted, so nothing written in it, including
                // the log entry if it enlisted, is committed.
                bSuccess = dal.Update(model);
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        public bool Delete(MngShopOprtInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除分店操作员[" + model.ShopName + "-" + model.OprtNoName + "]成功！";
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
            // Unlike Delete, this path writes no log entry.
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
        public MngShopOprtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngShopOprtInfo> GetModelAll()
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
        public List<MngShopOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// Paged query; page through it with GetModelCount on the same filters.
        /// </summary>
        public List<MngShopOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// Passed to the DAL unchanged.
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        public List<MngShopOprtInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Singleton storage; the lock is used only while creating the instance.
        /// </summary>
        private static BLLMngShopOprt _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
