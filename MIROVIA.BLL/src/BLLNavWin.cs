/*
 * Business layer for window records. A lazily created single instance sends reads straight to a
 * DAL object from DataAccess. It wraps writes in TransactionScope blocks, logging Add, Update,
 * Delete and Sort through BLLMngLog under the 导航 log type with the window's WinNoName. Save
 * chooses Update or Add by asking Exists first. Sort applies a batch inside one scope that
 * completes only when the DAL sorts every record.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Nav_Win 窗口
    /// </summary>
    [DBInfo("Nav_Win")]
    public class BLLNavWin
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLNavWin _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 创建窗口BLL实例
        /// </summary>
        /// <returns>BLLNavWin实例</returns>
        public static BLLNavWin GetInstance()
        {
            // The second null check inside the lock stops a race in which two threads both saw
            // null and would each create an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    { _BLLObject = new BLLNavWin(); }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// IDAL.IDALNavWin
        /// </summary>
        private readonly IDALNavWin dal = DataAccess.CreateDALNavWin();
        /// <summary>
        /// BLL.BLLMngLog
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLNavWin()
        { }

        #region 基本业务

        /// <summary>
        /// 判断窗口是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条窗口
        /// </summary>
        /// <param name="model">NavWinInfo</param>
        public void Add(NavWinInfo model)
        {
            // If dal.Add throws, Complete is never called and disposal rolls back the log write
            // and insert, as far as they enlisted.
            using (TransactionScope scope = new TransactionScope())
            {
                // Example: a window whose WinNoName is "Orders" logs "新增窗口[Orders]成功！" with its
                // SysID text.
                string strLog = "新增窗口[" + model.WinNoName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 修改窗口
        /// </summary>
        /// <param name="model">NavWinInfo</param>
        public bool Update(NavWinInfo model)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改窗口[" + model.WinNoName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                // A false result leaves the scope incomplete and is passed back to the caller.
                result = dal.Update(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 保存窗口
        /// </summary>
        /// <param name="model">NavWinInfo</param>
        public bool Save(NavWinInfo model)
        {
            // The existence check runs outside the scope opened by Update or Add; the Add branch
            // returns true because Add reports failure only by throwing.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                this.Add(model);
                return true;
            }
        }

        /// <summary>
        /// 删除窗口
        /// </summary>
        /// <param name="model">NavWinInfo</param>
        /// <returns></returns>
        public bool Delete(NavWinInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // Delete is logged under the window's SysID; Remove below writes no log entry.
                string strLog = "删除窗口[" + model.WinNoName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                result = dal.Delete(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除窗口
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                // The DAL's boolean alone decides whether the removal completes.
                result = dal.Remove(sysID);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 按照SysID从数据库中返回一个实体对象
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public NavWinInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 返回模型的所有记录,不分页
        /// </summary>
        /// <returns></returns>
        public List<NavWinInfo> GetModelAll()
        {
            // No operator filter flag is passed here, so filtering is left to the DAL.
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取能够查询的字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取能够排序的字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 按照传入的条件返回记录集（可定义查询条件，可定义排序条件）
        /// </summary>
        /// <param name="listQuery">QueryInfo类Where子查询的条件</param>
        /// <param name="listSort">SortField类Order By子查询的条件</param>
        /// <returns></returns>
        public List<NavWinInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 返回子查询语句的记录数量
        /// </summary>
        /// <param name="listQuery">QueryInfo类Where子查询的条件</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 按照传入的条件返回记录集（可定义查询条件，可定义排序条件）
        /// </summary>
        /// <param name="nPageIndex">指定页码（从1开始）</param>
        /// <param name="nPageSize">指定每页记录数量</param>
        /// <param name="listQuery">QueryInfo类Where子查询的条件</param>
        /// <param name="listSort">SortField类Order By子查询的条件</param>
        /// <returns></returns>
        public List<NavWinInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size reach the DAL unchanged, with no range checks at this layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本业务

        #region  扩展方法

        /// <summary>
        /// 窗口排序
        /// </summary>
        /// <param name="list">NavWinInfo</param>
        /// <returns></returns>
        public bool Sort(List<NavWinInfo> list)
        {
            // bolRes marks failure, and the method returns its negation.
            bool bolRes = false;
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (NavWinInfo model in list)
                {
                    // The first window the DAL fails to sort stops the loop; later windows are
                    // skipped and the incomplete scope rolls back earlier enlisted updates.
                    if (!dal.Sort(model))
                    {
                        bolRes = true;
                        break;
                    }
                }
                // Also reached for an empty list, which logs success and returns true without
                // calling the DAL.
                if (!bolRes)
                {
                    string strLog = "窗口排序成功！";
                    // The third log argument is empty, since a batch sort has no single SysID to
                    // record.
                    _BLLLog.Add(strLog, HTLogType.导航, "");

                    scope.Complete();
                }
            }
            return (!bolRes);
        }

        #endregion 扩展方法
    }
}
