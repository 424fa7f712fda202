/*
 * Business layer for WeChat account records: one shared instance forwards queries to a
 * factory-made data-access object and wraps writes in a TransactionScope that writes a run-log
 * entry first. It also looks up the data layer's query and sort field descriptors by name. The
 * first named lookup loads each field list once into an instance field, and later lookups search
 * that cached list without regard to case; every QueryField_ and SortField_ property goes through
 * these lookups. Reads come either straight from the data layer or through its cache variants, and
 * GetModelDefault picks the active account from a full load that does not use the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑层：微信号服务 WXService
    /// </summary>
    public class BLLWXService
    {
        #region 构造对象
        /// <summary>
        /// Null until the first GetInstance call; afterwards this one instance also owns the cached
        /// field lists below, so those lists live as long as the process.
        /// </summary>
        private static BLLWXService _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 构造模式
        /// </summary>
        /// <returns></returns>
        public static BLLWXService GetInstance()
        {
            // The unlocked check lets every call after creation return without taking the lock.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again inside the lock so that threads which both passed the outer
                    // check build only one instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLWXService();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Declared after GetInstance, but instance field initializers run before the constructor
        /// body wherever they are placed, so dal and _BLLLog are already set when GetInstance hands
        /// out the new object.
        /// </summary>
        private readonly MIROVIA.IDAL.IDALWXService dal = MIROVIA.DALFactory.DataAccess.CreateDALWXService();
        /// <summary>
        /// Log sink for Add, Update, Delete, Sort and SetActive; each call to it is made inside
        /// that write's TransactionScope, before the data call.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLWXService()
        {
        }

        #endregion

        #region 获取查询字段列表
        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // This overload always queries the data layer; only the named lookup below keeps its
            // result.
            return dal.GetQueryField();
        }
        /// <summary>
        /// Filled by the first named query-field lookup and never reset in this class, so all later
        /// lookups in the process see the list as it was at that first load.
        /// </summary>
        List<MIROVIA.Model.HTQueryField> _listQueryField = null;    //查询字段列表

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public MIROVIA.Model.HTQueryField GetQueryField(string strFieldName)
        {
            // Loaded on first use through the uncached overload above.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // Both sides are upper-cased, so the match ignores case: "wxname" finds a field keyed
            // "WXName". When several keys match, the first one in the list wins; a name with no
            // match yields null, and a null strFieldName throws because ToUpper is called on it.
            return _listQueryField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }
        #endregion

        #region 获取排序字段列表
        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// Sort-field cache with the same lifetime as the query-field cache: filled on the first
        /// named lookup and kept for the process.
        /// </summary>
        List<MIROVIA.Model.HTSortField> _listSortField = null;    //排序字段列表

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns></returns>
        public MIROVIA.Model.HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // Loaded on first use from the uncached overload, which calls the data layer.
                _listSortField = this.GetSortField();
            }
            // Matched without regard to case, first match wins, and null comes back when nothing
            // matches. The SortField_ properties ask only for base column names; the formatted
            // date keys such as CreateDay_yyyyMMdd are requested only by the QueryField_
            // properties.
            return _listSortField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

        #endregion

        #region 查询字段
        /// <summary>
        /// 获取查询字段 SysID
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SysID
        { get { return this.GetQueryField("SysID"); } }

        /// <summary>
        /// 获取查询字段 记录状态(1正常，0删除)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowStatus
        { get { return this.GetQueryField("RowStatus"); } }

        /// <summary>
        /// 获取查询字段 行最后一次更新时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime
        { get { return this.GetQueryField("RowUDTime"); } }

        /// <summary>
        /// 获取查询字段 行最后一次更新时间_日期格式(yyyyMMdd)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMdd
        { get { return this.GetQueryField("RowUDTime_yyyyMMdd"); } }

        /// <summary>
        /// 获取查询字段 行最后一次更新时间_日期格式(yyyyMMddHHmm)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        { get { return this.GetQueryField("RowUDTime_yyyyMMddHHmm"); } }

        /// <summary>
        /// 获取查询字段 行最后一次更新时间_日期格式(yyyyMMddHHmmss)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        { get { return this.GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        /// <summary>
        /// 获取查询字段 微信原始ID
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_WXNo
        { get { return this.GetQueryField("WXNo"); } }

        /// <summary>
        /// 获取查询字段 微信号（公众号微信号，个人微信号）
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_WXID
        { get { return this.GetQueryField("WXID"); } }

        /// <summary>
        /// 获取查询字段 公众号名称
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_WXName
        { get { return this.GetQueryField("WXName"); } }

        /// <summary>
        /// 获取查询字段 公众号ID
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_AppID
        { get { return this.GetQueryField("AppID"); } }

        /// <summary>
        /// 获取查询字段 公众号密钥
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_AppSecret
        { get { return this.GetQueryField("AppSecret"); } }

        /// <summary>
        /// 获取查询字段 微信服务器URL
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_URL
        { get { return this.GetQueryField("URL"); } }

        /// <summary>
        /// 获取查询字段 微信服务器Token
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Token
        { get { return this.GetQueryField("Token"); } }

        /// <summary>
        /// 获取查询字段 微信服务器 EncodingAESKey
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_AESKey
        { get { return this.GetQueryField("AESKey"); } }

        /// <summary>
        /// 获取查询字段 是否使用消息加密模式
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_IsAES
        { get { return this.GetQueryField("IsAES"); } }

        /// <summary>
        /// 获取查询字段 微信商户账号(微信支付)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_MerchantNo
        { get { return this.GetQueryField("MerchantNo"); } }

        /// <summary>
        /// 获取查询字段 微信支付API密钥(微信支付)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ApiKey
        { get { return this.GetQueryField("ApiKey"); } }

        /// <summary>
        /// 获取查询字段 是否系统当前在使用的微信号
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_IsActive
        { get { return this.GetQueryField("IsActive"); } }

        /// <summary>
        /// 获取查询字段 所属项目
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Project
        { get { return this.GetQueryField("Project"); } }

        /// <summary>
        /// 获取查询字段 归属部门
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Part
        { get { return this.GetQueryField("Part"); } }

        /// <summary>
        /// 获取查询字段 排序
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ShowIndex
        { get { return this.GetQueryField("ShowIndex"); } }

        /// <summary>
        /// 获取查询字段 登记人
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateBy
        { get { return this.GetQueryField("CreateBy"); } }

        /// <summary>
        /// 获取查询字段 登记时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay
        { get { return this.GetQueryField("CreateDay"); } }

        /// <summary>
        /// 获取查询字段 登记时间_日期格式(yyyyMMdd)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMdd
        { get { return this.GetQueryField("CreateDay_yyyyMMdd"); } }

        /// <summary>
        /// 获取查询字段 登记时间_日期格式(yyyyMMddHHmm)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        { get { return this.GetQueryField("CreateDay_yyyyMMddHHmm"); } }

        /// <summary>
        /// 获取查询字段 登记时间_日期格式(yyyyMMddHHmmss)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        { get { return this.GetQueryField("CreateDay_yyyyMMddHHmmss"); } }

        /// <summary>
        /// 获取查询字段 修改人
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyBy
        { get { return this.GetQueryField("ModifyBy"); } }

        /// <summary>
        /// 获取查询字段 修改时间
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay
        { get { return this.GetQueryField("ModifyDay"); } }

        /// <summary>
        /// 获取查询字段 修改时间_日期格式(yyyyMMdd)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMdd
        { get { return this.GetQueryField("ModifyDay_yyyyMMdd"); } }

        /// <summary>
        /// 获取查询字段 修改时间_日期格式(yyyyMMddHHmm)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        { get { return this.GetQueryField("ModifyDay_yyyyMMddHHmm"); } }

        /// <summary>
        /// 获取查询字段 修改时间_日期格式(yyyyMMddHHmmss)
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        { get { return this.GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }

        /// <summary>
        /// 获取查询字段 备注
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_Remark
        { get { return this.GetQueryField("Remark"); } }

        #endregion

        #region 排序字段
        /// <summary>
        /// 获取排序字段 SysID
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SysID
        { get { return this.GetSortField("SysID"); } }

        /// <summary>
        /// 获取排序字段 记录状态(1正常，0删除)
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowStatus
        { get { return this.GetSortField("RowStatus"); } }

        /// <summary>
        /// 获取排序字段 行最后一次更新时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_RowUDTime
        { get { return this.GetSortField("RowUDTime"); } }

        /// <summary>
        /// 获取排序字段 微信原始ID
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_WXNo
        { get { return this.GetSortField("WXNo"); } }

        /// <summary>
        /// 获取排序字段 微信号（公众号微信号，个人微信号）
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_WXID
        { get { return this.GetSortField("WXID"); } }

        /// <summary>
        /// 获取排序字段 公众号名称
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_WXName
        { get { return this.GetSortField("WXName"); } }

        /// <summary>
        /// 获取排序字段 公众号ID
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_AppID
        { get { return this.GetSortField("AppID"); } }

        /// <summary>
        /// 获取排序字段 公众号密钥
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_AppSecret
        { get { return this.GetSortField("AppSecret"); } }

        /// <summary>
        /// 获取排序字段 微信服务器URL
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_URL
        { get { return this.GetSortField("URL"); } }

        /// <summary>
        /// 获取排序字段 微信服务器Token
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Token
        { get { return this.GetSortField("Token"); } }

        /// <summary>
        /// 获取排序字段 微信服务器 EncodingAESKey
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_AESKey
        { get { return this.GetSortField("AESKey"); } }

        /// <summary>
        /// 获取排序字段 是否使用消息加密模式
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_IsAES
        { get { return this.GetSortField("IsAES"); } }

        /// <summary>
        /// 获取排序字段 微信商户账号(微信支付)
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_MerchantNo
        { get { return this.GetSortField("MerchantNo"); } }

        /// <summary>
        /// 获取排序字段 微信支付API密钥(微信支付)
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ApiKey
        { get { return this.GetSortField("ApiKey"); } }

        /// <summary>
        /// 获取排序字段 是否系统当前在使用的微信号
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_IsActive
        { get { return this.GetSortField("IsActive"); } }

        /// <summary>
        /// 获取排序字段 所属项目
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Project
        { get { return this.GetSortField("Project"); } }

        /// <summary>
        /// 获取排序字段 归属部门
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Part
        { get { return this.GetSortField("Part"); } }

        /// <summary>
        /// 获取排序字段 排序
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ShowIndex
        { get { return this.GetSortField("ShowIndex"); } }

        /// <summary>
        /// 获取排序字段 登记人
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateBy
        { get { return this.GetSortField("CreateBy"); } }

        /// <summary>
        /// 获取排序字段 登记时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_CreateDay
        { get { return this.GetSortField("CreateDay"); } }

        /// <summary>
        /// 获取排序字段 修改人
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyBy
        { get { return this.GetSortField("ModifyBy"); } }

        /// <summary>
        /// 获取排序字段 修改时间
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_ModifyDay
        { get { return this.GetSortField("ModifyDay"); } }

        /// <summary>
        /// 获取排序字段 备注
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_Remark
        { get { return this.GetSortField("Remark"); } }

        #endregion

        #region 基本方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Forwards a possibly null sysID unchanged; its meaning is left to the data layer.
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.WXServiceInfo model)
        {
            // Required enlists in a caller's ambient transaction when there is one, so a caller
            // can group this insert with other writes; otherwise a new transaction starts here.
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLogInfo = "添加微信号" + model.WXName + "[" + model.AppID + "]成功！";
                // The message puts WXName before AppID in brackets, and null parts become empty.
                // Example: WXName "Demo" and AppID "wx1" give "添加微信号Demo[wx1]成功！". It is written
                // before the insert, so an exception from dal.Add leaves the scope uncompleted.
                _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                //添加新记录
                dal.Add(model);

                // Reached only if dal.Add returned without throwing; Add itself reports no result.
                Tran.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.WXServiceInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLogInfo = "修改微信号" + model.WXName + "[" + model.AppID + "]成功！";
                _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                flag = dal.Update(model);
                // Only a true result from dal.Update completes the scope; on false, nothing
                // enlisted here commits, including the log entry if it enlisted, and false is
                // returned.
                if (flag)
                {
                    Tran.Complete();
                }
            }
            return flag;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MIROVIA.Model.WXServiceInfo model)
        {
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLogInfo = "删除微信号" + model.WXName + "[" + model.AppID + "]成功！";
                _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                flag = dal.Delete(model);
                // Same commit rule as Update: a false result from dal.Delete leaves the scope
                // uncompleted and is returned.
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
                // No log entry for this removal; the data layer's result alone decides whether the
                // scope completes.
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
        public MIROVIA.Model.WXServiceInfo GetModel(Guid? sysID)
        {
            // Read straight from the data layer, without the cache and without a transaction.
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<MIROVIA.Model.WXServiceInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到一个对象实体（从缓存）
        /// </summary>
        public MIROVIA.Model.WXServiceInfo GetModelWithCache(Guid? sysID)
        {
            // Served by the data layer's cache; nothing in this class clears it, so how fresh the
            // result is after a write here is decided in the data layer.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到全部对象实体（从缓存）
        /// </summary>
        public List<MIROVIA.Model.WXServiceInfo> GetModelAllWithCache()
        {
            // Cached counterpart of GetModelAll; GetModelDefault below uses the uncached one.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            // Counts with the given conditions only; a count needs no sort list.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 列表查询
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MIROVIA.Model.WXServiceInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 列表分页查询
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MIROVIA.Model.WXServiceInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Page index, page size and both condition lists are passed as given, with no range or
            // null check here.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 列表排序
        /// </summary>
        /// <param name="list">实体对象的列表</param>
        /// <returns></returns>
        public bool Sort(List<MIROVIA.Model.WXServiceInfo> list)
        {
            // flag becomes true at the first item the data layer rejects; the method returns its
            // negation, so true means every item was sorted.
            bool flag = false;
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //循环排序
                foreach (MIROVIA.Model.WXServiceInfo model in list)
                {
                    // Items are sent in list order and the loop stops at the first false. Example:
                    // with three accounts where the second fails, the third is never sent, nothing
                    // is logged and false is returned.
                    if (!dal.Sort(model))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    //记录日志
                    string strLogInfo = "微信号排序成功！";
                    // The log entry's third argument is an empty string, not an item ID; an empty
                    // list reaches here too, logs and commits.
                    _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, "");

                    Tran.Complete();
                }
            }
            return flag == false;
        }

        /// <summary>
        /// 激活微信号
        /// </summary>
        public void SetActive(MIROVIA.Model.WXServiceInfo model)
        {
            // Required joins any ambient transaction, so the log entry and the data layer's change
            // commit together when both are enlisted.
            using (TransactionScope Tran = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strLogInfo = "激活微信号[" + (model.WXNo ?? "") + "-" + (model.WXName ?? "") + "]成功！";
                // Null WXNo or WXName become empty parts. Example: WXNo null and WXName "Demo"
                // give "激活微信号[-Demo]成功！".
                _BLLLog.Add(strLogInfo, MIROVIA.Model.HTLogType.运行, model.SysID.ToString());

                //激活微信号
                dal.SetActive(model);

                // Completed once dal.SetActive returns, because the call reports no result; an
                // exception skips Complete and nothing enlisted here commits.
                Tran.Complete();
            }
        }

        /// <summary>
        /// 得到系统在用的微信号实体
        /// </summary>
        /// <returns></returns>
        public MIROVIA.Model.WXServiceInfo GetModelDefault()
        {
            // Loads every record through the uncached GetModelAll, so each call queries the data
            // layer.
            var query = this.GetModelAll();
            // Only a record whose IsActive compares equal to true counts; if several do, the first
            // in the data layer's order is returned, and null comes back when none does.
            return query.FirstOrDefault(a => a.IsActive == true);
        }
        #endregion
    }
}
