/*
 * Business layer for links between a navigation and its pages. A lazily created single instance
 * sends reads straight to a DAL object from DataAccess and wraps each write in a TransactionScope,
 * logging the action through BLLMngLog under the 导航 log type. Log text names both sides of the
 * link from the model's NavigateName and PageName. Save chooses Update or Add by asking Exists
 * first. Sort applies a batch of link records inside one scope that completes only if the DAL
 * sorts every record.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Nav_NavigatePage 导航、导航页关联
    /// </summary>
    [DBInfo("Nav_NavigatePage")]
    public class BLLNavNavigatePage
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLNavNavigatePage _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 创建导航、导航页关联BLL实例
        /// </summary>
        /// <returns>BLLNavNavigatePage实例</returns>
        public static BLLNavNavigatePage GetInstance()
        {
            // The double check around the lock lets concurrent first callers create only one
            // instance, while later calls skip the lock entirely.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    { _BLLObject = new BLLNavNavigatePage(); }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// IDAL.IDALNavNavigatePage
        /// </summary>
        private readonly IDALNavNavigatePage dal = DataAccess.CreateDALNavNavigatePage();
        /// <summary>
        /// BLL.BLLMngLog
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLNavNavigatePage()
        { }

        #region 基本业务

        /// <summary>
        /// 判断导航、导航页关联是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条导航、导航页关联
        /// </summary>
        /// <param name="model">NavNavigatePageInfo</param>
        public void Add(NavNavigatePageInfo model)
        {
            // The log write and the insert share the scope; an exception from dal.Add skips
            // Complete, and disposal rolls back the enlisted work.
            using (TransactionScope scope = new TransactionScope())
            {
                // Both names come from the model as passed; this layer does not load them.
                // Example: NavigateName "Main" with a null PageName logs "新增导航页关联[Main-]成功！",
                // since concatenating null adds nothing.
                string strLog = "新增导航页关联[" + model.NavigateName + "-" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 修改导航、导航页关联
        /// </summary>
        /// <param name="model">NavNavigatePageInfo</param>
        public bool Update(NavNavigatePageInfo model)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改导航页关联[" + model.NavigateName + "-" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                // Complete runs only on a true result; on false the enlisted work rolls back and
                // false is returned to the caller.
                result = dal.Update(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 保存导航、导航页关联
        /// </summary>
        /// <param name="model">NavNavigatePageInfo</param>
        public bool Save(NavNavigatePageInfo model)
        {
            // Exists runs outside the scope that Update or Add then opens. A SysID not yet stored
            // goes to Add and returns true, as Add signals failure only by throwing.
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
        /// 删除导航、导航页关联
        /// </summary>
        /// <param name="model">NavNavigatePageInfo</param>
        /// <returns></returns>
        public bool Delete(NavNavigatePageInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // Delete writes a log entry under the link's SysID; Remove below does not log.
                string strLog = "删除导航页关联[" + model.NavigateName + "-" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                result = dal.Delete(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除导航、导航页关联
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                // No log entry is written for a removal; the DAL's boolean alone decides whether
                // the scope completes.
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
        public NavNavigatePageInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 返回模型的所有记录,不分页
        /// </summary>
        /// <returns></returns>
        public List<NavNavigatePageInfo> GetModelAll()
        {
            // Unlike the navigation list, no operator filter flag is passed here, so filtering is
            // left entirely to the DAL.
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
        public List<NavNavigatePageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<NavNavigatePageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through without checks at this layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本业务

        #region  扩展方法

        /// <summary>
        /// 按照导航SysID返回导航页关联记录
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public List<NavNavigatePageInfo> GetModelListByNavigate(Guid? sysID)
        {
            // Returns the link records for one navigation SysID, as selected by the DAL, with no
            // scope or log involved.
            return dal.GetModelListByNavigate(sysID);
        }

        /// <summary>
        /// 导航页排序
        /// </summary>
        /// <param name="list">NavNavigatePageInfo</param>
        /// <returns></returns>
        public bool Sort(List<NavNavigatePageInfo> list)
        {
            // bolRes marks failure; the method returns its negation, so an empty list yields true.
            bool bolRes = false;
            string strName = "";
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (NavNavigatePageInfo model in list)
                {
                    // strName is overwritten on each pass, so after the loop it holds the
                    // NavigateName of the last record processed, and it stays empty for an empty
                    // list.
                    strName = model.NavigateName;
                    // The first record the DAL does not sort stops the loop and leaves the scope
                    // incomplete, so no log entry is written and false is returned.
                    if (!dal.Sort(model))
                    {
                        bolRes = true;
                        break;
                    }
                }
                if (!bolRes)
                {
                    string strLog = "导航页关联排序成功！";
                    // Here the third log argument is a navigation name rather than a SysID, unlike
                    // Add, Update and Delete. Example: sorting the links of navigation "Main"
                    // successfully logs with "Main".
                    _BLLLog.Add(strLog, HTLogType.导航, strName);

                    scope.Complete();
                }
            }
            return (!bolRes);
        }

        #endregion 扩展方法
    }
}
