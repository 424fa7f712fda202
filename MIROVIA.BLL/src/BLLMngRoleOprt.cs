/*
 * Business logic for role-to-operator assignment records, used only through the shared instance
 * from GetInstance. Queries go straight to a factory-made DAL object. Add, Update and Delete log
 * the role and operator names and then write, inside a TransactionScope completed only on success.
 * Save decides between Update and Add by calling Exists first.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 角色操作员  业务逻辑类 BLLMngRoleOprt
    /// </summary>
    [DBInfo("Mng_RoleOprt")]
    public class BLLMngRoleOprt
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngRoleOprt GetInstance()
        {
            // Lazy double-checked creation: the lock is entered only while no instance exists, and
            // the inner check prevents a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngRoleOprt();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Built once alongside the singleton; all data methods below forward to it.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngRoleOprt dal = MIROVIA.DALFactory.DataAccess.CreateDALMngRoleOprt();
        private BLLMngRoleOprt() { }

        /// <summary>
        /// Log singleton captured at construction, used by Add, Update and Delete but not by
        /// Remove.
        /// </summary>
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
        public void Add(MngRoleOprtInfo model)
        {
            // Required makes this scope join an ambient transaction if the caller has one, so the
            // insert and its log entry follow the caller's commit or rollback.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增角色操作员关联[" + model.RoleName + "-" + model.OprtNoName + "]成功！";
                // The log entry precedes the insert. An exception from dal.Add skips Complete, and
                // the scope rolls back on dispose.
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                //保存
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngRoleOprtInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改角色操作员关联[" + model.RoleName + "-" + model.OprtNoName + "]成功！";
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Update(model);
                // When the DAL reports no update, Complete is skipped and the transaction rolls
                // back; that false is returned.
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
        public bool Save(MngRoleOprtInfo model)
        {
            // The existence check is made before, and outside, the scope opened by Update or Add.
            if (Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                // Add returns void, so Save treats a non-throwing Add as success.
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngRoleOprtInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除角色操作员关联[" + model.RoleName + "-" + model.OprtNoName + "]成功！";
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
                // Remove needs only the key and writes no log entry; the scope is completed only
                // when the DAL reports success.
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
        public MngRoleOprtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngRoleOprtInfo> GetModelAll()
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
        public List<MngRoleOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MngRoleOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// Shared instance, null until first requested, and the lock object GetInstance uses while
        /// creating it.
        /// </summary>
        private static BLLMngRoleOprt _BLLObject = null;
        private static object _objLock = new object();
    }
}
