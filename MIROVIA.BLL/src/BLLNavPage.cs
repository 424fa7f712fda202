/*
 * Business layer for navigation pages. A lazily created single instance sends reads straight to a
 * DAL object from DataAccess. It wraps Add, Update, Delete, Remove and Sort in TransactionScope
 * blocks and logs every one except Remove through BLLMngLog. Save picks Update or Add from the
 * answer of Exists. SaveShowImage and CopyData call the DAL directly without opening a scope, so
 * any transaction grouping for them comes from the DAL or from a scope the caller already holds.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Nav_Page 导航页（上层容器）
    /// </summary>
    [DBInfo("Nav_Page")]
    public class BLLNavPage
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLNavPage _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 创建导航页BLL实例
        /// </summary>
        /// <returns>BLLNavPage实例</returns>
        public static BLLNavPage GetInstance()
        {
            // Checking null both outside and inside the lock keeps the lock off the common path
            // while still creating only one instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    { _BLLObject = new BLLNavPage(); }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// IDAL.IDALNavPage
        /// </summary>
        private readonly IDALNavPage dal = DataAccess.CreateDALNavPage();
        /// <summary>
        /// BLL.BLLMngLog
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLNavPage()
        { }

        #region 基本业务

        /// <summary>
        /// 判断导航页是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条导航页
        /// </summary>
        /// <param name="model">NavPageInfo</param>
        public void Add(NavPageInfo model)
        {
            // The log write and the insert complete or roll back together; an exception from
            // dal.Add skips Complete.
            using (TransactionScope scope = new TransactionScope())
            {
                // Example: a page named "Home" logs "新增导航页[Home]成功！" with its SysID text as the
                // third argument.
                string strLog = "新增导航页[" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 修改导航页
        /// </summary>
        /// <param name="model">NavPageInfo</param>
        public bool Update(NavPageInfo model)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改导航页[" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                // A false result from the DAL leaves the scope incomplete, so the enlisted work
                // rolls back and false is returned.
                result = dal.Update(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 保存导航页
        /// </summary>
        /// <param name="model">NavPageInfo</param>
        public bool Save(NavPageInfo model)
        {
            // Exists is asked outside any scope; an unknown SysID goes to Add and always returns
            // true unless Add throws.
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
        /// 删除导航页
        /// </summary>
        /// <param name="model">NavPageInfo</param>
        /// <returns></returns>
        public bool Delete(NavPageInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // Delete is logged under the page's SysID; Remove below writes no log entry.
                string strLog = "删除导航页[" + model.PageName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                result = dal.Delete(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除导航页
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                // The DAL's boolean alone decides whether this removal completes.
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
        public NavPageInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 返回模型的所有记录,不分页
        /// </summary>
        /// <returns></returns>
        public List<NavPageInfo> GetModelAll()
        {
            // No owner filter flag is passed here, unlike the navigation list.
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
        public List<NavPageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<NavPageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size reach the DAL unchanged; no range checks happen at this layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本业务

        #region  扩展方法

        /// <summary>
        /// 导航页排序
        /// </summary>
        /// <param name="list">NavPageInfo</param>
        /// <returns></returns>
        public bool Sort(List<NavPageInfo> list)
        {
            // bolRes marks failure; returning its negation makes an empty list count as success.
            bool bolRes = false;
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (NavPageInfo model in list)
                {
                    // The first page the DAL fails to sort stops the loop; the scope stays
                    // incomplete, so earlier enlisted updates roll back and nothing is logged.
                    if (!dal.Sort(model))
                    {
                        bolRes = true;
                        break;
                    }
                }
                if (!bolRes)
                {
                    string strLog = "导航页排序成功！";
                    // The log entry has an empty third argument because a batch has no single
                    // SysID.
                    _BLLLog.Add(strLog, HTLogType.导航, "");

                    scope.Complete();
                }
            }
            return (!bolRes);
        }

        /// <summary>
        /// 保存展示图片
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <param name="img">Image</param>
        public void SaveShowImage(Guid? sysID, Image img)
        {
            // Runs without a TransactionScope at this layer, unlike the navigation image save, and
            // returns nothing to the caller.
            dal.SaveShowImage(sysID, img); ;
        }

        /// <summary>
        /// 获取展示图片
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public Image GetShowImage(Guid? sysID)
        {
            return dal.GetShowImage(sysID);
        }

        /// <summary>
        /// 拷贝数据模型，仅限标准模块中的数据模型
        /// </summary>
        /// <param name="modelSrc">拷贝数据的来源</param>
        /// <param name="modelTar">拷贝数据的目标</param>
        public void CopyData(NavPageInfo modelSrc, NavPageInfo modelTar)
        {
            // Hands both models to the DAL, which copies from modelSrc into modelTar; no scope or
            // log entry is added here.
            dal.CopyData(modelSrc, modelTar); ;
        }

        #endregion 扩展方法
    }
}
