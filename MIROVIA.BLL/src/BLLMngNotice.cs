/*
 * Provides the business layer for system notice records through one shared instance built on first
 * use. Every read is forwarded unchanged to a data-access object obtained from the DAL factory.
 * Add, Update and Delete write an operation-log entry naming the notice title and then perform the
 * change, both inside a single TransactionScope. That scope is completed only when the change
 * succeeds. Save chooses between Update and Add according to Exists, and Remove deletes by key
 * with no log entry.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 系统公告表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_Notice")]
    public class BLLMngNotice
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngNotice GetInstance()
        {
            // The unlocked check keeps later calls cheap; the repeated check under the lock lets
            // only the first thread to enter create the instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngNotice();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// One data-access object per instance; because the singleton is created once, all callers
        /// go through this same object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngNotice dal = MIROVIA.DALFactory.DataAccess.CreateDALMngNotice();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private so construction goes through GetInstance.
        /// </summary>
        private BLLMngNotice()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngNoticeInfo model)
        {
            // With Required, a caller that already has an ambient transaction pulls this work into
            // it, and the commit then happens at the caller's scope.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The title is used only for the log text; a null Title concatenates as empty, but
                // a null model throws here before any write.
                String strLog = "新增系统公告[" + model.Title + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Reached only when dal.Add returns without throwing; otherwise disposal without
                // Complete rolls back the log entry and the insert together, as far as both took
                // part in the transaction.
                scope.Complete();
            }
        }
        public bool Update(MngNoticeInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改系统公告[" + model.Title + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                bSuccess = dal.Update(model);
                // A false result leaves the scope incomplete, so the method returns false and
                // nothing done in this scope is committed.
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// 保存系统公告
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Save(MngNoticeInfo model)
        {
            // Example: a SysID the DAL reports as existing returns Update's bool; an unknown SysID
            // inserts and returns true, with failures there arriving as exceptions.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }
        public bool Delete(MngNoticeInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除系统公告[" + model.Title + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                // The log line written above already says the delete succeeded, but it commits
                // only together with a successful delete.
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
            // Remove differs from Delete in taking just the key and in writing no operation log.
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
        public MngNoticeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngNoticeInfo> GetModelAll()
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
        public List<MngNoticeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same filter list as GetModelList so callers can compute page counts.
            return dal.GetModelCount(listQuery);
        }
        public List<MngNoticeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Shared singleton state; the lock object guards only the creation path.
        /// </summary>
        private static BLLMngNotice _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
