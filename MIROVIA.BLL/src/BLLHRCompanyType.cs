/*
 * Business rules for company-type records, built the same way as the company-employee class. A
 * lazily created shared instance forwards reads and paged queries to its data-access object, and
 * each write is wrapped in a TransactionScope with an administrator log entry. Query and sort
 * field lists are cached on the first lookup by name. Sort applies a new ordering for a whole list
 * in one transaction, so either every item is updated or none is.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 企业类型业务处理类
    /// </summary>
    [DBInfo("HR_CompanyType")]
    public class BLLHRCompanyType
    {
        #region << 单例 +  构造函数 >>
        /// <summary>
        /// One data-access object per instance; GetInstance ensures only one instance is shared.
        /// </summary>
        private readonly IDALHRCompanyType dal = DataAccess.CreateDALHRCompanyType();
        private static BLLHRCompanyType _BLLObject = null;
        private static object _objLock = new object();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLHRCompanyType() 
        {
        }

        /// <summary>
        /// Double-checked locking as in the employee class: the lock is taken only while the
        /// instance is still null.
        /// </summary>
        public static BLLHRCompanyType GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRCompanyType();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region << 字段信息 >>
        public List<HTQueryField> GetQueryField() { return dal.GetQueryField(); }
        /// <summary>
        /// Caches the list on first use and matches keys case-insensitively; returns null for an
        /// unknown or missing name and throws for a null name.
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName) 
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            return _listQueryField.FirstOrDefault(a => { return (a.Key.ToUpper() == strFieldName.ToUpper()); });
        }

        
        public List<HTSortField> GetSortField() { return dal.GetSortField(); }
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => { return (a.Key.ToUpper() == strFieldName.ToUpper()); });
        }

        /// <summary>
        /// Never refreshed once filled.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;
        #endregion

        #region << 基本方法 >>

        #region << 基本方法 - 不存在会引发异常 >>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// The log entry goes before the insert; an exception from dal.Add skips Complete, so the
        /// scope rolls back.
        /// </summary>
        public void Add(HRCompanyTypeInfo model)
        {
            // 创建事务;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "新增企业类型[" + model.CompanyTypeName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                dal.Add(model);

                ts.Complete();
            }
        }
        /// <summary>
        /// Commits only when dal.Update returns true; otherwise the scope is disposed uncompleted
        /// and false is returned.
        /// </summary>
        public bool Update(HRCompanyTypeInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "修改企业类型[" + model.CompanyTypeName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                b = dal.Update(model);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }
        /// <summary>
        /// The existence check and the write are separate steps; the Add branch returns true
        /// because Add signals failure only by throwing.
        /// </summary>
        public bool Save(HRCompanyTypeInfo model)
        {
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
            }
            return true;
        }

        public bool Delete(HRCompanyTypeInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "删除企业类型[" + model.CompanyTypeName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                b = dal.Delete(model);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }

        /// <summary>
        /// No log entry here, unlike Delete; commits only if dal.Remove returns true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                b = dal.Remove(sysID);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }
    
        #endregion

        #region << 基本方法 - 不存在返回为null >>

        public HRCompanyTypeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion
    
        #region << 基本方法 - 直接查询数据库，全部查出 >>

        public List<HRCompanyTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();        
        }
        #endregion

        #region << 基本方法 - 分页查询 >>
        public List<HRCompanyTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        public List<HRCompanyTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        
        }

        /// <summary>
        /// Each item is passed to dal.Sort in list order. An empty list makes no calls, still logs,
        /// and returns true.
        /// </summary>
        public bool Sort(List<HRCompanyTypeInfo> list)
        {
            bool bError = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (var model in list)
                {
                    // The first false result stops the loop, and the scope is left uncompleted, so
                    // updates already made for earlier items are rolled back with it.
                    if (!(dal.Sort(model)))
                    {
                        bError = true;
                        break;
                    }
                }

                if (!bError)
                {
                    string strInfo = "企业类型排序成功！";
                    // Logged once for the whole list with an empty record id, since no single
                    // record is involved.
                    _BLLLog.Add(strInfo, HTLogType.Administrator, "");
                    ts.Complete();
                }
            }
            // True only when every item in the list was sorted.
            return !(bError);
        }
        #endregion
    
        #endregion
    }
}
