/*
 * Business-layer access for two kinds of records: course types (BLLTRCourseType) and class
 * attendance registrations (BLLTRTrainReg). Each class is a lazily created singleton that holds
 * one data-access object from the DataAccess factory. Reads go straight to that object. Writes run
 * inside a TransactionScope together with a business log entry from BLLMngLog, and the scope is
 * completed only after the data-layer call succeeds. The registration class also writes
 * per-employee log lines, caches named query and sort field descriptors, reverses a registration
 * against its linked sign record and venue entry in Counter, and reads and writes a duration
 * parameter through BLLMngParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.BLL;

namespace MIROVIA.BLL
{
    #region 课程类型
    /// <summary>
    /// 客户端：访问器BLLTRCourseType（请在需要的地方调用BLLTRCourseType.GetInstance()获取）
    /// 1、添加、修改数据时：如果涉及到跨业务操作，请使用TransactionScope事务进行处理
    ///                      如果能保证业务的一致性，不需要使用事务处理
    /// </summary>
    [DBInfo("TR_CourseType")]
    public class BLLTRCourseType
    {
        /// <summary>
        /// Shared instance, created on the first GetInstance call and reused for the life of the
        /// process.
        /// </summary>
        private static BLLTRCourseType _BLLObject = null;
        /// <summary>
        /// Lock object that guards creation of the shared instance.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 单实例的BLL访问器
        /// </summary>
        /// <returns>课程类型</returns>
        public static BLLTRCourseType GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check stops two
            // threads that both passed the outer check from each building an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRCourseType();
                    }
                }
            }

            return _BLLObject;
        }
        /// <summary>
        /// Created once per instance from the factory. Because the class is a singleton, every
        /// caller shares this data-access object.
        /// </summary>
        private readonly IDALTRCourseType dal = DataAccess.CreateDALTRCourseType();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// A private constructor forces callers through GetInstance.
        /// </summary>
        private BLLTRCourseType() { }
        /// <summary>
        /// 是否存在
        /// </summary>
		/// <param name="sysID">不是2种方式关联的系统编号</param>
        /// <returns>布尔值</returns>
		public bool Exists(Guid? sysID)
		{
			// Passes the nullable id to the data layer unchanged.
			return dal.Exists(sysID);
		}
        /// <summary>
        /// 增加一个对象
        /// </summary>
        /// <param name="model">课程类型</param>
        public void Add(TRCourseTypeInfo model)
        {
            // Required joins a transaction the caller already opened, or starts a new one if there
            // is none. Inside a caller's scope, this insert commits only when the outer scope
            // completes.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is written before the insert. If dal.Add throws, Complete is never
                // reached and disposing the scope rolls back the work enlisted in it.
                string strLog = "新增课程类型[" + model.CourseTypeName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务, model.SysID.ToString());

                dal.Add(model);
                scope.Complete();
            }

        }
        /// <summary>
        /// 更改一个对象
        /// </summary>
        /// <param name="model">课程类型</param>
        /// <returns>布尔值</returns>
        public bool Update(TRCourseTypeInfo model)
        {
            // Unlike Add, the outcome depends on the data layer's bool. On false the scope is
            // disposed without Complete. Inside an outer Required scope, that also dooms the outer
            // transaction, so the outer Complete fails when it is disposed.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is added before it is known whether the update succeeds. It stays
                // in the same scope and is kept only if the scope completes.
                string strLog = "修改课程类型[" + model.CourseTypeName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务, model.SysID.ToString());

                bRet = dal.Update(model);                
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }

        /// <summary>
        /// 添加或更新一个对象
        /// </summary>
        /// <param name="model">课程类型</param>
        /// <returns>布尔值</returns>
        public bool Save(TRCourseTypeInfo model)
        {
            // Picks the branch by existence. An id that is found returns Update's bool. An id that
            // is not found runs Add and returns true, so an insert failure shows up as an
            // exception, not as false.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
            }
            return true;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="model">课程类型</param>
        /// <returns>布尔值</returns>
		public bool Delete(TRCourseTypeInfo model)
		{
            // Same pattern as Update: log first, then delete, then complete the scope only on a
            // true result.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除课程类型[" + model.CourseTypeName + "]成功！";
                _logBLL.Add(strLog, HTLogType.业务, model.SysID.ToString());
                
                bRet = dal.Delete(model);                
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }

        /// <summary>
        /// 根据的系统编号关联系统编号，删除一个对象
        /// </summary>
		/// <param name="sysID">不是2种方式关联的系统编号</param>
        /// <returns>布尔值</returns>
        public bool Remove(Guid? sysID)
        {
            // Deletes by id alone and writes no business log, unlike Delete, which logs the
            // model's name.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);                
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		/// <param name="sysID">不是2种方式关联的系统编号</param>
        /// <returns>课程类型</returns>
		public TRCourseTypeInfo GetModel(Guid? sysID)
		{			
			// Returns whatever the data layer yields for the id. What happens for an unknown or
			// null id is decided there.
			return dal.GetModel(sysID);
		}

		
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>所有数据的列表</returns>
		public List<TRCourseTypeInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}

        #region 查询条件和排序
        /// <summary>
        /// 返回查询字段列表
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Available query fields come from the data layer on every call, with no caching in
            // this class.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 返回排序字段列表
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        #endregion

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">内部with nolock</param>
        /// <param name="listSort">内部会增加[是否采用缺省排序]</param>
        /// <returns>课程类型列表</returns>
        public List<TRCourseTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The query and sort lists go to the data layer as given.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 根据查询条件 得到总对象个数
        /// </summary>
        /// <param name="listQuery">内部with nolock，为空时返回总记录数</param>
        /// <returns>个数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts rows that match the conditions, as defined by the data layer.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到一页对象实体
        /// </summary>
        /// <param name="nPageIndex">页索引，从1开始</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">内部with nolock</param>
        /// <param name="listSort">排序信息</param>
        /// <returns>课程类型列表</returns>
        public List<TRCourseTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged variant. The page index starts at 1, per its doc comment.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">要排序的实体</param>
        /// <returns>布尔值</returns>
        public bool Sort(List<TRCourseTypeInfo> list)
        {
            // Starts true so that an empty list skips the loop and still writes the log, completes
            // the scope and returns true.
            bool bRet = true;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (TRCourseTypeInfo model in list)
                {
                    // Writes each model's sort position one at a time. The first false stops the
                    // loop, the remaining models are not written, and the scope is left
                    // uncompleted so earlier writes in it roll back.
                    bRet = dal.Sort(model);
                    if (!bRet)
                        break;
                }
                if (bRet)
                {
                    string strLog = "课程类型排序成功！";
                    // The related-id argument is empty because this entry covers the whole list,
                    // not one row.
                    _logBLL.Add(strLog, HTLogType.业务, "");
                    scope.Complete();
                }
            }

            return bRet;

        }
    }
    #endregion

    #region 上课管理
    /// <summary>
    /// 客户端：访问器BLLTRTrainReg（请在需要的地方调用BLLTRTrainReg.GetInstance()获取）
    /// 1、添加、修改数据时：如果涉及到跨业务操作，请使用TransactionScope事务进行处理
    ///                      如果能保证业务的一致性，不需要使用事务处理
    /// </summary>
    public class BLLTRTrainReg
    {
        #region 单实例
        /// <summary>
        /// Shared instance, with the same double-checked creation as BLLTRCourseType.
        /// </summary>
        private static BLLTRTrainReg _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// 单实例的BLL访问器
        /// </summary>
        /// <returns>上课管理</returns>
        public static BLLTRTrainReg GetInstance()
        {
            // The outer check avoids the lock after creation. The inner check inside the lock
            // prevents a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRTrainReg();
                    }
                }
            }

            return _BLLObject;
        }
        /// <summary>
        /// One data-access object, shared by all callers of the singleton.
        /// </summary>
        private readonly IDALTRTrainReg dal = DataAccess.CreateDALTRTrainReg();
        /// <summary>
        /// Business log accessor used by Add, Update, Delete and Counter.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLTRTrainReg() { }
        #endregion

        #region 字段与排序
        /// <summary>
        /// Filled from the data layer on the first by-name lookup and then reused for the life of
        /// the singleton. It is not refreshed afterwards.
        /// </summary>
        List<HTQueryField> _listQueryField;
        /// <summary>
        /// 返回查询字段列表
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Always goes to the data layer. Only the by-name overload uses the cached list.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到查询字段
        /// </summary>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Lazy fill. Every QueryField_ property passes through here, so the list is loaded at
            // most once in ordinary single-threaded use.
            if(_listQueryField == null)
                _listQueryField = GetQueryField();

            // Upper-cases both sides to match names case-insensitively, so "regtime" finds key
            // "RegTime". It returns null when no key matches, and strFieldName must not be null
            // because ToUpper is called on it.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper()==strFieldName.ToUpper());
        }
        /// <summary>
        /// Cache for sort fields, filled the same way as the query-field cache.
        /// </summary>
        List<HTSortField> _listSortField;
        /// <summary>
        /// 返回排序字段列表
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// Looks up a sort field by name, case-insensitively, from the cached list. Returns null
        /// for an unknown name.
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
                _listSortField = GetSortField();
            // Same upper-case comparison as the query-field lookup.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #region 查询字段属性
        /// <summary>
        /// Each property below looks up one fixed key through the cached list. A key the data layer
        /// does not provide yields null, and that null goes into any query built from it.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get{ return GetQueryField("SysID");}
        }
        public HTQueryField QueryField_RowStatus
        {
            get{ return GetQueryField("RowStatus");}
        }
        public HTQueryField QueryField_RowUDTime
        {
            get{ return GetQueryField("RowUDTime");}
        }
        /// <summary>
        /// The date-format suffixes are separate keys in the query-field list. The sort properties
        /// further down have no suffixed variants, only the base names.
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_RecordNo
        {
            get{ return GetQueryField("RecordNo");}
        }
        public HTQueryField QueryField_Emp
        {
            get{ return GetQueryField("Emp");}
        }
        public HTQueryField QueryField_TrainSign
        {
            get{ return GetQueryField("TrainSign");}
        }
        public HTQueryField QueryField_RegTime
        {
            get{ return GetQueryField("RegTime");}
        }
        public HTQueryField QueryField_RegTime_yyyyMMdd
        {
            get { return GetQueryField("RegTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_RegTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RegTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_RegTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RegTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_RegType
        {
            get{ return GetQueryField("RegType");}
        }
        public HTQueryField QueryField_IsInVenue
        {
            get{ return GetQueryField("IsInVenue");}
        }
        public HTQueryField QueryField_VenueIn
        {
            get{ return GetQueryField("VenueIn");}
        }
        public HTQueryField QueryField_Trainer
        {
            get{ return GetQueryField("Trainer");}
        }
        public HTQueryField QueryField_RegNum
        {
            get{ return GetQueryField("RegNum");}
        }
        public HTQueryField QueryField_TotalRegNum
        {
            get{ return GetQueryField("TotalRegNum");}
        }
        public HTQueryField QueryField_CashMoney
        {
            get{ return GetQueryField("CashMoney");}
        }
        public HTQueryField QueryField_Project
        {
            get{ return GetQueryField("Project");}
        }
        public HTQueryField QueryField_Part
        {
            get{ return GetQueryField("Part");}
        }
        public HTQueryField QueryField_Shop
        {
            get{ return GetQueryField("Shop");}
        }
        public HTQueryField QueryField_Computer
        {
            get{ return GetQueryField("Computer");}
        }
        public HTQueryField QueryField_ComputerIP
        {
            get{ return GetQueryField("ComputerIP");}
        }
        public HTQueryField QueryField_CreateBy
        {
            get{ return GetQueryField("CreateBy");}
        }
        public HTQueryField QueryField_CreateDay
        {
            get{ return GetQueryField("CreateDay");}
        }
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_ModifyBy
        {
            get{ return GetQueryField("ModifyBy");}
        }
        public HTQueryField QueryField_ModifyDay
        {
            get{ return GetQueryField("ModifyDay");}
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_Remark
        {
            get{ return GetQueryField("Remark");}
        }
        #endregion
        #region 排序字段属性
        /// <summary>
        /// Sort-field counterparts of the query properties, each resolved by name through the
        /// cached sort list.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get{ return GetSortField("SysID");}
        }
        public HTSortField SortField_RowStatus
        {
            get{ return GetSortField("RowStatus");}
        }
        public HTSortField SortField_RowUDTime
        {
            get{ return GetSortField("RowUDTime");}
        }
        public HTSortField SortField_RecordNo
        {
            get{ return GetSortField("RecordNo");}
        }
        public HTSortField SortField_Emp
        {
            get{ return GetSortField("Emp");}
        }
        public HTSortField SortField_TrainSign
        {
            get{ return GetSortField("TrainSign");}
        }
        public HTSortField SortField_RegTime
        {
            get{ return GetSortField("RegTime");}
        }
        public HTSortField SortField_RegType
        {
            get{ return GetSortField("RegType");}
        }
        public HTSortField SortField_IsInVenue
        {
            get{ return GetSortField("IsInVenue");}
        }
        public HTSortField SortField_VenueIn
        {
            get{ return GetSortField("VenueIn");}
        }
        public HTSortField SortField_Trainer
        {
            get{ return GetSortField("Trainer");}
        }
        public HTSortField SortField_RegNum
        {
            get{ return GetSortField("RegNum");}
        }
        public HTSortField SortField_TotalRegNum
        {
            get{ return GetSortField("TotalRegNum");}
        }
        public HTSortField SortField_CashMoney
        {
            get{ return GetSortField("CashMoney");}
        }
        public HTSortField SortField_Project
        {
            get{ return GetSortField("Project");}
        }
        public HTSortField SortField_Part
        {
            get{ return GetSortField("Part");}
        }
        public HTSortField SortField_Shop
        {
            get{ return GetSortField("Shop");}
        }
        public HTSortField SortField_Computer
        {
            get{ return GetSortField("Computer");}
        }
        public HTSortField SortField_ComputerIP
        {
            get{ return GetSortField("ComputerIP");}
        }
        public HTSortField SortField_CreateBy
        {
            get{ return GetSortField("CreateBy");}
        }
        public HTSortField SortField_CreateDay
        {
            get{ return GetSortField("CreateDay");}
        }
        public HTSortField SortField_ModifyBy
        {
            get{ return GetSortField("ModifyBy");}
        }
        public HTSortField SortField_ModifyDay
        {
            get{ return GetSortField("ModifyDay");}
        }
        public HTSortField SortField_Remark
        {
            get{ return GetSortField("Remark");}
        }
        #endregion
        #endregion

        #region 操作
        /// <summary>
        /// 是否存在
        /// </summary>
		/// <param name="sysID">系统编号</param>
        /// <returns>布尔值</returns>
		public bool Exists(Guid? sysID)
		{
			return dal.Exists(sysID);
		}

        /// <summary>
        /// Builds the business log text: the module prefix, then employee and course in brackets,
        /// then the trainer, then RegNum/TotalRegNum with two decimals. For example, 1 and 10
        /// become "1.00/10.00".
        /// </summary>
        string GetModelLog(TRTrainRegInfo model)
        {
            return GetModleName() + "[" + model.EmpNoName + "-" + model.CourseName + "]" + model.TrainerName + "  " 
                + model.RegNum.ToString("0.00") + "/" + model.TotalRegNum.ToString("0.00");
        }
        /// <summary>
        /// Writes a per-employee operation log line under model.Emp. Only Add calls it, inside
        /// Add's transaction scope.
        /// </summary>
        void AddEmpLog(TRTrainRegInfo model)
        {
            //如果你调用此方法用于跨事务操作，请注意业务意义的一致性，否则程序会产生异常
            //无意义的数据库数据，如：用户明明操作的是A（点击操作按钮），却修改了B
            BLLHREmpLog bllEmpLog = BLLHREmpLog.GetInstance();
            // Same numeric layout as GetModelLog, but without the employee name, because the entry
            // is already filed under that employee.
            string strLogText = "上课[" + model.CourseName + "]" + model.TrainerName + "  " + model.RegNum.ToString("0.00") + "/" + model.TotalRegNum.ToString("0.00");
            bllEmpLog.Add(model.Emp, strLogText, HTLogType.操作, "");

        }
        /// <summary>
        /// Mirror of AddEmpLog with a different prefix. Only Delete calls it. Update and Counter
        /// write no employee log line.
        /// </summary>
        void DeleteEmpLog(TRTrainRegInfo model)
        {
            //如果你调用此方法用于跨事务操作，请注意业务意义的一致性，否则程序会产生异常
            //无意义的数据库数据，如：用户明明操作的是A（点击操作按钮），却修改了B
            BLLHREmpLog bllEmpLog = BLLHREmpLog.GetInstance();
            string strLogText = "反上课[" + model.CourseName + "]" + model.TrainerName + "  " + model.RegNum.ToString("0.00") + "/" + model.TotalRegNum.ToString("0.00");
            bllEmpLog.Add(model.Emp, strLogText, HTLogType.操作, "");

        }
        /// <summary>
        /// Constant prefix inserted at the start of GetModelLog text.
        /// </summary>
        string GetModleName()
        {
            return "上课";
        }
        /// <summary>
        /// 增加一个对象
        /// </summary>
        /// <param name="model">上课管理</param>
        public void Add(TRTrainRegInfo model)
        {
            // Order inside the scope: business log, employee log, insert, complete. Any exception
            // along the way leaves the scope uncompleted.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.业务, model.SysID.ToString());

                AddEmpLog(model);
                dal.Add(model);
                scope.Complete();
            }

        }

        /// <summary>
        /// 更改一个对象
        /// </summary>
        /// <param name="model">上课管理</param>
        /// <returns>布尔值</returns>
        public bool Update(TRTrainRegInfo model)
        {
            // Writes a business log entry but no employee log line. The scope completes only when
            // the data layer reports the update applied.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.业务, model.SysID.ToString());

                bRet = dal.Update(model);
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }

        /// <summary>
        /// 添加或更新一个对象
        /// </summary>
        /// <param name="model">上课管理</param>
        /// <returns>布尔值</returns>
        public bool Save(TRTrainRegInfo model)
        {
            // Same choice as the course-type Save: Update's result for an existing id, or Add
            // followed by true for a new id.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
            }
            return true;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="model">上课管理</param>
        /// <returns>布尔值</returns>
		public bool Delete(TRTrainRegInfo model)
		{
            // Both log entries are written before the delete. A false result leaves the scope
            // uncompleted, so they do not commit with it.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.业务, model.SysID.ToString());

                DeleteEmpLog(model);
                bRet = dal.Delete(model);
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }

        /// <summary>
        /// 根据关联系统编号删除一个对象
        /// </summary>
		/// <param name="sysID">系统编号</param>
        /// <returns>布尔值</returns>
        public bool Remove(Guid? sysID)
        {
            // Deletes by id with no business or employee log, and does not go through Delete.
            bool bRet = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet)
                    scope.Complete();
            }
            return bRet;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		/// <param name="sysID">系统编号</param>
        /// <returns>上课管理</returns>
		public TRTrainRegInfo GetModel(Guid? sysID)
		{			
			return dal.GetModel(sysID);
		}
        /// <summary>
        /// Builds one equality condition on Emp from the id's string form, sorted by RegTime newest
        /// first. A null id becomes an empty string in the condition, because Nullable ToString
        /// returns "" for null.
        /// </summary>
        public List<TRTrainRegInfo> GetModelListByEmp(Guid? empSysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.正常, false, QueryField_Emp, HTQueryOperator.等于, empSysID.ToString(), false));
            listSort.Add(new HTSortInfo(SortField_RegTime, HTQuerySortType.降序));

            return GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// Same shape as GetModelListByEmp, but filters on the linked sign record, TrainSign.
        /// </summary>
        public List<TRTrainRegInfo> GetModelListBySign(Guid? sysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.正常, false, QueryField_TrainSign, HTQueryOperator.等于, sysID.ToString(), false));
            listSort.Add(new HTSortInfo(SortField_RegTime, HTQuerySortType.降序));

            return GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 反上课
        /// </summary>
        public void Counter(Guid? sysID)
        {
            // The sign-record accessor is taken before the scope opens. Its calls below run inside
            // this scope.
            BLLTRTrainSign bll = BLLTRTrainSign.GetInstance();
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The registration must exist, because its fields are read on the next line.
                TRTrainRegInfo reginfo = this.GetModel(sysID);
                string strLog = "反上课[" + reginfo.RecordNo + "-" + reginfo.EmpNoName + "-" + reginfo.CourseName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.业务, reginfo.SysID.ToString());

                TRTrainSignInfo signinfo = bll.GetModel(reginfo.TrainSign);
                // Reverses the counts. For example, a sign record with RegNum 10 and a
                // registration with RegNum 2 ends at 8, and PatchRegNum also drops by 2 when the
                // registration is of the HTTrainRegType.补做课时 type.
                signinfo.RegNum -= reginfo.RegNum;
                // RegType is stored as an int, so the enum value is converted before comparing.
                if (reginfo.RegType == Convert.ToInt32(HTTrainRegType.补做课时))
                    signinfo.PatchRegNum -= reginfo.RegNum;
                // Money goes the other way. A registration CashMoney of 50 raises the sign
                // record's CashMoney by 50.
                signinfo.CashMoney += reginfo.CashMoney;

                //更新最近修改内容
                signinfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                signinfo.ModifyDay = DateTime.Now;
                // A venue entry is removed only when the registration is marked in-venue and also
                // holds a VenueIn id.
                if (reginfo.IsInVenue)
                {
                    if (reginfo.VenueIn.HasValue)
                    {
                        BLLSptVenueInOut bllVenueInOut = BLLSptVenueInOut.GetInstance();
                        SptVenueInOutInfo inoutinfo = bllVenueInOut.GetModel(reginfo.VenueIn);
                        // A VenueIn id with no matching record throws. The scope is then never
                        // completed, so the sign changes are not committed.
                        if (inoutinfo == null)
                            throw new Exception("入场记录错误");
                        // The venue entry is deleted inside this scope, so a later failure to
                        // delete the registration undoes this deletion as well.
                        bllVenueInOut.Delete(inoutinfo);
                    }
                }
                // The result of Update is not checked here. The scope completes only when the data
                // layer reports the registration deleted.
                bll.Update(signinfo);
                // When this returns false, disposal also undoes the sign-record update and any
                // venue deletion made above.
                if (dal.Delete(reginfo))
                {
                    scope.Complete();
                }
            }

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns>所有数据的列表</returns>
		public List<TRTrainRegInfo> GetModelAll()
		{
			// Returns every registration as supplied by the data layer.
			return dal.GetModelAll();
		}

        /// <summary>
        /// Reads the configured duration first, then lets the data layer use it with the employee
        /// id to choose registrations. How the duration is applied is decided in the data layer.
        /// </summary>
        public List<TRTrainRegInfo> GetModelListByVenueCanIn(Guid? empSysID)
        {
            int nMin = GetTrainRegInVenueTime();
            return dal.GetModelListByVenueCanIn(empSysID, nMin);
        }
        /// <summary>
        /// 得到一个对象实体（缓存）
        /// </summary>
		/// <param name="sysID">系统编号</param>
        /// <returns>上课管理</returns>
		public TRTrainRegInfo GetModelWithCache(Guid? sysID)
		{			
			// Caching is done by the data layer. This method only forwards the id.
			return dal.GetModelWithCache(sysID);
		}

		
        /// <summary>
        /// 获得数据列表（缓存）
        /// </summary>
        /// <returns>所有数据的列表</returns>
		public List<TRTrainRegInfo> GetModelAllWithCache()
		{
			// Cached full list from the data layer, with no filtering here.
			return dal.GetModelAllWithCache();
		}

        /// <summary>
        /// 根据条件 得到总对象个数
        /// </summary>
        /// <param name="listQuery">内部with nolock，为空时返回总记录数</param>
        /// <returns>个数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts matching registrations through the data layer.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">内部with nolock</param>
        /// <param name="listSort">内部会增加[是否采用缺省排序]</param>
        /// <returns>上课管理列表</returns>
        public List<TRTrainRegInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged list. The conditions and sort order go through unchanged.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到一页对象实体
        /// </summary>
        /// <param name="nPageIndex">页索引，从1开始</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">内部with nolock</param>
        /// <param name="listSort">排序信息</param>
        /// <returns>上课管理列表</returns>
        public List<TRTrainRegInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged list. The page index starts at 1, per the doc comment.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 扩展
        /// <summary>
        /// Reads an int parameter identified by class, an empty module name and key. The built-in
        /// default from HTParamDefaultInfo is passed to the cached lookup as the fallback value.
        /// </summary>
        public int GetTrainRegInVenueTime()
        {
            BLLMngParam bll = BLLMngParam.GetInstance();

            // The enum member names, through ToString, are the stored keys, so renaming these
            // members changes which parameter is read.
            string strParamClass = HTParamClass.上课场馆参数.ToString();
            string strMdouuleName="", strParamKey = HTParamKey.上课签到后场馆可签到时长.ToString();

            int nMin = HTParamDefaultInfo.gnTRTrainRegInVenueTime;
            nMin = bll.GetIntValueWithCache(strParamClass, strMdouuleName, strParamKey, nMin);
            return nMin;
        }

        /// <summary>
        /// Writes under the same class, empty module name and key that GetTrainRegInVenueTime
        /// reads, so the two stay paired.
        /// </summary>
        public void SetTrainRegInVenueTime(int nValue)
        {
            BLLMngParam bll = BLLMngParam.GetInstance();

            string strParamClass = HTParamClass.上课场馆参数.ToString();
            string strMdouuleName = "", strParamKey = HTParamKey.上课签到后场馆可签到时长.ToString();
            string strParamKeyName = HTParamKey.上课签到后场馆可签到时长.GetEnumFieldDescription();
            bll.SetIntValue(strParamClass, strMdouuleName, strParamKey, nValue,"");
        }
        #endregion
    }
    #endregion
}
