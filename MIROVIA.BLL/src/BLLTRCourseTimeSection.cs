/*
 * Wraps the course time section data layer in one shared instance that adds transactions and
 * logging to writes and resolves query and sort field descriptors by name. Reads, counts and lists
 * go straight to the data layer. Add, Update and Delete each write a log entry and then the change
 * inside one TransactionScope, completing it only when the data call succeeds, while Remove writes
 * without a log. Field descriptors are fetched once on the first named lookup, then matched
 * ignoring case. GetModelListByCourse builds its filter and sort from these descriptors before
 * calling GetModelList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 课程时段 的业务逻辑类。
    /// </summary>
    public class BLLTRCourseTimeSection
    {
        //data access layer.
        private readonly MIROVIA.IDAL.IDALTRCourseTimeSection dal = MIROVIA.DALFactory.DataAccess.CreateDALTRCourseTimeSection();

        #region local var.

        /// <summary>
        /// Caches of the data layer's query and sort field lists. Each is filled on the first named
        /// lookup and kept for the life of the shared instance; the no-argument getters neither
        /// read nor refresh them.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        //entity bll
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion local var.

        #region inner function.

        /// <summary>
        /// 添加、修改、删除时加入日志的内容。
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetModelLog(TRCourseTimeSectionInfo model)
        {
            // Text used in the add, update and delete log lines: the label from GetModleName
            // followed by the course and section names in brackets, e.g. course A and section B
            // give the label followed by [A B].
            return this.GetModleName() + "[" + model.CourseName + " " + model.TimeSectionName + "]";
        }

        /// <summary>
        /// GetModleName
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Fixed label that starts every log line this class writes.
            return "课程时段";
        }

        private void CanDelete(TRCourseTimeSectionInfo model)
        {
            //是否可以删除根据具体情况而定。
        }

        #endregion inner function.

        /// <summary>
        /// 根据课程ID返回
        /// </summary>
        /// <param name="courseSysID"></param>
        /// <returns></returns>
        public List<TRCourseTimeSectionInfo> GetModelListByCourse(Guid? courseSysID)
        {
            // Filters on Course equal to the given id and sorts ascending by the time section's
            // display index, so the sections of a course come back in display order.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // The descriptor comes from the named lookup, which yields null if the data layer has
            // no "Course" key, and that null is handed to HTQueryInfo as is. The id is passed as
            // text through ToString, so a null id becomes the empty string.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, this.QueryField_Course, HTQueryOperator.Equal, courseSysID.ToString(), false));
            listSort.Add(new HTSortInfo(this.SortField_TimeSectionShowIndex, HTQuerySortType.ASC));

            return this.GetModelList(listQuery, listSort);
        }

        #region singleton pattern.
        /// <summary>
        /// The single shared instance, created lazily by GetInstance; the lock object guards only
        /// its creation.
        /// </summary>
        private static BLLTRCourseTimeSection _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取 BLLTRCourseTimeSection 实例。
        /// </summary>
        /// <returns></returns>
        public static BLLTRCourseTimeSection GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // thread that waited on the lock from making a second instance after another thread
            // has already made one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRCourseTimeSection();
                    }
                }
            }

            return _BLLObject;
        }
        #endregion singleton pattern.

        #region constructor
        /// <summary>
        /// Private, so GetInstance is the only way to get an object, and the field caches are
        /// shared by every caller.
        /// </summary>
        private BLLTRCourseTimeSection() { }
        #endregion constructor

        #region 查询、排序字段。

        /// <summary>
        /// Always asks the data layer again, unlike the named lookup, which works from the cached
        /// list.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// Loads the list on first use, then returns the first entry whose Key equals strFieldName
        /// after both are upper-cased, e.g. "course" matches "Course". It returns null when no key
        /// matches, and a null strFieldName throws on ToUpper.
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }

            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// Same lazy load and case-insensitive first match as the query lookup, run over the sort
        /// field list.
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
			if (_listSortField == null)
			{
				_listSortField = this.GetSortField();
			}
			
			return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 查询属性

        /// <summary>
        /// Each property resolves one fixed key through GetQueryField(string). Whichever is read
        /// first triggers loading the whole list, and a key the data layer lacks yields null.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                return this.GetQueryField("SysID");
            }
        }
        
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return this.GetQueryField("RowStatus");
            }
        }
        
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return this.GetQueryField("RowUDTime");
            }
        }
        
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_Course
        {
            get
            {
                return this.GetQueryField("Course");
            }
        }
        
        public HTQueryField QueryField_TimeSection
        {
            get
            {
                return this.GetQueryField("TimeSection");
            }
        }
        
        public HTQueryField QueryField_Project
        {
            get
            {
                return this.GetQueryField("Project");
            }
        }
        
        public HTQueryField QueryField_Part
        {
            get
            {
                return this.GetQueryField("Part");
            }
        }
        
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return this.GetQueryField("CreateBy");
            }
        }
        
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return this.GetQueryField("CreateDay");
            }
        }
        
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return this.GetQueryField("ModifyBy");
            }
        }
        
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return this.GetQueryField("ModifyDay");
            }
        }
        
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_Remark
        {
            get
            {
                return this.GetQueryField("Remark");
            }
        }
        
        #endregion

		#region 排序属性

        /// <summary>
        /// The sort properties mirror the query ones through GetSortField(string), but offer only
        /// the base fields, without the date-format keys.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                return this.GetSortField("SysID");
            }
        }
        
        public HTSortField SortField_RowStatus
        {
            get
            {
                return this.GetSortField("RowStatus");
            }
        }
        
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return this.GetSortField("RowUDTime");
            }
        }
        
        public HTSortField SortField_Course
        {
            get
            {
                return this.GetSortField("Course");
            }
        }
        
        public HTSortField SortField_TimeSection
        {
            get
            {
                return this.GetSortField("TimeSection");
            }
        }
        
        public HTSortField SortField_Project
        {
            get
            {
                return this.GetSortField("Project");
            }
        }
        
        public HTSortField SortField_Part
        {
            get
            {
                return this.GetSortField("Part");
            }
        }
        
        public HTSortField SortField_CreateBy
        {
            get
            {
                return this.GetSortField("CreateBy");
            }
        }
        
        public HTSortField SortField_CreateDay
        {
            get
            {
                return this.GetSortField("CreateDay");
            }
        }
        
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return this.GetSortField("ModifyBy");
            }
        }
        
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return this.GetSortField("ModifyDay");
            }
        }
        
        public HTSortField SortField_Remark
        {
            get
            {
                return this.GetSortField("Remark");
            }
        }
        
		#endregion

		#region 外键属性

        /// <summary>
        /// Keys for the related course and time section, including the TimeSectionShowIndex used by
        /// GetModelListByCourse, resolve through the same two lookups.
        /// </summary>
        public HTQueryField QueryField_CourseName
        {
            get
            {
                return this.GetQueryField("CourseName");
            }
        }
        
        public HTQueryField QueryField_TimeSectionName
        {
            get
            {
                return this.GetQueryField("TimeSectionName");
            }
        }
        
        public HTQueryField QueryField_TimeSectionShowIndex
        {
            get
            {
                return this.GetQueryField("TimeSectionShowIndex");
            }
        }
        
        public HTSortField SortField_CourseName
        {
            get
            {
                return this.GetSortField("CourseName");
            }
        }
        
        public HTSortField SortField_TimeSectionName
        {
            get
            {
                return this.GetSortField("TimeSectionName");
            }
        }
        
        public HTSortField SortField_TimeSectionShowIndex
        {
            get
            {
                return this.GetSortField("TimeSectionShowIndex");
            }
        }
        
		#endregion

		#endregion 查询、排序字段。

        #region insert,update,delete

        /// <summary>
        /// 指定课程时段信息是否存在。
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加新课程时段信息。
        /// </summary>
        /// <param name="model">课程时段 实体类model</param>
        public void Add(TRCourseTimeSectionInfo model)
        {
            // Completes the scope as soon as dal.Add returns. An exception from the log call or
            // from dal.Add skips Complete, so disposal rolls back whatever enlisted in the scope.
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The log entry is written before the data call, keyed by the model's SysID.
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条课程时段信息。
        /// </summary>
        /// <param name="model">课程时段 实体类model</param>
        public bool Update(TRCourseTimeSectionInfo model)
        {
            bool blnRet = false;
            // The log entry is written first, inside the same scope. If dal.Update returns false,
            // Complete is skipped and the uncompleted scope rolls back enlisted work, including a
            // log entry that joined the transaction, and false is returned.
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                blnRet = dal.Update(model);
                if (blnRet)
                {
                    scope.Complete();
                }
            }

            return blnRet;
        }

        /// <summary>
        /// 保存课程时段信息（存在更新，不存在添加）。
        /// </summary>
        /// <param name="model">课程时段 实体类model</param>
        public bool Save(TRCourseTimeSectionInfo model)
        {
            // Decides by existence. An existing SysID goes to Update and returns its result.
            // Otherwise Add runs and true is returned, because Add returns nothing and can report
            // failure only by throwing.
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
        /// 删除课程时段信息。
        /// </summary>
        public bool Delete(TRCourseTimeSectionInfo model)
        {
            // Runs before the scope opens; the delete goes ahead whenever it returns normally.
            CanDelete(model);

            bool blnRet = false;
            // Same log-then-write order as Update, committed only when dal.Delete returns true.
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                blnRet = dal.Delete(model);
                if (blnRet)
                {
                    scope.Complete();
                }
            }

            return blnRet;
        }
        /// <summary>
        /// 删除课程时段信息（直接删除数据库）。
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, writes no log entry and runs no CanDelete check; the scope completes
            // only when dal.Remove returns true.
            bool blnRet = false;
            using (TransactionScope scope = new TransactionScope())
            {
                blnRet = dal.Remove(sysID);
                if (blnRet)
                {
                    scope.Complete();
                }
            }

            return blnRet;
        }

        #endregion insert,update,delete

        #region 获取model

        /// <summary>
        /// The plain and cached reads go straight to the data layer with no transaction; this class
        /// adds no caching of its own.
        /// </summary>
        public TRCourseTimeSectionInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<TRCourseTimeSectionInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        public TRCourseTimeSectionInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }
        public List<TRCourseTimeSectionInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        #endregion 获取model

        #region getlist

        /// <summary>
        /// Count and list calls take the same HTQueryInfo filters built from the field properties
        /// above; the paged overload forwards page index and size unchanged.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<TRCourseTimeSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public List<TRCourseTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion getlist
    }
}
