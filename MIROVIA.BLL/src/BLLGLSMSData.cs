/*
 * Business-layer access to SMS record entities, reached through one shared instance that holds a
 * factory-made data-access object and the log component. Field descriptors for queries and sorts
 * are fetched from the data layer once, cached, and looked up by name without regard to case,
 * behind one property per column. Writes put a log entry and the data-layer call inside one
 * TransactionScope and complete it only when the call succeeds. GetModelByRecordNo uses those
 * descriptors to build a one-condition query that finds a record by its number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Windows.Forms;
using System.Transactions;
namespace MIROVIA.BLL
{
    public class BLLGLSMSData
    {
        #region 变量定义
        /// <summary>
        /// Filled by GetQueryField(string) on the first lookup by name and reused after that;
        /// nothing in this class clears it, so it keeps the list as first loaded for the life of
        /// the shared instance.
        /// </summary>
        List<HTQueryField> _listQueryField;
        /// <summary>
        /// Same lazy cache as _listQueryField, but for sort field descriptors; it is filled by
        /// GetSortField(string).
        /// </summary>
        List<HTSortField> _listSortField;
        #endregion 变量定义
        /// <summary>
        /// 获取日志信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetModelLog(GLSMSDataInfo model)
        {
            // Log text is the module label followed by record number and phone in brackets; a null
            // RecordNo or Phone concatenates as empty text, so the brackets still appear.
            return GetModleName() + "[" + model.RecordNo + " " + model.Phone + "]";
        }
        /// <summary>
        /// 获取模块名称
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            // Module label that starts every log message built by GetModelLog.
            return "短信记录";
        }
        private void CanDelete(GLSMSDataInfo model)
        {
        }
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <returns></returns>
        public GLSMSDataInfo GetModelByRecordNo(string strRecordNo)
        {
            // Finds a record through the general query path rather than a dedicated data-layer
            // call: one Equal condition on the RecordNo descriptor and an empty sort list.
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.None, false,
                QueryField_RecordNo, HTQueryOperator.Equal, strRecordNo, false));
            // If several rows share the number, the first row the data layer returns is used; if
            // none match, null is returned.
            List<GLSMSDataInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        #region 其他方法
        /// <summary>
        /// Passes straight to the data layer with no transaction or log entry of its own.
        /// </summary>
        public void UpdateActiveData()
        {
            dal.UpdateActiveData();
        }
        #endregion 其他方法

        #region 获取BLL实例
        /// <summary>
        /// Creates the shared instance on first call; the second null test inside the lock stops a
        /// thread that waited on the lock from building another object after the first thread set
        /// it.
        /// </summary>
        public static BLLGLSMSData GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLSMSData();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Created by the factory when the shared instance is constructed; every data operation
        /// below goes through it.
        /// </summary>
        private readonly IDALGLSMSData dal = DataAccess.CreateDALGLSMSData();
        /// <summary>
        /// Log component used by Add, Update and Delete, which write to it inside their
        /// transactions.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private BLLGLSMSData()
        {
        }
        #endregion 获取BLL实例

        #region 查询条件和排序条件
        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the data layer on every call; it neither reads nor fills the cached list used
            // by the name lookup.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段信息
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup by name loads the full descriptor list; later lookups reuse it.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Both sides are upper-cased, so "recordno" matches the key "RecordNo"; an unknown
            // name yields null, and a null name throws when ToUpper is called on it.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段信息
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same lazy load as the query-field lookup, into the separate sort cache.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Case-insensitive match; an unknown name yields null.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// Each property below resolves one descriptor through GetQueryField(string), so each read
        /// scans the cached list and returns null if the data layer reported no such key. The
        /// _yyyyMMdd, _yyyyMMddHHmm and _yyyyMMddHHmmss variants are separate keys, looked up the
        /// same way.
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
        public HTQueryField QueryField_Provider
        {
            get { return GetQueryField("Provider"); }
        }
        public HTQueryField QueryField_RecordNo
        {
            get { return GetQueryField("RecordNo"); }
        }
        public HTQueryField QueryField_Phone
        {
            get { return GetQueryField("Phone"); }
        }
        public HTQueryField QueryField_MsgType
        {
            get { return GetQueryField("MsgType"); }
        }
        public HTQueryField QueryField_ItemType
        {
            get { return GetQueryField("ItemType"); }
        }
        public HTQueryField QueryField_CheckCode
        {
            get { return GetQueryField("CheckCode"); }
        }
        public HTQueryField QueryField_SendMsg
        {
            get { return GetQueryField("SendMsg"); }
        }
        public HTQueryField QueryField_ReturnMsg
        {
            get { return GetQueryField("ReturnMsg"); }
        }
        public HTQueryField QueryField_SendTime
        {
            get { return GetQueryField("SendTime"); }
        }
        public HTQueryField QueryField_SendTime_yyyyMMdd
        {
            get { return GetQueryField("SendTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_SendTime_yyyyMMddHHmm
        {
            get { return GetQueryField("SendTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_SendTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("SendTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_EndTime
        {
            get { return GetQueryField("EndTime"); }
        }
        public HTQueryField QueryField_EndTime_yyyyMMdd
        {
            get { return GetQueryField("EndTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_EndTime_yyyyMMddHHmm
        {
            get { return GetQueryField("EndTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_EndTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("EndTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_IsActive
        {
            get { return GetQueryField("IsActive"); }
        }
        public HTQueryField QueryField_CheckTime
        {
            get { return GetQueryField("CheckTime"); }
        }
        public HTQueryField QueryField_CheckTime_yyyyMMdd
        {
            get { return GetQueryField("CheckTime_yyyyMMdd"); }
        }
        public HTQueryField QueryField_CheckTime_yyyyMMddHHmm
        {
            get { return GetQueryField("CheckTime_yyyyMMddHHmm"); }
        }
        public HTQueryField QueryField_CheckTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("CheckTime_yyyyMMddHHmmss"); }
        }
        public HTQueryField QueryField_ItemValue
        {
            get { return GetQueryField("ItemValue"); }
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
        public HTQueryField QueryField_Computer
        {
            get { return GetQueryField("Computer"); }
        }
        public HTQueryField QueryField_ComputerIP
        {
            get { return GetQueryField("ComputerIP"); }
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

        /// <summary>
        /// Sort counterparts of the query properties, resolved through GetSortField(string); this
        /// group has no date-format variants.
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
        public HTSortField SortField_Provider
        {
            get { return GetSortField("Provider"); }
        }
        public HTSortField SortField_RecordNo
        {
            get { return GetSortField("RecordNo"); }
        }
        public HTSortField SortField_Phone
        {
            get { return GetSortField("Phone"); }
        }
        public HTSortField SortField_MsgType
        {
            get { return GetSortField("MsgType"); }
        }
        public HTSortField SortField_ItemType
        {
            get { return GetSortField("ItemType"); }
        }
        public HTSortField SortField_CheckCode
        {
            get { return GetSortField("CheckCode"); }
        }
        public HTSortField SortField_SendMsg
        {
            get { return GetSortField("SendMsg"); }
        }
        public HTSortField SortField_ReturnMsg
        {
            get { return GetSortField("ReturnMsg"); }
        }
        public HTSortField SortField_SendTime
        {
            get { return GetSortField("SendTime"); }
        }
        public HTSortField SortField_EndTime
        {
            get { return GetSortField("EndTime"); }
        }
        public HTSortField SortField_IsActive
        {
            get { return GetSortField("IsActive"); }
        }
        public HTSortField SortField_CheckTime
        {
            get { return GetSortField("CheckTime"); }
        }
        public HTSortField SortField_ItemValue
        {
            get { return GetSortField("ItemValue"); }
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
        public HTSortField SortField_Computer
        {
            get { return GetSortField("Computer"); }
        }
        public HTSortField SortField_ComputerIP
        {
            get { return GetSortField("ComputerIP"); }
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

        /// <summary>
        /// Looked up like the others; whether these keys exist depends only on the lists the data
        /// layer returns.
        /// </summary>
        public HTQueryField QueryField_ProviderName
        {
            get { return GetQueryField("ProviderName"); }
        }
        public HTSortField SortField_ProviderName
        {
            get { return GetSortField("ProviderName"); }
        }
        #endregion 查询条件和排序条件

        #region 基础方法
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
        public void Add(GLSMSDataInfo model)
        {
            // The log entry is written before the insert in the same ambient transaction, so if
            // dal.Add throws, the scope is disposed without Complete and everything enlisted in it
            // rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                dal.Add(model);

                // Reached only when neither the log write nor the insert threw.
                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLSMSDataInfo model)
        {
            // Stays false unless the data layer reports that the update succeeded.
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Update(model);
                // A false result leaves the scope uncompleted, so disposing it rolls back
                // everything enlisted in the transaction, and the caller gets false.
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 增加或更新
        /// </summary>
        public bool Save(GLSMSDataInfo model)
        {
            // Chooses by SysID: an existing id goes to Update and returns its result; otherwise
            // Add runs and true is returned, because Add reports failure only by throwing. The
            // existence check runs before, and outside, the transaction that Add or Update opens.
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
        public bool Delete(GLSMSDataInfo model)
        {
            CanDelete(model);
            bool bReturn = false;
            // Same log-then-write order as Update; a false from dal.Delete leaves the scope
            // uncompleted.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.InstallModify, model.SysID.ToString());

                bReturn = dal.Delete(model);
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, takes only the id and writes no log entry; the transaction still
            // completes only on a true result.
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bReturn = dal.Remove(sysID);
                if (bReturn)
                {
                    scope.Complete();
                }
            }
            return bReturn;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLSMSDataInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GLSMSDataInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据实体（缓存）
        /// </summary>
        public GLSMSDataInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching is done in the data layer; this class keeps no entity cache of its own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获得数据列表（缓存）
        /// </summary>
        public List<GLSMSDataInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获得总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same condition-list form as GetModelList, so one listQuery can give both a
            // total and a page of rows.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GLSMSDataInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Page index and size go to the data layer unchanged; this layer does no range checks on
        /// them.
        /// </summary>
        public List<GLSMSDataInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 基础方法

        /// <summary>
        /// Shared instance set by GetInstance; null until the first call.
        /// </summary>
        private static BLLGLSMSData _BLLObject = null;
        /// <summary>
        /// Lock object for the creation step in GetInstance.
        /// </summary>
        private static object _objLock = new object();
    }
}
