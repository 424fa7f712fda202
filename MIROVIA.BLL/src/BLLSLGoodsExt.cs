/*
 * Business-layer access to goods extension attributes, where each record ties a
 * FieldName/FieldValue pair to a goods id. A single lazily created instance holds a data-access
 * object from the factory and the shared log service, and every read and count is passed straight
 * to that object. Add, Update and Delete each open a required TransactionScope, write a log
 * message built from the model, then call the data layer. The scope is completed only when that
 * call succeeds. Query and sort field descriptors are loaded from the data layer once per instance
 * and then found by name through the QueryField_ and SortField_ properties.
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
    /// 商品扩展属性得业务逻辑类BLLSLGoodsExt 的摘要说明。
    /// </summary>
    public class BLLSLGoodsExt
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        BLLSLGoodsExt()
        {
        }

        #region 私有变量

        /// <summary>
        /// These cache the data layer's field descriptors. They stay null until the first by-name
        /// lookup fills them and are never reloaded afterwards, so with the singleton they last as
        /// long as the class's static instance does.
        /// </summary>
        List<HTQueryField> _listQueryField;
        List<HTSortField> _listSortField;

        #endregion

        #region 类方法

        #region 私有方法
     
        /// <summary>
        /// Builds the log text from the model name and the field pair; for example, FieldName
        /// "Color" and FieldValue "Red" give the model name followed by [Color  Red], with two
        /// spaces between name and value.
        /// </summary>
        private string GetModelLog(SLGoodsExtInfo model)
        {
            return GetModleName() + "[" + model.FieldName + "  " + model.FieldValue + "]";
        }

        /// <summary>
        /// 获取模型的名称。
        /// </summary>
        /// <returns></returns>
        private string GetModleName()
        {
            return "商品扩展属性";
        }

        /// <summary>
        /// 执行删除检查。
        /// </summary>
        /// <param name="model"></param>
        private void CanDelete(SLGoodsExtInfo model)
        {
        }
        #endregion
        /// <summary>
        /// 根据goodsid获取商品拓展属性
        /// </summary>
        /// <param name="goodsSysID">商品Guid</param>
        /// <returns>List<SLGoodsExtInfo></returns>
        public List<SLGoodsExtInfo> GetModelListByGoods(Guid? goodsSysID)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Adds one AND-joined equality condition on the Goods field, whose descriptor comes
            // from the cached by-name lookup; the id is passed as its string form.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, QueryField_Goods, HTQueryOperator.Equal, goodsSysID.ToString(), false));
            // The sort list is empty, so no order is requested, and the unpaged overload returns
            // every matching attribute row.
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取商品属性名称列表
        /// </summary>
        /// <param name="nTop"></param>
        /// <returns></returns>
        public List<System.Collections.DictionaryEntry> GetFieldNameList(int nTop)
        {
            // nTop is forwarded unchanged, and each DictionaryEntry in the result is built by the
            // data layer.
            return dal.GetFieldNameList(nTop);
        }

        /// <summary>
        /// 获取商品属性值列表
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <param name="nFieldType"></param>
        /// <param name="nTop"></param>
        /// <returns></returns>
        public List<System.Collections.DictionaryEntry> GetFieldValueList(string strFieldName, int nFieldType, int nTop)
        {
            // The field name, type code and nTop go straight to the data layer with no checks
            // here.
            return dal.GetFieldValueList(strFieldName, nFieldType, nTop);
        }

        #endregion

        #region 单态类对象得实例
        /// <summary>
        /// These hold the single instance and its lock; the constructor is private, so GetInstance
        /// is the only way to obtain an object.
        /// </summary>
        static BLLSLGoodsExt _BLLObject = null;
        static readonly object _objLock = new object();

        /// <summary>
        /// 得到BLLSLGoodsExt的类的实例对象。
        /// </summary>
        /// <returns></returns>
        public static BLLSLGoodsExt GetInstance()
        {
            // The outer check skips locking once the instance exists, and the inner check under
            // the lock stops two threads that both saw null from building two instances.
            if (_BLLObject == null)
            {  
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLGoodsExt();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        #region 数据库操作实例

        /// <summary>
        /// Created by the factory when the singleton is constructed; every data call in this class
        /// goes through it.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALSLGoodsExt dal = MIROVIA.DALFactory.DataAccess.CreateDALSLGoodsExt();
        
        #endregion

        #region 日志处理
        /// <summary>
        /// Shared log service that Add, Update and Delete use to record their action.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 键域 

        /// <summary>
        /// 信息查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Fetches a fresh list from the data layer on every call, whereas the by-name overload
            // below caches its result.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 信息查询字段-根据指定名称获取
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded on first use only; later lookups reuse this list even if the data layer's
            // fields change.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // The match is case-insensitive because both sides are upper-cased, so "goods" finds
            // "Goods". An unknown name returns the default value, and a null strFieldName throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 信息排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Like GetQueryField(), this returns a new list from the data layer each time.
            return dal.GetSortField();
        }

        /// <summary>
        /// 信息排序字段-根据指定名称获取
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            // Filled once, in the same way as the query-field cache.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            // Uses the same case-insensitive name match and returns the default value when the
            // name is absent.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 根据指定关键字 信息查询对象。配合使用查询时得到得列表 SLGoodsExtQueryField 借助Intellisense 智能完成。

        /// <summary>
        /// Each property repeats the by-name lookup on every read, and a name the data layer does
        /// not list yields the default value rather than an error.
        /// </summary>
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        /// <summary>
        /// Entity-specific fields; QueryField_Goods is the one GetModelListByGoods filters on.
        /// </summary>
        public HTQueryField QueryField_Goods { get { return GetQueryField("Goods"); } }
        public HTQueryField QueryField_FieldName { get { return GetQueryField("FieldName"); } }
        public HTQueryField QueryField_FieldType { get { return GetQueryField("FieldType"); } }
        public HTQueryField QueryField_FieldValue { get { return GetQueryField("FieldValue"); } }
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }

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

        #region 根据指定关键字 信息查询对象。配合使用排序时得到得列表 SLGoodsExtSortField 借助Intellisense 智能完成。

        /// <summary>
        /// Sort descriptors are resolved the same way from the sort-field cache; the date-format
        /// variants exposed for queries have no sort counterpart here.
        /// </summary>
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }

        public HTSortField SortField_Goods { get { return GetSortField("Goods"); } }
        public HTSortField SortField_FieldName { get { return GetSortField("FieldName"); } }
        public HTSortField SortField_FieldType { get { return GetSortField("FieldType"); } }
        public HTSortField SortField_FieldValue { get { return GetSortField("FieldValue"); } }
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }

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
            // Save uses this to choose between Update and Add.
            return dal.Exists(sysID);
        }

        #endregion

        #region 数据更新方法

        /// <summary>
        /// 添加数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        public void Add(SLGoodsExtInfo model)
        {
            // Required joins an ambient transaction if one exists and otherwise starts one;
            // leaving the block without Complete rolls the work back.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The success message is written inside the scope before the data call, so if
                // dal.Add throws, Complete is skipped.
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                // Add has no result to test, so the scope is completed whenever this call returns
                // normally.
                dal.Add(model);
                ts.Complete();
            }
        }

        /// <summary>
        /// 修改数据。
        /// </summary>
        /// <param name="model">信息模型。</param>
        public bool Update(SLGoodsExtInfo model)
        {
            // Stays false unless the data layer reports a successful update.
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                // Complete runs only on true. A false result disposes the scope uncompleted, which
                // aborts the ambient transaction, including one joined from an outer scope.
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
        public bool Save(SLGoodsExtInfo model)
        {
            // An existing SysID goes to Update and returns its result; otherwise Add runs, and
            // this branch returns true because Add reports failure only by throwing.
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
        public bool Delete(SLGoodsExtInfo model)
        {
            // Runs before the scope opens, so a check that throws stops the delete before any log
            // entry is written.
            CanDelete(model);

            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Other, model.SysID.ToString());

                // Follows the same completion rule as Update: true completes the scope and false
                // rolls it back.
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
                // Deletes by id alone; unlike Delete, no check runs and no log entry is made.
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
        /// <param name="sysID">商品扩展属性</param>
        public SLGoodsExtInfo GetModel(Guid? sysID)
        {
            // Plain read; none of the getters below opens a transaction.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取全部数据列表。
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsExtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 根据ID获取模型
        /// </summary>
        /// <param name="sysID">商品扩展属性</param>
        public SLGoodsExtInfo GetModelWithCache(Guid? sysID)
        {
            // The data layer handles the caching, and this class keeps no copy of its own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取全部数据列表（缓存）。
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsExtInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 得到记录数。
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same HTQueryInfo conditions as GetModelList, with no paging involved.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取模型列表。
        /// </summary>
        public List<SLGoodsExtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取模型分页列表。
        /// </summary>
        public List<SLGoodsExtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size go to the data layer unchanged, and their base and bounds are
            // decided there.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion

        #endregion

    }
}
