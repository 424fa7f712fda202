/*
 * Wraps the data-access object for venue entry channels in a lazily created, process-wide
 * singleton business layer. Reads pass straight through to the data layer. Add, Update and Delete
 * each write an operation-log entry through the shared BLLMngLog instance and then call the data
 * layer, all inside one TransactionScope that is completed only when the data call succeeds. Save
 * chooses Update or Add by asking Exists first. Sort saves each item's order in one all-or-nothing
 * transaction.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Transactions;

namespace MIROVIA.BLL
{
    #region 场馆通道
    [DBInfoAttribute("Spt_VenueEntry")]
    public class BLLSptVenueEntry
    {
        #region 单体模式
        /// <summary>
        /// The single shared instance, built lazily by GetInstance; the private constructor keeps
        /// other code from creating more.
        /// </summary>
        private static BLLSptVenueEntry _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptVenueEntry GetInstance()
        {
            // The outer null check skips the lock once the instance exists, so ordinary calls take
            // no lock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock because two threads can both pass the outer
                    // check; only the first to enter creates the instance, and the second finds it
                    // already set.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueEntry();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 访问数据对象
        /// <summary>
        /// Field initializers run when the single instance is constructed, so this data-access
        /// object is made once, on the first GetInstance call, and every caller shares it.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSptVenueEntry dal = DataAccess.CreateDALSptVenueEntry();
        #endregion

        #region BLL日志
        /// <summary>
        /// Shared log service; its entries are written inside the same TransactionScope as the data
        /// change, so they commit or roll back with it if the log write joins the ambient
        /// transaction.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 构造函数
        private BLLSptVenueEntry()
        { }
        #endregion

        #region 主键处理（Exists、Add、Save（Add或Update）、Update、Delete、Remove）
        /// <summary>
        /// 判断【场馆通道】(Exists)
        /// </summary>
        /// <param name=" sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Exists(Guid? sysID)
        {
            // Delegates straight to the data layer; Save relies on this answer to choose between
            // Update and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增【场馆通道】(Add)
        /// </summary>
        /// <param name="model"> 场馆通道 实体 </param>
        /// <returns> 无返回值 </returns>
        public void Add(SptVenueEntryInfo model)
        {
            // Required joins a caller's ambient transaction if there is one and otherwise starts a
            // new one; leaving the using block without Complete rolls the work back, and inside an
            // outer transaction it also aborts that one.
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text is built from Venue and EntryName and written before the insert
                // runs; an exception from dal.Add leaves the scope uncompleted and undoes both.
                string strLog = "新增场馆通道[" + model.Venue + "-" + model.EntryName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //新增场馆通道
                dal.Add(model);
                // Completed unconditionally because dal.Add returns nothing; only an exception
                // stops the commit.
                _Scope.Complete();
            }
        }

        /// <summary>
        /// 修改【场馆通道】(Update)
        /// </summary>
        /// <param name="model"> 场馆通道 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Update(SptVenueEntryInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改场馆通道[" + model.Venue + "-" + model.EntryName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //修改场馆通道
                bResult = dal.Update(model);
                // A false result from the data layer skips Complete, so disposing the scope rolls
                // back the update together with the log entry above; the false is also returned to
                // the caller.
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 保存【场馆通道】(Add或Update)
        /// </summary>
        /// <param name="model"> 场馆通道 实体 </param>
        public bool Save(SptVenueEntryInfo model)
        {
            // Exists runs outside any scope opened here, and Update or Add then open their own;
            // inside a caller's transaction they all join that one.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            //调用新增
            Add(model);
            // Add has no result, so reaching this line means the insert did not throw, and this
            // path always reports true.
            return true;
        }

        /// <summary>
        /// 删除【场馆通道】(Delete)
        /// </summary>
        /// <param name="model"> 场馆通道 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Delete(SptVenueEntryInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除场馆通道[" + model.Venue + "-" + model.EntryName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                // Delete takes the whole model because the log line needs its names; Remove below
                // works from the key alone.
                bResult = dal.Delete(model);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 移除【场馆通道】(Remove)
        /// </summary>
        /// <param name="sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, removal by key writes no log entry.
                bResult = dal.Remove(sysID);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }
        #endregion

        #region 实体(数据记录) 处理（GetModel、GetModelAll、GetQueryField、GetSortField、GetModelList、GetModelCount、GetModelList(ByPage)）
        #region 实体(数据记录) 处理（(ByUK))

        /// <summary>
        /// 获得【场馆通道】(GetModel)
        /// </summary>
        /// <param name="sysID"> sysID </param>
        /// <returns> 场馆通道 实体,如果不存在则返回null </returns>
        public SptVenueEntryInfo GetModel(Guid? sysID)
        {
            // Returns whatever the data layer gives; its doc comment says null when no record has
            // that key.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得【场馆通道】(GetModelAll)
        /// </summary>
        /// <returns> 场馆通道 实体列表,如果没有返回空List </returns>
        public List<SptVenueEntryInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 实体(数据记录) 处理（GetQueryField,GetSortField, GetModelList, GetModelCount, GetModelList(ByPage)）

        /// <summary>
        /// 获得场馆通道[SptVenueEntry]的查询定义(GetQueryField)
        /// </summary>
        /// <returns>数据表[场馆通道]的查询字段定义列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得场馆通道[SptVenueEntry]的排序定义(GetSortField)
        /// </summary>
        /// <returns>数据表[场馆通道]的排序字段定义列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询 获得【场馆通道】列表(GetModelList)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆通道实体列表</returns>
        public List<SptVenueEntryInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询 获得【场馆通道】数量(GetModelCount)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <returns>场馆通道实体数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询 获得【场馆通道】分页列表(GetModelList)
        /// </summary>
        /// <param name="nPageIndex">页序号(从0开始)</param>
        /// <param name="nPageSize">页容量</param>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆通道实体列表</returns>
        public List<SptVenueEntryInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments pass through unchanged; the doc comment gives nPageIndex as
            // zero-based.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion

        #region 自定义方法

        public SptVenueEntryInfo GetModel(string strDevIPAddr, int nDevPort)
        {
            // Finds an entry channel by a device address and port pair, both passed unchanged to
            // the data layer.
            return dal.GetModel(strDevIPAddr, nDevPort);
        }
        #endregion

        #region 产品拓展
        /// <summary>
        /// 获取场馆通道列表(GetModelListByVenue)
        /// </summary>
        /// <param name="sysID">场馆代码</param>
        /// <returns>场馆通道实体列表</returns>
        public List<SptVenueEntryInfo> GetModelListByVenue(Guid? sysID)
        {
            // Passes the venue key to the data layer to list that venue's entry channels.
            return dal.GetModelListByVenue(sysID);
        }
        #endregion

        #region 排序保存(Sort)
        /// <summary>
        /// 场馆通道排序(Sort)
        /// </summary>
        /// <param name="list">场馆通道实体列表</param>
        public bool Sort(List<SptVenueEntryInfo> list)
        {
            // Set at the first item whose save fails; it decides both whether the scope completes
            // and what is returned.
            bool bError = false;
            string strLog = "";

            //事务保存
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //依次按SortID排序
                foreach (SptVenueEntryInfo Item in list)
                {
                    // Overwritten on each pass, so after the loop it holds the VenueName of the
                    // last item processed, which becomes the third argument of the log entry.
                    strLog = Item.VenueName;

                    //排序
                    if (!dal.Sort(Item))
                    {
                        bError = true;
                        break;
                    }
                }

                //无错误则记录日志事务提交
                if (!bError)
                {
                    string strLogInfo = "场馆通道排序成功！";
                    _BLLLog.Add(strLogInfo, HTLogType.操作日志, strLog);
                    _Scope.Complete();
                }
            }

            // Same as !bError: true only when every item was sorted.
            return bError ? false : true;
        }
        #endregion
    }
    #endregion
}
