/*
 * Business layer for navigation records. A lazily created single instance sends reads straight to
 * a DAL object obtained from DataAccess. It wraps writes in TransactionScope blocks that also
 * write an operation log entry through BLLMngLog. Save picks Add or Update by first asking Exists,
 * and GetModelDefault builds on GetModelAll to choose a fallback record. The per-machine default
 * navigation is kept as a string parameter through BLLMngParam, under a key built from this
 * machine's network info, so GetLocalNavigate and SetLocalNavigate must build that key the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.BLL
{
    /// <summary>
    /// Nav_Navigate 导航
    /// </summary>
    [DBInfo("Nav_Navigate")]
    public class BLLNavNavigate
    {
        /// <summary>
        /// 单例对象
        /// </summary>
        private static BLLNavNavigate _BLLObject = null;
        /// <summary>
        /// 单例锁
        /// </summary>
        private static object _objLock = new object();
        /// <summary>
        /// 创建导航BLL实例
        /// </summary>
        /// <returns>BLLNavNavigate实例</returns>
        public static BLLNavNavigate GetInstance()
        {
            // The outer null check skips the lock once the instance exists. The inner check,
            // inside the lock, stops two threads that both saw null from each creating an
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    { _BLLObject = new BLLNavNavigate(); }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// IDAL.IDALNavNavigate
        /// </summary>
        private readonly IDALNavNavigate dal = DataAccess.CreateDALNavNavigate();
        /// <summary>
        /// BLL.BLLMngLog
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// BLL.BLLMngParam
        /// </summary>
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        /// <summary>
        /// 构造函数
        /// </summary>
        private BLLNavNavigate()
        { }

        #region 基本业务

        /// <summary>
        /// 判断导航是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Answers straight from the DAL; Save relies on this answer to choose between Update
            // and Add.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条导航
        /// </summary>
        /// <param name="model">NavNavigateInfo</param>
        public void Add(NavNavigateInfo model)
        {
            // The log entry and the insert share one scope. If dal.Add throws, Complete is never
            // reached, and disposing the scope rolls back whatever work enlisted in it.
            using (TransactionScope scope = new TransactionScope())
            {
                // The success message is built and logged before the insert runs, so its text
                // never depends on the insert's outcome; only the scope ties the two together.
                string strLog = "新增导航[" + model.NavigateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                dal.Add(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 修改导航
        /// </summary>
        /// <param name="model">NavNavigateInfo</param>
        public bool Update(NavNavigateInfo model)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改导航[" + model.NavigateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                // A false result from the DAL leaves the scope incomplete, so disposal rolls back
                // the enlisted work, including the log entry above if it enlisted, and false goes
                // back to the caller.
                result = dal.Update(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 保存导航
        /// </summary>
        /// <param name="model">NavNavigateInfo</param>
        public bool Save(NavNavigateInfo model)
        {
            // The existence check runs before, and outside, the scope that Update or Add opens.
            // Example: a model whose SysID is already stored goes to Update and returns its
            // result; an unknown SysID goes to Add and returns true, because Add reports failure
            // only by throwing.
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
        /// 删除导航
        /// </summary>
        /// <param name="model">NavNavigateInfo</param>
        /// <returns></returns>
        public bool Delete(NavNavigateInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                // Delete logs the action under the record's SysID; Remove below writes no log
                // entry at all.
                string strLog = "删除导航[" + model.NavigateName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.导航, model.SysID.ToString());

                result = dal.Delete(model);
                if (result)
                { scope.Complete(); }
            }

            return result;
        }

        /// <summary>
        /// 彻底删除导航
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool result = false;

            using (TransactionScope scope = new TransactionScope())
            {
                // Only the DAL's boolean decides whether the scope completes.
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
        public NavNavigateInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 返回模型的所有记录,不分页(根据自定义功能号决定是否过滤数据)
        /// </summary>
        /// <returns></returns>
        public List<NavNavigateInfo> GetModelAll()
        {
            // The global owner flag is read at every call and handed to the DAL, so two calls can
            // return different sets if the flag changes between them.
            return dal.GetModelAll(HTGlobalInfo.gbIsOwnerOprt);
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
        public List<NavNavigateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<NavNavigateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index and size go to the DAL unchanged; no range check happens at this layer,
            // so an index below 1 reaches the DAL as is.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本业务

        #region  扩展方法

        /// <summary>
        /// 获取默认导航
        /// </summary>
        /// <returns></returns>
        public NavNavigateInfo GetModelDefault()
        {
            // Works on the set returned by GetModelAll, which the owner flag may have filtered, so
            // the default is chosen only among those records.
            List<NavNavigateInfo> list = GetModelAll();
            NavNavigateInfo model = list.FirstOrDefault(a =>a.IsDefault);
            // Fallback order: the first record flagged IsDefault, else the first record in list
            // order, else null for an empty list. Example: [A(IsDefault=false), B(true)] gives B;
            // [A(false), B(false)] gives A; [] gives null.
            if (model == null && list.Count > 0)
            { model = list[0]; }
            return model;
        }

        /// <summary>
        /// 导航排序
        /// </summary>
        /// <param name="list">NavNavigateInfo</param>
        /// <returns></returns>
        public bool Sort(List<NavNavigateInfo> list)
        {
            // bolRes is a failure flag: it turns true when a record fails to sort, and the method
            // returns its negation.
            bool bolRes = false;
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (NavNavigateInfo model in list)
                {
                    // The first record the DAL reports as not sorted stops the loop. Later records
                    // are not attempted, and the scope stays incomplete, so earlier enlisted
                    // updates roll back.
                    if (!dal.Sort(model))
                    {
                        bolRes = true;
                        break;
                    }
                }
                // Also reached with bolRes false for an empty list, which logs success and returns
                // true without calling the DAL.
                if (!bolRes)
                {
                    string strLog = "导航排序成功！";
                    // The third log argument is empty here, unlike the per-record actions, which
                    // pass the SysID.
                    _BLLLog.Add(strLog, HTLogType.导航, "");

                    scope.Complete();
                }
            }
            return (!bolRes);
        }

        /// <summary>
        /// 设置默认
        /// <param name="model">NavNavigateInfo</param>
        /// </summary>
        public void SetDefault(NavNavigateInfo model)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                // No log entry and no result check: Complete is skipped only when dal.SetDefault
                // throws.
                dal.SetDefault(model);

                scope.Complete();
            }
        }

        /// <summary>
        /// 保存展示图片
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <param name="img">Image</param>
        public void SaveShowImage(Guid? sysID, Image img)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                // As with SetDefault, the scope completes unless the DAL call throws, and nothing
                // is logged.
                dal.SaveShowImage(sysID, img);

                scope.Complete();
            }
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
        /// 获取本机默认导航
        /// </summary>
        /// <returns></returns>
        public NavNavigateInfo GetLocalNavigate()
        {
            // The parameter key has three parts: the class 本机参数, the text returned by
            // HTComputerInfo.GetNetInfo for this machine, and the subkey 本机默认导航. SetLocalNavigate
            // builds the identical key.
            string strClass = Convert.ToString(HTParamClass.本机参数);
            string strKeyValue = HTComputerInfo.GetNetInfo();
            string strSubKey = Convert.ToString(HTParamKey.本机默认导航);
            string strValue = _BLLParam.GetStringValue(strClass, strKeyValue, strSubKey, "");
            // An empty string, which is also the default passed when nothing is stored, falls
            // through to GetModelDefault. Guid.Parse throws FormatException when the stored text
            // is not a GUID. A parsed GUID's GetModel result is returned as is, with no fallback
            // to the default.
            if (strValue != "")
            {
                return GetModel(Guid.Parse(strValue));
            }
            return GetModelDefault();
        }

        /// <summary>
        /// 设置本机默认导航
        /// </summary>
        /// <param name="model">NavNavigateInfo</param>
        public void SetLocalNavigate(NavNavigateInfo model)
        {
            string strClass = Convert.ToString(HTParamClass.本机参数);
            string strKeyValue = HTComputerInfo.GetNetInfo();
            string strSubKey = Convert.ToString(HTParamKey.本机默认导航);
            // Stores the SysID as text, with the last argument as the parameter's description. A
            // model with a null SysID stores an empty string, because Nullable<Guid>.ToString
            // returns one when there is no value; GetLocalNavigate then falls back to the default
            // navigation.
            _BLLParam.SetStringValue(strClass, strKeyValue, strSubKey, model.SysID.ToString(), "本机默认导航");
        }

        /// <summary>
        /// 获取本机导航页
        /// </summary>
        /// <returns></returns>
        public List<NavPageInfo> GetLocalPage(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // The GetLocal methods share one argument shape: navigation SysID and operator SysID
            // as strings plus the int nRegType. All three go to the DAL unchanged.
            return dal.GetLocalPage(strNavigateSysID, strOprtSysID, nRegType);
        }

        /// <summary>
        /// 获取本机功能模块
        /// </summary>
        /// <returns></returns>
        public List<NavMoudleInfo> GetLocalMoudle(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            return dal.GetLocalMoudle(strNavigateSysID, strOprtSysID, nRegType);
        }

        /// <summary>
        /// 获取本机窗口
        /// </summary>
        /// <returns></returns>
        public List<NavWinInfo> GetLocalWin(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            return dal.GetLocalWin(strNavigateSysID, strOprtSysID, nRegType);
        }

        /// <summary>
        /// 获取本机功能权限
        /// </summary>
        /// <returns></returns>
        public List<NavFunInfo> GetLocalFun(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            return dal.GetLocalFun(strNavigateSysID, strOprtSysID, nRegType);
        }

        /// <summary>
        /// 获取本机导航页、功能模块关联
        /// </summary>
        /// <returns></returns>
        public List<NavPageMoudleInfo> GetLocalPageMoudle(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            return dal.GetLocalPageMoudle(strNavigateSysID, strOprtSysID, nRegType);
        }

        /// <summary>
        /// 获取本机功能模块、窗口关联
        /// </summary>
        /// <returns></returns>
        public List<NavMoudleWinInfo> GetLocalMoudleWin(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            return dal.GetLocalMoudleWin(strNavigateSysID, strOprtSysID, nRegType);
        }

        #endregion 扩展方法
    }
}
