/*
 * Provides the business layer for hand-card event records through one lazily created shared
 * instance. Reads pass straight to the data-access object. Add, Update and Delete each open a
 * TransactionScope, write an operation-log entry built from the card number and event type name,
 * then call the data layer. Add completes its scope unless something throws; Update and Delete
 * complete it only when the data layer reports success. Save checks Exists and then routes to
 * Update or Add.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.BLL;

namespace MIROVIA.BLL
{
    /// <summary>
    ///Spt_HandCardEvt
    /// </summary>
    [DBInfo("Spt_HandCardEvt")]
    public class BLLSptHandCardEvt
    {
        #region 获取单例模式对象
        /// <summary>
        /// Created on the first GetInstance call with double-checked locking. The private
        /// constructor makes GetInstance the only source of instances.
        /// </summary>
        private static BLLSptHandCardEvt _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptHandCardEvt GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptHandCardEvt();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion
        /// <summary>
        /// Initialized when the shared instance is constructed, so every caller shares this
        /// data-access object and this log service.
        /// </summary>
        private readonly IDALSptHandCardEvt dal = DataAccess.CreateDALSptHandCardEvt();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #region 构造函数
        private BLLSptHandCardEvt()
        {

        }
        #endregion

        #region 获取基本方法

        #region 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region 增删改操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        public void Add(SptHandCardEvtInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text combines CardNo and EvtTypeName and is tied to the record by SysID.
                // It is written before the insert, inside the same scope.
                String strMessage = "新增手牌事件[" + model.CardNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());
                dal.Add(model);

                // Reached only when neither the log call nor the insert threw. An exception skips
                // it, and the scope rolls back when disposed.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Update(SptHandCardEvtInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "修改手牌事件[" + model.CardNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // Complete runs only for a true result. On false, the scope is disposed
                // uncompleted and false is returned.
                Result = dal.Update(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 保存一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Save(SptHandCardEvtInfo model)
        {
            // An existing SysID is updated and Update's result is returned. Otherwise the record
            // is inserted and true is returned, because Add has no result to report.
            if (Exists(model.SysID))
                return Update(model);

            Add(model);
            return true;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Delete(SptHandCardEvtInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "删除手牌事件[" + model.CardNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // Same rule as Update: the delete's result decides both the commit and the return
                // value.
                Result = dal.Delete(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>操作是否成功</returns>
        public bool Remove(Guid? sysID)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removes by id with no log entry, unlike Delete.
                Result = dal.Remove(sysID);
                if (Result)
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        #endregion

        #region 获取对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SptHandCardEvtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion

        #region 获取对象实体列表
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SptHandCardEvtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到查询字段
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Not cached in this class, so each call asks the data layer again.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到排序字段
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到对象实体数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardEvtInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and page size are passed through unchanged. How pages are numbered is
            // left to the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #endregion
    }
}
