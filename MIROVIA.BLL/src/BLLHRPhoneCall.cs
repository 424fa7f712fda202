/*
 * Keeps incoming phone call records through one shared instance over an IDALHRPhoneCall.
 * Add(string) turns a raw phone number into a full record. It looks up a member by link info to
 * get a name, stamps the current time and the global part, shop, computer and operator, then
 * passes the record to Add(model), which logs and inserts inside a TransactionScope. The
 * QueryField_ and SortField_ properties look up fixed keys in field lists that are fetched from
 * the DAL once and cached. GetModelList(int) uses SortField_CallTime to return the newest calls.
 * Add, Update and Delete all build their log text through GetModelLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 来电 BLL类
    /// </summary>
    public class BLLHRPhoneCall
    {
        /// <summary>
        /// The single shared instance, built on first use by GetInstance.
        /// </summary>
        private static BLLHRPhoneCall _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取单例对象
        /// </summary>
        /// <returns></returns>
        public static BLLHRPhoneCall GetInstance()
        {
            // The lock is taken only while the instance is null. The second test under the lock
            // stops a thread that waited on it from creating a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRPhoneCall();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 来电 DAL
        /// </summary>
        private readonly IDALHRPhoneCall dal = DataAccess.CreateDALHRPhoneCall();
        /// <summary>
        /// Log writer used by Add, Update and Delete; Remove does not log.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Cache behind every QueryField_ property: null until the first lookup, then reused for
        /// the life of the singleton, so later DAL changes are not seen.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Cache behind every SortField_ property, filled and reused the same way.
        /// </summary>
        private List<HTSortField> _listSortField = null;

        private BLLHRPhoneCall()
        {
        }

        #region 方法

        /// <summary>
        /// 得到查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the DAL on every call; only the string overload caches the result.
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
            // Case-insensitive match on upper-cased keys, so "phone" finds "Phone". It returns
            // null when no key matches.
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
            return this._listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 查询字段

        /// <summary>
        /// SysID
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Each QueryField_ property calls GetQueryField(string), so each read scans the cached
            // list and may return null if the DAL list lacks that key.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// 数据行状态
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// 数据行最后更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// 数据行最后更新时间(yyyyMMdd)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The date-format suffix is only part of the key string being looked up; this class
            // does no date formatting itself.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 数据行最后更新时间(yyyyMMddHHmm)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 数据行最后更新时间(yyyyMMddHHmmss)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public HTQueryField QueryField_Phone
        {
            get { return GetQueryField("Phone"); }
        }

        /// <summary>
        /// 来电时间
        /// </summary>
        public HTQueryField QueryField_CallTime
        {
            get { return GetQueryField("CallTime"); }
        }

        /// <summary>
        /// 来电时间(yyyyMMdd)
        /// </summary>
        public HTQueryField QueryField_CallTime_yyyyMMdd
        {
            get { return GetQueryField("CallTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 来电时间(yyyyMMddHHmm)
        /// </summary>
        public HTQueryField QueryField_CallTime_yyyyMMddHHmm
        {
            get { return GetQueryField("CallTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 来电时间(yyyyMMddHHmmss)
        /// </summary>
        public HTQueryField QueryField_CallTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("CallTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public HTQueryField QueryField_LinkInfo
        {
            get { return GetQueryField("LinkInfo"); }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// 部
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>
        /// 店
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }

        /// <summary>
        /// 计算机名称
        /// </summary>
        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }

        /// <summary>
        /// 计算机IP
        /// </summary>
        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        /// <summary>
        /// 创建日期(yyyyMMdd)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 创建日期(yyyyMMddHHmm)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 创建日期(yyyyMMddHHmmss)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        /// <summary>
        /// 修改日期(yyyyMMdd)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 修改日期(yyyyMMddHHmm)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 修改日期(yyyyMMddHHmmss)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        #endregion

        #region 排序字段

        /// <summary>
        /// SysID
        /// </summary>
        public HTSortField SortField_SysID
        {
            // Each SortField_ property reads the sort-field cache the same way. Unlike the query
            // fields, no date-format keys are listed here.
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// 数据行状态
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// 数据行最后更新时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public HTSortField SortField_Phone
        {
            get { return GetSortField("Phone"); }
        }

        /// <summary>
        /// 来电时间
        /// </summary>
        public HTSortField SortField_CallTime
        {
            get { return GetSortField("CallTime"); }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public HTSortField SortField_LinkInfo
        {
            get { return GetSortField("LinkInfo"); }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// 部
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>
        /// 店
        /// </summary>
        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }

        /// <summary>
        /// 计算机名称
        /// </summary>
        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }

        /// <summary>
        /// 计算机IP
        /// </summary>
        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        #endregion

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
        public void Add(HRPhoneCallInfo model)
        {
            // Required joins an ambient transaction if there is one. Leaving the block without
            // Complete aborts it.
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // For Phone "123" and LinkInfo "A01" the message is "添加来电[123 A01]成功！".
                string strLog = "添加" + GetModelLog(model) + "成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                this.dal.Add(model);

                tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HRPhoneCallInfo model)
        {
            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());

                result = this.dal.Update(model);
                // A false result skips Complete, so the scope aborts and false is returned.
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
        public bool Save(HRPhoneCallInfo model)
        {
            // An existing SysID is updated and returns its result; a new one is added and returns
            // true.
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
        public bool Delete(HRPhoneCallInfo model)
        {
            // Runs before the scope opens, so anything it threw would stop Delete before any log
            // entry or DAL call. Its body is empty, so it throws nothing.
            CanDelete(model);

            bool result = false;
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                this._BLLLog.Add(strLog, HTLogType.基本数据, model.SysID.ToString());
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
            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // No log entry here, unlike Delete; the scope commits only when dal.Remove returns
                // true.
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
        public HRPhoneCallInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<HRPhoneCallInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        /// <summary>
        /// 得到一个对象实体（附带缓存）
        /// </summary>
        public HRPhoneCallInfo GetModelWithCache(Guid? sysID)
        {
            // Takes the same arguments as GetModel and GetModelAll; any caching happens inside the
            // DAL, not in this class.
            return this.dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到所有对象实体（附带缓存）
        /// </summary>
        public List<HRPhoneCallInfo> GetModelAllWithCache()
        {
            return this.dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 得到对象数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public List<HRPhoneCallInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到对象实体列表（分页）
        /// </summary>
        public List<HRPhoneCallInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion

        #region 自定义

        /// <summary>
        /// 得到相关对象日志
        /// </summary>
        private string GetModelLog(HRPhoneCallInfo model)
        {
            // Builds the label, '[', Phone, a space, LinkInfo and ']'; a null Phone or LinkInfo
            // concatenates as empty text.
            return GetModleName() + "[" + model.Phone + " " + model.LinkInfo + "]";
        }

        /// <summary>
        /// 得到用途名称
        /// </summary>
        private string GetModleName()
        {
            // This fixed label starts every log text built by GetModelLog.
            return "来电";
        }

        /// <summary>
        /// 判断是否可以删除
        /// </summary>
        private void CanDelete(HRPhoneCallInfo model)
        {
        }

        /// <summary>
        /// 得到列表
        /// </summary>
        /// <param name="nTop">前几</param>
        /// <returns></returns>
        public List<HRPhoneCallInfo> GetModelList(int nTop)
        {
            // No filter conditions are added, so every call record is eligible.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Sorts by CallTime descending, so the newest calls come first.
            listSort.Add(new HTSortInfo(this.SortField_CallTime, HTQuerySortType.降序));
            // Requests page 1 with a page size of nTop; for example, nTop = 20 gives at most the
            // 20 most recent calls.
            return this.GetModelList(1, nTop, listQuery, listSort);
        }

        /// <summary>
        /// 增加来电
        /// </summary>
        public void Add(string strPhone)
        {
            string strLinkInfo = "";
            // When a member's link info matches the number, that member's EmpNoName becomes
            // LinkInfo; otherwise LinkInfo stays empty.
            HREmpInfo empInfo = BLLHREmp.GetInstance().GetModelByEmpLinkInfo(strPhone);
            if (empInfo != null)
            {
                strLinkInfo = empInfo.EmpNoName;
            }
           
            HRPhoneCallInfo model = new HRPhoneCallInfo();
            // A fresh Guid is assigned, so each call to this method adds a new row.
            model.SysID = Guid.NewGuid();
            // DateTime.Now is read separately for each stamp, so these timestamps can differ
            // slightly from one another.
            model.RowUDTime = DateTime.Now;
            // Stores the enum member 有效 as its integer value.
            model.RowStatus = Convert.ToInt32(HTRowStatus.有效);

            model.Phone = strPhone;
            model.LinkInfo = strLinkInfo;
            model.CallTime = DateTime.Now;

            // Guid.Parse throws ArgumentNullException for a null string and FormatException for
            // text that is not a Guid. Because this runs before Add, a bad global value means
            // nothing is logged or stored.
            model.Part = Guid.Parse(Global.HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(Global.HTGlobalInfo.gsShopSysID);

            // Computer, IP and operator names come from global session info.
            model.Computer = Global.HTGlobalInfo.gsComputer;
            model.ComputerIP = Global.HTGlobalInfo.gsComputerIP;

            model.CreateBy = Global.HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = Global.HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // Hands the record to the Add(HRPhoneCallInfo) overload, which writes the log entry
            // and inserts the row in one transaction scope.
            Add(model);
        }
        #endregion
    }
}
