/*
 * Business layer for WXEmpInOut records: one lazily created shared instance forwards reads, counts
 * and paged queries to the data-access object built by DataAccess.CreateDALWXEmpInOut. Add, Update
 * and Delete first write an operation log line through the shared BLLMngLog instance and then call
 * the data layer, both inside one TransactionScope that is completed only when the data call
 * succeeds. Save picks Update or Add from an Exists check. Query and sort field descriptors are
 * loaded from the data layer once, kept in instance lists, and fetched by key through the
 * QueryField_ and SortField_ properties.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.Model;
using MIROVIA.IDAL;
namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLWXEmpInOut。
	/// </summary>
	public class BLLWXEmpInOut
	{
        #region bll扩展
        /// <summary>
        /// 获取实体操作日志字段
        /// </summary>
        /// <param name="model">实体类对象</param>
        /// <returns></returns>
        private string GetModelLog(WXEmpInOutInfo model)
        {
            // Builds the text that follows the verb in each log line: the module label, then in
            // brackets EmpNoName, AppName and InValue with two decimals. For example an InValue of
            // 12.5 is written as 12.50 and 3 as 3.00, with the decimal separator of the current
            // culture. A null EmpNoName or AppName joins as an empty string, but a null model
            // throws here, before anything is logged.
            return GetModleName() + "[" + model.EmpNoName + " " + model.AppName + " " + model.InValue.ToString("0.00") + "]";
        }

        /// <summary>
        /// 获取模块名称
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Fixed label that prefixes every log line written by this class, so entries from this
            // module can be told apart from those of other modules.
            return "微信充值";
        }

        /// <summary>
        /// 判断实体是否可以删除,可通过扩展实现
        /// </summary>
        private void CanDelete(WXEmpInOutInfo model)
        {
        }
        #endregion bll扩展

        /// <summary>
        /// 单实例bll对象
        /// </summary>
        /// <returns>静态实体</returns>
        private static BLLWXEmpInOut _BLLObject = null;
        /// <summary>
        /// Lock object used only while the single instance is first created; once _BLLObject is
        /// set, the outer check in GetInstance skips the lock.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// Returns the one shared instance, creating it on the first call. The outer null test lets
        /// later calls skip the lock. The inner test stops a second thread that also saw null from
        /// building another instance once the first has finished. The constructor is private, so
        /// this is the only way to get the object, and every caller shares the same dal, logger and
        /// cached field lists.
        /// </summary>
        public static BLLWXEmpInOut GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXEmpInOut();
                    }
                }
            }
            return _BLLObject;
        }

        #region 初始化动态数据
		/// <summary>
		/// Data-access object created together with the instance. Every data method below forwards
		/// to it, so query, cache and paging behaviour is decided there.
		/// </summary>
		private readonly IDALWXEmpInOut dal=DataAccess.CreateDALWXEmpInOut();
        /// <summary>
        /// Shared log writer used by Add, Update and Delete; Remove does not use it.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private BLLWXEmpInOut()
		{}



        /// <summary>
        /// 获取属性索引及描述
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer on every call and never touches the cached _listQueryField.
            // Callers that need a fresh list should use this overload, not the keyed lookup.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取属性描述
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 获取属性描述
        /// </summary>
        /// <param name="strFieldName">属性名</param>
        /// <returns>属性描述实例</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The list is loaded on the first keyed lookup and then reused for the life of the
            // instance. Because the instance is shared, later changes to the data layer's field
            // list are not seen here.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // The match ignores case because both sides are upper-cased, so asking for "sysid"
            // finds a key "SysID". The first match is returned, or null when no key matches. A
            // null strFieldName, or a null Key met before a match, throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取属性索引及描述
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Fresh list from the data layer on every call; the cached copy is kept in
            // _listSortField.
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取属性描述
        /// </summary>
        private List<HTSortField> _listSortField;

        /// <summary>
        /// 获取属性描述
        /// </summary>
        /// <param name="strFieldName">属性名</param>
        /// <returns>属性描述实例</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Loaded once on the first lookup, as for query fields, and held apart from the query
            // list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive, first-match rule as the query fields; returns null when the
            // key is absent.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }



        /// <summary>
        /// 记录号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get { 
// Each QueryField_ property is a fixed-key shortcut to GetQueryField, so it returns null whenever
// the data layer's list has no entry with that key. A key renamed there is not caught at compile
// time; the property just starts returning null.
return GetQueryField("SysID"); 
} 
        }

        /// <summary>
        /// 行状态0有效 255无效
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { 
return GetQueryField("RowStatus"); 
} 
        }

        /// <summary>
        /// 行更新日期
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { 
return GetQueryField("RowUDTime"); 
} 
        }
        /// <summary>
        /// 行更新日期yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // The _yyyyMMdd, _yyyyMMddHHmm and _yyyyMMddHHmmss properties pass those suffixed
                // names as whole keys. The lookup does not parse the suffix, so each resolves only
                // if the data layer lists that exact key.
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 行更新日期yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 行更新日期yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public HTQueryField QueryField_WXBillRecordNo
        {
            get { 
return GetQueryField("WXBillRecordNo"); 
} 
        }

        /// <summary>
        /// 充值时间
        /// </summary>
        public HTQueryField QueryField_BillTime
        {
            get { 
return GetQueryField("BillTime"); 
} 
        }
        /// <summary>
        /// 充值时间yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMdd
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 充值时间yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 充值时间yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 充值人
        /// </summary>
        public HTQueryField QueryField_WXEmp
        {
            get { 
return GetQueryField("WXEmp"); 
} 
        }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public HTQueryField QueryField_Emp
        {
            get { 
return GetQueryField("Emp"); 
} 
        }

        /// <summary>
        /// 应用账户
        /// </summary>
        public HTQueryField QueryField_SysApp
        {
            get { 
return GetQueryField("SysApp"); 
} 
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        public HTQueryField QueryField_InValue
        {
            get { 
return GetQueryField("InValue"); 
} 
        }

        /// <summary>
        /// 充值日期
        /// </summary>
        public HTQueryField QueryField_InDay
        {
            get { 
return GetQueryField("InDay"); 
} 
        }

        /// <summary>
        /// 单据金额
        /// </summary>
        public HTQueryField QueryField_BillValue
        {
            get { 
return GetQueryField("BillValue"); 
} 
        }

        /// <summary>
        /// 项目
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { 
return GetQueryField("Project"); 
} 
        }

        /// <summary>
        /// 部门
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { 
return GetQueryField("Part"); 
} 
        }

        /// <summary>
        /// 门店
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            get { 
return GetQueryField("Shop"); 
} 
        }

        /// <summary>
        /// 站点ID
        /// </summary>
        public HTQueryField QueryField_Computer
        {
            get { 
return GetQueryField("Computer"); 
} 
        }

        /// <summary>
        /// 站点IP
        /// </summary>
        public HTQueryField QueryField_ComputerIP
        {
            get { 
return GetQueryField("ComputerIP"); 
} 
        }

        /// <summary>
        /// 建档人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { 
return GetQueryField("CreateBy"); 
} 
        }

        /// <summary>
        /// 建档日期
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { 
return GetQueryField("CreateDay"); 
} 
        }
        /// <summary>
        /// 建档日期yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 建档日期yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 建档日期yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { 
return GetQueryField("ModifyBy"); 
} 
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { 
return GetQueryField("ModifyDay"); 
} 
        }
        /// <summary>
        /// 修改日期yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 修改日期yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 修改日期yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { 
return GetQueryField("Remark"); 
} 
        }


        /// <summary>
        /// 记录号
        /// </summary>
        public HTSortField SortField_SysID
        {
            get { 
// SortField_ properties work like the QueryField_ ones but search the sort list. Unlike query
// fields, no date-format variants are offered for sorting.
return GetSortField("SysID"); 
} 
        }

        /// <summary>
        /// 行状态0有效 255无效
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { 
return GetSortField("RowStatus"); 
} 
        }

        /// <summary>
        /// 行更新日期
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { 
return GetSortField("RowUDTime"); 
} 
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public HTSortField SortField_WXBillRecordNo
        {
            get { 
return GetSortField("WXBillRecordNo"); 
} 
        }

        /// <summary>
        /// 充值时间
        /// </summary>
        public HTSortField SortField_BillTime
        {
            get { 
return GetSortField("BillTime"); 
} 
        }

        /// <summary>
        /// 充值人
        /// </summary>
        public HTSortField SortField_WXEmp
        {
            get { 
return GetSortField("WXEmp"); 
} 
        }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public HTSortField SortField_Emp
        {
            get { 
return GetSortField("Emp"); 
} 
        }

        /// <summary>
        /// 应用账户
        /// </summary>
        public HTSortField SortField_SysApp
        {
            get { 
return GetSortField("SysApp"); 
} 
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        public HTSortField SortField_InValue
        {
            get { 
return GetSortField("InValue"); 
} 
        }

        /// <summary>
        /// 充值日期
        /// </summary>
        public HTSortField SortField_InDay
        {
            get { 
return GetSortField("InDay"); 
} 
        }

        /// <summary>
        /// 单据金额
        /// </summary>
        public HTSortField SortField_BillValue
        {
            get { 
return GetSortField("BillValue"); 
} 
        }

        /// <summary>
        /// 项目
        /// </summary>
        public HTSortField SortField_Project
        {
            get { 
return GetSortField("Project"); 
} 
        }

        /// <summary>
        /// 部门
        /// </summary>
        public HTSortField SortField_Part
        {
            get { 
return GetSortField("Part"); 
} 
        }

        /// <summary>
        /// 门店
        /// </summary>
        public HTSortField SortField_Shop
        {
            get { 
return GetSortField("Shop"); 
} 
        }

        /// <summary>
        /// 站点ID
        /// </summary>
        public HTSortField SortField_Computer
        {
            get { 
return GetSortField("Computer"); 
} 
        }

        /// <summary>
        /// 站点IP
        /// </summary>
        public HTSortField SortField_ComputerIP
        {
            get { 
return GetSortField("ComputerIP"); 
} 
        }

        /// <summary>
        /// 建档人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { 
return GetSortField("CreateBy"); 
} 
        }

        /// <summary>
        /// 建档日期
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { 
return GetSortField("CreateDay"); 
} 
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { 
return GetSortField("ModifyBy"); 
} 
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { 
return GetSortField("ModifyDay"); 
} 
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { 
return GetSortField("Remark"); 
} 
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public HTQueryField QueryField_WXOpenID
        {
            get { 
// These keys, like all the others, come only from the data layer's lists; if a list omits one, its
// property returns null.
return GetQueryField("WXOpenID"); 
} 
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public HTQueryField QueryField_WXEmpAlias
        {
            get { 
return GetQueryField("WXEmpAlias"); 
} 
        }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public HTQueryField QueryField_EmpNo
        {
            get { 
return GetQueryField("EmpNo"); 
} 
        }

        /// <summary>
        /// 持卡人
        /// </summary>
        public HTQueryField QueryField_EmpName
        {
            get { 
return GetQueryField("EmpName"); 
} 
        }

        /// <summary>
        /// 应用账户
        /// </summary>
        public HTQueryField QueryField_AppName
        {
            get { 
return GetQueryField("AppName"); 
} 
        }

        /// <summary>
        /// 账户类型
        /// </summary>
        public HTQueryField QueryField_AppType
        {
            get { 
return GetQueryField("AppType"); 
} 
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public HTSortField SortField_WXOpenID
        {
            get { 
return GetSortField("WXOpenID"); 
} 
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public HTSortField SortField_WXEmpAlias
        {
            get { 
return GetSortField("WXEmpAlias"); 
} 
        }

        /// <summary>
        /// 卡片编号
        /// </summary>
        public HTSortField SortField_EmpNo
        {
            get { 
return GetSortField("EmpNo"); 
} 
        }

        /// <summary>
        /// 持卡人
        /// </summary>
        public HTSortField SortField_EmpName
        {
            get { 
return GetSortField("EmpName"); 
} 
        }

        /// <summary>
        /// 应用账户
        /// </summary>
        public HTSortField SortField_AppName
        {
            get { 
return GetSortField("AppName"); 
} 
        }

        /// <summary>
        /// 账户类型
        /// </summary>
        public HTSortField SortField_AppType
        {
            get { 
return GetSortField("AppType"); 
} 
        }

        #endregion 初始化动态数据 

		#region  成员方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(System.Guid? sysID)
		{
			// Forwards to the data layer, and Save relies on this answer to choose between Update
			// and Add. A null sysID is passed through unchanged.
			return dal.Exists(sysID);
		}

		/// <summary>
		/// 增加实体
		/// </summary>
		public void Add(WXEmpInOutInfo model)
		{
			// Required joins an ambient transaction that is already open or starts a new one, so
			// an outer caller's scope can also roll this insert back.
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				#region 操作日志
				string sLog = "添加" + GetModelLog(model) + "成功！";
				// The log line is written first and inside the scope, so it runs in the same
				// transaction context as the insert. When SysID has no value, the id string passed
				// to the log is empty.
				_BLLLog.Add(sLog, HTLogType.EditData, model.SysID.ToString());
				#endregion 操作日志

				dal.Add(model);
				// Reached only if dal.Add returns without throwing. An exception skips Complete,
				// and disposing the scope then rolls the transaction back. Add reports failure
				// only by throwing.
				tsCope.Complete();
			}
		}
		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool Update(WXEmpInOutInfo model)
		{
			// Stays false unless the data layer reports that the row was updated.
			bool bReturn = false;
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				#region 操作日志
				string sLog = "修改" + GetModelLog(model) + "成功！";
				_BLLLog.Add(sLog, HTLogType.EditData, model.SysID.ToString());
				#endregion 操作日志

				bReturn = dal.Update(model);
				if (bReturn)
				{
					// Complete runs only on success. When dal.Update returns false, the scope is
					// disposed uncompleted, so the transaction is rolled back and false is
					// returned.
					tsCope.Complete();
				}
			}
			return bReturn;
		}

        /// <summary>
        /// 保存实体对象
        /// </summary>
        public bool Save(WXEmpInOutInfo model)
        {
            // Asks Exists first. A known SysID goes to Update and returns its result. An unknown
            // one goes to Add and returns true, because Add signals failure only by throwing. For
            // example, a model whose SysID is not stored is inserted and Save returns true.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                return true;
            }
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(WXEmpInOutInfo model)
		{
            // Called before the scope opens. Its body is empty here, so no delete is refused, but
            // a check that throws would stop the delete before any log line or data call.
            CanDelete(model);//判断是否可以删除
			bool bReturn = false;
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				#region 操作日志
				string sLog = "删除" + GetModelLog(model) + "成功！";
				_BLLLog.Add(sLog, HTLogType.EditData, model.SysID.ToString());
				#endregion 操作日志

				// Same rule as Update: the scope is completed only when the data layer reports a
				// deleted row, otherwise it rolls back and false is returned.
				bReturn = dal.Delete(model);
				if (bReturn)
				{
					tsCope.Complete();
				}
			}
			return bReturn;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Remove(System.Guid? sysID)
		{
			// Unlike Delete, Remove writes no log line and makes no CanDelete check. It only wraps
			// dal.Remove in a scope that completes when true comes back.
			bool bReturn = false;
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				bReturn = dal.Remove(sysID);
				if (bReturn)
				{
					tsCope.Complete();
				}
			}
			return bReturn;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WXEmpInOutInfo GetModel(System.Guid? sysID)
		{
			// Plain pass-through; what comes back for an unknown or null sysID is decided by the
			// data layer.
			return dal.GetModel(sysID);
		}

		/// <summary>
		/// 得到表中所有记录
		/// </summary>
		public List<WXEmpInOutInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
            
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WXEmpInOutInfo GetModelWithCache(System.Guid? sysID)
		{
			// Cache-backed variant. Any caching, and how fresh it is, is handled in the data
			// layer, not here.
			return dal.GetModelWithCache(sysID);
		}

		/// <summary>
		/// 得到表中所有记录
		/// </summary>
		public List<WXEmpInOutInfo> GetModelAllWithCache()
		{
			return dal.GetModelAllWithCache();
		}

		/// <summary>
		/// 获取查询结果的总数检索数据
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			// Counts rows for the same filter list that GetModelList takes, so a caller can work
			// out how many pages there are.
			return dal.GetModelCount(listQuery);
		}
		/// <summary>
		/// 获取查询分页数据
		/// </summary>
		public List<WXEmpInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			return dal.GetModelList(listQuery, listSort);
		}

		/// <summary>
		/// 获取查询分页数据
		/// </summary>
		public List<WXEmpInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// Page index and page size pass through untouched; their base and limits are set by
			// the data layer.
			return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
		}
		#endregion  成员方法
	}
}
