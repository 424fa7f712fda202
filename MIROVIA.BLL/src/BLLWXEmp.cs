/*
 * Business-layer access to WXEmpInfo records. One lazily created instance hands reads, counts and
 * paged lists straight to a data-access object from the DataAccess factory. Add, Update and Delete
 * each open a TransactionScope, write an operation log entry and then call the data layer. Update
 * and Delete complete the scope only when that call reports success. The query and sort field
 * descriptors are pulled from the data layer on the first named lookup and kept in instance
 * fields. Per-column properties then serve them, and GetModelByOpenID uses one of them to find a
 * record by OpenID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑层：BllEntity 实体类[运营管理-微员工WXEmp]
    /// </summary>
    public class BLLWXEmp
    {
        #region 成员变量 -------------------------------------------------------

        /// <summary>
        /// Created once per instance. Since GetInstance hands out a single instance, every caller
        /// shares this one data-access object.
        /// </summary>
        private readonly IDALWXEmp dal = DataAccess.CreateDALWXEmp();
        /// <summary>
        /// Shared log writer from its own GetInstance. Add, Update and Delete write to it before
        /// touching the data layer.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        //查询字段
        private List<HTQueryField> _listQueryField;

        //排序字段
        private List<HTSortField> _listSortField;

        #endregion

        #region 构造单元 -------------------------------------------------------

        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get an object, and the
        /// field caches below are shared by all callers.
        /// </summary>
        private BLLWXEmp() { }

        #region 单元操作变量 ---------------------------------------------------

        /// <summary>
        /// Set once by GetInstance and never reset, so the cached query and sort field lists live
        /// as long as the process.
        /// </summary>
        private static BLLWXEmp _BLLObject = null;
        private static object _objLock = new object();

        #endregion

        #region 获取单元业务操作对象 -------------------------------------------

        /// <summary>
        /// Double-checked creation. The outer null test skips the lock once the instance exists.
        /// The inner test stops a second thread that waited on the lock from replacing an instance
        /// the first thread just made.
        /// </summary>
        public static BLLWXEmp GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXEmp();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion
        #endregion

        #region 获取对象辅助方法 -----------------------------------------------

        /// <summary>
        /// Builds the text used in log messages from the fixed model name and the alias. For
        /// EmpAlias "Tom" this gives "微会员[Tom]". A null model throws here, before any data change.
        /// </summary>
        string GetModelLog(WXEmpInfo model)
        {
            return GetModleName() + "[" + model.EmpAlias + "]";
        }

        string GetModleName()
        {
            return "微会员";
        }

        #endregion
        #region 删除记录辅助方法 -----------------------------------------------

        private void CanDelete(WXEmpInfo model)
        {
        }

        #endregion

        #region 自定义访问方法 -------------------------------------------------

        /// <summary>
        /// 获取授权微员工
        /// </summary>
        /// <param name="strEmpOpenID"></param>
        /// <returns></returns>
        public MIROVIA.Model.WXEmpInfo GetModelByOpenID(string strEmpOpenID)
        {
            // One condition, OpenID equal to the given value, joined with And. The field
            // descriptor comes from QueryField_OpenID and so from the cached query field list.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>(
                new HTQueryInfo[]{
                    new HTQueryInfo(HTQueryOperatorRelation.And,false,this.QueryField_OpenID,HTQueryOperator.Equal,strEmpOpenID,false)
                });
            // No sort order is given, so if several rows share the OpenID, this code does not
            // decide which one comes first.
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            List<MIROVIA.Model.WXEmpInfo> listModel = this.GetModelList(listQuery, listSort);
            // An empty result gives null rather than an exception, so callers must test for null.
            // If there are several matches, only the first is returned.
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }

        #endregion


        #region 获取查询字段 ---------------------------------------------------

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // This overload calls the data layer on every call. Only the name-based overload below
            // caches the list.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Lazy cache: the list is fetched on the first named lookup and reused afterwards.
            // Later changes to what the data layer returns are not seen by this instance.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Compares keys case-insensitively by upper-casing both sides, so "openid" matches a
            // key "OpenID". An unknown name returns null. A null strFieldName throws.
            return _listQueryField.FirstOrDefault(a=>a.Key.ToUpper()== strFieldName.ToUpper());
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_SysID
        {
            // Each QueryField_ property resolves its column name through the cached lookup on
            // every read. The result is null when the data layer defines no field with that key.
            get { return GetQueryField("SysID"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The suffixed names are separate keys in the data layer's field list, looked up the
            // same way as the plain column names. They are not derived from RowUDTime here.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_OpenID
        {
            // GetModelByOpenID depends on this lookup. If the data layer has no "OpenID" key, the
            // query built there carries a null field.
            get { return GetQueryField("OpenID"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_UnionID
        {
            get { return GetQueryField("UnionID"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_EmpAlias
        {
            get { return GetQueryField("EmpAlias"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Language
        {
            get { return GetQueryField("Language"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Country
        {
            get { return GetQueryField("Country"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Province
        {
            get { return GetQueryField("Province"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_City
        {
            get { return GetQueryField("City"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_EmpStatus
        {
            get { return GetQueryField("EmpStatus"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_EmpSex
        {
            get { return GetQueryField("EmpSex"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_FocusTime
        {
            get { return GetQueryField("FocusTime"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_FocusTime_yyyyMMdd
        {
            // Like the other suffixed properties, this one is null unless the data layer's query
            // field list contains exactly this key, ignoring case.
            get { return GetQueryField("FocusTime_yyyyMMdd"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_FocusTime_yyyyMMddHHmm
        {
            get { return GetQueryField("FocusTime_yyyyMMddHHmm"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_FocusTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("FocusTime_yyyyMMddHHmmss"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_SourceType
        {
            get { return GetQueryField("SourceType"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_SourceValue
        {
            get { return GetQueryField("SourceValue"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_IsReg
        {
            get { return GetQueryField("IsReg"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RegTime
        {
            get { return GetQueryField("RegTime"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RegTime_yyyyMMdd
        {
            get { return GetQueryField("RegTime_yyyyMMdd"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RegTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RegTime_yyyyMMddHHmm"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_RegTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RegTime_yyyyMMddHHmmss"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Emp
        {
            // Looks up the key "Emp" as given. It is distinct from the EmpAlias, EmpStatus and
            // EmpSex keys because matching is on the whole key, not a prefix.
            get { return GetQueryField("Emp"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        ///<summary>
        ///查询字段
        ///</summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        #endregion
        #region 获取排序字段 ---------------------------------------------------

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // This overload calls the data layer on every call. The cached list behind the named
            // lookup is filled from this method once.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same lazy caching as the query fields, in a separate list, so fetching query fields
            // does not fill this one.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Case-insensitive whole-key match. It returns null for a name the data layer does not
            // list and throws on a null name.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_SysID
        {
            // The sort properties cover the base columns only. There are no suffixed time variants
            // like the query fields have.
            get { return GetSortField("SysID"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_OpenID
        {
            get { return GetSortField("OpenID"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_UnionID
        {
            get { return GetSortField("UnionID"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_EmpAlias
        {
            get { return GetSortField("EmpAlias"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Language
        {
            get { return GetSortField("Language"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Country
        {
            get { return GetSortField("Country"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Province
        {
            get { return GetSortField("Province"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_City
        {
            get { return GetSortField("City"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_EmpStatus
        {
            get { return GetSortField("EmpStatus"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_EmpSex
        {
            get { return GetSortField("EmpSex"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_FocusTime
        {
            get { return GetSortField("FocusTime"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_SourceType
        {
            get { return GetSortField("SourceType"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_SourceValue
        {
            get { return GetSortField("SourceValue"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_IsReg
        {
            get { return GetSortField("IsReg"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_RegTime
        {
            get { return GetSortField("RegTime"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Emp
        {
            // Whole-key lookup of "Emp", so it does not pick up EmpAlias, EmpStatus or EmpSex.
            get { return GetSortField("Emp"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        ///<summary>
        ///排序字段
        ///</summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        #endregion

        #region 是否存在该记录 -------------------------------------------------

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">业务主键</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Used by Save to choose between insert and update. The check itself runs in the data
            // layer, outside any transaction opened here.
            return dal.Exists(sysID);
        }

        #endregion
        #region 增加一条记录 ---------------------------------------------------

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(MIROVIA.Model.WXEmpInfo model)
        {
            // The log entry and the insert run inside one scope, and Complete is reached only if
            // dal.Add does not throw. An exception leaves the scope uncompleted when it is
            // disposed, so work enlisted in it is not committed.
            using (TransactionScope scope = new TransactionScope())
            {
                // The success message is built and logged before the insert runs. Whether it
                // survives a failed insert depends on the log writer taking part in this
                // transaction.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.DataOperation, model.SysID.ToString());

                // Add has no result value, so a failed insert shows up only as an exception from
                // the data layer.
                dal.Add(model);

                scope.Complete();
            }
        }
        #endregion
        #region 更新一条记录 ---------------------------------------------------

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(MIROVIA.Model.WXEmpInfo model)
        {
            // Stays false if dal.Update throws, though the exception then propagates instead of
            // this value being returned.
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.DataOperation, model.SysID.ToString());

                // The data layer reports success as a bool. On false, Complete is skipped and the
                // scope is disposed uncompleted, together with the log entry written above if it
                // is enlisted.
                result = dal.Update(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            // Returned after the scope is disposed, so a true result means the scope was completed
            // before disposal.
            return result;
        }
        #endregion

        #region 保存一条记录 ---------------------------------------------------

        /// <summary>
        /// 保存一条记录
        /// </summary>
        public bool Save(MIROVIA.Model.WXEmpInfo model)
        {
            // Chooses the operation from SysID. An existing key goes to Update and its bool
            // result. Anything else goes to Add, which returns nothing. The check and the write
            // run separately, so the row's state can change between them.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add only returns by succeeding or throwing, so reaching this line means the
                // insert did not raise an error.
                return true;
            }
        }
        #endregion
        #region 删除一条记录 ---------------------------------------------------

        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(MIROVIA.Model.WXEmpInfo model)
        {
            CanDelete(model);
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // As in Update, the message claims success before the delete runs. The scope is
                // completed only if dal.Delete returns true.
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.DataOperation, model.SysID.ToString());

                // Takes the whole model, while Remove below takes only a key. Both go to the data
                // layer, and only this path writes a log entry.
                result = dal.Delete(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        #endregion
        #region 批量删除记录 ---------------------------------------------------

        /// <summary>
        /// 批量删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Add, Update and Delete, no log entry is written here. The scope guards only
            // the data layer's removal and is completed only when it returns true.
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                result = dal.Remove(sysID);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        #endregion

        #region 获取对象(不带缓存) ---------------------------------------------

        /// <summary>
        /// 获取对象(不带缓存)
        /// </summary>
        public MIROVIA.Model.WXEmpInfo GetModel(Guid? sysID)
        {
            // Reads straight from the data layer on each call. Use GetModelWithCache when a cached
            // copy is acceptable.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 取出全部(不带缓存)
        /// </summary>
        public List<MIROVIA.Model.WXEmpInfo> GetModelAll()
        {
            // Returns whatever list the data layer builds, with no filtering or ordering added
            // here.
            return dal.GetModelAll();
        }

        #endregion
        #region 获取对象(带缓存) -----------------------------------------------

        /// <summary>
        /// 获取对象(带缓存)
        /// </summary>
        public MIROVIA.Model.WXEmpInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching is done by the data layer. This layer adds none and does not clear it
            // after Add, Update, Delete or Remove.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 取出全部(带缓存)
        /// </summary>
        public List<MIROVIA.Model.WXEmpInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll, also handled entirely by the data layer.
            return dal.GetModelAllWithCache();
        }

        #endregion
        #region 获取对象(列表) -------------------------------------------------

        /// <summary>
        /// 获取记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same condition list as GetModelList, so a count and a page can be built
            // from one list.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取对象(不带缓存)
        /// </summary>
        public List<MIROVIA.Model.WXEmpInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged list. GetModelByOpenID passes its one-condition query and an empty sort list
            // through here.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取对象(不带缓存)
        /// </summary>
        public List<MIROVIA.Model.WXEmpInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged list. The page index base and how an out-of-range page is handled are decided
            // by the data layer, since both values are passed through unchanged.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }
}
