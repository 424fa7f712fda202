/*
 * Business layer for payment methods. A single shared instance passes reads and writes to an
 * IDALGLPayMode and wraps changes in a TransactionScope with a BLLMngLog entry. It adds lookups
 * that pick particular payment types out of the cached list of active methods. Query and sort
 * field descriptors are fetched from the DAL once per instance and then found by name,
 * case-insensitively, through a set of shortcut properties. Save chooses between Add and Update by
 * checking Exists first, and Sort updates each record's order inside one transaction that commits
 * only if every record succeeds.
 */
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 数据层(结账方式)
    /// </summary>
    public class BLLGLPayMode
    {
        #region 自定义方法
        #region private GetModelLog(model)
        /// <summary>
        /// 获取实体信息
        /// </summary>
        /// <param name="model">实体</param>
        private string GetModelLog(GLPayModeInfo model)
        {
            // Builds the record label used in log messages: the module name followed by the
            // payment type name in brackets. It reads PayModeTypeName, not PayModeName.
            return this.GetModleName() + "[" + model.PayModeTypeName + "]";
        }
        /// <summary>
        /// 获取模块名称
        /// </summary>
        /// <returns>名称</returns>
        private string GetModleName()
        {
            return "付款方式";
        }

        #endregion private GetModelLog(model)

        #region public Sort(list)
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">参数列表</param>
        public bool Sort(List<GLPayModeInfo> list)
        {
            // All per-record Sort calls share one transaction. The loop stops at the first record
            // the DAL rejects, and without Complete the scope rolls back the records already
            // updated. With three records where the second fails, the third is never tried and
            // nothing is committed.
            bool bErr = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (GLPayModeInfo model in list)
                {
                    if (!this.dal.Sort(model))
                    {
                        bErr = true;
                        break;
                    }
                }

                // The success log is written and the scope completed only when every record
                // passed; an empty list counts as success and is still logged.
                if (!bErr)
                {
                    string strLog = GetModleName() + "排序成功！";
                    this._BLLLog.Add(strLog, HTLogType.系统操作, "");
                    scope.Complete();
                }
            }

            // Returns the inverse of the error flag, so true means every record was sorted.
            return !bErr;
        }

        #endregion public Sort(list)

        #region public GetModelAllAtcive()
        /// <summary>
        /// 获取所有可用的实体
        /// </summary>
        /// <returns>实体列表</returns>
        public List<GLPayModeInfo> GetModelAllAtcive()
        {
            // Filters the uncached full list from the DAL in memory, keeping only IsActive
            // records.
            return this.GetModelAll().Where(a => a.IsActive).ToList();
        }

        #endregion public GetModelAllAtive()

        #region public GetModelAllAtciveWithCache
        /// <summary>
        /// 获取所有可用的实体
        /// </summary>
        /// <returns>实体列表</returns>
        public List<GLPayModeInfo> GetModelAllAtciveWithCache()
        {
            // Same filter over the DAL's cached list; the type lookups below all build on this
            // cached variant.
            return this.GetModelAllWithCache().Where(a => a.IsActive).ToList();
        }

        #endregion public GetModelAllAtive()

        #region public GetModelAllVoucher
        /// <summary>
        /// 获取进入会员卡核销的实体
        /// </summary>
        /// <returns>实体列表</returns>
        public List<GLPayModeInfo> GetModelListByVoucher()
        {
            // PayModeType is stored as an int, so the enum member is converted for the comparison.
            // Unlike the single-result lookups below, every matching active method is returned.
            return this.GetModelAllAtciveWithCache().Where(a => a.PayModeType == Convert.ToInt32(HTPayModeType.预存入款)).ToList();
        }

        #endregion public GetModelAllVoucher

        /// <summary>
        /// 获取现金类型
        /// </summary>
        public GLPayModeInfo GetModelByMoney()
        {
            // Requires IsFix as well as the cash type, so a non-fixed cash method is ignored.
            // Returns the first match in list order, or null when no such method is active.
            return (from a in this.GetModelAllAtciveWithCache()
                    where a.IsFix && a.PayModeType == Convert.ToInt32(HTPayModeType.现金) 
                    select a).FirstOrDefault();
        }

        /// <summary>
        /// 获取银行卡类型
        /// </summary>
        public GLPayModeInfo GetModelByBank()
        {
            // Same rule as the cash lookup, applied to the bank-card type.
            return (from a in this.GetModelAllAtciveWithCache()
                    where a.IsFix && a.PayModeType == Convert.ToInt32(HTPayModeType.银行卡)
                    select a).FirstOrDefault();
        }

        /// <summary>
        /// 获取员工卡类型
        /// </summary>
        public GLPayModeInfo GetModelByEmpCard()
        {
            // Same rule as the cash lookup, applied to the employee-card type.
            return (from a in this.GetModelAllAtciveWithCache()
                    where a.IsFix && a.PayModeType == Convert.ToInt32(HTPayModeType.员工卡)
                    select a).FirstOrDefault();
        }

        /// <summary>
        /// 获取微信类型
        /// </summary>
        public GLPayModeInfo GetModelByWXPay()
        {
            // There is no IsFix condition here, so any active method of this type qualifies; the
            // first one in list order is returned.
            return (from a in this.GetModelAllAtciveWithCache()
                    where a.PayModeType == Convert.ToInt32(HTPayModeType.微信)
                    select a).FirstOrDefault();
        }

        /// <summary>
        /// 获取丰付或支付宝类型
        /// </summary>
        public GLPayModeInfo GetModelBySSPay()
        {
            // Accepts either of two types and returns whichever matching method comes first in the
            // list. The result therefore depends on list order, not on a preferred type.
            return (from a in this.GetModelAllAtciveWithCache()
                    where a.PayModeType == Convert.ToInt32(HTPayModeType.丰付) || a.PayModeType == Convert.ToInt32(HTPayModeType.支付宝)
                    select a).FirstOrDefault();
        }
        #endregion 自定义方法

        #region 标准方法

        #region 变量
        /// <summary>
        /// Filled by the name-based GetQueryField overload on first use and kept for the life of
        /// the instance. It is not reloaded, so later changes to the DAL's field list are not seen.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// Same lazy cache for sort fields, filled by the name-based GetSortField overload.
        /// </summary>
        private List<HTSortField> _listSortField;
        #endregion 变量

        #region 构造
        /// <summary>
        /// 数据层(结账方式)构造
        /// </summary>
        private BLLGLPayMode() { }
        /// <summary>
        /// Holds the single instance; the constructor is private, so instances are obtained through
        /// GetInstance.
        /// </summary>
        private static BLLGLPayMode _BLLObject = null;
        private static object _objLock = new object();
        private readonly MIROVIA.IDAL.IDALGLPayMode dal = DataAccess.CreateDALGLPayMode();
        /// <summary>
        /// Log service that Add, Update, Delete and Sort write their entries through.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 获取当前数据层接口实例（单例模式）
        /// </summary>
        /// <returns></returns>
        public static BLLGLPayMode GetInstance()
        {
            // Double-checked locking: the second null test inside the lock stops two threads that
            // both passed the first test from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLGLPayMode();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion 构造

        /// <summary>
        /// 查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Asks the DAL on every call; the name-based overload below caches this list instead.
            return dal.GetQueryField();
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (this._listQueryField == null)
            {
                this._listQueryField = this.GetQueryField();
            }
            // Keys are compared after upper-casing both sides, so "sysid" finds "SysID"; returns
            // null when no field has that name.
            return this._listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (this._listSortField == null)
            {
                this._listSortField = this.GetSortField();
            }
            // Same case-insensitive lookup over the cached sort fields; returns null when the name
            // is absent.
            return this._listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        #region 快捷键属性
        /// <summary>
        /// 单号
        /// </summary>
        public HTQueryField QueryField_SysID
        {
            get
            {
                // Each QueryField_ property is a shortcut that looks up one fixed key through the
                // cached GetQueryField(name), so a key the DAL does not provide yields null rather
                // than an error.
                return this.GetQueryField("SysID");
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public HTQueryField QueryField_RowStatus
        {
            get
            {
                return this.GetQueryField("RowStatus");
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public HTQueryField QueryField_RowUDTime
        {
            get
            {
                return this.GetQueryField("RowUDTime");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMdd格式)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMdd
        {
            get
            {
                // Keys with a format suffix, such as RowUDTime_yyyyMMdd, are separate entries
                // looked up exactly like the plain key; whether they exist depends on the list the
                // DAL returns.
                return this.GetQueryField("RowUDTime_yyyyMMdd");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMddHHmm格式)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("RowUDTime_yyyyMMddHHmm");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMddHHmmss格式)
        /// </summary>
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("RowUDTime_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 结账方式名称
        /// </summary>
        public HTQueryField QueryField_PayModeName
        {
            get
            {
                return this.GetQueryField("PayModeName");
            }
        }

        /// <summary>
        /// 结账方类型
        /// </summary>
        public HTQueryField QueryField_PayModeType
        {
            get
            {
                return this.GetQueryField("PayModeType");
            }
        }

        /// <summary>
        /// 是否固定方式
        /// </summary>
        public HTQueryField QueryField_IsFix
        {
            get
            {
                return this.GetQueryField("IsFix");
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public HTQueryField QueryField_IsActive
        {
            get
            {
                return this.GetQueryField("IsActive");
            }
        }

        /// <summary>
        /// 是否外币
        /// </summary>
        public HTQueryField QueryField_IsForeign
        {
            get
            {
                return this.GetQueryField("IsForeign");
            }
        }

        /// <summary>
        /// 兑换比率
        /// </summary>
        public HTQueryField QueryField_PayRate
        {
            get
            {
                return this.GetQueryField("PayRate");
            }
        }

        /// <summary>
        /// 是否消费抵扣
        /// </summary>
        public HTQueryField QueryField_IsVoucher
        {
            get
            {
                return this.GetQueryField("IsVoucher");
            }
        }

        /// <summary>
        /// 是否项目结账
        /// </summary>
        public HTQueryField QueryField_Project
        {
            get
            {
                return this.GetQueryField("Project");
            }
        }

        /// <summary>
        /// 是否商品结账
        /// </summary>
        public HTQueryField QueryField_Part
        {
            get
            {
                return this.GetQueryField("Part");
            }
        }

        /// <summary>
        /// 显示排号
        /// </summary>
        public HTQueryField QueryField_ShowIndex
        {
            get
            {
                return this.GetQueryField("ShowIndex");
            }
        }

        /// <summary>
        /// 建档人
        /// </summary>
        public HTQueryField QueryField_CreateBy
        {
            get
            {
                return this.GetQueryField("CreateBy");
            }
        }

        /// <summary>
        /// 建档时间
        /// </summary>
        public HTQueryField QueryField_CreateDay
        {
            get
            {
                return this.GetQueryField("CreateDay");
            }
        }

        /// <summary>
        /// 建档时间(yyyyMMdd格式)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMdd");
            }
        }

        /// <summary>
        /// 建档时间(yyyyMMddHHmm格式)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMddHHmm");
            }
        }

        /// <summary>
        /// 建档时间(yyyyMMddHHmmss格式)
        /// </summary>
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("CreateDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTQueryField QueryField_ModifyBy
        {
            get
            {
                return this.GetQueryField("ModifyBy");
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public HTQueryField QueryField_ModifyDay
        {
            get
            {
                return this.GetQueryField("ModifyDay");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMdd格式)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMdd
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMdd");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMddHHmm格式)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMddHHmm");
            }
        }

        /// <summary>
        /// 修改时间(yyyyMMddHHmmss格式)
        /// </summary>
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss
        {
            get
            {
                return this.GetQueryField("ModifyDay_yyyyMMddHHmmss");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTQueryField QueryField_Remark
        {
            get
            {
                return this.GetQueryField("Remark");
            }
        }

        /// <summary>
        /// 单号
        /// </summary>
        public HTSortField SortField_SysID
        {
            get
            {
                // The SortField_ properties mirror the query shortcuts over the sort-field cache;
                // none of them uses a format-suffixed key.
                return this.GetSortField("SysID");
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public HTSortField SortField_RowStatus
        {
            get
            {
                return this.GetSortField("RowStatus");
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public HTSortField SortField_RowUDTime
        {
            get
            {
                return this.GetSortField("RowUDTime");
            }
        }

        /// <summary>
        /// 结账方式名称
        /// </summary>
        public HTSortField SortField_PayModeName
        {
            get
            {
                return this.GetSortField("PayModeName");
            }
        }

        /// <summary>
        /// 结账方类型
        /// </summary>
        public HTSortField SortField_PayModeType
        {
            get
            {
                return this.GetSortField("PayModeType");
            }
        }

        /// <summary>
        /// 是否固定方式
        /// </summary>
        public HTSortField SortField_IsFix
        {
            get
            {
                return this.GetSortField("IsFix");
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public HTSortField SortField_IsActive
        {
            get
            {
                return this.GetSortField("IsActive");
            }
        }

        /// <summary>
        /// 是否外币
        /// </summary>
        public HTSortField SortField_IsForeign
        {
            get
            {
                return this.GetSortField("IsForeign");
            }
        }

        /// <summary>
        /// 兑换比率
        /// </summary>
        public HTSortField SortField_PayRate
        {
            get
            {
                return this.GetSortField("PayRate");
            }
        }

        /// <summary>
        /// 是否消费抵扣
        /// </summary>
        public HTSortField SortField_IsVoucher
        {
            get
            {
                return this.GetSortField("IsVoucher");
            }
        }

        /// <summary>
        /// 是否项目结账
        /// </summary>
        public HTSortField SortField_Project
        {
            get
            {
                return this.GetSortField("Project");
            }
        }

        /// <summary>
        /// 是否商品结账
        /// </summary>
        public HTSortField SortField_Part
        {
            get
            {
                return this.GetSortField("Part");
            }
        }

        /// <summary>
        /// 显示排号
        /// </summary>
        public HTSortField SortField_ShowIndex
        {
            get
            {
                return this.GetSortField("ShowIndex");
            }
        }

        /// <summary>
        /// 建档人
        /// </summary>
        public HTSortField SortField_CreateBy
        {
            get
            {
                return this.GetSortField("CreateBy");
            }
        }

        /// <summary>
        /// 建档时间
        /// </summary>
        public HTSortField SortField_CreateDay
        {
            get
            {
                return this.GetSortField("CreateDay");
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public HTSortField SortField_ModifyBy
        {
            get
            {
                return this.GetSortField("ModifyBy");
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public HTSortField SortField_ModifyDay
        {
            get
            {
                return this.GetSortField("ModifyDay");
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public HTSortField SortField_Remark
        {
            get
            {
                return this.GetSortField("Remark");
            }
        }
        #endregion 快捷键属性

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
        public void Add(GLPayModeInfo model)
        {
            // The log entry and the insert share one scope; Complete runs whenever dal.Add returns
            // without throwing.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                dal.Add(model);

                scope.Complete(); // 提交
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GLPayModeInfo model)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                // Complete is skipped when the DAL reports no update, so the scope rolls back and
                // false is returned.
                bll = dal.Update(model);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }
        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(GLPayModeInfo model)
        {
            // Works as an upsert by key. An existing SysID goes through Update and returns its
            // result; otherwise Add runs and true is returned, since Add can report failure only
            // by throwing.
            if (this.Exists(model.SysID))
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(GLPayModeInfo model)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log message is built from the model passed in, so it names the payment type
                // as the caller supplied it.
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.系统操作, model.SysID.ToString());

                bll = dal.Delete(model);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bll = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // Removal by key writes no log entry, unlike Delete; the scope commits only when
                // the DAL returns true.
                bll = dal.Remove(sysID);
                if (bll)
                {
                    scope.Complete(); // 提交
                }
            }
            return bll;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLPayModeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到所有实体
        /// </summary>
        /// <returns></returns>
        public List<GLPayModeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public GLPayModeInfo GetModelWithCache(Guid? sysID)
        {
            // Reads through the DAL's cached path; GetModel is the uncached counterpart.
            return dal.GetModelWithCache(sysID);
        }

        /// <summary>
        /// 得到所有实体
        /// </summary>
        /// <returns></returns>
        public List<GLPayModeInfo> GetModelAllWithCache()
        {
            // The cached list that GetModelAllAtciveWithCache, and through it all the type
            // lookups, filter.
            return dal.GetModelAllWithCache();
        }

        /// <summary>
        /// 查询所有符合条件的记录
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts the records matching the same conditions GetModelList takes, without any
            // sort.
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 查询所有符合条件的记录
        /// </summary>
        /// <returns></returns>
        public List<GLPayModeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 分页存储
        /// </summary>
        /// <param name="nPageIndex">页码（0为第一页）</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<GLPayModeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is zero-based; the DAL does both the paging and the filtering.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }


        #endregion 标准方法
    }
}
