/*
 * Business-layer wrapper for the detail rows of a transfer order, each naming a goods item and an
 * out value. Writes open a Required TransactionScope, log a line through the shared BLLMngLog
 * singleton, call the data layer, and commit only when that call succeeds. Reads go straight to
 * the data layer. One lazily built instance serves every caller, and Save decides between Add and
 * Update by calling Exists on the model's SysID.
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
	/// BLLInvStorageTransferDetail
	/// </summary>
	[DBInfo("Inv_StorageTransferDetail")]
	public class BLLInvStorageTransferDetail
    {
        #region 构造BLLInvStorageTransferDetail对象...
        /// <summary>
        /// BLLInvStorageTransferDetail对象，线程处理(新的)
        /// </summary>
        public static BLLInvStorageTransferDetail GetInstance()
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
                        // The second null test inside the lock stops two threads that both passed
                        // the outer test from building two instances.
                        _BLLObject = new BLLInvStorageTransferDetail();
                    }
                }
            }
            return _BLLObject;
        }
        // 单态模式设置
        private static BLLInvStorageTransferDetail _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Data-access object for the transfer detail table, created by the factory once for the
        /// single instance.
        /// </summary>
        readonly IDALInvStorageTransferDetail dal = DataAccess.CreateDALInvStorageTransferDetail();
        /// <summary>
        /// Log writer shared with the other business classes through its own singleton.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        // Prevent instantiation
        private BLLInvStorageTransferDetail() { }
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
        public void Add(InvStorageTransferDetailInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Only OutValue is logged, formatted to four decimals. For example, record R1,
                // goods text G1 and an out value of 2.5 give text ending in [R1-G1-2.5000]成功！.
                string strText = "新增调拨单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                // Logging comes first inside the scope. If it throws, the insert never runs and
                // nothing commits.
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(InvStorageTransferDetailInfo model)
        {
            bool bResult = false;
            // When the caller already has a TransactionScope, Required joins it, so this update
            // commits only when the outer scope does.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "修改调拨单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Update(model);
                // A false update leaves the scope uncompleted, so disposal rolls it back and the
                // caller gets false.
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
        public bool Save(InvStorageTransferDetailInfo model)
        {
            // Routes to Update for a known SysID and to Add otherwise. The Add path returns true
            // because Add has no result to pass on.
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
        public bool Delete(InvStorageTransferDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "删除调拨单明细[" + model.RecordNo +
                                     "-" + model.GoodsNoName + "-" + model.OutValue.ToString("0.0000") + "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Delete(model);
                // Commits only when the delete returns true. Otherwise the scope rolls back,
                // including the log line if it enlisted.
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
                // Unlike Delete, this removal by id writes no log line.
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
        /// <returns>返回<see cref="InvStorageTransferDetailInfo">InvStorageTransferDetailInfo</see>实体对象</returns>
        public InvStorageTransferDetailInfo GetModel(Guid? sysID)
        {
            // Reads from here on pass straight through, with no scope and no log entry.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有记录
        /// </summary>
        /// <returns>返回所有记录</returns>
        public List<InvStorageTransferDetailInfo> GetModelAll()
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
        public List<InvStorageTransferDetailInfo> GetModelList(List<HTQueryInfo> listQuery,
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
        public List<InvStorageTransferDetailInfo> GetModelList(int nPageIndex,
            int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 获取数据
        /// <summary>
        /// 根据编码获取调拨单明细
        /// </summary>
        /// <param name="strRecordNo">调拨单编码</param>
        /// <returns></returns>
        public List<InvStorageTransferDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Detail rows of one transfer are fetched by the transfer's record number string.
            return dal.GetModelByRecordNo(strRecordNo);
        }
        #endregion
    }
}
