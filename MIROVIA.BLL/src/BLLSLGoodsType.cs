/*
 * Business-layer access to goods types, which are records carrying a GoodsTypeName and a ShowIndex
 * field. Like BLLSLGoodsExt, it is a lazily created singleton that wraps a factory-built
 * data-access object and the shared log service, and reads pass straight through. Add, Update and
 * Delete each log and write inside a required TransactionScope that is completed only on success.
 * Sort writes a whole list of types in one transaction and commits only if every item succeeds.
 * Field descriptors for queries and sorting are fetched once and then found by case-insensitive
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using System.Resources;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 商品类型得业务逻辑类BLLSLGoodsType 的摘要说明。
    /// </summary>
    public class BLLSLGoodsType
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        BLLSLGoodsType()
        {
        }

        #region 私有变量

        /// <summary>
        /// Per-instance caches of field descriptors. They stay null until the first by-name lookup
        /// fills them, after which they are never refreshed.
        /// </summary>
        List<HTQueryField> _listQueryField;
        List<HTSortField> _listSortField;

        #endregion

        #region 类方法

        #region 私有方法

        /// <summary>
        /// The log text is the model name plus the type name in brackets; for example, a type named
        /// Fruit yields the model name followed by [Fruit].
        /// </summary>
        private string GetModelLog(SLGoodsTypeInfo model)
        {
            return GetModleName() + "[" + model.GoodsTypeName + "]";
        }

        /// <summary>
        /// 获取模型的名称。
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            return "商品类型";
        }

        /// <summary>
        /// 执行删除检查。
        /// </summary>
        /// <param name="model"></param>
        private void CanDelete(SLGoodsTypeInfo model)
        {
        }

        #endregion


        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<SLGoodsTypeInfo> list)
        {
            // Despite its name, bRet records failure: it becomes true as soon as one item is
            // rejected, and the method returns its negation.
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Items go to the data layer one at a time in list order, all within this one
                // scope.
                foreach (SLGoodsTypeInfo item in list)
                {
                    // The loop stops at the first false, so later items are never attempted. For
                    // example, with three items where the second fails, the third is skipped, and
                    // the scope is not completed, so the first item's write is rolled back with
                    // it.
                    if (dal.Sort(item) == false)
                    {
                        bRet = true;
                        break;
                    }
                }

                // Reached with bRet false when every item succeeded or when the list is empty; in
                // the empty case nothing is written, but the log entry is still made and true is
                // returned.
                if (bRet == false)
                {
                    string strLog = GetModleName() + "排序成功！";
                    // Logged with an empty id because the action covers the whole list.
                    _BLLLog.Add(strLog, HTLogType.Other, "");

                    ts.Complete();
                }
            }
            // True means every item was saved; false means the scope was left uncompleted and the
            // changes were undone.
            return !bRet;
        }
        #endregion

        #region 单态类对象得实例
        /// <summary>
        /// Holds the single instance; construction is private, so callers must use GetInstance.
        /// </summary>
        static BLLSLGoodsType _BLLObject = null;
        static readonly object _objLock = new object();

        /// <summary>
        /// 得到BLLSLGoodsType的类的实例对象。
        /// </summary>
        /// <returns></returns>
        public static BLLSLGoodsType GetInstance()
        {
            // The lock is taken only while the instance is still null, and the inner test keeps
            // racing threads from creating a second instance.
            if (_BLLObject == null)
            {  
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLGoodsType();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        #region 数据库操作实例

        /// <summary>
        /// Factory-built data-access object, created together with the singleton and used for every
        /// data call.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSLGoodsType dal = MIROVIA.DALFactory.DataAccess.CreateDALSLGoodsType();
        
        #endregion

        #region 日志处理
        /// <summary>
        /// Log service shared by Sort, Add, Update and Delete.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 键域 

        /// <summary>
        /// 信息查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call, unlike the caching overload.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 信息查询字段-根据指定名称获取
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup loads the list, which is then reused for the lifetime of the
            // instance.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Compares upper-cased names, so the lookup ignores case; an unknown name gives the
            // default value, and a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 信息排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a fresh list from the data layer each time.
            return dal.GetSortField();
        }

        /// <summary>
        /// 信息排序字段-根据指定名称获取
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            // Filled on first use and kept afterwards, like the query-field cache.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Case-insensitive match that returns the default value when no key fits.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 根据指定关键字 信息查询对象。配合使用查询时得到得列表 SLGoodsTypeQueryField 借助Intellisense 智能完成。

        /// <summary>
        /// Each shortcut property resolves its descriptor by name on every read, against the cached
        /// list.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        /// <summary>
        /// Fields specific to goods types, including ShowIndex.
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName { get { return GetQueryField("GoodsTypeName"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        public HTQueryField QueryField_ShowIndex { get { return GetQueryField("ShowIndex"); } }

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

        #endregion

        #region 根据指定关键字 信息查询对象。配合使用排序时得到得列表 SLGoodsTypeSortField 借助Intellisense 智能完成。

        /// <summary>
        /// Sort shortcuts work the same way, against the sort-field cache.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }

        public HTSortField SortField_GoodsTypeName { get { return GetSortField("GoodsTypeName"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        public HTSortField SortField_ShowIndex { get { return GetSortField("ShowIndex"); } }

        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        #endregion

        #endregion

        #region 数据维护

        #region 存在性判断

        /// <summary>
        /// 判断记录是否存在。
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Save relies on this to pick Update or Add.
            return dal.Exists(sysID);
        }

        #endregion

        #region 数据更新方法

        /// <summary>
        /// 添加数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        public void Add(SLGoodsTypeInfo model)
        {
            // Joins or starts an ambient transaction; disposing the scope without Complete undoes
            // the work.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The log is written first, inside the scope, so an exception from dal.Add skips
                // Complete.
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                dal.Add(model);
                // Completed whenever dal.Add returns without throwing.
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        public bool Update(SLGoodsTypeInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                // Only a true result completes the scope. False leaves it uncompleted, which
                // aborts the ambient transaction even when it came from an outer scope.
                bRet = dal.Update(model);
                if (bRet)
                {
                    ts.Complete();
                }
            }
            return bRet;
        }

        /// <summary>
        /// 保存数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        /// <returns></returns>
        public bool Save(SLGoodsTypeInfo model)
        {
            // An existing SysID goes to Update and returns its result; otherwise Add runs and true
            // is returned, since Add signals failure only through exceptions.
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
        /// 删除数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        public bool Delete(SLGoodsTypeInfo model)
        {
            // Called outside the scope, so an exception there prevents both the log entry and the
            // delete.
            CanDelete(model);

            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                // Commits only when the data layer reports that the delete succeeded.
                bRet = dal.Delete(model);
                if (bRet == true)
                {
                    ts.Complete();
                }
            }
            return bRet;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sysID">信息ID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Deletes by id only, with no pre-check and no log entry, unlike Delete.
                bRet = dal.Remove(sysID);
                if (bRet == true)
                {
                    ts.Complete();
                }
            }
            return bRet;
        }

        #endregion

        #region 获取模型

        /// <summary>
        /// 根据ID获取模型
        /// </summary>
        /// <param name="sysID">商品类型</param>
        public SLGoodsTypeInfo GetModel(Guid? sysID)
        {
            // Direct read with no transaction.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部数据列表。
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsTypeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 根据ID获取模型
        /// </summary>
        /// <param name="sysID">商品类型</param>
        public SLGoodsTypeInfo GetModelWithCache(Guid? sysID)
        {
            // The data layer handles the caching, and this class keeps no copy of its own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取全部数据列表（缓存）。
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsTypeInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 得到记录数。
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts the rows that match the given conditions, with no paging applied.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取模型列表。
        /// </summary>
        public List<SLGoodsTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取模型分页列表。
        /// </summary>
        public List<SLGoodsTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging parameters are forwarded as given, and their base and bounds are defined by
            // the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion


        #endregion
    }
}
