/*
 * Business rules for company-employee records, sitting between callers and the data-access object
 * from DataAccess. One shared instance, created lazily, forwards reads and paged queries to that
 * object. It wraps each write in a TransactionScope together with an administrator log entry, so
 * the write and the log call share one ambient transaction. Name lookups for query and sort fields
 * load their lists once per instance and match keys case-insensitively. The custom finders build
 * equality filters from those fields, and the status setters change the passed model, stamp the
 * modifier and time, then update it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 企业员工业务处理类
    /// </summary>
    public class BLLHRCompanyEmp
    {
        #region << 单例 +  构造函数 >>
        /// <summary>
        /// Created once per instance; because the constructor is private and GetInstance hands out
        /// one object, every caller shares this data-access object and the field caches below.
        /// </summary>
        private readonly IDALHRCompanyEmp dal = DataAccess.CreateDALHRCompanyEmp();
        private static BLLHRCompanyEmp _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Log helper shared with the other business classes; each write method calls it before the
        /// data change, inside the same transaction scope.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLHRCompanyEmp() 
        {
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        public static BLLHRCompanyEmp GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRCompanyEmp();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region << 字段信息 >>
        /// <summary>
        /// Goes to the data-access layer on every call; only the by-name overload below caches the
        /// result.
        /// </summary>
        public List<HTQueryField> GetQueryField() { return dal.GetQueryField(); }
        /// <summary>
        /// Loads the field list on first use and keeps it in _listQueryField; after that, both
        /// sides are upper-cased so "empno" finds key "EmpNo". Returns null when no key matches; a
        /// null name throws on ToUpper.
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName) 
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            return _listQueryField.FirstOrDefault(a => { return (a.Key.ToUpper() == strFieldName.ToUpper()); });
        }

        
        public List<HTSortField> GetSortField() { return dal.GetSortField(); }
        /// <summary>
        /// Same caching and case-insensitive match as the query-field lookup, backed by
        /// _listSortField.
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => { return (a.Key.ToUpper() == strFieldName.ToUpper()); });
        }

        /// <summary>
        /// Filled on the first by-name lookup and never refreshed, so later changes to the
        /// data-access field lists are not seen by this instance.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// Each shortcut runs a fresh by-name search on every read and yields null if the
        /// data-access list has no such key.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Company { get { return GetQueryField("Company"); } }
        public HTQueryField QueryField_EmpType { get { return GetQueryField("EmpType"); } }
        public HTQueryField QueryField_Emp { get { return GetQueryField("Emp"); } }
        public HTQueryField QueryField_RegTime { get { return GetQueryField("RegTime"); } }
        public HTQueryField QueryField_RegTime_yyyyMMdd { get { return GetQueryField("RegTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RegTime_yyyyMMddHHmm { get { return GetQueryField("RegTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RegTime_yyyyMMddHHmmss { get { return GetQueryField("RegTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_EmpNo { get { return GetQueryField("EmpNo"); } }
        public HTQueryField QueryField_EmpName { get { return GetQueryField("EmpName"); } }
        public HTQueryField QueryField_EmpSex { get { return GetQueryField("EmpSex"); } }
        public HTQueryField QueryField_Department { get { return GetQueryField("Department"); } }
        public HTQueryField QueryField_EmpIDNo { get { return GetQueryField("EmpIDNo"); } }
        public HTQueryField QueryField_LinkInfo { get { return GetQueryField("LinkInfo"); } }
        public HTQueryField QueryField_EmpStatus { get { return GetQueryField("EmpStatus"); } }
        public HTQueryField QueryField_IsManager { get { return GetQueryField("IsManager"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
        public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
        public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }
        /// <summary>
        /// The sort shortcuts have no date-format variants; only the plain column names are looked
        /// up.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_Company { get { return GetSortField("Company"); } }
        public HTSortField SortField_EmpType { get { return GetSortField("EmpType"); } }
        public HTSortField SortField_Emp { get { return GetSortField("Emp"); } }
        public HTSortField SortField_RegTime { get { return GetSortField("RegTime"); } }
        public HTSortField SortField_EmpNo { get { return GetSortField("EmpNo"); } }
        public HTSortField SortField_EmpName { get { return GetSortField("EmpName"); } }
        public HTSortField SortField_EmpSex { get { return GetSortField("EmpSex"); } }
        public HTSortField SortField_Department { get { return GetSortField("Department"); } }
        public HTSortField SortField_EmpIDNo { get { return GetSortField("EmpIDNo"); } }
        public HTSortField SortField_LinkInfo { get { return GetSortField("LinkInfo"); } }
        public HTSortField SortField_EmpStatus { get { return GetSortField("EmpStatus"); } }
        public HTSortField SortField_IsManager { get { return GetSortField("IsManager"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        /// <summary>
        /// These keys resolve only if the data-access field lists contain them; otherwise the
        /// properties return null like any unknown name.
        /// </summary>
        public HTQueryField QueryField_Test { get { return GetQueryField("Test"); } }
        public HTQueryField QueryField_CompanyType { get { return GetQueryField("CompanyType"); } }
        public HTQueryField QueryField_CompanyName { get { return GetQueryField("CompanyName"); } }
        public HTQueryField QueryField_CompanyTypeName { get { return GetQueryField("CompanyTypeName"); } }
        public HTSortField SortField_Test { get { return GetSortField("Test"); } }
        public HTSortField SortField_CompanyType { get { return GetSortField("CompanyType"); } }
        public HTSortField SortField_CompanyName { get { return GetSortField("CompanyName"); } }
        public HTSortField SortField_CompanyTypeName { get { return GetSortField("CompanyTypeName"); } }
        #endregion

        #region << 基本方法 >>
        
        #region << 基本方法 - 不存在会引发异常 >>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// The log entry is written before dal.Add; if dal.Add throws, Complete is never reached
        /// and disposing the scope rolls the transaction back. There is no result, so failure can
        /// only surface as an exception.
        /// </summary>
        public void Add(HRCompanyEmpInfo model)
        {
            // 创建事务;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                dal.Add(model);

                ts.Complete();
            }
        }
        /// <summary>
        /// The scope is completed only when dal.Update reports true; on false it is disposed
        /// uncompleted, so the transaction, including the log write if it enlisted, is rolled back
        /// and false is returned.
        /// </summary>
        public bool Update(HRCompanyEmpInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                b = dal.Update(model);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }
        /// <summary>
        /// Exists and the following write run as separate steps, not in one transaction. Update's
        /// result is passed through, while the Add branch returns true because Add reports failure
        /// only by throwing.
        /// </summary>
        public bool Save(HRCompanyEmpInfo model)
        {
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
        /// Follows the Update pattern: log first, then delete, and commit only if dal.Delete
        /// returns true.
        /// </summary>
        public bool Delete(HRCompanyEmpInfo model)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());
                b = dal.Delete(model);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }

        /// <summary>
        /// Unlike Delete, this works from the id alone and writes no log entry; it commits only
        /// when dal.Remove returns true.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool b = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                b = dal.Remove(sysID);
                if (b)
                {
                    ts.Complete(); ;
                }
            }
            return b;
        }
    
        #endregion

        #region << 基本方法 - 不存在返回为null >>

        public HRCompanyEmpInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion
    
        #region << 基本方法 - 直接查询数据库，全部查出 >>

        public List<HRCompanyEmpInfo> GetModelAll()
        {
            return dal.GetModelAll();        
        }
        #endregion

        #region << 基本方法 - 查询缓存，全部查出 >>

        /// <summary>
        /// Any caching is done by the data-access layer; this class adds none for records.
        /// </summary>
        public HRCompanyEmpInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }

        public List<HRCompanyEmpInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        #endregion

        #region << 基本方法 - 分页查询 >>

        /// <summary>
        /// Takes the same filter list as GetModelList, so a caller can get the total and the pages
        /// from one filter set.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<HRCompanyEmpInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        
        /// <summary>
        /// Page numbering and size are interpreted by the data-access layer.
        /// </summary>
        public List<HRCompanyEmpInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        
        }
        #endregion
    
        #endregion

        #region << 自定义方法 >>
        /// <summary>
        /// 得到公司下的注册员工总数
        /// </summary>
        public int GetCompanyEmpNum(Guid? companySysID)
        {
            // A single equality filter on Company. A null companySysID turns into an empty string
            // through Nullable ToString, so the filter then compares against "".
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            HTQueryField qf = null;

            qf = this.QueryField_Company;
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, companySysID.ToString(), false));
            // Returns a count, not the rows.
            return GetModelCount(listQuery);
        }
        /// <summary>
        /// 查询员工对应的企业员工信息实体
        /// </summary>
        /// <param name="empSysID">员工ID</param>
        /// <returns>员工对应的企业员工信息实体</returns>
        public HRCompanyEmpInfo GetModelByEmp(Guid? empSysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField qf = null;

            qf = this.QueryField_Emp;
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, empSysID.ToString(), false));

            // The sort list is empty, so if several rows match the same employee, which one comes
            // back first is left to the data-access layer.
            List<HRCompanyEmpInfo> listUsedTo = GetModelList(listQuery, listSort);
            if (listUsedTo.Count > 0)
            {
                return listUsedTo[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Two lookups: the WX employee record is found by its open id, and its SysID is then used
        /// as the Emp key of the company-employee row. Null is returned if either step finds
        /// nothing.
        /// </summary>
        public HRCompanyEmpInfo GetModelByEmpOpenID(string strEmpOpenID)
        {
            WXEmpInfo wxModel = BLLWXEmp.GetInstance().GetModelByOpenID(strEmpOpenID);
            if (wxModel == null)
            {
                return null;
            }

            return GetModelByEmp(wxModel.SysID);
        }
        /// <summary>
        /// 得到公司下的所有企业员工
        /// </summary>
        public List<HRCompanyEmpInfo> GetModelListByCompany(Guid? companySysID, int nIndex)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField qf = null;
            HTSortField sf = null;

            // Same field as QueryField_Company, looked up by name.
            qf = this.GetQueryField("Company");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, companySysID.ToString(), false));

            sf = this.GetSortField("RegTime");
            listSort.Add(new HTSortInfo(sf, HTQuerySortType.DESC));
            // The page size is fixed at 10 and rows are sorted by RegTime descending, so page
            // nIndex holds the newest registrations first.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }

        public List<HRCompanyEmpInfo> GetModelListByEmpNo(Guid? companySysID, string strEmpNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField qf = null;

            // Company and EmpNo are joined with And, so only rows matching both come back; a list
            // is returned because the query does not limit results to one row.
            qf = this.GetQueryField("Company");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, companySysID.ToString(), false));

            qf = this.GetQueryField("EmpNo");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, strEmpNo, false));

            return GetModelList(listQuery, listSort);
        }

        public List<HRCompanyEmpInfo> GetModelListByPhone(string strPhone)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            HTQueryField qf = null;

            // Exact match on LinkInfo with no company filter, so the result can span several
            // companies.
            qf = this.GetQueryField("LinkInfo");
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, strPhone , false));

            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 设置管理员
        /// </summary>
        public void SetManager(HRCompanyEmpInfo model)
        {
            // The caller's model is changed in place before the update, and the bool from
            // dal.Update is ignored: the scope completes even if no row was updated, while the
            // model still shows IsManager true.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "设置企业管理员[" + model.CompanyName + "-" + model.EmpNo + "-" + model.EmpName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());

                model.IsManager = true;
                // The modifier comes from the global operator name, not from the model or a
                // parameter.
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 设置非管理员
        /// </summary>
        public void SetNotManager(HRCompanyEmpInfo model)
        {
            // Mirror of SetManager that clears IsManager, with the same in-place change and
            // ignored update result.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "撤消企业管理员[" + model.CompanyName + "-" + model.EmpNo + "-" + model.EmpName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());

                model.IsManager = false;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 设置审核
        /// </summary>
        public void Check(HRCompanyEmpInfo model)
        {
            // Sets EmpStatus to the integer value of P2_Valid; like the other status setters it
            // completes the scope whatever dal.Update returns.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "审核员工[" + model.CompanyName + "-" + model.EmpNo + "-" + model.EmpName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());

                model.EmpStatus = Convert.ToInt32(HTCompanyEmpStatus.P2_Valid);
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 设置冻结
        /// </summary>
        public void DongJie(HRCompanyEmpInfo model)
        {
            // Freezing stores P3_DongJie as an integer in EmpStatus.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "冻结员工[" + model.CompanyName + "-" + model.EmpNo + "-" + model.EmpName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());

                model.EmpStatus = Convert.ToInt32(HTCompanyEmpStatus.P3_DongJie);
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 解冻
        /// </summary>
        public void JieDong(HRCompanyEmpInfo model)
        {
            // Unfreezing stores P2_Valid, the same value Check sets, so a reviewed employee and an
            // unfrozen one end in the same status.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strInfo = "解冻员工[" + model.CompanyName + "-" + model.EmpNo + "-" + model.EmpName + "]成功！";
                _BLLLog.Add(strInfo, HTLogType.Administrator, model.SysID.ToString());

                model.EmpStatus = Convert.ToInt32(HTCompanyEmpStatus.P2_Valid);
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                dal.Update(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 操作对象的日志描述
        /// </summary>
        private string GetModelLog(HRCompanyEmpInfo model)
        {
            // Builds the text between the verb and the success suffix in the log messages; with
            // CompanyName "A" and EmpNoName "001" it gives the module name followed by "[A-001]".
            return (GetModleName() + "[" + model.CompanyName + "-" + model.EmpNoName + "]");
        }
        /// <summary>
        /// 操作的模块的名字
        /// </summary>
        private string GetModleName()
        {
            // Constant module name used as the prefix in GetModelLog.
            return ("企业员工");
        }

        #endregion
    }
}
