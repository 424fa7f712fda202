/*
 * Business logic for role-permission records, reached through the shared instance from
 * GetInstance. Queries pass through to a factory-made DAL object. Add, Update and Delete log a
 * fixed message and then write inside a TransactionScope that is completed only on success. Save
 * picks Update or Add via Exists. SaveData applies a batch of additions and deletions in one
 * enclosing transaction.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 角色权限  业务逻辑类 BLLMngRoleFun
    /// </summary>
    [DBInfo("Mng_RoleFun")]
    public class BLLMngRoleFun
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngRoleFun GetInstance()
        {
            // The unlocked check keeps later calls lock-free. The second check, inside the lock,
            // keeps two racing first callers from both constructing an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngRoleFun();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Created once with the singleton; every data method delegates to it.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngRoleFun dal = MIROVIA.DALFactory.DataAccess.CreateDALMngRoleFun();
        private BLLMngRoleFun() { }

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngRoleFunInfo model)
        {
            // Required joins a transaction the caller already holds, which is what lets SaveData
            // group many Add calls into one commit.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增角色权限成功！";
                // The log entry is written first. If dal.Add throws, Complete is skipped and the
                // scope rolls back on dispose.
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());

                //保存
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngRoleFunInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改角色权限成功！";
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                // The scope is completed only when the DAL reports the update; otherwise it rolls
                // back and false is returned.
                _ReturnValue = dal.Update(model);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 存储数据 记录存在则修改 否则增加
        /// </summary>
        public bool Save(MngRoleFunInfo model)
        {
            // Exists is checked outside any scope; Update or Add then opens its own.
            if (Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                // Add has no result, so Save returns true once Add finishes without an exception.
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngRoleFunInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除角色权限成功！";
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Delete(model);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                // Remove, unlike Delete, writes no log entry; the scope still completes only on
                // success.
                _ReturnValue = dal.Remove(sysID);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngRoleFunInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngRoleFunInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 取得对应表的结构数据
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到一个列表实体
        /// </summary>
        public List<MngRoleFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到结果集记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到分页记录集合
        /// </summary>
        public List<MngRoleFunInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 批量保存数据
        /// </summary>
        public void SaveData(List<MngRoleFunInfo> listAdd, List<MngRoleFunInfo> listDelete)
        {
            // Every Add and Delete below opens its own Required scope, which joins this one, so
            // nothing commits until this outer scope completes.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                // All additions are applied before any deletions.
                foreach (MngRoleFunInfo model in listAdd)
                {
                    Add(model);
                }
                foreach (MngRoleFunInfo model in listDelete)
                {
                    // Delete's false result is not checked here. A false still leaves that inner
                    // scope incomplete, which aborts the shared transaction, so the whole batch
                    // rolls back and disposing this scope raises TransactionAbortedException.
                    Delete(model);
                }
                scope.Complete();
            }
        }
        /// <summary>
        /// Backing field and lock for GetInstance; the instance is created on first request.
        /// </summary>
        private static BLLMngRoleFun _BLLObject = null;
        private static object _objLock = new object();
    }
}
