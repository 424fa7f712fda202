/*
 * Business logic for operator application-operation permission records, reached through the single
 * shared instance from GetInstance. Queries pass straight through to a factory-made DAL object.
 * Add, Update and Delete write an operator log entry naming the operator and the action, then the
 * record, in one TransactionScope. That scope is completed only when the write succeeds. Remove
 * changes data without logging.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 操作员应用操作   业务逻辑类 BLLMngOprtAppAct
    /// </summary>
    [DBInfo("Mng_OprtAppAct")]
    public class BLLMngOprtAppAct
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngOprtAppAct GetInstance()
        {
            // The outer check avoids locking on every call. The inner check, made while holding
            // the lock, ensures only one instance is ever created.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngOprtAppAct();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Built once with the singleton; all data methods below delegate to it.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngOprtAppAct dal = MIROVIA.DALFactory.DataAccess.CreateDALMngOprtAppAct();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private BLLMngOprtAppAct() { }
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
        public void Add(MngOprtAppActInfo model)
        {
            // Required makes this scope join a transaction already open in the caller, so the
            // insert and its log entry commit only if the caller's work commits too.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增应用操作权限[" + model.OprtNoName + "-" + model.ActName + "]成功！";
                // Logging happens before the insert. If dal.Add throws, Complete is skipped and
                // disposing the scope rolls back.
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                //保存
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngOprtAppActInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改应用操作权限[" + model.OprtNoName + "-" + model.ActName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                // The DAL result decides both the return value and whether the scope is completed;
                // false means rollback on dispose.
                _ReturnValue = dal.Update(model);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngOprtAppActInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除应用操作权限[" + model.OprtNoName + "-" + model.ActName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                // Same pattern as Update: no Complete on false, so the transaction rolls back and
                // false is returned.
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
                // Remove writes no log entry and needs only the key; it completes the scope only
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
        public MngOprtAppActInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngOprtAppActInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到查询的结构
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到排序的结构
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到一个列表实体
        /// </summary>
        public List<MngOprtAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MngOprtAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 是否存在分类
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        /// <summary>
        /// 得到分类下应用操作列表
        /// </summary>
        public List<MngOprtAppActInfo> GetModelByType(Guid? sysID)
        {
            // GetModelByType forwards the key unchanged, without a transaction or log entry.
            return dal.GetModelByType(sysID);
        }
        /// <summary>
        /// Backing field and lock object for GetInstance; the instance stays null until first
        /// requested.
        /// </summary>
        private static BLLMngOprtAppAct _BLLObject = null;
        private static object _objLock = new object();
    }
}
