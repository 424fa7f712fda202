/*
 * Business rules for loss documents, exposed as one shared instance. Writes run inside a
 * TransactionScope. Add, Update and Delete log a message naming the RecordNo before calling the
 * data layer, so the log and the row change commit or roll back together. Save picks update or
 * insert by checking whether the SysID exists. Queries, field lists and paging are passed straight
 * through to the data layer.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 商品损耗(Inv_StorageLoss)
    /// </summary>
    [DBInfo("Inv_StorageLoss")]
    public class BLLInvStorageLoss
    {
        #region 唯一实例
        //唯一实例
        private static BLLInvStorageLoss _BLLObject = null;
        //用于唯一实例锁定
        private static object _objLock = new object();

        /// <summary>
        /// 获取商品损耗BLL唯一实例
        /// </summary>
        public static BLLInvStorageLoss GetInstance()
        {
            // Double-checked locking: the unlocked test avoids taking the lock after creation, and
            // the test inside the lock keeps racing threads from building two instances.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageLoss();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        /// <summary>
        ///  构造函数
        /// </summary>
        private BLLInvStorageLoss() { }

        //创建商品损耗数据层接口
        private readonly IDALInvStorageLoss dal = DataAccess.CreateDALInvStorageLoss();
        /// <summary>
        /// Shared log instance, obtained once when this singleton is constructed.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #region  成员方法

        /// <summary>
        ///  判断是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvStorageLossInfo model)
        {
            // Log and insert share one scope. Add returns nothing, so any failure must surface as
            // an exception, which leaves the scope without Complete.
            using (TransactionScope scope = new TransactionScope())
            {
                string strMsg = "新增损耗单[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageLossInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strMsg = "修改损耗单[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                bReturn = dal.Update(model);
                // When the data layer reports no update, Complete is skipped and the log entry
                // written above is rolled back too.
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 更新或者增加一条数据
        /// </summary>
        public bool Save(InvStorageLossInfo model)
        {
            // An existing SysID is updated and its result returned; otherwise the record is
            // inserted and true is returned, because Add has no result of its own.
            if (Exists(model.SysID))
                return Update(model);
            Add(model);
            return true;
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public bool Delete(InvStorageLossInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strMsg = "删除损耗单[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                // The data layer decides success; on false the scope is disposed uncompleted and
                // the delete log entry is discarded.
                bReturn = dal.Delete(model);
                if (bReturn)
                { scope.Complete(); }
            }
            return bReturn;
        }

        /// <summary>
        /// 移除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // No log entry is written here, unlike Delete; the scope commits only when the
                // data layer returns true.
                bReturn = dal.Remove(sysID);
                if (bReturn)
                { scope.Complete(); }
            }
            return bReturn;
        }

        /// <summary>
        /// 根据主键返回一个对象
        /// </summary>
        public InvStorageLossInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        public List<InvStorageLossInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// Unpaged list filtered by the query conditions and ordered by the sort list, as the data
        /// layer interprets them.
        /// </summary>
        public List<InvStorageLossInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Count for the same query conditions, for use alongside the paged list.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// Paged form of the list; page index and size are handed to the data layer unchanged.
        /// </summary>
        public List<InvStorageLossInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion

    }
}
