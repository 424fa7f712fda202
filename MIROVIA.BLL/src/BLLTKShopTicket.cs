/*
 * Business layer for shop ticket authorisations: a lazily created singleton over its data-access
 * object. Writes follow the pattern of the other business classes: a log entry and the data call
 * run inside one TransactionScope, completed only when the data layer reports success, and Save
 * chooses Update or Add by calling Exists. The query and sort field definitions are cached on
 * first use so that single fields can be looked up by name regardless of case. Per-shop lookups
 * include GetShopTicket, which returns ticket types and tickets through two out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Transactions;

namespace MIROVIA.BLL
{
    #region 分店门票授权
    [DBInfoAttribute("TK_ShopTicket")]
    public class BLLTKShopTicket
    {
        /// <summary>
        /// Query-field definitions cached by GetQueryField(string) on its first call; because the
        /// class is a singleton the cache lasts as long as the instance and is never refreshed,
        /// while the no-argument GetQueryField still goes to the data layer every time.
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// The matching cache for sort-field definitions, filled by GetSortField(string) on first
        /// use and never refreshed.
        /// </summary>
        List<HTSortField> _listSortField = null;

        #region 单体模式
        /// <summary>
        /// The single shared instance; the private constructor leaves GetInstance as the only way
        /// to reach it.
        /// </summary>
        private static BLLTKShopTicket _BLLObject = null;
        private static object _objLock = new object();
        public static BLLTKShopTicket GetInstance()
        {
            // Skips the lock once the instance exists.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock so that two threads arriving together still
                    // create only one instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTKShopTicket();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 访问数据对象
        /// <summary>
        /// Created once with the singleton and shared by every caller.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALTKShopTicket dal = DataAccess.CreateDALTKShopTicket();
        #endregion

        #region BLL日志
        /// <summary>
        /// Shared log service whose entries are written inside each write's scope, so they follow
        /// its commit or rollback if the log write enlists.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 构造函数
        private BLLTKShopTicket()
        { }
        #endregion

        #region 实体(数据记录) 处理（GetQueryField,GetQueryField(ByName),GetSortField,GetSortField(ByName), GetModelList, GetModelCount, GetModelList(ByPage)）
        /// <summary>
        /// 获得分店门票授权[TK_ShopTicket]的查询定义(GetQueryField)
        /// </summary>
        /// <returns>数据表[分店门票授权]的查询字段定义列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Not cached: every call reaches the data layer; only the by-name overload uses
            // _listQueryField.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得分店门票授权[TK_ShopTicket]的查询定义(GetQueryField)
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>数据表[分店门票授权]的指定字段定义</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded only while the cache is null, so the first by-name lookup fills it and later
            // lookups reuse it.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            // Compares upper-cased keys, so "shopname" matches a Key of "ShopName"; FirstOrDefault
            // returns null when nothing matches, and a null strFieldName throws as soon as there
            // is an entry to compare.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获得分店门票授权[TK_ShopTicket]的排序定义(GetSortField)
        /// </summary>
        /// <returns>数据表[分店门票授权]的排序字段定义列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得分店门票授权[TK_ShopTicket]的排序定义(GetSortField)
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>数据表[分店门票授权]的指定字段定义</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // Uses the fresh, uncached GetSortField once, then keeps the result for all later
                // lookups.
                _listSortField = GetSortField();
            }

            // Same case-insensitive match as the query lookup; an unknown name yields null.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion

        #region 主键处理（Exists、Add、Save（Add或Update）、Update、Delete、Remove）
        /// <summary>
        /// 判断【分店门票授权】(Exists)
        /// </summary>
        /// <param name=" sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 新增【分店门票授权】(Add)
        /// </summary>
        /// <param name="model"> 分店门票授权 实体 </param>
        /// <returns> 无返回值 </returns>
        public void Add(TKShopTicketInfo model)
        {
            // Required joins any ambient transaction or starts one; disposing without Complete
            // rolls the work back.
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text joins ShopName, ScopeTypeName, TicketTypeName and TicketName and is
                // written before the insert, so both share the scope's outcome.
                string strLog = "新增分店门票授权[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.TicketTypeName + "-" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //新增分店门票授权
                dal.Add(model);
                // dal.Add returns nothing, so only an exception stops the commit.
                _Scope.Complete();
            }
        }

        /// <summary>
        /// 修改【分店门票授权】(Update)
        /// </summary>
        /// <param name="model"> 分店门票授权 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Update(TKShopTicketInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改分店门票授权[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.TicketTypeName + "-" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                //修改分店门票授权
                bResult = dal.Update(model);
                // A false result skips Complete, undoing the update and its log entry, and is
                // returned.
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 保存【分店门票授权】(Add或Update)
        /// </summary>
        /// <param name="model"> 分店门票授权 实体 </param>
        public bool Save(TKShopTicketInfo model)
        {
            // Exists is checked outside any scope opened here; Update or Add then opens its own.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            //调用新增
            Add(model);
            // Reached only when Add did not throw, so the insert path always returns true.
            return true;
        }

        /// <summary>
        /// 删除【分店门票授权】(Delete)
        /// </summary>
        /// <param name="model"> 分店门票授权 实体 </param>
        /// <returns> 返回true或false </returns>
        public bool Delete(TKShopTicketInfo model)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除分店门票授权[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.TicketTypeName + "-" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.操作日志, model.SysID.ToString());

                // Commits only when the data layer reports the delete succeeded; otherwise the log
                // entry rolls back too.
                bResult = dal.Delete(model);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }

        /// <summary>
        /// 移除【分店门票授权】(Remove)
        /// </summary>
        /// <param name="sysID"> 记录编码 </param>
        /// <returns> 返回true或false </returns>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope _Scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by key writes no log entry, unlike Delete.
                bResult = dal.Remove(sysID);
                if (bResult) { _Scope.Complete(); }
            }
            return bResult;
        }
        #endregion


        #region 实体(数据记录) 处理（GetModel、GetModelAll、GetQueryField、GetSortField、GetModelList、GetModelCount、GetModelList(ByPage)）
        #region 实体(数据记录) 处理（(ByUK))

        /// <summary>
        /// 获得【分店门票授权】(GetModel)
        /// </summary>
        /// <param name="sysID"> sysID </param>
        /// <returns> 分店门票授权 实体,如果不存在则返回null </returns>
        public TKShopTicketInfo GetModel(Guid? sysID)
        {
            // Passes the key through; the doc comment says null when no record exists.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得【分店门票授权】(GetModelAll)
        /// </summary>
        /// <returns> 分店门票授权 实体列表,如果没有返回空List </returns>
        public List<TKShopTicketInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 实体(数据记录) 处理（GetQueryField,GetSortField, GetModelList, GetModelCount, GetModelList(ByPage)）

        /// <summary>
        /// 根据查询 获得【分店门票授权】列表(GetModelList)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>分店门票授权实体列表</returns>
        public List<TKShopTicketInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询 获得【分店门票授权】数量(GetModelCount)
        /// </summary>
        /// <param name="listQuery">查询定义列表</param>
        /// <returns>分店门票授权实体数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询 获得【分店门票授权】分页列表(GetModelList)
        /// </summary>
        /// <param name="nPageIndex">页序号(从0开始)</param>
        /// <param name="nPageSize">页容量</param>
        /// <param name="listQuery">查询定义列表</param>
        /// <param name="listSort">排序定义列表</param>
        /// <returns>分店门票授权实体列表</returns>
        public List<TKShopTicketInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments pass through unchanged; the doc comment gives nPageIndex as
            // zero-based.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion

        #region 产品拓展
        /// <summary>
        /// 根据分店获取分店门票授权列表(GetModelListByShop)
        /// </summary>
        /// <param name="shopSysID">分店主键</param>
        /// <param name="nScopeType">授权范围</param>
        /// <returns>分店门票授权实体列表</returns>
        public List<TKShopTicketInfo> GetModelListByShop(Guid? shopSysID, int nScopeType)
        {
            // Both the shop key and the scope type go to the data layer unchanged.
            return dal.GetModelListByShop(shopSysID, nScopeType);
        }

        /// <summary>
        /// 获取店集的授权票种信息(GetShopTicket)
        /// </summary>
        /// <param name="shop">门店编号</param>
        /// <param name="listTicketType">票种列表输出</param>
        /// <param name="listTicket">指定票种列表输出</param>
        public void GetShopTicket(Guid? shop,
                                  out List<TKTicketTypeInfo> listTicketType,
                                  out List<TKTicketInfo> listTicket)
        {
            // Both out lists are assigned by this data-layer call, so callers receive whatever it
            // produced for the given shop.
            dal.GetShopTicket(shop, out listTicketType, out listTicket);
        }
        #endregion
    }
    #endregion
}
