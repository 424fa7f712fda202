/*
 * Business logic for application-operation records, reached only through the shared instance from
 * GetInstance. Reads go straight to a DAL object from the factory. Add, Update and Delete first
 * write an operator log entry and then the record, both inside one TransactionScope that is
 * completed only when the write succeeds. Sort reorders a batch all-or-nothing. GetModelByShop
 * picks between the full list and a shop-filtered list based on a configuration flag.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.Global;
using System.Data.Common;
namespace MIROVIA.BLL
{
    /// <summary>
    /// 应用操作  业务逻辑类 BLLMngAppAct
    /// </summary>
    [DBInfo("Mng_AppAct")]
    public class BLLMngAppAct
    {
        /// <summary>
        /// 构造
        /// </summary>
        public static BLLMngAppAct GetInstance()
        {
            // Double-checked lazy creation: the unlocked test skips the lock once the instance
            // exists. The second test inside the lock stops two threads that both passed the first
            // test from each building an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngAppAct();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// Created by the DAL factory when the single instance is constructed, so every caller
        /// shares this one data-access object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALMngAppAct dal = MIROVIA.DALFactory.DataAccess.CreateDALMngAppAct();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private BLLMngAppAct() { }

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
        public void Add(MngAppActInfo model)
        {
            // Required joins the caller's ambient transaction if there is one, or else starts a
            // new one, so the log entry and the insert share that transaction's outcome.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                //记录日志
                string sLog = "新增应用操作[" + model.AppName + "-" + model.ActName + "]成功！";
                // The log entry is written before the insert. If dal.Add throws, Complete is never
                // reached and disposing the scope rolls the transaction back.
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                //保存
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngAppActInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "修改应用操作[" + model.AppName + "-" + model.ActName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Update(model);
                // A false result leaves the scope incomplete, so the transaction rolls back on
                // dispose and the caller gets false.
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngAppActInfo model)
        {
            bool _ReturnValue = false;
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                string sLog = "删除应用操作[" + model.AppName + "-" + model.ActName + "]成功！";
                _logBLL.Add(sLog, HTLogType.RepMgr, model.SysID.ToString());
                _ReturnValue = dal.Delete(model);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool _ReturnValue = false;
            // Unlike Delete, Remove takes only the key and writes no log entry; it still completes
            // the scope only on success.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                _ReturnValue = dal.Remove(sysID);
                if (_ReturnValue)
                {
                    scope.Complete();
                }
            }
            return _ReturnValue;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngAppActInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 取得对象实体列表 该方法仅限简单查询使用 请谨慎使用
        /// </summary>
        public List<MngAppActInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到查询的结构
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到排序的结构
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 得到一个列表实体
        /// </summary>
        public List<MngAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到结果集记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到分页记录集合
        /// </summary>
        public List<MngAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 是否存在分类
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }
        /// <summary>
        /// 得到分类下应用操作列表
        /// </summary>
        public List<MngAppActInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }
        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(List<MngAppActInfo> list)
        {
            // Here true means some DAL sort call failed; the method returns the negation, so
            // callers get true for success.
            bool _ReturnValue = false;
            string sName = "";
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                foreach (MngAppActInfo model in list)
                {
                    sName = model.AppName;
                    // Stops at the first refused model. With three models where the second fails,
                    // the third is never sent and no log is written. The uncompleted scope then
                    // rolls back the first model's change, and the method returns false.
                    if (false == dal.Sort(model))
                    {
                        _ReturnValue = true;
                        break;
                    }
                }
                // An empty list also lands here, logging with sName still empty and returning
                // true.
                if (!_ReturnValue)
                {
                    //添加日志
                    string sLog = "分店操作排序成功！";
                    _logBLL.Add(sLog, HTLogType.RepMgr, sName);

                    scope.Complete();
                }
            }
            return !_ReturnValue;
        }

        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        /// <summary>
        /// 页面取得模型的集合
        /// </summary>
        public List<MngAppActInfo> GetModelByShop()
        {
            // Reads the IsSuperShopOper flag under the RepMgr parameter class for the current shop
            // in HTGlobalInfo.gsShopSysID, passing true as the last argument. When the flag reads
            // true, all records are returned unfiltered.
            if (_BLLParam.GetBoolValue(Convert.ToString(HTParamClass.RepMgr), HTGlobalInfo.gsShopSysID
                , Convert.ToString(HTParamKey.IsSuperShopOper), true))
            {
                return GetModelAll();
            }
            else
            {
                // new Guid throws if gsShopSysID is null or not a valid GUID string.
                return dal.GetModelByShop(new Guid(HTGlobalInfo.gsShopSysID));
            }

        }
        private static BLLMngAppAct _BLLObject = null;
        private static object _objLock = new object();
    }
}
