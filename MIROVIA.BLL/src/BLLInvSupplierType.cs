/*
 * Manages supplier type records through a single lazily created instance over a data-access
 * object. Add, update and delete each write a log entry and then the row change inside one
 * TransactionScope that completes only on success. Sort sends a list of records to the data layer
 * one by one in a single transaction. It stops at the first rejected row and commits, with one log
 * entry, only when every row was accepted.
 */
using System;
using System.Collections.Generic;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 供应商类型表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_SupplierType")]
    public class BLLInvSupplierType
    {
        /// <summary>
        /// The single shared instance, null until the first GetInstance call.
        /// </summary>
        private static BLLInvSupplierType _BLLObject = null;
        private static object _objLock = new object();

        public static BLLInvSupplierType GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The check under the lock guards against two threads that both passed the
                    // outer check creating separate instances.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvSupplierType();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// One data-access object per singleton, created by the factory when the instance is built.
        /// </summary>
        private readonly IDALInvSupplierType dal = DataAccess.CreateDALInvSupplierType();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvSupplierType() { }

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(InvSupplierTypeInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增供应商类型[" + model.SupplierTypeName + "]成功！";
                // The log entry goes into the same scope as the insert, so it is discarded if
                // dal.Add throws before Complete.
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvSupplierTypeInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改供应商类型[" + model.SupplierTypeName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // The scope commits only when dal.Update returns true. Otherwise the update and
                // its log entry are rolled back together.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvSupplierTypeInfo model)
        {
            // Existing SysIDs are updated and that result is returned. New ones are inserted and
            // true is returned, since Add has no result value.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }

            this.Add(model);
            return true;
        }
        
        /// <summary>
        /// 删除一条记录(与底层数据库相关的信息均被删除)
        /// </summary>
        public bool Delete(InvSupplierTypeInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除供应商类型[" + model.SupplierTypeName + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Delete(model);
                // On false from dal.Delete, the uncompleted scope discards the delete log entry as
                // well.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录(物理删除,即只是在该表中删除,而与底层数据库相关的信息不会删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            // No log entry is written here; only the removal is placed in the scope.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvSupplierTypeInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvSupplierTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到查询字段的信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到排序字段的信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<InvSupplierTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">待获取的页码</param>
        /// <param name="nPageSize">每页的数量</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<InvSupplierTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<InvSupplierTypeInfo> list)
        {
            bool bError = false;
            // One scope covers every row, so a failure partway through rolls back the rows already
            // sorted.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (InvSupplierTypeInfo model in list)
                {
                    // The first false result ends the loop. For example, if the first of four
                    // models fails, the other three are never sent.
                    if (!dal.Sort(model))
                    {
                        bError = true;
                        break;
                    }
                }

                // Logging and Complete happen only when no row failed. An empty list skips the
                // loop and therefore logs, commits and returns true.
                if (!bError)
                {
                    string strError = "供应商类型排序成功！";
                    _logBLL.Add(strError, HTLogType.RecordInfo, "");

                    ts.Complete();
                }
            }

            // True means every row was accepted, false means the loop stopped on a rejected row.
            return bError == true ? false : true;
        }
    }
}
