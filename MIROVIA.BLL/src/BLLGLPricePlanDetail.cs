/*
 * Business-layer class for price-plan detail rows, each tying a plan to a time section and a
 * price, as the log messages show. A lazily created single instance forwards reads, counts, paging
 * and the by-type queries to a factory-built data-access object. Add, Update and Delete pair a log
 * entry with the write in one TransactionScope, and Update and Delete commit only on a true
 * result. Sort saves a reordered list in one transaction and logs under the plan name, only when
 * every item succeeded.
 */
using System;
using System.Collections.Generic;
using System.Transactions; //加入对TransactionScope的支持
using MIROVIA.Model; //加入对Model的引用


namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑：价格方案记录
    /// </summary>
    [DBInfoAttribute("GL_PricePlanDetail")]
    public class BLLGLPricePlanDetail
    {
        /// <summary>
        /// 取得对象实例
        /// </summary>
        /// <returns>对象实例</returns>
        public static BLLGLPricePlanDetail GetInstance()
        {
            // Double-checked creation: the lock is taken only before the instance exists, and the
            // inner test stops a waiting thread from building a second one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLPricePlanDetail();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// The one shared instance, so every caller uses the same data-access object.
        /// </summary>
        private static BLLGLPricePlanDetail _BLLObject = null;
        private static readonly object _objLock = new object();        //锁定                  
        //引入DAL层的接口
        private readonly MIROVIA.IDAL.IDALGLPricePlanDetail dal = MIROVIA.DALFactory.DataAccess.CreateDALGLPricePlanDetail();
        /// <summary>
        /// Shared log object; entries are written inside the same scope as the change they
        /// describe.
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLGLPricePlanDetail()
        {
        }

        #region IBLLGLPricePlanDetail 成员

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public void Add(GLPricePlanDetailInfo model)
        {
            // Required joins a transaction the caller already has, or starts a new one that
            // commits only at Complete.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "新增价格方案记录[" + model.PricePlanName + "[" + model.TimeSectionName + "-" + model.PriceName + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(GLPricePlanDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "修改价格方案记录[" + model.PricePlanName + "[" + model.TimeSectionName + "-" + model.PriceName + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // A false result skips Complete, so disposing the scope rolls back and false
                // reaches the caller.
                bResult = dal.Update(model);
                if (bResult)
                    scope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// 删除一条记录（1.修改状态或2.物理删除）
        /// </summary>
        public bool Delete(GLPricePlanDetailInfo model)
        {
            bool bResult = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //添加日志
                string strLog = "删除价格方案记录[" + model.PricePlanName + "[" + model.TimeSectionName + "-" + model.PriceName + "]]成功！";
                _logBLL.Add(strLog, HTLogType.BaseInfo, model.SysID.ToString());

                // The data layer chooses between marking and physical removal; commit follows its
                // result.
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
                // No log entry is written for a physical removal; commit follows the data layer's
                // result.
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
        public GLPricePlanDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 取得全部数据实体
        /// </summary>
        /// <returns>数据实体</returns>
        public List<GLPricePlanDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 取得条件查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Not cached; each call queries the data layer again.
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
        public List<GLPricePlanDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<GLPricePlanDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through unchanged.
            return dal.GetModelList(nPageIndex ,nPageSize ,listQuery ,listSort);
        }


        /// <summary>
        /// 是否存在时段
        /// </summary>
        /// <param name="sysID">价格</param>
        /// <returns></returns>
        public bool ExistsType(Guid? sysID)
        {
            // The answer comes entirely from the data layer's ExistsType query for the given key;
            // nothing is checked here.
            return dal.ExistsType(sysID);
        }

        /// <summary>
        /// 据时间段取实体
        /// </summary>
        /// <param name="sysID">时间段</param>
        /// <returns></returns>
        public List<GLPricePlanDetailInfo> GetModelByType(Guid? sysID)
        {
            // Returns whatever list the data layer's GetModelByType builds for the key, with no
            // filtering here.
            return dal.GetModelByType(sysID);
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<GLPricePlanDetailInfo> list)
        {
            // Failure flag: it becomes true at the first item the data layer fails to sort, and
            // the method returns its negation.
            bool bResult = false;
            // Reassigned for each visited item, so the log key ends up as the plan name of the
            // last item processed. For an empty list it stays empty.
            string strPricePlanName = "";
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (GLPricePlanDetailInfo model in list)
                {
                    strPricePlanName = model.PricePlanName;
                    // Stops at the first false. Items already updated are rolled back because
                    // Complete is not reached.
                    if (!dal.Sort(model))
                    {
                        bResult = true;
                        break;
                    }
                }
                // Only a full successful pass logs and commits; an empty list logs with an empty
                // key and returns true.
                if (!bResult)
                {
                    //添加日志
                    string strLog = "价格方案记录排序成功！";
                    // Unlike the price and plan Sort methods, the log key here is the plan name
                    // rather than an empty string.
                    _logBLL.Add(strLog, HTLogType.BaseInfo, strPricePlanName);
                    scope.Complete();
                }
            }
            return !bResult;
        }
        #endregion
    }
}
