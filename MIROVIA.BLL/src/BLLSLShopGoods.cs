/*
 * Business logic for shop-goods authorization records, run as one shared instance that wraps a
 * data-access object from DataAccess and forwards most reads to it unchanged. Add, Update and
 * Delete each open a TransactionScope, write a log line through BLLMngLog, call the data layer,
 * and complete the scope only on success; Remove writes no log. Query and sort field descriptors
 * are loaded from the data layer once, cached in two lists and looked up by name through a family
 * of properties, which GetModelListByShop uses to build its filter. The per-shop selling price
 * mode is read and written through BLLMngParam rather than the record table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Linq;

namespace MIROVIA.BLL
{
	/// <summary>
	///商店分店授权业务逻辑类
	/// </summary>
	public class BLLSLShopGoods
	{
	    #region 单例
        /// <summary>
        /// The one shared instance, created lazily by GetInstance, so every caller shares its dal
        /// object and both field caches.
        /// </summary>
        private static BLLSLShopGoods _BLLObject = null;
        /// <summary>
        /// Used only by GetInstance to serialize the first creation.
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 获取业务逻辑类实例
        /// </summary>
        /// <returns>业务逻辑类实例</returns>
        public static BLLSLShopGoods GetInstance()
        {
            // The outer check skips the lock once the instance exists; the inner check under the
            // lock stops two threads that both saw null from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLShopGoods();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 私有成员
        /// <summary>
        /// Data-access implementation chosen by DataAccess.CreateDALSLShopGoods, created once with
        /// the singleton and used by every public method that touches the table.
        /// </summary>
        private readonly IDALSLShopGoods dal = DataAccess.CreateDALSLShopGoods();
        /// <summary>
        /// Shared log business object that Add, Update and Delete write to inside their transaction
        /// scopes.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        //数据表定义字段
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// Filled on the first GetSortField(name) call and kept for the life of the singleton; the
        /// query-field list above is filled the same way by GetQueryField(name).
        /// </summary>
        private List<HTSortField> _listSortField = null;
        #endregion

	    #region 构造函数
		/// <summary>
		/// Private so that instances come only from GetInstance.
		/// </summary>
		private BLLSLShopGoods()
		{
		}
		#endregion

        #region 内部函数
		/// <summary>
        /// 获取指定记录描述
        /// </summary>
		/// <param name="model">实体类</param>
        /// <returns>记录描述</returns>
        private string GetModelLog(SLShopGoodsInfo model) 
        {
            // Builds the record description used in log text: the type label, then shop, goods
            // type and goods number names in brackets. Example: ShopName "A", GoodsTypeName "B",
            // GoodsNoName "C" gives "商店分店授权[A BC]", with a space only after the shop name.
            return GetModleName()+ "[" + model.ShopName + " "+model.GoodsTypeName+model.GoodsNoName+ "]";
        }
		/// <summary>
        /// 获取记录类型名称
        /// </summary>
		/// <returns>记录类型名称</returns>
        private string GetModleName()
        {
            // Fixed label placed before every record description, so all log lines from this class
            // share the same prefix.
            return "商店分店授权";
        }
		/// <summary>
        /// 判断是否可以删除
        /// </summary>
		/// <param name="model">实体类</param>
        private void CanDelete(SLShopGoodsInfo model)
        {
        }

        #endregion

        #region 公共函数
        /// <summary>
        /// 获取指定数据表的实体集合
        /// </summary>
        /// <param name="shop">商店</param>
        /// <param name="nGetType">获取方式</param>
        /// <returns>模型集合</returns>
        public List<SLShopGoodsInfo> GetModelListByShop(Guid? shop, int nGetType) 
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            // Both conditions are joined with AND and compared as text: the shop ID through its
            // ToString, and nGetType through its decimal text against the ScopeType field (the
            // next line).
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, QueryField_Shop, HTQueryOperator.Equal, shop.ToString(), false));
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, QueryField_ScopeType, HTQueryOperator.Equal, nGetType.ToString(), false));
            // An empty sort list is passed, so no sort conditions are applied here.
            return GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获取商店分店授权的商品
        /// </summary>
        /// <param name="shop">商店</param>
        /// <param name="nGetType">获取方式</param>
        /// <param name="listGoodsType">输出商品分类列表</param>
        /// <param name="listGoods">输出商品列表</param>
        public void GetShopGoods(Guid? shop, int nGetType, out List<SLGoodsTypeInfo> listGoodsType, out List<SLGoodsInfo> listGoods)
        {
            // Pass-through; the data layer assigns both out lists.
            dal.GetShopGoods(shop, nGetType, out listGoodsType, out listGoods);
        }
        /// <summary>
        /// 获取指定商店分店的商品销售价格方式
        /// </summary>
        /// <param name="shop">商店</param>
        /// <returns>参数值</returns>
        public int GetGoodsSellPriceType(Guid? shop)
        {
            // The parameter is addressed by three strings: the enum name of HTParamClass.门店 as
            // class, the shop ID text, and the enum name of HTParamKey.商品销售价格方式 as key; the last
            // argument is HTGoodsSellPriceType.实时价格 converted to int. SetGoodsSellPriceType uses
            // the same three strings, so both must change together.
            return BLLMngParam.GetInstance().GetIntValue(Convert.ToString(HTParamClass.门店, CultureInfo.CurrentCulture), shop.ToString(), Convert.ToString(HTParamKey.商品销售价格方式, CultureInfo.CurrentCulture), Convert.ToInt32(HTGoodsSellPriceType.实时价格, CultureInfo.CurrentCulture));
        }
        /// <summary>
        /// 设置指定商店分店的商品销售价格方式
        /// </summary>
        /// <param name="shop">商店</param>
        /// <param name="nSellPriceType">参数值</param>
        public void SetGoodsSellPriceType(Guid? shop, int nSellPriceType)
        {
            // Writes under the same three strings as GetGoodsSellPriceType and passes the key's
            // enum description from FunEnum as the descriptive text.
            BLLMngParam.GetInstance().SetIntValue(Convert.ToString(HTParamClass.门店, CultureInfo.CurrentCulture), shop.ToString(), Convert.ToString(HTParamKey.商品销售价格方式, CultureInfo.CurrentCulture), nSellPriceType, FunEnum.GetEnumFieldDescription(HTParamKey.商品销售价格方式));
        }
        #region 数据表定义字段
        /// <summary>
        /// 获取数据表定义字段的查询字段列表
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Calls the data layer on each call; the name lookups below call this only to fill
            // their cache once.
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取数据表定义字段的查询字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The first lookup loads the list; later lookups reuse it, and nothing here resets the
            // cache, so it stays as loaded for the life of the singleton.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Matching upper-cases both sides, so "shop" finds key "Shop"; an unknown name yields
            // null, and a null strFieldName throws NullReferenceException.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取数据表定义字段的排序字段列表
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            // Calls the data layer on each call; the name lookup below uses it only to fill its
            // cache.
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取数据表定义字段的排序字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same lazy fill as the query-field cache, kept for the life of the singleton.
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Same case-insensitive match as the query-field lookup; null when no sort field has
            // that key.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // Each QueryField_ property searches the cached list by its fixed key on every access
            // and returns null if the data layer defined no field with that key.
            get { return GetQueryField("SysID"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get { return GetQueryField("RowStatus"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get { return GetQueryField("RowUDTime"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            // The suffixed RowUDTime keys are separate entries, so each must exist in the data
            // layer's list on its own.
            get { return GetQueryField("RowUDTime_yyyyMMdd"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_Shop
        {
            // Used by GetModelListByShop to filter on the shop ID.
            get { return GetQueryField("Shop"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ScopeType
        {
            // Used by GetModelListByShop to filter on nGetType.
            get { return GetQueryField("ScopeType"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ScopeValue
        {
            get { return GetQueryField("ScopeValue"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get { return GetQueryField("Project"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get { return GetQueryField("Part"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get { return GetQueryField("CreateBy"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get { return GetQueryField("CreateDay"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get { return GetQueryField("CreateDay_yyyyMMdd"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get { return GetQueryField("ModifyBy"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get { return GetQueryField("ModifyDay"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get { return GetQueryField("ModifyDay_yyyyMMdd"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get { return GetQueryField("Remark"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_SysID
        {
            // Sort-field properties follow the same pattern against the sort cache; the
            // date-format variants exist only as query fields.
            get { return GetSortField("SysID"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get { return GetSortField("RowStatus"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get { return GetSortField("RowUDTime"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_Shop
        {
            get { return GetSortField("Shop"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_ScopeType
        {
            get { return GetSortField("ScopeType"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_ScopeValue
        {
            get { return GetSortField("ScopeValue"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_Project
        {
            get { return GetSortField("Project"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_Part
        {
            get { return GetSortField("Part"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get { return GetSortField("CreateBy"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get { return GetSortField("CreateDay"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get { return GetSortField("ModifyBy"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get { return GetSortField("ModifyDay"); }
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public HTSortField SortField_Remark
        {
            get { return GetSortField("Remark"); }
        }
        /// <summary>
        /// 获取查询字段【商店名称】
        /// </summary>
        public HTQueryField QueryField_ShopName
        {
            // Name fields such as ShopName are looked up by the same case-insensitive key match as
            // the table's own fields.
            get { return GetQueryField("ShopName"); }
        }
        /// <summary>
        /// 获取查询字段【商品项目名称】
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName
        {
            get { return GetQueryField("GoodsTypeName"); }
        }
        /// <summary>
        /// 获取查询字段【商品编号】
        /// </summary>
        public HTQueryField QueryField_GoodsNo
        {
            get { return GetQueryField("GoodsNo"); }
        }
        /// <summary>
        /// 获取查询字段【商品名字】
        /// </summary>
        public HTQueryField QueryField_GoodsName
        {
            get { return GetQueryField("GoodsName"); }
        }
        /// <summary>
        /// 获取排序字段【商店名称】
        /// </summary>
        public HTSortField SortField_ShopName
        {
            get { return GetSortField("ShopName"); }
        }
        /// <summary>
        /// 获取排序字段【商品项目名称】
        /// </summary>
        public HTSortField SortField_GoodsTypeName
        {
            get { return GetSortField("GoodsTypeName"); }
        }
        /// <summary>
        /// 获取排序字段【商品编号】
        /// </summary>
        public HTSortField SortField_GoodsNo
        {
            get { return GetSortField("GoodsNo"); }
        }
        /// <summary>
        /// 获取排序字段【商品名字】
        /// </summary>
        public HTSortField SortField_GoodsName
        {
            get { return GetSortField("GoodsName"); }
        }
        #endregion
        #region 数据表公共方法
        /// <summary>
        /// 获取指定记录是否存在
        /// </summary>
        /// <returns>检测结果</returns>
        public bool Exists(Guid? sysID)
        {
            // Forwarded unchanged; Save uses it to choose between Update and Add.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">记录</param>
        public void Add(SLShopGoodsInfo model)
        {
            // Required joins an ambient transaction if the caller has one, otherwise starts a new
            // one; the log entry and the insert are both issued inside it.
            using (System.Transactions.TransactionScope lock_scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                // The record's SysID text is stored with the log entry as its reference.
                _BLLLog.Add(strLog, HTLogType.其它操作, model.SysID.ToString());
                dal.Add(model);
                // Reached only if the log call and dal.Add return without throwing; otherwise
                // disposing the scope without Complete rolls back the work enlisted in it.
                lock_scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">记录</param>
        /// <returns>处理结果</returns>
        public bool Update(SLShopGoodsInfo model)
        {
            bool flag = false;
            using (System.Transactions.TransactionScope lock_scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.其它操作, model.SysID.ToString());
                flag = dal.Update(model);
                // A false result leaves the scope uncompleted, so work enlisted in it, including
                // the log write if that enlisted, is rolled back on disposal, and false is
                // returned.
                if (flag)
                {
                    lock_scope.Complete();
                }
            }
            return flag;
        }
        /// <summary>
        /// 保存一条记录【无则增加、有则更新】
        /// </summary>
        /// <param name="model">记录</param>
        /// <returns>处理结果</returns>
        public bool Save(SLShopGoodsInfo model)
        {
            // Add and Update each open their own scope after this check; Add returns nothing, so
            // its path reports true, while Update's flag is passed through.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            Add(model);
            return true;
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">记录</param>
        /// <returns>处理结果</returns>
        public bool Delete(SLShopGoodsInfo model)
        {
            // Runs before the transaction opens, so an exception from it leaves no log entry and
            // no deletion.
            CanDelete(model);
            bool flag = false;
            using (System.Transactions.TransactionScope lock_scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.其它操作, model.SysID.ToString());
                // Takes the whole model, unlike Remove, which takes only the ID.
                flag = dal.Delete(model);
                if (flag)
                {
                    lock_scope.Complete();
                }
            }
            return flag;
        }
        /// <summary>
        /// 从数据库中彻底删除一条记录
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>处理结果</returns>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, no log entry is written and CanDelete is not called; the scope
            // completes only when dal.Remove returns true.
            bool flag = false;
            using (System.Transactions.TransactionScope lock_scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                flag = dal.Remove(sysID);
                if (flag)
                {
                    lock_scope.Complete();
                }
            }
            return flag;
        }
        /// <summary>
        /// 获取指定的记录对象
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>记录实体</returns>
        public SLShopGoodsInfo GetModel(Guid? sysID)
        {
            // Direct read with no caching; GetModelWithCache is the cached variant.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获取全部有效记录(根据状态字段，筛选有效状态值[HTRowStatus.Actived])
        /// </summary>
        /// <returns>记录集合</returns>
        public List<SLShopGoodsInfo> GetModelAll()
        {
            // Which rows count as active is decided in the data layer.
            return dal.GetModelAll();
        }
        /// <summary>
        /// 从缓存中获取指定的记录【若无，则查询数据库并缓存】
        /// </summary>
        /// <param name="sysID">编号</param>
        /// <returns>记录实体</returns>
        public SLShopGoodsInfo GetModelWithCache(Guid? sysID)
        {
            // Cache handling is done by the data layer; this class keeps no record cache of its
            // own.
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 从缓存中获取全部有效记录(根据状态字段，筛选有效状态值[HTRowStatus.Actived])【若无，则查询数据库并缓存】
        /// </summary>
        /// <returns>记录集合</returns>
        public List<SLShopGoodsInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }
        /// <summary>
        /// 获取满足指定条件的记录个数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录个数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same HTQueryInfo list format that GetModelListByShop builds.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 获取满足指定条件的记录集合
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>记录集合</returns>
        public List<SLShopGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged variant; GetModelListByShop calls this one.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获取满足指定条件的记录集合
        /// </summary>
        /// <param name="nPageIndex">指定页号(0为第一页)</param>
        /// <param name="nPageSize">指定页面记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>记录集合</returns>
        public List<SLShopGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged variant; the page index and size are forwarded unchecked, so the data layer
            // decides how out-of-range values are handled.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion
	}
}
