/*
 * Puts the operator data-access object behind one shared instance and adds audit logging and
 * transaction control to its writes. Reads, the query and sort field lists and the paged and
 * unpaged searches go straight to the data-access object. Add, Update, Delete, Remove and the
 * batch Sort each run inside a TransactionScope. Where a write is logged, the log entry is added
 * before the data call in the same scope. The scope is completed only after the data call
 * succeeds, so a write that returns false or throws leaves the scope to roll back when it is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 操作员管理业务层函数
    /// </summary>
    [DBInfoAttribute("Mng_Oprt")]
    public class BLLMngOprt
    {
        /// <summary>
        /// Built once per instance from the factory, and there is one instance, so every caller
        /// shares this data-access object.
        /// </summary>
        private readonly IDALMngOprt dal = DataAccess.CreateDALMngOprt();
        /// <summary>
        /// Fetched while the singleton is being built, so the first GetInstance call here also runs
        /// the log class's GetInstance.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #region 【单例函数】

        /// <summary>
        /// 声明唯一业务层实例
        /// </summary>
        private static BLLMngOprt _BLLObject = null;
        /// <summary>
        /// 加锁串行化对象
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLMngOprt()
        {
        }

        /// <summary>
        /// 获取唯一业务层实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngOprt GetInstance()
        {
            //【双重锁定】
            if (_BLLObject == null)
            {
                // The outer null test lets every call after the first skip the lock; the lock only
                // serialises threads that all saw null at the same time.
                lock (_objLock)
                {
                    // Tested again inside the lock because another thread may have created the
                    // instance while this one waited; without it two instances could be built.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngOprt();
                    }
                }
            }

            //【返回唯一业务层实例】
            return _BLLObject;
        }

        #endregion

        #region 【标准存取函数】

        /// <summary>
        /// 判断是否存在相应的操作员
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增操作员
        /// </summary>
        /// <param name="model">操作员实体类</param>
        public void Add(MngOprtInfo model)
        {
            // Required joins an ambient transaction if the caller already has one, otherwise it
            // starts a new one.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "新增操作员[" + model.OprtNoName + "]成功！";
                // The log call runs before the insert, inside the scope; if dal.Add throws,
                // Complete is never reached and the scope rolls back on dispose.
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改操作员
        /// </summary>
        /// <param name="model">操作员实体类</param>
        /// <returns></returns>
        public bool Update(MngOprtInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "修改操作员[" + model.OprtNoName + "]成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                // A false result leaves the scope uncompleted, so disposal rolls back the scope,
                // although the log call has already run, and false is returned to the caller.
                bSuccess = dal.Update(model);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 增加或修改操作员(存在则更新,不存在则添加)
        /// </summary>
        /// <param name="model">操作员实体类</param> 
        /// <returns></returns> 
        public bool Save(MngOprtInfo model)
        {
            // The existence check runs outside any transaction; Update or Add then opens its own
            // scope. The Add path returns true because Add has no result, so failure there shows
            // only as an exception.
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

        /// <summary>
        /// 删除指定的操作员(假消除)
        /// </summary>
        /// <param name="model">操作员实体类</param>
        /// <returns></returns>
        public bool Delete(MngOprtInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "删除操作员[" + model.OprtNoName + "]成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                bSuccess = dal.Delete(model);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 根据SysID删除指定的操作员(物理消除)
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike the other writes, Remove adds no log entry; the scope completes only if
                // dal.Remove returns true.
                bSuccess = dal.Remove(sysID);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 根据SysID获取指定的操作员
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>操作员实体对象</returns>
        public MngOprtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取所有的操作员
        /// </summary>
        /// <returns>操作员泛型结果集List单元</returns>
        public List<MngOprtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        #endregion

        #region 【界面控制函数】

        /// <summary>
        /// 获取查询字段向量(列名,列描述,变量名,变量类型,字段类型,控件类型,后台查询值)
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取排序字段向量(列名,列描述,变量名,变量类型,字段类型,控件类型,后台查询值)
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询条件和排序条件生成的操作员泛型结果集List单元(不分页导出全部记录)
        /// </summary>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>操作员实体类数据泛型结果集List单元</returns>
        public List<MngOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        
        /// <summary>
        /// 根据查询条件获取总数量信息
        /// </summary>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询条件和排序条件生成的操作员泛型结果集List单元(分页导出全部记录或者当前页记录)
        /// </summary>
        /// <param name="nPageIndex">当前所在页码,1就是第一页以此类推</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>操作员实体类数据泛型结果集List单元</returns>
        public List<MngOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
        /// <summary>
        /// Calls dal.Sort on each model in list order within one scope; despite its name, bSuccess
        /// turns true when a call fails. Example: if the third of five calls returns false, the
        /// loop stops, nothing is logged, the first two updates roll back and false is returned. An
        /// empty list logs success, completes and returns true.
        /// </summary>
        public bool Sort(List<MngOprtInfo> list)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (MngOprtInfo model in list)
                {
                    if (dal.Sort(model) == false)
                    {
                        bSuccess = true;
                        break;
                    }
                }
                if (bSuccess == false)
                {
                    string strOperate = "操作员排序成功！";
                    _BLLLog.Add(strOperate, HTLogType.NormalOperate, "");
                    scope.Complete();
                }
            }
            return !bSuccess;
        }

        public bool CheckOprtFun(string strOprtSysID, string strFunNo)
        {
            return dal.CheckOprtFun(strOprtSysID, strFunNo);
        }

        /// <summary>
        /// Overload taking a string, passed to the data-access lookup by that string; the Guid?
        /// overload is used only when the argument's static type is Guid?.
        /// </summary>
        public MngOprtInfo GetModel(string strOprtNo)
        {
            return dal.GetModel(strOprtNo);
        }
    }
}
