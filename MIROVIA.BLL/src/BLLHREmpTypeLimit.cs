/*
 * Keeps member-type limits in HR_EmpTypeLimit through one shared instance over an
 * IDALHREmpTypeLimit from DataAccess. Add, Update and Delete log a line naming EmpTypeName through
 * BLLMngLog and call the DAL inside the same TransactionScope. Update, Delete and Remove commit
 * only when the DAL returns true. This class has no Save, so callers choose between Add and Update
 * themselves, for example by calling Exists first. Reads and the lookup by member type go straight
 * to the DAL.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 会员类型限制 BLL类
    /// </summary>
    [DBInfo("HR_EmpTypeLimit")]
    public class BLLHREmpTypeLimit
    {
        /// <summary>
        /// The single shared instance, created on first use by GetInstance.
        /// </summary>
        private static BLLHREmpTypeLimit _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取单例对象
        /// </summary>
        /// <returns></returns>
        public static BLLHREmpTypeLimit GetInstance()
        {
            // The outer test avoids locking after creation; the inner test, under the lock, keeps
            // a racing thread from building a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpTypeLimit();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 会员类型限制 DAL
        /// </summary>
        private readonly IDALHREmpTypeLimit dal = DataAccess.CreateDALHREmpTypeLimit();
        /// <summary>
        /// Log writer used by Add, Update and Delete; Remove does not log.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLHREmpTypeLimit()
        {
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HREmpTypeLimitInfo model)
        {
            // Required joins the caller's ambient transaction if there is one, so a rollback here
            // also dooms that outer transaction.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增会员类型限制[" + model.EmpTypeName + "]成功！";
                this._logBLL.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                this.dal.Add(model);

                // Reached only if neither the log write nor dal.Add threw.
                tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HREmpTypeLimitInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改会员类型限制[" + model.EmpTypeName + "]成功！";
                this._logBLL.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                result = this.dal.Update(model);
                // A false result skips Complete, and disposing the scope aborts the transaction.
                if (result == true)
                {
                    tran.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(HREmpTypeLimitInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除会员类型限制[" + model.EmpTypeName + "]成功！";
                this._logBLL.Add(strLog, HTLogType.基本数据, model.SysID.ToString());
                // Same rule as Update: the scope commits only on a true result.
                result = this.dal.Delete(model);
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
            bool result = false;
            // No log entry here; the scope commits only when dal.Remove returns true.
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
        public HREmpTypeLimitInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<HREmpTypeLimitInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        /// <summary>
        /// 得到查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        /// <summary>
        /// 得到排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public List<HREmpTypeLimitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<HREmpTypeLimitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #region 自定义

        /// <summary>
        /// 得到对象实体(按会员类型)
        /// </summary>
        public HREmpTypeLimitInfo GetModelByEmpType(Guid? sysID)
        {
            // The Guid goes to the DAL's member-type lookup unchanged, with no transaction or log.
            return this.dal.GetModelByEmpType(sysID);
        }

        #endregion
    }
}
