/*
 * Business-logic layer for application records, reached only through one lazily created shared
 * instance that wraps a data-access object. Add, Update and Delete each open a TransactionScope,
 * write a log entry, then call the data layer, and commit only when the data layer reports
 * success. Sort writes its log entry only after every item succeeds, and Remove writes none. Reads
 * pass straight through to the data layer, while query and sort field descriptors are fetched
 * once, kept in instance fields and searched by key ignoring case. Three methods store one
 * application's SysID as a string system parameter and read it back.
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
    /// BLLMngApp-系统应用业务逻辑层
    /// </summary>
	public class BLLMngApp
	{
        #region 私有成员
        /// <summary>
        /// Data-access object created by the factory when the shared instance is built; every read
        /// and write below is delegated to it.
        /// </summary>
        private readonly IDALMngApp dal = DataAccess.CreateDALMngApp();
        /// <summary>
        /// Shared log writer; each entry is added inside the same transaction scope as the data
        /// change it describes.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Cache for the query field list, null until the first lookup by name fills it; since only
        /// GetInstance creates objects, the first list fetched is reused for the life of the shared
        /// instance.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Same lazy cache for sort fields, filled by the first GetSortField(string) call.
        /// </summary>
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// Private so that GetInstance is the only way to obtain an object, which keeps one shared
        /// instance and one pair of field caches.
        /// </summary>
        private BLLMngApp()
		{ }

        /// <summary>
        /// Builds the log subject from the module label and the app name; e.g. AppName "Demo" gives
        /// "系统应用[Demo]". A null model throws here before any data work starts.
        /// </summary>
        private string GetModelLog(MngAppInfo model)
        {
            return GetModleName() + "[" + model.AppName + "]";
        }
        private string GetModleName()
        {
            // Fixed module label used as the prefix of every log message this class writes.
            return "系统应用";
        }
        #endregion

        #region 业务方法

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">对象集合</param>
        /// <returns>bool</returns>
        public bool Sort(List<MngAppInfo> list)
        {
            // Stays false for an empty list, so an empty call still logs success, completes the
            // scope and returns true.
            bool bFailed = false;
            // Required joins a caller's ambient transaction if one exists, otherwise starts a new
            // one, so all dal.Sort calls below commit or roll back together.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (MngAppInfo model in list)
                {
                    // Stops at the first item the data layer rejects; the scope is then disposed
                    // without Complete, so work already done in it is rolled back.
                    if (!dal.Sort(model))
                    {
                        bFailed = true;
                        break;
                    }
                }
                // The log is written and the scope completed only on full success; a failure
                // leaves no log entry and returns false.
                if (!bFailed)
                {
                    string strLog = GetModleName() + "排序成功！";
                    _BLLLog.Add(strLog, HTLogType.SysOpen, "");
                    scope.Complete();
                }
            }
            return !bFailed;
        }

        /// <summary>
        /// 取得参数：微信人员应用ID
        /// </summary>
        /// <returns>对象实体</returns>
        public MngAppInfo GetParamWXEmpApp()
        {
            // Reads the stored ID text directly; this differs from GetParamWithCacheWXEmpApp only
            // in calling GetStringValue instead of GetStringValueWithCache.
            string strSysID = BLLMngParam.GetInstance().GetStringValue(
                Convert.ToString(HTParamClass.SYS_PARAM),
                "",
                Convert.ToString(HTParamKey.WX_EMP_APP_ID),
                "");
            // A null parameter value short-circuits to null without touching the data layer.
            if (strSysID == null)
            {
                return null;
            }
            // Guid.Parse throws FormatException for text that is not a GUID. The bare catch turns
            // that, and any exception from GetModel, into a null result, so callers cannot tell a
            // bad stored value from a missing record.
            try
            {
                return this.GetModel(Guid.Parse(strSysID));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 取得带缓存的参数：微信人员应用ID
        /// </summary>
        /// <returns>对象实体</returns>
        public MngAppInfo GetParamWithCacheWXEmpApp()
        {
            // Same flow as GetParamWXEmpApp, but the text comes from GetStringValueWithCache; the
            // record itself is still read with GetModel, not GetModelWithCache.
            string strSysID = BLLMngParam.GetInstance().GetStringValueWithCache(
                Convert.ToString(HTParamClass.SYS_PARAM),
                "",
                Convert.ToString(HTParamKey.WX_EMP_APP_ID),
                "");
            if (strSysID == null)
            {
                return null;
            }
            // Parse failures and lookup failures both map to null here as well.
            try
            {
                return this.GetModel(Guid.Parse(strSysID));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 设置参数：微信人员应用ID
        /// </summary>
        /// <param name="model">对象实体</param>
        public void SetParamWXEmpApp(MngAppInfo model)
        {
            // Writes model.SysID as text under the same class and key that both getters read, so
            // they can parse it back with Guid.Parse. The enum field description is passed along
            // with the value. A null model throws before anything is written.
            BLLMngParam.GetInstance().SetStringValue(
                Convert.ToString(HTParamClass.SYS_PARAM),
                "",
                Convert.ToString(HTParamKey.WX_EMP_APP_ID),
                model.SysID.ToString(),
                FunEnum.GetEnumFieldDescription(HTParamKey.WX_EMP_APP_ID));
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 取得业务逻辑类的实例
        /// </summary>
        /// <returns>对象</returns>
        private static BLLMngApp _BLLObject = null;
        private static object _objLock = new object();
        public static BLLMngApp GetInstance()
        {
            // Double-checked locking: the unlocked test avoids taking the lock once the instance
            // exists. The second test inside the lock stops two threads that both saw null from
            // each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngApp();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <returns>列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call; only the by-name overload below caches the
            // result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <param name="strFieldName">查询字段名</param>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Filled on the first by-name lookup and reused afterwards, so later lookups never go
            // back to the data layer.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matches case-insensitively by upper-casing both sides; e.g. "appname" and key
            // "AppName" both become "APPNAME". If several keys match, the first one wins. No match
            // returns null, and a null strFieldName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => (a.Key.ToUpper() == strFieldName.ToUpper()));
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <returns>列表</returns>
        public List<HTSortField> GetSortField()
        {
            // Uncached, like GetQueryField().
            return dal.GetSortField();
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <param name="strFieldName">排序字段名</param>
        public HTSortField GetSortField(string strFieldName)
        {
            // Lazily fills the sort field cache, mirroring the query field lookup.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive first-match rule; returns null when the data layer supplies no
            // such key.
            return _listSortField.FirstOrDefault(a => (a.Key.ToUpper() == strFieldName.ToUpper()));
        }

        #region 查询字段

        /// <summary>
        /// 查询字段：主键
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                // Each QueryField_ property is a by-name lookup against the cached list, so it
                // yields null when the data layer's list has no field with that key.
                return GetQueryField("SysID");
            }
        }

        /// <summary>
        /// 查询字段：行状态
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }

        /// <summary>
        /// 查询字段：行修改时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }
        /// <summary>
        /// 查询字段：行修改时间:yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // The _yyyyMMdd, _yyyyMMddHHmm and _yyyyMMddHHmmss names are separate keys that
                // must each exist in the data layer's query list; they are matched like any other
                // name, not derived from RowUDTime.
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 查询字段：行修改时间:yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 查询字段：行修改时间:yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 查询字段：应用名称
        /// </summary>
        public HTQueryField QueryField_AppName
        {
            get
            {
                return GetQueryField("AppName");
            }
        }

        /// <summary>
        /// 查询字段：固定应用
        /// </summary>
        public HTQueryField QueryField_IsFix
        {
            get
            {
                return GetQueryField("IsFix");
            }
        }

        /// <summary>
        /// 查询字段：应用类型
        /// </summary>
        public HTQueryField QueryField_AppType
        {
            get
            {
                return GetQueryField("AppType");
            }
        }

        /// <summary>
        /// 查询字段：是否写卡
        /// </summary>
        public HTQueryField QueryField_IsWriteCard
        {
            get
            {
                return GetQueryField("IsWriteCard");
            }
        }

        /// <summary>
        /// 查询字段：卡扇区设置
        /// </summary>
        public HTQueryField QueryField_CardSector
        {
            get
            {
                return GetQueryField("CardSector");
            }
        }

        /// <summary>
        /// 查询字段：可否转账
        /// </summary>
        public HTQueryField QueryField_CanTrans
        {
            get
            {
                return GetQueryField("CanTrans");
            }
        }

        /// <summary>
        /// 查询字段：转众方式
        /// </summary>
        public HTQueryField QueryField_ValueTransType
        {
            get
            {
                return GetQueryField("ValueTransType");
            }
        }

        /// <summary>
        /// 查询字段：日结方式
        /// </summary>
        public HTQueryField QueryField_EndDayTransType
        {
            get
            {
                return GetQueryField("EndDayTransType");
            }
        }

        /// <summary>
        /// 查询字段：应用工程
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }

        /// <summary>
        /// 查询字段：显示序号
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get
            {
                return GetQueryField("ShowIndex");
            }
        }

        /// <summary>
        /// 查询字段：创建人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }

        /// <summary>
        /// 查询字段：创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        /// <summary>
        /// 查询字段：创建时间:yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 查询字段：创建时间:yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 查询字段：创建时间:yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 查询字段：修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }

        /// <summary>
        /// 查询字段：修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        /// <summary>
        /// 查询字段：修改时间:yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 查询字段：修改时间:yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 查询字段：修改时间:yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 查询字段：备注信息
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }

        #endregion

        #region 排序字段

        /// <summary>
        /// 排序字段：主键
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                // Sort properties work the same way against the cached sort list; unlike the query
                // fields, no date-format variant keys are exposed here, only the plain column
                // names.
                return GetSortField("SysID");
            }
        }

        /// <summary>
        /// 排序字段：行状态
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }

        /// <summary>
        /// 排序字段：行修改时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }

        /// <summary>
        /// 排序字段：应用名称
        /// </summary>
        public HTSortField SortField_AppName
        {
            get
            {
                return GetSortField("AppName");
            }
        }

        /// <summary>
        /// 排序字段：固定应用
        /// </summary>
        public HTSortField SortField_IsFix
        {
            get
            {
                return GetSortField("IsFix");
            }
        }

        /// <summary>
        /// 排序字段：应用类型
        /// </summary>
        public HTSortField SortField_AppType
        {
            get
            {
                return GetSortField("AppType");
            }
        }

        /// <summary>
        /// 排序字段：是否写卡
        /// </summary>
        public HTSortField SortField_IsWriteCard
        {
            get
            {
                return GetSortField("IsWriteCard");
            }
        }

        /// <summary>
        /// 排序字段：卡扇区设置
        /// </summary>
        public HTSortField SortField_CardSector
        {
            get
            {
                return GetSortField("CardSector");
            }
        }

        /// <summary>
        /// 排序字段：可否转账
        /// </summary>
        public HTSortField SortField_CanTrans
        {
            get
            {
                return GetSortField("CanTrans");
            }
        }

        /// <summary>
        /// 排序字段：转众方式
        /// </summary>
        public HTSortField SortField_ValueTransType
        {
            get
            {
                return GetSortField("ValueTransType");
            }
        }

        /// <summary>
        /// 排序字段：日结方式
        /// </summary>
        public HTSortField SortField_EndDayTransType
        {
            get
            {
                return GetSortField("EndDayTransType");
            }
        }

        /// <summary>
        /// 排序字段：应用工程
        /// </summary>
        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }

        /// <summary>
        /// 排序字段：显示序号
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get
            {
                return GetSortField("ShowIndex");
            }
        }

        /// <summary>
        /// 排序字段：创建人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }

        /// <summary>
        /// 排序字段：创建时间
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }

        /// <summary>
        /// 排序字段：修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }

        /// <summary>
        /// 排序字段：修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }

        /// <summary>
        /// 排序字段：备注信息
        /// </summary>
        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }

        #endregion

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">表ID</param>
        /// <returns>结果</returns>
        public bool Exists(Guid? sysID)
		{
			// Pass-through; a null sysID goes to the data layer unchanged.
			return dal.Exists(sysID);
		}

		/// <summary>
		/// 增加一条记录
		/// </summary>
		/// <param name="model">对象实体</param>
		public void Add(MngAppInfo model)
		{
            // The log entry and the insert share one scope: if dal.Add throws, Complete is skipped
            // and disposal rolls the scope back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The message is built before the insert, so a null model throws here before any
                // data work.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.SysOpen, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
		}

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        public bool Update(MngAppInfo model)
        {
            // Returned unchanged, so false means the data layer reported no update and the scope
            // was not completed.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.SysOpen, model.SysID.ToString());
                bResult = dal.Update(model);
                // Completing only on success means a false result also discards the log write
                // above, to the extent it took part in this scope.
                if(bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        public bool Save(MngAppInfo model)
        {
            // Chooses insert or update by whether a record with this SysID already exists; the
            // existence check runs before, and outside, the scope opened by Add or Update.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing and signals failure only by throwing, so reaching this line
                // counts as success.
                return true;
            }
        }
        
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        public bool Delete(MngAppInfo model)
		{
            // Same pattern as Update: the log is written, then the data call runs, and the scope
            // completes only when the data layer returns true.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.SysOpen, model.SysID.ToString());
                bResult = dal.Delete(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
		}

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">表ID</param>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, this path writes no log entry and needs only the ID, not a full
            // model.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        /// <param name="sysID">表ID</param>
		/// <returns>对象实体</returns>
        public MngAppInfo GetModel(Guid? sysID)
		{
            // Pass-through with no caching at this layer; GetModelWithCache is the cached
            // counterpart.
            return dal.GetModel(sysID);
		}

        /// <summary>
		/// 得到全部对象实体
		/// </summary>
		/// <returns>对象实体集合</returns>
        public List<MngAppInfo> GetModelAll()
		{
            // Pass-through; every call goes to the data layer.
            return dal.GetModelAll();
		}

        /// <summary>
        /// 得到一个对象实体(带缓存)
        /// </summary>
        /// <param name="sysID">表ID</param>
        /// <returns>对象实体</returns>
        public MngAppInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching happens in the data layer; this layer adds none of its own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到全部对象实体(带缓存)
        /// </summary>
        /// <returns>对象实体集合</returns>
        public List<MngAppInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll, again delegated entirely to the data layer.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获得数据总条数
        /// </summary>
        /// <param name="listQuery">查询条件集合</param>
        /// <returns>总条数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Pass-through; use the same listQuery as GetModelList when pairing a total count with
            // a paged list.
            return dal.GetModelCount(listQuery);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        /// <param name="listQuery">查询条件集合</param>
        /// <param name="listSort">排序条件集合</param>
		/// <returns>对象实体集合</returns>
        public List<MngAppInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            // Unpaged list. Filter and sort lists are passed on as given, so their handling of
            // null or empty input is decided by the data layer.
            return dal.GetModelList(listQuery, listSort);
		}

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询条件集合</param>
        /// <param name="listSort">排序条件集合</param>
        /// <returns>对象实体集合</returns>
        public List<MngAppInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            // Page index and size are passed unchecked, so the index base and the handling of
            // out-of-range pages are decided by the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
		}
        #endregion
	}
}
