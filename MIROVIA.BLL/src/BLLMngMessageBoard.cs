/*
 * Serves as the business layer for shop message-board records, sitting between callers and a
 * data-access object created by the DAL factory. Callers get one shared instance through
 * GetInstance. Reads pass straight through to the data-access object. Add, Update and Delete each
 * write an operation-log entry and then change the record inside one TransactionScope, so the
 * entry and the change commit or roll back together as far as both enlist in it. Save chooses Add
 * or Update by first asking whether the key exists, and Remove deletes by key without logging.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店留言表-业务逻辑类
    /// </summary>
    [DBInfo("Mng_MessageBoard")]
    public class BLLMngMessageBoard
    {
        /// <summary>
        /// 获得数据实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngMessageBoard GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from building a second
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngMessageBoard();
                    }
                }
            }
            return _BLLObject;
        }
        #region 数据连接
        /// <summary>
        /// Created once when the instance is built; since the constructor is private and only
        /// GetInstance calls it, every caller of GetInstance works through this one data-access
        /// object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngMessageBoard dal = MIROVIA.DALFactory.DataAccess.CreateDALMngMessageBoard();
        /// <summary>
        /// 操作日志BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 方法
        /// <summary>
        /// Private so that GetInstance is the only way to construct the class.
        /// </summary>
        private BLLMngMessageBoard()
        {
        }
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        public void Add(MngMessageBoardInfo model)
        {
            // Required joins a caller's ambient transaction if there is one, so Complete here only
            // votes to commit and the outermost scope decides.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log is written before the insert. A null model throws NullReferenceException
                // here before anything is written, while a null ShopName just concatenates as
                // empty text.
                String strLog = "新增分店留言[" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                dal.Add(model);
                // Reached only if the DAL insert did not throw; on an exception the scope is
                // disposed without Complete and the transaction rolls back.
                scope.Complete();
            }
        }
        public bool Update(MngMessageBoardInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "修改分店留言[" + model.ShopName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务监控, model.SysID.ToString());
                bSuccess = dal.Update(model);
                // When the update reports false the scope is left incomplete, so the log entry
                // written just above is rolled back with it if it enlisted in this transaction.
                if (bSuccess)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }
        /// <summary>
        /// 保存分店留言
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Save(MngMessageBoardInfo model)
        {
            // The existence check runs before, and outside, the transaction that Add or Update
            // opens. Example: a model whose SysID is already stored goes to Update and returns its
            // result; a new SysID goes to Add.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing, so an insert failure shows up only as an exception and this
                // branch otherwise reports true.
                return true;
            }
        }
        public bool Delete(MngMessageBoardInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strLog = "删除分店留言[" + model.ShopName + "]成功！";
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
            // Unlike Delete, removal by key writes no log entry; only the DAL result decides
            // whether the scope completes.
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
        public MngMessageBoardInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<MngMessageBoardInfo> GetModelAll()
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
        public List<MngMessageBoardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// Paged variant; pair it with GetModelCount using the same query list to get the total for
        /// paging.
        /// </summary>
        public List<MngMessageBoardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 根据门店，获取留言的留言信息
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public MngMessageBoardInfo GetModelByShop(Guid? sysID)
        {
            return dal.GetModelByShop(sysID);
        }
        #endregion

        #region 线程安全的单例模式
        /// <summary>
        /// Backing fields for the singleton; _objLock is used only to serialise first-time creation
        /// in GetInstance.
        /// </summary>
        private static BLLMngMessageBoard _BLLObject = null;
        private static object _objLock = new object();
        #endregion
    }
}
