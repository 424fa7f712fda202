/*
 * Business-layer access point for SMS field records. It sits over a data-access object created by
 * DataAccess, and callers reach it through the shared instance from GetInstance. Query and sort
 * field descriptors are fetched from the data layer on the first lookup by name and reused for the
 * rest of that instance's lifetime. Add, Update, Delete and Sort write an operation-log entry and
 * call the data layer inside one TransactionScope, which is completed only on success. Reads pass
 * straight through to the data layer, and GetMsgType turns an SMS item type into one of two
 * message types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using System.Transactions;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 【描述】：BLL短信字段
    /// </summary>
    public class BLLGLSMSField
    {
        #region 私有定义
        /// <summary>
        /// 数据访问对象
        /// </summary>
        private readonly IDALGLSMSField dal = DataAccess.CreateDALGLSMSField(); 
        /// <summary>
        /// 日志对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 构造函数

        /// <summary>
        /// 对象单实例(本程序域)
        /// </summary>
        private static BLLGLSMSField _BLLObject = null;
        /// <summary>
        /// 线程同步对象(本进程域)
        /// </summary>
        private static object _objLock = new object(); 
        /// <summary>
        /// 对象单实例入口(本程序域)
        /// </summary>
        public static BLLGLSMSField GetInstance()
        {
            // The first null check skips the lock once the instance exists. The second check,
            // inside the lock, stops two threads that both saw null from each building an
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLSMSField();
                    }
                }
            }
            // Every caller in the application domain shares this one object, and with it the
            // cached query and sort field lists.
            return _BLLObject;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLGLSMSField()
        {
        }

        #endregion

        #region 字段

        /// <summary>
        /// 查询字段集
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 查询字段集
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer each time it is called. Only the name-based overload keeps its
            // result in _listQueryField.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据查询字段名查询其具体查询字段信息
        /// </summary>
        /// <param name="strFieldName">查询字段名</param>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The list is loaded once, on the first lookup by name. Later changes to the data
            // layer's field list are not seen by this instance.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // Both sides are upper-cased, so "msgtype" matches a key "MsgType". The result is null
            // when no key matches. A null strFieldName throws NullReferenceException from ToUpper.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 对象字段

        /// <summary>
        /// 查询字段-编号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Each property access does a fresh lookup in the cached list. It returns null if the
            // data layer supplies no descriptor under this key.
            get { return GetQueryField("SysID"); }
        }

        /// <summary>
        /// 查询字段-状态 0-正常 1-删除 2-停用
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }

        /// <summary>
        /// 查询字段-更新 时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }

        /// <summary>
        /// 查询字段-更新 时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The date-format variants are separate keys that must themselves be in the query
            // field list. The sort properties have no such variants.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-更新 时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-更新 时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }

        /// <summary>
        /// 查询字段-消息类型
        /// </summary>
        public HTQueryField QueryField_MsgType
        {
            // GetModelListByMsgType filters on this descriptor, so a missing "MsgType" key leaves
            // that filter with a null field.
            get { return GetQueryField("MsgType"); }
        }

        /// <summary>
        /// 查询字段-字段名
        /// </summary>
        public HTQueryField QueryField_FieldName
        {
            get { return GetQueryField("FieldName"); }
        }

        /// <summary>
        /// 查询字段-字段描述
        /// </summary>
        public HTQueryField QueryField_FieldDesp
        {
            get { return GetQueryField("FieldDesp"); }
        }

        /// <summary>
        /// 查询字段-所属项目编号
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }

        /// <summary>
        /// 查询字段-显示顺序
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get { return GetQueryField("ShowIndex"); }
        }

        /// <summary>
        /// 查询字段-创建者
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
        /// 查询字段-创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-创建时间
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-创建时间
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
        /// 查询字段-修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }

        /// <summary>
        /// 查询字段-修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }

        /// <summary>
        /// 查询字段-修改时间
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

        #endregion

        #region 排序字段

        /// <summary>
        /// 排序字段集
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 排序字段集
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Fetched from the data layer on every call. Only the name-based overload caches the
            // result in _listSortField.
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据排序字段名查询其具体排序字段信息
        /// </summary>
        /// <param name="strFieldName">排序字段名</param>
        public HTSortField GetSortField(string strFieldName)
        {
            // Loaded lazily, once per instance, the same way as the query field list.
            if (_listSortField == null)
            {
                _listSortField = this.GetSortField();
            }
            // Case-insensitive match on Key. It returns null when no key matches and throws if
            // strFieldName is null.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 对象字段

        /// <summary>
        /// 排序字段-编号
        /// </summary>
        public HTSortField SortField_SysID
        {
            get { return GetSortField("SysID"); }
        }

        /// <summary>
        /// 排序字段-状态 0-正常 1-删除 2-停用
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }

        /// <summary>
        /// 排序字段-更新 时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }

        /// <summary>
        /// 排序字段-消息类型
        /// </summary>
        public HTSortField SortField_MsgType
        {
            get { return GetSortField("MsgType"); }
        }

        /// <summary>
        /// 排序字段-字段名
        /// </summary>
        public HTSortField SortField_FieldName
        {
            get { return GetSortField("FieldName"); }
        }

        /// <summary>
        /// 排序字段-字段描述
        /// </summary>
        public HTSortField SortField_FieldDesp
        {
            get { return GetSortField("FieldDesp"); }
        }

        /// <summary>
        /// 排序字段-所属项目编号
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }

        /// <summary>
        /// 排序字段-显示顺序
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get { return GetSortField("ShowIndex"); }
        }

        /// <summary>
        /// 排序字段-创建者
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

        #endregion

        #endregion

        #endregion

        #region Log

        /// <summary>
        /// 获得模型(日志格式)
        /// </summary>
        private string GetModelLog(GLSMSFieldInfo model)
        {
            // For a model with MsgTypeName "A" and FieldName "B", this yields the module name
            // followed by "[A-B]". Add, Update and Delete wrap it in their log messages.
            return GetModleName() + "[" 
                + model.MsgTypeName + "-"
                + model.FieldName + "]";
        }

        /// <summary>
        /// 获得模块名
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            return "短信字段";
        }

        #endregion

        #region 业务操作
        
        /// <summary>
        /// 排序整个集
        /// </summary>
        public bool Sort(List<GLSMSFieldInfo> list)
        {
            // bFail stays false unless the data layer rejects a model. strMsgTypeName ends up as
            // the MsgTypeName of the last model processed.
            bool bFail = false;
            string strMsgTypeName = "";

            // Every per-model update runs in one ambient transaction, so a failure partway through
            // leaves none of them committed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (GLSMSFieldInfo model in list)
                {
                    strMsgTypeName = model.MsgTypeName;
                    // The loop stops at the first model the data layer rejects. Models after it
                    // are not attempted.
                    if (dal.Sort(model) == false)
                    {
                        bFail = true;
                        break;
                    }
                }

                // On failure, no log entry is written and Complete is never called, so disposing
                // the scope rolls back the updates already made.
                if (bFail == false)
                {
                    string strLog = GetModleName() + "排序成功！";
                    // The log key is the last model's MsgTypeName. For an empty list it is "", and
                    // success is still logged and returned.
                    _BLLLog.Add(strLog, HTLogType.短信字段, strMsgTypeName);

                    ts.Complete();
                }
            }

            // Inverts the failure flag, so true means every model was sorted.
            return !bFail;
        }

        /// <summary>
        /// 根据短信消息类型查找对应数据
        /// </summary>
        /// <param name="nMsgType">短信消息类型</param>
        public List<GLSMSFieldInfo> GetModelListByMsgType(int nMsgType)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // The single condition is "MsgType equals nMsgType", with the number passed as a
            // string, e.g. 2 becomes "2".
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.且, false, this.QueryField_MsgType
                , HTQueryOperator.等于
                , nMsgType.ToString()
                , false));
            
            // listSort is empty, so the order is whatever the data layer applies when no sort is
            // given.
            return this.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据短信项种类类型查找消息类型
        /// </summary>
        /// <param name="nItemType">短信项种类类型</param>
        public int GetMsgType(int nItemType)
        {
            // Five item types count as system-to-user, for example an auto-reply item.
            if (nItemType == Convert.ToInt32(HTSMSItemType.问答发送类型)
                || nItemType == Convert.ToInt32(HTSMSItemType.自动回复类型)
                || nItemType == Convert.ToInt32(HTSMSItemType.直接发送类型)
                || nItemType == Convert.ToInt32(HTSMSItemType.用户推送类型)
                || nItemType == Convert.ToInt32(HTSMSItemType.用户有偿推送类型))
            {
                return Convert.ToInt32(HTSMSMsgType.系统到用户类型);
            }
            else
            {
                // Any other value falls back to third-party-to-system, including a number that
                // matches no HTSMSItemType member.
                return Convert.ToInt32(HTSMSMsgType.第三方到系统类型);
            }
        }
        #endregion

        #region 与数据库操作相关

        /// <summary>
        /// 判断指定对象在数据库中是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Save calls this before deciding between Update and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象DataReady</param>
        public void Add(GLSMSFieldInfo model)
        {
            // The log entry is written before the insert. If dal.Add throws, Complete is skipped
            // and the scope rolls back when disposed.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.短信字段, model.SysID.ToString());

                // Add returns nothing, so a failed insert can only surface as an exception.
                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象DataReady</param>
        public bool Update(GLSMSFieldInfo model)
        {
            bool bFail = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.短信字段, model.SysID.ToString());

                // bFail receives dal.Update's result, where true means the update succeeded.
                bFail = dal.Update(model);

                // The scope is completed only when the update succeeded. Otherwise disposing it
                // rolls back, and the same flag is returned to the caller.
                if (bFail == true)
                {
                    ts.Complete();
                }
            }

            return bFail;
        }

        /// <summary>
        /// 保存一条数据(用于在不明确是修改还是添加的情况下)
        /// </summary>
        /// <param name="model">对象DataReady</param>
        public bool Save(GLSMSFieldInfo model)
        {
            // The existence check runs outside any transaction. Update or Add then opens its own
            // scope.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
                // Add has no result, so this branch reports success unless Add threw.
                return true;
            }
        }

        /// <summary>
        /// 软删除一条数据-改变记录状态为删除
        /// </summary>
        /// <param name="model">对象DataReady</param>
        public bool Delete(GLSMSFieldInfo model)
        {
            this.CanDelete(model);

            bool bFail = false;
            // Same pattern as Update: log, then dal.Delete, with the scope completed only when
            // dal.Delete returns true.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //操作日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.短信字段, model.SysID.ToString());

                // The summary describes this as a soft delete that sets the record's status rather
                // than removing the row. That is done by the data layer.
                bFail = dal.Delete(model);

                if (bFail == true)
                {
                    ts.Complete();
                }
            }

            return bFail;
        }

        /// <summary>
        /// 根据编号移除一条数据-移除整条记录
        /// </summary>
        /// <param name="sysID">编号</param>
        public bool Remove(Guid? sysID)
        {
            // Unlike Add, Update and Delete, removal writes no operation-log entry.
            bool bFail = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // True means the data layer removed the record, and only then is the scope
                // completed.
                bFail = dal.Remove(sysID);

                if (bFail == true)
                {
                    ts.Complete();
                }
            }

            return bFail;
        }

        /// <summary>
        /// 确认对象是否可以被删除
        /// </summary>
        /// <param name="model">对象DataReady</param>
        private void CanDelete(GLSMSFieldInfo model)
        {
        }

        #region 查询操作

        /// <summary>
        /// 根据编号得到一个对象实体
        /// </summary>
        public GLSMSFieldInfo GetModel(Guid? sysID)
        {
            // Goes straight to the data layer with no caching here. GetModelWithCache is the
            // cached variant.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有实体
        /// </summary>
        public List<GLSMSFieldInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 根据编号得到一个对象实体(带缓存)
        /// </summary>
        public GLSMSFieldInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching happens inside the data layer. This class keeps only the field
            // descriptor lists.
            return dal.GetModelWithCache(sysID);            
        }

        /// <summary>
        /// 得到所有实体(带缓存)
        /// </summary>
        public List<GLSMSFieldInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 得到满足条件的实体个数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same HTQueryInfo conditions as GetModelList, so a count and a page can be
            // built from one query list.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 得到满足条件的实体集合
        /// </summary>
        public List<GLSMSFieldInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // GetModelListByMsgType uses this overload with a single condition and no sort.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 按页数得到实体集合
        /// </summary>
        public List<GLSMSFieldInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging parameters are passed through unchanged. How nPageIndex is counted is up to
            // the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        } 
        #endregion
        #endregion
    }
}
