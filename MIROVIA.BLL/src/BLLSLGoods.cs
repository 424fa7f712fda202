/*
 * Business logic for goods records, reached through one lazily created shared instance
 * (GetInstance), because the constructor is private. Each public operation mostly passes through
 * to an IDALSLGoods object from the data-access factory. Query and sort field descriptors are
 * looked up by key in lists that the first lookup loads and caches on the instance, so all callers
 * share them. Add, Update, Delete, Remove and Sort each run inside a TransactionScope, and the
 * ones that log call the log object inside that scope before or around the data call. The
 * convenience queries build HTQueryInfo condition lists from those cached descriptors and hand
 * them to GetModelList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.BLL;
using MIROVIA.Model;

using System.Security.Cryptography;
using MIROVIA.Fun;
using System.Transactions; //引用这个 
using System.Globalization;   //用CultureInfo类所需要添加的命名空间

namespace MIROVIA.BLL
{
    /// <summary>
    /// PC商品表业务类
    /// </summary>
    public class BLLSLGoods
    {

        #region 全局变量
        /// <summary>
        /// 商品数据访问对象
        /// </summary>
        private readonly IDALSLGoods dal = DataAccess.CreateDALSLGoods();

        /// <summary>
        /// 日志业务对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 查询条件集合
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 排序条件集合
        /// </summary>
        private List<HTSortField> _listSortField;

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLSLGoods() { }
        /// <summary>
        /// 获取表名所有字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Goes to the data layer on every call and caches nothing. The keyed overload below
            // keeps its own copy of this list.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 根据字段名获取对象
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>对象</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loads the list only on the first keyed lookup. After that it is reused for the life
            // of the singleton and never refreshed, so changes to the field list in the data layer
            // are not seen here.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // The match ignores case because both sides are upper-cased, so "goodsno" finds a key
            // "GoodsNo". It returns the first match, or null when no key matches. A null
            // strFieldName throws a NullReferenceException from ToUpper.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取表名所有可排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Like the query-field list, this delegates on every call. Only the keyed overload
            // caches.
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据字段名获取对象
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>对象</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Lazy load of the sort field list, kept on the instance separately from the query
            // field list.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive first-match lookup as for query fields. It returns null when
            // the sort list has no such key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion

        #region 查询条件
        /// <summary>
        /// Each of these properties is a named shortcut for GetQueryField with a fixed key. It
        /// returns null if the data layer's field list lacks that key, and a condition built from
        /// it then carries a null field.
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
        /// <summary>
        /// The date suffix variants are separate keys looked up like any other. This class gives
        /// them no formatting of its own, and only the data layer's field definitions decide how
        /// they behave.
        /// </summary>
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
        /// <summary>
        /// GetModelByGoodsNo builds its equality condition from this property.
        /// </summary>
        public HTQueryField QueryField_GoodsNo
        {
            get { return GetQueryField("GoodsNo"); }
        }
        public HTQueryField QueryField_GoodsName
        {
            get { return GetQueryField("GoodsName"); }
        }
        public HTQueryField QueryField_SpellCode
        {
            get { return GetQueryField("SpellCode"); }
        }
        /// <summary>
        /// GetModelListByGoodsType filters on this field.
        /// </summary>
        public HTQueryField QueryField_GoodsType
        {
            get { return GetQueryField("GoodsType"); }
        }
        public HTQueryField QueryField_GoodsUnit
        {
            get { return GetQueryField("GoodsUnit"); }
        }
        public HTQueryField QueryField_ScanCode
        {
            get { return GetQueryField("ScanCode"); }
        }
        public HTQueryField QueryField_IsActive
        {
            get { return GetQueryField("IsActive"); }
        }
        /// <summary>
        /// GetModelCanStore compares this field with the literal "Y".
        /// </summary>
        public HTQueryField QueryField_CanStore
        {
            get { return GetQueryField("CanStore"); }
        }
        public HTQueryField QueryField_CanDiscount
        {
            get { return GetQueryField("CanDiscount"); }
        }
        public HTQueryField QueryField_CanPresent
        {
            get { return GetQueryField("CanPresent"); }
        }
        public HTQueryField QueryField_CanSell
        {
            get { return GetQueryField("CanSell"); }
        }
        public HTQueryField QueryField_IsCurrPrice
        {
            get { return GetQueryField("IsCurrPrice"); }
        }
        public HTQueryField QueryField_SellPrice1
        {
            get { return GetQueryField("SellPrice1"); }
        }
        public HTQueryField QueryField_SellPrice2
        {
            get { return GetQueryField("SellPrice2"); }
        }
        public HTQueryField QueryField_SellPrice3
        {
            get { return GetQueryField("SellPrice3"); }
        }
        public HTQueryField QueryField_SellEmpPrice1
        {
            get { return GetQueryField("SellEmpPrice1"); }
        }
        public HTQueryField QueryField_SellEmpPrice2
        {
            get { return GetQueryField("SellEmpPrice2"); }
        }
        public HTQueryField QueryField_SellEmpPrice3
        {
            get { return GetQueryField("SellEmpPrice3"); }
        }
        public HTQueryField QueryField_CanLease
        {
            get { return GetQueryField("CanLease"); }
        }
        public HTQueryField QueryField_IsBackGoods
        {
            get { return GetQueryField("IsBackGoods"); }
        }
        public HTQueryField QueryField_IsVoucher
        {
            get { return GetQueryField("IsVoucher"); }
        }
        public HTQueryField QueryField_LeasePrice
        {
            get { return GetQueryField("LeasePrice"); }
        }
        public HTQueryField QueryField_IsPricePlan
        {
            get { return GetQueryField("IsPricePlan"); }
        }
        public HTQueryField QueryField_LeasePricePlan
        {
            get { return GetQueryField("LeasePricePlan"); }
        }
        public HTQueryField QueryField_LeaseDeposit
        {
            get { return GetQueryField("LeaseDeposit"); }
        }
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }
        public HTQueryField QueryField_ShowIndex
        {
            get { return GetQueryField("ShowIndex"); }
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
        #endregion

        #region 排序条件

        /// <summary>
        /// These are shortcuts for GetSortField with fixed keys. The sort set here has no date
        /// suffix variants, unlike the query fields above.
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
        public HTSortField SortField_GoodsNo
        {
            get { return GetSortField("GoodsNo"); }
        }
        public HTSortField SortField_GoodsName
        {
            get { return GetSortField("GoodsName"); }
        }
        public HTSortField SortField_SpellCode
        {
            get { return GetSortField("SpellCode"); }
        }
        public HTSortField SortField_GoodsType
        {
            get { return GetSortField("GoodsType"); }
        }
        public HTSortField SortField_GoodsUnit
        {
            get { return GetSortField("GoodsUnit"); }
        }
        public HTSortField SortField_ScanCode
        {
            get { return GetSortField("ScanCode"); }
        }
        public HTSortField SortField_IsActive
        {
            get { return GetSortField("IsActive"); }
        }
        public HTSortField SortField_CanStore
        {
            get { return GetSortField("CanStore"); }
        }
        public HTSortField SortField_CanDiscount
        {
            get { return GetSortField("CanDiscount"); }
        }
        public HTSortField SortField_CanPresent
        {
            get { return GetSortField("CanPresent"); }
        }
        public HTSortField SortField_CanSell
        {
            get { return GetSortField("CanSell"); }
        }
        public HTSortField SortField_IsCurrPrice
        {
            get { return GetSortField("IsCurrPrice"); }
        }
        public HTSortField SortField_SellPrice1
        {
            get { return GetSortField("SellPrice1"); }
        }
        public HTSortField SortField_SellPrice2
        {
            get { return GetSortField("SellPrice2"); }
        }
        public HTSortField SortField_SellPrice3
        {
            get { return GetSortField("SellPrice3"); }
        }
        public HTSortField SortField_SellEmpPrice1
        {
            get { return GetSortField("SellEmpPrice1"); }
        }
        public HTSortField SortField_SellEmpPrice2
        {
            get { return GetSortField("SellEmpPrice2"); }
        }
        public HTSortField SortField_SellEmpPrice3
        {
            get { return GetSortField("SellEmpPrice3"); }
        }
        public HTSortField SortField_CanLease
        {
            get { return GetSortField("CanLease"); }
        }
        public HTSortField SortField_IsBackGoods
        {
            get { return GetSortField("IsBackGoods"); }
        }
        public HTSortField SortField_IsVoucher
        {
            get { return GetSortField("IsVoucher"); }
        }
        public HTSortField SortField_LeasePrice
        {
            get { return GetSortField("LeasePrice"); }
        }
        public HTSortField SortField_IsPricePlan
        {
            get { return GetSortField("IsPricePlan"); }
        }
        public HTSortField SortField_LeasePricePlan
        {
            get { return GetSortField("LeasePricePlan"); }
        }
        public HTSortField SortField_LeaseDeposit
        {
            get { return GetSortField("LeaseDeposit"); }
        }
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }
        public HTSortField SortField_ShowIndex
        {
            get { return GetSortField("ShowIndex"); }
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
        #endregion

        #region 扩展属性查询条件
        /// <summary>
        /// These keys are looked up in the same cached query field list as the table columns. They
        /// resolve only if the data layer includes them in that list, and otherwise return null.
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName
        {
            get { return GetQueryField("GoodsTypeName"); }
        }
        public HTQueryField QueryField_UnitName
        {
            get { return GetQueryField("UnitName"); }
        }
        public HTQueryField QueryField_UnitIsDecimal
        {
            get { return GetQueryField("UnitIsDecimal"); }
        }
        public HTQueryField QueryField_UnitDecimalNum
        {
            get { return GetQueryField("UnitDecimalNum"); }
        }
        public HTQueryField QueryField_UnitDefaultNum
        {
            get { return GetQueryField("UnitDefaultNum"); }
        }
        public HTQueryField QueryField_UnitMinNum
        {
            get { return GetQueryField("UnitMinNum"); }
        }
        public HTQueryField QueryField_LeasePricePlanName
        {
            get { return GetQueryField("LeasePricePlanName"); }
        }
        #endregion

        #region 扩展属性排序条件

        /// <summary>
        /// Sort shortcuts for the same extra keys, resolved against the cached sort field list.
        /// </summary>
        public HTSortField SortField_GoodsTypeName
        {
            get { return GetSortField("GoodsTypeName"); }
        }
        public HTSortField SortField_UnitName
        {
            get { return GetSortField("UnitName"); }
        }
        public HTSortField SortField_UnitIsDecimal
        {
            get { return GetSortField("UnitIsDecimal"); }
        }
        public HTSortField SortField_UnitDecimalNum
        {
            get { return GetSortField("UnitDecimalNum"); }
        }
        public HTSortField SortField_UnitDefaultNum
        {
            get { return GetSortField("UnitDefaultNum"); }
        }
        public HTSortField SortField_UnitMinNum
        {
            get { return GetSortField("UnitMinNum"); }
        }
        public HTSortField SortField_LeasePricePlanName
        {
            get { return GetSortField("LeasePricePlanName"); }
        }
        #endregion

        #region 类成员方法

        #region 类私有成员方法

        /// <summary>
        /// 获取日志中模型整体描述
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetModelLog(SLGoodsInfo model)
        {
            // Builds the object label used in every log message. For example, a model whose
            // GoodsNoName is "A01 Tea" gives "商品[A01 Tea]", and Add turns that into "添加商品[A01
            // Tea]成功！". A null model throws here.
            return GetModleName() +"[" + model.GoodsNoName + "]";
        }

        /// <summary>
        /// 获取整个模块的名称
        /// </summary>
        private string GetModleName()
        {
            // A fixed module label shared by the per-record log text and the sort log text.
            return "商品";
        }

        /// <summary>
        /// 检查是否可删除
        /// </summary>
        /// <param name="model"></param>
        private void CanDelete(SLGoodsInfo model)
        {
        }
        #endregion

        #region 公共成员方法

        #region 单表数据操作方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">唯一索引</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Passes the nullable id straight through. Save uses this result to choose between
            // update and insert.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SLGoodsInfo model)
        {
            // Required joins an ambient transaction if the caller has one and starts a new one
            // otherwise, so Add can sit inside a larger unit of work.
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required)) //添加事务
            {
                // The success text is built and logged before the data call runs. If dal.Add
                // throws, Complete is skipped, and disposing the scope rolls back whatever
                // enlisted in it.
                string log = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(log, HTLogType.系统, model.SysID.ToString());    //日志
                dal.Add(model);

                // Reached only when dal.Add returned without throwing. Add has no result value, so
                // failure shows up only as an exception.
                tx.Complete();            //提交事务 
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SLGoodsInfo model)
        {
            // Starts false so that the method reports failure unless the data layer confirms the
            // update.
            bool bResult = false;
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))    //添加事务
            {
                string log = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(log, HTLogType.系统, model.SysID.ToString());   //日志
                // A false result leaves the scope incomplete, and disposing it aborts the
                // transaction. When this scope joined an outer Required scope, that outer
                // transaction is aborted too.
                bResult = dal.Update(model);
                if (bResult)
                {
                    tx.Complete();            //提交事务 
                }
            }
            return bResult;
        }

        /// <summary>
        /// 增加或更改数据
        /// </summary>
        public bool Save(SLGoodsInfo model)
        {
            // Existence is checked outside any transaction scope, before Update or Add opens its
            // own. Save therefore does not hold one transaction across the check and the write.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            // Add returns nothing, so the insert branch always reports true, and any failure
            // arrives as an exception instead.
            Add(model);
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SLGoodsInfo model)
        {
            // Runs before the scope opens, so a check that throws here stops the delete before
            // anything is logged or written.
            CanDelete(model);
            bool bResult = false;
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))    //添加事务
            {
                string log = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(log, HTLogType.系统, model.SysID.ToString());   //日志
                // Only a true result from the data layer lets the transaction complete. Otherwise
                // the logged entry and the delete are rolled back together, to the extent the log
                // store takes part in the transaction.
                bResult = dal.Delete(model);

                if (bResult)
                {
                    tx.Complete();            //提交事务 
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除一条数据，硬删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, this path writes no log entry and runs no delete check. It only wraps
            // the data layer's Remove in a transaction that completes when that returns true.
            bool bResult = false;
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))    //添加事务
            {
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    tx.Complete();            //提交事务 
                }
            }
            return bResult;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SLGoodsInfo GetModel(Guid? sysID)
        {
            // Reads straight from the data layer with no transaction or logging.
            return dal.GetModel(sysID);
        }

        
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<SLGoodsInfo> GetModelAll()
        {
            // The uncached counterpart of GetModelAllWithCache.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public SLGoodsInfo GetModelWithCache(Guid? sysID)
        {
            // Any caching happens inside the data layer. This method adds no cache of its own.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到所有对象实体，从缓存中
        /// </summary>
        public List<SLGoodsInfo> GetModelAllWithCache()
        {
            // Same as above for the full list. How fresh the data is depends on the data layer's
            // cache.
            return dal.GetModelAllWithCache();
        }
        #endregion

        #region 单表查询方法
        /// <summary>
        /// 获取记录条数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same condition list format as GetModelList, so a caller can count and then
            // page with one set of conditions.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The business queries below all funnel through this unpaged overload.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 查询分页数据
        /// </summary>
        public List<SLGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The paged overload passes page index and size through unchanged. Their base and
            // limits are set by the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 表关系操作方法
        #endregion

        #region 表业务操作方法

        /// <summary>
        /// 根据编码查询对象
        /// </summary>
        /// <param name="strGoodsNo">编码</param>
        /// <returns></returns>
        public SLGoodsInfo GetModelByGoodsNo(string strGoodsNo)
        {
            //查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            //排序条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // One AND-joined equality condition on the goods code. The sort list is empty, so when
            // several rows share a code, which one comes back first is left to the data layer's
            // default order.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.条件与, false, QueryField_GoodsNo, HTQueryOperator.等于, strGoodsNo, false));
            List<SLGoodsInfo> list = GetModelList(listQuery,listSort);
            // Only the first row is returned, and an empty result gives null instead of an
            // exception.
            if (list.Count > 0)
            {
                return list[0]; ;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据类型查询
        /// </summary>
        /// <param name="typeSysID">类型</param>
        /// <returns></returns>
        public List<SLGoodsInfo> GetModelListByGoodsType(Guid? typeSysID)
        {
            //查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            //排序条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // The id is compared as text. A null typeSysID becomes an empty string through
            // Nullable.ToString, so the filter then matches rows whose type text is empty, if any.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.条件与, false, QueryField_GoodsType, HTQueryOperator.等于, typeSysID.ToString(), false));
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取可库存商品
        /// </summary>
        /// <returns></returns>
        public List<SLGoodsInfo> GetModelCanStore()
        {
            //查询条件
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();

            //排序条件
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // The flag is matched against the literal "Y", so rows that store the flag any other
            // way are not returned.
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.条件与, false, QueryField_CanStore, HTQueryOperator.等于, "Y", false));
            return GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 记录排序
        /// </summary>
        public bool Sort(List<SLGoodsInfo> list)
        {
            // The name is inverted: bResult becomes true when a row fails. The method returns its
            // negation, so true means every row was sorted.
            bool bResult = false;
            // Keeps the last seen row's type name, which ends up as the log entry's key argument.
            string strGoodsTypeName = "";
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required))    //添加事务
            {
                foreach (SLGoodsInfo model in list)
                {
                    strGoodsTypeName =model.GoodsTypeName;
                    // For example, given three rows where the second returns false, the loop stops
                    // at once, and the third row is never sent. No log is written, Complete is
                    // skipped, and all row updates in the scope roll back.
                    if (!dal.Sort(model))
                    {
                        bResult = true;
                        break;
                    }
                }
                // With an empty list the loop does nothing, so the log is written with an empty
                // type name and the method returns true.
                if (!bResult)
                {
                    string log = GetModleName() + "排序成功！";
                    // A single summary entry is logged for the whole batch instead of one entry
                    // per row.
                    _BLLLog.Add(log, HTLogType.系统, strGoodsTypeName);   //日志
                    tx.Complete();            //提交事务 
                }
            }
            return !bResult;
        }

        /// <summary>
        /// 保存商品照片
        /// </summary>
        /// <param name="sysID">商品编号</param>
        /// <param name="img">商品照片</param>
        public void SetGoodsPhoto(Guid? sysID, System.Drawing.Image img)
        {
            // The image goes straight to the data layer, outside any transaction scope and without
            // a log entry.
            dal.SetGoodsPhoto(sysID, img);
        }

        /// <summary>
        /// 获取商品照片
        /// </summary>
        /// <param name="sysID">商品编号</param>
        /// <returns></returns>
        public System.Drawing.Image GetGoodsImage(Guid? sysID)
        {
            // Returns whatever image the data layer supplies for the id, with no transformation
            // here.
            return dal.GetGoodsImage(sysID);
        }
        #endregion
        #endregion
        #endregion

        #region 单例模式
        /// <summary>
        /// 单例引用对象
        /// </summary>
        private static BLLSLGoods _BLLObject = null;

        /// <summary>
        /// 同步对象（线程锁）
        /// </summary>
        private static readonly object _objLock = new object();

        /// <summary>
        /// 获取唯一实例对象
        /// </summary>
        public static BLLSLGoods GetInstance()
        {
            // The first check skips the lock once the instance exists, so later calls take no
            // lock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // The second check, inside the lock, stops two threads that both passed the
                    // first check from each building an instance.
                    if (_BLLObject == null)
                    {
                        // The only place an instance is created, since the constructor is private.
                        // All callers therefore share the cached field lists above.
                        _BLLObject = new BLLSLGoods();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion


    }
}
