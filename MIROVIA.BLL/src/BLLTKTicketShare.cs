/*
 * Business-layer singleton for ticket share records. It forwards lookups, paging and CRUD to a
 * data-access object from DataAccess, and wraps Add, Update and Delete in a TransactionScope
 * together with an operation-log entry. Query and sort field descriptors are loaded once from the
 * data layer and looked up by case-insensitive key through the QueryField_ and SortField_
 * properties, which feed filters such as the per-member listing. TicketShare deducts a member app
 * balance, writes an out record, updates the app and creates a share record in one transaction.
 * ReceiveTicketShare lets a member claim one portion of a share as a ticket package plus an in/out
 * record. Both flows run their checks and writes under one static lock, so concurrent calls within
 * the process are serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Transactions;

using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    ///     “分赠”工作类
    /// </summary>
    [DBInfoAttribute("TK_TicketShare")]
    public class BLLTKTicketShare
    {
        #region 构造与析构 +BLLTKTicketShare 单例模式的工作类;
        /// <summary>
        ///     新增“分赠”工作类的实例对象
        /// 
        ///     注：
        ///         - 其意义在于控制对象的实例化数量
        ///         - 以单例模式实现
        /// </summary>
        /// <returns>“分赠”工作类的实例对象</returns>
        public static BLLTKTicketShare GetInstance()
        {
            // 判断单例是否为空
            if (_BLLObject == null)
            {
                // Double-checked locking: the outer null test skips the lock once the instance
                // exists, and the inner test under _objLock stops two threads that both passed the
                // outer test from each constructing an instance.
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        // 实例化“分赠”工作类的实例对象
                        _BLLObject = new BLLTKTicketShare();
                    }
                }
            }

            // 返回已生成的对象
            return _BLLObject;
        }

        /// <summary>
        /// “分赠”数据处理类
        /// </summary>
        private readonly IDALTKTicketShare dal = DataAccess.CreateDALTKTicketShare();
        /// <summary>“分赠”工作单例。</summary>
        private static BLLTKTicketShare _BLLObject = null;
        /// <summary>
        /// Guards only the creation of the singleton in GetInstance; the share and receive flows
        /// lock on _shareLock instead.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>分赠与领取的余额读取、检查与写入串行执行。</summary>
        private static readonly object _shareLock = new object();

        /// <summary>
        /// “操作日志”工作类
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLTKTicketShare()
        {
        }
        #endregion

        #region 栏位相关
        /// <summary>查询栏位新集合</summary>
        /// <returns>所有查询栏位</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Fetches a fresh list from the data layer on every call; the keyed overload below
            // caches the first result instead.
            return dal.GetQueryField();
        }

        /// <summary>查询栏位</summary>
        /// <param name="strFieldName">栏位</param>
        /// <returns>查询栏位</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The field list is loaded on the first keyed lookup and reused by later lookups on
            // this singleton, so every QueryField_ property after the first costs only a list
            // scan.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Both sides are upper-cased, so "sysid" finds the SysID entry. An unknown key yields
            // null, and a null strFieldName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>查询栏位;随缓存更新</summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>排序栏位新集合</summary>
        /// <returns>所有排序栏位</returns>
        public List<HTSortField> GetSortField()
        {
            // Like the query list, this fetches anew on every call; the keyed overload keeps its
            // own cached copy.
            return dal.GetSortField();
        }

        /// <summary>排序字段</summary>
        /// <param name="strFieldName">栏位</param>
        /// <returns>排序栏位</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Uses the same lazy caching as the query list, but in a separate field, so the query
            // and sort lists load independently of each other.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Returns null when no sort field has this key; callers such as GetModelListByEmp pass
            // the result straight into HTSortInfo.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>排序栏位;随缓存更新</summary>
        private List<HTSortField> _listSortField;

        #region 查询栏位
        /// <summary>查询栏位SysID</summary>
        public HTQueryField QueryField_SysID
        {
            // Each query-field property is a named shortcut for the keyed lookup. Date columns
            // appear under several keys with a format suffix, such as StartTime_yyyyMMdd, while
            // the sort fields below use the bare column name.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>查询栏位StartTime_yyyyMMdd</summary>
        public HTQueryField QueryField_StartTime_yyyyMMdd
        {
            get { return GetQueryField("StartTime_yyyyMMdd"); }
        }

        /// <summary>查询栏位StartTime_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_StartTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("StartTime_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位StartTime_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_StartTime_yyyyMMddHHmm
        {
            get { return GetQueryField("StartTime_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位EndTime_yyyyMMdd</summary>
        public HTQueryField QueryField_EndTime_yyyyMMdd
        {
            get { return GetQueryField("EndTime_yyyyMMdd"); }
        }

        /// <summary>查询栏位EndTime_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_EndTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndTime_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位EndTime_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_EndTime_yyyyMMddHHmm
        {
            get { return GetQueryField("EndTime_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位ShareEmpType</summary>
        public HTQueryField QueryField_ShareEmpType
        {
            get { return GetQueryField("ShareEmpType"); }
        }

        /// <summary>查询栏位ShareEmp</summary>
        public HTQueryField QueryField_ShareEmp
        {
            // GetModelListByEmp uses this field to filter shares by the member who made them.
            get { return GetQueryField("ShareEmp"); }
        }

        /// <summary>查询栏位ShareTime_yyyyMMdd</summary>
        public HTQueryField QueryField_ShareTime_yyyyMMdd
        {
            get { return GetQueryField("ShareTime_yyyyMMdd"); }
        }

        /// <summary>查询栏位ShareTime_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_ShareTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("ShareTime_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位ShareTime_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_ShareTime_yyyyMMddHHmm
        {
            get { return GetQueryField("ShareTime_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位IsActive</summary>
        public HTQueryField QueryField_IsActive
        {
            get { return GetQueryField("IsActive"); }
        }

        /// <summary>查询栏位ReceiveNum</summary>
        public HTQueryField QueryField_ReceiveNum
        {
            get { return GetQueryField("ReceiveNum"); }
        }

        /// <summary>查询栏位BackNum</summary>
        public HTQueryField QueryField_BackNum
        {
            get { return GetQueryField("BackNum"); }
        }

        /// <summary>查询栏位BackTime_yyyyMMdd</summary>
        public HTQueryField QueryField_BackTime_yyyyMMdd
        {
            get { return GetQueryField("BackTime_yyyyMMdd"); }
        }

        /// <summary>查询栏位BackTime_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_BackTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("BackTime_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位BackTime_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_BackTime_yyyyMMddHHmm
        {
            get { return GetQueryField("BackTime_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位ShareOutValue</summary>
        public HTQueryField QueryField_ShareOutValue
        {
            // TicketShare stores the SysID of its out record in ShareOutValue, so filtering on
            // this field finds the share created by one deduction.
            get { return GetQueryField("ShareOutValue"); }
        }

        /// <summary>查询栏位RowStatus</summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>查询栏位ShareInValue</summary>
        public HTQueryField QueryField_ShareInValue
        {
            get { return GetQueryField("ShareInValue"); }
        }

        /// <summary>查询栏位Project</summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>查询栏位Part</summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>查询栏位Shop</summary>
        public HTQueryField QueryField_Shop
        {
            get { return GetQueryField("Shop"); }
        }

        /// <summary>查询栏位Computer</summary>
        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }

        /// <summary>查询栏位ComputerIP</summary>
        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
        }

        /// <summary>查询栏位CreateBy</summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>查询栏位CreateDay_yyyyMMdd</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>查询栏位CreateDay_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位CreateDay_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位ModifyBy</summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>查询栏位ModifyDay_yyyyMMdd</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>查询栏位ModifyDay_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位ModifyDay_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位RowUDTime_yyyyMMdd</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>查询栏位RowUDTime_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位RowUDTime_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>查询栏位Remark</summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }

        /// <summary>查询栏位RecordNo</summary>
        public HTQueryField QueryField_RecordNo
        {
            get { return GetQueryField("RecordNo"); }
        }

        /// <summary>查询栏位Ticket</summary>
        public HTQueryField QueryField_Ticket
        {
            get { return GetQueryField("Ticket"); }
        }

        /// <summary>查询栏位SourceType</summary>
        public HTQueryField QueryField_SourceType
        {
            get { return GetQueryField("SourceType"); }
        }

        /// <summary>查询栏位ShareQuantity</summary>
        public HTQueryField QueryField_ShareQuantity
        {
            get { return GetQueryField("ShareQuantity"); }
        }

        /// <summary>查询栏位ShareNum</summary>
        public HTQueryField QueryField_ShareNum
        {
            get { return GetQueryField("ShareNum"); }
        }

        /// <summary>查询栏位EndDay_yyyyMMdd</summary>
        public HTQueryField QueryField_EndDay_yyyyMMdd
        {
            get { return GetQueryField("EndDay_yyyyMMdd"); }
        }

        /// <summary>查询栏位EndDay_yyyyMMddHHmmss</summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmmss"); }
        }

        /// <summary>查询栏位EndDay_yyyyMMddHHmm</summary>
        public HTQueryField QueryField_EndDay_yyyyMMddHHmm
        {
            get { return GetQueryField("EndDay_yyyyMMddHHmm"); }
        }
        #endregion
        #region 排序栏位
        /// <summary>排序栏位 SysID</summary>
        public HTSortField SortField_SysID
        {
            // Sort properties resolve through GetSortField's cache and return null for keys the
            // data layer does not list.
            get { return GetSortField("SysID"); }
        }

        /// <summary>排序栏位 StartTime</summary>
        public HTSortField SortField_StartTime
        {
            get { return GetSortField("StartTime"); }
        }

        /// <summary>排序栏位 EndTime</summary>
        public HTSortField SortField_EndTime
        {
            get { return GetSortField("EndTime"); }
        }

        /// <summary>排序栏位 ShareEmpType</summary>
        public HTSortField SortField_ShareEmpType
        {
            get { return GetSortField("ShareEmpType"); }
        }

        /// <summary>排序栏位 ShareEmp</summary>
        public HTSortField SortField_ShareEmp
        {
            get { return GetSortField("ShareEmp"); }
        }

        /// <summary>排序栏位 ShareTime</summary>
        public HTSortField SortField_ShareTime
        {
            // GetModelListByEmp sorts on this field in descending order.
            get { return GetSortField("ShareTime"); }
        }

        /// <summary>排序栏位 IsActive</summary>
        public HTSortField SortField_IsActive
        {
            get { return GetSortField("IsActive"); }
        }

        /// <summary>排序栏位 ReceiveNum</summary>
        public HTSortField SortField_ReceiveNum
        {
            get { return GetSortField("ReceiveNum"); }
        }

        /// <summary>排序栏位 BackNum</summary>
        public HTSortField SortField_BackNum
        {
            get { return GetSortField("BackNum"); }
        }

        /// <summary>排序栏位 BackTime</summary>
        public HTSortField SortField_BackTime
        {
            get { return GetSortField("BackTime"); }
        }

        /// <summary>排序栏位 ShareOutValue</summary>
        public HTSortField SortField_ShareOutValue
        {
            get { return GetSortField("ShareOutValue"); }
        }

        /// <summary>排序栏位 RowStatus</summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>排序栏位 ShareInValue</summary>
        public HTSortField SortField_ShareInValue
        {
            get { return GetSortField("ShareInValue"); }
        }

        /// <summary>排序栏位 Project</summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>排序栏位 Part</summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>排序栏位 Shop</summary>
        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }

        /// <summary>排序栏位 Computer</summary>
        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }

        /// <summary>排序栏位 ComputerIP</summary>
        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
        }

        /// <summary>排序栏位 CreateBy</summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>排序栏位 CreateDay</summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>排序栏位 ModifyBy</summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>排序栏位 ModifyDay</summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>排序栏位 RowUDTime</summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>排序栏位 Remark</summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        /// <summary>排序栏位 RecordNo</summary>
        public HTSortField SortField_RecordNo
        {
            get { return GetSortField("RecordNo"); }
        }

        /// <summary>排序栏位 Ticket</summary>
        public HTSortField SortField_Ticket
        {
            get { return GetSortField("Ticket"); }
        }

        /// <summary>排序栏位 SourceType</summary>
        public HTSortField SortField_SourceType
        {
            get { return GetSortField("SourceType"); }
        }

        /// <summary>排序栏位 ShareQuantity</summary>
        public HTSortField SortField_ShareQuantity
        {
            get { return GetSortField("ShareQuantity"); }
        }

        /// <summary>排序栏位 ShareNum</summary>
        public HTSortField SortField_ShareNum
        {
            get { return GetSortField("ShareNum"); }
        }

        /// <summary>排序栏位 EndDay</summary>
        public HTSortField SortField_EndDay
        {
            get { return GetSortField("EndDay"); }
        }

        #endregion

        #region Exh 查询

        /// <summary>查询栏位TicketTypeName</summary>
        public HTQueryField QueryField_TicketTypeName
        {
            // These keys are looked up in the same field list as the table columns above; if the
            // data layer does not list them, the properties return null.
            get { return GetQueryField("TicketTypeName"); }
        }

        /// <summary>查询栏位TicketName</summary>
        public HTQueryField QueryField_TicketName
        {
            get { return GetQueryField("TicketName"); }
        }

        /// <summary>查询栏位会员编号</summary>
        public HTQueryField QueryField_EmpNo
        {
            get { return GetQueryField("EmpNo"); }
        }

        /// <summary>查询栏位会员姓名</summary>
        public HTQueryField QueryField_EmpName
        {
            get { return GetQueryField("EmpName"); }
        }

        /// <summary>查询栏位会员昵称</summary>
        public HTQueryField QueryField_EmpAlias
        {
            get { return GetQueryField("EmpAlias"); }
        }
        #endregion
        #endregion

        #region  成员方法：单实体操作
        //获取明细数据

        /// <summary>
        /// 是否存在“分赠”记录
        /// </summary>
        /// <param name="sysID">“分赠”唯一标识</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Delegates straight to the data layer; Save relies on this result to choose between
            // Update and Add.
            return dal.Exists(sysID);
        }


        /// <summary>
        /// 新增“分赠”记录
        /// </summary>
        /// <param name="model">“分赠”实体对象</param>
        public void Add(TKTicketShareInfo model)
        {
            // 创建事务：操作数据
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // 创建操作日志
                string strLog = "新增分赠记录[" + model.RecordNo + "]成功！";
                // The log entry is written inside the scope, before the insert. The insert commits
                // only when Complete is reached, and an exception from dal.Add leaves the scope
                // uncompleted, so the transaction rolls back. Called from TicketShare, this
                // Required scope joins the outer transaction and commits with it.
                _BLLLog.Add(strLog, HTLogType.分赠, model.SysID.ToString());

                // 新增数据
                dal.Add(model);

                // 提交事务
                scope.Complete();
            }
        }


        /// <summary>
        /// 修改“分赠”记录
        /// </summary>
        /// <param name="model">“分赠”实体对象</param>
        /// <returns>是否成功</returns>
        public bool Update(TKTicketShareInfo model)
        {
            // Stays false unless the data layer reports success.
            bool flag = false;

            // 创建事务：操作数据
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // 创建操作日志
                string strLog = "修改分赠记录[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.分赠, model.SysID.ToString());

                // When dal.Update returns false, the scope is left uncompleted. If this call runs
                // inside an outer transaction, as it does from ReceiveTicketShare, that outer
                // transaction is aborted too.
                flag = dal.Update(model);

                if (flag == true)
                {
                    // 提交事务
                    scope.Complete();
                }
            }

            // True here also means the scope was completed.
            return flag;
        }

        /// <summary>
        /// 保存“分赠”记录
        /// </summary>
        /// <param name="model">“分赠”实体对象</param>
        /// <returns>是否成功</returns>
        public bool Save(TKTicketShareInfo model)
        {
            // Existence is checked by SysID: a model with an unknown SysID is inserted, and one
            // with a known SysID is updated.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                // Add returns nothing, so Save reports true whenever the insert does not throw.
                Add(model);
                return true;
            }
        }

        /// <summary>
        /// 非真删除“分赠”。rowStatus = -99
        /// </summary>
        /// <param name="model">删除“分赠”实体</param>
        /// <returns>是否成功</returns>
        public bool Delete(TKTicketShareInfo model)
        {
            bool flag = false;

            // 创建事务：操作数据
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // 创建操作日志
                string strLog = "删除分赠记录[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.分赠, model.SysID.ToString());

                // Which columns change is decided by dal.Delete. As in Update, a false result
                // leaves the scope uncompleted.
                flag = dal.Delete(model);

                if (flag == true)
                {
                    // 提交事务
                    scope.Complete();
                }
            }

            return flag;
        }

        /// <summary>
        /// 真删除“分赠”记录
        /// </summary>
        /// <param name="sysID">删除“分赠”唯一标识</param>
        /// <returns>是否成功</returns>
        public bool Remove(Guid? sysID)
        {
            bool flag = false;

            // 创建事务：操作数据
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Add, Update and Delete, this path writes no operation-log entry.
                flag = dal.Remove(sysID);

                if (flag == true)
                {
                    // 提交事务
                    scope.Complete();
                }
            }
            return flag;
        }

        /// <summary>
        /// 查询“分赠”明细
        /// </summary>
        /// <param name="sysID">“分赠”唯一标识</param>
        /// <returns>“分赠”实体对象</returns>
        public TKTicketShareInfo GetModel(Guid? sysID)
        {
            // Returns what the data layer gives for this key; ReceiveTicketShare treats null as an
            // unknown share.
            return dal.GetModel(sysID);
        }
        #endregion

        #region  成员方法：查询列表

        /// <summary>
        /// 获取“分赠”列表所有数据
        /// </summary>
        /// <returns>数据集合</returns>
        public List<TKTicketShareInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        //明细数据集合

        /// <summary>
        /// 获取“分赠”记录
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">查询排序</param>
        /// <returns>数据集合</returns>
        public List<TKTicketShareInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取“分赠”记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>数据集合</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same filter list as the GetModelList overloads, so a caller can pair the
            // count with a paged list to get totals.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取“分赠”记录：分页
        /// </summary> 
        /// <param name="nPageIndex">当前页：1开始</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序</param>
        /// <returns>数据集合</returns>
        public List<TKTicketShareInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging is done by the data layer; GetModelListByEmp calls this overload with a fixed
            // page size of 10.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 获得会员分赠列表
        /// </summary> 
        /// <param name="empSysID">员工唯一标识</param> 
        /// <param name="nIndex">当前页：1开始</param>
        /// <returns>分赠数据集合</returns>
        public List<TKTicketShareInfo> GetModelListByEmp(Guid? empSysID, int nIndex)
        {
            //查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            //条件：
            listQuery.Add(new HTQueryInfo(
                HTQueryOperatorRelation.与,
                false,
                this.QueryField_ShareEmp,
                HTQueryOperator.等于,
                empSysID.ToString(),
                false));


            //排序：时间降序
            listSort.Add(new HTSortInfo(this.SortField_ShareTime, HTQuerySortType.降序));

            // Page size is fixed at 10. With pages starting at 1, nIndex 2 asks for this member's
            // 11th to 20th shares, newest ShareTime first.
            return GetModelList(nIndex, 10, listQuery, listSort);
        }


        #endregion

        #region 主表+从表：无
        #endregion

        #region 无主键表：无
        #endregion

        #region Tarnsact
        /// <summary>
        /// 分赠游泳票（扣减会员次票）
        /// </summary>
        /// <param name="empSysID">会员唯一标识</param>
        /// <param name="nShareNum">份数</param>
        /// <param name="nShareQuantity">每份数量</param>
        /// <returns>分赠实体</returns>
        public TKTicketShareInfo TicketShare(
            Guid? empSysID,
            int nShareNum,
            int nShareQuantity)
        {
            // The collaborating business classes are fetched through their GetInstance methods on
            // each call.
            BLLHREmpApp _BLLHREmpApp = BLLHREmpApp.GetInstance();
            BLLHREmpInOut _BLLHREmpInOut = BLLHREmpInOut.GetInstance();
            BLLTKTicket _BLLTKTicket = BLLTKTicket.GetInstance();
            BLLGLRecordType _BLLGLRecordType = BLLGLRecordType.GetInstance();

            //1、检查应用
            //1.1、获得系统应用的会员应用
            MngAppInfo appInfo = BLLMngApp.GetInstance().GetParamWithCacheWXEmpApp();

            // The system-level app is read before taking _shareLock, so a missing configuration
            // fails without waiting for other callers.
            if (appInfo == null)
            {
                //未设置
                throw new Exception("系统应用错误");
            }
            // ReceiveTicketShare takes this lock as well, and it is held until the share is
            // returned, including the commit. Shares and claims of any members in this process
            // therefore wait for each other.
            lock (_shareLock)
            {
            //1.2、获得会员应用
            HREmpAppInfo empApp = _BLLHREmpApp.GetModelByEmpApp(empSysID.Value, appInfo.SysID);

            // empSysID.Value throws InvalidOperationException when empSysID has no value, so a
            // null member id fails before this null check.
            if (empApp == null)
            {
                throw new Exception("会员应用错误");
            }
            //1.3、检查请求额度
            if (nShareNum <= 0 || nShareQuantity <= 0)
            {
                // Quantities are validated only after the member app lookup, so an unknown member
                // is reported before a bad count.
                throw new Exception("分赠数量错误");
            }
            // The cast to decimal comes before the multiplication, so 50000 portions of 50000 each
            // gives 2500000000 without overflowing int.
            decimal nNeed = (decimal)nShareNum * nShareQuantity;
            // The check runs against the balance read before the transaction opens, under
            // _shareLock. The deduction below subtracts from that same in-memory value.
            if (nNeed > empApp.CurrValue)
            {
                // The "0" format rounds the balance to a whole number in the message; for example,
                // 12.6 is shown as 13.
                throw new Exception("超出分赠额度" + empApp.CurrValue.ToString("0"));
            }
            //1.4、检查应用是否过期
            if (empApp.EndDay < DateTime.Now)
            {
                // Expiry is tested after the balance, so a member who is both over quota and
                // expired sees the quota message.
                throw new Exception("应用已过期");
            }

            //2、检查游泳票
            TKTicketInfo ticketInfo = _BLLTKTicket.GetParamWithCacheWXSellTicket();

            // The ticket used for every share comes from a cached system parameter, not from the
            // caller.
            if (ticketInfo == null)
            {
                throw new Exception("游泳票错误");
            }


            //3、计算分赠消费的现金额度
            decimal nCashMoney = empApp.CashMoney * nNeed / empApp.CurrValue;

            // nCashMoney, computed just above, is the proportional part of the app's cash. With
            // CashMoney 100, CurrValue 20 and nNeed 6, it is 100 * 6 / 20 = 30. CurrValue cannot
            // be zero there, because nNeed is at least 1 and the check above rejects any nNeed
            // greater than CurrValue.
            TKTicketShareInfo model = null;
            string strRecordNo = "";
            //4、如果通过以上判断，就创建分赠
            //事务：
            using (TransactionScope scope =
                new TransactionScope(TransactionScopeOption.Required))
            {
                //4.1、获取流水号
                strRecordNo = _BLLGLRecordType.GetRecordNo((int)HTRecordType.会员分赠);

                //4.2、扣减人力资源应用，记录出账
                HREmpInOutInfo v_CreateInfo = new HREmpInOutInfo();

                // The out record gets its own SysID here so the share created later can point to
                // it through ShareOutValue.
                v_CreateInfo.SysID = Guid.NewGuid();
                v_CreateInfo.RowStatus = (int)HTRowStatus.正常;
                v_CreateInfo.RowUDTime = DateTime.Now;

                v_CreateInfo.Emp = empApp.Emp;
                v_CreateInfo.EmpNo = empApp.EmpNo;
                v_CreateInfo.EmpName = empApp.EmpName;
                v_CreateInfo.SysApp = empApp.SysApp;
                v_CreateInfo.AppName = empApp.AppName;

                v_CreateInfo.InOutType = (int)HTEmpInOutType.会员分赠;
                v_CreateInfo.InOutTime = DateTime.Now;

                // These before and after values are taken from empApp before it is modified below.
                // With CurrValue 20 and nNeed 6, the record shows 20 before and 14 after, and
                // UseNum rises by one.
                v_CreateInfo.ValueBefore = empApp.CurrValue;
                v_CreateInfo.EndDayBefore = empApp.EndDay;
                v_CreateInfo.UseNumBefore = empApp.UseNum;
                v_CreateInfo.OutValue = nNeed;
                v_CreateInfo.OutDay = 0;
                v_CreateInfo.ValueAfter = empApp.CurrValue - nNeed;
                v_CreateInfo.EndDayAfter = empApp.EndDay;
                v_CreateInfo.UseNumAfter = empApp.UseNum + 1;
                // Records the cash part computed before the transaction, which is the same amount
                // later subtracted from empApp.CashMoney.
                v_CreateInfo.CashMoney = nCashMoney;

                v_CreateInfo.CheckBy = HTGlobalInfo.gsOprtNoName;

                v_CreateInfo.IsActive = true;
                // Guid.Parse throws FormatException if the global part or shop id is not a valid
                // GUID string; that exception prevents Complete and rolls the transaction back.
                v_CreateInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                v_CreateInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                v_CreateInfo.Computer = HTGlobalInfo.gsComputer;
                v_CreateInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                v_CreateInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                v_CreateInfo.CreateDay = DateTime.Now;
                v_CreateInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                v_CreateInfo.ModifyDay = DateTime.Now;

                // The out record is inserted before the app update. An exception from either call
                // prevents Complete below, which rolls back the transaction.
                _BLLHREmpInOut.Add(v_CreateInfo);

                //直接修改orm，无分离
                empApp.CurrValue -= nNeed;
                // Only the in-memory empApp is adjusted to match the out record, and Update then
                // saves it whole. Continuing the example: CurrValue 20 → 14, TotalOutValue rises
                // by 6, CashMoney 100 → 70.
                empApp.TotalOutValue += nNeed;
                empApp.CashMoney -= nCashMoney;
                empApp.UseNum = empApp.UseNum + 1;
                empApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                empApp.ModifyDay = DateTime.Now;

                _BLLHREmpApp.Update(empApp);

                //5、创建分赠
                model = new TKTicketShareInfo();

                //2.1、基本信息
                model.SysID = Guid.NewGuid();
                model.RowStatus = (int)HTRowStatus.正常;
                model.RowUDTime = DateTime.Now;

                model.RecordNo = strRecordNo;
                model.ShareTime = DateTime.Now;
                model.IsActive = true;
                // The share expires together with the member app through EndDay. StartTime and
                // EndTime below limit claims to the rest of the current day.
                model.EndDay = empApp.EndDay;
                model.TicketType = ticketInfo.TicketType;
                model.TicketTypeName = ticketInfo.TicketTypeName;
                model.Ticket = ticketInfo.SysID;
                model.TicketName = ticketInfo.TicketName;
                model.SourceType = (int)HTTicketShareSourceType.微信;
                // Links the share to the out record written above.
                model.ShareOutValue = v_CreateInfo.SysID;
                model.ShareEmpType = (int)HTTicketShareEmpType.会员;
                model.ShareEmp = empApp.Emp;
                model.ShareQuantity = nShareQuantity;
                model.ShareNum = nShareNum;
                model.StartTime = DateTime.Now;
                // End of today: a share made at 14:30 gets 23:59:59 on the same day, and
                // ReceiveTicketShare compares against this to reject late claims.
                model.EndTime = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                // Starts with no claimed portions; ReceiveTicketShare raises it by one per claim,
                // up to ShareNum.
                model.ReceiveNum = 0;

                //2.2、系统信息
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                model.Computer = HTGlobalInfo.gsComputer;
                model.ComputerIP = HTGlobalInfo.gsComputerIP;
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                //2.3、新增
                Add(model);

                // 提交事务
                scope.Complete();
            }

            // The model is returned only after the scope is disposed. An exception inside the
            // scope leaves it uncompleted, so the out record, the app update and the share record
            // roll back together, and the lock is released as the exception leaves.
            return model;
            }
        }

        /// <summary>
        /// 领取分赠（票包+出账）
        /// </summary>
        /// <param name="wxEmpSysID">微会员唯一标识</param>
        /// <param name="ticketShareSysID">分赠唯一标识</param>
        /// <returns>票包实体</returns>
        public TKTicketPackageInfo ReceiveTicketShare(
            Guid? wxEmpSysID,
            Guid? ticketShareSysID)
        {
            BLLWXEmp _BLLWXEmp = BLLWXEmp.GetInstance();
            // This is the same singleton as the current instance, obtained again through
            // GetInstance.
            BLLTKTicketShare _BLLTKTicketShare = BLLTKTicketShare.GetInstance();
            BLLTKTicketPackage _BLLTKTicketPackage = BLLTKTicketPackage.GetInstance();
            BLLTKTicketPackageInOut _BLLTKTicketPackageInOut = BLLTKTicketPackageInOut.GetInstance();
            // The collaborating business classes are fetched through their GetInstance methods on
            // each call.
            BLLGLRecordType _BLLGLRecordType = BLLGLRecordType.GetInstance();

            //1、检查微信会员
            WXEmpInfo wxEmpInfo = _BLLWXEmp.GetModel(wxEmpSysID);
            // The member is checked before taking _shareLock, so an unknown member fails without
            // waiting.
            if (wxEmpInfo == null)
            {
                throw new Exception("微会员错误");
            }

            // Held until the package is returned, including the commit of the transaction below.
            lock (_shareLock)
            {
            //2、检查分赠
            TKTicketShareInfo shareInfo = _BLLTKTicketShare.GetModel(ticketShareSysID);
            // A null result here means no share has this id, and the claim stops.
            if (shareInfo == null)
            {
                throw new Exception("分赠错误");
            }

            // This rejects the claim once every share has been taken. ReceiveNum is read outside
            // the transaction; _shareLock keeps this check and the increment below together.
            if (shareInfo.ShareNum <= shareInfo.ReceiveNum)
            {
                throw new Exception("已领取完毕");
            }

            // The window closes at EndTime itself, so a claim at exactly 23:59:59 is already
            // rejected.
            if (DateTime.Now >= shareInfo.EndTime)
            {
                throw new Exception("分赠已过期");
            }

            //3、检查票包
            if (_BLLTKTicketPackage.IsReceiveShare(shareInfo.SysID, wxEmpInfo.SysID))
            {
                // IsReceiveShare decides, for this share and member, whether the member already
                // holds a portion. A true result rejects the claim before any write.
                throw new Exception("不可重复领取");
            }

            TKTicketPackageInfo packageInfo = null;
            string strRecordNo = "";
            //4、如果通过以上判断，就领取分赠
            //事务：
            using (TransactionScope scope =
                new TransactionScope(TransactionScopeOption.Required))
            {
                //4.1、获取流水号
                strRecordNo = _BLLGLRecordType.GetRecordNo((int)HTRecordType.票包领取);

                //4.2、修改分赠
                shareInfo.ReceiveNum++;
                // With ShareNum 3, the third claim moves ReceiveNum from 2 to 3 and deactivates
                // the share; a fourth claim then fails the ShareNum <= ReceiveNum check above.
                if (shareInfo.ReceiveNum >= shareInfo.ShareNum)
                {
                    shareInfo.IsActive = false;
                }
                shareInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                shareInfo.ModifyDay = DateTime.Now;

                // Runs this class's Update, whose own scope joins this transaction and writes a
                // log entry. A false result from it aborts the whole claim.
                _BLLTKTicketShare.Update(shareInfo);

                //5、创建票包【出账】
                packageInfo = new TKTicketPackageInfo();

                //2.1、基本信息
                packageInfo.SysID = Guid.NewGuid();
                packageInfo.RowStatus = (int)HTRowStatus.正常;
                packageInfo.RowUDTime = DateTime.Now;

                packageInfo.RecordNo = strRecordNo;
                packageInfo.ReceiveTime = DateTime.Now;
                packageInfo.SourceType = (int)HTTicketPackageSourceType.领取分赠;
                // Links the package back to the share it was claimed from.
                packageInfo.TicketShare = shareInfo.SysID;
                packageInfo.TicketType = shareInfo.TicketType;
                packageInfo.TicketTypeName = shareInfo.TicketTypeName;
                packageInfo.Ticket = shareInfo.Ticket;
                packageInfo.TicketName = shareInfo.TicketName;
                packageInfo.OwnerEmpType = (int)HTTicketOwnerType.会员;
                packageInfo.OwnerEmp = wxEmpInfo.SysID;
                packageInfo.WXEmpAlias = wxEmpInfo.EmpAlias;
                // The new package starts with one use and ShareQuantity units; for a share of 3
                // per portion it holds 3 units.
                packageInfo.UseNum = 1;
                packageInfo.CurrNum = shareInfo.ShareQuantity;

                // Package expiry is the share's EndDay, which TicketShare copied from the member
                // app.
                packageInfo.EndDay = shareInfo.EndDay;

                packageInfo.ReceiveNum = shareInfo.ShareQuantity;//入
                // PosNum and ReShareNum start at zero for a freshly received package.
                packageInfo.PosNum = 0;
                packageInfo.ReShareNum = 0;

                packageInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                packageInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                packageInfo.Computer = HTGlobalInfo.gsComputer;
                packageInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                packageInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                packageInfo.CreateDay = DateTime.Now;
                packageInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                packageInfo.ModifyDay = DateTime.Now;

                packageInfo.Remark = "领取分赠";

                // The package is inserted before its in/out record, because that record points to
                // packageInfo.SysID.
                _BLLTKTicketPackage.Add(packageInfo);

                //票包异动记录
                TKTicketPackageInOutInfo inOutInfo = new TKTicketPackageInOutInfo();

                inOutInfo.SysID = Guid.NewGuid();
                inOutInfo.RowStatus = (int)HTRowStatus.正常;
                inOutInfo.RowUDTime = DateTime.Now;

                inOutInfo.TicketPackage = packageInfo.SysID;
                inOutInfo.TicketType = packageInfo.TicketType;
                inOutInfo.TicketTypeName = packageInfo.TicketTypeName;
                inOutInfo.Ticket = packageInfo.Ticket;
                inOutInfo.TicketName = packageInfo.TicketName;
                inOutInfo.InOutTime = DateTime.Now;
                inOutInfo.InOutType = (int)HTTicketPackageInOutType.领取分赠;
                // The before values are zero because the package was just created; the after
                // values equal the portion received, for example 0 → 3 units and 0 → 1 use.
                inOutInfo.UseNumBefore = 0;
                inOutInfo.ValueBefore = 0;
                inOutInfo.InValue = shareInfo.ShareQuantity;
                inOutInfo.UseNumAfter = 1;
                inOutInfo.ValueAfter = shareInfo.ShareQuantity;

                inOutInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                inOutInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                inOutInfo.Computer = HTGlobalInfo.gsComputer;
                inOutInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                inOutInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                inOutInfo.CreateDay = DateTime.Now;
                inOutInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                inOutInfo.ModifyDay = DateTime.Now;

                inOutInfo.Remark = "领取分赠";

                // This in/out record is the last write, and the Complete below commits the share
                // update, the package and this record together.
                _BLLTKTicketPackageInOut.Add(inOutInfo);

                // 提交事务
                scope.Complete();
            }

            // Returned only after commit. An exception inside the scope leaves it uncompleted,
            // which rolls back the ReceiveNum increment along with the package and its record.
            return packageInfo;
            }

        }

        #endregion
    }
}
