/*
 * Business-layer access to the fields assigned to a section. A single instance, created on demand
 * under a lock, sends reads and per-section queries directly to a data-access object from
 * DataAccess. Inserts, updates and deletes each write a log line naming the section and field
 * inside a Required TransactionScope, then complete the scope if the data call succeeded. Save
 * decides between Update and Add by asking Exists. Sort applies a batch of order changes and
 * commits them together only when every item succeeds.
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
    /// 段字段表
    /// </summary>
    [DBInfoAttribute("RP_SectionField")]
    public class BLLRPSectionField
    {
        #region 单实例设计 ====================

                /// <summary>
                /// 获取 类的实例
                /// </summary>
                public static BLLRPSectionField GetInstance()
                {
                    // First null test avoids taking the lock after construction; the repeated test
                    // inside the lock ensures only one instance is built when threads race.
                    if (_BLLObject == null)
                    {
                        lock (_objLock)
                        {
                            if (_BLLObject == null)
                            {
                                _BLLObject = new BLLRPSectionField();
                            }
                        }
                    }
                    return _BLLObject;
                }

                /// <summary>
                /// 获取 数据操作 类的实例
                /// </summary>
                private readonly IDALRPSectionField dal = DataAccess.CreateDALRPSectionField();
                /// <summary>
                /// One log writer held by the singleton and used by the write paths below, except
                /// Remove.
                /// </summary>
                private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

                /// <summary>
                /// 唯一实例
                /// </summary>
                private static BLLRPSectionField _BLLObject = null;
                /// <summary>
                /// Lock target for the first construction only.
                /// </summary>
                private static object _objLock = new object();

                /// <summary>
                /// 构造函数
                /// </summary>
                private BLLRPSectionField()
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
                        // Not cached: every call goes to the data layer.
                        return dal.GetQueryField();
                    }

                    /// <summary>
                    /// 获取 指定字段名的查询字段
                    /// </summary>
                    public HTQueryField GetQueryField(string strFieldName)
                    {
                        // The first by-name lookup stores the full list, and each later lookup
                        // reuses that stored copy.
                        if (_listQueryField == null)
                        {
                            _listQueryField = GetQueryField();
                        }
                        // Keys are compared after upper-casing both sides, so "fieldname" matches
                        // "FieldName"; an unmatched name gives the default value, and a null name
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
                        // Lazily filled once, then reused for every by-name sort-field lookup.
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
        public void Add(RPSectionFieldInfo model)
        {
            // Required scope: it joins any ambient transaction, otherwise it creates one that
            // holds both the log write and the insert.
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // A null SectionName or FieldName is treated as empty by string concatenation, so
                // building the message cannot fail on them.
                string strLog = "新增段字段[" + model.SectionName + "-" + model.FieldName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                dal.Add(model);

                // Called whenever dal.Add returns; if it throws, the scope is disposed without
                // Complete and the exception propagates.
                TS.Complete();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(RPSectionFieldInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改段字段[" + model.SectionName + "-" + model.FieldName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Returned as is, and used to decide whether to complete the scope; false leaves
                // enlisted work to be rolled back.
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
        public bool Save(RPSectionFieldInfo model)
        {
            // No scope here: Exists is a standalone call, and the chosen branch opens its own
            // scope.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Success on this path is implied by Add not throwing.
                return true;
            }
        }

        /// <summary>
        /// 中止删除
        /// </summary>
        public bool Delete(RPSectionFieldInfo model)
        {
			bool result = false;
		
            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除段字段[" + model.SectionName + "-" + model.FieldName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.BaseData, model.SysID.ToString());

                // Unlike Remove, this path receives the model and logs before calling the data
                // layer; Complete depends on the returned flag.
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
                // No log entry on this path; the boolean from the data layer both completes the
                // scope and is returned.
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
        public RPSectionFieldInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPSectionFieldInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 列表
        /// </summary>
        public List<RPSectionFieldInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPSectionFieldInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 是否存在指定段
        /// </summary>
        public bool ExistsSection(Guid? sysID)
        {
            return dal.ExistsSection(sysID);
        }

        /// <summary>
        /// 按段获取列表
        /// </summary>
        public List<RPSectionFieldInfo> GetModelListBySection(Guid? sysID)
        {
            return dal.GetModelListBySection(sysID);
        }

        /// <summary>
        /// 修改排序
        /// </summary>
        public bool Sort(List<RPSectionFieldInfo> list)
        {
            // Set to true on the first failure; the caller receives the opposite.
            bool result = false;
            string strTemp = "";

            using (TransactionScope TS = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPSectionFieldInfo model in list)
                {
                    // Overwritten for each item, so the log's third argument is the SectionName of
                    // the last item processed.
                    strTemp = model.SectionName;

                    // Stops at the first item the data layer rejects; items after it are not sent.
                    if (!dal.Sort(model))
                    {
                        result = true;
                        break;
                    }
                }

                // Example: in a list of four where the third fails, the fourth is never sent,
                // nothing is logged, the scope is not completed and false is returned; an empty
                // list returns true after logging.
                if (!result)
                {
                    string strLog = "段字段排序成功！";
                    _BLLLog.Add(strLog, HTLogType.BaseData, strTemp);

                    TS.Complete();
                }
            }

            return !result;
        }

        #endregion  BasicMethod
    }
}
