/*
 * Business-layer access to design-control rows. One lazily created shared instance hands reads,
 * counts and paged queries to a data-access object obtained from DataAccess, and wraps each write
 * in a TransactionScope together with an entry in the management log. Writes follow one pattern:
 * open a Required scope, add the log entry, call the data layer, then call Complete only when that
 * call reports success (Add completes whenever dal.Add returns). Save picks Update or Add by
 * asking Exists first. Sort sends each item to the data layer in turn and completes the batch only
 * if every item succeeded.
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
    /// 设计字段表
    /// </summary>
    [DBInfoAttribute("RP_DesignControl")]
    public class BLLRPDesignControl
    {
        #region 单实例设计 ====================

                /// <summary>
                /// 获取 类的实例
                /// </summary>
                public static BLLRPDesignControl GetInstance()
                {
                    // Double-checked locking: this outer test lets callers skip the lock once the
                    // instance exists, and the inner test under _objLock stops a second instance
                    // being built when two threads both saw null here.
                    if (_BLLObject == null)
                    {
                        lock (_objLock)
                        {
                            if (_BLLObject == null)
                            {
                                _BLLObject = new BLLRPDesignControl();
                            }
                        }
                    }
                    return _BLLObject;
                }

                /// <summary>
                /// 获取 数据操作 类的实例
                /// </summary>
                private readonly IDALRPDesignControl dal = DataAccess.CreateDALRPDesignControl();
                /// <summary>
                /// Created once along with the singleton; Add, Update, Delete and a fully
                /// successful Sort write their log entries through it, while Remove and the read
                /// methods write none.
                /// </summary>
                private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

                /// <summary>
                /// 唯一实例
                /// </summary>
                private static BLLRPDesignControl _BLLObject = null;
                /// <summary>
                /// Guards only the creation of _BLLObject in GetInstance; no other member locks on
                /// it.
                /// </summary>
                private static object _objLock = new object();

                /// <summary>
                /// 构造函数
                /// </summary>
                private BLLRPDesignControl()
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
                        // Goes to the data layer on every call; only the by-name overload below
                        // keeps the list it returns.
                        return dal.GetQueryField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的查询字段
                    /// </summary>
                    public HTQueryField GetQueryField(string strFieldName)
                    {
                        // The list is fetched on the first by-name lookup and kept for the life of
                        // the singleton, so later lookups search that first copy without asking
                        // the data layer again.
                        if (_listQueryField == null)
                        {
                            _listQueryField = GetQueryField();
                        }
                        // Both sides are upper-cased, so "sysid" matches a key "SysID"; with no
                        // match FirstOrDefault gives the default value, and a null strFieldName
                        // throws when ToUpper is called on it.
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
                        // Same caching as the query-field lookup: filled once on first use, then
                        // reused.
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
        public void Add(RPDesignControlInfo model)
        {
            // Required joins the caller's ambient transaction if there is one, otherwise starts a
            // new one; the log entry and the insert both run inside it.
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "新增设计字段成功！";
                // The log entry is written before the insert and is keyed by the model's SysID as
                // text; a null model throws here, before the data layer is reached.
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                dal.Add(model);

                // Reached only when dal.Add returns without throwing; an exception skips Complete,
                // the scope is disposed uncompleted so enlisted work is rolled back, and the
                // exception propagates.
                TS.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(RPDesignControlInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改设计字段成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // The data layer's boolean decides both the return value and whether the scope is
                // completed.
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
        public bool Save(RPDesignControlInfo model)
        {
            // Save opens no scope of its own: Exists chooses the branch, then Update or Add opens
            // its own scope. The Add branch reports true because Add returns nothing and signals
            // failure only by throwing.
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
        /// 中止删除
        /// </summary>
        public bool Delete(RPDesignControlInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除设计字段成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Delete takes the whole model and logs first, whereas Remove takes only the id
                // and logs nothing; both complete the scope only on a true result.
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
                // No log entry is written for this call; the scope completes only when dal.Remove
                // returns true.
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
        public RPDesignControlInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPDesignControlInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPDesignControlInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPDesignControlInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 是否存在指定设计
        /// </summary>
        public bool ExistsDesign(Guid? sysID)
        {
            return dal.ExistsDesign(sysID);
        }

        /// <summary>
        /// 按设计获取列表
        /// </summary>
        public List<RPDesignControlInfo> GetModelListByDesign(Guid? sysID)
        {
            return dal.GetModelListByDesign(sysID);
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(List<RPDesignControlInfo> list)
        {
            // result is a failure flag here: it turns true when an item fails, and the method
            // returns its negation.
            bool result = false;
            string strTemp = "";

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPDesignControlInfo model in list)
                {
                    // strTemp ends as the DesignName of the last item visited, and that value
                    // becomes the log entry's third argument.
                    strTemp = model.DesignName;

                    // The first false from dal.Sort stops the loop, so later items are never sent;
                    // earlier items stay uncommitted because the scope is not completed.
                    if (!dal.Sort(model))
                    {
                        result = true;
                        break;
                    }
                }

                // Example: with three items where the second fails, result is true, the log and
                // Complete are skipped, and false is returned. An empty list skips the loop, logs
                // with strTemp's initial value and returns true.
                if (!result)
                {
                    string strLog = "设计字段排序成功！";
                    _BLLLog.Add(strLog, HTLogType.BaseData, strTemp);

                    TS.Complete();
                }
            }

            return !result;
        }

        #endregion  BasicMethod
    }
}
