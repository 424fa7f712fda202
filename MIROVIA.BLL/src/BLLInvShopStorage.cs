/*
 * Manages shop-to-storage link records through one lazily created instance, which forwards every
 * read to a data-access object from DataAccess. Each add, update and delete runs inside a
 * TransactionScope. Within that scope a log entry is written through the shared BLLMngLog instance
 * before the row change, and the scope completes only if the change succeeds. Save chooses between
 * Update and Add by first calling Exists. BLLInvStorage reads these links through GetModelAll to
 * find the storage that belongs to a shop.
 */
using System;
using System.Collections.Generic;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 分店仓库表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_ShopStorage")]
    public class BLLInvShopStorage
    {
        /// <summary>
        /// Holds the one instance. It stays null until the first GetInstance call creates it.
        /// </summary>
        private static BLLInvShopStorage _BLLObject = null;
        /// <summary>
        /// A private lock target, used so that no outside code can lock on the same object and
        /// block instance creation.
        /// </summary>
        private static object _objLock = new object();

        public static BLLInvShopStorage GetInstance()
        {
            // The outer null test avoids taking the lock once the instance exists. The inner test,
            // under the lock, stops two threads that both saw null from each building an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvShopStorage();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Created once when the single instance is built, so every caller shares this one
        /// data-access object.
        /// </summary>
        private readonly IDALInvShopStorage dal = DataAccess.CreateDALInvShopStorage();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvShopStorage() { }

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(InvShopStorageInfo model)
        {
            // Required joins a transaction the caller already opened, or starts a new one. If the
            // scope is disposed without Complete, the work enlisted in it is rolled back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增分店仓库[" + model.ShopName + "-" + model.StorageName + "]成功！";
                // The log entry is written before the insert, so an exception from dal.Add skips
                // Complete and the logged work is undone together with the insert.
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                // Complete is reached only when neither the log call nor the insert threw. Add has
                // no return value, so callers learn of failure only through an exception.
                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvShopStorageInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改分店仓库[" + model.ShopName + "-" + model.StorageName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // A false result leaves the scope uncompleted, so the log entry written above is
                // rolled back and the caller receives false.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvShopStorageInfo model)
        {
            // A SysID that already exists is updated and that result is returned. Any other model
            // is inserted and true is returned, because Add reports failure only by throwing.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }

            this.Add(model);
            return true;
        }
        
        /// <summary>
        /// 删除一条记录(与底层数据库相关的信息均被删除)
        /// </summary>
        public bool Delete(InvShopStorageInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除分店仓库[" + model.ShopName + "-" + model.StorageName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                // Same rule as Update: the delete log is kept only when dal.Delete returns true.
                bRet = dal.Delete(model);
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录(物理删除,即只是在该表中删除,而与底层数据库相关的信息不会删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            // Unlike Delete, this path writes no log entry. The scope still commits only when
            // dal.Remove returns true.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvShopStorageInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvShopStorageInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到查询字段的信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到排序字段的信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<InvShopStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">待获取的页码</param>
        /// <param name="nPageSize">每页的数量</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<InvShopStorageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        
        /// <summary>
        /// 得到指定店铺的仓库
        /// </summary>
        /// <param name="shopSysID">店铺系统编码</param>
        /// <returns></returns>
        public InvShopStorageInfo GetModelByShop(Guid? shopSysID)
        {
            // BLLInvStorage.GetModelByShop does not call this method; it filters the full list
            // from GetModelAll itself.
            return dal.GetModelByShop(shopSysID);
        }
    }
}
