/*
 * Manages storage records through a single lazily created instance over a data-access object. Add,
 * update and delete each write a log entry and the row change inside one TransactionScope that
 * completes only on success. Sort applies a whole list of orderings in one transaction and logs
 * once if every row succeeds. GetModelByShop resolves a shop's storage through the
 * BLLInvShopStorage singleton. When that shop has no link, it falls back to GetDefaultModel, which
 * returns the first record from GetModelAll.
 */
using System;
using System.Collections.Generic;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;
using System.Linq;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 仓库表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_Storage")]
    public class BLLInvStorage
    {
        /// <summary>
        /// The one shared instance. It is null until GetInstance first runs.
        /// </summary>
        private static BLLInvStorage _BLLObject = null;
        private static object _objLock = new object();

        public static BLLInvStorage GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock, because another thread may have created the
                    // instance while this one waited.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorage();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Built once with the singleton, so all callers share one data-access object.
        /// </summary>
        private readonly IDALInvStorage dal = DataAccess.CreateDALInvStorage();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvStorage() { }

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
        public void Add(InvStorageInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增仓库[" + model.StorageName + "]成功！";
                // The log entry is written first in the same scope, so it is kept only if dal.Add
                // also finishes without throwing.
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvStorageInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改仓库[" + model.StorageName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // A failed update leaves Complete uncalled, which rolls back the log entry above
                // together with the update.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvStorageInfo model)
        {
            // Exists chooses the branch. For a new record, true is returned once Add returns,
            // since Add signals failure only by throwing.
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
        public bool Delete(InvStorageInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除仓库[" + model.StorageName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Delete(model);
                // The delete log entry survives only when dal.Delete reports success.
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
            // Remove writes no log entry; only the row removal is placed under the scope.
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
        public InvStorageInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvStorageInfo> GetModelAll()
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
        public List<InvStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<InvStorageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<InvStorageInfo> list)
        {
            bool bError = false;
            // All per-row sort updates share this one scope, so a single failed row undoes the
            // rows already updated.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (InvStorageInfo model in list)
                {
                    // The loop stops at the first row the data layer rejects. For example, with
                    // three models where the second fails, the third is never sent and the first
                    // is rolled back.
                    if (!dal.Sort(model))
                    {
                        bError = true;
                        break;
                    }
                }

                // The log and Complete run only when every row succeeded. An empty list skips the
                // loop, so it still logs, commits and returns true.
                if (!bError)
                {
                    string strError = "仓库排序成功！";
                    _logBLL.Add(strError, HTLogType.RecordInfo, "");

                    ts.Complete();
                }
            }

            // Returns the inverse of bError: true when all rows were sorted, false when any row
            // failed.
            return bError == true ? false : true;
        }

        /// <summary>
        /// 默认获取仓库
        /// </summary>
        /// <returns></returns>
        public InvStorageInfo GetDefaultModel()
        {
            // The default is whatever record comes first in the order GetModelAll returns.
            List<InvStorageInfo> list = GetModelAll();
            // An empty result gives null, so callers of GetDefaultModel and GetModelByShop must
            // allow for no storage at all.
            if (list.Count > 0) return list[0];

            return null;
        }

        /// <summary>
        /// 获取指定分店的默认仓库
        /// </summary>
        /// <param name="shopSysID">分店系统编码</param>
        /// <returns></returns>
        public InvStorageInfo GetModelByShop(Guid? shopSysID)
        {
            // Loads every shop link and takes the first whose Shop equals shopSysID. Because this
            // compares nullable Guids, a null shopSysID matches a link whose Shop is also null.
            InvShopStorageInfo shopInfo = BLLInvShopStorage.GetInstance().GetModelAll().FirstOrDefault(a => a.Shop == shopSysID);
            if (shopInfo != null)
            {
                // The link stores the storage's SysID, so the storage record is read by that key.
                return GetModel(shopInfo.Storage);
            }
            // When the shop has no link, the first storage overall is used, or null if there are
            // none.
            return GetDefaultModel();
        }
    }
}
