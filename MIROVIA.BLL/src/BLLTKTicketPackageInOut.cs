/*
 * Business-layer access to ticket-package in/out records. One shared instance wraps a data-access
 * object from the factory and adds transactions and operation logging around its writes. Query and
 * sort fields are found by key in lists fetched once from the data layer and cached on the
 * instance, and the named properties just call those lookups. Each write opens a TransactionScope,
 * writes a log entry through the shared log object, calls the data layer, and completes the scope
 * only when that call succeeds. Reads and counts pass straight through, and one business method
 * builds a filtered, time-sorted page for a single package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Transactions;
namespace MIROVIA.BLL
{
	/// <summary>
	/// 套票信息表
	/// </summary>
	[DBInfo("TK_TicketPackageInOut")]
	public class BLLTKTicketPackageInOut
	{
		#region 属性
		/// <summary>
		/// Filled from the data layer on the first keyed lookup and kept for the life of the
		/// singleton; it is never refreshed, so a field list that changes in the data layer later
		/// is not seen here.
		/// </summary>
		private List<HTQueryField> _listQueryField;//用于缓存实体类所有的查询字段
		/// <summary>
		/// Same lazy cache for sort fields, filled by the first call to GetSortField(string) and
		/// kept from then on.
		/// </summary>
		private List<HTSortField> _listSortField;//用于缓存实体类所有的排序字段
		#endregion
		
		#region GetInstance
		/// <summary>
		/// Double-checked locking: the outer null test skips the lock once the instance exists, and
		/// the inner test stops a thread that waited on the lock from building a second instance.
		/// The constructor is private, so this is the only way callers get an object.
		/// </summary>
		public static BLLTKTicketPackageInOut GetInstance()
		{
			if (_BLLObject == null)
			{
				lock (_objLock)
				{
					if (_BLLObject == null)
					{
						_BLLObject = new BLLTKTicketPackageInOut();
					}
				}
			}
			return _BLLObject;
		}
		#endregion
		/// <summary>
		/// Set once as the field initializer runs, so every call on the singleton goes through this
		/// same data-access object.
		/// </summary>
		private readonly IDAL.IDALTKTicketPackageInOut dal = DataAccess.CreateDALTKTicketPackageInOut();
		/// <summary>
		/// Shared log writer; its Add calls are made inside each write's TransactionScope.
		/// </summary>
		private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private BLLTKTicketPackageInOut()
		{
		}
		#region QueryField
		/// <summary>
		/// 获取实体类所有查询字段
		/// </summary>
		/// <returns></returns>
		public List<HTQueryField> GetQueryField()
		{
			// Goes to the data layer on every call; only the keyed overload below caches the
			// result.
			return dal.GetQueryField();
		}
		/// <summary>
		/// 获取指定查询字段
		/// </summary>
		/// <param name="strFieldName"></param>
		/// <returns></returns>
		public HTQueryField GetQueryField(string strFieldName)
		{
			// No lock guards this fill, so two threads using the shared instance may each fetch
			// the list on first use; the last assignment wins.
			if (_listQueryField == null)
			{
				_listQueryField = GetQueryField();
			}
			// Matches keys regardless of case by upper-casing both sides, e.g. "sysid" finds
			// "SysID". Returns null when no key matches, and a null strFieldName throws here.
			return _listQueryField.FirstOrDefault<HTQueryField>(a => a.Key.ToUpper()== strFieldName.ToUpper());
		}
		#endregion
		#region SortField
		/// <summary>
		/// 获取实体类所有排序字段
		/// </summary>
		/// <returns></returns>
		public List<HTSortField> GetSortField()
		{
			return dal.GetSortField();
		}
		/// <summary>
		/// 获取指定排序字段
		/// </summary>
		/// <param name="strFieldName"></param>
		/// <returns></returns>
		public HTSortField GetSortField(string strFieldName)
		{
			if (_listSortField == null)
			{
				_listSortField = GetSortField();
			}
			// Same rules as the query lookup: case-insensitive match and null for an unknown key.
			return _listSortField.FirstOrDefault<HTSortField>(a => a.Key.ToUpper() == strFieldName.ToUpper());
		}
		#endregion
		#region QueryField_列名
		/// <summary>
		///系统编号
		/// </summary>
		public HTQueryField QueryField_SysID
		{
			get{ return GetQueryField("SysID");}
		}
		/// <summary>
		///本次消费收票金额
		/// </summary>
		public HTQueryField QueryField_OutValue
		{
			get{ return GetQueryField("OutValue");}
		}
		/// <summary>
		///本次消费后剩金额
		/// </summary>
		public HTQueryField QueryField_ValueAfter
		{
			get{ return GetQueryField("ValueAfter");}
		}
		/// <summary>
		///本次消费后剩次数
		/// </summary>
		public HTQueryField QueryField_UseNumAfter
		{
			get{ return GetQueryField("UseNumAfter");}
		}
		/// <summary>
		///记录项目号
		/// </summary>
		public HTQueryField QueryField_Project
		{
			get{ return GetQueryField("Project");}
		}
		/// <summary>
		///记录分店号
		/// </summary>
		public HTQueryField QueryField_Part
		{
			get{ return GetQueryField("Part");}
		}
		/// <summary>
		///记录店号
		/// </summary>
		public HTQueryField QueryField_Shop
		{
			get{ return GetQueryField("Shop");}
		}
		/// <summary>
		///记录计算机
		/// </summary>
		public HTQueryField QueryField_Computer
		{
			get{ return GetQueryField("Computer");}
		}
		/// <summary>
		///记录IP
		/// </summary>
		public HTQueryField QueryField_ComputerIP
		{
			get{ return GetQueryField("ComputerIP");}
		}
		/// <summary>
		///记录人
		/// </summary>
		public HTQueryField QueryField_CreateBy
		{
			get{ return GetQueryField("CreateBy");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMdd
		{
			// Query keys for date columns carry a format suffix such as _yyyyMMdd, while the sort
			// keys for the same columns use the plain name; any key the data layer does not report
			// makes the property return null.
			get{ return GetQueryField("CreateDay_yyyyMMdd");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
		{
			get{ return GetQueryField("CreateDay_yyyyMMddHHmmss");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
		{
			get{ return GetQueryField("CreateDay_yyyyMMddHHmm");}
		}
		/// <summary>
		///行状态
		/// </summary>
		public HTQueryField QueryField_RowStatus
		{
			get{ return GetQueryField("RowStatus");}
		}
		/// <summary>
		///修改人
		/// </summary>
		public HTQueryField QueryField_ModifyBy
		{
			get{ return GetQueryField("ModifyBy");}
		}
		/// <summary>
		///修改日期
		/// </summary>
		public HTQueryField QueryField_ModifyDay_yyyyMMdd
		{
			get{ return GetQueryField("ModifyDay_yyyyMMdd");}
		}
		/// <summary>
		///修改日期
		/// </summary>
		public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
		{
			get{ return GetQueryField("ModifyDay_yyyyMMddHHmmss");}
		}
		/// <summary>
		///修改日期
		/// </summary>
		public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
		{
			get{ return GetQueryField("ModifyDay_yyyyMMddHHmm");}
		}
		/// <summary>
		///备注
		/// </summary>
		public HTQueryField QueryField_Remark
		{
			get{ return GetQueryField("Remark");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTQueryField QueryField_RowUDTime_yyyyMMdd
		{
			get{ return GetQueryField("RowUDTime_yyyyMMdd");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
		{
			get{ return GetQueryField("RowUDTime_yyyyMMddHHmmss");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
		{
			get{ return GetQueryField("RowUDTime_yyyyMMddHHmm");}
		}
		/// <summary>
		///TicketPackageInfo
		/// </summary>
		public HTQueryField QueryField_TicketPackage
		{
			get{ return GetQueryField("TicketPackage");}
		}
		/// <summary>
		///收票类型
		/// </summary>
		public HTQueryField QueryField_InOutType
		{
			get{ return GetQueryField("InOutType");}
		}
		/// <summary>
		///收票时间
		/// </summary>
		public HTQueryField QueryField_InOutTime_yyyyMMdd
		{
			get{ return GetQueryField("InOutTime_yyyyMMdd");}
		}
		/// <summary>
		///收票时间
		/// </summary>
		public HTQueryField QueryField_InOutTime_yyyyMMddHHmmss
		{
			get{ return GetQueryField("InOutTime_yyyyMMddHHmmss");}
		}
		/// <summary>
		///收票时间
		/// </summary>
		public HTQueryField QueryField_InOutTime_yyyyMMddHHmm
		{
			get{ return GetQueryField("InOutTime_yyyyMMddHHmm");}
		}
		/// <summary>
		///收票前金额
		/// </summary>
		public HTQueryField QueryField_ValueBefore
		{
			get{ return GetQueryField("ValueBefore");}
		}
		/// <summary>
		///收票前次数
		/// </summary>
		public HTQueryField QueryField_UseNumBefore
		{
			get{ return GetQueryField("UseNumBefore");}
		}
		/// <summary>
		///本次不抵金额
		/// </summary>
		public HTQueryField QueryField_InValue
		{
			get{ return GetQueryField("InValue");}
		}
		#endregion

		#region SortField_列名
		/// <summary>
		///系统编号
		/// </summary>
		public HTSortField SortField_SysID
		{
			get{ return GetSortField("SysID");}
		}
		/// <summary>
		///本次消费收票金额
		/// </summary>
		public HTSortField SortField_OutValue
		{
			get{ return GetSortField("OutValue");}
		}
		/// <summary>
		///本次消费后剩金额
		/// </summary>
		public HTSortField SortField_ValueAfter
		{
			get{ return GetSortField("ValueAfter");}
		}
		/// <summary>
		///本次消费后剩次数
		/// </summary>
		public HTSortField SortField_UseNumAfter
		{
			get{ return GetSortField("UseNumAfter");}
		}
		/// <summary>
		///记录项目号
		/// </summary>
		public HTSortField SortField_Project
		{
			get{ return GetSortField("Project");}
		}
		/// <summary>
		///记录分店号
		/// </summary>
		public HTSortField SortField_Part
		{
			get{ return GetSortField("Part");}
		}
		/// <summary>
		///记录店号
		/// </summary>
		public HTSortField SortField_Shop
		{
			get{ return GetSortField("Shop");}
		}
		/// <summary>
		///记录计算机
		/// </summary>
		public HTSortField SortField_Computer
		{
			get{ return GetSortField("Computer");}
		}
		/// <summary>
		///记录IP
		/// </summary>
		public HTSortField SortField_ComputerIP
		{
			get{ return GetSortField("ComputerIP");}
		}
		/// <summary>
		///记录人
		/// </summary>
		public HTSortField SortField_CreateBy
		{
			get{ return GetSortField("CreateBy");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTSortField SortField_CreateDay
		{
			// The sort key for this date column has no format suffix, unlike the three query keys
			// for the same column.
			get{ return GetSortField("CreateDay");}
		}
		/// <summary>
		///行状态
		/// </summary>
		public HTSortField SortField_RowStatus
		{
			get{ return GetSortField("RowStatus");}
		}
		/// <summary>
		///修改人
		/// </summary>
		public HTSortField SortField_ModifyBy
		{
			get{ return GetSortField("ModifyBy");}
		}
		/// <summary>
		///修改日期
		/// </summary>
		public HTSortField SortField_ModifyDay
		{
			get{ return GetSortField("ModifyDay");}
		}
		/// <summary>
		///备注
		/// </summary>
		public HTSortField SortField_Remark
		{
			get{ return GetSortField("Remark");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTSortField SortField_RowUDTime
		{
			get{ return GetSortField("RowUDTime");}
		}
		/// <summary>
		///TicketPackageInfo
		/// </summary>
		public HTSortField SortField_TicketPackage
		{
			get{ return GetSortField("TicketPackage");}
		}
		/// <summary>
		///收票类型
		/// </summary>
		public HTSortField SortField_InOutType
		{
			get{ return GetSortField("InOutType");}
		}
		/// <summary>
		///收票时间
		/// </summary>
		public HTSortField SortField_InOutTime
		{
			get{ return GetSortField("InOutTime");}
		}
		/// <summary>
		///收票前金额
		/// </summary>
		public HTSortField SortField_ValueBefore
		{
			get{ return GetSortField("ValueBefore");}
		}
		/// <summary>
		///收票前次数
		/// </summary>
		public HTSortField SortField_UseNumBefore
		{
			get{ return GetSortField("UseNumBefore");}
		}
		/// <summary>
		///本次不抵金额
		/// </summary>
		public HTSortField SortField_InValue
		{
			get{ return GetSortField("InValue");}
		}
		#endregion

        #region QueryField_绑定字段
        /// <summary>
        /// These keys are not among the table columns listed above; they resolve through the same
        /// cached list and give null if the data layer does not report them.
        /// </summary>
        public HTQueryField QueryField_RecordNo
        {
            get { return GetQueryField("RecordNo"); }
        }
        public HTQueryField QueryField_TicketTypeName
        {
            get { return GetQueryField("TicketTypeName"); }
        }
        public HTQueryField QueryField_TicketName
        {
            get { return GetQueryField("TicketName"); }
        }
        public HTQueryField QueryField_EmpNo
        {
            get { return GetQueryField("EmpNo"); }
        }
        public HTQueryField QueryField_EmpName
        {
            get { return GetQueryField("EmpName"); }
        }
        public HTQueryField QueryField_EmpAlias
        {
            get { return GetQueryField("EmpAlias"); }
        }
        #endregion
        /// <summary>
		/// 用于判断数据是否已经存在
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns>是否存在</returns>
		public bool Exists(Guid? sysID)
		{
			return dal.Exists(sysID);
		}
		/// <summary>
		/// 对资料进行新增
		/// </summary>
		/// <param name="model">TKTicketPackageInOut信息实体</param>
		public void Add(TKTicketPackageInOutInfo model)
		{
			// The log entry is written before the insert, inside the same scope. If dal.Add
			// throws, Complete is skipped and disposing the scope rolls back the enlisted work,
			// which includes the log entry when that write joins the ambient transaction.
			using (TransactionScope scope = new TransactionScope())
			{
				// Built from RecordNo and UseNumAfter, e.g. RecordNo "A01" and UseNumAfter 3 give
				// "新增套票记录[A01-3]成功！"; the text is composed before the insert has run.
				string strLog = "新增套票记录"+"["+model.RecordNo+"-"+model.UseNumAfter+"]" + "成功！";
				// The record's SysID is the log key; a null SysID becomes an empty string here.
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
				dal.Add(model);
				scope.Complete();
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="model">TKTicketPackageInOut信息实体</param>
		public bool Update(TKTicketPackageInOutInfo model)
		{
			bool bResult = false;
			using (TransactionScope scope = new TransactionScope())
			{
				string strLog = "修改套票记录"+"["+model.RecordNo+"-"+model.UseNumAfter+"]" + "成功！";
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
				// A false result leaves the scope uncompleted, so its disposal rolls back the log
				// entry written above as far as that entry is enlisted, and false goes back to the
				// caller.
				bResult = dal.Update(model);
				if (bResult)
				{
					scope.Complete();
				}
			}
			return bResult;
		}
		/// <summary>
		/// 保存一条数据
		/// </summary>
		public bool Save(TKTicketPackageInOutInfo model)
		{
			// Picks insert or update by asking the data layer first. The check and the write are
			// separate calls, not one transaction, and because Add returns nothing that path is
			// reported as true.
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
		/// <param name="model">TKTicketPackageInOut信息实体</param>
		public bool Delete(TKTicketPackageInOutInfo model)
		{
			bool bResult = false;
			using (TransactionScope scope = new TransactionScope())
			{
				string strLog = "删除套票记录"+"["+model.RecordNo+"-"+model.UseNumAfter+"]" + "成功！";
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
				// Same pattern as Update: the scope completes only when the data layer reports
				// success.
				bResult = dal.Delete(model);
				if(bResult)
				{
					scope.Complete();
				}
			}
			return bResult;
		}
		/// <summary>
		/// 根据条件，彻底移除数据库记录
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns></returns>
		public bool Remove(Guid? sysID)
		{
			bool bResult = false;
			using (TransactionScope scope = new TransactionScope())
			{
				// Unlike Delete, this writes no log entry; only the data-layer result decides
				// whether the scope completes.
				bResult = dal.Remove(sysID);
				if (bResult)
				{
					scope.Complete();
				}
			}
			return bResult;
		}
		/// <summary>
		/// 得到一个实体类
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns>获取TKTicketPackageInOut信息实体</returns>
		public TKTicketPackageInOutInfo GetModel(Guid? sysID)
		{
			return dal.GetModel(sysID);
		}
		/// <summary>
		/// 获取指定TKTicketPackageInOut资料
		/// </summary>
		/// <returns>获取TKTicketPackageInOut信息实体集合</returns>
		public List<TKTicketPackageInOutInfo> GetModelAll()
		{
            return dal.GetModelAll();
		}
		/// <summary>
		/// 根据条件获取一组实体类
		/// </summary>
		/// <param name="listQuery">查询条件</param>
		/// <param name="listSort">排序条件</param>
		/// <returns>查询获取TKTicketPackageInOut信息实体集合</returns>
		public List<TKTicketPackageInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// The lists go to the data layer unchanged, so callers build conditions and orders
			// from the QueryField_ and SortField_ properties above.
			return dal.GetModelList(listQuery, listSort);
		}
		#region GetModelCount
		/// <summary>
		/// 获取数据总记录数
		/// </summary>
		/// <param name="listQuery">查询条件</param>
		/// <returns>获取数据总记录数</returns>
		public int GetModelCount(List<HTQueryInfo> listQuery)
		{
			return dal.GetModelCount(listQuery);
		}
		#endregion

		#region GetModelList
		/// <summary>
		/// 分页获取一组实体类
		/// </summary>
		/// <param name="nPageIndex">页码</param>
		/// <param name="nPageSize">每页记录数</param>
		/// <param name="listQuery">查询条件</param>
		/// <param name="listSort">排序条件</param>
		/// <returns>获取TKTicketPackageInOut信息实体集合</returns>
		public List<TKTicketPackageInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
		{
			// nPageIndex and nPageSize are passed on unchanged; page numbering is defined by the
			// data layer.
			return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
		}
		#endregion

        #region 业务
        /// <summary>
        /// 根据套票查询收票列表
        /// </summary>
        public List<TKTicketPackageInOutInfo> GetModelListByTickePackage(Guid? ticketPackageSysID, int nIndex)
        {
            // Builds one condition and one sort order, then asks for a single page through the
            // shared paged query.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Filters on the TicketPackage key with the package id as text. A null
            // ticketPackageSysID becomes an empty string, and if the data layer does not report
            // that key, the field passed in is null.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_TicketPackage,
                HTQueryOperator.Equal, ticketPackageSysID.ToString(), false));
            // Newest in/out time first.
            listSort.Add(new HTSortInfo(SortField_InOutTime,
                HTQuerySortType.DESC));
            // Page size is fixed at 10 and nIndex is passed on unchanged, e.g. nIndex 2 asks the
            // data layer for the page it numbers 2, at ten rows per page.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }
        #endregion

		/// <summary>
		/// Static field initializers run before GetInstance first reads these fields, so the lock
		/// object already exists on the first call.
		/// </summary>
		private static BLLTKTicketPackageInOut _BLLObject = null;
		private static object _objLock = new object();
	}
}
