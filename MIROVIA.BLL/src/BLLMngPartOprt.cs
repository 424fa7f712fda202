/*
 * Business layer for 分部权限 (part-operator permission) records stored in Mng_PartOprt. A lazily
 * created singleton forwards each call to an IDALMngPartOprt from DataAccess. Add, Update and
 * Delete each run inside a TransactionScope that also writes an operation-log entry naming the
 * part and operator, and they commit only when the data-layer call succeeds. Remove commits under
 * the same rule but writes no log entry, and the query, paging and type-lookup methods pass
 * straight through with no caching.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;

namespace MIROVIA.BLL//BLL增加引用
{
    /// <summary>
    /// 分部权限设置(业务逻辑层)
    /// </summary>
    [DBInfo("Mng_PartOprt")]
    public class BLLMngPartOprt
    {
        #region (单例)业务逻辑层对象(BLL)
        private static BLLMngPartOprt _BLLObject = null;
        private static object _objLock = new Object();
        //-----(单例)业务逻辑层对象(BLL)-----
        private readonly IDALMngPartOprt dal = DataAccess.CreateDALMngPartOprt();
        //-----数据访问层对象(DAL)-----
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        //-----日志类-----
        //=====(单例)业务逻辑层对象(BLL)=====
        private BLLMngPartOprt() { }
        /// <summary>
        /// Double-checked locking creates the one shared instance; the inner null test stops two
        /// threads that both passed the outer test from creating two instances.
        /// </summary>
        public static BLLMngPartOprt GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngPartOprt();
                    }
                }
            }
            return _BLLObject;
        }
        //=====(单例)高性能业务逻辑层对象(BLL)=====
        #endregion

        #region CURD
        /// <summary>
        /// 是否存在该数据
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngPartOprtInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text combines PartName and OprtNoName, for example "新增分部权限[A-B]成功！"; it
                // is written before the insert so that both belong to one transaction scope.
                string strLog = "新增分部权限[" + model.PartName + "-" + model.OprtNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                dal.Add(model);

                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngPartOprtInfo model)
        {
            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改分部权限[" + model.PartName + "-" + model.OprtNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                // When the data layer returns false, Complete is skipped and the scope rolls back
                // the update together with the log entry written in the same scope.
                bSucc = dal.Update(model);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngPartOprtInfo model)
        {
            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除分部权限[" + model.PartName + "-" + model.OprtNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                bSucc = dal.Delete(model);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        /// <summary>
        /// 标记一条数据为删除状态
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bSucc = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Marks the row as deleted through the data layer; the result decides whether the
                // scope commits, and no operation-log entry is written.
                bSucc = dal.Remove(sysID);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        #endregion

        #region 获取Model
        /// <summary>
        /// 获取一个Model实体对象
        /// </summary>
        public MngPartOprtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取所有的Model实体对象
        /// </summary>
        public List<MngPartOprtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 获取Model分页列表
        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The field lists come from the data layer on every call; this class keeps no cache of
            // them.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取Model实体列表
        /// </summary>
        public List<MngPartOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获取符合条件的记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获取Model实体列表(根据分页)
        /// </summary>
        public List<MngPartOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 扩展函数
        /// <summary>
        /// Pass-through to dal.ExistsType with the given id; the test it makes is defined by the
        /// data layer.
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        /// <summary>
        /// Returns whatever list dal.GetModelByType builds for the given id.
        /// </summary>
        public List<MngPartOprtInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion
    }
}
