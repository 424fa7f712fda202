/*
 * Keeps company records: one shared instance passes reads to an IDALHRCompany from DataAccess and
 * wraps each write in a TransactionScope, most of them with a BLLMngLog entry. Add, Update and
 * Delete first write the log line and then call the DAL. Add completes the scope when nothing
 * throws, while Update and Delete complete it only when the DAL returns true. Save chooses Update
 * or Add by calling Exists first. Query and sort field lists are fetched from the DAL once and
 * cached on the instance, and GetModelByCompanyName builds its filter from that cache. Both ChgPWD
 * overloads stamp ModifyBy and ModifyDay on the model before updating it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 企业 BLL类
    /// </summary>
    [DBInfo("HR_Company")]
    public class BLLHRCompany
    {
        /// <summary>
        /// Holds the one shared instance, which GetInstance creates on first use; the DAL, the log
        /// writer and the field caches below then live as long as the process.
        /// </summary>
        private static BLLHRCompany _BLLObject = null;
        /// <summary>
        /// Used only to guard the one-time creation in GetInstance.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// 获取单例对象
        /// </summary>
        public static BLLHRCompany GetInstance()
        {
            // The outer test skips the lock once the instance exists. The inner test, run under
            // the lock, stops a thread that waited on the lock from building a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRCompany();
                    }
                }
            }
            return _BLLObject;
        }

        #region 字段与属性

        /// <summary>
        /// 企业 DAL
        /// </summary>
        private readonly IDALHRCompany dal = DataAccess.CreateDALHRCompany();
        /// <summary>
        /// Shared log writer; every write method except Remove calls its Add inside the transaction
        /// scope, before the DAL call.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Cache for GetQueryField(string): null until the first lookup, then the DAL's list is
        /// kept and reused, so this instance never sees later changes to that list.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Cache for GetSortField(string), filled and reused the same way as the query field cache.
        /// </summary>
        private List<HTSortField> _listSortField = null;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLHRCompany()
        {
        }

        #region 方法

        /// <summary>
        /// 得到查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the DAL on every call; only the string overload below caches the result.
            return this.dal.GetQueryField();
        }

        /// <summary>
        /// 得到查询字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Fills the cache on the first lookup by name.
            if (this._listQueryField == null)
            {
                this._listQueryField = GetQueryField();
            }
            // Compares upper-cased keys, so "companyname" finds a field keyed "CompanyName". It
            // returns null when no key matches, and a null strFieldName throws
            // NullReferenceException.
            return this._listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 得到排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        /// <summary>
        /// 得到排序字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (this._listSortField == null)
            {
                this._listSortField = GetSortField();
            }
            // Same case-insensitive match as GetQueryField(string); returns null when the key is
            // absent.
            return this._listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion

        #region IHTCRUD接口

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HRCompanyInfo model)
        {
            // Required joins an ambient transaction if there is one and otherwise starts a new
            // one. Leaving the using block without Complete aborts the work.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增企业[" + model.CompanyName + "]成功！";
                // The log entry is written before the insert, inside the same scope.
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                // Overwrites any PosPWD the caller set, on the caller's own model object, with the
                // same fixed value that ResetPWD writes.
                model.PosPWD = "8888";

                this.dal.Add(model);

                // Reached only if neither the log write nor dal.Add threw.
                tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HRCompanyInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改企业[" + model.CompanyName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                result = this.dal.Update(model);
                // When dal.Update returns false, Complete is skipped and disposing the scope
                // aborts the transaction. If the scope joined an outer transaction, that outer one
                // can no longer commit either.
                if (result == true)
                {
                    tran.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(HRCompanyInfo model)
        {
            // An existing SysID goes through Update and returns its result. A new one goes through
            // Add and returns true, because Add has no result to pass on.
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
        public bool Delete(HRCompanyInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除企业[" + model.CompanyName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());
                result = this.dal.Delete(model);
                // Same rule as Update: the scope commits only when the DAL returns true.
                if (result == true)
                {
                    tran.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 移除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, Remove writes no log entry; it commits only when dal.Remove returns
            // true.
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                result = this.dal.Remove(sysID);
                if (result == true)
                {
                    tran.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRCompanyInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<HRCompanyInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public List<HRCompanyInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到对象数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 得到对象实体列表（分页）
        /// </summary>
        public List<HRCompanyInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion

        #region 自定义

        /// <summary>
        /// 得到对象实体(根据企业名称)
        /// </summary>
        public HRCompanyInfo GetModelByCompanyName(string strCompanyName)
        {
            // Builds a single condition, CompanyName Equal strCompanyName, and passes an empty
            // sort list.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            HTQueryField queryField = null;

            // Resolved through the cached field list with a case-insensitive key match.
            queryField = this.GetQueryField("CompanyName");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, queryField, HTQueryOperator.Equal, strCompanyName, false));

            var list = GetModelList(listQuery, listSort);
            // If several rows match, the first row in the DAL's order is returned; no match gives
            // null.
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// 重置企业密码
        /// </summary>
        /// <param name="model"></param>
        public void ResetPWD(HRCompanyInfo model)
        {
            // Does not check the old password: the private overload writes the fixed value
            // directly and records the global operator name as ModifyBy.
            this.ChgPWD(model, "8888");
        }

        /// <summary>
        /// 修改企业密码
        /// </summary>
        /// <param name="companySysID"></param>
        /// <param name="strNewPWD"></param>
        /// <param name="strOldPWD"></param>
        /// <param name="strEmpNoName"></param>
        public void ChgPWD(Guid? companySysID, string strNewPWD, string strOldPWD, string strEmpNoName)
        {
            // Reloaded from the DAL, so the old password is compared with stored data rather than
            // with a caller's copy.
            HRCompanyInfo model = this.GetModel(companySysID);
            if (model == null)
            {
                throw new Exception("公司不存在！");
            }
            // Plain string inequality, so the comparison is exact and case-sensitive.
            if (model.PosPWD != strOldPWD)
            {
                throw new Exception("企业密码错误！");
            }

            // Both checks above run before the scope opens, so a missing company or a wrong old
            // password throws before anything is logged or written.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // Records strEmpNoName in the log text and also writes it to ModifyBy below.
                string strLog = "修改企业密码[" + model.CompanyName + "]成功！管理员：" + strEmpNoName;
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                model.PosPWD = strNewPWD;
                model.ModifyBy = strEmpNoName;
                model.ModifyDay = DateTime.Now;

                // The bool result is not read; Complete below follows whenever Update does not
                // throw.
                this.dal.Update(model);

                tran.Complete();
            }
        }

        /// <summary>
        /// 修改企业密码
        /// </summary>
        /// <param name="model"></param>
        /// <param name="strNewPWD"></param>
        private void ChgPWD(HRCompanyInfo model, string strNewPWD)
        {
            // Called by ResetPWD. It changes the passed model in place, so those field values stay
            // on the caller's object even if the transaction does not commit.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改企业密码[" + model.CompanyName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                model.PosPWD = strNewPWD;
                // The editor name comes from global session info, not from a parameter.
                model.ModifyBy = Global.HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                this.dal.Update(model);

                tran.Complete();
            }
        }

        #endregion
    }
}
