/*
 * Business-layer access to record templates. A lazily created single instance passes reads,
 * per-record lists, setting the default and fetching the default template directly to a
 * data-access object from DataAccess. Inserts, updates and deletes log the template name and call
 * the data layer inside one Required TransactionScope, completing it only on success. Save routes
 * through Exists to Update or Add, and Sort commits a batch of reorderings as one unit. SetDefault
 * and GetDefaultModelByRecord open no scope and write no log.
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
    /// 单据模板表
    /// </summary>
    [DBInfoAttribute("RP_Template")]
    public class BLLRPTemplate
    {
        #region 单实例设计 ====================

                /// <summary>
                /// 获取 类的实例
                /// </summary>
                public static BLLRPTemplate GetInstance()
                {
                    // The check outside the lock keeps later calls cheap; the check inside it
                    // stops a duplicate instance when two first callers race.
                    if (_BLLObject == null)
                    {
                        lock (_objLock)
                        {
                            if (_BLLObject == null)
                            {
                                _BLLObject = new BLLRPTemplate();
                            }
                        }
                    }
                    return _BLLObject;
                }

                /// <summary>
                /// 获取 数据操作 类的实例
                /// </summary>
                private readonly IDALRPTemplate dal = DataAccess.CreateDALRPTemplate();
                /// <summary>
                /// Log writer obtained once per singleton; used by Add, Update, Delete and a fully
                /// successful Sort.
                /// </summary>
                private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

                /// <summary>
                /// 唯一实例
                /// </summary>
                private static BLLRPTemplate _BLLObject = null;
                /// <summary>
                /// Guards only the first construction in GetInstance.
                /// </summary>
                private static object _objLock = new object();

                /// <summary>
                /// 构造函数
                /// </summary>
                private BLLRPTemplate()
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
                        // Fetched from the data layer on every call; the by-name lookup caches one
                        // copy.
                        return dal.GetQueryField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的查询字段
                    /// </summary>
                    public HTQueryField GetQueryField(string strFieldName)
                    {
                        // The list is loaded on the first by-name lookup and kept for the life of
                        // the singleton without refresh.
                        if (_listQueryField == null)
                        {
                            _listQueryField = GetQueryField();
                        }
                        // Case is ignored by upper-casing both keys, for example "templatename"
                        // matches "TemplateName"; a missing name yields the default value, and a
                        // null argument throws.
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
                        // Same load-once cache as for query fields.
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
        public void Add(RPTemplateInfo model)
        {
            // Required scope: the caller's transaction is joined if present, otherwise a new one
            // spans the log write and the insert.
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // A null TemplateName is concatenated as empty, so the message builds without
                // error.
                string strLog = "新增单据模板[" + model.TemplateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                dal.Add(model);

                // Only reached if dal.Add does not throw; on an exception the scope ends
                // uncompleted and the exception propagates.
                TS.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(RPTemplateInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改单据模板[" + model.TemplateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Decides both the method's result and whether the scope is completed; false
                // leaves enlisted work to be rolled back.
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
        public bool Save(RPTemplateInfo model)
        {
            // Exists chooses the branch; Save itself opens no scope, and the chosen method opens
            // its own.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing, so true here means only that no exception was thrown.
                return true;
            }
        }

        /// <summary>
        /// 中止删除
        /// </summary>
        public bool Delete(RPTemplateInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除单据模板[" + model.TemplateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Delete passes the full model and is logged beforehand, whereas Remove passes
                // only the id and is never logged.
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
                // No log call on this path; the result from the data layer gates Complete and is
                // returned.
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
        public RPTemplateInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPTemplateInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPTemplateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPTemplateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPTemplateInfo> GetModelListByRecord(Guid? sysID)
        {
            return dal.GetModelListByRecord(sysID);
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(List<RPTemplateInfo> list)
        {
            // Failure flag: it becomes true on the first rejected item, and the method returns its
            // negation.
            bool result = false;
            string strTemp = "";

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPTemplateInfo model in list)
                {
                    // Ends as the RecordNoName of the last item visited, which is then passed as
                    // the log's third argument.
                    strTemp = model.RecordNoName;

                    // Breaks on the first false, so later templates are not sent and nothing is
                    // committed.
                    if (!dal.Sort(model))
                    {
                        result = true;
                        break;
                    }
                }

                // Example: all items accepted leaves result false, so the log is written, the
                // scope completes and true is returned; one rejection returns false with no log.
                if (!result)
                {
                    string strLog = "模板排序成功！";
                    _BLLLog.Add(strLog, HTLogType.BaseData, strTemp);

                    TS.Complete();
                }
            }

            return !result;
        }

        /// <summary>
        /// 设为默认
        /// </summary>
        public bool SetDefault(RPTemplateInfo model)
        {
            // Passed straight through: no TransactionScope and no log entry, unlike the other
            // writes here.
            return dal.SetDefault(model);
        }

        /// <summary>
        /// 获取指定单据的默认模板
        /// </summary>
        public RPTemplateInfo GetDefaultModelByRecord(Guid? sysID)
        {
            // Pure pass-through to the data layer; what comes back when a record has no default is
            // decided there.
            return dal.GetDefaultModelByRecord(sysID);
        }

        #endregion  BasicMethod
    }
}
