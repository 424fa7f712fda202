/*
 * Business layer for links between navigation pages and function modules. A lazily created single
 * instance sends reads straight to a DAL object from DataAccess and wraps each write in a
 * TransactionScope. Add, Update and Delete log through BLLMngLog with text built from the model's
 * PageName and MoudleName. Save asks Exists and then calls Update or Add. GetModelListByPage
 * returns the module links of one page.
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
    /// Nav_PageMoudle 导航页、功能模块关联
    /// </summary>
    [DBInfo("Nav_PageMoudle")]
    public class BLLNavPageMoudle
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLNavPageMoudle _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 创建导航页、功能模块关联BLL实例
        /// </summary>
        /// <returns>BLLNavPageMoudle实例</returns>
        public static BLLNavPageMoudle GetInstance()
        {
            // The inner null check under the lock ensures only one instance is created even when
            // several threads pass the outer check together.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    { _BLLObject = new BLLNavPageMoudle(); }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// IDAL.IDALNavPageMoudle
        /// </summary>
        private readonly IDALNavPageMoudle dal = DataAccess.CreateDALNavPageMoudle();
        /// <summary>
        /// BLL.BLLMngLog
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLNavPageMoudle()
        { }

        #region 基本业务

        /// <summary>
        /// 判断导航页、功能模块关联是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条导航页、功能模块关联
        /// </summary>
        /// <param name="model">NavPageMoudleInfo</param>
        public void Add(NavPageMoudleInfo model)
        {
            // Logging and the insert share the scope; if dal.Add throws, Complete is skipped and
            // the enlisted work rolls back.
            using (TransactionScope scope = new TransactionScope())
            {
                // Example: PageName "Home" with MoudleName null logs "新增导航页模块关联[Home-]成功！",
                // because concatenating null adds nothing.
                string strLog = "新增导航页模块关联[" + model.PageName + "-" + model.MoudleName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 修改导航页、功能模块关联
        /// </summary>
        /// <param name="model">NavPageMoudleInfo</param>
        public bool Update(NavPageMoudleInfo model)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改导航页模块关联[" + model.PageName + "-" + model.MoudleName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                // Complete runs only when the DAL reports success; otherwise the enlisted work,
                // including this log entry if it enlisted, rolls back.
                result = dal.Update(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 保存导航页、功能模块关联
        /// </summary>
        /// <param name="model">NavPageMoudleInfo</param>
        public bool Save(NavPageMoudleInfo model)
        {
            // The Exists check runs outside the write's scope; the Add branch returns true because
            // Add signals failure only by throwing.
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
        /// 删除导航页、功能模块关联
        /// </summary>
        /// <param name="model">NavPageMoudleInfo</param>
        /// <returns></returns>
        public bool Delete(NavPageMoudleInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // Delete is logged under the link's SysID, while Remove writes no log.
                string strLog = "删除导航页模块关联[" + model.PageName + "-" + model.MoudleName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                result = dal.Delete(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除导航页、功能模块关联
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                // Only the DAL's boolean decides whether the scope completes; nothing is logged.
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
        public NavPageMoudleInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 返回模型的所有记录,不分页
        /// </summary>
        /// <returns></returns>
        public List<NavPageMoudleInfo> GetModelAll()
        {
            // No filter flag is passed, so the DAL decides which link records come back.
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
        public List<NavPageMoudleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
            // Takes only the conditions and no sort list, since ordering does not change a count.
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
        public List<NavPageMoudleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size are passed through without checks at this layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本业务

        #region  扩展方法

        /// <summary>
        /// 按照页面关键字获取模块信息
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns></returns>
        public List<NavPageMoudleInfo> GetModelListByPage(Guid? sysID)
        {
            // Returns the link records for one page SysID as selected by the DAL; no transaction
            // or log is involved.
            return dal.GetModelListByPage(sysID);
        }
        #endregion
    }
}
