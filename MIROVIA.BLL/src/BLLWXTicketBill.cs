/*
 * Business layer for WXTicketBill records, reached through a single lazily created instance that
 * wraps the data-access object from DataAccess.CreateDALWXTicketBill. Reads, counts and paged
 * lists go straight to that object. Add, Update and Delete log a line through the shared BLLMngLog
 * and call the data layer inside one TransactionScope, completing it only when the data call
 * succeeds. Save routes to Update or Add by Exists. Field descriptors for querying and sorting are
 * fetched once per instance and looked up by key through the QueryField_ and SortField_
 * properties.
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
	/// BLLWXTicketBill。
	/// </summary>
	public class BLLWXTicketBill
	{
        #region bll扩展
        /// <summary>
        /// 获取实体操作日志字段
        /// </summary>
        /// <param name="model">实体类对象</param>
        /// <returns></returns>
        private string GetModelLog(WXTicketBillInfo model)
        {
            // Log text after the verb: the module label, then in brackets TicketName and SellNum.
            // The "0" format prints SellNum as a whole number, so 4 is written as 4, and a
            // fractional type would be rounded to whole units. A null TicketName adds nothing,
            // while a null model throws before the log call.
            return GetModleName() + "[" + model.TicketName + " " + model.SellNum.ToString("0") + "]";
        }

        /// <summary>
        /// 获取模块名称
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Fixed label placed at the start of every log line this class writes, marking which
            // module the entry came from.
            return "微信售票";
        }

        /// <summary>
        /// 判断实体是否可以删除,可通过扩展实现
        /// </summary>
        private void CanDelete(WXTicketBillInfo model)
        {
        }
        #endregion bll扩展

        /// <summary>
        /// 单实例bll对象
        /// </summary>
        /// <returns>静态实体</returns>
        private static BLLWXTicketBill _BLLObject = null;
        /// <summary>
        /// Guards only the first creation of the instance; later calls never reach the lock because
        /// the outer check already sees a non-null instance.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// Double-checked creation. The first null test avoids locking on every call, and the
        /// second, inside the lock, stops a thread that waited on the lock from creating a second
        /// instance. The private constructor makes this the only entry point, so the dal, the
        /// logger and the cached lists are shared by all callers.
        /// </summary>
        public static BLLWXTicketBill GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXTicketBill();
                    }
                }
            }
            return _BLLObject;
        }

        #region 初始化动态数据
		/// <summary>
		/// Built once with the instance. All data methods delegate to it, so filtering, caching and
		/// paging rules live there.
		/// </summary>
		private readonly IDALWXTicketBill dal=DataAccess.CreateDALWXTicketBill();
        /// <summary>
        /// Log writer shared by Add, Update and Delete; Remove never calls it.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private BLLWXTicketBill()
		{}



        /// <summary>
        /// 获取属性索引及描述
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each call asks the data layer again and bypasses _listQueryField. Use this overload
            // when a current list is needed.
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
            // Filled on the first keyed lookup and then kept for as long as the shared instance
            // lives, so later changes on the data side are not picked up.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Both keys are upper-cased before comparing, so "ticketname" matches "TicketName".
            // Returns the first hit or null. A null strFieldName, or a null Key met before a hit,
            // raises NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取属性索引及描述
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Always a new request to the data layer; the cached copy is _listSortField.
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
            // Loaded lazily on the first keyed lookup, independent of the query list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive first-match rule; yields null when no sort key matches.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }



        /// <summary>
        /// 记录号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get { 
// The QueryField_ properties hard-code a key for GetQueryField and return null if the data layer
// lists no such key. A mismatched name therefore fails quietly at run time, not at compile time.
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
                // The date-format suffixes form part of the key itself. Nothing parses them here,
                // so each of these properties works only if the data layer's list carries that
                // exact key.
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
        /// 售票时间
        /// </summary>
        public HTQueryField QueryField_BillTime
        {
            get { 
return GetQueryField("BillTime"); 
} 
        }
        /// <summary>
        /// 售票时间yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMdd
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 售票时间yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 售票时间yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_BillTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("BillTime_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 售票人
        /// </summary>
        public HTQueryField QueryField_WXEmp
        {
            get { 
return GetQueryField("WXEmp"); 
} 
        }

        /// <summary>
        /// 票
        /// </summary>
        public HTQueryField QueryField_Ticket
        {
            get { 
return GetQueryField("Ticket"); 
} 
        }

        /// <summary>
        /// 售票数量
        /// </summary>
        public HTQueryField QueryField_SellNum
        {
            get { 
return GetQueryField("SellNum"); 
} 
        }

        /// <summary>
        /// 售票金额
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
// SortField_ properties search the sort list the same way. Only the plain date fields are offered
// here; there are no date-format variants for sorting.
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
        /// 售票时间
        /// </summary>
        public HTSortField SortField_BillTime
        {
            get { 
return GetSortField("BillTime"); 
} 
        }

        /// <summary>
        /// 售票人
        /// </summary>
        public HTSortField SortField_WXEmp
        {
            get { 
return GetSortField("WXEmp"); 
} 
        }

        /// <summary>
        /// 票
        /// </summary>
        public HTSortField SortField_Ticket
        {
            get { 
return GetSortField("Ticket"); 
} 
        }

        /// <summary>
        /// 售票数量
        /// </summary>
        public HTSortField SortField_SellNum
        {
            get { 
return GetSortField("SellNum"); 
} 
        }

        /// <summary>
        /// 售票金额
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
        /// 票名称
        /// </summary>
        public HTQueryField QueryField_TicketName
        {
            get { 
// These ticket and account keys are looked up like the rest and come back null if the data layer's
// list does not include them.
return GetQueryField("TicketName"); 
} 
        }

        /// <summary>
        /// 票种
        /// </summary>
        public HTQueryField QueryField_TicketType
        {
            get { 
return GetQueryField("TicketType"); 
} 
        }

        /// <summary>
        /// 票种名称
        /// </summary>
        public HTQueryField QueryField_TicketTypeName
        {
            get { 
return GetQueryField("TicketTypeName"); 
} 
        }

        /// <summary>
        /// 微信号
        /// </summary>
        public HTQueryField QueryField_WXOpenID
        {
            get { 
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
        /// 票名称
        /// </summary>
        public HTSortField SortField_TicketName
        {
            get { 
return GetSortField("TicketName"); 
} 
        }

        /// <summary>
        /// 票种
        /// </summary>
        public HTSortField SortField_TicketType
        {
            get { 
return GetSortField("TicketType"); 
} 
        }

        /// <summary>
        /// 票种名称
        /// </summary>
        public HTSortField SortField_TicketTypeName
        {
            get { 
return GetSortField("TicketTypeName"); 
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

        #endregion 初始化动态数据 

		#region  成员方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(System.Guid? sysID)
		{
			// Delegates to the data layer; Save uses the result to pick Update or Add. A null
			// sysID is passed on as is.
			return dal.Exists(sysID);
		}

		/// <summary>
		/// 增加实体
		/// </summary>
		public void Add(WXTicketBillInfo model)
		{
			// With Required, an ambient transaction already in progress is joined, otherwise a new
			// one starts, so an enclosing scope can undo this insert.
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				#region 操作日志
				string sLog = "添加" + GetModelLog(model) + "成功！";
				// Logging happens first and within the scope, so it runs in the insert's
				// transaction context. A SysID without a value becomes an empty id string.
				_BLLLog.Add(sLog, HTLogType.EditData, model.SysID.ToString());
				#endregion 操作日志

				dal.Add(model);
				// Completion is reached only when dal.Add does not throw. If it throws, disposing
				// the uncompleted scope rolls back, and that exception is Add's only failure
				// signal.
				tsCope.Complete();
			}
		}
		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool Update(WXTicketBillInfo model)
		{
			// Remains false unless the data layer confirms the update.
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
					// The scope is completed only on a true result. A false result leaves it
					// uncompleted, so the transaction rolls back and the method returns false.
					tsCope.Complete();
				}
			}
			return bReturn;
		}

        /// <summary>
        /// 保存实体对象
        /// </summary>
        public bool Save(WXTicketBillInfo model)
        {
            // Routes by existence. A stored SysID goes to Update and returns its result. A new one
            // goes to Add and returns true, since Add signals failure by throwing rather than by
            // its return value.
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
		public bool Delete(WXTicketBillInfo model)
		{
            // Runs before the scope exists. It is empty here and refuses nothing, but if it threw,
            // neither the log line nor the delete would happen.
            CanDelete(model);//判断是否可以删除
			bool bReturn = false;
			using (TransactionScope tsCope = new TransactionScope(TransactionScopeOption.Required))
			{
				#region 操作日志
				string sLog = "删除" + GetModelLog(model) + "成功！";
				_BLLLog.Add(sLog, HTLogType.EditData, model.SysID.ToString());
				#endregion 操作日志

				// Completion again depends on the data layer's result; a false result rolls the
				// scope back and is returned as is.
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
			// Remove skips both the log line and the CanDelete check. It only wraps dal.Remove in
			// a scope completed on true.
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
		public WXTicketBillInfo GetModel(System.Guid? sysID)
		{
			// Direct pass-through; the result for an unknown or null sysID is whatever the data
			// layer returns.
			return dal.GetModel(sysID);
		}

		/// <summary>
		/// 得到表中所有记录
		/// </summary>
		public List<WXTicketBillInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
            
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WXTicketBillInfo GetModelWithCache(System.Guid? sysID)
		{
			// Cached lookup, with caching and freshness handled entirely by the data layer.
			return dal.GetModelWithCache(sysID);
		}

		/// <summary>
		/// 得到表中所有记录
		/// </summary>
		public List<WXTicketBillInfo> GetModelAllWithCache()
		{
			return dal.GetModelAllWithCache();
		}

		/// <summary>
		/// 获取查询结果的总数检索数据
		/// </summary>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			// Counts rows for the same filter list GetModelList uses, so paging totals line up
			// with the pages.
			return dal.GetModelCount(listQuery);
		}
		/// <summary>
		/// 获取查询分页数据
		/// </summary>
		public List<WXTicketBillInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			return dal.GetModelList(listQuery, listSort);
		}

		/// <summary>
		/// 获取查询分页数据
		/// </summary>
		public List<WXTicketBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// Page index and size reach the data layer unchanged; whether the index starts at zero
			// or one is set there.
			return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
		}
		#endregion  成员方法
	}
}
