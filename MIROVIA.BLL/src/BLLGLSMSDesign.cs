/*
 * Business logic for SMS design records. One lazily created shared instance wraps the data-access
 * object from DataAccess.CreateDALGLSMSDesign, writes log notes through BLLMngLog and runs each
 * write inside a TransactionScope. Query and sort field descriptors are fetched from the data
 * layer once, kept in two lists on the instance, and looked up by key without regard to case. The
 * many QueryField_ and SortField_ properties are named shortcuts into those lists.
 * GetModelByItemType uses the ItemType shortcut to build a one-condition query, and Save chooses
 * between Update and Add by asking Exists first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
namespace MIROVIA.BLL
{
    public class BLLGLSMSDesign
    {
        /******集合保存专区******/
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Together with _listQueryField above, this list is filled on the first name lookup and
        /// then reused for the life of the shared instance, so every caller of GetInstance sees the
        /// same cached descriptors.
        /// </summary>
        private List<HTSortField> _listSortField;
        /******集合保存专区******/



        #region 记录日志对象转化
        private string GetModelLog(GLSMSDesignInfo model)
        {
            // Builds the label used in every log note. For example, an ItemTypeName of X gives
            // 短信设计[X], which Add turns into 添加短信设计[X]成功！.
            return GetModleName() + "[" + model.ItemTypeName + "]";
        }
        private string GetModleName()
        {
            return "短信设计";
        }
        #endregion

        #region 删除检测
        private void CanDelete(GLSMSDesignInfo model)
        {
        }
        #endregion 删除检测

        #region 获取GLSMSDesignInfo，加了特殊处理

        public GLSMSDesignInfo GetModelByItemType(int nItemType)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // The query has one condition, ItemType equal to the number converted to text, and no
            // sort list is passed. The field descriptor comes from the cached query-field list.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.无, false, QueryField_ItemType, HTQueryOperator.等于, nItemType.ToString(), false));

            List<GLSMSDesignInfo> list = GetModelList(listQuery, listSort);
            if (list.Count > 0)
            {
                // Because no sort is given, the data layer decides which row comes first when
                // several share an ItemType. When nothing matches, the method returns null rather
                // than throwing.
                return list[0];
            }
            else
            {
                return null;
            }
        }

        #endregion


        #region 创建BLL实例(单一实例，静态对象)
        private static BLLGLSMSDesign _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking: the lock is taken only while the instance is still null, and the
        /// second test inside it stops a racing thread from building a second instance.
        /// </summary>
        public static BLLGLSMSDesign GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null) { _BLLObject = new BLLGLSMSDesign(); }
                }
            }
            return _BLLObject;
        }

        // 数据层实例
        private readonly IDALGLSMSDesign dal = DataAccess.CreateDALGLSMSDesign();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();


        private BLLGLSMSDesign()
        {

        }
        #endregion

        #region 高级查询
        // 列集合
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first named lookup costs one data-layer call, and later lookups only search the
            // list held in memory.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Both sides are upper-cased, so "itemtype" matches the key "ItemType". An unknown
            // name returns null, and the QueryField_ property that asked for it then returns null
            // too.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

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
            // Performs the same case-insensitive search over the cached sort fields and returns
            // null when no key matches.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// Each property looks up one fixed key. The _yyyyMMdd-style names are separate keys in the
        /// field list; no formatting is applied here.
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                return GetQueryField("SysID");
            }
        }
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return GetQueryField("RowUDTime");
            }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }
        public HTQueryField QueryField_ItemType
        {
            get
            {
                return GetQueryField("ItemType");
            }
        }
        public HTQueryField QueryField_MsgDesign
        {
            get
            {
                return GetQueryField("MsgDesign");
            }
        }
        public HTQueryField QueryField_TimeOut
        {
            get
            {
                return GetQueryField("TimeOut");
            }
        }
        public HTQueryField QueryField_Project
        {
            get
            {
                return GetQueryField("Project");
            }
        }
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }
        public HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }

        /// <summary>
        /// The sort shortcuts cover fewer keys than the query ones and have no date-format
        /// variants.
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                return GetSortField("SysID");
            }
        }
        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }
        public HTSortField SortField_ItemType
        {
            get
            {
                return GetSortField("ItemType");
            }
        }
        public HTSortField SortField_MsgDesign
        {
            get
            {
                return GetSortField("MsgDesign");
            }
        }
        public HTSortField SortField_TimeOut
        {
            get
            {
                return GetSortField("TimeOut");
            }
        }
        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }
        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }
        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }
        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }

        //是否存在记录
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        // 增加一条记录
        public void Add(GLSMSDesignInfo model)
        {
            // The log note and the insert share one transaction. If dal.Add throws, Complete is
            // skipped and the scope rolls back when disposed.
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }
        // 更新一条记录
        public bool Update(GLSMSDesignInfo model)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Update(model);
                // The transaction commits only when the data layer reports success. A false result
                // also undoes the log note above, as far as that write takes part in the ambient
                // transaction.
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        public bool Save(GLSMSDesignInfo model)
        {
            // The choice is made by SysID: an existing record is updated and the update's result
            // is returned. Otherwise Add runs and true is returned, since Add has no result of its
            // own.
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
        // 删除一条记录
        public bool Delete(GLSMSDesignInfo model)
        {
            // Runs before the transaction opens, so any exception it raises stops the delete
            // before logging or data access.
            CanDelete(model);

            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                string strModifyNote = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strModifyNote, HTLogType.参数设置, model.SysID.ToString());

                bResult = dal.Delete(model);
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 彻底删除一条记录
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope())
            {
                // Unlike Delete, this writes no log note; the scope commits only when the data
                // layer returns true.
                bResult = dal.Remove(sysID);
                if (bResult)
                    ts.Complete();
            }
            return bResult;
        }
        // 得到一个对象实体
        public GLSMSDesignInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        // 得到所有对象实体
        public List<GLSMSDesignInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        // 得到一个对象实体(带永久缓存)
        public GLSMSDesignInfo GetModelWithCache(Guid? sysID)
        {
            // Caching is handled by the data layer; this class only forwards the call.
            return dal.GetModelWithCache(sysID);
        }
        // 得到所有对象实体(带永久缓存)
        public List<GLSMSDesignInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        // 得到分页查询返回对象实体结合
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same condition list as GetModelList, so a pager can pair the total count
            // with the paged overload below.
            return dal.GetModelCount(listQuery);
        }
        // 得到对象实体集合
        public List<GLSMSDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        // 得到分页查询返回对象实体结合
        public List<GLSMSDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
    }
}
