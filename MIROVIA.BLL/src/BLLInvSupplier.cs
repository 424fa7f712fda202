/*
 * Business-layer access to supplier records through one shared instance that holds a factory-made
 * data-access object and the log component. Add, Update and Delete write a log entry and the data
 * change in one TransactionScope that completes only on success. The read, field-list and paging
 * methods pass straight to the data layer. The supplier-type methods also delegate to it, and Sort
 * writes a list of rows in one transaction. GetModelAll has an overload that passes an integer
 * identity to the data layer.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    [DBInfo("Inv_Supplier")]
    public class BLLInvSupplier
    {
        #region 获取BLL实例
        /// <summary>
        /// Creates the shared instance on first call; the second null test inside the lock stops a
        /// thread that waited from creating another object.
        /// </summary>
        public static BLLInvSupplier GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvSupplier();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Created by the factory with the shared instance; all data operations below use it.
        /// </summary>
        private readonly IDALInvSupplier dal = DataAccess.CreateDALInvSupplier();
        /// <summary>
        /// Log component written to inside the Add, Update, Delete and Sort transactions.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLInvSupplier()
        {
        }
        #endregion 获取BLL实例

        #region 基础方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        #region 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(InvSupplierInfo model)
        {
            // The log entry goes in before the insert but in the same transaction, so an exception
            // from dal.Add rolls both back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增供应商[" + model.SupplierName + "]成功！";
                _logBLL.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }
        #endregion 增加一条数据

        #region 更新一条数据
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvSupplierInfo model)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改供应商[" + model.SupplierName + "]成功！";
                _logBLL.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Update(model);
                // A false result leaves the scope uncompleted, so the log entry rolls back with
                // the failed update and the caller gets false.
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }
        #endregion 更新一条数据

        #region 增加或更新
        /// <summary>
        /// 增加或更新
        /// </summary>
        public bool Save(InvSupplierInfo model)
        {
            // Exists runs outside the transaction opened by Update or Add; the Add path returns
            // true because failure there shows only as an exception.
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
        #endregion 增加或更新

        #region 删除一条数据
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(InvSupplierInfo model)
        {
            bool bReturn = false;
            // Same log-then-delete order as Update, completed only on a true result.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除供应商[" + model.SupplierName + "]成功！";
                _logBLL.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Delete(model);
                if (bReturn)
                {
                    scope.Complete();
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
            // Takes only the id and, unlike Delete, writes no log entry.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bReturn = dal.Remove(sysID);
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }
        #endregion 删除一条数据
        #endregion 基础方法

        #region 其他方法
        /// <summary>
        /// 获得数据实体
        /// </summary>
        public InvSupplierInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvSupplierInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Unlike the SMS classes, this one keeps no cached descriptor list and offers no
            // lookup by name; each call goes to the data layer.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<InvSupplierInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// Page index and size are passed unchanged; no range checks happen here.
        /// </summary>
        public List<InvSupplierInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 其他方法

        #region 供应商类型
        /// <summary>
        /// Both supplier-type methods pass the id straight to the data layer.
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        public List<InvSupplierInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        public bool Sort(List<InvSupplierInfo> list)
        {
            bool bError = false;
            // Ends up as the SupplierTypeName of the last row processed and becomes the log
            // entry's third argument; with an empty list it stays "".
            string strType = "";
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (InvSupplierInfo model in list)
                {
                    strType = model.SupplierTypeName;
                    // The first false stops the loop and skips Complete, so rows already written
                    // in this transaction roll back and false is returned.
                    if (!dal.Sort(model))
                    {
                        bError = true;
                        break;
                    }
                }
                if (!bError)
                {
                    string strLog = "供应商排序成功！";
                    _logBLL.Add(strLog, HTLogType.InstallModify, strType);
                    // Reached only when every row succeeded, including the empty-list case, which
                    // returns true.
                    scope.Complete();
                }
            }

            return !bError;
        }
        #endregion 供应商类型

        #region 标识
        /// <summary>
        /// 获取供应商列表
        /// </summary>
        /// <returns></returns>
        public List<InvSupplierInfo> GetModelAll(int nIdentity)
        {
            // Overload of GetModelAll that hands nIdentity to the data layer unchanged.
            return dal.GetModelAll(nIdentity);
        }
        #endregion 标识

        /// <summary>
        /// Shared instance set by GetInstance; null until the first call.
        /// </summary>
        private static BLLInvSupplier _BLLObject = null;
        private static object _objLock = new object();
    }
}
