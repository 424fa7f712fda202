/*
 * Business layer for function records: one lazily created shared instance holds a factory-made
 * data-access object and forwards every read to it unchanged. Writes run inside a
 * TransactionScope, and Add, Update and Delete write a run-log entry through the shared BLLMngLog
 * before the data call. Update, Delete, Remove and Sort complete their scope only when the data
 * layer reports success, so a false result leaves the ambient transaction uncommitted. Save uses
 * Exists to choose between Update and Add.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑层：Nav_Fun
    /// </summary>
    [MIROVIA.Model.DBInfoAttribute("Nav_Fun")]
    public class BLLNavFun
    {
        #region 构造函数

        /// <summary>
        /// Set once, when the single instance is built; the constructor is private and only
        /// GetInstance calls it, so every caller of this class works through this one data-access
        /// object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALNavFun dal = MIROVIA.DALFactory.DataAccess.CreateDALNavFun();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLNavFun()
        {
        }

        #endregion

        #region 构造对象
        /// <summary>
        /// Null until the first GetInstance call, then holds the one instance for the rest of the
        /// process; _objLock guards only its creation.
        /// </summary>
        private static BLLNavFun _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 构造模式
        /// </summary>
        /// <returns></returns>
        public static BLLNavFun GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again under the lock because another thread may have created the
                    // instance between the outer check and entering the lock; without this second
                    // check two instances, each with its own data-access object, could be built.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLNavFun();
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
        public void Add(MIROVIA.Model.NavFunInfo model)
        {
            // Required joins a transaction already ambient in the caller, so an outer scope can
            // group this insert with other writes and decide the commit; with none, a new
            // transaction starts here.
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "新增功能[" + model.FunNoName + "]成功！";
                // The success entry is written before the insert; if dal.Add throws, the scope is
                // disposed without Complete and the ambient transaction does not commit.
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                //添加新记录
                dal.Add(model);

                Tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.NavFunInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "修改功能[" + model.FunNoName + "]成功！";
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                //修改功能
                flag = dal.Update(model);
                // Complete is reached only when dal.Update returns true; on false the scope is
                // disposed uncompleted, so nothing enlisted in it commits, including the log entry
                // above if its connection enlisted, and false goes back to the caller.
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
        public bool Save(MIROVIA.Model.NavFunInfo model)
        {
            // The existence check is a separate call made before Update or Add opens its scope.
            // Update's flag is passed on, while Add has no result, so that branch reports true
            // once Add returns. Example: an unknown SysID is inserted and Save returns true; a
            // known SysID whose update reports false makes Save return false.
            if (this.Exists(model.SysID))
            {
                return Update(model);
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
        public bool Delete(MIROVIA.Model.NavFunInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string funInfo = "删除功能[" + model.FunNoName + "]成功！";
                _BLLLog.Add(funInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                flag = dal.Delete(model);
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
                // Unlike Delete, no log entry is written; the data layer's result alone decides
                // whether the scope completes and what is returned.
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
        public MIROVIA.Model.NavFunInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<MIROVIA.Model.NavFunInfo> GetModelAll()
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
        public List<MIROVIA.Model.NavFunInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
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
        public List<MIROVIA.Model.NavFunInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 得到一个关系为显示的功能列表
        /// </summary>
        /// <param name="sysID">窗口ID值</param>
        /// <returns></returns>
        public List<MIROVIA.Model.NavFunInfo> GetModelListByWin(Guid? sysID)
        {
            return dal.GetModelListByWin(sysID);
        }

        /// <summary>
        /// 列表排序
        /// </summary>
        /// <param name="list">实体对象的列表</param>
        /// <returns></returns>
        public bool Sort(List<MIROVIA.Model.NavFunInfo> list)
        {
            // flag marks failure: it turns true at the first item the data layer cannot sort, and
            // the method returns its negation.
            bool flag = false;
            string funInfo = "";
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //循环排序
                foreach (MIROVIA.Model.NavFunInfo model in list)
                {
                    // After the loop funInfo holds WinNoName of the last item sent to the data
                    // layer, and the log entry carries that value as its third argument.
                    funInfo = model.WinNoName;
                    // Items are written in list order and the first false stops the loop. Example:
                    // with three items where the second fails, the third is never sent, nothing is
                    // logged, the scope stays uncompleted so nothing enlisted in it commits, and
                    // Sort returns false.
                    if (!dal.Sort(model))
                    {
                        flag = true;
                        break;
                    }
                }
                // An empty list skips the loop, so this branch still runs: it logs with an empty
                // funInfo, commits and returns true.
                if (!flag)
                {
                    //记录日志
                    string strLogInfo = "模块排序成功！";
                    _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, funInfo);

                    Tran.Complete();
                }
            }
            return flag == false;
        }
        #endregion
    }
}
