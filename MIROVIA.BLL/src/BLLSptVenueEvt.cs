/*
 * Business layer for venue events in Spt_VenueEvt, such as the cancel-checkout record written when
 * a bill is reversed. One shared instance forwards reads and queries to a factory-created
 * data-access object and runs writes in Required transaction scopes. Update and Delete log a
 * message naming the venue and event type through BLLMngLog before the write, and commit only when
 * the data layer returns true. Add writes no log entry and commits unless it throws.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆事件
    /// </summary>
    [DBInfoAttribute("Spt_VenueEvt")]
    public class BLLSptVenueEvt
    {
        #region 单例模式

        private static BLLSptVenueEvt _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取场馆事件实例
        /// </summary>
        public static BLLSptVenueEvt GetInstance()
        {
            // The outer null test avoids the lock after first use; the inner one stops two racing
            // threads from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueEvt();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        private readonly IDAL.IDALSptVenueEvt dal = DataAccess.CreateDALSptVenueEvt();

        /// <summary>
        /// 日志服务类
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 私有构造方法，防止外部实例化
        /// </summary>
        private BLLSptVenueEvt() { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Nullable<Guid> sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueEvtInfo model)
        {
            // The scope is Required, so a call made inside another scope, as in the bill reversal,
            // joins that transaction. Complete here only votes to commit, and the insert is kept
            // only if the outer scope completes.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(SptVenueEvtInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log is written before the update, inside the scope. If the update returns
                // false or throws, the scope is not completed and the transaction rolls back.
                string s = "修改场馆事件[" + model.VenueName + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                IfSucceed = dal.Update(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(SptVenueEvtInfo model)
        {
            // Example: an existing SysID goes to Update and returns its result. A new one goes to
            // Add and returns true, because Add reports failure only by throwing.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueEvtInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Uses the same venue and type text as Update. Remove below deletes by key and
                // writes no log entry.
                string s = "删除场馆事件[" + model.VenueName + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                IfSucceed = dal.Delete(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Nullable<Guid> sysID)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Physical removal by key only; the scope commits only on a true result.
                IfSucceed = dal.Remove(sysID);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 得到一个Model实体
        /// </summary>
        public SptVenueEvtInfo GetModel(Nullable<Guid> sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部model实体List
        /// </summary>
        public List<SptVenueEvtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到用于查询的字段集合
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到用于排序的字段集合
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public List<SptVenueEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// Page index and page size go to the data layer unchanged, so their base and limits are
        /// decided there.
        /// </summary>
        public List<SptVenueEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
    }
}
