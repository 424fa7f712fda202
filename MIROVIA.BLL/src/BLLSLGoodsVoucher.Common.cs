/*
 * Serves as the business layer for SLGoodsVoucherInfo records through one shared instance returned
 * by GetInstance. Reads, counts and paged lists go straight to an IDALSLGoodsVoucher built by
 * DataAccess. Add, Update, Delete and Remove each run inside a TransactionScope. Add, Update and
 * Delete also write a BLLMngLog entry before the data call, in that same scope. Query and sort
 * field descriptors are fetched from the data layer once per instance, then looked up by key with
 * case ignored; every QueryField_ and SortField_ property is a fixed-key lookup over those two
 * caches. Save calls Exists first, then picks Update or Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 此类作为商品赁证的业务逻辑层。
    /// </summary>
    public partial class BLLSLGoodsVoucher
    {
        #region 私有静态字段

        /// <summary>
        /// Holds the single instance handed out by GetInstance. It stays null until the first call,
        /// and no member of this class sets it again afterwards.
        /// </summary>
        private static BLLSLGoodsVoucher _BLLObject = null;

        /// <summary>
        /// Serialises the first creation of _BLLObject, so that two threads passing the outer null
        /// check together cannot each build an instance.
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region 实例化模型方法

        /// <summary>
        /// 实例化单体模型
        /// </summary>
        /// <returns>单体模型对象</returns>
        public static BLLSLGoodsVoucher GetInstance()
        {
            // Once the instance exists, callers return here without ever taking the lock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock, because another thread may have created the
                    // instance after this thread's first check but before it acquired the lock.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSLGoodsVoucher();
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
        private BLLSLGoodsVoucher()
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
            // Calls the data layer every time it is invoked. The keyed overload below calls this
            // just once and caches the result.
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
            // The cache is filled on first use and never refreshed. Later lookups on this instance
            // keep using that first list, even if the data layer would now return a different one.
            if (_listQueryField == null)
                _listQueryField = GetQueryField();
            // Matches keys case-insensitively by upper-casing both sides, so "sysid" finds an
            // entry keyed "SysID". Returns null when no key matches, and the first match in list
            // order wins when keys repeat. strFieldName must not be null, because ToUpper is
            // called on it.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 获取所有的排序字段集合
        /// </summary>
        /// <returns>所有的排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            // Uncached call to the data layer; the keyed overload below stores its result in
            // _listSortField.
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
            // Same lazy fill as the query-field cache: one data-layer call per instance, reused by
            // all sort lookups after that.
            if (_listSortField == null)
                _listSortField = GetSortField();
            // Case-insensitive first match by upper-casing both sides, or null when the name is
            // absent. A null strFieldName fails on ToUpper.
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
            // Every property in this region returns null when the data layer's list has no entry
            // with its key, so callers must allow for a null field.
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
            // Row update time uses four separate keys: the plain name and three names suffixed
            // with date-format strings. Each is its own entry in the query field list, and a
            // missing entry makes only that property return null.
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

        #region Goods
        /// <summary>
        /// 获取 [Goods] 的查询字段
        /// </summary>
        public HTQueryField QueryField_Goods
        {
            // Goods, VoucherName, ScanCode and Project use the same keyed lookup. ScanCode and
            // VoucherName are also the two values GetModelLog puts into the log text.
            get
            {
                return GetQueryField("Goods");
            }
        }
        #endregion
        
        #region VoucherName
        /// <summary>
        /// 获取 [VoucherName] 的查询字段
        /// </summary>
        public HTQueryField QueryField_VoucherName
        {
            get
            {
                return GetQueryField("VoucherName");
            }
        }
        #endregion
        
        #region ScanCode
        /// <summary>
        /// 获取 [ScanCode] 的查询字段
        /// </summary>
        public HTQueryField QueryField_ScanCode
        {
            get
            {
                return GetQueryField("ScanCode");
            }
        }
        #endregion

        #region Project
        /// <summary>
        /// 获取 [Project] 的查询字段
        /// </summary>
        public HTQueryField QueryField_Project
        {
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
            // CreateDay uses the same four-key pattern as RowUDTime: a plain key plus three
            // date-format-suffixed keys, each looked up independently.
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
            // ModifyDay follows the same four-key pattern as CreateDay and RowUDTime.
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
            // The sort properties mirror the query properties, except that date columns have only
            // their plain key here; there is no date-format-suffixed sort property.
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
                // Sorting on row update time uses just the plain RowUDTime key, unlike the four
                // query variants above.
                return GetSortField("RowUDTime");
            }
        }
        #endregion

        #region Goods
        /// <summary>
        /// 获取 [Goods] 的排序字段
        /// </summary>
        public HTSortField SortField_Goods
        {
            get
            {
                return GetSortField("Goods");
            }
        }
        #endregion
        
        #region VoucherName
        /// <summary>
        /// 获取 [VoucherName] 的排序字段
        /// </summary>
        public HTSortField SortField_VoucherName
        {
            get
            {
                return GetSortField("VoucherName");
            }
        }
        #endregion
        
        #region ScanCode
        /// <summary>
        /// 获取 [ScanCode] 的排序字段
        /// </summary>
        public HTSortField SortField_ScanCode
        {
            get
            {
                return GetSortField("ScanCode");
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

        #region GoodsType
        /// <summary>
        /// 获取 [GoodsType] 的查询字段
        /// </summary>
        public HTQueryField QueryField_GoodsType
        {
            // The GoodsType, GoodsTypeName, GoodsNo and GoodsName lookups depend on the data layer
            // listing those keys. If a key is not listed, its property yields null.
            get
            {
                return GetQueryField("GoodsType");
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
        #region GoodsType
        /// <summary>
        /// 获取 [GoodsType] 的排序字段
        /// </summary>
        public HTSortField SortField_GoodsType
        {
            // Sort counterparts of the four goods-related query properties, using the same keys.
            get
            {
                return GetSortField("GoodsType");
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
        /// <param name="sysID">要判断的商品赁证实例键值</param>
        /// <returns>判断指定的商品赁证实例是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Passes the nullable key straight through. Save uses this result to choose between
            // Update and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加商品赁证实例
        /// </summary>
        /// <param name="model">商品赁证实例</param>
        public void Add(SLGoodsVoucherInfo model)
        {
            // The parameterless TransactionScope joins an ambient transaction if one exists, or
            // else starts a new one. Nothing commits unless Complete runs before the scope is
            // disposed.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                // The log entry is written before the insert and inside the same scope. If dal.Add
                // throws, Complete is skipped, and the log write is rolled back too if it enlisted
                // in the transaction.
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());

                // Add has no result to check, so the scope completes whenever this call returns
                // without throwing.
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 修改商品赁证实例
        /// </summary>
        /// <param name="model">商品赁证实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Update(SLGoodsVoucherInfo model)
        {
            // Stays false unless the data layer reports that the update took effect.
            bool bIsUpdateSucceed = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                // Log text is built and written before the update runs, so it is composed from the
                // model as passed in.
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());
                
                bIsUpdateSucceed = dal.Update(model);
                // A false result leaves the scope uncompleted, so disposal rolls the transaction
                // back, including the log entry if that write took part in it.
                if (bIsUpdateSucceed)
                    scope.Complete();
            }
            return bIsUpdateSucceed;
        }

        /// <summary>
        /// 保存商品赁证实例，若指定键值的实例存在则修改，否则添加
        /// </summary>
        /// <param name="model">修改的商品赁证实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Save(SLGoodsVoucherInfo model)
        {
            // Exists is a separate call made outside any transaction scope. For example, if a
            // record with model.SysID exists, the result is whatever Update returns; otherwise Add
            // runs.
            bool bIsExists = Exists(model.SysID);

            if (bIsExists)
                return Update(model);
            else
                Add(model);

            // Reached only after Add. Add signals failure only by throwing, so a normal return
            // here always reports success.
            return true;
        }

        /// <summary>
        /// 删除指定商品赁证实例
        /// </summary>
        /// <param name="model">指定商品赁证实例</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Delete(SLGoodsVoucherInfo model)
        {
            // Runs before the transaction opens and before the log entry is written. Its body in
            // BLLSLGoodsVoucher.cs is empty, so it applies no check, but an exception thrown there
            // would stop the delete before anything is written.
            CanDelete(model);

            bool bIsDeleteSucceed = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.BasicData, model.SysID.ToString());
                
                // The transaction commits only if the data layer reports true; false rolls back
                // both the delete and any log write that enlisted.
                bIsDeleteSucceed = dal.Delete(model);
                if (bIsDeleteSucceed)
                    scope.Complete();
            }
            return bIsDeleteSucceed;
        }
        
        /// <summary>
        /// 删除指定的商品赁证实例
        /// </summary>
        /// <param name="sysID">要删除的商品赁证实例键值</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Remove(Guid? sysID)
        {
            // Unlike Delete, removal by key skips CanDelete and writes no log entry. The scope
            // completes only when dal.Remove returns true.
            bool bIsRemoveSucceed = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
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
        /// 获取指定的商品赁证实例
        /// </summary>
        /// <param name="sysID">指定商品赁证实例键值</param>
        /// <returns>指定的商品赁证实例</returns>
        public SLGoodsVoucherInfo GetModel(Guid? sysID)
        {
            // Direct pass-through; the data layer decides what comes back for an unknown or null
            // key.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获取表中所有的记录
        /// </summary>
        /// <returns>指定的所有商品赁证实例</returns>
        public List<SLGoodsVoucherInfo> GetModelAll()
        {
            // Returns every record the data layer yields, with no filtering or ordering applied
            // here.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取缓冲中指定的商品赁证实例
        /// </summary>
        /// <param name="sysID">指定商品赁证实例键值</param>
        /// <returns>指定的商品赁证实例</returns>
        public SLGoodsVoucherInfo GetModelWithCache(Guid? sysID)
        {
            // Uses the data layer's cached read rather than the plain one in GetModel; whatever
            // caching rules apply are kept there.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 获取缓冲中所有的记录
        /// </summary>
        /// <returns>指定的所有商品赁证实例</returns>
        public List<SLGoodsVoucherInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll, delegated in the same way.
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
            // Takes the same condition list as both GetModelList overloads, so a count and a list
            // can be built from one set of conditions.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据查询条件和排序条件获取实例集合
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>实例集合</returns>
        public List<SLGoodsVoucherInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged variant: every record matching listQuery, ordered by listSort, as the data
            // layer builds it.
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
        public List<SLGoodsVoucherInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size pass through unchanged. Their base and bounds are handled by the
            // data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 与分页相关的方法

        #region DAL工厂

        /// <summary>
        /// 商品赁证业务数据访问层接口
        /// </summary>
        private readonly IDALSLGoodsVoucher dal = DataAccess.CreateDALSLGoodsVoucher();
        #endregion DAL工厂

    }

}
