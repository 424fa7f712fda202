/*
 * Keeps member-number generation rules in HR_EmpNoCreate through one shared instance over an
 * IDALHREmpNoCreate from DataAccess. Add, Update and Delete each write a BLLMngLog line naming the
 * rule's EmpTypeName, then call the DAL inside one TransactionScope. Update and Delete commit only
 * when the DAL returns true, and Save picks Update or Add by calling Exists. Reads, field lists,
 * the lookup by member type and SetCurrIndex go straight to the DAL.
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
    /// 会员编号生成类 BLL类
    /// </summary>
    [DBInfo("HR_EmpNoCreate")]
    public class BLLHREmpNoCreate
    {
        /// <summary>
        /// The single shared instance, built by GetInstance on first use.
        /// </summary>
        private static BLLHREmpNoCreate _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取单例对象
        /// </summary>
        /// <returns></returns>
        public static BLLHREmpNoCreate GetInstance()
        {
            // The lock is taken only while the instance is still null. The second test inside the
            // lock stops a thread that waited on it from creating another instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpNoCreate();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 会员编号生成类 DAL
        /// </summary>
        private readonly IDALHREmpNoCreate dal = DataAccess.CreateDALHREmpNoCreate();
        /// <summary>
        /// Log writer used by Add, Update and Delete; Remove writes no entry.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private BLLHREmpNoCreate()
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
        public void Add(HREmpNoCreateInfo model)
        {
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // A null EmpTypeName concatenates as empty text, giving "[]" in the message rather
                // than an exception.
                string strLog = "新增会员编号生成规则[" + model.EmpTypeName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                this.dal.Add(model);

                // Runs only if both the log write and dal.Add did not throw; otherwise disposing
                // the scope aborts the work.
                tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HREmpNoCreateInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改会员编号生成规则[" + model.EmpTypeName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                result = this.dal.Update(model);
                // A false result skips Complete, so the scope aborts. If it joined an outer
                // transaction, that outer one can no longer commit.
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
        public bool Save(HREmpNoCreateInfo model)
        {
            // An existing SysID goes to Update and returns its result; a new one goes to Add and
            // returns true.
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
        public bool Delete(HREmpNoCreateInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除会员编号生成规则[" + model.EmpTypeName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());
                result = this.dal.Delete(model);
                // Commits only on a true result, as in Update.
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
            // Writes no log entry, unlike Delete, and commits only when dal.Remove returns true.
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
        public HREmpNoCreateInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<HREmpNoCreateInfo> GetModelAll()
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
        public List<HREmpNoCreateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<HREmpNoCreateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #region 自定义

        /// <summary>
        /// 得到对象实体(按会员类型)
        /// </summary>
        public HREmpNoCreateInfo GetModelByEmpType(Guid? sysID)
        {
            // Opens no transaction and writes no log entry; the Guid goes to the DAL's member-type
            // lookup unchanged.
            return this.dal.GetModelByEmpType(sysID);
        }

        /// <summary>
        /// 设置当前序号
        /// </summary>
        public void SetCurrIndex(HREmpNoCreateInfo model)
        {
            // Unlike the other writes, this call opens no TransactionScope and writes no log
            // entry, so it takes part only in whatever ambient transaction the caller already has
            // open.
            this.dal.SetCurrIndex(model);
        }

        #endregion
    }
}
