/*
 * Business-layer access to training course records, built on the same pattern: a lazily created
 * shared instance holds a factory-made data-access object and a shared log writer. Query and sort
 * fields are found by key in lists cached on the first lookup, and the named properties are thin
 * wrappers over those lookups. Writes run inside a TransactionScope, log a line naming the course,
 * and complete only when the data layer reports success; Delete first calls a pre-delete check.
 * Sort applies a whole list of ordering changes in one scope, so a single failure leaves the scope
 * uncompleted. Reads, counts and cached reads go straight to the data layer.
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
	/// 培训课程
	/// </summary>
	public class BLLTRCourse
	{
		#region 属性
		/// <summary>
		/// Filled by the first keyed query lookup and never refreshed afterwards.
		/// </summary>
		private List<HTQueryField> _listQueryField;//用于缓存实体类所有的查询字段
		/// <summary>
		/// Same lazy cache for sort keys, filled by the first keyed sort lookup.
		/// </summary>
		private List<HTSortField> _listSortField;//用于缓存实体类所有的排序字段
		#endregion
        #region 日志
        /// <summary>
        /// The log text is the module name plus the course name in brackets, e.g. CourseName
        /// "Basics" gives "培训课程[Basics]"; a null CourseName leaves the brackets empty.
        /// </summary>
        private string GetModelLog(TRCourseInfo model)
        {
            return GetModleName() + "[" + model.CourseName + "]";
        }
        private string GetModleName()
        {
            return "培训课程";
        }
        #endregion
        #region 校验
        /// <summary>
        /// Delete calls this before opening its transaction, so a check that throws here would stop
        /// the delete before any log entry or data write. As shown it has no statements and lets
        /// every delete through.
        /// </summary>
        private void CanDelete(TRCourseInfo model)
        {
        }
        #endregion
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">排序实体集合</param>
        /// <returns></returns>
        public bool Sort(List<TRCourseInfo> list)
        {
            // Despite its name, this flag marks failure: it turns true when an item fails, and the
            // method returns its negation.
            bool bResult = false;
            // Ends up holding the course type name of the last item visited and becomes the log
            // key; for an empty list it stays empty.
            string strType = "";
            using (TransactionScope scope = new TransactionScope())
            {
                // dal.Sort writes each item's order in turn inside the one scope, and the loop
                // stops at the first item the data layer rejects.
                foreach (TRCourseInfo model in list)
                {
                    strType = model.CourseTypeName;

                    if (!dal.Sort(model))
                    {
                        bResult = true;
                        break;
                    }
                }
                // Only a full run logs and completes the scope. Example: with three items where
                // the second fails, bResult is true after two calls, nothing is logged, Complete
                // is skipped and false is returned, so the first item's change rolls back with the
                // scope as far as it is enlisted. An empty list logs success and returns true.
                if (!bResult)
                {
                    string strLog = (GetModleName() + "排序成功！");
                    _BLLLog.Add(strLog, HTLogType.Mod, strType);
                    scope.Complete();
                }
            }
            return !bResult;
        }
		#region GetInstance
		/// <summary>
		/// Double-checked locking: the inner null test stops a thread that waited on the lock from
		/// building a second instance. The constructor is private, so this is the only way to get
		/// an object.
		/// </summary>
		public static BLLTRCourse GetInstance()
		{
			if (_BLLObject == null)
			{
				lock (_objLock)
				{
					if (_BLLObject == null)
					{
						_BLLObject = new BLLTRCourse();
					}
				}
			}
			return _BLLObject;
		}
		#endregion
		/// <summary>
		/// Created once for the singleton, so every call shares this data-access object.
		/// </summary>
		private readonly IDAL.IDALTRCourse dal = DataAccess.CreateDALTRCourse();
		private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private BLLTRCourse()
		{
		}
		#region QueryField
		/// <summary>
		/// 获取实体类所有查询字段
		/// </summary>
		/// <returns></returns>
		public List<HTQueryField> GetQueryField()
		{
			return dal.GetQueryField();
		}
		/// <summary>
		/// 获取指定查询字段
		/// </summary>
		/// <param name="strFieldName"></param>
		/// <returns></returns>
		public HTQueryField GetQueryField(string strFieldName)
		{
			// No lock guards this fill, so concurrent first lookups on the shared instance may
			// each fetch the list.
			if (_listQueryField == null)
			{
				_listQueryField = GetQueryField();
			}
			// Matches keys case-insensitively by upper-casing both sides; it returns null for an
			// unknown key and throws for a null strFieldName.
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
			// Same rules as the query lookup: case-insensitive match and null when nothing
			// matches.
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
		///行状态
		/// </summary>
		public HTQueryField QueryField_RowStatus
		{
			get{ return GetQueryField("RowStatus");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTQueryField QueryField_RowUDTime
		{
			// Date columns here have a plain query key as well as format-suffixed ones; each name
			// must match a key the data layer reports, or the property returns null.
			get{ return GetQueryField("RowUDTime");}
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
		public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
		{
			get{ return GetQueryField("RowUDTime_yyyyMMddHHmm");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
		{
			get{ return GetQueryField("RowUDTime_yyyyMMddHHmmss");}
		}
		/// <summary>
		///CourseTypeInfo
		/// </summary>
		public HTQueryField QueryField_CourseType
		{
			get{ return GetQueryField("CourseType");}
		}
		/// <summary>
		///CourseName
		/// </summary>
		public HTQueryField QueryField_CourseName
		{
			get{ return GetQueryField("CourseName");}
		}
		/// <summary>
		///CanModify
		/// </summary>
		public HTQueryField QueryField_CanModify
		{
			get{ return GetQueryField("CanModify");}
		}
		/// <summary>
		///EmpLimit
		/// </summary>
		public HTQueryField QueryField_EmpLimit
		{
			get{ return GetQueryField("EmpLimit");}
		}
		/// <summary>
		///TrainNum
		/// </summary>
		public HTQueryField QueryField_TrainNum
		{
			get{ return GetQueryField("TrainNum");}
		}
		/// <summary>
		///DefaultRegNum
		/// </summary>
		public HTQueryField QueryField_DefaultRegNum
		{
			get{ return GetQueryField("DefaultRegNum");}
		}
		/// <summary>
		///TrainTime
		/// </summary>
		public HTQueryField QueryField_TrainTime
		{
			get{ return GetQueryField("TrainTime");}
		}
		/// <summary>
		///TrainPrice
		/// </summary>
		public HTQueryField QueryField_TrainPrice
		{
			get{ return GetQueryField("TrainPrice");}
		}
		/// <summary>
		///报名截止
		/// </summary>
		public HTQueryField QueryField_InBefore
		{
			get{ return GetQueryField("InBefore");}
		}
		/// <summary>
		///报名结束
		/// </summary>
		public HTQueryField QueryField_OutAfter
		{
			get{ return GetQueryField("OutAfter");}
		}
		/// <summary>
		///教师类型
		/// </summary>
		public HTQueryField QueryField_TrainerType
		{
			get{ return GetQueryField("TrainerType");}
		}
		/// <summary>
		///显示序号
		/// </summary>
		public HTQueryField QueryField_ShowIndex
		{
			get{ return GetQueryField("ShowIndex");}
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
		///记录人
		/// </summary>
		public HTQueryField QueryField_CreateBy
		{
			get{ return GetQueryField("CreateBy");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay
		{
			get{ return GetQueryField("CreateDay");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMdd
		{
			get{ return GetQueryField("CreateDay_yyyyMMdd");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
		{
			get{ return GetQueryField("CreateDay_yyyyMMddHHmm");}
		}
		/// <summary>
		///记录日期
		/// </summary>
		public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
		{
			get{ return GetQueryField("CreateDay_yyyyMMddHHmmss");}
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
		public HTQueryField QueryField_ModifyDay
		{
			get{ return GetQueryField("ModifyDay");}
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
		public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
		{
			get{ return GetQueryField("ModifyDay_yyyyMMddHHmm");}
		}
		/// <summary>
		///修改日期
		/// </summary>
		public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
		{
			get{ return GetQueryField("ModifyDay_yyyyMMddHHmmss");}
		}
		/// <summary>
		///备注
		/// </summary>
		public HTQueryField QueryField_Remark
		{
			get{ return GetQueryField("Remark");}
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
		///行状态
		/// </summary>
		public HTSortField SortField_RowStatus
		{
			get{ return GetSortField("RowStatus");}
		}
		/// <summary>
		///行修改日期
		/// </summary>
		public HTSortField SortField_RowUDTime
		{
			get{ return GetSortField("RowUDTime");}
		}
		/// <summary>
		///CourseTypeInfo
		/// </summary>
		public HTSortField SortField_CourseType
		{
			get{ return GetSortField("CourseType");}
		}
		/// <summary>
		///CourseName
		/// </summary>
		public HTSortField SortField_CourseName
		{
			get{ return GetSortField("CourseName");}
		}
		/// <summary>
		///CanModify
		/// </summary>
		public HTSortField SortField_CanModify
		{
			get{ return GetSortField("CanModify");}
		}
		/// <summary>
		///EmpLimit
		/// </summary>
		public HTSortField SortField_EmpLimit
		{
			get{ return GetSortField("EmpLimit");}
		}
		/// <summary>
		///TrainNum
		/// </summary>
		public HTSortField SortField_TrainNum
		{
			get{ return GetSortField("TrainNum");}
		}
		/// <summary>
		///DefaultRegNum
		/// </summary>
		public HTSortField SortField_DefaultRegNum
		{
			get{ return GetSortField("DefaultRegNum");}
		}
		/// <summary>
		///TrainTime
		/// </summary>
		public HTSortField SortField_TrainTime
		{
			get{ return GetSortField("TrainTime");}
		}
		/// <summary>
		///TrainPrice
		/// </summary>
		public HTSortField SortField_TrainPrice
		{
			get{ return GetSortField("TrainPrice");}
		}
		/// <summary>
		///报名截止
		/// </summary>
		public HTSortField SortField_InBefore
		{
			get{ return GetSortField("InBefore");}
		}
		/// <summary>
		///报名结束
		/// </summary>
		public HTSortField SortField_OutAfter
		{
			get{ return GetSortField("OutAfter");}
		}
		/// <summary>
		///教师类型
		/// </summary>
		public HTSortField SortField_TrainerType
		{
			get{ return GetSortField("TrainerType");}
		}
		/// <summary>
		///显示序号
		/// </summary>
		public HTSortField SortField_ShowIndex
		{
			get{ return GetSortField("ShowIndex");}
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
			get{ return GetSortField("CreateDay");}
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
		/// <param name="model">TRCourse信息实体</param>
		public void Add(TRCourseInfo model)
		{
			using (TransactionScope scope = new TransactionScope())
			{
				// Gives e.g. "添加培训课程[Basics]成功！" and is logged before the insert runs; if dal.Add
				// throws, Complete is skipped and disposing the scope rolls back the enlisted
				// work.
				string strLog = "添加" + GetModelLog(model) + "成功！";
				// SysID is the log key; a null SysID becomes an empty string.
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
				dal.Add(model);
				scope.Complete();
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <param name="model">TRCourse信息实体</param>
		public bool Update(TRCourseInfo model)
		{
			bool bResult = false;
			using (TransactionScope scope = new TransactionScope())
			{
				string strLog = "修改" + GetModelLog(model) + "成功！";
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
				// A false result leaves the scope uncompleted, so enlisted work including the log
				// line rolls back, and false is returned.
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
		public bool Save(TRCourseInfo model)
		{
			// Existence check and write are separate calls, not one transaction; the insert path
			// reports true because Add returns nothing.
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
		/// <param name="model">TRCourse信息实体</param>
		public bool Delete(TRCourseInfo model)
		{
            // Runs before and outside the transaction, so it can reject a delete before any log
            // entry is written.
            CanDelete(model);
			bool bResult = false;
			using (TransactionScope scope = new TransactionScope())
			{
				string strLog = "删除" + GetModelLog(model) + "成功！";
				_BLLLog.Add(strLog, HTLogType.Mod, model.SysID.ToString());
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
				// Unlike Delete, this writes no log line; the scope completes only on a true
				// result.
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
		/// <returns>获取TRCourse信息实体</returns>
		public TRCourseInfo GetModel(Guid? sysID)
		{
			return dal.GetModel(sysID);
		}
		/// <summary>
		/// 获取指定TRCourse资料
		/// </summary>
		/// <returns>获取TRCourse信息实体集合</returns>
		public List<TRCourseInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
		#region GetModel_Cache
		/// <summary>
		/// 得到一个实体类_Cache
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns>获取TRCourse信息实体</returns>
		public TRCourseInfo GetModelWithCache(Guid? sysID)
		{
			// Delegates to the data layer's cached variant instead of GetModel; how entries are
			// cached and refreshed is decided there.
			return dal.GetModelWithCache(sysID);
		}
		/// <summary>
		/// 获取指定TRCourse资料_Cache
		/// </summary>
		/// <returns>获取TRCourse信息实体集合</returns>
		public List<TRCourseInfo> GetModelAllWithCache()
		{
			// Same as GetModelAll but through the data layer's cached variant.
			return dal.GetModelAllWithCache();
		}
		#endregion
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

		/// <summary>
		/// 根据条件获取一组实体类
		/// </summary>
		/// <param name="listQuery">查询条件</param>
		/// <param name="listSort">排序条件</param>
		/// <returns>查询获取TRCourse信息实体集合</returns>
		public List<TRCourseInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			return dal.GetModelList(listQuery, listSort);
		}
		#region GetModelList
		/// <summary>
		/// 分页获取一组实体类
		/// </summary>
		/// <param name="nPageIndex">页码</param>
		/// <param name="nPageSize">每页记录数</param>
		/// <param name="listQuery">查询条件</param>
		/// <param name="listSort">排序条件</param>
		/// <returns>获取TRCourse信息实体集合</returns>
		public List<TRCourseInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
		{
			// Page index, size and lists are passed to the data layer unchanged; page numbering is
			// defined there.
			return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
		}
		#endregion

		/// <summary>
		/// Initialized before GetInstance first reads them, so the lock object exists on the first
		/// call.
		/// </summary>
		private static BLLTRCourse _BLLObject = null;
		private static object _objLock = new object();
	}
}
