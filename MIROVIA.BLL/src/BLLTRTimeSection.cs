/*
 * Wraps the time section data layer in one shared instance that adds transactions and logging to
 * writes and resolves query and sort field descriptors by name. Reads, counts and lists go
 * straight to the data layer. Add, Update and Delete log and write inside one TransactionScope,
 * completing it only when the data call succeeds, while Remove writes without a log. Sort sends
 * every item of a batch to the data layer inside a single scope, so the batch commits together, as
 * far as those calls enlist in the ambient transaction. Field descriptors are cached after the
 * first named lookup and matched ignoring case.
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
    public class BLLTRTimeSection
    {
        //data access layer.
        private readonly MIROVIA.IDAL.IDALTRTimeSection dal = MIROVIA.DALFactory.DataAccess.CreateDALTRTimeSection();
	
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
        private string GetModelLog(TRTimeSectionInfo model)
        {
            // Log text here carries only the section name in brackets after the label, e.g.
            // section B gives the label followed by [B].
            return this.GetModleName() + "[" + model.TimeSectionName + "]";
        }

        /// <summary>
        /// GetModleName
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Returns the same literal label as the course time section class, so log lines from
            // the two classes differ only in the bracketed part.
            return "课程时段";
        }

        private void CanDelete(TRTimeSectionInfo model)
        {
			//是否可以删除根据具体情况而定。
        }

        #endregion inner function.
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<TRTimeSectionInfo> list)
        {
            // Set when any item fails; it is negated on return, so true means every item was
            // accepted.
            bool blnFailed = false;

            //修改
            using (TransactionScope scope = new TransactionScope())
            {
                // Stops at the first item dal.Sort rejects. With three items and the second
                // failing, the third is never sent, and the first item's change is rolled back
                // with the uncompleted scope.
                foreach (var item in list)
                {
                    if (!dal.Sort(item))
                    {
                        blnFailed = true;
                        break;
                    }
                }
                // The log entry and Complete happen only when every item succeeded. An empty list
                // skips the loop, so it still logs, completes and returns true.
                if (!blnFailed)
                {
                    //保存日志
                    string strLog = this.GetModleName() + "排序成功！";
                    // No single row stands for a batch sort, so no related key is given.
                    _BLLLog.Add(strLog, HTLogType.Other, "");

                    scope.Complete();
                }
            }

            return !(blnFailed);
        }

        #region singleton pattern.
        /// <summary>
        /// The single shared instance, created lazily by GetInstance; the lock object guards only
        /// its creation.
        /// </summary>
        private static BLLTRTimeSection _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取 BLLTRTimeSection 实例。
        /// </summary>
        /// <returns></returns>
        public static BLLTRTimeSection GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops a
            // thread that waited on the lock from making a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRTimeSection();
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
        private BLLTRTimeSection() { }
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
        /// after both are upper-cased, e.g. "weekday" matches "WeekDay". It returns null when no
        /// key matches, and a null strFieldName throws on ToUpper.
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
        
        /// <summary>
        /// Keys ending in a format pattern such as _yyyyMMdd are separate entries in the data
        /// layer's list and are looked up exactly like the base key.
        /// </summary>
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
        
        public HTQueryField QueryField_TimeSectionName
        {
            get
            {
                return this.GetQueryField("TimeSectionName");
            }
        }
        
        public HTQueryField QueryField_WeekDay
        {
            get
            {
                return this.GetQueryField("WeekDay");
            }
        }
        
        public HTQueryField QueryField_StartTime
        {
            get
            {
                return this.GetQueryField("StartTime");
            }
        }
        
        public HTQueryField QueryField_StartTime_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("StartTime_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_StartTime_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("StartTime_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_StartTime_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("StartTime_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_EndTime
        {
            get
            {
                return this.GetQueryField("EndTime");
            }
        }
        
        public HTQueryField QueryField_EndTime_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("EndTime_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_EndTime_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("EndTime_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_EndTime_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("EndTime_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_IsAllHoliday
        {
            get
            {
                return this.GetQueryField("IsAllHoliday");
            }
        }
        
        public HTQueryField QueryField_IsAllNotHoliday
        {
            get
            {
                return this.GetQueryField("IsAllNotHoliday");
            }
        }
        
        /// <summary>
        /// Keys ending in 1, such as WeekDay1 and StartTime1, are distinct from their unsuffixed
        /// counterparts and are matched on their own.
        /// </summary>
        public HTQueryField QueryField_WeekDay1
        {
            get
            {
                return this.GetQueryField("WeekDay1");
            }
        }
        
        public HTQueryField QueryField_StartTime1
        {
            get
            {
                return this.GetQueryField("StartTime1");
            }
        }
        
        public HTQueryField QueryField_StartTime1_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("StartTime1_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_StartTime1_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("StartTime1_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_StartTime1_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("StartTime1_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_EndTime1
        {
            get
            {
                return this.GetQueryField("EndTime1");
            }
        }
        
        public HTQueryField QueryField_EndTime1_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("EndTime1_yyyyMMdd");
            }
        }
        
        public HTQueryField QueryField_EndTime1_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("EndTime1_yyyyMMddHHmm");
            }
        }
        
        public HTQueryField QueryField_EndTime1_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("EndTime1_yyyyMMddHHmmss");
            }
        }
        
        public HTQueryField QueryField_IsAllHoliday1
        {
            get
            {
                return this.GetQueryField("IsAllHoliday1");
            }
        }
        
        public HTQueryField QueryField_IsAllNotHoliday1
        {
            get
            {
                return this.GetQueryField("IsAllNotHoliday1");
            }
        }
        
        /// <summary>
        /// ShowIndex is offered both as a query field and, further down, as a sort field.
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get
            {
                return this.GetQueryField("ShowIndex");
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
        
        public HTSortField SortField_TimeSectionName
        {
            get
            {
                return this.GetSortField("TimeSectionName");
            }
        }
        
        public HTSortField SortField_WeekDay
        {
            get
            {
                return this.GetSortField("WeekDay");
            }
        }
        
        public HTSortField SortField_StartTime
        {
            get
            {
                return this.GetSortField("StartTime");
            }
        }
        
        public HTSortField SortField_EndTime
        {
            get
            {
                return this.GetSortField("EndTime");
            }
        }
        
        public HTSortField SortField_IsAllHoliday
        {
            get
            {
                return this.GetSortField("IsAllHoliday");
            }
        }
        
        public HTSortField SortField_IsAllNotHoliday
        {
            get
            {
                return this.GetSortField("IsAllNotHoliday");
            }
        }
        
        public HTSortField SortField_WeekDay1
        {
            get
            {
                return this.GetSortField("WeekDay1");
            }
        }
        
        public HTSortField SortField_StartTime1
        {
            get
            {
                return this.GetSortField("StartTime1");
            }
        }
        
        public HTSortField SortField_EndTime1
        {
            get
            {
                return this.GetSortField("EndTime1");
            }
        }
        
        public HTSortField SortField_IsAllHoliday1
        {
            get
            {
                return this.GetSortField("IsAllHoliday1");
            }
        }
        
        public HTSortField SortField_IsAllNotHoliday1
        {
            get
            {
                return this.GetSortField("IsAllNotHoliday1");
            }
        }
        
        public HTSortField SortField_ShowIndex
        {
            get
            {
                return this.GetSortField("ShowIndex");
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
        public void Add(TRTimeSectionInfo model)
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
        public bool Update(TRTimeSectionInfo model)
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
        public bool Save(TRTimeSectionInfo model)
        {
            // Decides by existence. An existing SysID goes to Update and returns its result.
            // Otherwise Add runs and true is returned, because Add can report failure only by
            // throwing.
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
        public bool Delete(TRTimeSectionInfo model)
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
            bool blnRet = false;
            // Unlike Delete, writes no log entry and runs no CanDelete check; the scope completes
            // only when dal.Remove returns true.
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
        public TRTimeSectionInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        public List<TRTimeSectionInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        public TRTimeSectionInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }
        public List<TRTimeSectionInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        #endregion 获取model

        #region getlist

        /// <summary>
        /// Count and list calls take HTQueryInfo filters built from the field properties above; the
        /// paged overload forwards page index and size unchanged.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<TRTimeSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public List<TRTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion getlist
    }
}
