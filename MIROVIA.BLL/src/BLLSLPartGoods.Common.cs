/*
 * Serves as the business layer for SLPartGoodsInfo records through one shared instance returned by
 * GetInstance. Lookups, counts and paged lists are forwarded to an IDALSLPartGoods made by
 * DataAccess. Add, Update, Delete and Remove run inside a TransactionScope created with
 * TransactionScopeOption.Required. Add, Update and Delete write a BLLMngLog entry inside that
 * scope before touching data. Query and sort field lists are pulled from the data layer once per
 * instance and searched by key without regard to case, and each QueryField_ and SortField_
 * property wraps one such lookup. Save uses Exists to decide between Update and Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Transactions;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 此类作为商品分部授权的业务逻辑层。
    /// </summary>
    public partial class BLLSLPartGoods
    {
        #region 私有静态字段

        /// <summary>
        /// Single instance returned by GetInstance; it is null until first requested and is not
        /// reassigned once set.
        /// </summary>
        private static BLLSLPartGoods _BLLObject = null;

        /// <summary>
        /// Guards creation of _BLLObject so that concurrent first callers produce one instance
        /// between them.
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region 实例化模型方法

        /// <summary>
        /// 实例化单体模型
        /// </summary>
        /// <returns>单体模型对象</returns>
        public static BLLSLPartGoods GetInstance()
        {
            // After creation, every call takes this branch-free path and avoids locking.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Repeated inside the lock because a competing thread may have assigned the
                    // instance while this one waited.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLPartGoods();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion 实例化模型方法

        #region 构造方法

        /// <summary>
        ///  构造方法
        /// </summary>
        private BLLSLPartGoods()
        {
        }

        #endregion 构造方法

        #region 私有变量
        /// <summary>
        /// 实例化系统日志业务逻辑层
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        #endregion

        #region 与获取数据库查询、插入、更新、删除语句相关的方法

        /// <summary>
        /// 获取所有的查询字段集合
        /// </summary>
        /// <returns>所有的查询字段</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Hits the data layer on every call; the string overload caches this list instead of
            // calling here each time.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取变量对应的查询字段
        /// </summary>
        private List<HTQueryField> _listQueryField = null;

        /// <summary>
        /// 判断指定查询字段是否存在
        /// </summary>
        /// <param name="strFieldName">指定字段名称</param>
        /// <returns>要获取的指定查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // First use stores the full list in _listQueryField. From then on this instance never
            // asks the data layer again.
            if (_listQueryField == null)
                _listQueryField = GetQueryField();
            // Upper-cases both the stored key and the requested name, so "partname" matches
            // "PartName". Returns null if nothing matches and the earliest entry if keys repeat.
            // Calling ToUpper on a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取所有的排序字段集合
        /// </summary>
        /// <returns>所有的排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            // Fresh data-layer fetch; _listSortField holds the copy the keyed overload reuses.
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取变量对应的排序字段
        /// </summary>
        private List<HTSortField> _listSortField = null;

        /// <summary>
        /// 判断指定排序字段是否存在
        /// </summary>
        /// <param name="strFieldName">指定字段名称</param>
        /// <returns>要获取的指定排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Populated once on the first keyed sort lookup, then shared by every later one.
            if (_listSortField == null)
                _listSortField = GetSortField();
            // Same case-insensitive, first-match-or-null lookup as for query fields.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #endregion 与获取数据库查询、插入、更新、删除语句相关的方法

        #region 与获取查询字段、排序字段相关的属性
        
        #region SysID
        /// <summary>
        /// 获取 [SysID] 的查询字段
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            // These properties hand back null whenever the data layer's list lacks their key.
            get
            {
                return GetQueryField("SysID");
            }
        }
        #endregion

        #region RowStatus
        /// <summary>
        /// 获取 [RowStatus] 的查询字段
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return GetQueryField("RowStatus");
            }
        }
        #endregion

        #region RowUDTime
        /// <summary>
        /// 获取 [RowUDTime] 的查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            // Row update time is available under its plain key and three keys suffixed with
            // date-format strings. Each key is looked up on its own, so one missing entry affects
            // only its own property.
            get
            {
                return GetQueryField("RowUDTime");
            }
        }
        /// <summary>
        /// 获取 [RowUDTime_yyyyMMdd] 的查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMdd");
            }
        }
        /// <summary>
        /// 获取 [RowUDTime_yyyyMMddHHmm] 的查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 获取 [RowUDTime_yyyyMMddHHmmss] 的查询字段
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }
        #endregion

        #region Part
        /// <summary>
        /// 获取 [Part] 的查询字段
        /// </summary>
        public HTQueryField QueryField_Part
        {
            // Part, ScopeType, ScopeValue and Project are plain keyed lookups like the rest.
            get
            {
                return GetQueryField("Part");
            }
        }
        #endregion
        
        #region ScopeType
        /// <summary>
        /// 获取 [ScopeType] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ScopeType
        {
            get
            {
                return GetQueryField("ScopeType");
            }
        }
        #endregion

        #region ScopeValue
        /// <summary>
        /// 获取 [ScopeValue] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ScopeValue
        {
            get
            {
                return GetQueryField("ScopeValue");
            }
        }
        #endregion

        #region Project
        /// <summary>
        /// 获取 [Project] 的查询字段
        /// </summary>
        public HTQueryField QueryField_Project
        {
            // Project uses the same keyed lookup, returning null when the data layer does not list
            // it.
            get
            {
                return GetQueryField("Project");
            }
        }
        #endregion
        
        #region CreateBy
        /// <summary>
        /// 获取 [CreateBy] 的查询字段
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return GetQueryField("CreateBy");
            }
        }
        #endregion
        
        #region CreateDay
        /// <summary>
        /// 获取 [CreateDay] 的查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            // CreateDay repeats the four-key arrangement of RowUDTime.
            get
            {
                return GetQueryField("CreateDay");
            }
        }
        /// <summary>
        /// 获取 [CreateDay_yyyyMMdd] 的查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 获取 [CreateDay_yyyyMMddHHmm] 的查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 获取 [CreateDay_yyyyMMddHHmmss] 的查询字段
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }
        #endregion
        
        #region ModifyBy
        /// <summary>
        /// 获取 [ModifyBy] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return GetQueryField("ModifyBy");
            }
        }
        #endregion
        
        #region ModifyDay
        /// <summary>
        /// 获取 [ModifyDay] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            // ModifyDay repeats the same four-key arrangement.
            get
            {
                return GetQueryField("ModifyDay");
            }
        }
        /// <summary>
        /// 获取 [ModifyDay_yyyyMMdd] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMdd");
            }
        }
        /// <summary>
        /// 获取 [ModifyDay_yyyyMMddHHmm] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }
        /// <summary>
        /// 获取 [ModifyDay_yyyyMMddHHmmss] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }
        #endregion
        
        #region Remark
        /// <summary>
        /// 获取 [Remark] 的查询字段
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get
            {
                return GetQueryField("Remark");
            }
        }
        #endregion
        
        #region SysID
        /// <summary>
        /// 获取 [SysID] 的排序字段
        /// </summary>
        public HTSortField SortField_SysID
        {
            // The sort side offers only plain keys for the date columns; none of the
            // date-format-suffixed keys used by the query properties appear here.
            get
            {
                return GetSortField("SysID");
            }
        }
        #endregion
        
        #region RowStatus
        /// <summary>
        /// 获取 [RowStatus] 的排序字段
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get
            {
                return GetSortField("RowStatus");
            }
        }
        #endregion
        
        #region RowUDTime
        /// <summary>
        /// 获取 [RowUDTime] 的排序字段
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return GetSortField("RowUDTime");
            }
        }
        #endregion

        #region Part
        /// <summary>
        /// 获取 [Part] 的排序字段
        /// </summary>
        public HTSortField SortField_Part
        {
            // Sort lookups for Part, ScopeType and ScopeValue use the same names as their query
            // counterparts.
            get
            {
                return GetSortField("Part");
            }
        }
        #endregion
        
        #region ScopeType
        /// <summary>
        /// 获取 [ScopeType] 的排序字段
        /// </summary>
        public HTSortField SortField_ScopeType
        {
            get
            {
                return GetSortField("ScopeType");
            }
        }
        #endregion

        #region ScopeValue
        /// <summary>
        /// 获取 [ScopeValue] 的排序字段
        /// </summary>
        public HTSortField SortField_ScopeValue
        {
            get
            {
                return GetSortField("ScopeValue");
            }
        }
        #endregion

        #region Project
        /// <summary>
        /// 获取 [Project] 的排序字段
        /// </summary>
        public HTSortField SortField_Project
        {
            get
            {
                return GetSortField("Project");
            }
        }
        #endregion
        
        #region CreateBy
        /// <summary>
        /// 获取 [CreateBy] 的排序字段
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get
            {
                return GetSortField("CreateBy");
            }
        }
        #endregion
        
        #region CreateDay
        /// <summary>
        /// 获取 [CreateDay] 的排序字段
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get
            {
                return GetSortField("CreateDay");
            }
        }
        #endregion
        
        #region ModifyBy
        /// <summary>
        /// 获取 [ModifyBy] 的排序字段
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return GetSortField("ModifyBy");
            }
        }
        #endregion
        
        #region ModifyDay
        /// <summary>
        /// 获取 [ModifyDay] 的排序字段
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return GetSortField("ModifyDay");
            }
        }
        #endregion
        
        #region Remark
        /// <summary>
        /// 获取 [Remark] 的排序字段
        /// </summary>
        public HTSortField SortField_Remark
        {
            get
            {
                return GetSortField("Remark");
            }
        }
        #endregion

        #region PartName
        /// <summary>
        /// 获取 [PartName] 的查询字段
        /// </summary>
        public HTQueryField QueryField_PartName
        {
            // PartName, GoodsTypeName, GoodsNo and GoodsName are keyed lookups whose results
            // depend on the data layer listing those names.
            get
            {
                return GetQueryField("PartName");
            }
        }
        #endregion
        #region GoodsTypeName
        /// <summary>
        /// 获取 [GoodsTypeName] 的查询字段
        /// </summary>
        public HTQueryField QueryField_GoodsTypeName
        {
            get
            {
                return GetQueryField("GoodsTypeName");
            }
        }
        #endregion
        #region GoodsNo
        /// <summary>
        /// 获取 [GoodsNo] 的查询字段
        /// </summary>
        public HTQueryField QueryField_GoodsNo
        {
            get
            {
                return GetQueryField("GoodsNo");
            }
        }
        #endregion
        #region GoodsName
        /// <summary>
        /// 获取 [GoodsName] 的查询字段
        /// </summary>
        public HTQueryField QueryField_GoodsName
        {
            get
            {
                return GetQueryField("GoodsName");
            }
        }
        #endregion
        #region PartName
        /// <summary>
        /// 获取 [PartName] 的排序字段
        /// </summary>
        public HTSortField SortField_PartName
        {
            // Sort versions of the four name and number lookups above, using identical keys.
            get
            {
                return GetSortField("PartName");
            }
        }
        #endregion
        #region GoodsTypeName
        /// <summary>
        /// 获取 [GoodsTypeName] 的排序字段
        /// </summary>
        public HTSortField SortField_GoodsTypeName
        {
            get
            {
                return GetSortField("GoodsTypeName");
            }
        }
        #endregion
        #region GoodsNo
        /// <summary>
        /// 获取 [GoodsNo] 的排序字段
        /// </summary>
        public HTSortField SortField_GoodsNo
        {
            get
            {
                return GetSortField("GoodsNo");
            }
        }
        #endregion
        #region GoodsName
        /// <summary>
        /// 获取 [GoodsName] 的排序字段
        /// </summary>
        public HTSortField SortField_GoodsName
        {
            get
            {
                return GetSortField("GoodsName");
            }
        }
        #endregion

        #endregion 与获取查询字段、排序字段相关的属性

        #region 与数据库插入、更新、删除相关的方法

        /// <summary>
        /// 判断指定实例是否存在
        /// </summary>
        /// <param name="sysID">要判断的商品分部授权实例键值</param>
        /// <returns>判断指定的商品分部授权实例是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Nullable key goes straight to the data layer. Save branches on the answer.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加数据库实例
        /// </summary>
        /// <param name="model">数据库实例</param>
        public void Add(SLPartGoodsInfo model)
        {
            // TransactionScopeOption.Required is also what the parameterless constructor uses, so
            // this joins an ambient transaction or opens one, exactly as in BLLSLGoodsVoucher.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(TransactionScopeOption.Required
                                                                                          ))
            {
                // The log is written ahead of the insert within the scope. An exception from
                // dal.Add skips Complete, which rolls back the insert and any log write that
                // joined the transaction.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());

                // dal.Add returns nothing, so reaching Complete depends only on it not throwing.
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改数据库实例
        /// </summary>
        /// <param name="model">数据库实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Update(SLPartGoodsInfo model)
        {
            // Remains false unless dal.Update reports success.
            bool bIsUpdateSucceed = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(TransactionScopeOption.Required
                                                                                          ))
            {
                // The log text comes from the model before the update is applied.
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());
                
                bIsUpdateSucceed = dal.Update(model);
                // On false the scope is disposed without Complete, undoing the update and any log
                // entry that took part in the transaction.
                if (bIsUpdateSucceed)
                    scope.Complete();
            }
            return bIsUpdateSucceed;
        }

        /// <summary>
        /// 保存数据库实例，若指定键值的实例存在则修改，否则添加
        /// </summary>
        /// <param name="model">修改的数据库实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Save(SLPartGoodsInfo model)
        {
            // The existence check happens before, and outside, the scope that Update or Add opens.
            // An existing key yields Update's result; a new key runs Add.
            bool bIsExists = Exists(model.SysID);

            if (bIsExists)
                return Update(model);
            else
                Add(model);

            // Only the Add branch reaches here, and Add signals failure solely by throwing, so
            // this true always follows a completed insert.
            return true;
        }

        /// <summary>
        /// 删除指定数据库实例
        /// </summary>
        /// <param name="model">指定数据库实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Delete(SLPartGoodsInfo model)
        {
            // Called ahead of the transaction and log write. The body in BLLSLPartGoods.cs is
            // empty, so it applies no check, but an exception raised there would abort the delete
            // before anything is written.
            CanDelete(model);

            bool bIsDeleteSucceed = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(TransactionScopeOption.Required
                                                                                          ))
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());
                
                // Commit depends on dal.Delete returning true; otherwise the delete and any
                // enlisted log write are rolled back.
                bIsDeleteSucceed = dal.Delete(model);
                if (bIsDeleteSucceed)
                    scope.Complete();
            }
            return bIsDeleteSucceed;
        }
        
        /// <summary>
        /// 删除指定的商品分部授权实例
        /// </summary>
        /// <param name="sysID">要删除的商品分部授权实例键值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Remove(Guid? sysID)
        {
            bool bIsRemoveSucceed = false;
            // Key-based removal bypasses CanDelete and the log, and commits only when dal.Remove
            // returns true.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(TransactionScopeOption.Required
                                                                                          ))
            {
                bIsRemoveSucceed = dal.Remove(sysID);
                if (bIsRemoveSucceed)
                    scope.Complete();
            }
            return bIsRemoveSucceed;
        }

        #endregion 与数据库插入、更新、删除相关的方法

        #region 与获取指定实例相关的方法

        /// <summary>
        /// 获取指定的商品分部授权实例
        /// </summary>
        /// <param name="sysID">指定商品分部授权实例键值</param>
        /// <returns>指定的商品分部授权实例</returns>
        public SLPartGoodsInfo GetModel(Guid? sysID)
        {
            // Returns whatever the data layer produces for the key, including the case of no
            // match.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取表中所有的记录
        /// </summary>
        /// <returns>指定的所有商品分部授权实例</returns>
        public List<SLPartGoodsInfo> GetModelAll()
        {
            // Full table as returned by the data layer, unfiltered here.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取缓冲中指定的商品分部授权实例
        /// </summary>
        /// <param name="sysID">指定商品分部授权实例键值</param>
        /// <returns>指定的商品分部授权实例</returns>
        public SLPartGoodsInfo GetModelWithCache(Guid? sysID)
        {
            // Goes through the data layer's cached read path; any caching policy lives in that
            // layer.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取缓冲中所有的记录
        /// </summary>
        /// <returns>指定的所有商品分部授权实例</returns>
        public List<SLPartGoodsInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll.
            return dal.GetModelAllWithCache();
        }
        #endregion 与获取指定实例相关的方法

        #region 与分页相关的方法

        /// <summary>
        /// 根据查询条件获取记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same condition list type that both GetModelList overloads accept.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询条件和排序条件获取实例集合
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实例集合</returns>
        public List<SLPartGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged list of all matches, sorted as listSort directs the data layer.
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询条件和排序条件获取实例集合
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">页尺寸</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实例集合</returns>
        public List<SLPartGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and page size are forwarded untouched; their interpretation belongs to
            // the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 与分页相关的方法

        #region DAL工厂

        /// <summary>
        /// 商品分部授权业务数据访问层接口
        /// </summary>
        private readonly IDALSLPartGoods dal = DataAccess.CreateDALSLPartGoods();
        #endregion DAL工厂

    }

}
