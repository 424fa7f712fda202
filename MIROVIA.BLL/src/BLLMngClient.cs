/*
 * Wraps the client-record data layer in one shared instance, putting each write inside a
 * transaction scope and caching query and sort field lists for lookup by name. ClientHeart builds
 * a complete client record from global session values and the running application's product name
 * and version, then hands it to the data layer. Reads pass straight through to the data layer.
 * Delete, Remove and Update commit their scope only when the data layer reports success, and Save
 * picks Update or Add from an existence check.
 */
namespace MIROVIA.BLL
{
    using MIROVIA.DALFactory;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.IDAL;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using System.Windows.Forms;

    [DBInfo("Mng_Client")]
    public class BLLMngClient
    {
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private static BLLMngClient _BLLObject = null;
        /// <summary>
        /// Created by the DataAccess factory when the instance is built; the constructor is private
        /// and GetInstance keeps a single instance, so every caller shares this object.
        /// </summary>
        private readonly IDALMngClient dal = DataAccess.CreateDALMngClient();
        private static object _objLock = new object();
        /// <summary>
        /// Filled on the first lookup by name and then kept for the life of the shared instance, so
        /// fields the data layer would report later are not picked up.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        private BLLMngClient()
        {
        }

        public void ClientHeart()
        {
            // Each call builds a new record with a fresh SysID, stamped with the current time and
            // with the operator taken from global session values.
            MngClientInfo model = new MngClientInfo();
            model.SysID = new Guid?(Guid.NewGuid());
            model.RowUDTime = new DateTime?(DateTime.Now);
            model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            model.Client = HTComputerInfo.GetNetInfo();
            model.ClientCode = "0";
            model.PrjApp = Application.ProductName;
            model.AppVer = Application.ProductVersion;
            model.UpdateTime = new DateTime?(DateTime.Now);
            model.OprtNoName = HTGlobalInfo.gsOprtNoName;
            // Guid.Parse throws FormatException if gsPartSysID is not a GUID string, before any
            // data access happens.
            model.Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID));
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = new DateTime?(DateTime.Now);
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = new DateTime?(DateTime.Now);
            // Required joins a caller's ambient transaction if there is one; otherwise the
            // heartbeat write commits on its own when Complete is reached.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                this.dal.ClientHeart(model);
                scope.Complete();
            }
        }
        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        public void Add(MngClientInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                this.dal.Add(model);
                scope.Complete();
            }
        }

        public bool Delete(MngClientInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                flag = this.dal.Delete(model);
                // Completing only on success means a false result disposes the scope uncompleted,
                // which rolls back enlisted work and, when nested in a caller's scope, aborts that
                // caller's transaction as well.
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

        public MngClientInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        public List<MngClientInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        public List<MngClientInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        public List<MngClientInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// The outer null test skips the lock once the instance exists; the second test inside the
        /// lock stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static BLLMngClient GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngClient();
                    }
                }
            }
            return _BLLObject;
        }

        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        /// <summary>
        /// Matches keys case-insensitively by upper-casing both sides, so "sysid" finds a field
        /// keyed "SysID". Returns null when no key matches, and the cached list is reused after the
        /// first call.
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (this._listQueryField == null)
            {
                this._listQueryField = this.GetQueryField();
            }
            return this._listQueryField.FirstOrDefault<HTQueryField>((a) => {
                return a.Key.ToUpper() == strFieldName.ToUpper();
            });
        }

        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        public HTSortField GetSortField(string strFieldName)
        {
            if (this._listSortField == null)
            {
                this._listSortField = this.GetSortField();
            }
            return this._listSortField.FirstOrDefault<HTSortField>((a) => {
                return a.Key.ToUpper() == strFieldName.ToUpper();
            });
        }

        public bool Update(MngClientInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                flag = this.dal.Update(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        /// <summary>
        /// Exists and the write are separate calls and share a transaction only if the caller has
        /// opened one. The Add branch returns true unconditionally because Add reports no result;
        /// the Update branch returns the data layer's flag.
        /// </summary>
        public bool Save(MngClientInfo model)
        {
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            this.Add(model);
            return true;
        }
    }
}
