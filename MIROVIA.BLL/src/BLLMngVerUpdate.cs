/*
 * Wraps the records of which computer took which version in one shared instance. Writes run in a
 * TransactionScope that joins any transaction the caller already has. Update and Delete log the
 * version number and computer through BLLMngLog, while Add writes no log entry. Reads, including
 * GetModelListByVer for the records of one version, pass straight to the data layer.
 */
namespace MIROVIA.BLL
{
    using MIROVIA.DALFactory;
    using MIROVIA.Global;
    using MIROVIA.IDAL;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.Transactions;

    [DBInfo("Mng_VerUpdate")]
    public class BLLMngVerUpdate
    {
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Holds the single shared instance, created on the first GetInstance call; the private
        /// constructor keeps other code from creating more.
        /// </summary>
        private static BLLMngVerUpdate _BLLObject = null;
        private readonly IDALMngVerUpdate dal = DataAccess.CreateDALMngVerUpdate();
        private static object _objLock = new object();

        private BLLMngVerUpdate()
        {
        }

        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        /// <summary>
        /// Writes no log entry, unlike Update and Delete. BLLMngVer.SetComputerUpdate calls this
        /// from inside its own scope, which this Required scope joins.
        /// </summary>
        public void Add(MngVerUpdateInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                this.dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// The log entry and the delete share one scope, which completes only when the data layer
        /// reports success; the same flag is returned to the caller.
        /// </summary>
        public bool Delete(MngVerUpdateInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除版本更新[" + model.VerNo + "-" + model.Computer + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                flag = this.dal.Delete(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public bool Remove(Guid? sysID)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                flag = this.dal.Remove(sysID);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public MngVerUpdateInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        public List<MngVerUpdateInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        public List<MngVerUpdateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        public List<MngVerUpdateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public List<MngVerUpdateInfo> GetModelListByVer(Guid? sysID)
        {
            return this.dal.GetModelListByVer(sysID);
        }

        /// <summary>
        /// The first null test avoids the lock after creation; the second, under the lock, lets
        /// only the first thread to enter create the instance.
        /// </summary>
        public static BLLMngVerUpdate GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngVerUpdate();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Existence is checked in a separate call before choosing Update or Add; the Add branch
        /// returns true without a result from the data layer.
        /// </summary>
        public bool Save(MngVerUpdateInfo model)
        {
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            this.Add(model);
            return true;
        }

        /// <summary>
        /// Completes the scope, keeping both the log entry and the update, only when the data layer
        /// reports the update succeeded.
        /// </summary>
        public bool Update(MngVerUpdateInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改版本更新[" + model.VerNo + "-" + model.Computer + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                flag = this.dal.Update(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }
    }
}
