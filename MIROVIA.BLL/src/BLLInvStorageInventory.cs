/*
 * Business-layer wrapper around the stock-count header table. Each write opens a TransactionScope,
 * writes an operational log entry through the shared BLLMngLog instance, calls the data-access
 * object, and commits only when that call succeeds. Reads go straight to the data-access object
 * with no scope and no logging. The class is a lazily created singleton, so every caller shares
 * the dal and log objects it holds. Save chooses between Add and Update by first asking Exists
 * about the model's SysID.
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
	/// BLLInvStorageInventory
	/// </summary>
	[DBInfo("Inv_StorageInventory")]
	public class BLLInvStorageInventory
    {
        #region 构造BLLInvStorageInventory对象...
        /// <summary>
        /// BLLInvStorageInventory对象，线程处理(新的)
        /// </summary>
        public static BLLInvStorageInventory GetInstance()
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
                        // This runs only while the field is still null under the lock. A thread
                        // that waited for the lock finds the field already set and skips this, so
                        // every caller gets the same object.
                        _BLLObject = new BLLInvStorageInventory();
                    }
                }
            }
            return _BLLObject;
        }
        // 单态模式设置
        private static BLLInvStorageInventory _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// The factory builds this once per instance. Because the class hands out a single
        /// instance, one data-access object serves every caller.
        /// </summary>
        readonly IDALInvStorageInventory dal = DataAccess.CreateDALInvStorageInventory();
        /// <summary>
        /// Shared log writer. Every logging write path below uses it inside its own transaction
        /// scope.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        // Prevent instantiation
        private BLLInvStorageInventory() { }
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
        public void Add(InvStorageInventoryInfo model)
        {
            // Required joins the caller's ambient transaction when one exists and otherwise starts
            // a new one. If the block ends without Complete, disposal rolls the transaction back,
            // undoing whatever work enlisted in it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "新增盘点单[" + model.RecordNo +
                                     "]成功！";
                // The log entry is written before the insert. For RecordNo R1 the text reads
                // 新增盘点单[R1]成功！, and the SysID string goes into the remark. If logging throws, the
                // insert is never tried.
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                dal.Add(model);
                // Add returns nothing, so a failed insert can only surface as an exception. That
                // exception skips Complete, and the scope rolls back.
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(InvStorageInventoryInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "修改盘点单[" + model.RecordNo +
                                     "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
                bResult = dal.Update(model);
                // A false result skips Complete, so the scope rolls back and false is returned.
                // The log entry already written is rolled back too if that write enlisted.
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
        public bool Save(InvStorageInventoryInfo model)
        {
            // Existence decides the path. A known SysID goes to Update and returns its result.
            // Otherwise Add runs and true is returned, since Add reports failure only by throwing.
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
        public bool Delete(InvStorageInventoryInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strText = "删除盘点单[" + model.RecordNo +
                                     "]成功！";
                _BLLLog.Add(strText, HTLogType.运营, model.SysID.ToString());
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
                // Unlike Delete, this path writes no log entry. The scope commits only when the
                // data layer returns true.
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
        /// <returns>返回<see cref="InvStorageInventoryInfo">InvStorageInventoryInfo</see>实体对象</returns>
        public InvStorageInventoryInfo GetModel(Guid? sysID)
        {
            // Read methods from here on pass straight to the data layer, with no scope and no log
            // entry.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有记录
        /// </summary>
        /// <returns>返回所有记录</returns>
        public List<InvStorageInventoryInfo> GetModelAll()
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
        public List<InvStorageInventoryInfo> GetModelList(List<HTQueryInfo> listQuery,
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
        public List<InvStorageInventoryInfo> GetModelList(int nPageIndex,
            int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 获取数据
        #endregion
    }
}
