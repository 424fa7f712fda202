/*
 * Business-layer class for price-plan records, with the same structure as the price class. A
 * lazily created single instance hands reads, counts and paging straight to a factory-built
 * data-access object. Add, Update and Delete pair a log entry with the write in one
 * TransactionScope, and Update and Delete commit only on a true result. Sort applies a whole
 * reordering in one transaction and logs only when every item was accepted.
 */
using System;
using System.Collections.Generic;
using System.Transactions; //加入对TransactionScope的支持
using MIROVIA.Model; //加入对Model的引用


namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑：价格方案
    /// </summary>
    [DBInfoAttribute("GL_PricePlan")]
    public class BLLGLPricePlan
    {
        /// <summary>
        /// 取得对象实例
        /// </summary>
        /// <returns>对象实例</returns>
        public static BLLGLPricePlan GetInstance()
        {
            // Double-checked creation: after the first call no lock is taken. The repeated test
            // inside the lock prevents a second instance when two threads arrive together.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLPricePlan();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// The single shared instance, so the data-access object below is created once.
        /// </summary>
        private static BLLGLPricePlan _BLLObject = null;
        private static readonly object _objLock = new object();        //锁定                  
        //引入DAL层的接口
        private readonly MIROVIA.IDAL.IDALGLPricePlan dal = MIROVIA.DALFactory.DataAccess.CreateDALGLPricePlan();
        /// <summary>
        /// Shared log object; each entry is written in the same scope as the change it records.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLGLPricePlan()
        {
        }

        #region IBLLGLPricePlan 成员

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public void Add(GLPricePlanInfo model)
        {
            // Required enlists in any transaction already open in the caller. An exception before
            // Complete lets disposal roll everything back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "新增价格方案[" + model.PricePlanName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(GLPricePlanInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "修改价格方案[" + model.PricePlanName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // If the data layer returns false, Complete is skipped and the transaction rolls
                // back when the scope is disposed.
                bResult = dal.Update(model);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 删除一条记录（1.修改状态或2.物理删除）
        /// </summary>
        public bool Delete(GLPricePlanInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "删除价格方案[" + model.PricePlanName + "]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // Soft or physical deletion is left to the data layer; a false result prevents the
                // commit.
                bResult = dal.Delete(model);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 真实删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removes without a log entry; commits only when the data layer reports success.
                bResult = dal.Remove(sysID);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 根据条件取得数据实体
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public GLPricePlanInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <returns>数据实体</returns>
        public List<GLPricePlanInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 取得条件查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Fetched from the data layer on every call; nothing is cached here.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 取得排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }


        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据实体</returns>
        public List<GLPricePlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 取得指定记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }


        /// <summary>
        /// 取得指定范围记录
        /// </summary>
        /// <param name="nPageIndex">指定的页索引</param>
        /// <param name="nPageSize">每页显示的大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据实体</returns>
        public List<GLPricePlanInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments are forwarded as given, so the data layer handles out-of-range
            // pages.
            return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<GLPricePlanInfo> list)
        {
            // Failure flag: it turns true at the first item the data layer rejects, and the method
            // returns the opposite.
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (GLPricePlanInfo model in list)
                {
                    // The loop ends at the first rejected item. Earlier updates in the same
                    // transaction are undone because Complete never runs.
                    if (!dal.Sort(model))
                    {
                        bResult = true;
                        break;
                    }
                }
                // Logging and commit happen only after a full pass. An empty list makes no data
                // calls, still logs, and returns true.
                if (!bResult)
                {
                    //添加日志
                    string strLog = "价格方案排序成功！";
                    // An empty key is used because the entry describes the whole reordering rather
                    // than one row.
                    _logBLL.Add(strLog, HTLogType.BaseInfo, "");
                    scope.Complete();
                }
            }
            return !bResult;
        }
        #endregion
    }
}
