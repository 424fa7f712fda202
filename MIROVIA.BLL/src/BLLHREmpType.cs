/*
 * Business-layer access to employee-type records, built around one shared instance that wraps a
 * data-access object obtained from the factory. Write operations (Add, Update, Delete, Remove,
 * Sort) each open a Required TransactionScope, call the data-access object, and call Complete only
 * when that call reports success. All of them except Remove first add a log entry through
 * BLLMngLog inside the same scope. Query and sort field descriptors are fetched from the
 * data-access object and cached on the instance on first lookup, and the typed QueryField_ and
 * SortField_ properties look them up by key. A system parameter stores one type's SysID as a
 * string; the get methods parse it back into a record, and the set method writes it.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;
namespace MIROVIA.BLL
{
    /// <summary>
    /// Instances cannot be created from outside; callers go through GetInstance, so the cached
    /// field lists and the data-access object are shared by every caller in the process.
    /// </summary>
    public class BLLHREmpType
    {
        /*---------------DAL Init Begin 这段代码由工具生成，请不要修改--------------------*/
        private readonly MIROVIA.IDAL.IDALHREmpType dal = MIROVIA.DALFactory.DataAccess.CreateDALHREmpType();
        /*---------------DAL Init End 请不要修改这样代码--------------------*/

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Private so that the only path to an instance is GetInstance.
        /// </summary>
        private BLLHREmpType()
        {
        }

        /// <summary>
        /// Builds the label used in log messages: the module label followed by the type name in
        /// brackets, e.g. EmpTypeName "A" gives the label then "[A]". A null model throws
        /// NullReferenceException before any write happens.
        /// </summary>
        private string GetModelLog(HREmpTypeInfo model)
        {
            return GetModleName() + "[" + model.EmpTypeName + "]";
        }

        private string GetModleName()
        {
            return "会员类型";
        }

        /*---------------Model Field Sort Begin 这段代码由工具生成，请不要修改--------------------*/        
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">业务列表</param>
        /// <returns>成功返回true，失败返回false</returns>
        public Boolean Sort(List<HREmpTypeInfo> list)
        {
            // Set on the first item the data-access layer fails to sort; it also decides the
            // return value.
            Boolean bError = false;
            // Required joins an ambient transaction if the caller has one, otherwise starts a new
            // one, so all per-item dal.Sort calls commit or roll back together.
            using (System.Transactions.TransactionScope objScope = new TransactionScope(TransactionScopeOption.Required))
            {
                 // An empty list runs no iterations, leaves bError false, logs success and
                 // commits, so Sort returns true. A null list throws.
                 foreach (HREmpTypeInfo manage in list)
                {
                    // Stops at the first false result; the rows already updated in this loop are
                    // rolled back because Complete is then never called.
                    if (!dal.Sort(manage))
                    {
                        bError = true;
                        break;
                    }
                }
                // The success log entry is written only when every item was sorted.
                if (bError == false)
                {
                    String strMsg = GetModleName() + "排序成功！";
                    _BLLLog.Add(strMsg, HTLogType.Normal, "");

                    // Without this call, disposing the scope at the end of the using block rolls
                    // the transaction back.
                    objScope.Complete();
                }
            }
            // True only if every dal.Sort call returned true, including the empty-list case.
            return !bError;
        }

        /// <summary>
        /// 获取类别讲师
        /// </summary>
        /// <returns>讲师类型</returns>
        public List<HREmpTypeInfo> GetModelListTrainer()
        {
            // Passes the integer value of the Trainer identity to the data-access layer, which
            // returns the types having that identity.
            return dal.GetModelByIdentity(Convert.ToInt32(HTEmpIdentity.Trainer));
        }

        /// <summary>
        /// 获取微信会员类型
        /// </summary>
        /// <returns>微信会员类型</returns>
        public HREmpTypeInfo GetParamWXEmpType()
        {
            //获取参数
            string sysID = BLLMngParam.GetInstance().GetStringValue(Convert.ToString(HTParamClass.Public_Base), "", Convert.ToString(HTParamKey.Public_Base_WXEmpType), "");
            // A null parameter value means no type is configured, and null is returned without
            // touching the record store.
            if (sysID == null)
            {
                return null;
            }
            else
            {
                // Guid.Parse throws FormatException for any non-GUID text. That case is caught
                // below and also yields null.
                try
                {
                    // The bare catch also covers exceptions thrown from GetModel, so a data-access
                    // error is returned the same way as an unconfigured parameter.
                    return GetModel(Guid.Parse(sysID));
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 获取微信会员类型
        /// </summary>
        /// <returns>微信会员类型</returns>
        public HREmpTypeInfo GetParamWithCacheWXEmpType()
        {
            //获取参数
            string sysID = BLLMngParam.GetInstance().GetStringValueWithCache(Convert.ToString(HTParamClass.Public_Base), "", Convert.ToString(HTParamKey.Public_Base_WXEmpType), "");
            // Same flow as GetParamWXEmpType, but the parameter is read through the cached
            // accessor. The record itself is still loaded with the uncached GetModel.
            if (sysID == null)
            {
                return null;
            }
            else
            {
                try
                {
                    // Uses GetModel rather than GetModelWithCache, so only the parameter read is
                    // cached.
                    return GetModel(Guid.Parse(sysID));
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 设置微信会员类型
        /// </summary>
        /// <param name="model">微信会员类型</param>
        public void SetParamWXEmpType(HREmpTypeInfo model)
        {
            // Stores the SysID as text under the same class and key the getters read, with the
            // enum field's description. A null model throws. No transaction scope or log entry
            // wraps this write.
            BLLMngParam.GetInstance().SetStringValue(Convert.ToString(HTParamClass.Public_Base), "", Convert.ToString(HTParamKey.Public_Base_WXEmpType), model.SysID.ToString(), FunEnum.GetEnumFieldDescription(HTParamKey.Public_Base_WXEmpType));
        }
        
        /*---------------Model Field Sort End--------------------*/


        /*---------------Function Begin 这段代码由工具生成，请不要修改--------------------*/
        /********************************************************
         * 静态函数
         */
        private static BLLHREmpType _BLLObject = null;
        /// <summary>
        /// Guards first creation so that concurrent first calls to GetInstance create only one
        /// instance.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// Double-checked: the outer null test skips the lock once the instance exists, and the
        /// inner test stops a second construction by a thread that waited on the lock.
        /// </summary>
        public static BLLHREmpType GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpType();
                    }
                }
            }
            return _BLLObject;
        }

        /*
         * 静态函数
         ********************************************************/
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Both this list and _listQueryField are filled on first use and kept for the life of the
        /// shared instance. Later changes to the field lists in the data-access layer are not seen
        /// through the name lookups.
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 获取表的查询字段
        /// </summary>
        /// <returns>查询字段</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Not cached: every call asks the data-access layer again, unlike the lookup by name
            // below.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 按名称获取查询字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Fills the cache from the uncached overload on first use.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Compares both sides upper-cased, so "sysid" matches a key "SysID". Returns null when
            // no key matches, and throws if strFieldName is null.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取表的排序字段
        /// </summary>
        /// <returns>排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            // Not cached, like GetQueryField.
            return dal.GetSortField();
        }

        /// <summary>
        /// 按名称获取排序字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive, null-on-miss lookup as GetQueryField(string), over the cached
            // sort list.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 编号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                // Each QueryField_ property is a fixed-key lookup and returns null if the
                // data-access layer supplies no field with that key.
                return GetQueryField("SysID");
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // The formatted date variants are looked up as separate keys. Only the query list
                // is asked for them; the sort properties use the plain date keys.
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public HTQueryField QueryField_EmpTypeName
        {
            get
            {
                return GetQueryField("EmpTypeName");
            }
        }
        /// <summary>
        /// 是否自动编号
        /// </summary>
        public HTQueryField QueryField_IsAutoEmpNo
        {
            get
            {
                return GetQueryField("IsAutoEmpNo");
            }
        }
        /// <summary>
        /// 到期日
        /// </summary>
        public HTQueryField QueryField_EmpEndDay
        {
            get
            {
                return GetQueryField("EmpEndDay");
            }
        }
        /// <summary>
        /// 会员身份
        /// </summary>
        public HTQueryField QueryField_EmpIdentity
        {
            get
            {
                return GetQueryField("EmpIdentity");
            }
        }
        /// <summary>
        /// 所属项目
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get
            {
                return GetQueryField("ShowIndex");
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 创建时间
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
            get
            {
                return GetQueryField("ModifyBy");
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 修改时间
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
            get
            {
                return GetQueryField("Remark");
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                // Each SortField_ property is a fixed-key lookup over the cached sort list and
                // returns null on a missing key.
                return GetSortField("SysID");
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public HTSortField SortField_EmpTypeName
        {
            get
            {
                return GetSortField("EmpTypeName");
            }
        }
        /// <summary>
        /// 是否自动编号
        /// </summary>
        public HTSortField SortField_IsAutoEmpNo
        {
            get
            {
                return GetSortField("IsAutoEmpNo");
            }
        }
        /// <summary>
        /// 到期日
        /// </summary>
        public HTSortField SortField_EmpEndDay
        {
            get
            {
                return GetSortField("EmpEndDay");
            }
        }
        /// <summary>
        /// 会员身份
        /// </summary>
        public HTSortField SortField_EmpIdentity
        {
            get
            {
                return GetSortField("EmpIdentity");
            }
        }
        /// <summary>
        /// 所属项目
        /// </summary>
        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get
            {
                return GetSortField("ShowIndex");
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }
        /// <summary>
        /// 检查指定记录 是否存在。
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Passes the nullable id straight through; Save uses this to choose between update and
            // insert.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">Model</param>
        public void Add(HREmpTypeInfo model)
        {
            // There is no success flag here. Unless dal.Add throws, the scope is always completed.
            using (System.Transactions.TransactionScope objScope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The success message is built and logged before the insert runs, inside the same
                // scope.
                String strMsg = "添加" + GetModelLog(model) + "成功！";
                // The record's SysID goes with the log entry as its third argument.
                _BLLLog.Add(strMsg, HTLogType.Normal, model.SysID.ToString());

                // If this throws, the scope is disposed without Complete and the transaction rolls
                // back.
                dal.Add(model);

                objScope.Complete();
            }
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>是否修改成功</returns>
        public bool Update(HREmpTypeInfo model)
        {
            // Stays false if dal.Update throws, though the exception then propagates rather than
            // returning.
            Boolean blnResult = false;
            using (System.Transactions.TransactionScope objScope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMsg = "修改" + GetModelLog(model) + "成功！";
                // Logged before the update, inside the scope, whatever the result.
                _BLLLog.Add(strMsg, HTLogType.Normal, model.SysID.ToString());

                blnResult = dal.Update(model);
                // A false result leaves the scope uncompleted, so the transaction is rolled back
                // and false is returned.
                if (blnResult == true)
                {
                    objScope.Complete();
                }
            }
            return blnResult;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>是否保存成功</returns>
        public bool Save(HREmpTypeInfo model)
        {
            // The existence check runs outside any transaction scope. Update or Add then opens its
            // own scope.
            if (Exists(model.SysID) == true)
            {
                // Returns whatever Update reports, so an existing record that fails to update
                // gives false.
                return Update(model);
            }
            else
            {
                Add(model);
                // Add has no result, so reaching this line means the insert did not throw.
                return true;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>是否删除成功</returns>
        public bool Delete(HREmpTypeInfo model)
        {
            // Result of the delete; it also decides whether the scope is completed.
            Boolean blnResult = false;

            using (System.Transactions.TransactionScope objScope = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMsg = "删除" + GetModelLog(model) + "成功！";
                // Logged before the delete, inside the scope, like Add and Update.
                _BLLLog.Add(strMsg, HTLogType.Normal, model.SysID.ToString());

                // A false result leaves the scope uncompleted, so the transaction rolls back.
                blnResult = dal.Delete(model);
                if (blnResult == true)
                {
                    objScope.Complete();
                }
            }
            return blnResult;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>是否删除成功</returns>
        public bool Remove(Guid? sysID)
        {
            // Deletes by id only. Unlike Delete, it writes no log entry.
            Boolean blnResult = false;
            using (System.Transactions.TransactionScope objScope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The scope commits only when the data-access layer reports success.
                blnResult = dal.Remove(sysID);
                if (blnResult == true)
                {
                    objScope.Complete();
                }
            }
            return blnResult;
        }

        /// <summary>
        /// 得到实体对象
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>实体对象</returns>
        public HREmpTypeInfo GetModel(Guid? sysID)
        {
			// Plain read with no transaction scope; any caching is left to the WithCache variants.
			return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部实体
        /// </summary>
        /// <returns>全部实体</returns>
        public List<HREmpTypeInfo> GetModelAll()
        {
            // Returns every record through the uncached path.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到实体对象
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>实体对象</returns>
        public HREmpTypeInfo GetModelWithCache(Guid? sysID)
        {
            // Same lookup as GetModel, served through the data-access layer's cached path.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取全部实体
        /// </summary>
        /// <returns>全部实体</returns>
        public List<HREmpTypeInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts records matching the same query list form that GetModelList accepts.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取全部记录
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>全部记录</returns>
        public List<HREmpTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
           // Unpaged: returns every record that matches listQuery, ordered by listSort.
           return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取分页记录
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>分页记录</returns>
        public List<HREmpTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged form of the same query. The page index and size are passed through unchanged,
            // so their base and limits are whatever the data-access layer applies.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /*---------------Function End--------------------*/
    }
}
