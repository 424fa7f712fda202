/*
 * Business-layer access to ticket type records, held as one lazily created shared instance that
 * hands reads straight to a data-access object built by the factory. Add, Update and Delete each
 * open a TransactionScope, add a shop log entry naming the ticket type, then call the data layer.
 * They complete the scope only when the call succeeds. Sort applies a list of records one by one
 * inside a single scope. Field lookups by name are served from lists cached on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 门票类型  *
    /// </summary>
    [DBInfo("TK_TicketType")]
    public class BLLTKTicketType
    {
        #region 构造BLL对象
        /// <summary>
        /// Shared instance; stays null until the first GetInstance call builds it.
        /// </summary>
        private static BLLTKTicketType _BLLObject = null;
        private static readonly object _objLock = new object();
        /// <summary>
        /// Each instance gets its data object once at construction, so with one shared instance
        /// every call goes through the same data object.
        /// </summary>
        private readonly IDALTKTicketType dal = DataAccess.CreateDALTKTicketType();

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists, and
        /// the inner test stops a second thread that passed the outer test from building another
        /// instance.
        /// </summary>
        public static BLLTKTicketType GetInstance()
        {
            if (null == _BLLObject)
            {
                lock (_objLock)
                {
                    if (null == _BLLObject)
                    {
                        _BLLObject = new BLLTKTicketType();
                    }
                }
            }
            return _BLLObject;
        }

        #region 系统日志对象
        /// <summary>
        /// Log object fetched when the instance is built; every write path except Remove adds an
        /// entry through it.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLTKTicketType()
        {
            
        }



        #region 自动生成内容：以下函数尽量和dal中保持一致，业务逻辑需要时改动。

        /// <summary>
        /// 获取查询字段内容
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// Filled from the data layer on the first name lookup and never refreshed after that; the
        /// fill is not under a lock.
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 获取查询字段信息
        /// </summary>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (null == _listQueryField)
            { _listQueryField = GetQueryField(); }
            // Both sides are upper-cased, so "sortno" finds a key "SortNo". Returns null when no
            // key matches, and a null strFieldName throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取排序字段内容
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        private List<HTSortField> _listSortField;

        /// <summary>
        /// 获取排序字段内容
        /// </summary>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (null == _listSortField)
            { _listSortField = GetSortField(); }
            // Same cached, case-insensitive lookup as the query fields, over the sort field list.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TKTicketTypeInfo model)
        {
            // Required joins an ambient transaction if the caller has one, otherwise it starts a
            // new one.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogInfo = "新增门票类型[" + model.TicketTypeName + "]成功！";
                // The log entry is added before the insert. A null SysID turns into an empty
                // string here.
                _BLLLog.Add(strLogInfo, HTLogType.商城, model.SysID.ToString());

                dal.Add(model);

                // Reached only if dal.Add does not throw; an exception leaves the scope
                // uncompleted, so it rolls back on dispose.
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(TKTicketTypeInfo model)
        {
            bool bReturn = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogInfo = "修改门票类型[" + model.TicketTypeName + "]成功！";
                _BLLLog.Add(strLogInfo, HTLogType.商城, model.SysID.ToString());

                bReturn = dal.Update(model);
                // A false result skips Complete, so the scope rolls back when it is disposed and
                // false is returned.
                if (bReturn)
                {
                    ts.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool Save(TKTicketTypeInfo model)
        {
            // The existence check runs before, and outside, the scope that Update or Add then
            // opens.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add has no result, so success is assumed here and failures arrive only as
                // exceptions.
                return true;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(TKTicketTypeInfo model)
        {
            bool bReturn = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogInfo = "删除门票类型[" + model.TicketTypeName + "]成功！";
                _BLLLog.Add(strLogInfo, HTLogType.商城, model.SysID.ToString());

                bReturn = dal.Delete(model);
                if (bReturn)
                {
                    ts.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, this path writes no log entry.
                bReturn = dal.Remove(sysID);
                if (bReturn)
                {
                    ts.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TKTicketTypeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TKTicketTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TKTicketTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<TKTicketTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging values are passed through unchanged to the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion


        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<TKTicketTypeInfo> list)
        {
            bool bError = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Records are updated in list order, and the first failed update stops the loop.
                // For example, if the second of five fails, the last three are not attempted and
                // nothing is committed.
                foreach (TKTicketTypeInfo info in list)
                {
                    if (!dal.Sort(info))
                    {
                        bError = true;
                        break;
                    }
                }
                if (!bError)
                {
                    string strLogInfo = "门票排序成功！";
                    _BLLLog.Add(strLogInfo, HTLogType.商城, "");
                    ts.Complete();
                }
            }
            // An empty list never enters the loop, so it still logs, completes and returns true.
            return !bError;
        }
    }

}
