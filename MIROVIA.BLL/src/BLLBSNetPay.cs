/*
 * Business layer for mobile payment records (BSNetPayInfo): a singleton that wraps the
 * IDALBSNetPay data-access object and adds transactions and operation logging around writes. Query
 * and sort field descriptors are fetched once from the DAL, cached in lists and looked up by
 * case-insensitive name through the QueryField_ and SortField_ properties. Lookup methods such as
 * GetModelByRecordNo build HTQueryInfo and HTSortInfo lists from those properties and pass them to
 * GetModelList. Add, Update and Delete log through BLLMngLog and write through the DAL inside one
 * TransactionScope. The remaining methods read and write the SSPay settings through BLLMngParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    ///  业务逻辑类BLLBSNetPay
    /// </summary>
    public class BLLBSNetPay
    {
        #region 单例

        /// <summary>
        /// Holds the single instance, created on the first GetInstance call rather than at type
        /// load.
        /// </summary>
        private static BLLBSNetPay _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取业务逻辑类实例
        /// </summary>
        /// <returns>BLLBSNetPay实例</returns>
        public static BLLBSNetPay GetInstance()
        {
            // Double-checked creation: the lock is taken only while the instance is still null,
            // and the second check under the lock keeps a racing thread from building a second
            // object.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSNetPay();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Created once, when the singleton is built. Every data call in this class goes through
        /// it, so DataAccess.CreateDALBSNetPay decides which concrete DAL is used.
        /// </summary>
        private readonly IDALBSNetPay dal = DataAccess.CreateDALBSNetPay();
        /// <summary>
        /// Shared log object. Add, Update and Delete each write one Operate entry through it,
        /// tagged with the record's SysID as a string.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Private so that instances come only from GetInstance.
        /// </summary>
        private BLLBSNetPay()
        {
        }

        #endregion //单例

        #region 日志相关

        /// <summary>
        /// 获取数据日志名。
        /// </summary>
        /// <param name="model">数据模型实体</param>
        /// <returns>数据日志名</returns>
        private string GetModelLog(BSNetPayInfo model)
        {
            // Builds the log label as module name plus record number in brackets, e.g. RecordNo
            // P001 gives 移动支付[P001]. It is used in the add, update and delete messages.
            return GetModleName() + "[" + model.RecordNo + "]";
        }

        /// <summary>
        /// 获取模块名称。
        /// </summary>
        /// <returns>模块名称</returns>
        private string GetModleName()
        {
            return "移动支付";
        }

        #endregion //日志相关

        #region 赋值属性

        /// <summary>
        ///  查询字段属性
        /// </summary>
        private List<HTQueryField> _listQueryField = null;

        /// <summary>
        /// 排序字段属性
        /// </summary>
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// 获取全部查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each call goes to the DAL and returns its list. The name-based overload below keeps
            // the first result and reuses it.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据字段名获取查询字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The field list is loaded on the first name lookup and reused for the life of the
            // singleton, so a later change in what the DAL reports is not seen by this instance.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Both keys are upper-cased, so "recordno" finds the field keyed "RecordNo". A name
            // with no match yields null, which then becomes the QueryField of any condition built
            // from it.
            return _listQueryField.FirstOrDefault(field => field.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取全部排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据字段名获取排序字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same lazy caching as the query fields, kept in a separate list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(field => field.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion //赋值属性

        #region 查询字段

        /// <summary>
        /// Each getter repeats the name lookup in the cached list. The date-format variants such as
        /// _yyyyMMdd are separate keys and return null unless the DAL's field list contains them.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_RecordNo { get { return GetQueryField("RecordNo"); } }
        public HTQueryField QueryField_PayTime { get { return GetQueryField("PayTime"); } }
        public HTQueryField QueryField_PayTime_yyyyMMdd { get { return GetQueryField("PayTime_yyyyMMdd"); } }
        public HTQueryField QueryField_PayTime_yyyyMMddHHmm { get { return GetQueryField("PayTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_PayTime_yyyyMMddHHmmss { get { return GetQueryField("PayTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_PayModeType { get { return GetQueryField("PayModeType"); } }
        public HTQueryField QueryField_TransType { get { return GetQueryField("TransType"); } }
        public HTQueryField QueryField_PayValue { get { return GetQueryField("PayValue"); } }
        public HTQueryField QueryField_RefundValue { get { return GetQueryField("RefundValue"); } }
        public HTQueryField QueryField_PayStatus { get { return GetQueryField("PayStatus"); } }
        public HTQueryField QueryField_IsUse { get { return GetQueryField("IsUse"); } }
        public HTQueryField QueryField_BillRecordNo { get { return GetQueryField("BillRecordNo"); } }
        public HTQueryField QueryField_PayRecordNo { get { return GetQueryField("PayRecordNo"); } }
        public HTQueryField QueryField_LinkRecordNo { get { return GetQueryField("LinkRecordNo"); } }
        public HTQueryField QueryField_StoreID { get { return GetQueryField("StoreID"); } }
        public HTQueryField QueryField_RegisterID { get { return GetQueryField("RegisterID"); } }
        public HTQueryField QueryField_CasherNo { get { return GetQueryField("CasherNo"); } }
        public HTQueryField QueryField_ResponseCode { get { return GetQueryField("ResponseCode"); } }
        public HTQueryField QueryField_ResponseMsg { get { return GetQueryField("ResponseMsg"); } }
        public HTQueryField QueryField_Channel { get { return GetQueryField("Channel"); } }
        public HTQueryField QueryField_Account { get { return GetQueryField("Account"); } }
        public HTQueryField QueryField_TransTime { get { return GetQueryField("TransTime"); } }
        public HTQueryField QueryField_TransTime_yyyyMMdd { get { return GetQueryField("TransTime_yyyyMMdd"); } }
        public HTQueryField QueryField_TransTime_yyyyMMddHHmm { get { return GetQueryField("TransTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_TransTime_yyyyMMddHHmmss { get { return GetQueryField("TransTime_yyyyMMddHHmmss"); } }
        public HTQueryField QueryField_OrderCode { get { return GetQueryField("OrderCode"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
        public HTQueryField QueryField_Computer { get { return GetQueryField("Computer"); } }
        public HTQueryField QueryField_ComputerIP { get { return GetQueryField("ComputerIP"); } }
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

        #endregion //查询字段

        #region 排序字段

        /// <summary>
        /// Sort fields expose only the base column names, with no date-format variants.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        public HTSortField SortField_RecordNo { get { return GetSortField("RecordNo"); } }
        public HTSortField SortField_PayTime { get { return GetSortField("PayTime"); } }
        public HTSortField SortField_PayModeType { get { return GetSortField("PayModeType"); } }
        public HTSortField SortField_TransType { get { return GetSortField("TransType"); } }
        public HTSortField SortField_PayValue { get { return GetSortField("PayValue"); } }
        public HTSortField SortField_RefundValue { get { return GetSortField("RefundValue"); } }
        public HTSortField SortField_PayStatus { get { return GetSortField("PayStatus"); } }
        public HTSortField SortField_IsUse { get { return GetSortField("IsUse"); } }
        public HTSortField SortField_BillRecordNo { get { return GetSortField("BillRecordNo"); } }
        public HTSortField SortField_PayRecordNo { get { return GetSortField("PayRecordNo"); } }
        public HTSortField SortField_LinkRecordNo { get { return GetSortField("LinkRecordNo"); } }
        public HTSortField SortField_StoreID { get { return GetSortField("StoreID"); } }
        public HTSortField SortField_RegisterID { get { return GetSortField("RegisterID"); } }
        public HTSortField SortField_CasherNo { get { return GetSortField("CasherNo"); } }
        public HTSortField SortField_ResponseCode { get { return GetSortField("ResponseCode"); } }
        public HTSortField SortField_ResponseMsg { get { return GetSortField("ResponseMsg"); } }
        public HTSortField SortField_Channel { get { return GetSortField("Channel"); } }
        public HTSortField SortField_Account { get { return GetSortField("Account"); } }
        public HTSortField SortField_TransTime { get { return GetSortField("TransTime"); } }
        public HTSortField SortField_OrderCode { get { return GetSortField("OrderCode"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        public HTSortField SortField_Computer { get { return GetSortField("Computer"); } }
        public HTSortField SortField_ComputerIP { get { return GetSortField("ComputerIP"); } }
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        #endregion //排序字段

        #region 基本方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Save relies on this call to choose between update and insert.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(BSNetPayInfo model)
        {
            // Required joins an ambient transaction if the caller has one; otherwise it starts a
            // new one.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The success message is logged before the insert but inside the scope. If dal.Add
                // throws, Complete is never reached, and disposing the scope rolls back whatever
                // enlisted in it.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());
                dal.Add(model);
                // Without this call, disposing the scope at the end of the using block aborts the
                // transaction.
                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BSNetPayInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());
                // Unlike Add, a false result from the DAL skips Complete. The enlisted work,
                // including the log write if it enlisted, is rolled back and false is returned.
                bResult = dal.Update(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 保存一条数据，存在则更新，否则新增
        /// </summary>
        public bool Save(BSNetPayInfo model)
        {
            // The existence check runs as its own query before the write, outside any scope opened
            // by Update or Add.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            // Add returns nothing, so the insert path reports true unless Add throws.
            Add(model);
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(BSNetPayInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Operate, model.SysID.ToString());
                // Same pattern as Update: log first, then delete, and commit only when the DAL
                // reports success.
                bResult = dal.Delete(model);
                if (bResult)
                {
                    scope.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 移除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Remove takes only an ID and writes no log entry, unlike Delete, which takes the
            // whole model and logs its record number.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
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
        /// 得到一个对象实体
        /// </summary>
        public BSNetPayInfo GetModel(Guid? sysID)
        {
            // Reads go straight to the DAL with no transaction or logging.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得全部数据
        /// </summary>
        public List<BSNetPayInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 从缓存得到一个对象实体
        /// </summary>
        public BSNetPayInfo GetModelWithCache(Guid? sysID)
        {
            // The cached variants leave cache filling and refresh to the DAL.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 从缓存获得全部数据
        /// </summary>
        public List<BSNetPayInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same filter list as GetModelList, so one listQuery can drive both a total
            // count and a page.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSNetPayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 分页获得数据列表
        /// </summary>
        public List<BSNetPayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through unchanged; the DAL defines their base and
            // bounds.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion //基本方法

        #region selfdefine 业务自定义方法

        /// <summary>
        /// 根据记录号获取实体
        /// </summary>
        /// <param name="strRecordNo">记录号</param>
        /// <returns>实体BSNetPayInfo</returns>
        public BSNetPayInfo GetModelByRecordNo(string strRecordNo)
        {
            // A single AND equality condition on RecordNo with no brackets, built from the cached
            // field descriptor.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>()
                { new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_RecordNo,Operator=HTQueryOperator.Equal,Value=strRecordNo,RightBracket=false}};
            // Sorting by RecordNo descending means that if several rows match, the first one
            // returned has the highest record number.
            List<HTSortInfo> listSort = new List<HTSortInfo>()
                { new HTSortInfo(){SortField=this.SortField_RecordNo,SortType=HTQuerySortType.Desc}};
            List<BSNetPayInfo> list = GetModelList(listQuery, listSort);
            // An empty result returns null rather than throwing, so callers must check the return
            // value.
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 根据支付记录号获取实体
        /// </summary>
        /// <param name="strRecordNo">记录号</param>
        /// <returns>实体BSNetPayInfo</returns>
        public BSNetPayInfo GetModelByPayRecordNo(string strRecordNo)
        {
            // Filters on PayRecordNo but still sorts by RecordNo descending, so among rows sharing
            // a payment record number the highest RecordNo is returned.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>()
                { new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_PayRecordNo,Operator=HTQueryOperator.Equal,Value=strRecordNo,RightBracket=false}};
            List<HTSortInfo> listSort = new List<HTSortInfo>()
                { new HTSortInfo(){SortField=this.SortField_RecordNo,SortType=HTQuerySortType.Desc}};
            List<BSNetPayInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 根据账单记录号获取实体
        /// </summary>
        /// <param name="strRecordNo">记录号</param>
        /// <returns>实体BSNetPayInfo</returns>
        public BSNetPayInfo GetModelByBillRecordNo(string strRecordNo)
        {
            // Same shape keyed on BillRecordNo. If several pay rows carry the same bill number,
            // only the one with the highest RecordNo comes back.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>()
                { new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_BillRecordNo,Operator=HTQueryOperator.Equal,Value=strRecordNo,RightBracket=false}};
            List<HTSortInfo> listSort = new List<HTSortInfo>()
                { new HTSortInfo(){SortField=this.SortField_RecordNo,SortType=HTQuerySortType.Desc}};
            List<BSNetPayInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// 获取已支付未使用的付出记录
        /// </summary>
        /// <returns></returns>
        public List<BSNetPayInfo> GetModelListNoUse()
        {
            // Three AND-joined equality conditions: IsUse is "N", PayStatus equals the integer of
            // HTNetPayStatus.Paied, and TransType equals the integer of HTNetPayTransType.PayOut.
            // The enums go through Convert.ToInt32 and ToString because Value is set as a string.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>()
            { 
                new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_IsUse,Operator=HTQueryOperator.Equal,Value="N",RightBracket=false},
                new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_PayStatus,Operator=HTQueryOperator.Equal,Value=Convert.ToInt32(HTNetPayStatus.Paied).ToString(),RightBracket=false},
                new HTQueryInfo(){Relation=HTQueryOperatorRelation.And,LeftBracket=false,QueryField=this.QueryField_TransType,Operator=HTQueryOperator.Equal,Value=Convert.ToInt32(HTNetPayTransType.PayOut).ToString(),RightBracket=false}
            };
            List<HTSortInfo> listSort = new List<HTSortInfo>()
                { new HTSortInfo(){SortField=this.SortField_RecordNo,SortType=HTQuerySortType.Desc}};
            // Unlike the single-record lookups, this returns the whole matching list, highest
            // RecordNo first, and it may be empty.
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="strRecordNo">单号</param>
        public void Counter(string strRecordNo)
        {
            // Counter only validates. It reads the record by RecordNo and returns normally when
            // PayStatus equals HTNetPayStatus.Confirm, without changing anything.
            BSNetPayInfo net = this.GetModelByRecordNo(strRecordNo);
            // Any other status throws an exception saying the net payment has not been refunded,
            // so the checkout reversal cannot go past this call.
            if (net.PayStatus != Convert.ToInt32(HTNetPayStatus.Confirm))
            {
                throw new Exception("网付未退款，不可反结账！");
            }
        }

        /// <summary>
        /// The SSPay getters read under the SYS parameter class with an empty second argument,
        /// where BLLAppTouch passes the GetNetInfo value. They supply the matching
        /// HTParamDefaultInfo value as the default.
        /// </summary>
        public bool GetParamIsSSPay()
        {
            return BLLMngParam.GetInstance().GetBoolValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gbIsSSPay),
               HTParamDefaultInfo.gbIsSSPay);
        }

        /// <summary>
        /// ID and key use the string accessor and the enabled flag uses the bool accessor. All of
        /// them use the same class, second argument and key, so getters and setters address the
        /// same entries.
        /// </summary>
        public string GetParamSSPayID()
        {
            return BLLMngParam.GetInstance().GetStringValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayID),
               HTParamDefaultInfo.gsSSPayID);
        }

        public string GetParamSSPayKey()
        {
            return BLLMngParam.GetInstance().GetStringValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayKey),
               HTParamDefaultInfo.gsSSPayKey);
        }

        /// <summary>
        /// The WithCache getters call BLLMngParam's cached accessors with the same arguments and
        /// defaults, so they return the same settings that the uncached getters read and the
        /// setters write.
        /// </summary>
        public bool GetParamWithCacheIsSSPay()
        {
            return BLLMngParam.GetInstance().GetBoolValueWithCache(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gbIsSSPay),
               HTParamDefaultInfo.gbIsSSPay);
        }

        public string GetParamWithCacheSSPayID()
        {
            return BLLMngParam.GetInstance().GetStringValueWithCache(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayID),
               HTParamDefaultInfo.gsSSPayID);
        }

        public string GetParamWithCacheSSPayKey()
        {
            return BLLMngParam.GetInstance().GetStringValueWithCache(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayKey),
               HTParamDefaultInfo.gsSSPayKey);
        }

        /// <summary>
        /// Each setter stores the value together with the description taken from the key's enum
        /// field through FunEnum.GetEnumFieldDescription.
        /// </summary>
        public void SetParamIsSSPay(bool bValue)
        {
            BLLMngParam.GetInstance().SetBoolValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gbIsSSPay),
                bValue, FunEnum.GetEnumFieldDescription(HTParamKey.gbIsSSPay));
        }

        public void SetParamSSPayID(string strValue)
        {
            BLLMngParam.GetInstance().SetStringValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayID),
                strValue, FunEnum.GetEnumFieldDescription(HTParamKey.gsSSPayID));
        }

        public void SetParamSSPayKey(string strValue)
        {
            BLLMngParam.GetInstance().SetStringValue(Convert.ToString(HTParamClass.SYS), "", Convert.ToString(HTParamKey.gsSSPayKey),
                strValue, FunEnum.GetEnumFieldDescription(HTParamKey.gsSSPayKey));
        }

        #endregion //selfdefine

    }
}
