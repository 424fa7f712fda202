/*
 * Provides the business layer for hand-card type records through one lazily created shared
 * instance. Writes run inside a TransactionScope with an operation-log entry whose text comes from
 * GetModelLog. Sort applies a list of ordering updates as one unit that commits only if every item
 * succeeds. Query and sort field descriptors are loaded from the data layer once and then looked
 * up by name, and a set of named properties exposes each column's descriptor through that lookup.
 * Reads are forwarded to the data layer, with cached variants for single and full loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.BLL;
namespace MIROVIA.BLL
{
    /// <summary>
    ///Spt_HandCardType
    /// </summary>
    public class BLLSptHandCardType
    {
        /// <summary>
        /// Builds the log label from the module name and the type's name. For example, CardTypeName
        /// "VIP" gives "手牌类型[VIP]".
        /// </summary>
        private string GetModelLog(SptHandCardTypeInfo model)
        {
            return this.GetModleName() + "[" + model.CardTypeName + "]";
        }

        /// <summary>
        /// Fixed module name, shared by GetModelLog and the sort log message so both use the same
        /// label.
        /// </summary>
        private string GetModleName()
        {
            return "手牌类型";
        }
        /// <summary>
        /// 排序
        /// </summary>
        public Boolean Sort(List<SptHandCardTypeInfo> list)
        {
            // Result marks failure, not success: it turns true when any item fails, and it is
            // inverted on return.
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Every item in the list is sent in order, all inside the same ambient transaction
                // opened above.
                foreach (SptHandCardTypeInfo item in list)
                {
                    // Stops at the first item the data layer rejects, so later items are never
                    // sent. For example, with three items and the second failing, the third is
                    // skipped and false is returned.
                    if (dal.Sort(item) == false)
                    {
                        Result = true;
                        break;
                    }
                }
                // The log entry is written and the scope completed only when every item succeeded.
                // Otherwise disposing the scope rolls back the ambient transaction, undoing
                // updates from earlier items that enlisted in it.
                if (Result == false)
                {
                    String strMessage = GetModleName() + "排序成功！";
                    _BLLLog.Add(strMessage, HTLogType.数据库操作, "");
                    ts.Complete();
                }
            }
            // Returns true when all items succeeded. An empty list also returns true: no item is
            // sent, but the success log is still written and the scope completed.
            return (!Result);
        }

        #region  静态方法
        /// <summary>
        /// Shared instance, created on the first GetInstance call. The constructor is private, so
        /// GetInstance is the only way to obtain an instance.
        /// </summary>
        private static BLLSptHandCardType _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptHandCardType GetInstance()
        {
            // Double-checked locking. The outer test avoids the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from creating a second
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptHandCardType();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion
        /// <summary>
        /// These are instance field initializers, so the data-access object and the log service are
        /// obtained once, when the shared instance is constructed.
        /// </summary>
        private readonly IDALSptHandCardType dal = DataAccess.CreateDALSptHandCardType();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #region 构造函数
        private BLLSptHandCardType()
        {

        }
        #endregion
        #region 得到查询字段和排序字段
        /// <summary>
        /// Filled on the first name lookup and reused for the life of the shared instance. The
        /// parameterless GetQueryField still asks the data layer on each call.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 得到查询字段
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取某个字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
                _listQueryField = GetQueryField();

            // Matches Key without regard to case by upper-casing both sides, so "cardtypename"
            // finds "CardTypeName". Returns null when nothing matches; strFieldName must not be
            // null.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// Sort descriptors get their own one-time cache, separate from the query list, and are
        /// filled on the first GetSortField(string) call.
        /// </summary>
        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// 得到排序字段
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取某个字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
                _listSortField = GetSortField();

            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion

        #region 
        /// <summary>
        /// Each QueryField_ property resolves one descriptor by a fixed name through the cached
        /// lookup. It returns null if the data layer supplies no field with that key, so callers
        /// must handle null.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get { return this.GetQueryField("SysID"); }
        }
        public HTQueryField QueryField_RowStatus
        {
            get { return this.GetQueryField("RowStatus"); }
        }
        public HTQueryField QueryField_RowUDTime
        {
            get { return this.GetQueryField("RowUDTime"); }
        }
        /// <summary>
        /// The date-format variants are looked up under their own keys, distinct from the plain
        /// RowUDTime key, so each must be present in the data layer's list to be found.
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get { return this.GetQueryField("RowUDTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return this.GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return this.GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_CardTypeName
        {
            get { return this.GetQueryField("CardTypeName"); }
        }
        public HTQueryField QueryField_LeaseDeposit
        {
            get { return this.GetQueryField("LeaseDeposit"); }
        }
        public HTQueryField QueryField_MinDeposit
        {
            get { return this.GetQueryField("MinDeposit"); }
        }
        public HTQueryField QueryField_LeasePrice
        {
            get { return this.GetQueryField("LeasePrice"); }
        }
        public HTQueryField QueryField_IsPricePlan
        {
            get { return this.GetQueryField("IsPricePlan"); }
        }
        public HTQueryField QueryField_LeasePricePlan
        {
            get { return this.GetQueryField("LeasePricePlan"); }
        }
        public HTQueryField QueryField_Project
        {
            get { return this.GetQueryField("Project"); }
        }
        public HTQueryField QueryField_Part
        {
            get { return this.GetQueryField("Part"); }
        }
        public HTQueryField QueryField_ShowIndex
        {
            get { return this.GetQueryField("ShowIndex"); }
        }
        public HTQueryField QueryField_CreateBy
        {
            get { return this.GetQueryField("CreateBy"); }
        }
        public HTQueryField QueryField_CreateDay
        {
            get { return this.GetQueryField("CreateDay"); }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return this.GetQueryField("CreateDay_yyyyMMdd"); }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return this.GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return this.GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_ModifyBy
        {
            get { return this.GetQueryField("ModifyBy"); }
        }
        public HTQueryField QueryField_ModifyDay
        {
            get { return this.GetQueryField("ModifyDay"); }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return this.GetQueryField("ModifyDay_yyyyMMdd"); }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return this.GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return this.GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_Remark
        {
            get { return this.GetQueryField("Remark"); }
        }
        /// <summary>
        /// The SortField_ properties go through the separate sort cache. Unlike the query
        /// properties, they have no date-format variants.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get { return this.GetSortField("SysID"); }
        }
        public HTSortField SortField_RowStatus
        {
            get { return this.GetSortField("RowStatus"); }
        }
        public HTSortField SortField_RowUDTime
        {
            get { return this.GetSortField("RowUDTime"); }
        }
        public HTSortField SortField_CardTypeName
        {
            get { return this.GetSortField("CardTypeName"); }
        }
        public HTSortField SortField_LeaseDeposit
        {
            get { return this.GetSortField("LeaseDeposit"); }
        }
        public HTSortField SortField_MinDeposit
        {
            get { return this.GetSortField("MinDeposit"); }
        }
        public HTSortField SortField_LeasePrice
        {
            get { return this.GetSortField("LeasePrice"); }
        }
        public HTSortField SortField_IsPricePlan
        {
            get { return this.GetSortField("IsPricePlan"); }
        }
        public HTSortField SortField_LeasePricePlan
        {
            get { return this.GetSortField("LeasePricePlan"); }
        }
        public HTSortField SortField_Project
        {
            get { return this.GetSortField("Project"); }
        }
        public HTSortField SortField_Part
        {
            get { return this.GetSortField("Part"); }
        }
        public HTSortField SortField_ShowIndex
        {
            get { return this.GetSortField("ShowIndex"); }
        }
        public HTSortField SortField_CreateBy
        {
            get { return this.GetSortField("CreateBy"); }
        }
        public HTSortField SortField_CreateDay
        {
            get { return this.GetSortField("CreateDay"); }
        }
        public HTSortField SortField_ModifyBy
        {
            get { return this.GetSortField("ModifyBy"); }
        }
        public HTSortField SortField_ModifyDay
        {
            get { return this.GetSortField("ModifyDay"); }
        }
        public HTSortField SortField_Remark
        {
            get { return this.GetSortField("Remark"); }
        }
        #endregion

        #region 获取基本方法

        #region 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region 增删改操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        public void Add(SptHandCardTypeInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text comes from GetModelLog, so a type named "VIP" logs
                // "添加手牌类型[VIP]成功！". It is written before the insert, inside the same scope.
                String strMessage = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());
                dal.Add(model);

                // Reached only when neither the log call nor the insert threw. An exception skips
                // it, and disposing the scope rolls the work back.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Update(SptHandCardTypeInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // Complete runs only for a true result. On false, the scope is disposed
                // uncompleted and false is returned.
                Result = dal.Update(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 保存一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Save(SptHandCardTypeInfo model)
        {
            // An existing SysID is updated and Update's result is returned. Otherwise the record
            // is inserted and true is returned, because Add reports nothing.
            if (Exists(model.SysID))
                return Update(model);

            Add(model);
            return true;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Delete(SptHandCardTypeInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // Same rule as Update: the delete's result decides both the commit and the return
                // value.
                Result = dal.Delete(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>操作是否成功</returns>
        public bool Remove(Guid? sysID)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removes by id with no log entry, unlike Delete.
                Result = dal.Remove(sysID);
                if (Result)
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        #endregion

        #region 获取对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SptHandCardTypeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SptHandCardTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public SptHandCardTypeInfo GetModelWithCache(Guid? sysID)
        {
            // Served by the data layer's cached read rather than the plain GetModel call above.
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SptHandCardTypeInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        /// <summary>
        /// 得到对象实体数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same filter list that GetModelList takes, so a paged view can pair
            // this count with the paged overload.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardTypeInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and page size are passed through unchanged. Paging rules are left to the
            // data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion
    }
}
