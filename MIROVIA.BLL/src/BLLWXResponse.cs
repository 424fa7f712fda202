/*
 * Manages stored WeChat auto-reply records (WXResponseInfo) as the business layer above an
 * IDALWXResponse obtained from DataAccess. Callers reach one shared instance through GetInstance.
 * Most reads go straight to the data layer. Each write and its log entry run inside a
 * TransactionScope that is completed only when the data-layer call succeeds. The query and sort
 * field descriptors are fetched once per instance and then looked up by name. The selection
 * methods at the end search the cached full record list to choose the reply for a follow, a
 * default, a text or an event request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.IDAL;
using System.Transactions;
using MIROVIA.DALFactory;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑：BLLWXResponse  
    /// </summary>
    public class BLLWXResponse
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <returns>返回业务逻辑对象</returns>
        public static BLLWXResponse GetInstance()
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the second test inside the lock stops two threads that both saw null from each
            // creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXResponse();
                    }
                }
            }
            // Every caller gets this same instance, so the field caches and the data-layer object
            // below are shared for the life of the process.
            return _BLLObject;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLWXResponse()
        { }
        #endregion

        #region 私有变量
        /// <summary>
        /// Created once, when the single instance is constructed. Every data call in this class
        /// goes through this object.
        /// </summary>
        private readonly IDALWXResponse dal = MIROVIA.DALFactory.DataAccess.CreateDALWXResponse();
        /// <summary>
        /// Shared log writer. Add, Update, Delete and Sort write through it inside their
        /// transaction scopes.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private static BLLWXResponse _BLLObject = null;
        private static Object _objLock = new object();
        /// <summary>
        /// Lazily filled by GetQueryField(string) on first use and never refreshed afterwards.
        /// Descriptors added to the data layer later are not seen by this instance.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Lazily filled by GetSortField(string), with the same once-only rule as _listQueryField.
        /// </summary>
        private List<HTSortField> _listSortField;

        #endregion        

        #region 获取表字段


        /// <summary>
        /// 获取表字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call. Only the by-name overload below keeps the
            // result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取表字段
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup pays for one data-layer call. Every later lookup reuses the stored
            // list.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Keys are matched case-insensitively: "sysid" and "SYSID" both find a descriptor
            // keyed "SysID". With no match the result is null, and a null strFieldName throws when
            // ToUpper is called on it.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Goes to the data layer on every call. Only the by-name overload below caches the
            // result.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            // Filled once, on first use, so every later sort lookup reads the stored list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive match as the query lookup. Returns null when no sort
            // descriptor has that key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }


        /// <summary>
        /// 获取-唯一标识
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Every QueryField_ property below follows this pattern: a fixed key passed to the
            // cached lookup. A property yields null if the data layer reports no field with that
            // key.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// 获取-数据状态
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// 获取-更新时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// 获取-更新时间（年月日）
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The date-format variants are looked up as keys of their own, so each exists only if
            // the data layer lists it.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 获取-更新时间（年月日时分）
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 获取-更新时间（年月日时分秒）
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 获取-服务号原始ID
        /// </summary>
        public HTQueryField QueryField_Service
        {
            get { return GetQueryField("Service"); }
        }

        /// <summary>
        /// 获取-请求类型
        /// </summary>
        public HTQueryField QueryField_RequestType
        {
            get { return GetQueryField("RequestType"); }
        }

        /// <summary>
        /// 获取-请求文本
        /// </summary>
        public HTQueryField QueryField_RequestText
        {
            get { return GetQueryField("RequestText"); }
        }

        /// <summary>
        /// 获取-请求文本类型
        /// </summary>
        public HTQueryField QueryField_RequestTextType
        {
            get { return GetQueryField("RequestTextType"); }
        }

        /// <summary>
        /// 获取-回复信息类型
        /// </summary>
        public HTQueryField QueryField_ResponseType
        {
            get { return GetQueryField("ResponseType"); }
        }

        /// <summary>
        /// 获取-回复文本
        /// </summary>
        public HTQueryField QueryField_ResponseText
        {
            get { return GetQueryField("ResponseText"); }
        }

        /// <summary>
        /// 获取-回复媒体ID
        /// </summary>
        public HTQueryField QueryField_ResponseMediaID
        {
            get { return GetQueryField("ResponseMediaID"); }
        }

        /// <summary>
        /// 获取-项目名称
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// 获取-板块名称
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }

        /// <summary>
        /// 获取-序号
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get { return GetQueryField("ShowIndex"); }
        }

        /// <summary>
        /// 获取-创建人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }

        /// <summary>
        /// 获取-创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }

        /// <summary>
        /// 获取-创建时间（年月日）
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 获取-创建时间（年月日时分）
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 获取-创建时间（年月日时分秒）
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 获取-修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }

        /// <summary>
        /// 获取-修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }

        /// <summary>
        /// 获取-修改时间（年月日）
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 获取-修改时间（年月日时分）
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 获取-修改时间（年月日时分秒）
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 获取-备注
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }


        /// <summary>
        /// 获取-唯一标识
        /// </summary>
        public HTSortField SortField_SysID
        {
            // The SortField_ properties repeat the pattern through GetSortField. There are fewer
            // of them than query properties: the date-format variants and the WX fields have only
            // query versions.
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// 获取-数据状态
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// 获取-更新时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// 获取-服务号原始ID
        /// </summary>
        public HTSortField SortField_Service
        {
            get { return GetSortField("Service"); }
        }

        /// <summary>
        /// 获取-请求类型
        /// </summary>
        public HTSortField SortField_RequestType
        {
            get { return GetSortField("RequestType"); }
        }

        /// <summary>
        /// 获取-请求文本
        /// </summary>
        public HTSortField SortField_RequestText
        {
            get { return GetSortField("RequestText"); }
        }

        /// <summary>
        /// 获取-请求文本类型
        /// </summary>
        public HTSortField SortField_RequestTextType
        {
            get { return GetSortField("RequestTextType"); }
        }

        /// <summary>
        /// 获取-回复信息类型
        /// </summary>
        public HTSortField SortField_ResponseType
        {
            get { return GetSortField("ResponseType"); }
        }

        /// <summary>
        /// 获取-回复文本
        /// </summary>
        public HTSortField SortField_ResponseText
        {
            get { return GetSortField("ResponseText"); }
        }

        /// <summary>
        /// 获取-回复媒体ID
        /// </summary>
        public HTSortField SortField_ResponseMediaID
        {
            get { return GetSortField("ResponseMediaID"); }
        }

        /// <summary>
        /// 获取-项目名称
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// 获取-板块名称
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }

        /// <summary>
        /// 获取-序号
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get { return GetSortField("ShowIndex"); }
        }

        /// <summary>
        /// 获取-创建人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }

        /// <summary>
        /// 获取-创建时间
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }

        /// <summary>
        /// 获取-修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }

        /// <summary>
        /// 获取-修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }

        /// <summary>
        /// 获取-备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }

        /// <summary>
        /// 获取-微信原始ID
        /// </summary>
        public HTQueryField QueryField_WXNo{
            // Uses the same query-field cache, so the key "WXNo" must appear in the list the data
            // layer returns.
            get { return GetQueryField("WXNo"); }
        }

        /// <summary>
        /// 获取-微信号
        /// </summary>
        public HTQueryField QueryField_WXID{
            get { return GetQueryField("WXID"); }
        }

        /// <summary>
        /// 获取-名称
        /// </summary>
        public HTQueryField QueryField_WXName{
            get { return GetQueryField("WXName"); }
        }

        #endregion


        #region 基本方法

        #region 检查记录是否存在

        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        public bool Exists(Guid ? sysID)
        {
            // Save uses this result to choose between Update and Add.
            return dal.Exists(sysID);
        }

        #endregion

        #region 添加

        /// <summary>
        /// 添加一条数据
        /// </summary>
        public void Add(WXResponseInfo model)
      {
            // Disposing this scope without reaching Complete rolls back the ambient transaction.
            // That happens if dal.Add throws.
            using (TransactionScope scope = new TransactionScope())
            {
                #region 记录日志

                // The text is built from WXName, RequestTypeName and RequestText. The record's
                // SysID is passed along as the log entry's key.
                string strLog = "添加微信回复[" + model.WXName + "-" +model.RequestTypeName +"-"+model.RequestText + "]成功！";
                // The log entry is written before the insert runs, inside the same scope.
                _BLLLog.Add(strLog,HTLogType.System, model.SysID.ToString());

                #endregion                
                dal.Add(model);
                // Reached only when dal.Add returns normally. Add returns nothing, so any failure
                // reaches the caller as an exception.
                scope.Complete();
            }

        }

        #endregion

        #region 更新

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(WXResponseInfo model)
        {
            bool result = false;
            // The log write and the update share this scope.
            using (TransactionScope scope = new TransactionScope())
            {
                #region 记录日志
                string strLog = "修改微信回复[" + model.WXName + "-" +model.RequestTypeName +"-"+model.RequestText+ "]成功！";
                _BLLLog.Add(strLog,HTLogType.System, model.SysID.ToString());

                #endregion                
                // The data layer's boolean decides the outcome. False leaves the scope
                // uncompleted, so it rolls back on dispose.
                result = dal.Update(model);
                if (result == true)
                {
                scope.Complete();
                }
            }
            // False means the update reported failure and the transaction was not committed.
            return result;
        }

        #endregion

        #region 保存数据

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool Save(WXResponseInfo model)
        {
            // The existence check runs before, and outside, the transaction that Update or Add
            // then opens.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                // Add signals failure only by throwing, so reaching the next line means the insert
                // ran.
                Add(model);
                return true;
            }
        }

        #endregion

        #region 删除

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(WXResponseInfo model)
        {
            bool result = false;
            // Delete follows the same pattern as Update: log first, then the data call, with the
            // commit depending on its result.
            using (TransactionScope scope = new TransactionScope())
            {
                #region 记录日志
                string strLog = "删除微信回复[" +model.WXName + "-" +model.RequestTypeName +"-"+model.RequestText+ "]成功！";
                _BLLLog.Add(strLog,HTLogType.System, model.SysID.ToString());

                #endregion                
                // The data layer decides what this delete does to the row. Remove below is the
                // permanent counterpart.
                result = dal.Delete(model);
                if (result == true)
                {
                scope.Complete();
                }

            }
            return result;
        }

        /// <summary>
        /// 删除数据(真删除，慎重使用）
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool result = false;
            // Unlike Delete, this path writes no log entry. Only the removal itself is in the
            // transaction.
            using (TransactionScope scope = new TransactionScope())
            {
                result = dal.Remove(sysID);
                // If dal.Remove returns false, Complete is skipped and the scope rolls back on
                // dispose.
                if (result == true)
                {
                scope.Complete();
                }

            }
            return result;
        }
        #endregion

        #region 获取对象
        /// <summary>
        /// 获取微信回复对象
        /// </summary>
        public WXResponseInfo GetModel(Guid? sysID)
        {
            // Reads straight from the data layer.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取所有微信回复
        /// </summary>
        public List<WXResponseInfo> GetModelAll()
        {
            // Reads every record straight from the data layer, bypassing the cached variant below.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取微信回复对象(带缓存)
        /// </summary>
        public WXResponseInfo GetModelWithCache(Guid? sysID)
        {
            // Same lookup as GetModel, but through the data layer's cached path.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取所有微信回复(带缓存)
        /// </summary>
        public List<WXResponseInfo> GetModelAllWithCache()
        {
            // The reply-selection methods at the end all search this list.
            return dal.GetModelAllWithCache();
        }
        #endregion

        #region 统计记录数
        /// <summary>
        /// 统计记录数
        /// </summary>
        /// <param name="listQuery">查询条件，类型HTQueryInfo</param>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Filters are passed through unchanged. Their meaning is set by the data layer.
            return dal.GetModelCount(listQuery);
        }

        #endregion
            
        #region 获取列表

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="listQuery">查询条件，类型HTQueryInfo</param>
        /// <param name="listSort">排序方式，类型HTSortInfo</param>
        public List<WXResponseInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            // Returns the whole filtered, sorted result with no paging.
            return dal.GetModelList(listQuery,listSort);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询条件，类型HTQueryInfo</param>
        /// <param name="listSort">排序方式，类型HTSortInfo</param>
        public List<WXResponseInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size go to the data layer as given. No range check is made here.
            return dal.GetModelList(nPageIndex,nPageSize,listQuery,listSort);
        }

        #endregion 
           
       #region 修改排序

       /// <summary>
       /// 修改排序
       /// </summary>
        public bool Sort(List<WXResponseInfo> list)
       {
           // result means that a failure was seen, not success. It starts false and is returned
           // inverted on the way out.
           bool result = false;
            using (TransactionScope scope = new TransactionScope()) 
            {
                // Each record's order is saved by its own data call, and all of them share one
                // transaction.
                foreach(WXResponseInfo model in list)
                {
                    // The first record whose save returns false stops the loop. None of the
                    // records is committed in that case, because Complete is then skipped.
                    if (dal.Sort(model) == false)
                    {
                        result = true;
                        break;
                    }
                }
                // Reached with result false when every save succeeded or the list was empty. An
                // empty list still logs and commits, and the method returns true.
                if (result == false)
                {
                    string strLog = "微信回复排序成功！";
                    // An empty string is passed as the log key because this entry covers the whole
                    // list, not one record.
                    _BLLLog.Add(strLog,HTLogType.System,"");
                    scope.Complete();
                }
            }
            // Inverts the failure flag: true means every record's order was saved and committed.
            return !result;
       }

       #endregion

        #endregion

        #region 获取关注回复对象
        /// <summary>
        /// 获取关注回复对象
        /// </summary>
        public WXResponseInfo GetModelByFocus()
        {
            // Convert.ToInt32 turns the enum into its underlying number, which is compared with
            // the stored RequestType. Returns the first matching cached record, or null if none
            // exists.
            return GetModelAllWithCache().FirstOrDefault(a => a.RequestType == Convert.ToInt32(HTWXRequestType.Focus));
        }
        #endregion

        #region 获取智汇默认回复对象
        /// <summary>
        /// 获取智汇默认回复对象
        /// </summary>
        public WXResponseInfo GetModelByDefault()
        {
            // Same search as GetModelByFocus, keyed on the Default request type. Returns null if
            // no such record is cached.
            return GetModelAllWithCache().FirstOrDefault(a => a.RequestType == Convert.ToInt32(HTWXRequestType.Default));
        }
        #endregion

        #region 获取智汇回复对象
        /// <summary>
        /// 获取智汇回复对象
        /// </summary>
        public WXResponseInfo GetModelByText(string strText)
        {
            // Picks the first cached rule that matches incoming text, case-insensitively through
            // ToUpper. A Normal rule needs the whole stored text to equal the incoming text. A
            // Like rule matches when the incoming text contains the stored text. So stored
            // "HOURS" answers "opening hours". Rules are tried in the order the cached list returns them,
            // so an earlier Like rule can shadow a later exact one. A null strText, or a Text rule
            // with a null RequestText, throws here.
            return GetModelAllWithCache().FirstOrDefault(a => a.RequestType == Convert.ToInt32(HTWXRequestType.Text) && ((a.RequestTextType == Convert.ToInt32(HTWXRequestTextType.Normal) && a.RequestText.ToUpper() == strText.ToUpper()) || (a.RequestTextType == Convert.ToInt32(HTWXRequestTextType.Like) && strText.ToUpper().Contains(a.RequestText.ToUpper()))));
        }
        #endregion

        #region 获取智汇回复对象
        /// <summary>
        /// 获取智汇回复对象
        /// </summary>
        public WXResponseInfo GetModelByEvent(string strEventKey)
        {
            // Unlike GetModelByText, the event key must equal RequestText exactly and
            // case-sensitively, through string equality. A null key matches only an Event record
            // whose RequestText is also null.
            return GetModelAllWithCache().FirstOrDefault(a => a.RequestType == Convert.ToInt32(HTWXRequestType.Event) && a.RequestText == strEventKey);
        }
        #endregion

    }

}
