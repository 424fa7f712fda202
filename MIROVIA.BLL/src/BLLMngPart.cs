/*
 * Business layer for the 项目 (part) records. A lazily created singleton forwards reads and writes
 * to an IDALMngPart made by DataAccess, and it runs writes inside a TransactionScope, most of them
 * together with an operation-log entry from BLLMngLog. Query and sort field lists are cached after
 * the first lookup by name. The extension region handles registration: GenRegKey makes sure the
 * default record (IsDefault = "Y") has a RegKey and publishes its digest to HTGlobalInfo.gsRegKey,
 * and SaveRegCode stores a code on that record. AnalyseRegCode decrypts a code, checks it against
 * gsRegPrjNo and gsRegKey, and only then overwrites the edition globals that InitPartVer sets to
 * defaults; GenRegKey must run first so the key comparison sees this record's key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.BLL//BLL增加引用
{
    /// <summary>
    /// 项目(高性能业务逻辑层)
    /// </summary>
    public class BLLMngPart
    {
        #region (单例)业务逻辑层对象(BLL)
        /// <summary>
        /// Shared instance created on first GetInstance call; because it is a singleton, its
        /// instance fields (dal, log, field caches) live for the whole process.
        /// </summary>
        private static BLLMngPart _BLLObject = null;
        private static object _objLock = new Object();
        //-----(单例)业务逻辑层对象(BLL)-----
        private readonly IDALMngPart dal = DataAccess.CreateDALMngPart();
        //-----数据访问层对象(DAL)-----
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        //-----日志类-----
        //=====(单例)业务逻辑层对象(BLL)=====
        private BLLMngPart() { }
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each creating an
        /// instance.
        /// </summary>
        public static BLLMngPart GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngPart();
                    }
                }
            }
            return _BLLObject;
        }
        //=====(单例)高性能业务逻辑层对象(BLL)=====
        #endregion

        #region 查询字段、排序字段
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Caches filled on first lookup by name and never refreshed, so field definitions added to
        /// the data layer later are not seen by the name-based getters of this singleton.
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call; only the by-name overload below uses the
            // cached list.
            return dal.GetQueryField();
        }
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The cache is filled on first use; two threads arriving together may both load it,
            // and the last assignment wins.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Comparison upper-cases both sides, so "isdefault" finds the "IsDefault" field;
            // returns null when no key matches, and a null strFieldName throws
            // NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive lookup over the cached sort list, with null for an unknown
            // key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        //-----查询字段列表-----
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        /// <summary>
        /// Each property performs a fresh lookup by key on every access and may return null if the
        /// data layer does not list that field; GetModelDefault relies on QueryField_IsDefault.
        /// </summary>
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        public HTQueryField QueryField_PartName { get { return GetQueryField("PartName"); } }
        public HTQueryField QueryField_IsReg { get { return GetQueryField("IsReg"); } }
        public HTQueryField QueryField_IsDefault { get { return GetQueryField("IsDefault"); } }
        public HTQueryField QueryField_Address { get { return GetQueryField("Address"); } }
        public HTQueryField QueryField_Linker { get { return GetQueryField("Linker"); } }
        public HTQueryField QueryField_LinkInfo { get { return GetQueryField("LinkInfo"); } }
        public HTQueryField QueryField_RecordPrefix { get { return GetQueryField("RecordPrefix"); } }
        public HTQueryField QueryField_RegType { get { return GetQueryField("RegType"); } }
        public HTQueryField QueryField_PrjNo { get { return GetQueryField("PrjNo"); } }
        public HTQueryField QueryField_ServerCode { get { return GetQueryField("ServerCode"); } }
        public HTQueryField QueryField_RegCode { get { return GetQueryField("RegCode"); } }
        public HTQueryField QueryField_PrjVer { get { return GetQueryField("PrjVer"); } }
        public HTQueryField QueryField_DataVer { get { return GetQueryField("DataVer"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_ShowIndex { get { return GetQueryField("ShowIndex"); } }
        public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
        public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss {get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }

        public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
        public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }
        //-----排序字段列表-----
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        /// <summary>
        /// The sort set has no date-format variants (the _yyyyMMdd-style keys exist only as query
        /// fields).
        /// </summary>
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }

        public HTSortField SortField_PartName { get { return GetSortField("PartName"); } }
        public HTSortField SortField_IsReg { get { return GetSortField("IsReg"); } }
        public HTSortField SortField_IsDefault { get { return GetSortField("IsDefault"); } }
        public HTSortField SortField_Address { get { return GetSortField("Address"); } }
        public HTSortField SortField_Linker { get { return GetSortField("Linker"); } }
        public HTSortField SortField_LinkInfo { get { return GetSortField("LinkInfo"); } }
        public HTSortField SortField_RecordPrefix { get { return GetSortField("RecordPrefix"); } }
        public HTSortField SortField_RegType { get { return GetSortField("RegType"); } }
        public HTSortField SortField_PrjNo { get { return GetSortField("PrjNo"); } }
        public HTSortField SortField_ServerCode { get { return GetSortField("ServerCode"); } }
        public HTSortField SortField_RegCode { get { return GetSortField("RegCode"); } }
        public HTSortField SortField_PrjVer { get { return GetSortField("PrjVer"); } }
        public HTSortField SortField_DataVer { get { return GetSortField("DataVer"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_ShowIndex { get { return GetSortField("ShowIndex"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }

        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }
        #endregion

        #region CURD
        /// <summary>
        /// 是否存在该数据
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Pass-through; Save uses this to choose between Add and Update.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngPartInfo model)
        {
            // Required joins an ambient transaction if the caller has one, otherwise starts a new
            // one; if dal.Add throws, Complete is never reached and the scope rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The log entry is written before the insert inside the same scope, so it is
                // rolled back with the insert if the log write enlists in the transaction.
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                dal.Add(model);

                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngPartInfo model)
        {
            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                // A false result leaves the scope uncompleted, so the update and its log entry are
                // rolled back together and false is returned to the caller.
                bSucc = dal.Update(model);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        /// <summary>
        /// 不存在则增加,存在则更新
        /// </summary>
        public bool Save(MngPartInfo model)
        {
            // Existence is checked outside any transaction, then Add or Update opens its own
            // scope; Add reports success as true because it returns nothing and only signals
            // failure by throwing.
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
        public bool Delete(MngPartInfo model)
        {
            // Runs before the transaction opens, so anything it throws prevents both the log entry
            // and the delete.
            CanDelete(model);

            bool bSucc = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());
                bSucc = dal.Delete(model);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        /// <summary>
        /// 标记一条数据为删除状态
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bSucc = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Add, Update and Delete, this write adds no operation-log entry; the scope
                // commits only when the data layer reports success.
                bSucc = dal.Remove(sysID);

                if (bSucc)
                {
                    scope.Complete();
                }
            }
            return bSucc;
        }
        private string GetModelLog(MngPartInfo model)
        {
            // Builds the bracketed label used in every log message, for example a PartName of "A"
            // gives "项目[A]", which Add wraps into "添加项目[A]成功！".
            return GetModleName() + "[" + model.PartName + "]";
        }
        private string GetModleName()
        {
            return "项目";
        }
        private void CanDelete(MngPartInfo model)
        {

        }
        #endregion

        #region 获取Model
        /// <summary>
        /// 获取一个Model实体对象
        /// </summary>
        public MngPartInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取所有的Model实体对象
        /// </summary>
        public List<MngPartInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 从缓存中获取一个Model实体对象
        /// </summary>
        public MngPartInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 从缓存中获取所有的Model实体对象
        /// </summary>
        public List<MngPartInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        #endregion

        #region 获取Model分页列表

        /// <summary>
        /// 获取符合条件的记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获取Model实体列表
        /// </summary>
        public List<MngPartInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获取Model实体列表(根据分页)
        /// </summary>
        public List<MngPartInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex and nPageSize go unchanged to the data layer; the page base and any range
            // checks are decided there.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion

        #region 扩展代码
        /// <summary>
        /// Requires a default record; throws when GetModelDefault finds none.
        /// </summary>
        public void GenRegKey()
        {
            MngPartInfo model = GetModelDefault();
            if (model == null)
            {
                throw new Exception("项目不存在！");
            }
            // A key is generated only once: an existing RegKey is kept, so repeated calls publish
            // the same digest.
            if (model.RegKey == null)
            {
                model.PrjNo = HTGlobalInfo.gsRegPrjNo;
                model.RegKey = Guid.NewGuid(); ;

                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                // After saving, the digest of the record's RegKey is copied into
                // HTGlobalInfo.gsRegKey, which AnalyseRegCode_V10 compares against the key field
                // of a registration code.
                Update(model);
            }

            //全局赋值
            HTGlobalInfo.gsRegKey = GetRegKey(model);
        }
        public string GetRegKey(MngPartInfo model)
        {
            // Upper-cases the Guid text before hashing, so the digest does not depend on the
            // letter case Guid.ToString produces.
            return PelraRiaCalc.MakeMD5(model.RegKey.ToString().ToUpper());
        }
        /// <summary>
        /// 初始化版本
        /// </summary>
        public void InitPartVer()
        {
            // Resets every edition global to the built-in default edition; AnalyseRegCode
            // overwrites these only when a code passes all checks, so the defaults remain after a
            // rejected code.
            HTGlobalInfo.gsRegCode = "";
            HTGlobalInfo.gsRegVerNo = "";
            HTGlobalInfo.gsRegVerName = "免费版";
            HTGlobalInfo.gdtRegEndDay = new DateTime(2099, 12, 31);
            HTGlobalInfo.gnRegSiteNum = 999;
            HTGlobalInfo.gdecRegBillMoney = 1000000;
        }
        public void AnalyseRegCode(string strRegCode)
        {
            //解密
            string strContent = HTSecurityInfo.Decryptor(strRegCode,HTGlobalInfo.gsSecurityKey);

            //根据版本号
            string[] listContent = strContent.Split(new string[] { "@#" }, StringSplitOptions.RemoveEmptyEntries);
            // The first "@#"-separated segment of the decrypted text selects the format; any
            // version other than "V1.0" is ignored and the globals are left unchanged. An empty
            // decrypted text gives no segments, so indexing [0] throws.
            if (listContent[0] == "V1.0")
            {
                //版本号为V1.0 (符合项目产品开发时，如果版本过高则不用注册时授权为免费版)
                AnalyseRegCode_V10(strContent);
            }
        }
        /// <summary>
        /// Stores the code as given on the default record without decrypting or checking it;
        /// validation happens in AnalyseRegCode.
        /// </summary>
        public void SaveRegCode(string strRegCode)
        {
            MngPartInfo model = GetModelDefault();
            if (model == null)
            {
                throw new Exception("项目不存在！");
            }
            // Ordinal string equality: re-saving the exact code already stored is rejected with an
            // exception instead of a silent no-op.
            if (model.RegCode == strRegCode)
            {
                throw new Exception("此文件已注册，不需重复注册！");
            }

            model.RegCode = strRegCode;

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            Update(model);
        }
        private void AnalyseRegCode_V10(string strRegCode)
        {
            //校验截取
            int ipos = strRegCode.LastIndexOf("@#");
            // The text after the last "@#" is the checksum and everything before it is the signed
            // content; with no "@#" present, ipos is -1 and Substring throws
            // ArgumentOutOfRangeException.
            string strContent = strRegCode.Substring(0, ipos);
            // The checksum must equal PelraRiaCalc.MakeMD5 of the content; for example
            // "V1.0@#…@#X" passes only if X is the digest of the part before its last "@#".
            if (strRegCode.Substring(ipos + 2) != PelraRiaCalc.MakeMD5(strContent))
            {
                throw new Exception("注册码错误，校验失败！");
            }

            //项目内容
            string[] listContent = strRegCode.Split(new string[] { "@#" }, StringSplitOptions.RemoveEmptyEntries);
            // The split runs over the whole string, checksum included, and must yield exactly nine
            // non-empty segments; empty segments are dropped, so "a@#@#b" counts as two.
            if (listContent.Length != 9)
            {
                throw new Exception("注册码错误，格式错误！");
            }

            int j;
            string strRegVerNo;
            string strPrjNo, strRegKey, strRegVerName;
            DateTime dtRegEnd;
            int nRegSiteNum;
            decimal decRegBill;

            j = 0;
            // Fields are read positionally: version number, project number, key, version name, end
            // date, site count and bill amount. DateTime.Parse and the Convert calls throw
            // FormatException on malformed text.
            strRegVerNo = listContent[j++];
            strPrjNo = listContent[j++];
            strRegKey = listContent[j++];
            strRegVerName = listContent[j++];
            dtRegEnd = DateTime.Parse(listContent[j++]);
            nRegSiteNum = Convert.ToInt32(listContent[j++]);
            decRegBill = Convert.ToDecimal(listContent[j++]);

            //项目检查
            if (strPrjNo != HTGlobalInfo.gsRegPrjNo)
            {
                throw new Exception("注册码错误，项目号不匹配！");
            }
            //项目是否匹配检查
            if (strRegKey != HTGlobalInfo.gsRegKey)
            {
                throw new Exception("注册码错误，项目Key不匹配！");
            }

            // All globals are assigned only after every check has passed, so a code rejected at
            // any step leaves the previous edition values intact. gsRegCode receives the decrypted
            // text passed in here, not the encrypted input.
            HTGlobalInfo.gsRegCode = strRegCode;
            HTGlobalInfo.gsRegVerNo = strRegVerNo;
            HTGlobalInfo.gsRegVerName = strRegVerName;
            HTGlobalInfo.gdtRegEndDay = dtRegEnd;
            HTGlobalInfo.gnRegSiteNum = nRegSiteNum;
            HTGlobalInfo.gdecRegBillMoney = decRegBill;
        }

        /// <summary>
        /// Saves the order of every record in one transaction, calling dal.Sort in list order.
        /// </summary>
        public bool Sort(List<MngPartInfo> list)
        {
            bool bError = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (MngPartInfo model in list)
                {
                    // Stops at the first record the data layer rejects; the earlier rows stay
                    // uncommitted because Complete is then skipped.
                    if (dal.Sort(model) == false)
                    {
                        bError = true;
                        break;
                    }
                }
                // An empty list never enters the loop, so it logs success, commits and returns
                // true.
                if (bError == false)
                {
                    string strLog = GetModleName() + "排序成功！";
                    _BLLLog.Add(strLog, HTLogType.操作日志, "");
                    scope.Complete();
                }
            }
            return !bError;
        }

        public MngPartInfo GetModelDefault()
        {
            // The sort list is empty, so which record comes first when several have IsDefault "Y"
            // is left to the data layer.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Single condition IsDefault = "Y", combined with 并且; it depends on
            // QueryField_IsDefault being found in the query field list.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, QueryField_IsDefault, HTQueryOperator.等于, "Y", false));
            List<MngPartInfo> list = GetModelList(listQuery, listSort);
            // Returns the first matching record or null; GenRegKey and SaveRegCode turn null into
            // an exception.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        #endregion
    }
}
