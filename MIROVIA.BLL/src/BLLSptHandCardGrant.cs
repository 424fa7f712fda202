/*
 * Provides the business layer for hand-card grant records through one lazily created shared
 * instance. Reads are forwarded to the data-access object. Add, Update and Delete run inside a
 * TransactionScope together with an operation-log entry built from the venue name and the card's
 * display number. Check looks up existing grants for the model's venue and card number and throws
 * when any exist, so calling it before Add rejects a second grant for the same venue and card.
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
    ///Spt_HandCardGrant
    /// </summary>
    [DBInfo("Spt_HandCardGrant")]
    public class BLLSptHandCardGrant
    {
        #region 获取单例模式对象
        /// <summary>
        /// Created on the first GetInstance call with double-checked locking. The private
        /// constructor makes GetInstance the only source of instances.
        /// </summary>
        private static BLLSptHandCardGrant _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptHandCardGrant GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptHandCardGrant();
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
        private readonly IDALSptHandCardGrant dal = DataAccess.CreateDALSptHandCardGrant();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #region 构造函数
        private BLLSptHandCardGrant()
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
        public void Add(SptHandCardGrantInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text pairs VenueName with CardShowNo and is tied to the record by SysID.
                // It is written before the insert, inside the same scope.
                String strMessage = "新增手牌授权[" + model.VenueName + "-" + model.CardShowNo + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());
                dal.Add(model);

                // Reached only when neither the log call nor the insert threw. An exception skips
                // it, and disposing the scope rolls the work back.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Update(SptHandCardGrantInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "修改手牌授权[" + model.VenueName + "-" + model.CardShowNo + "]成功！";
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
        public bool Save(SptHandCardGrantInfo model)
        {
            // An existing SysID is updated and Update's result is returned. Otherwise the record
            // is inserted and true is returned, since Add reports nothing. Save does not call
            // Check, so a duplicate venue-and-card grant is not rejected here.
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
        public bool Delete(SptHandCardGrantInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "删除手牌授权[" + model.VenueName + "-" + model.CardShowNo + "]成功！";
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
        public SptHandCardGrantInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion

        #region 获取对象实体列表
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SptHandCardGrantInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到查询字段
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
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
        public List<SptHandCardGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<SptHandCardGrantInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        /// <summary>
        /// Returns the grants that match both the venue id and the card number, as the data layer
        /// filters them. Check runs the same query.
        /// </summary>
        public List<SptHandCardGrantInfo> GetModelListByVenueCard(Guid? venueSysID, String strCardNo)
        {
            return dal.GetModelListByVenueCard(venueSysID, strCardNo );
        }
        #endregion

        public void Check(SptHandCardGrantInfo model)
        {
            // Queries by model.Venue and model.CardNo, so both fields must be set. For example,
            // one existing grant for that venue and card makes Count 1 and the check throws, while
            // an empty list lets the method return normally.
            List<SptHandCardGrantInfo> list = dal.GetModelListByVenueCard(model.Venue, model.CardNo);
            if (list.Count > 0)
            {
                // The check only reads. Nothing is written whether it passes or throws.
                throw new Exception("手牌已授权");                
            }
        }
    }
}
