/*
 * Business-layer singleton over the extension-record data-access object: every data method hands
 * its arguments to that object, which is created once from the factory. Add, Update and Delete
 * each run inside a TransactionScope, write a business log line before the data call and commit
 * only when the call returns normally; Update and Delete also require it to report true. Query and
 * sort descriptors are fetched from the data layer on first use and looked up by key,
 * case-insensitively. GetModelByEmp and GetModelByQRField build condition and sort lists from
 * those descriptors and pass them to GetModelList. Save chooses Update or Add by asking Exists
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Transactions;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Callers obtain the single shared instance through GetInstance; the private constructor
    /// prevents any other construction.
    /// </summary>
    public class BLLHREmpExt
    {
        #region 成员变量
        /// <summary>
        /// Obtained once, when the singleton is built, and used by every data method; the business
        /// methods add no filtering of their own.
        /// </summary>
        private readonly IDALHREmpExt dal = DataAccess.CreateDALHREmpExt();
        /// <summary>
        /// Shared log singleton that receives a line from Add, Update and Delete while their
        /// transaction scope is still open.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Null until the first GetQueryField(string) call loads it, then kept for the life of the
        /// singleton and never reloaded.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;  //查询字段
        /// <summary>
        /// Same lazy rule as _listQueryField, filled by the first GetSortField(string) call.
        /// </summary>
        private List<HTSortField> _listSortField = null;  //排序字段
        #endregion

        #region 构造方法
        private BLLHREmpExt()
        {
        }
        #endregion

        #region 日志
        /// <summary>
        /// Builds the text used in log lines, for example EmpNoName "E01" gives "会员属性[E01]"; a null
        /// model throws here before any data call is made.
        /// </summary>
        private string GetModelLog(HREmpExtInfo model)
        {
            return GetModleName() + "[" + model.EmpNoName + "]";
        }

        /// <summary>
        /// Fixed label shared by every log line this class writes.
        /// </summary>
        private string GetModleName()
        {
            return "会员属性";
        }
        #endregion

        #region 业务方法
        /// <summary>
        /// 获取会员属性列表
        /// </summary>
        /// <param name="sysID">会员系统编号</param>
        /// <returns>会员实体类列表</returns>
        public List<HREmpExtInfo> GetModelByEmp(Guid? sysID)
        {
            // Filters on the Emp field and sorts by ModifyDay descending, so the most recently
            // modified rows come first; the list is not paged.
            HTQueryInfo info = null;
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            HTSortInfo sort = null;
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            // For a null sysID, Nullable ToString returns an empty string, so the condition
            // compares Emp with "" instead of throwing.
            info = new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_Emp, HTQueryOperator.Equal, sysID.ToString(), false);
            listQuery.Add(info);

            sort = new HTSortInfo(SortField_ModifyDay, HTQuerySortType.Desc);
            listSort.Add(sort);

            // Returns whatever list the data layer builds, which may be empty when no row matches.
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 取属性
        /// </summary>
        /// <param name="strFiledName"></param>
        /// <param name="strFieldValue"></param>
        /// <returns></returns>
        public HREmpExtInfo GetModelByQRField(string strFiledName, string strFieldValue)
        {
            // Both conditions below are joined with And, so a row must match the field name and
            // the field value at once.
            HTQueryInfo info = null;
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            HTSortInfo sort = null;
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            
            info = new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_FieldName, HTQueryOperator.Equal, strFiledName, false);
            listQuery.Add(info);

            info = new HTQueryInfo(HTQueryOperatorRelation.And, false, QueryField_FieldValue, HTQueryOperator.Equal, strFieldValue, false);
            listQuery.Add(info);

            // With several matches, the descending ModifyDay order makes list[0] the most recently
            // modified one.
            sort = new HTSortInfo(SortField_ModifyDay, HTQuerySortType.Desc);
            listSort.Add(sort);

            List<HREmpExtInfo> list=GetModelList(listQuery, listSort);

            // An empty result returns null, so callers must check for null rather than for an
            // empty record.
            if(list.Count>0)
            {
                return list[0];
            }
            
            return null;
        }

        /// <summary>
        /// 删除指定时间后的二维码
        /// </summary>
        /// <param name="nMinute">分钟数</param>
        public void DeleteQRCode(int nMinute)
        {
            // The minute count goes to the data layer unchanged; which rows count as older than it
            // is decided there.
            dal.DeleteQRCode(nMinute);
        }

        #endregion

        #region 单态

        /// <summary>
        /// Holds the one instance; set only inside the lock in GetInstance.
        /// </summary>
        private static BLLHREmpExt _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 对象
        /// </summary>
        /// <returns>对象</returns>
        public static BLLHREmpExt GetInstance()
        {
            // The outer check skips the lock once the instance exists; the inner check stops a
            // second thread that waited on the lock from building another instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpExt();
                    }
                }
            }

            return _BLLObject;
        }

        #endregion

        #region 属性
        
        #region 查询&排序

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Each call goes to the data layer and does not fill or use the cached list.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup pays for the data-layer call; later lookups reuse that list even if
            // the data layer would now return something different.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Both sides are upper-cased, so "emp" matches the key "Emp"; a name with no match
            // returns null, and a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            // Like GetQueryField(), this reads fresh from the data layer every time and leaves
            // _listSortField untouched.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Same case-insensitive match as the query lookup; an unknown name gives null.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion

        #region 自定义属性

        /// <summary>
        /// SysID。
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                // Each QueryField_ property only looks up its key through the cached list, and
                // yields null when the data layer does not list that key.
                return GetQueryField("SysID");
            }
        }
        
        /// <summary>
        /// 行状态。
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }

        /// <summary>
        /// 行修改时间。
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }
        
        /// <summary>
        /// 行修改时间(yyyyMMdd)。
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // Date-format variants are separate keys in the descriptor list, not a format
                // applied to RowUDTime.
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        
        /// <summary>
        /// 行修改时间(yyyyMMddHHmm)。
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        
        /// <summary>
        /// 行修改时间(yyyyMMddHHmmss)。
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }
        
        /// <summary>
        /// Emp。
        /// </summary>
        public HTQueryField QueryField_Emp
        {
            get
            {
                // The descriptor GetModelByEmp uses for its single condition.
                return GetQueryField("Emp");
            }
        }
        
        /// <summary>
        /// FieldName。
        /// </summary>
        public HTQueryField QueryField_FieldName
        {
            get
            {
                // Used by GetModelByQRField together with QueryField_FieldValue.
                return GetQueryField("FieldName");
            }
        }
        
        /// <summary>
        /// FieldType。
        /// </summary>
        public HTQueryField QueryField_FieldType
        {
            get
            {
                return GetQueryField("FieldType");
            }
        }
        
        /// <summary>
        /// FieldValue。
        /// </summary>
        public HTQueryField QueryField_FieldValue
        {
            get
            {
                // Paired with QueryField_FieldName in GetModelByQRField.
                return GetQueryField("FieldValue");
            }
        }
        
        /// <summary>
        /// Project。
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }
        
        /// <summary>
        /// 创建者。
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }
        
        /// <summary>
        /// 创建时间。
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        
        /// <summary>
        /// 创建时间(yyyyMMdd)。
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        
        /// <summary>
        /// 创建时间(yyyyMMddHHmm)。
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        
        /// <summary>
        /// 创建时间(yyyyMMddHHmmss)。
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }
        
        /// <summary>
        /// 修改人。
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }
        
        /// <summary>
        /// 修改时间。
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        
        /// <summary>
        /// 修改时间(yyyyMMdd)。
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        
        /// <summary>
        /// 修改时间(yyyyMMddHHmm)。
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        
        /// <summary>
        /// 修改时间(yyyyMMddHHmmss)。
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }
        
        /// <summary>
        /// 备注。
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }
        
        /// <summary>
        /// SysID。
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                // Sort properties follow the same rule as the query ones: a key lookup in the
                // cached sort list, null when absent.
                return GetSortField("SysID");
            }
        }
        
        /// <summary>
        /// 行状态。
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }
        
        /// <summary>
        /// 行修改时间。
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }
        
        /// <summary>
        /// Emp。
        /// </summary>
        public HTSortField SortField_Emp
        {
            get
            {
                return GetSortField("Emp");
            }
        }
        
        /// <summary>
        /// FieldName。
        /// </summary>
        public HTSortField SortField_FieldName
        {
            get
            {
                return GetSortField("FieldName");
            }
        }
        
        /// <summary>
        /// FieldType。
        /// </summary>
        public HTSortField SortField_FieldType
        {
            get
            {
                return GetSortField("FieldType");
            }
        }
        
        /// <summary>
        /// FieldValue。
        /// </summary>
        public HTSortField SortField_FieldValue
        {
            get
            {
                return GetSortField("FieldValue");
            }
        }
        
        /// <summary>
        /// Project。
        /// </summary>
        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }
        
        /// <summary>
        /// 创建者。
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }
        
        /// <summary>
        /// 创建时间。
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }
        
        /// <summary>
        /// 修改人。
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }
        
        /// <summary>
        /// 修改时间。
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get
            {
                // Both query helpers above sort on this descriptor in descending order.
                return GetSortField("ModifyDay");
            }
        }
        
        /// <summary>
        /// 备注。
        /// </summary>
        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }
        
        #endregion

        #endregion

        #region 方法

        #region 数据操作方法
        
        /// <summary>
        /// 是否存在。
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Save relies on this check to choose between Update and Add.
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="model">实体类</param>
        public void Add(HREmpExtInfo model)
        {
            // If dal.Add throws, Complete is never reached, and disposing the scope aborts the
            // ambient transaction.
            using (TransactionScope scope = new TransactionScope())
            {
                #region 日志
                // The message says success before the insert runs; it is written inside the same
                // scope as the insert.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Business, model.SysID.ToString());
                #endregion
                
                dal.Add(model);
                scope.Complete();
            }
        }
        
        /// <summary>
        /// 修改。
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功</returns>
        public bool Update(HREmpExtInfo model)
        {
            // Stays false unless dal.Update reports success, and that value is also what decides
            // the commit.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope())
            {
                #region 日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Business, model.SysID.ToString());
                #endregion
                
                bResult=dal.Update(model);
                // A false result leaves the scope incomplete, so disposing it rolls back the
                // transaction rather than committing a failed update.
                if(bResult)
                {
                    scope.Complete();
                }
            }

            return bResult;
        }
        
        /// <summary>
        /// 保存。
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功</returns>
        public bool Save(HREmpExtInfo model)
        {
            // Exists and the following write run in separate transactions, so another writer can
            // add or remove the row between the check and the write.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add has no result, so reaching this line without an exception is reported as
                // success.
                return true;
            }
        }
        
        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功</returns>
        public bool Delete(HREmpExtInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope())
            {
                #region 日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Business, model.SysID.ToString());
                #endregion
                
                // Commit follows the same rule as Update: only a true result from the data layer
                // completes the scope.
                bResult=dal.Delete(model);
                if(bResult)
                {
                    scope.Complete();
                }
            }

            return bResult;
        }

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns>是否修改成功</returns>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, this path writes no business log line.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope())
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
        /// 获取实体。
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns>实体类</returns>
        public HREmpExtInfo GetModel(Guid? sysID)
        {
             // Returns whatever the data layer finds for the key, bypassing any cache.
             return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取实体数组。
        /// </summary>
        /// <returns>实体类数组</returns>
        public List<HREmpExtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        
        /// <summary>
        /// 获取实体（缓存）。
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns>实体类</returns>
        public HREmpExtInfo GetModelWithCache(Guid? sysID)
        {
             // Any caching happens in the data layer; this method adds none of its own.
             return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取实体数组（缓存）。
        /// </summary>
        /// <returns>实体类数组</returns>
        public List<HREmpExtInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取实体数量
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>实体数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // The conditions use the same descriptors as GetModelList, so a count and a list built
            // from the same listQuery describe the same rows.
            return dal.GetModelCount(listQuery);
        }
        
        /// <summary>
        /// 获取实体列表。
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体类组成的列表</returns>
        public List<HREmpExtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // GetModelByEmp and GetModelByQRField both finish here.
            return dal.GetModelList(listQuery, listSort);
        }
        
        /// <summary>
        /// 获取实体列表。
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页数量</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体类组成的列表</returns>
        public List<HREmpExtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through as is; how pages are numbered and cut is
            // decided by the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #endregion
    }
}
