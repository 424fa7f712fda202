/*
 * Business rules for outbound document detail lines, exposed as one shared instance. Writes run
 * inside a TransactionScope. Add, Update and Delete log the RecordNo, the goods text and OutValue
 * before calling the data layer, so the log and the row change commit or roll back together. Save
 * chooses update or insert by whether the SysID exists. Reads, including all lines for one
 * document number, are passed straight to the data layer.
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
    /// 出库单据(Inv_StorageOutDetail)
    /// </summary>
    [DBInfo("Inv_StorageOutDetail")]
    public class BLLInvStorageOutDetail
    {
        #region 唯一实例
        //唯一实例
        private static BLLInvStorageOutDetail _BLLObject = null;
        //用于唯一实例锁定
        private static object _objLock = new object();

        /// <summary>
        /// 获取出库单据BLL唯一实例
        /// </summary>
        public static BLLInvStorageOutDetail GetInstance()
        {
            // Double-checked locking: the outer test skips the lock after creation, and the inner
            // test keeps racing threads from creating two instances.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageOutDetail();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        /// <summary>
        ///  构造函数
        /// </summary>
        private BLLInvStorageOutDetail() { }

        //创建出库单据数据层接口
        private readonly IDALInvStorageOutDetail dal = DataAccess.CreateDALInvStorageOutDetail();
        /// <summary>
        /// Shared log instance, fetched once when the singleton is built.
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
        public void Add(InvStorageOutDetailInfo model)
        {
            // Log and insert share one scope. Because Add returns nothing, failure shows only as
            // an exception, which leaves the scope without Complete.
            using (TransactionScope scope = new TransactionScope())
            {
                // OutValue is logged with four decimals; for example, 2 becomes 2.0000 and 0.12345
                // rounds to 0.1235.
                string strMsg = "新增出库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageOutDetailInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strMsg = "修改出库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                // When the data layer returns false, Complete is skipped and the logged change
                // rolls back with it.
                bReturn = dal.Update(model);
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
        public bool Save(InvStorageOutDetailInfo model)
        {
            // An existing SysID is updated and its result returned; otherwise the line is inserted
            // and true is reported, since Add has no result.
            if (Exists(model.SysID))
                return Update(model);
            Add(model);
            return true;
        }

        /// <summary>
        /// 标记删除
        /// </summary>
        public bool Delete(InvStorageOutDetailInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strMsg = "删除出库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strMsg, HTLogType.ObjData, model.SysID.ToString());
                // A false result leaves the scope uncompleted, discarding the delete log entry
                // along with the delete.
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
                // Writes no log entry, unlike Delete; the scope commits only when the data layer
                // returns true.
                bReturn = dal.Remove(sysID);
                if (bReturn)
                { scope.Complete(); }
            }
            return bReturn;
        }

        /// <summary>
        /// 根据主键返回一个对象
        /// </summary>
        public InvStorageOutDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部数据
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelAll()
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
        /// Unpaged list filtered by the query conditions and ordered by the sort list.
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Count for the same conditions, used with the paged list.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// Paged list; page index and size go to the data layer unchanged.
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// Returns the detail lines stored under one document number, as matched by the data layer.
        /// </summary>
        public List<InvStorageOutDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            return dal.GetModelByRecordNo(strRecordNo);
        }
        #endregion

    }
}
