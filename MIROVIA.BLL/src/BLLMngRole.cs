/*
 * Business logic for role records, used through the one shared instance from GetInstance. Reads
 * are passed to a factory-made DAL object. Add, Update and Delete write a log entry with the role
 * name and the record inside one TransactionScope. Save chooses between Update and Add by checking
 * Exists. Sort applies a batch reorder that either fully succeeds, then logs once, or rolls back.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 角色 业务逻辑类 BLLMngRole
    /// </summary>
    [DBInfo("Mng_Role")]
    public class BLLMngRole
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngRole GetInstance()
        {
            // Double-checked locking: only the first callers contend for the lock, and the inner
            // test stops a second instance from being made.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngRole();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Factory-created data-access object, made once together with the singleton.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngRole dal = MIROVIA.DALFactory.DataAccess.CreateDALMngRole();
        private BLLMngRole() { }

        /// <summary>
        /// Log singleton captured at construction and used by every writing method except Remove.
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
        public void Add(MngRoleInfo model)
        {
            // Required joins an existing ambient transaction, so this insert commits or rolls back
            // with whatever the caller is doing.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增角色[" + model.RoleName + "]成功！";
                // The log entry precedes the insert. An exception from dal.Add skips Complete and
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
        public bool Update(MngRoleInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改角色[" + model.RoleName + "]成功！";
                _BLLLog.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Update(model);
                // A false update leaves the scope incomplete, so the transaction rolls back and
                // false is returned.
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
        public bool Save(MngRoleInfo model)
        {
            // The existence check runs outside any transaction scope, before Update or Add opens
            // its own.
            if (Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                // Add returns nothing, so Save reports true whenever Add completes without
                // throwing.
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngRoleInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除角色[" + model.RoleName + "]成功！";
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
                // Remove logs nothing and completes the scope only when the DAL reports success.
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
        public MngRoleInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngRoleInfo> GetModelAll()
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
        public List<MngRoleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MngRoleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(List<MngRoleInfo> list)
        {
            // Here true means a DAL sort call failed; the method returns the negation, so true
            // means every model was reordered.
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                foreach (MngRoleInfo model in list)
                {
                    // The first refused model ends the loop. With models A, B and C where B fails,
                    // C is never sent, nothing is logged and A's change is rolled back because
                    // Complete is skipped.
                    if (false == dal.Sort(model))
                    {
                        _ReturnValue = true;
                        break;
                    }
                }
                // Also reached for an empty list, which logs and returns true.
                if (!_ReturnValue)
                {
                    //添加日志
                    string sLog = "角色排序成功！";
                    _BLLLog.Add(sLog, HTLogType.RepMgr, "");

                    scope.Complete();
               }
            }
            return !_ReturnValue;
        }
        /// <summary>
        /// Shared instance, null until the first GetInstance call, and the lock object guarding its
        /// creation.
        /// </summary>
        private static BLLMngRole _BLLObject = null;
        private static object _objLock = new object();
    }
}
