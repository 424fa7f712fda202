/*
 * Business layer for venue consumption definitions, each linking a venue type to an item type and
 * an item value, as its log text shows. A lazily created singleton passes reads to its data-access
 * object. Each write runs inside a TransactionScope with an operation-log entry written first, and
 * the scope is completed only when the data layer reports success. Save chooses between Update and
 * Add by calling Exists, and GetModelListByVenueType lists the definitions for one venue type.
 * Sort saves each item's order in one all-or-nothing transaction.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Transactions;

namespace MIROVIA.BLL
{
    #region 场馆消费定义
    [DBInfoAttribute("Spt_VenuePos")]
    public class BLLSptVenuePos
    {
        #region 单体模式
        /// <summary>
        /// The single shared instance, created lazily; the private constructor leaves GetInstance
        /// as the only way to obtain it.
        /// </summary>
        private static BLLSptVenuePos _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptVenuePos GetInstance()
        {
            // The unlocked check keeps calls cheap after the first one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Re-checked inside the lock so that only one of several racing first callers
                    // constructs the instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenuePos();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 访问数据对象
        /// <summary>
        /// Built when the singleton is constructed and then reused by every call.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSptVenuePos dal = DataAccess.CreateDALSptVenuePos();
        #endregion

        #region BLL日志
        /// <summary>
        /// Log entries written through this shared service sit inside each write's scope, so they
        /// share its commit or rollback if the log write enlists.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 构造函数
        private BLLSptVenuePos()
        { }
        #endregion

        #region 主键处理（Exists、Add、Save（Add或Update）、Update、Delete、Remove）
        /// <summary>
        /// 判断【场馆消费定义】(Exists)
        /// </summary>
        /// <param name=" sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增【场馆消费定义】(Add)
        /// </summary>
        /// <param name="model"> 场馆消费定义 实体 </param>
        /// <returns> 无返回值 </returns>
        public void Add(SptVenuePosInfo model)
        {
            // Required joins the caller's ambient transaction or starts a new one; disposing
            // without Complete rolls back, and inside an outer transaction it also aborts that
            // one.
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text is built from VenueTypeName, ItemTypeName and ItemValueName and
                // written before the insert, so both share the scope's outcome.
                string strLog = "新增场馆消费方式[" + model.VenueTypeName + "-" + model.ItemTypeName + "-" + model.ItemValueName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //新增场馆消费定义
                dal.Add(model);
                // dal.Add has no result, so only an exception prevents the commit.
                _Scope.Complete();
            }
        }

        /// <summary>
        /// 修改【场馆消费定义】(Update)
        /// </summary>
        /// <param name="model"> 场馆消费定义 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Update(SptVenuePosInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改场馆消费方式[" + model.VenueTypeName + "-" + model.ItemTypeName + "-" + model.ItemValueName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //修改场馆消费定义
                bResult = dal.Update(model);
                // A false result leaves the scope uncompleted, rolling back the update and its log
                // entry, and is returned as is.
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 保存【场馆消费定义】(Add或Update)
        /// </summary>
        /// <param name="model"> 场馆消费定义 实体 </param>
        public bool Save(SptVenuePosInfo model)
        {
            // The existence check runs before, and outside, the scope that Update or Add will
            // open.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            //调用新增
            Add(model);
            // The insert path always reports true; a failed insert surfaces only as an exception
            // from Add.
            return true;
        }

        /// <summary>
        /// 删除【场馆消费定义】(Delete)
        /// </summary>
        /// <param name="model"> 场馆消费定义 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Delete(SptVenuePosInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除场馆消费方式[" + model.VenueTypeName + "-" + model.ItemTypeName + "-" + model.ItemValueName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                // Delete by model can log the names; Remove below works by key and logs nothing.
                bResult = dal.Delete(model);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 移除【场馆消费定义】(Remove)
        /// </summary>
        /// <param name="sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by key commits only on a true result and writes no log entry.
                bResult = dal.Remove(sysID);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }
        #endregion

        #region 实体(数据记录) 处理（GetModel、GetModelAll、GetQueryField、GetSortField、GetModelList、GetModelCount、GetModelList(ByPage)）
        #region 实体(数据记录) 处理（(ByUK))

        /// <summary>
        /// 获得【场馆消费定义】(GetModel)
        /// </summary>
        /// <param name="sysID"> sysID </param>
        /// <returns> 场馆消费定义 实体,如果不存在则返回null </returns>
        public SptVenuePosInfo GetModel(Guid? sysID)
        {
            // Passes the key through; the doc comment says null comes back when no record exists.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得【场馆消费定义】(GetModelAll)
        /// </summary>
        /// <returns> 场馆消费定义 实体列表,如果没有返回空List </returns>
        public List<SptVenuePosInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 实体(数据记录) 处理（GetQueryField,GetSortField, GetModelList, GetModelCount, GetModelList(ByPage)）

        /// <summary>
        /// 获得场馆消费定义[SptVenuePos]的查询定义(GetQueryField)
        /// </summary>
        /// <returns>数据表[场馆消费定义]的查询字段定义列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得场馆消费定义[SptVenuePos]的排序定义(GetSortField)
        /// </summary>
        /// <returns>数据表[场馆消费定义]的排序字段定义列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询 获得【场馆消费定义】列表(GetModelList)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆消费定义实体列表</returns>
        public List<SptVenuePosInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询 获得【场馆消费定义】数量(GetModelCount)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <returns>场馆消费定义实体数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询 获得【场馆消费定义】分页列表(GetModelList)
        /// </summary>
        /// <param name="nPageIndex">页序号(从0开始)</param>
        /// <param name="nPageSize">页容量</param>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>场馆消费定义实体列表</returns>
        public List<SptVenuePosInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging values pass through untouched; page numbering starts at 0 per the doc
            // comment.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion

        #region 产品拓展
        /// <summary>
        /// 获取场馆消费列表(GetModelListByVenueType)
        /// </summary>
        /// <param name="sysID">场馆类型</param>
        /// <returns>场馆消费定义实体列表</returns>
        public List<SptVenuePosInfo> GetModelListByVenueType(Guid? sysID)
        {
            // Passes the venue-type key to the data layer and returns its list of definitions.
            return dal.GetModelListByVenueType(sysID);
        }
        #endregion

        #region 排序保存(Sort)
        /// <summary>
        /// 场馆消费方式排序(Sort)
        /// </summary>
        /// <param name="list">场馆消费方式实体列表</param>
        public bool Sort(List<SptVenuePosInfo> list)
        {
            // Becomes true at the first failed item and controls both the commit and the return
            // value.
            bool bError = false;
            string strLog = "";

            //事务保存
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //依次按SortID排序
                foreach (SptVenuePosInfo Item in list)
                {
                    // Reassigned on every pass, so after the loop it holds the VenueTypeName of
                    // the last item processed, which is passed as the log entry's third argument.
                    strLog = Item.VenueTypeName;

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
                    string strLogInfo = "场馆消费方式排序成功！";
                    _BLLLog.Add(strLogInfo, HTLogType.操作日志, strLog);
                    _Scope.Complete();
                }
            }

            // Equivalent to !bError: true only when every item saved its order.
            return bError ? false : true;
        }
        #endregion
    }
    #endregion
}
