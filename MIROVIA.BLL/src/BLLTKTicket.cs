/*
 * Business layer for ticket records: a lazily created singleton that passes reads, counts and
 * paged lists to a data-access object built by DataAccess, and wraps each add, update, delete and
 * sort in a TransactionScope together with an operation log entry written through BLLMngLog. Query
 * and sort field descriptors are fetched from the data layer once, then found by key without
 * regard to case; the many QueryField_ and SortField_ properties use this lookup. The parameter
 * section stores a ticket's SysID as text under the 停车场参数 parameter class for four parameter keys.
 * It turns such stored text back into a ticket through Guid.Parse and GetModel, and returns null
 * when either step fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 票券表(表名：TK_Ticket)数据业务处理类
    /// </summary>
    public class BLLTKTicket
    {
        /// <summary>
        /// Data-access object for the ticket table, created once per instance; because the class is
        /// a singleton, every caller shares it.
        /// </summary>
        private readonly IDALTKTicket dal = DataAccess.CreateDALTKTicket();
        /// <summary>
        /// Log writer shared by the write methods; each log entry is written inside the same
        /// transaction scope as the data change it describes.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Caches for GetQueryField(string) and GetSortField(string), filled on first use and never
        /// refreshed, so later changes in the data layer's field lists are not seen by the named
        /// lookups.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        #region 单实例

        /// <summary>
        /// Single shared instance, created on the first GetInstance call; _objLock guards that
        /// creation.
        /// </summary>
        private static BLLTKTicket _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 私有构造方法
        /// </summary>
        private BLLTKTicket()
        {
        }

        /// <summary>
        /// 取得 BLLTKTicket
        /// </summary>
        /// <returns>返回单实例对象</returns>
        public static BLLTKTicket GetInstance()
        {
            // Double-checked creation: the outer test skips the lock once the instance exists, and
            // the inner test stops a second thread that waited on the lock from building another
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTKTicket();
                    }
                }
            }

            return _BLLObject;
        }

        #endregion

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <returns>返回查询字段</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer each time; only the overload that takes a field name keeps the
            // result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The list is loaded on the first named lookup and reused after that, so all
            // QueryField_ properties read the same list.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matches after upper-casing both sides, so "sysid" finds the "SysID" entry; returns
            // null when no key matches, and throws if strFieldName is null.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <returns>返回排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            // Not cached here; GetSortField(string) keeps its own copy in _listSortField.
            return dal.GetSortField();
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive match as the query lookup; an unknown name gives null rather
            // than an exception.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 查询字段-系统编号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Each property below does a named lookup in the cached list, so it returns null when
            // the data layer does not supply that key.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// 查询字段-行状态标识
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// 查询字段-行更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// 查询字段-行更新时间_yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The _yyyyMMdd, _yyyyMMddHHmm and _yyyyMMddHHmmss keys are separate entries in the
            // query field list, and the sort list has no such variants, so the matching sort
            // lookups would return null.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-行更新时间_yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-行更新时间_yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-票种
        /// </summary>
        public HTQueryField QueryField_TicketType
        {
            get { return GetQueryField("TicketType"); }
        }

        /// <summary>
        /// 查询字段-票名
        /// </summary>
        public HTQueryField QueryField_TicketName
        {
            get { return GetQueryField("TicketName"); }
        }

        /// <summary>
        /// 查询字段-停车时长
        /// </summary>
        public HTQueryField QueryField_PresentTime
        {
            get { return GetQueryField("PresentTime"); }
        }

        /// <summary>
        /// 查询字段-有效标识
        /// </summary>
        public HTQueryField QueryField_IsActive
        {
            get { return GetQueryField("IsActive"); }
        }

        /// <summary>
        /// 查询字段-固定截止天
        /// </summary>
        public HTQueryField QueryField_IsEndDay
        {
            get { return GetQueryField("IsEndDay"); }
        }

        /// <summary>
        /// 查询字段-截止天数
        /// </summary>
        public HTQueryField QueryField_EndDayNum
        {
            get { return GetQueryField("EndDayNum"); }
        }

        /// <summary>
        /// 查询字段-起始日
        /// </summary>
        public HTQueryField QueryField_StartDay
        {
            get { return GetQueryField("StartDay"); }
        }

        /// <summary>
        /// 查询字段-起始日 yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_StartDay_yyyyMMdd
        {
            get { return GetQueryField("StartDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-起始日 yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_StartDay_yyyyMMddHHmm
        {
            get { return GetQueryField("StartDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-起始日 yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_StartDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("StartDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-截止日
        /// </summary>
        public HTQueryField QueryField_EndDay
        {
            get { return GetQueryField("EndDay"); }
        }

        /// <summary>
        /// 查询字段-截止日 yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMdd
        {
            get { return GetQueryField("EndDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-截止日 yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-截止日 yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-自动编号
        /// </summary>
        public HTQueryField QueryField_IsAutoNo
        {
            get { return GetQueryField("IsAutoNo"); }
        }

        /// <summary>
        /// 查询字段-价格套餐
        /// </summary>
        public HTQueryField QueryField_IsPricePlan
        {
            get { return GetQueryField("IsPricePlan"); }
        }

        /// <summary>
        /// 查询字段-售价
        /// </summary>
        public HTQueryField QueryField_SellPrice
        {
            get { return GetQueryField("SellPrice"); }
        }

        /// <summary>
        /// 查询字段-套票计划
        /// </summary>
        public HTQueryField QueryField_PricePlan
        {
            get { return GetQueryField("PricePlan"); }
        }

        /// <summary>
        /// 查询字段-押金
        /// </summary>
        public HTQueryField QueryField_Deposit
        {
            get { return GetQueryField("Deposit"); }
        }

        /// <summary>
        /// 查询字段-分组
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// 查询字段-合并分组
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>
        /// 查询字段-排列顺序
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get { return GetQueryField("ShowIndex"); }
        }

        /// <summary>
        /// 查询字段-创建人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>
        /// 查询字段-创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        /// <summary>
        /// 查询字段-创建时间 yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-创建时间 yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-创建时间 yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>
        /// 查询字段-修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        /// <summary>
        /// 查询字段-修改时间 yyyyMMdd
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-修改时间 yyyyMMddHHmm
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-修改时间 yyyyMMddHHmmss
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-备注
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        /// <summary>
        /// 排序字段-系统编号
        /// </summary>
        public HTSortField SortField_SysID
        {
            // Sort properties cover only the base columns; each one is a lookup in the cached sort
            // field list.
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// 排序字段-行状态标识
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// 排序字段-行更新时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// 排序字段-票种
        /// </summary>
        public HTSortField SortField_TicketType
        {
            get { return GetSortField("TicketType"); }
        }

        /// <summary>
        /// 排序字段-票名
        /// </summary>
        public HTSortField SortField_TicketName
        {
            get { return GetSortField("TicketName"); }
        }

        /// <summary>
        /// 排序字段-停车时长
        /// </summary>
        public HTSortField SortField_PresentTime
        {
            get { return GetSortField("PresentTime"); }
        }

        /// <summary>
        /// 排序字段-有效标识
        /// </summary>
        public HTSortField SortField_IsActive
        {
            get { return GetSortField("IsActive"); }
        }

        /// <summary>
        /// 排序字段-固定截止天
        /// </summary>
        public HTSortField SortField_IsEndDay
        {
            get { return GetSortField("IsEndDay"); }
        }

        /// <summary>
        /// 排序字段-截止天数
        /// </summary>
        public HTSortField SortField_EndDayNum
        {
            get { return GetSortField("EndDayNum"); }
        }

        /// <summary>
        /// 排序字段-起始日
        /// </summary>
        public HTSortField SortField_StartDay
        {
            get { return GetSortField("StartDay"); }
        }

        /// <summary>
        /// 排序字段-截止日
        /// </summary>
        public HTSortField SortField_EndDay
        {
            get { return GetSortField("EndDay"); }
        }

        /// <summary>
        /// 排序字段-自动编号
        /// </summary>
        public HTSortField SortField_IsAutoNo
        {
            get { return GetSortField("IsAutoNo"); }
        }

        /// <summary>
        /// 排序字段-价格套餐
        /// </summary>
        public HTSortField SortField_IsPricePlan
        {
            get { return GetSortField("IsPricePlan"); }
        }

        /// <summary>
        /// 排序字段-售价
        /// </summary>
        public HTSortField SortField_SellPrice
        {
            get { return GetSortField("SellPrice"); }
        }

        /// <summary>
        /// 排序字段-套票计划
        /// </summary>
        public HTSortField SortField_PricePlan
        {
            get { return GetSortField("PricePlan"); }
        }

        /// <summary>
        /// 排序字段-押金
        /// </summary>
        public HTSortField SortField_Deposit
        {
            get { return GetSortField("Deposit"); }
        }

        /// <summary>
        /// 排序字段-分组
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// 排序字段-合并分组
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>
        /// 排序字段-排列顺序
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get { return GetSortField("ShowIndex"); }
        }

        /// <summary>
        /// 排序字段-创建人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>
        /// 排序字段-创建时间
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>
        /// 排序字段-修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>
        /// 排序字段-修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>
        /// 排序字段-备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        /// <summary>
        /// 记录是否存在
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Save calls this to choose between Update and Add.
            return dal.Exists(sysID);
        }

        private string GetModelLog(TKTicketInfo model)
        {
            // Builds the label used in log text, e.g. TicketName "A" gives "门票[A]" and Add logs
            // "添加门票[A]成功！".
            return GetModleName() + "[" + model.TicketName+"]";
        }

        private string GetModleName() {
            return "门票";
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        public void Add(TKTicketInfo model)
        {
            // Required joins an ambient transaction if the caller has one; otherwise it starts a
            // new one, so the log entry and the insert commit together.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The success message is written before the insert runs; if dal.Add throws,
                // Complete is skipped and the scope is disposed without committing.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                dal.Add(model);

                // Add has no result to check, so the scope is completed whenever dal.Add returns
                // normally.
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>成功：true；失败：false</returns>
        public bool Update(TKTicketInfo model)
        {
            // Stays false unless the data layer reports success, so a thrown exception or a false
            // result both leave the scope uncompleted.
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                // The log entry was already written in this scope; it is committed only if this
                // update succeeds.
                bRet = dal.Update(model);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>成功：true；失败：false</returns>
        public bool Save(TKTicketInfo model)
        {
            // Exists is queried outside any transaction scope, and then Update or Add opens its
            // own scope.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            // Add returns nothing, so Save reports true once it finishes without an exception.
            Add(model);
            return true;
        }

        /// <summary>
        /// 删除一条
        /// </summary>
        /// <param name="model">对象模型</param>
        /// <returns>成功：true；失败：false；</returns>
        public bool Delete(TKTicketInfo model)
        {
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                // Deletes by the model and logs using its TicketName; Remove below deletes by key
                // only and writes no log entry.
                bRet = dal.Delete(model);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>成功：true；失败：false；</returns>
        public bool Remove(Guid? sysID)
        {
            // Same commit-on-success pattern as Delete, but no log message, since only the key is
            // known here.
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The scope is completed only when the data layer reports that the row was
                // removed.
                bRet = dal.Remove(sysID);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public TKTicketInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<TKTicketInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得一个对象实体缓存
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public TKTicketInfo GetModelWithCache(Guid? sysID)
        {
            // The cached variants are served by the data layer; this class keeps no copy of its
            // own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获得全部记录缓存
        /// </summary>
        /// <returns></returns>
        public List<TKTicketInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获得记录条数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录条数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据列表</returns>
        public List<TKTicketInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据列表</returns>
        public List<TKTicketInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging values are passed through unchanged; this class does not check their range.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 票种排序
        /// </summary>
        /// <param name="list">排序票种列表</param>
        /// <returns>排序成功：true；排序失败：false</returns>
        public bool Sort(List<TKTicketInfo> list)
        {
            // Here bRet means "a sort step failed", the reverse of the other methods; the return
            // line turns it back into success.
            bool bRet = false;
            // Ends up holding the TicketTypeName of the last model processed; it is logged as the
            // third argument of the log entry.
            string strTicketTypeName="";
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Each model is saved in list order inside one transaction, so a failure part way
                // leaves none of the earlier changes committed.
                foreach (TKTicketInfo model in list)
                {
                    strTicketTypeName = model.TicketTypeName;
                    // The first step reported as failed stops the loop; the remaining models are
                    // not processed.
                    if (!dal.Sort(model))
                    {
                        bRet = true;
                        break;
                    }
                }
                // Reached with bRet false when every step succeeded, or when the list is empty; in
                // both cases one log entry is written and the scope committed.
                if (bRet == false)
                {
                    string strLog = GetModleName() + "排序成功！";
                    _BLLLog.Add(strLog, HTLogType.正常, strTicketTypeName);

                    ts.Complete();
                }
            }

            // Returns true when all models were saved (or the list was empty), and false when a
            // step failed and the scope was left uncompleted.
            return bRet == false;
        }

        #region 参数管理

        /// <summary>
        /// 取得参数定义为设备售票时的套票
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamDevSellTicket()
        {
            // Reads the stored ticket key for the 设备售票时的套票规则 parameter from the 停车场参数 class; both
            // identifiers are passed as the enum's integer values in text form.
            string value = BLL.BLLMngParam.GetInstance().GetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备售票时的套票规则).ToString(), "");
            // A missing parameter gives null at once, without trying to parse it.
            if (value == null) return null;
            // Guid.Parse throws FormatException on text that is not a GUID; that exception, and
            // any exception from GetModel, is caught and null is returned.
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 取得参数定义为设备售票时的套票(缓存)
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWithCacheDevSellTicket()
        {
            // Only the parameter text comes from the cache; the ticket itself is still loaded with
            // GetModel, not GetModelWithCache.
            string value = BLL.BLLMngParam.GetInstance().GetStringValueWithCache(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备售票时的套票规则).ToString(), "");
            if (value == null) return null;
            try {
                // Same parsing and error handling as the uncached getter above.
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 设置参数定义为设备售票时的套票
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void SetParamDevSellTicket(TKTicketInfo model)
        {
            // Stores the ticket's SysID as text, with the enum field's description as the
            // parameter description; the matching Get methods read it back.
            BLL.BLLMngParam.GetInstance().SetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备售票时的套票规则).ToString(), model.SysID.ToString(), FunEnum.GetEnumFieldDescription(HTParamKey.设备售票时的套票规则));
        }

        /// <summary>
        /// 取得参数定义为设备录入企业账户时的套票
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamDevCompanyTicket()
        {
            // Same read-parse-load sequence as GetParamDevSellTicket, keyed by 设备录入企业账户时的套票规则.
            string value = BLL.BLLMngParam.GetInstance().GetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备录入企业账户时的套票规则).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 取得参数定义为设备录入企业账户时的套票(缓存)
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWithCacheDevCompanyTicket()
        {
            string value = BLL.BLLMngParam.GetInstance().GetStringValueWithCache(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备录入企业账户时的套票规则).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 设置设备录入企业账户时的套票规则
        /// </summary>
        /// <param name="model"></param>
        public void SetParamDevCompanyTicket(TKTicketInfo model)
        {
            // Writes under the same class and key that GetParamDevCompanyTicket and its cached
            // variant read.
            BLL.BLLMngParam.GetInstance().SetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.设备录入企业账户时的套票规则).ToString(), model.SysID.ToString(), FunEnum.GetEnumFieldDescription(HTParamKey.设备录入企业账户时的套票规则));
        }

        /// <summary>
        /// 取得参数定义为微信售车票的套票(非包月)
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWXSellTicket()
        {
            // Key 决定微信售票的票; same null and parse handling as the other getters.
            string value = BLL.BLLMngParam.GetInstance().GetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信售票的票).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 取得参数定义为微信售车票的套票(非包月，缓存)
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWithCacheWXSellTicket()
        {
            // Cached parameter read, uncached ticket load, as with the other WithCache getters.
            string value = BLL.BLLMngParam.GetInstance().GetStringValueWithCache(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信售票的票).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 设置参数定义为微信售车票的套票(非包月)
        /// </summary>
        /// <param name="model"></param>
        public void SetParamWXSellTicket(TKTicketInfo model)
        {
            BLL.BLLMngParam.GetInstance().SetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信售票的票).ToString(), model.SysID.ToString(), FunEnum.GetEnumFieldDescription(HTParamKey.决定微信售票的票));
        }

        /// <summary>
        /// 取得参数定义为微信包月用的票
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWXCompanyTicket()
        {
            // Key 决定微信录入企业账户的票; a value that is not a valid GUID, or a failed load, gives null.
            string value = BLL.BLLMngParam.GetInstance().GetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信录入企业账户的票).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 取得参数定义为微信包月用的票(缓存)
        /// </summary>
        /// <returns></returns>
        public TKTicketInfo GetParamWithCacheWXCompanyTicket()
        {
            string value = BLL.BLLMngParam.GetInstance().GetStringValueWithCache(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信录入企业账户的票).ToString(), "");
            if (value == null) return null;
            try {
                return this.GetModel(Guid.Parse(value));
            }catch(Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// 设置参数定义为微信包月用的票
        /// </summary>
        /// <param name="model"></param>
        public void SetParamWXCompanyTicket(TKTicketInfo model)
        {
            // Pairs with GetParamWXCompanyTicket and GetParamWithCacheWXCompanyTicket, which read
            // this key back.
            BLL.BLLMngParam.GetInstance().SetStringValue(((int)HTParamClass.停车场参数).ToString(), "", ((int)HTParamKey.决定微信录入企业账户的票).ToString(), model.SysID.ToString(), FunEnum.GetEnumFieldDescription(HTParamKey.决定微信录入企业账户的票));
        }
        #endregion
    }

}
