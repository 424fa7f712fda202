/*
 * Business-layer wrapper for the detail rows of a stock count, each carrying a goods item, an
 * in/out type name and an in/out value. Every write opens a Required TransactionScope, logs a line
 * through the shared BLLMngLog singleton, calls the data layer, and commits only on success. Reads
 * pass through untouched. The class is a lazily created singleton, and Save picks Add or Update by
 * first asking Exists about the model's SysID.
 */
#region using...
using System;
using System.Collections.Generic;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
#endregion

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLInvStorageInventoryDetail
	/// </summary>
	[DBInfo("Inv_StorageInventoryDetail")]
	public class BLLInvStorageInventoryDetail
    {
        #region 构造BLLInvStorageInventoryDetail对象...
        /// <summary>
        /// BLLInvStorageInventoryDetail对象，线程处理(新的)
        /// </summary>
        public static BLLInvStorageInventoryDetail GetInstance()
        {
            // 双检锁机制
            if (_BLLObject == null)
            {
                // 加锁
                lock (_objLock)
                {
                    // 检查
                    if (_BLLObject == null)
                    {
                        // Created once under the lock. Later calls return the stored object
                        // without locking.
                        _BLLObject = new BLLInvStorageInventoryDetail();
                    }
                }
            }
            return _BLLObject;
        }
        // 单态模式设置
        private static BLLInvStorageInventoryDetail _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Single data-access object for the detail table, shared by every caller through the
        /// singleton.
        /// </summary>
        readonly IDALInvStorageInventoryDetail dal = DataAccess.CreateDALInvStorageInventoryDetail();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        // Prevent instantiation
        private BLLInvStorageInventoryDetail() { }
        #endregion
        #region 写入日志...
        #endregion
        #region 方法函数...
        #region 检查记录是否存在
        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        /// <param name="sysID">内码</param>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion
        #region 增删改操作
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(InvStorageInventoryDetailInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // For record R1, goods text G1, type name T and value 3, the entry reads
                // 新增盘点单明细[R1-G1-T-3.0000]成功！. The model's SysID text is stored as the log remark.
                string strText = "新增盘点单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.InOutTypeName + "-" + model.InOutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                dal.Add(model);
                // An exception from either the log write or the insert skips this call, so
                // disposal rolls the scope back.
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(InvStorageInventoryDetailInfo model)
        {
            bool bResult = false;
            // With Required, a caller that already holds a TransactionScope makes this update part
            // of its transaction. The outer scope then decides the final commit.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "修改盘点单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.InOutTypeName + "-" + model.InOutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Update(model);
                // On false, Complete is skipped and the scope rolls back. This also drops the log
                // entry if its insert enlisted.
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 存储记录
        /// </summary>
        public bool Save(InvStorageInventoryDetailInfo model)
        {
            // The existence check and the write are separate calls. Add reports failure only by
            // throwing, so reaching the end means true.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            Add(model);
            return true;
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(InvStorageInventoryDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "删除盘点单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.InOutTypeName + "-" + model.InOutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                // The model is used both for the log text and as the argument to the data layer's
                // delete.
                bResult = dal.Delete(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by SysID alone writes no log entry. It commits only when the data layer
                // returns true.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }
        #endregion 增删改操作
        #region 获取数据
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <returns>返回<see cref="InvStorageInventoryDetailInfo">InvStorageInventoryDetailInfo</see>实体对象</returns>
        public InvStorageInventoryDetailInfo GetModel(Guid? sysID)
        {
            // Returns whatever the data layer gives for the id, with no scope and no logging.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有记录
        /// </summary>
        /// <returns>返回所有记录</returns>
        public List<InvStorageInventoryDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到带名称中文查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到带名称中文排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到指定范围的记录
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelList(List<HTQueryInfo> listQuery,
            List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<InvStorageInventoryDetailInfo> GetModelList(int nPageIndex,
            int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 获取数据
        /// <summary>
        /// 根据盘点单编码获取盘点单明细数据
        /// </summary>
        /// <param name="strRecordNo">盘点单编码</param>
        /// <returns></returns>
        public List<InvStorageInventoryDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Rows of one count are looked up by the count's record number string.
            return dal.GetModelByRecordNo(strRecordNo);
        }
        #endregion
    }
}
