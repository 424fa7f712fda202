/*
 * Business layer for member income and expense records, kept per member application. A single
 * process-wide instance forwards reads and filtered or paged queries to a DAL object from
 * DataAccess. Writes run in TransactionScopes that also record a data log through BLLMngLog, and
 * on Add a member log through BLLHREmpLog. Query and sort field descriptors come from the DAL and
 * are looked up by key through lazily cached lists, which the QueryField_ and SortField_
 * properties read. Counter reverses a record: it writes an opposite record, moves the member
 * application's balance, end day and use count back through BLLHREmpApp, and marks the original
 * inactive, all in one scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 数据业务逻辑类HREmpInOut
    /// </summary>    
    public class BLLHREmpInOut 
    {
        /// <summary>
        /// Created once per instance by the factory; with the singleton below, every caller shares
        /// it.
        /// </summary>
        private readonly IDALHREmpInOut dal = DataAccess.CreateDALHREmpInOut();

        #region 日志相关

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Builds the text the data log uses for Add, Update and Delete: the module name, then
        /// employee, app name, in/out time and in/out value in brackets, separated by ' - '.
        /// </summary>
        private string GetModelLog(HREmpInOutInfo model)
        {
            return GetModleName() + "[" + model.EmpNoName + " - " + model.AppName + " - " + model.InOutTime.ToString() + " - " + model.InOutValue.ToString() + "]";
        }

        private string GetModleName()
        {
            return "会员收支";
        }

        /// <summary>
        /// Writes a member-level log against model.Emp, keyed by the record's SysID and separate
        /// from the data log. Only Add calls it, so updates and deletes leave no member log.
        /// </summary>
        private void AddModelEmpLog(HREmpInOutInfo model)
        {
            BLLHREmpLog _BLLHREmpLog = BLLHREmpLog.GetInstance();
            // Sums both sides so the remark shows whichever side is set. Example: InValue 100,
            // OutValue 0, InDay 30, OutDay 0 gives the app name, the type name, then 100.00[30].
            string strRemark = "应用 [" + model.AppName + "] " + model.InOutTypeName + "  " + (model.InValue + model.OutValue).ToString("0.00") + "[" + (model.InDay + model.OutDay).ToString() + "] ";
            _BLLHREmpLog.Add(model.Emp,strRemark , HTLogType.LogTypeEmpInOut, model.SysID.ToString());
        }

        #endregion 日志相关

        /// <summary>
        /// Private so that instances come only from GetInstance.
        /// </summary>
        private BLLHREmpInOut()
        {
        }

        #region 单例模式
        private static BLLHREmpInOut _BLLObject = null;
        private static object _objLock = new object();
        public static BLLHREmpInOut GetInstance()
        {

            // Double-checked locking: the unlocked test avoids taking the lock after creation, and
            // the locked test stops two threads that both saw null from creating two instances.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpInOut();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion 单例模式

        #region 界面业务,没有Model时也可以使用这个

        #region 公共字段

        /// <summary>
        /// Lazily filled caches for the by-name lookups. Once set, they are kept for the life of
        /// the singleton and not reloaded, unlike the parameterless getters, which go to the DAL on
        /// every call.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// 获取查询字段，根据反射属性Attribute构成，如果Attribute为空，则不生成相应的查询返回内容
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据字段名称返回相应的HTQueryField对象
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loads the full list on first use only; later lookups scan the cached list.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matches keys case-insensitively by upper-casing both sides, so 'sysid' finds
            // 'SysID'. It returns null when no key matches, and a null strFieldName throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取排序字段，根据反射属性Attribute构成，如果Attribute为空，则不生成相应的排序返回内容
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据字段名称返回相应的HTSortField对象
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Uses the same lazy cache and case-insensitive match as the query-field lookup, and
            // returns null for an unknown key.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 查询字段属性

        /// <summary>
        /// Each property below resolves one key through the cached lookup, so it yields null if the
        /// DAL list lacks that key. Suffixed keys such as RowUDTime_yyyyMMdd are looked up as
        /// separate entries, not derived from the base field.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get { return GetQueryField("SysID"); }
        }

        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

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

        public HTQueryField QueryField_Emp
        {
            get { return GetQueryField("Emp"); }
        }

        public HTQueryField QueryField_SysApp
        {
            get { return GetQueryField("SysApp"); }
        }

        public HTQueryField QueryField_Card
        {
            get { return GetQueryField("Card"); }
        }

        public HTQueryField QueryField_InOutType
        {
            get { return GetQueryField("InOutType"); }
        }

        public HTQueryField QueryField_InOutTime
        {
            get { return GetQueryField("InOutTime"); }
        }

        public HTQueryField QueryField_InOutTime_yyyyMMdd
        {
            get { return GetQueryField("InOutTime_yyyyMMdd"); }
        }

        public HTQueryField QueryField_InOutTime_yyyyMMddHHmm
        {
            get { return GetQueryField("InOutTime_yyyyMMddHHmm"); }
        }

        public HTQueryField QueryField_InOutTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("InOutTime_yyyyMMddHHmmss"); }
        }

        public HTQueryField QueryField_ValueBefore
        {
            get { return GetQueryField("ValueBefore"); }
        }

        public HTQueryField QueryField_EndDayBefore
        {
            get { return GetQueryField("EndDayBefore"); }
        }

        public HTQueryField QueryField_EndDayBefore_yyyyMMdd
        {
            get { return GetQueryField("EndDayBefore_yyyyMMdd"); }
        }

        public HTQueryField QueryField_EndDayBefore_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDayBefore_yyyyMMddHHmm"); }
        }

        public HTQueryField QueryField_EndDayBefore_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDayBefore_yyyyMMddHHmmss"); }
        }

        public HTQueryField QueryField_UseNumBefore
        {
            get { return GetQueryField("UseNumBefore"); }
        }

        public HTQueryField QueryField_InValue
        {
            get { return GetQueryField("InValue"); }
        }

        public HTQueryField QueryField_InDay
        {
            get { return GetQueryField("InDay"); }
        }

        public HTQueryField QueryField_OutValue
        {
            get { return GetQueryField("OutValue"); }
        }

        public HTQueryField QueryField_OutDay
        {
            get { return GetQueryField("OutDay"); }
        }

        public HTQueryField QueryField_ValueAfter
        {
            get { return GetQueryField("ValueAfter"); }
        }

        public HTQueryField QueryField_EndDayAfter
        {
            get { return GetQueryField("EndDayAfter"); }
        }

        public HTQueryField QueryField_EndDayAfter_yyyyMMdd
        {
            get { return GetQueryField("EndDayAfter_yyyyMMdd"); }
        }

        public HTQueryField QueryField_EndDayAfter_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDayAfter_yyyyMMddHHmm"); }
        }

        public HTQueryField QueryField_EndDayAfter_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDayAfter_yyyyMMddHHmmss"); }
        }

        public HTQueryField QueryField_UseNumAfter
        {
            get { return GetQueryField("UseNumAfter"); }
        }

        public HTQueryField QueryField_BillRecordNo
        {
            get { return GetQueryField("BillRecordNo"); }
        }

        public HTQueryField QueryField_PayRecordNo
        {
            get { return GetQueryField("PayRecordNo"); }
        }

        public HTQueryField QueryField_CashMoney
        {
            get { return GetQueryField("CashMoney"); }
        }

        public HTQueryField QueryField_AppAct
        {
            get { return GetQueryField("AppAct"); }
        }

        public HTQueryField QueryField_CheckBy
        {
            get { return GetQueryField("CheckBy"); }
        }

        public HTQueryField QueryField_IsActive
        {
            get { return GetQueryField("IsActive"); }
        }

        public HTQueryField QueryField_CounterData
        {
            get { return GetQueryField("CounterData"); }
        }

        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        public HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }

        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }

        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }

        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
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
            get { return GetQueryField("ModifyBy"); }
        }

        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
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
            get { return GetQueryField("Remark"); }
        }
        #endregion 查询字段属性

        #region 排序字段属性

        /// <summary>
        /// Sort descriptors are resolved the same way; only base field names appear here, with no
        /// date-format variants.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get { return GetSortField("SysID"); }
        }

        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        public HTSortField SortField_Emp
        {
            get { return GetSortField("Emp"); }
        }

        public HTSortField SortField_SysApp
        {
            get { return GetSortField("SysApp"); }
        }

        public HTSortField SortField_Card
        {
            get { return GetSortField("Card"); }
        }

        public HTSortField SortField_InOutType
        {
            get { return GetSortField("InOutType"); }
        }

        public HTSortField SortField_InOutTime
        {
            get { return GetSortField("InOutTime"); }
        }

        public HTSortField SortField_ValueBefore
        {
            get { return GetSortField("ValueBefore"); }
        }

        public HTSortField SortField_EndDayBefore
        {
            get { return GetSortField("EndDayBefore"); }
        }

        public HTSortField SortField_UseNumBefore
        {
            get { return GetSortField("UseNumBefore"); }
        }

        public HTSortField SortField_InValue
        {
            get { return GetSortField("InValue"); }
        }

        public HTSortField SortField_InDay
        {
            get { return GetSortField("InDay"); }
        }

        public HTSortField SortField_OutValue
        {
            get { return GetSortField("OutValue"); }
        }

        public HTSortField SortField_OutDay
        {
            get { return GetSortField("OutDay"); }
        }

        public HTSortField SortField_ValueAfter
        {
            get { return GetSortField("ValueAfter"); }
        }

        public HTSortField SortField_EndDayAfter
        {
            get { return GetSortField("EndDayAfter"); }
        }

        public HTSortField SortField_UseNumAfter
        {
            get { return GetSortField("UseNumAfter"); }
        }

        public HTSortField SortField_BillRecordNo
        {
            get { return GetSortField("BillRecordNo"); }
        }

        public HTSortField SortField_PayRecordNo
        {
            get { return GetSortField("PayRecordNo"); }
        }

        public HTSortField SortField_CashMoney
        {
            get { return GetSortField("CashMoney"); }
        }

        public HTSortField SortField_AppAct
        {
            get { return GetSortField("AppAct"); }
        }

        public HTSortField SortField_CheckBy
        {
            get { return GetSortField("CheckBy"); }
        }

        public HTSortField SortField_IsActive
        {
            get { return GetSortField("IsActive"); }
        }

        public HTSortField SortField_CounterData
        {
            get { return GetSortField("CounterData"); }
        }

        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }

        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }

        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }

        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }
        #endregion 排序字段属性

        #endregion 公共字段

        #region 基本方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HREmpInOutInfo model)
        {
            // The member log, data log and row insert share one scope. An exception from any of
            // them skips Complete, and disposing the scope rolls back the enlisted work. A default
            // TransactionScope joins an ambient transaction, which is how Counter folds this call
            // into its own.
            using (TransactionScope scope = new TransactionScope())
            {
                AddModelEmpLog(model);
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HREmpInOutInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                // The scope completes only on a true result. When called from Counter, a false
                // result here dooms the outer transaction too, because the joined inner scope is
                // disposed without completing.
                result = dal.Update(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 增加或更新一条数据
        /// </summary>
        public bool Save(HREmpInOutInfo model)
        {
            // The existence check and the write are separate calls with no scope around both. An
            // existing SysID goes to Update and returns its result; otherwise Add runs and true is
            // returned, since Add reports nothing.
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
        public bool Delete(HREmpInOutInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // As with Update, the log entry is written before the delete and kept only if the
                // delete reports success.
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                result = dal.Delete(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes by key with no log entry, unlike Delete, and completes only when the DAL returns
        /// true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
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

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HREmpInOutInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// GetModelAll
        /// </summary>
        public List<HREmpInOutInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// GetModelWithCache
        /// </summary>
        public HREmpInOutInfo GetModelWithCache(Guid? sysID)
        {
            // The cached reads delegate to the DAL's own cached methods; what is cached, and for
            // how long, is decided there.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// GetModelAllWithCache
        /// </summary>
        public List<HREmpInOutInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取满足查询条件的数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取满足查询条件的对象数据集合
        /// </summary>
        public List<HREmpInOutInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取满足查询条件的分页对象数据集合
        /// </summary>
        public List<HREmpInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本方法

        #region 业务扩展

        public List<HREmpInOutInfo> GetModelByEmpApp(Guid? empSysID, Guid? appSysID = null)
        {
            // Filters by member and app with two AND equality conditions, each id passed as its
            // ToString text. Results are sorted by ModifyDay descending, so the newest records
            // come first.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OperatorRelationAnd, false, QueryField_Emp, HTQueryOperator.Equal, empSysID.ToString(), false));
            // appSysID defaults to null, and a null Guid? still becomes a condition here. What a
            // null app id matches is therefore decided by how the DAL treats that text.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OperatorRelationAnd, false, QueryField_SysApp, HTQueryOperator.Equal, appSysID.ToString(), false));
            listSort.Add(new HTSortInfo(SortField_ModifyDay, HTQuerySortType.SortTypeDESC));
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取满足查询条件的分页对象数据集合
        /// </summary>
        public List<HREmpInOutInfo> GetModelByEmpApp(int nPageIndex, int nPageSize, Guid? empSysID, Guid? appSysID)
        {
            // Paged form of the lookup above, with the same conditions and newest-first sort;
            // nPageIndex and nPageSize go straight to the DAL.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OperatorRelationAnd, false, QueryField_Emp, HTQueryOperator.Equal, empSysID.ToString(), false));
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OperatorRelationAnd, false, QueryField_SysApp, HTQueryOperator.Equal, appSysID.ToString(), false));
            listSort.Add(new HTSortInfo(SortField_ModifyDay, HTQuerySortType.SortTypeDESC));
            return GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="sysID"></param>
        public void Counter(Guid? sysID)
        {
            // Everything below runs in one scope. Add and Update open nested default scopes that
            // join it, and the app Save runs while it is ambient. The reversal record, the app
            // state and the original's flag therefore commit together or not at all.
            BLLHREmpApp _BLLHREmpApp = BLLHREmpApp.GetInstance();
            using (TransactionScope scope = new TransactionScope())
            {
                HREmpInOutInfo modelInOut = GetModel(sysID);
                if (modelInOut == null)
                {
                    throw new Exception("反结账数据不存在！");
                }
                // IsActive false marks both an already reversed record and a reversal record
                // itself. This method clears the flag on the original and creates the new record
                // with it cleared, so neither can be reversed again.
                if (modelInOut.IsActive == false)
                {
                    throw new Exception("该数据已反结账或为反结账数据，不可反结账！");
                }

                // The member's state for this app supplies the before values and receives the
                // reversal, so it must exist.
                HREmpAppInfo modelEmpApp = _BLLHREmpApp.GetModelByEmpApp(modelInOut.Emp, modelInOut.SysApp);
                if (modelEmpApp == null)
                {
                    throw new Exception("会员应用不存在！");
                }

                // Only one side gets filled. Reversing an income sets OutValue and OutDay,
                // reversing an expense sets InValue and InDay, and the other side stays zero.
                int nInOutType = 0;
                decimal InValue = 0;
                decimal OutValue = 0;
                int InDay = 0, OutDay = 0;
                decimal decCashMoney = modelInOut.CashMoney;
                // An income is undone by an expense of the same value and days, which is refused
                // when it exceeds the current balance. Example: an income of 200 against CurrValue
                // 150 throws; against CurrValue 500 it proceeds.
                if (HTEnumInfo.IsHREmpIn(modelInOut.InOutType))
                {
                    nInOutType = Convert.ToInt32(HTEmpInOutType.EmpAppOut);
                    OutValue = modelInOut.InValue;
                    OutDay = modelInOut.InDay;
                    if (OutValue > modelEmpApp.CurrValue)
                    {
                        throw new Exception("余额不足，不可反结账！");
                    }
                }
                else
                {
                    // Any type not classed as income is undone by an income equal to its OutValue
                    // and OutDay, with no balance check on this side.
                    nInOutType = Convert.ToInt32(HTEmpInOutType.EmpAppIn);
                    InValue = modelInOut.OutValue;
                    InDay = modelInOut.OutDay;
                }

                // The reversal record copies member and app from the original and snapshots the
                // app's current value, end day and use count as its before values. Operator, part,
                // shop and computer are stamped from HTGlobalInfo.
                HREmpInOutInfo model = new HREmpInOutInfo();
                model.SysID = Guid.NewGuid();
                model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                model.RowUDTime = DateTime.Now;
                model.Emp = modelInOut.Emp;
                model.EmpNo = modelInOut.EmpNo;
                model.EmpName = modelInOut.EmpName;
                model.SysApp = modelInOut.SysApp;
                model.AppName = modelEmpApp.AppName;
                model.InOutType = nInOutType;
                model.InOutTime = DateTime.Now;
                model.ValueBefore = modelEmpApp.CurrValue;
                model.EndDayBefore = modelEmpApp.EndDay;
                model.UseNumBefore = modelEmpApp.UseNum;
                model.InValue = InValue;
                model.InDay = InDay;
                model.OutValue = OutValue;
                model.OutDay = OutDay;
                // After values are computed from the snapshot with the same arithmetic applied to
                // the app below, and the two must stay in step. Example: CurrValue 500, EndDay D
                // and UseNum 7, reversing an income of 200 and 30 days, give ValueAfter 300,
                // EndDayAfter D minus 30 days and UseNumAfter 8.
                model.ValueAfter = modelEmpApp.CurrValue + InValue - OutValue;
                // EndDay must have a value, because .Value throws InvalidOperationException when
                // it is null.
                model.EndDayAfter = modelEmpApp.EndDay.Value.AddDays(InDay - OutDay);
                model.UseNumAfter = modelEmpApp.UseNum + 1;
                // The cash amount is copied unchanged; its direction is applied only to the app's
                // CashMoney below.
                model.CashMoney = decCashMoney;
                model.CheckBy = HTGlobalInfo.gsOprtNoName;
                model.IsActive = false;
                // Links the reversal to the record it reverses.
                model.CounterData = modelInOut.SysID;
                // new Guid throws FormatException unless the global part and shop ids hold valid
                // GUID text.
                model.Part = new Guid(HTGlobalInfo.gsPartSysID);
                model.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                model.Computer = HTGlobalInfo.gsComputer;
                model.ComputerIP = HTGlobalInfo.gsComputerIP;
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                // Goes through this class's Add, so the reversal gets its member log and data log
                // as well as the insert.
                Add(model);

                // Applies to the app the same change that the reversal record's after values
                // describe: one more use, with balance and end day moved by the reversed amount.
                modelEmpApp.UseNum++;
                // Reversing an expense adds the value and days back, lowers TotalOutValue by the
                // same value and raises CashMoney by the cash amount.
                if (nInOutType == Convert.ToInt32(HTEmpInOutType.EmpAppIn))
                {
                    modelEmpApp.CurrValue += InValue;
                    modelEmpApp.EndDay = modelEmpApp.EndDay.Value.AddDays(InDay);
                    modelEmpApp.TotalOutValue -= InValue;
                    modelEmpApp.CashMoney += decCashMoney;
                }
                else if (nInOutType == Convert.ToInt32(HTEmpInOutType.EmpAppOut))
                {
                    // Reversing an income removes the value and days, lowers TotalInValue by the
                    // same value and lowers CashMoney by the cash amount.
                    modelEmpApp.CurrValue -= OutValue;
                    modelEmpApp.EndDay = modelEmpApp.EndDay.Value.AddDays(0 - OutDay);
                    modelEmpApp.TotalInValue -= OutValue;
                    modelEmpApp.CashMoney -= decCashMoney;
                }
                modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmpApp.ModifyDay = DateTime.Now;
                modelEmpApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                // The updated app state is saved before the original is flagged, both inside this
                // scope.
                _BLLHREmpApp.Save(modelEmpApp);
                
                // Clearing IsActive on the original is what the check near the top relies on to
                // refuse a second reversal.
                modelInOut.IsActive = false;
                modelInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelInOut.ModifyDay = DateTime.Now;
                // Update's joined scope completes only on success. Otherwise the shared
                // transaction aborts, and disposing this outer scope throws
                // TransactionAbortedException.
                Update(modelInOut);

                // Reached only when no step threw; completing here commits the reversal record,
                // the app state and the original's flag together.
                scope.Complete();
            }
        }

        #endregion 业务扩展
        #endregion 界面业务
    }
}
