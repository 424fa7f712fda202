/*
 * Business layer for 项目管理 (project) records stored in Mng_Project. A lazily created singleton
 * forwards each call to an IDALMngProject from DataAccess. Add, Update and Delete run inside a
 * TransactionScope together with an operation-log entry that carries the record's ProjectNoName
 * and SysID. Update and Delete commit only when the data layer reports success. Remove follows the
 * same commit rule but writes no log entry, and the read, count and paging methods pass straight
 * through.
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
    /// 项目管理(业务逻辑层)
    /// </summary>
    [DBInfo("Mng_Project")]
    public class BLLMngProject
    {
        #region (单例)业务逻辑层对象(BLL)
        private static BLLMngProject _BLLObject = null;
        private static object _objLock = new Object();
        //-----(单例)业务逻辑层对象(BLL)-----
        private readonly IDALMngProject dal = DataAccess.CreateDALMngProject();
        //-----数据访问层对象(DAL)-----
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        //-----日志类-----
        //=====(单例)业务逻辑层对象(BLL)=====
        private BLLMngProject() { }
        /// <summary>
        /// Double-checked locking: the lock is taken only while the instance is still null, and the
        /// second test inside it keeps creation to one instance.
        /// </summary>
        public static BLLMngProject GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngProject();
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
        public void Add(MngProjectInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log message uses ProjectNoName, for example "新增项目[P1]成功！", and is written
                // before the insert; an exception from dal.Add leaves the scope uncompleted, so it
                // rolls back.
                string strLog = "新增项目[" + model.ProjectNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                dal.Add(model);

                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngProjectInfo model)
        {
            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改项目[" + model.ProjectNoName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                // A false result from the data layer skips Complete, rolling back both the update
                // and the preceding log entry, and false is returned to the caller.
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
        public bool Delete(MngProjectInfo model)
        {
            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除项目[" + model.ProjectNoName + "]成功！";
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
                // Soft delete through the data layer; commits only on success and, unlike the
                // other writes, adds no log entry.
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
        public MngProjectInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取所有的Model实体对象
        /// </summary>
        public List<MngProjectInfo> GetModelAll()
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
        public List<MngProjectInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Filtering and ordering are built entirely by the data layer from listQuery and
            // listSort; this layer adds no conditions.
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
        public List<MngProjectInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through unchanged, and the paging rules are those of
            // the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
    }
}
