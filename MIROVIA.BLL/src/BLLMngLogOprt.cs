/*
 * Business logic for the records that let an operator view another operator's log entries. The
 * single shared instance from GetInstance forwards each query to a factory-made DAL object. Add,
 * Update and Delete record an operator log entry, naming both operators, and then write the record
 * in one TransactionScope. That scope is completed only when the write succeeds.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 操作员日志授权查看操作员 业务逻辑类 BLLMngLogOprt
    /// </summary>
    [DBInfo("Mng_LogOprt")]
    public class BLLMngLogOprt
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngLogOprt GetInstance()
        {
            // Lazy double-checked creation: the lock is taken only while no instance exists yet,
            // and the inner test keeps a second waiting thread from creating another one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngLogOprt();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Both this DAL object and the log reference below are built once, when the single
        /// instance is constructed.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngLogOprt dal = MIROVIA.DALFactory.DataAccess.CreateDALMngLogOprt();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private BLLMngLogOprt() { }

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
        public void Add(MngLogOprtInfo model)
        {
            // With TransactionScopeOption.Required this joins any transaction the caller already
            // opened instead of committing on its own.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增操作日志授权查看操作员[" + model.OprtNoName + "-" + model.LogOprtNoName + "]成功！";
                // The log entry goes in before the save. An exception from dal.Add skips Complete,
                // so the scope rolls back when disposed.
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                //保存
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngLogOprtInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改操作日志授权查看操作员[" + model.OprtNoName + "-" + model.LogOprtNoName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Update(model);
                // When the DAL reports no update, Complete is skipped and the transaction rolls
                // back; the same false is returned.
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
        public bool Delete(MngLogOprtInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除操作日志授权查看操作员[" + model.OprtNoName + "-" + model.LogOprtNoName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                // Delete takes the whole model so the log text can name both operators; Remove
                // below needs only the key and logs nothing.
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
                // Completes the scope only when the DAL reports that the record was removed.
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
        public MngLogOprtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngLogOprtInfo> GetModelAll()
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
        public List<MngLogOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MngLogOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 是否存在分类
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            // ExistsType and GetModelByType pass the key straight to the DAL with no transaction
            // or logging.
            return dal.ExistsType(sysID);
        }
        /// <summary>
        /// 得到分类下列表
        /// </summary>
        public List<MngLogOprtInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        /// <summary>
        /// Shared instance, null until the first GetInstance call, and the object GetInstance locks
        /// on.
        /// </summary>
        private static BLLMngLogOprt _BLLObject = null;
        private static object _objLock = new object();
    }
}
