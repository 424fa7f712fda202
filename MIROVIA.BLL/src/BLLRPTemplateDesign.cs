/*
 * Business-layer access to the rows that link a template to a design. A single instance, built on
 * first use under a lock, passes reads, counts, paged lists and per-template queries to a
 * data-access object from DataAccess. Add, Update and Delete each log the template and design
 * names, then call the data layer in the same Required TransactionScope, completing it when the
 * call succeeds. Save tests Exists to pick Update or Add. Sort applies a list of order changes and
 * commits them only if every item is accepted.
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
    /// 模板设计关联表
    /// </summary>
    [DBInfoAttribute("RP_TemplateDesign")]
    public class BLLRPTemplateDesign
    {
        #region 单实例设计 ====================

                /// <summary>
                /// 获取 类的实例
                /// </summary>
                public static BLLRPTemplateDesign GetInstance()
                {
                    // Outer null test skips the lock once the instance exists; the inner one,
                    // under _objLock, keeps racing first callers from creating two.
                    if (_BLLObject == null)
                    {
                        lock (_objLock)
                        {
                            if (_BLLObject == null)
                            {
                                _BLLObject = new BLLRPTemplateDesign();
                            }
                        }
                    }
                    return _BLLObject;
                }

                /// <summary>
                /// 获取 数据操作 类的实例
                /// </summary>
                private readonly IDALRPTemplateDesign dal = DataAccess.CreateDALRPTemplateDesign();
                /// <summary>
                /// Held by the singleton for logging on the insert, update, delete and successful
                /// sort paths; Remove does not use it.
                /// </summary>
                private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

                /// <summary>
                /// 唯一实例
                /// </summary>
                private static BLLRPTemplateDesign _BLLObject = null;
                /// <summary>
                /// Lock object used only while first creating _BLLObject.
                /// </summary>
                private static object _objLock = new object();

                /// <summary>
                /// 构造函数
                /// </summary>
                private BLLRPTemplateDesign()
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
                        // Every call asks the data layer; only the by-name overload caches.
                        return dal.GetQueryField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的查询字段
                    /// </summary>
                    public HTQueryField GetQueryField(string strFieldName)
                    {
                        // Loaded on the first by-name lookup and reused afterwards, never
                        // reloaded.
                        if (_listQueryField == null)
                        {
                            _listQueryField = GetQueryField();
                        }
                        // Keys are matched after ToUpper on both sides, so "designname" finds
                        // "DesignName"; no match returns the default value, and a null name
                        // throws.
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
                        // Filled once on first use, like the query-field list.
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
        public void Add(RPTemplateDesignInfo model)
        {
            // Required: an ambient transaction is joined if one exists; otherwise a new one covers
            // the log write and the insert.
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // Null TemplateName or DesignName become empty parts of the message through string
                // concatenation rather than causing an error.
                string strLog = "新增模板设计关联[" + model.TemplateName + "-" + model.DesignName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                dal.Add(model);

                // Only reached when dal.Add does not throw; otherwise the scope is disposed
                // uncompleted and the exception propagates.
                TS.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(RPTemplateDesignInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改模板设计关联[" + model.TemplateName + "-" + model.DesignName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Return value and Complete both follow this flag; a false result leaves enlisted
                // work to be rolled back on dispose.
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
        public bool Save(RPTemplateDesignInfo model)
        {
            // Save holds no scope: Exists runs first, then the chosen Update or Add opens its own.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // True only means Add did not throw; Add reports nothing else.
                return true;
            }
        }

        /// <summary>
        /// 中止删除
        /// </summary>
        public bool Delete(RPTemplateDesignInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除模板设计关联[" + model.TemplateName + "-" + model.DesignName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Delete gets the model and logs first; Remove gets just the id and skips logging.
                // Both complete only on a true result.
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
                // No log line for this path; the data layer's answer decides Complete and the
                // return value.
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
        public RPTemplateDesignInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPTemplateDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 是否存在指定模板
        /// </summary>
        public bool ExistsTemplate(Guid? sysID)
        {
            return dal.ExistsTemplate(sysID);
        }

        /// <summary>
        /// 按模板获取列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelListByTemplate(Guid? sysID)
        {
            return dal.GetModelListByTemplate(sysID);
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(List<RPTemplateDesignInfo> list)
        {
            // True here marks a failure; the method reports !result.
            bool result = false;
            string strTemp = "";

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPTemplateDesignInfo model in list)
                {
                    // Holds the TemplateName of the most recently visited item, which is passed as
                    // the log's third argument after the loop.
                    strTemp = model.TemplateName;

                    // The first rejected item ends the loop, and the items after it are never
                    // sent.
                    if (!dal.Sort(model))
                    {
                        result = true;
                        break;
                    }
                }

                // Example: with three items all accepted, the log is written, the scope completes
                // and true is returned; if the first is rejected, false is returned and nothing is
                // logged.
                if (!result)
                {
                    string strLog = "模板设计排序成功！";
                    _BLLLog.Add(strLog, HTLogType.BaseData, strTemp);

                    TS.Complete();
                }
            }

            return !result;
        }

        #endregion  BasicMethod
    }
}
