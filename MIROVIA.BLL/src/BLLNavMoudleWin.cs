/*
 * Business layer for module-window links: one shared instance forwards reads, including the
 * displayed windows of a module, to a factory-made data-access object and wraps writes in a
 * TransactionScope. Add, Update and Delete write a run-log entry naming both the module and the
 * window before the data call; Remove and SetDefault write none. Update, Delete, Remove and Sort
 * commit only on a true result from the data layer, and Save uses Exists to pick Update or Add.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑层：Nav_MoudleWin
    /// </summary>
    [MIROVIA.Model.DBInfoAttribute("Nav_MoudleWin")]
    public class BLLNavMoudleWin
    {
        #region 构造函数

        /// <summary>
        /// Set once when the single instance is built, so all callers share this data-access
        /// object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALNavMoudleWin dal = MIROVIA.DALFactory.DataAccess.CreateDALNavMoudleWin();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLNavMoudleWin()
        {
        }

        #endregion

        #region 构造对象
        /// <summary>
        /// Null until the first GetInstance call; once set it is never replaced.
        /// </summary>
        private static BLLNavMoudleWin _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 构造模式
        /// </summary>
        /// <returns></returns>
        public static BLLNavMoudleWin GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Rechecked under the lock so that threads which both saw null in the outer
                    // check create only one instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLNavMoudleWin();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 基本方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.NavMoudleWinInfo model)
        {
            // Required enlists in any transaction the caller already has; without one, this scope
            // starts its own and commits it after dal.Add returns.
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "新增模块窗口关联[" + model.MoudleName + "-" + model.WinNoName + "]成功！";
                // The message joins MoudleName and WinNoName with a hyphen, and string
                // concatenation turns a null name into an empty part. Example: MoudleName "A" with
                // WinNoName null logs "新增模块窗口关联[A-]成功！".
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                //添加新记录
                dal.Add(model);

                Tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.NavMoudleWinInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "修改模块窗口关联[" + model.MoudleName + "-" + model.WinNoName + "]成功！";
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                flag = dal.Update(model);
                // A false result from the data layer skips Complete, so the link change and any
                // enlisted log entry do not commit, and false is returned.
                if (flag)
                {
                    Tran.Complete();
                }
            }
            return flag;
        }

        /// <summary>
        /// 保存数据（存在做更新，不存在做新增）
        /// </summary>
        public bool Save(MIROVIA.Model.NavMoudleWinInfo model)
        {
            // The Update branch returns the update's result; the Add branch returns true once Add
            // completes without throwing, since Add has no result.
            if (Exists(model.SysID))
            {
                return this.Update(model);
            }
            else
            {
                this.Add(model);
            }
            return true;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MIROVIA.Model.NavMoudleWinInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "删除模块窗口关联[" + model.MoudleName + "-" + model.WinNoName + "]成功！";
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                flag = dal.Delete(model);
                // Same commit rule as Update: only a true result from dal.Delete completes the
                // scope.
                if (flag)
                {
                    Tran.Complete();
                }
            }
            return flag;
        }
        /// <summary>
        /// 删除记录(把记录状态改为0)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // No log entry here; the scope commits only when dal.Remove reports success.
                flag = dal.Remove(sysID);
                if (flag)
                {
                    Tran.Complete();
                }
            }
            return flag;
        }

        #endregion

        #region 扩展方法

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.NavMoudleWinInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<MIROVIA.Model.NavMoudleWinInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 列表查询
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MIROVIA.Model.NavMoudleWinInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 列表查询
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MIROVIA.Model.NavMoudleWinInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 得到一个关系为显示的窗口列表
        /// </summary>
        /// <param name="sysID">模块ID值</param>
        /// <returns></returns>
        public List<MIROVIA.Model.NavMoudleWinInfo> GetModelListByMoudle(Guid? sysID)
        {
            // Forwards the module ID unchanged; which links count as displayed is decided by the
            // data layer's query.
            return dal.GetModelListByMoudle(sysID);
        }

        /// <summary>
        /// 列表排序
        /// </summary>
        /// <param name="list">实体对象的列表</param>
        /// <returns></returns>
        public bool Sort(List<MIROVIA.Model.NavMoudleWinInfo> list)
        {
            // flag turns true on the first failure and the method returns its negation, so true
            // means every item was sorted.
            bool flag = false;
            string text = "";
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //循环排序
                foreach (MIROVIA.Model.NavMoudleWinInfo model in list)
                {
                    // text keeps MoudleName of the latest item sent, so after a full pass the log
                    // names the last item's module.
                    text = model.MoudleName;
                    // The loop stops at the first false. Example: with items A, B, C where B
                    // fails, C is never sent, nothing is logged, and the uncompleted scope keeps
                    // A's change from committing if it enlisted.
                    if (!dal.Sort(model))
                    {
                        flag = true;
                        break;
                    }
                }
                // An empty list skips the loop, so this branch logs with text still empty, commits
                // and returns true.
                if (!flag)
                {
                    //记录日志
                    string strLogInfo = "模块窗口关联排序成功！";
                    _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, text);

                    Tran.Complete();
                }
            }
            return flag == false;
        }

        /// <summary>
        /// 设置默认窗口
        /// </summary>
        public void SetDefault(MIROVIA.Model.NavMoudleWinInfo model)
        {
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                // No result is checked and no log is written: the scope completes as soon as
                // dal.SetDefault returns, so its enlisted work commits as one unit, while an
                // exception skips Complete and none of it commits.
                dal.SetDefault(model);
                Tran.Complete();
            }
        }
        #endregion
    }
}
