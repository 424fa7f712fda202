/*
 * Business-layer access to the rows that link a record to a section. A single lazily created
 * instance passes lookups, counts, paged lists and per-record queries through to a data-access
 * object from DataAccess. Every write except Remove records a log line built from the record and
 * section names inside the same Required TransactionScope as the data call. The scope is completed
 * only when the data layer reports success, or for Add when dal.Add returns. Save checks Exists to
 * route to Update or Add, and Sort commits a list of reorderings as one unit.
 */
namespace MIROVIA.BLL {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using MIROVIA.DALFactory;
    using MIROVIA.IDAL;
    using MIROVIA.Fun;
    using MIROVIA.Model;
    using MIROVIA.Global;
    
    /// <summary>
    /// 单据段关联表
    /// </summary>
    [DBInfoAttribute("RP_RecordSection")]
    public class BLLRPRecordSection
    {
        #region 单实例设计 ====================

                /// <summary>
                /// 获取 类的实例
                /// </summary>
                public static BLLRPRecordSection GetInstance()
                {
                    // The unlocked test is the fast path once the instance exists; the second test
                    // inside the lock keeps two racing first callers from each constructing one.
                    if (_BLLObject == null)
                    {
                        lock (_objLock)
                        {
                            if (_BLLObject == null)
                            {
                                _BLLObject = new BLLRPRecordSection();
                            }
                        }
                    }
                    return _BLLObject;
                }

                /// <summary>
                /// 获取 数据操作 类的实例
                /// </summary>
                private readonly IDALRPRecordSection dal = DataAccess.CreateDALRPRecordSection();
                /// <summary>
                /// Shared log writer obtained once per singleton; the insert, update, delete and
                /// successful sort paths call its Add with HTLogType.BaseData.
                /// </summary>
                private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

                /// <summary>
                /// 唯一实例
                /// </summary>
                private static BLLRPRecordSection _BLLObject = null;
                /// <summary>
                /// Used only to serialise the first construction in GetInstance.
                /// </summary>
                private static object _objLock = new object();

                /// <summary>
                /// 构造函数
                /// </summary>
                private BLLRPRecordSection()
                { }

        #endregion ============================

        #region 公共查询字段和排序字段 ====================

                /// <summary>
                /// 查询字段列表
                /// </summary>
                List<HTQueryField> _listQueryField = null;

                    /// <summary>
                    /// 获取 查询字段列表
                    /// </summary>
                    public List<HTQueryField> GetQueryField()
                    {
                        // Each call fetches afresh from the data layer; the cached list used for
                        // by-name lookups is filled from here only once.
                        return dal.GetQueryField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的查询字段
                    /// </summary>
                    public HTQueryField GetQueryField(string strFieldName)
                    {
                        // Cached on the first by-name request and never refreshed afterwards, so
                        // the by-name lookup and the no-argument overload can differ if the data
                        // layer's list changes.
                        if (_listQueryField == null)
                        {
                            _listQueryField = GetQueryField();
                        }
                        // Case-insensitive match through ToUpper on both sides, for example
                        // "recordno" finds "RecordNo"; no match yields the default value, and a
                        // null field name throws.
                        return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
                    }

                /// <summary>
                /// 排序字段列表
                /// </summary>
                List<HTSortField> _listSortField = null;

                    /// <summary>
                    /// 获取 排序字段列表
                    /// </summary>
                    public List<HTSortField> GetSortField()
                    {
                        return dal.GetSortField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的排序字段
                    /// </summary>
                    public HTSortField GetSortField(string strFieldName)
                    {
                        // Filled on first use and then reused, like the query-field cache.
                        if (_listSortField == null)
                        {
                            _listSortField = GetSortField();
                        }
                        return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
                    }

        #endregion ============================

        #region  BasicMethod

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加
        /// </summary>
        public void Add(RPRecordSectionInfo model)
        {
            // Required means an outer transaction is joined if present; otherwise this scope owns
            // a new one covering the log write and the insert.
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // String concatenation turns a null RecordNoName or SectionName into an empty part
                // instead of throwing, so the message is always built.
                string strLog = "新增单据段关联[" + model.RecordNoName + "-" + model.SectionName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                dal.Add(model);

                // Skipped if dal.Add throws; the undisposed-then-disposed scope then ends without
                // Complete and the exception reaches the caller.
                TS.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(RPRecordSectionInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改单据段关联[" + model.RecordNoName + "-" + model.SectionName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // False from the data layer leaves the scope uncompleted, so enlisted work,
                // including the log write if it enlisted, is rolled back on dispose.
                result = dal.Update(model);

                if (result)
                {
                    TS.Complete();
                }
            }

            return result;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save(RPRecordSectionInfo model)
        {
            // Routing depends only on whether SysID already exists; the check and the write are
            // separate calls, each with its own handling of transactions.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add has no return value, so reaching here counts as success; failures surface as
                // exceptions.
                return true;
            }
        }

        /// <summary>
        /// 中止删除
        /// </summary>
        public bool Delete(RPRecordSectionInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // Delete is given the full model and writes a log line before the data call;
                // Remove below is given only an id and writes no log line.
                string strLog = "删除单据段关联[" + model.RecordNoName + "-" + model.SectionName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                result = dal.Delete(model);

                if (result)
                {
                    TS.Complete();
                }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
			bool result = false;

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The scope completes only when dal.Remove returns true; no log entry is made on
                // either outcome.
                result = dal.Remove(sysID);

                if (result)
                {
                    TS.Complete();
                }
            }
 
            return result;
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        public RPRecordSectionInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPRecordSectionInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPRecordSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页列表
        /// </summary>
        public List<RPRecordSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 是否存在指定单据
        /// </summary>
        public bool ExistsRecord(Guid? sysID)
        {
            return dal.ExistsRecord(sysID);
        }

        /// <summary>
        /// 按单据获取列表
        /// </summary>
        public List<RPRecordSectionInfo> GetModelListByRecord(Guid? sysID)
        {
            return dal.GetModelListByRecord(sysID);
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(List<RPRecordSectionInfo> list)
        {
            // Inverted flag: true means some item failed, and the method returns !result.
            bool result = false;
            string strTemp = "";

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPRecordSectionInfo model in list)
                {
                    // Records the RecordNoName of the item being sent, so after the loop it holds
                    // the last item reached, which is passed as the log's third argument.
                    strTemp = model.RecordNoName;

                    // On the first item the data layer rejects, the loop breaks; remaining items
                    // are not attempted.
                    if (!dal.Sort(model))
                    {
                        result = true;
                        break;
                    }
                }

                // Example: two items that both succeed leave result false, so the log is written,
                // the scope completes and true is returned; one failure returns false with nothing
                // logged.
                if (!result)
                {
                    string strLog = "单据段关联排序成功！";
                    _BLLLog.Add(strLog, HTLogType.BaseData, strTemp);

                    TS.Complete();
                }
            }

            return !result;
        }

        #endregion  BasicMethod
    }
}
