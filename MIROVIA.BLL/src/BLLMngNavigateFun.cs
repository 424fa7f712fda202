using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 系统导航功能管理业务层函数
    /// </summary>
    public class BLLMngNavigateFun
    {
        /// <summary>
        /// Plain pass-through to the data layer: no transactions and no operation log in this
        /// class.
        /// </summary>
        private readonly IDALMngNavigateFun dal = DataAccess.CreateDALMngNavigateFun();

        #region 【单例函数】

        /// <summary>
        /// 声明唯一业务层实例
        /// </summary>
        private static BLLMngNavigateFun _BLLObject = null;
        /// <summary>
        /// 加锁串行化对象
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLMngNavigateFun()
        {
        }

        /// <summary>
        /// 获取唯一业务层实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngNavigateFun GetInstance()
        {
            //【双重锁定】
            if (_BLLObject == null)
            {
                // The inner null check guarantees a single instance even when several threads pass
                // the outer check together.
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngNavigateFun();
                    }
                }
            }

            //【返回唯一业务层实例】
            return _BLLObject;
        }

        #endregion

        #region 【标准存取函数】

        /// <summary>
        /// 根据SysID判断是否存在相应的系统导航功能
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增系统导航功能
        /// </summary>
        /// <param name="model">系统导航功能实体类</param>
        public void Add(MngNavigateFunInfo model)
        {
            // No TransactionScope here. Atomicity with other writes depends on the caller's
            // ambient transaction.
            dal.Add(model);
        }

        /// <summary>
        /// 修改系统导航功能
        /// </summary>
        /// <param name="model">系统导航功能实体类</param>
        /// <returns></returns>
        public bool Update(MngNavigateFunInfo model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 对系统导航功能排序
        /// </summary>
        /// <param name="model">系统导航功能实体类</param>
        /// <returns></returns>
        public bool Sort(MngNavigateFunInfo model)
        {
            // Each call sorts one function record; ordering several records together is left to
            // the caller.
            return dal.Sort(model);
        }

        /// <summary>
        /// 删除指定的系统导航功能(假消除)
        /// </summary>
        /// <param name="model">系统导航功能实体类</param>
        /// <returns></returns>
        public bool Delete(MngNavigateFunInfo model)
        {
            return dal.Delete(model);
        }

        /// <summary>
        /// 根据SysID删除指定的系统导航功能(物理消除)
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid sysID)
        {
            // Physical delete without a log entry.
            return dal.Remove(sysID);
        }

        /// <summary>
        /// 根据SysID获取指定的系统导航功能
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>系统导航功能实体对象</returns>
        public MngNavigateFunInfo GetModel(Guid sysID)
        {
            return dal.GetModel(sysID);
        }

		/// <summary>
        /// 根据ModelType获取指定业务类型的启用的导航功能集合
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>系统导航功能实体对象集合</returns>
        public List<MngNavigateFunInfo> GetModelByType(Guid sysID) 
		{
        	// The parameter is named sysID but is passed as the type key for the lookup, per the
        	// summary.
        	return dal.GetModelByType(sysID);
		}

        /// <summary>
        /// 获取所有的系统导航功能
        /// </summary>
        /// <returns>系统导航功能泛型结果集List单元</returns>
        public List<MngNavigateFunInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取查询字段向量
        /// </summary>
        /// <returns>System.Collections.Generic.List<HTQueryField></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Returns the list directly each call, with no caching, unlike BLLMngParam.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据查询条件和排序条件生成的系统导航功能泛型结果集List单元
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MngNavigateFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        #endregion
    }
}
