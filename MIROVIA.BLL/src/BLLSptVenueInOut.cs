/*
 * Business layer for venue in/out records: a lazily created singleton that passes reads to its
 * data-access object and wraps each write in a TransactionScope together with an operation-log
 * entry. Add, Update and Delete log first and then call the data layer, completing the scope only
 * on success. Save chooses Update or Add by calling Exists. Counter reverses an entry by loading
 * the record by key, logging it and deleting it in one transaction. A three-argument GetModelCount
 * counts records by in/out type, item type and item value.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Transactions;

namespace MIROVIA.BLL
{
    #region 场馆出入
    [DBInfoAttribute("Spt_VenueInOut")]
    public class BLLSptVenueInOut
    {
        #region 单体模式
        /// <summary>
        /// The single shared instance, built on the first GetInstance call; the private constructor
        /// prevents any other.
        /// </summary>
        private static BLLSptVenueInOut _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptVenueInOut GetInstance()
        {
            // Fast path: no lock is taken once the instance exists.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock so that two threads passing the outer check
                    // together cannot create two instances.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueInOut();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 访问数据对象
        /// <summary>
        /// Created once, when the singleton is constructed, and shared by all callers.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSptVenueInOut dal = DataAccess.CreateDALSptVenueInOut();
        #endregion

        #region BLL日志
        /// <summary>
        /// Shared log service; writing log entries inside the scopes below ties them to the commit
        /// or rollback of the data change when the log write enlists in the ambient transaction.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 构造函数
        private BLLSptVenueInOut()
        { }
        #endregion

        #region 主键处理（Exists、Add、Save（Add或Update）、Update、Delete、Remove）
        /// <summary>
        /// 判断【场馆出入】(Exists)
        /// </summary>
        /// <param name=" sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增【场馆出入】(Add)
        /// </summary>
        /// <param name="model"> 场馆出入 实体 </param>
        /// <returns> 无返回值 </returns>
        public void Add(SptVenueInOutInfo model)
        {
            // Required joins any ambient transaction or starts a new one; disposing the scope
            // without Complete rolls the work back.
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // InOutTime.Value throws InvalidOperationException when InOutTime is null, so a
                // model without a time fails here, before logging or inserting, and the scope
                // rolls back; the time is formatted with a four-digit year and a 24-hour clock
                // down to seconds.
                string strLog = "新增场馆出入记录[" + model.VenueName + "-" + model.InOutTypeName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //新增场馆出入
                dal.Add(model);
                // dal.Add returns nothing, so the scope commits unless an exception is thrown.
                _Scope.Complete();
            }
        }

        /// <summary>
        /// 修改【场馆出入】(Update)
        /// </summary>
        /// <param name="model"> 场馆出入 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Update(SptVenueInOutInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改场馆出入记录[" + model.VenueName + "-" + model.InOutTypeName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //修改场馆出入
                bResult = dal.Update(model);
                // A false result skips Complete, which undoes both the update and the log entry;
                // the false is then returned.
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 保存【场馆出入】(Add或Update)
        /// </summary>
        /// <param name="model"> 场馆出入 实体 </param>
        public bool Save(SptVenueInOutInfo model)
        {
            // Exists runs outside a scope here; Update and Add then each open their own.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            //调用新增
            Add(model);
            // Reached only when Add did not throw, so the insert path always reports true.
            return true;
        }

        /// <summary>
        /// 删除【场馆出入】(Delete)
        /// </summary>
        /// <param name="model"> 场馆出入 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Delete(SptVenueInOutInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Uses the same log format as Add and Update, so a null InOutTime also stops a
                // delete at this line.
                string strLog = "删除场馆出入记录[" + model.VenueName + "-" + model.InOutTypeName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                bResult = dal.Delete(model);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 移除【场馆出入】(Remove)
        /// </summary>
        /// <param name="sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by key writes no log entry, unlike Delete.
                bResult = dal.Remove(sysID);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }
        #endregion

        #region 实体(数据记录) 处理（GetModel、GetModelAll、GetQueryField、GetSortField、GetModelList、GetModelCount、GetModelList(ByPage)）
        #region 实体(数据记录) 处理（(ByUK))

        /// <summary>
        /// 获得【场馆出入】(GetModel)
        /// </summary>
        /// <param name="sysID"> sysID </param>
        /// <returns> 场馆出入 实体,如果不存在则返回null </returns>
        public SptVenueInOutInfo GetModel(Guid? sysID)
        {
            // Its doc comment gives null for an unknown key; Counter reads fields from this result
            // directly.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得【场馆出入】(GetModelAll)
        /// </summary>
        /// <returns> 场馆出入 实体列表,如果没有返回空List </returns>
        public List<SptVenueInOutInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 实体(数据记录) 处理（GetQueryField,GetSortField, GetModelList, GetModelCount, GetModelList(ByPage)）

        /// <summary>
        /// 获得场馆出入[SptVenueInOut]的查询定义(GetQueryField)
        /// </summary>
        /// <returns>数据表[场馆出入]的查询字段定义列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得场馆出入[SptVenueInOut]的排序定义(GetSortField)
        /// </summary>
        /// <returns>数据表[场馆出入]的排序字段定义列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询 获得【场馆出入】列表(GetModelList)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆出入实体列表</returns>
        public List<SptVenueInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询 获得【场馆出入】数量(GetModelCount)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <returns>场馆出入实体数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询 获得【场馆出入】分页列表(GetModelList)
        /// </summary>
        /// <param name="nPageIndex">页序号(从0开始)</param>
        /// <param name="nPageSize">页容量</param>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆出入实体列表</returns>
        public List<SptVenueInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Arguments pass through unchanged; the doc comment says nPageIndex starts at 0.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion

        #region 自定义方法
        #region 单向反结账

        /// <summary>
        /// 出入类型数量(GetModelCount)
        /// </summary>
        /// <param name="nInOutType">出入类型</param>
        /// <param name="nItemType">项目类型</param>
        /// <param name="itemValue">项目内容</param>
        /// <returns>场馆出入实体数量</returns>
        public int GetModelCount(int nInOutType, int nItemType, Guid? itemValue)
        {
            // Differs from the query-list overload by taking three typed filters, all passed to
            // the data layer unchanged.
            return dal.GetModelCount(nInOutType, nItemType, itemValue);
        }

        /// <summary>
        /// 删除出入记录
        /// </summary>
        /// <param name="sysID">出入记录编码</param>
        public void Counter(Guid? sysID)
        {
            // Loading, logging and deleting share one transaction, so a failed delete also undoes
            // the log entry.
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // If no record matches sysID and GetModel returns null, the next line throws
                // NullReferenceException and nothing is deleted.
                SptVenueInOutInfo Model = GetModel(sysID);
                // The log text uses the loaded record's BillRecordNo and EntryName, not values
                // supplied by the caller.
                string strLog = "反结账入场[" + Model.BillRecordNo + "-" + Model.EntryName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, Model.SysID.ToString());

                //删除场馆出入记录
                if (dal.Delete(Model))
                {
                    _Scope.Complete();
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
