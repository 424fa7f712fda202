using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 系统导航栏目管理业务层函数
    /// </summary>
    public class BLLMngNavigate
    {
        /// <summary>
        /// Every method in this class calls the data layer directly, with no TransactionScope and
        /// no operation log entry.
        /// </summary>
        private readonly IDALMngNavigate dal = DataAccess.CreateDALMngNavigate();

        #region 【单例函数】

        /// <summary>
        /// 声明唯一业务层实例
        /// </summary>
        private static BLLMngNavigate _BLLObject = null;
        /// <summary>
        /// 加锁串行化对象
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private BLLMngNavigate()
        {
        }

        /// <summary>
        /// 获取唯一业务层实例
        /// </summary>
        /// <returns></returns>
        public static BLLMngNavigate GetInstance()
        {
            //【双重锁定】
            if (_BLLObject == null)
            {
                // Double-checked locking: only the first callers contend for the lock, and the
                // inner check keeps the instance unique.
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngNavigate();
                    }
                }
            }

            //【返回唯一业务层实例】
            return _BLLObject;
        }

        #endregion

        #region 【标准存取函数】

        /// <summary>
        /// 根据SysID判断是否存在相应的系统导航
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增系统导航
        /// </summary>
        /// <param name="model">系统导航实体类</param>
        public void Add(MngNavigateInfo model)
        {
            // Not wrapped in a transaction here, so it joins an ambient one only if the caller
            // opened it.
            dal.Add(model);
        }

        /// <summary>
        /// 修改系统导航
        /// </summary>
        /// <param name="model">系统导航实体类</param>
        /// <returns></returns>
        public bool Update(MngNavigateInfo model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 对系统导航排序
        /// </summary>
        /// <param name="model">系统导航实体类</param>
        /// <returns></returns>
        public bool Sort(MngNavigateInfo model)
        {
            // Sort order is passed on the model; the ordering rule lives in the data layer.
            return dal.Sort(model);
        }

        /// <summary>
        /// 删除指定的系统导航(假消除)
        /// </summary>
        /// <param name="model">系统导航实体类</param>
        /// <returns></returns>
        public bool Delete(MngNavigateInfo model)
        {
            return dal.Delete(model);
        }

        /// <summary>
        /// 根据SysID删除指定的系统导航(物理消除)
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid sysID)
        {
            // Physical delete with no log entry and no transaction of its own.
            return dal.Remove(sysID);
        }

        /// <summary>
        /// 根据SysID获取指定的系统导航
        /// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>系统导航实体对象</returns>
        public MngNavigateInfo GetModel(Guid sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取所有的系统导航
        /// </summary>
        /// <returns>系统导航泛型结果集List单元</returns>
        public List<MngNavigateInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        #endregion
    }
}
