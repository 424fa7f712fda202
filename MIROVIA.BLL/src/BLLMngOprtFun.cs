/*
 * Wraps the data-access object for operator favourites in one shared instance and adds audit
 * logging and transaction control to its writes. Reads, field lists, counts and paged or unpaged
 * searches pass straight through. Add, Update and Delete log a fixed message keyed by the model's
 * SysID and then call the data layer, all inside one TransactionScope. The scope is completed only
 * when the data call succeeds; Remove uses a scope too but logs nothing.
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
    /// 操作员收藏管理业务层函数
    /// </summary>
    [DBInfoAttribute("Mng_OprtFun")]
    public class BLLMngOprtFun
    {
        /// <summary>
        /// Created once for the singleton, so every caller works through this one data-access
        /// object.
        /// </summary>
        private readonly IDALMngOprtFun dal = DataAccess.CreateDALMngOprtFun();
        /// <summary>
        /// Fetched when the singleton is constructed, which makes the log class's GetInstance run
        /// during this class's first GetInstance call.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #region 【单例函数】

        /// <summary>
        /// 声明唯一业务层实例
        /// </summary>
        private static BLLMngOprtFun _BLLObject = null;
        /// <summary>
        /// 加锁串行化对象
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLMngOprtFun()
        {
        }

        /// <summary>
        /// 获取唯一业务层实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngOprtFun GetInstance()
        {
            //【双重锁定】
            if (_BLLObject == null)
            {
                // Only threads that saw null before any instance existed reach this lock; all
                // later calls return without locking.
                lock (_objLock)
                {
                    // Tested again under the lock so that a thread which waited here does not
                    // build a second instance after another thread already did.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngOprtFun();
                    }
                }
            }

            //【返回唯一业务层实例】
            return _BLLObject;
        }

        #endregion

        #region 【标准存取函数】

        /// <summary>
        /// 判断是否存在相应的操作员收藏
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增操作员收藏
        /// </summary>
        /// <param name="model">操作员收藏实体类</param>
        public void Add(MngOprtFunInfo model)
        {
            // Required joins a transaction the caller already holds, or else starts one; Complete
            // runs as soon as dal.Add returns, so only an exception rolls this scope back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "新增操作员收藏成功！";
                // The log message does not name the record; only the SysID text identifies it. It
                // is written before the insert so both sit in the same scope.
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改操作员收藏
        /// </summary>
        /// <param name="model">操作员收藏实体类</param>
        /// <returns></returns>
        public bool Update(MngOprtFunInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "修改操作员收藏成功！";
                _BLLLog.Add(strOperate, HTLogType.NormalOperate, model.SysID.ToString());
                // When dal.Update returns false the scope is left uncompleted and rolls back on
                // dispose, while the method still returns false.
                bSuccess = dal.Update(model);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 增加或修改操作员收藏(存在则更新,不存在则添加)
        /// </summary>
        /// <param name="model">操作员收藏实体类</param> 
        /// <returns></returns> 
        public bool Save(MngOprtFunInfo model)
        {
            // The Exists check is outside any scope, and Update or Add then opens its own. The Add
            // path always reports true, so a failed insert surfaces only as an exception.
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
        /// 删除指定的操作员收藏(假消除)
        /// </summary>
        /// <param name="model">操作员收藏实体类</param>
        /// <returns></returns>
        public bool Delete(MngOprtFunInfo model)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strOperate = "删除操作员收藏成功！";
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
        /// 根据SysID删除指定的操作员收藏(物理消除)
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bSuccess = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // No log entry is made for a Remove; the scope commits only when the data layer
                // returns true.
                bSuccess = dal.Remove(sysID);

                if (bSuccess == true)
                {
                    scope.Complete();
                }
            }
            return bSuccess;
        }

        /// <summary>
        /// 根据SysID获取指定的操作员收藏
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>操作员收藏实体对象</returns>
        public MngOprtFunInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取所有的操作员收藏
        /// </summary>
        /// <returns>操作员收藏泛型结果集List单元</returns>
        public List<MngOprtFunInfo> GetModelAll()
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
        /// 根据查询条件和排序条件生成的操作员收藏泛型结果集List单元(不分页导出全部记录)
        /// </summary>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>操作员收藏实体类数据泛型结果集List单元</returns>
        public List<MngOprtFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        /// 根据查询条件和排序条件生成的操作员收藏泛型结果集List单元(分页导出全部记录或者当前页记录)
        /// </summary>
        /// <param name="nPageIndex">当前所在页码,1就是第一页以此类推</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">HTQueryInfo查询条件信息</param>
        /// <param name="listSort">HTSortInfo排序条件信息</param>
        /// <returns>操作员收藏实体类数据泛型结果集List单元</returns>
        public List<MngOprtFunInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }
}
