/*
 * Wraps the venue-price data object in one shared instance. Writes get an operation-log entry and
 * a transaction scope; reads pass straight through. Add, Update and Delete each log a line through
 * BLLMngLog and then call the data layer inside one TransactionScope, and the scope is completed
 * only when that call succeeds. Remove changes data without logging. Save chooses Update or Add by
 * first calling Exists, and Sort applies an order update to each item of a list, logging once only
 * if every item succeeds.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆价格 业务逻辑类
    /// </summary>
    [DBInfoAttribute("Spt_VenuePrice")]
    public class BLLSptVenuePrice
    {
        #region 构造
        /// <summary>
        /// 获取实例
        /// </summary>
        public static BLLSptVenuePrice GetInstance()
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the second test inside the lock stops two threads that both saw null from each
            // creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenuePrice();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 数据操作对象
        /// </summary>
        private readonly IDAL.IDALSptVenuePrice dal = DataAccess.CreateDALSptVenuePrice();
        /// <summary>
        /// 日志业务对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造
        /// </summary>
        private BLLSptVenuePrice()
        {
        }

        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLSptVenuePrice _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region Exists
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenuePriceInfo model)
        {
            // Required joins a transaction the caller already has open, so an outer scope decides
            // the final commit; without one, a new transaction starts here.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "新增场馆价格[" + model.PriceTypeName + "-" + model.VenueTypeName + "-" + model.PricePlanName + "-" + model.EmpTypeName + "]成功！";
                // The log entry is written before the insert and inside the same scope; if dal.Add
                // throws, Complete is never reached and disposing the scope rolls back whatever
                // enlisted in it.
                _BLLLog.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());

                //数据操作
                dal.Add(model);
                // A scope disposed without Complete rolls back, so this call must stay the last
                // step, after every write has succeeded.
                ts.Complete();
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptVenuePriceInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "修改场馆价格[" + model.PriceTypeName + "-" + model.VenueTypeName + "-" + model.PricePlanName + "-" + model.EmpTypeName + "]成功！";
                _BLLLog.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());

                //数据操作
                b = dal.Update(model);

                // A false result from the data layer leaves the scope uncompleted, so whatever
                // enlisted in it, including the log written above, is rolled back and false is
                // returned.
                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }

        /// <summary>
        /// 保存一条数据（如果存在则修改,如果不存在则添加）
        /// </summary>
        public bool Save(SptVenuePriceInfo model)
        {
            // Existence is decided by SysID alone: a model whose SysID is already stored is
            // updated and that result is returned; otherwise the model is inserted.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing, so reaching this line without an exception counts as
                // success.
                return true;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenuePriceInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作记录
                string strlog = "删除场馆价格[" + model.PriceTypeName + "-" + model.VenueTypeName + "-" + model.PricePlanName + "-" + model.EmpTypeName + "]成功！";
                _BLLLog.Add(strlog, HTLogType.ParamOper, model.SysID.ToString());

                //数据操作
                b = dal.Delete(model);
                // Same rule as Update: only a true result from dal.Delete commits the log entry
                // and the delete together.
                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool b = false;
            // Unlike Delete, this takes only the id and writes no log entry.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //数据操作
                b = dal.Remove(sysID);

                if (b)
                {
                    ts.Complete();
                }
            }

            return b;
        }
        #endregion

        #region GetModel
        /// <summary>
        /// 获得数据实体
        /// </summary>
        public SptVenuePriceInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 系统字段说明
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 系统字段说明
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得数据实体数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 是否存在该类型的记录
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<SptVenuePriceInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        #endregion

        #region Sort
        /// <summary>
        /// 场馆价格排序
        /// </summary>
        public bool Sort(List<SptVenuePriceInfo> list)
        {
            // Set at the first item the data layer rejects; items after it are not tried.
            bool bError = false;

            string strVenueType = "";
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                /// 数据操作
                foreach (SptVenuePriceInfo item in list)
                {
                    // Keeps the name of the last item reached, which becomes the log target; with
                    // an empty list it stays empty.
                    strVenueType = item.VenueTypeName;

                    if (!dal.Sort(item))
                    {
                        bError = true;
                        // Leaving the loop without Complete rolls back the items already re-sorted
                        // in this scope, so the list is applied all or nothing.
                        break;
                    }
                }

                //操作记录
                if (!bError)
                {
                    // An empty list also reaches this point: nothing is sorted, the entry is still
                    // logged and true is returned.
                    string strlog = "场馆价格排序成功！";
                    _BLLLog.Add(strlog, HTLogType.ParamOper, strVenueType);
                    ts.Complete();
                }
            }

            return !bError;
        }
        #endregion
    }
}
