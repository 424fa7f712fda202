/*
 * Business-layer singleton for employee log records, built on a data-access object taken once from
 * the factory. Add(Guid?, ...) fills a new record from its arguments, the clock and the session
 * values in HTGlobalInfo, then stores it through Add(model) inside a transaction.
 * GetModelListByEmp filters on Emp, sorts by LogTime descending and asks for page 1 with nTop
 * rows. Update and Delete write a business log line before the data call and commit only on a true
 * result, while Add(model) and Remove write none. Query and sort descriptors are loaded from the
 * data layer on first lookup and cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Callers reach the single instance through GetInstance; the constructor is private.
    /// </summary>
    public class BLLHREmpLog
    {
        #region 成员变量
        /// <summary>
        /// Created with the singleton and used by every data method in the class.
        /// </summary>
        private readonly IDALHREmpLog dal = DataAccess.CreateDALHREmpLog();
        /// <summary>
        /// Receives the log lines written by Update and Delete inside their transaction scopes.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Null until the first GetQueryField(string) call, then kept and never reloaded.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;  //查询字段
        /// <summary>
        /// Loaded by the first GetSortField(string) call and kept for later lookups.
        /// </summary>
        private List<HTSortField> _listSortField = null;  //排序字段
        #endregion

        #region 构造方法
        private BLLHREmpLog()
        {
        }
        #endregion

        #region 日志
        /// <summary>
        /// For EmpNoName "E01" this yields "会员日志[E01]"; a null model throws before the data call.
        /// </summary>
        private string GetModelLog(HREmpLogInfo model)
        {
            return GetModleName() + "[" + model.EmpNoName + "]"; 
        }

        private string GetModleName()
        {
            // Fixed label placed at the front of every log line this class writes.
            return "会员日志";
        }
        #endregion

        /// <summary>
        /// 增加员工日志
        /// </summary>
        /// <param name="empSysID"></param>
        /// <param name="strLogText"></param>
        /// <param name="logType"></param>
        /// <param name="strRemark"></param>
        public void Add(Guid? empSysID, string strLogText, HTLogType logType, string strRemark = "")
        {
            // Builds a complete new record, so callers only supply the employee key, the text, the
            // type and an optional remark.
            HREmpLogInfo model = new HREmpLogInfo();
            // A fresh key each time, so repeated calls with the same text always add separate
            // rows.
            model.SysID = Guid.NewGuid();
            // The row status is stored as the integer value of HTRowStatus.Normal, not as the enum
            // itself.
            model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            // DateTime.Now is read separately for each timestamp, so RowUDTime, LogTime, CreateDay
            // and ModifyDay can differ by a few ticks.
            model.RowUDTime = DateTime.Now;
            model.Emp = empSysID;
            model.LogText = strLogText;
            model.LogTime = DateTime.Now;
            // The log type is stored as its integer value, the same form that the LogType query
            // field filters on.
            model.LogType=Convert.ToInt32(logType);
            // Guid.Parse throws if the session value is not a GUID, or if it is null, so the
            // method fails before anything is stored.
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            // Computer and address come from the session globals, not from arguments.
            model.Computer =HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            // Creator and modifier are both the current operator, because this path only ever
            // creates rows.
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            // Remark defaults to an empty string when the caller leaves it out.
            model.Remark = strRemark;

            // Goes through Add(model), which writes no business log line, so adding an employee
            // log never produces a second log entry.
            Add(model);
        }

        /// <summary>
        /// 取会员日志
        /// </summary>
        /// <param name="empSysID"></param>
        /// <param name="nTop">取前几条</param>
        /// <returns></returns>
        public List<HREmpLogInfo> GetModelListByEmp(Guid? empSysID, int nTop)
        {
            HTQueryInfo info = null;
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            // Resolved through the cached descriptor list; if the data layer has no Emp key this
            // is null.
            HTQueryField qField = null;
            qField = QueryField_Emp;
            // A null empSysID becomes "" through Nullable ToString, so the filter compares Emp
            // with an empty string.
            info = new HTQueryInfo(HTQueryOperatorRelation.And, false, qField, HTQueryOperator.Equal, empSysID.ToString(), false);
            listQuery.Add(info);

            HTSortInfo sort = null;
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            HTSortField sField = null;
            // Same lookup as SortField_LogTime; descending order puts the newest entries first.
            sField = GetSortField("LogTime");
            sort = new HTSortInfo(sField, HTQuerySortType.Desc);
            listSort.Add(sort);

            // Requests page 1 with nTop rows per page, so nTop = 20 returns at most 20 rows; which
            // rows page 1 holds is decided by the data layer's paging.
            return GetModelList(1, nTop, listQuery, listSort);
        }

        #region 单态

        /// <summary>
        /// Written only inside the lock in GetInstance.
        /// </summary>
        private static BLLHREmpLog _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 对象
        /// </summary>
        /// <returns>对象</returns>
        public static BLLHREmpLog GetInstance()
        {
            // The outer check avoids locking once the instance exists; the inner one stops a
            // thread that waited on the lock from building a second instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpLog();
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
            // Reads from the data layer on every call and does not touch the cache.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup loads the list; later lookups reuse it even if the data layer would
            // now return something different.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Upper-casing both sides makes "logtime" match "LogTime"; no match returns null and a
            // null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            // Always a fresh read; only GetSortField(string) fills the cache.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Loaded once on first lookup and reused afterwards.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Case-insensitive like the query lookup; GetModelListByEmp depends on "LogTime" being
            // present here.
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
                // Every QueryField_ property is a key lookup in the cached list and yields null
                // for a key the data layer does not list.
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
                // The descriptor GetModelListByEmp uses for its one condition.
                return GetQueryField("Emp");
            }
        }
        
        /// <summary>
        /// LogTime。
        /// </summary>
        public HTQueryField QueryField_LogTime
        {
            get
            {
                // Filters on the LogTime value that Add(Guid?, ...) sets from the clock.
                return GetQueryField("LogTime");
            }
        }
        
        /// <summary>
        /// LogTime(yyyyMMdd)。
        /// </summary>
        public HTQueryField QueryField_LogTime_yyyyMMdd
        {
            get
            {
                // Format-suffixed names are separate descriptor keys, looked up exactly like the
                // plain ones.
                return GetQueryField("LogTime_yyyyMMdd");
            }
        }
        
        /// <summary>
        /// LogTime(yyyyMMddHHmm)。
        /// </summary>
        public HTQueryField QueryField_LogTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("LogTime_yyyyMMddHHmm");
            }
        }
        
        /// <summary>
        /// LogTime(yyyyMMddHHmmss)。
        /// </summary>
        public HTQueryField QueryField_LogTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("LogTime_yyyyMMddHHmmss");
            }
        }
        
        /// <summary>
        /// LogType。
        /// </summary>
        public HTQueryField QueryField_LogType
        {
            get
            {
                // Matches the integer that Add(Guid?, ...) stores from HTLogType.
                return GetQueryField("LogType");
            }
        }
        
        /// <summary>
        /// LogText。
        /// </summary>
        public HTQueryField QueryField_LogText
        {
            get
            {
                return GetQueryField("LogText");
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
        /// Part。
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get
            {
                // Part and Shop are filled from the session globals when Add(Guid?, ...) builds a
                // record.
                return GetQueryField("Part");
            }
        }
        
        /// <summary>
        /// Shop。
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            get
            {
                return GetQueryField("Shop");
            }
        }
        
        /// <summary>
        /// Computer。
        /// </summary>
        public HTQueryField QueryField_Computer
        {
            get
            {
                return GetQueryField("Computer");
            }
        }
        
        /// <summary>
        /// ComputerIP。
        /// </summary>
        public HTQueryField QueryField_ComputerIP
        {
            get
            {
                return GetQueryField("ComputerIP");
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
                // Sort properties repeat the rule for query properties: a key lookup in the cached
                // sort list, null when absent.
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
        /// LogTime。
        /// </summary>
        public HTSortField SortField_LogTime
        {
            get
            {
                // Returns the same descriptor GetModelListByEmp fetches by name.
                return GetSortField("LogTime");
            }
        }
        
        /// <summary>
        /// LogType。
        /// </summary>
        public HTSortField SortField_LogType
        {
            get
            {
                return GetSortField("LogType");
            }
        }
        
        /// <summary>
        /// LogText。
        /// </summary>
        public HTSortField SortField_LogText
        {
            get
            {
                return GetSortField("LogText");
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
        /// Part。
        /// </summary>
        public HTSortField SortField_Part
        {
            get
            {
                return GetSortField("Part");
            }
        }
        
        /// <summary>
        /// Shop。
        /// </summary>
        public HTSortField SortField_Shop
        {
            get
            {
                return GetSortField("Shop");
            }
        }
        
        /// <summary>
        /// Computer。
        /// </summary>
        public HTSortField SortField_Computer
        {
            get
            {
                return GetSortField("Computer");
            }
        }
        
        /// <summary>
        /// ComputerIP。
        /// </summary>
        public HTSortField SortField_ComputerIP
        {
            get
            {
                return GetSortField("ComputerIP");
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
                // Same lookup rule as the other sort properties, ending the sort keys this class
                // exposes.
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
            // Save uses this to decide between Update and Add.
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 添加。
        /// </summary>
        /// <param name="model">实体类</param>
        public void Add(HREmpLogInfo model)
        {
            // Unlike Update and Delete, this path writes no business log line; Complete runs only
            // if dal.Add returns without throwing.
            using (TransactionScope scope = new TransactionScope())
            {
                dal.Add(model);
                scope.Complete();
            }
        }
        
        /// <summary>
        /// 修改。
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功</returns>
        public bool Update(HREmpLogInfo model)
        {
            // Remains false unless the data layer reports success, and that value alone decides
            // the commit.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope())
            {
                #region 日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                // The line says success before the update runs; it sits inside the same scope as
                // the update.
                _BLLLog.Add(strLog, HTLogType.Business, model.SysID.ToString());
                #endregion
                
                bResult=dal.Update(model);
                // A false result leaves the scope incomplete, so its disposal rolls back the
                // transaction.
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
        public bool Save(HREmpLogInfo model)
        {
            // The check and the write use separate transactions, so the row can change between
            // them.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Reaching here without an exception counts as success, because Add has no result.
                return true;
            }
        }
        
        /// <summary>
        /// 删除。
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>是否修改成功</returns>
        public bool Delete(HREmpLogInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope())
            {
                #region 日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Business, model.SysID.ToString());
                #endregion
                
                // Commits under the same rule as Update: only a true result completes the scope.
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
            // Writes no business log line, unlike Delete.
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
        public HREmpLogInfo GetModel(Guid? sysID)
        {
             // Reads through the data layer without the cached path.
             return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取实体数组。
        /// </summary>
        /// <returns>实体类数组</returns>
        public List<HREmpLogInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        
        /// <summary>
        /// 获取实体（缓存）。
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns>实体类</returns>
        public HREmpLogInfo GetModelWithCache(Guid? sysID)
        {
             // Any caching is done by the data layer, not here.
             return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取实体数组（缓存）。
        /// </summary>
        /// <returns>实体类数组</returns>
        public List<HREmpLogInfo> GetModelAllWithCache()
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
            // Takes the same condition list as GetModelList, so both describe the same set of
            // rows.
            return dal.GetModelCount(listQuery);
        }
        
        /// <summary>
        /// 获取实体列表。
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实体类组成的列表</returns>
        public List<HREmpLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Returns all matching rows without paging.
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
        public List<HREmpLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // GetModelListByEmp reaches the data layer through this overload with page 1 and size
            // nTop.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #endregion
    }
}
