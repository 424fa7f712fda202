/*
 * Provides the business layer for hand-card bill records through one lazily created shared
 * instance. Reads go straight to the data-access object. Add, Update and Delete each open a
 * TransactionScope, write an operation-log entry built from the card number and start time, then
 * call the data layer. Save checks Exists and then routes to Update or Add. Counter loads a bill
 * by id, logs it and deletes it, while CanCheckOut throws when the bill's status marks the card as
 * not returned. Two further methods read and write one boolean setting through the parameter
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.BLL;

namespace MIROVIA.BLL
{
    /// <summary>
    ///Spt_HandCardBill
    /// </summary>
    [DBInfo("Spt_HandCardBill")]
    public class BLLSptHandCardBill
    {
        #region 获取单例模式对象
        /// <summary>
        /// Shared instance, created on the first GetInstance call. The constructor is private, so
        /// GetInstance is the only way to obtain an instance.
        /// </summary>
        private static BLLSptHandCardBill _BLLObject = null;
        private static object _objLock = new object();
        public static BLLSptHandCardBill GetInstance()
        {
            // Double-checked locking. The outer test skips the lock once the instance exists, and
            // the inner test stops a thread that waited on the lock from building a second
            // instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptHandCardBill();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion
        /// <summary>
        /// These are instance field initializers, so the data-access object and the log and
        /// parameter services are obtained once, when the shared instance is constructed.
        /// </summary>
        private readonly IDALSptHandCardBill dal = DataAccess.CreateDALSptHandCardBill();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        #region 构造函数
        private BLLSptHandCardBill()
        {

        }
        #endregion
        #region 得到查询字段和排序字段
        /// <summary>
        /// Filled on the first call to GetQueryField(string) and reused by every later lookup on
        /// this shared instance. The parameterless overload asks the data layer again on each call.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 得到查询字段
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取某个字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
                _listQueryField = GetQueryField();

            // Matches Key without regard to case by upper-casing both sides, so "sysid" finds a
            // field keyed "SysID". Returns null when no key matches; strFieldName must not be
            // null.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// 得到排序字段
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取某个字段
        /// </summary>
        /// <param name="strFieldName">字段名称</param>
        /// <returns>字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            // Same one-time load as the query field list, kept in its own field for sort fields.
            if (_listSortField == null)
                _listSortField = GetSortField();

            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        #endregion

        #region 获取基本方法

        #region 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region 增删改操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        public void Add(SptHandCardBillInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // StartTime.Value throws when StartTime has no value, so a bill without a start
                // time fails here, before the log entry or the insert runs. The time is written as
                // yyyy-MM-dd HH:mm:ss.
                String strMessage = "新增手牌营业[" + model.CardNo + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                // The log entry is written inside the scope, ahead of the insert, and is tied to
                // the record by its SysID.
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());
                dal.Add(model);

                // Completed without a condition. The scope is left uncompleted only when the log
                // call or the insert throws, which skips this line.
                ts.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Update(SptHandCardBillInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "修改手牌营业[" + model.CardNo + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // On a false result, Complete is skipped and disposing the scope rolls back the
                // ambient transaction. The false is still returned to the caller.
                Result = dal.Update(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 保存一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Save(SptHandCardBillInfo model)
        {
            // An existing SysID goes to Update, and its result is returned. Otherwise Add runs and
            // true is returned, since Add reports no result. The existence check and the write
            // each run in their own scope.
            if (Exists(model.SysID))
                return Update(model);

            Add(model);
            return true;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>操作是否成功</returns>
        public bool Delete(SptHandCardBillInfo model)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                String strMessage = "删除手牌营业[" + model.CardNo + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());

                // Same completion rule as Update: the data layer's result decides both whether the
                // scope commits and what is returned.
                Result = dal.Delete(model);
                if ( Result )
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>操作是否成功</returns>
        public bool Remove(Guid? sysID)
        {
            Boolean Result = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Deletes by id alone and, unlike Delete, writes no log entry.
                Result = dal.Remove(sysID);
                if (Result)
                {
                    ts.Complete();
                }
            }
            return Result;
        }
        #endregion

        #region 获取对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SptHandCardBillInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion

        #region 获取对象实体列表
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<SptHandCardBillInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardBillInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到对象实体数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 得到一个对象实体列表
        /// </summary>
        public List<SptHandCardBillInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
        /// <summary>
        /// 获取指定单号的手牌营业记录列表
        /// </summary>
        public List<SptHandCardBillInfo> GetModelListByRecordNo(String strBillRecordNo)
        {
            return dal.GetModelListByRecordNo(strBillRecordNo);
        }
        #endregion

        /// <summary>
        /// Looks up a bill by the hand card's id rather than by the bill's own SysID.
        /// </summary>
        public SptHandCardBillInfo GetModelByHandCard(Guid? sysIDHandCard)
        {
            return dal.GetModelByHandCard(sysIDHandCard);
        }

        public void Counter(Guid? sysID)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The model is loaded inside the scope. If GetModel returns null, building the
                // message throws and the scope is never completed.
                SptHandCardBillInfo model = GetModel(sysID);
                // BillValue is formatted with two decimals, so 12.5 is logged as "12.50".
                String strMessage = "反结账手牌租赁[" + model.BillRecordNo + "-" + model.CardShowNo + "-" + model.BillValue.ToString("0.00") + "]成功！";
                _BLLLog.Add(strMessage, HTLogType.数据库操作, model.SysID.ToString());
                // The scope completes only when the delete reports the row removed.
                if (dal.Delete(model))
                {
                    ts.Complete();
                }
            }
        }

        public void CanCheckOut(Guid? sysID)
        {
            SptHandCardBillInfo model = GetModel(sysID);
            // Only this status blocks checkout; any other value returns normally. The enum member
            // is converted to its integer so it can be compared with BillStatus.
            if (model.BillStatus == Convert.ToInt32(HTHandCardBillStatus.未归还))
            {
                throw new Exception("手牌[" + model.CardShowNo + "]未归还，不可结账");
            }
        }

        public Boolean IsHandCardQuickBillClick()
        {
            String strClass = "";
            String strDomain = "";
            String strKey = "";

            // The built-in default is passed to the cached lookup as its fallback value. The
            // lookup uses the hand-card class, an empty domain and the auto-billing key.
            Boolean bDefaultValue = HTParamDefaultInfo.gbHandCardQuickBillClick;
            strClass = Convert.ToString(HTParamClass.手牌管理);
            strDomain = "";
            strKey = Convert.ToString(HTParamKey.手牌管理_L后台租赁自动计时计费);
            bDefaultValue = _BLLParam.GetBoolValueWithCache(strClass, strDomain, strKey, bDefaultValue);
            return bDefaultValue;
        }

        public void SetHandCardQuickBillClick(Boolean bValue)
        {
            String strClass = "";
            String strDomain = "";
            String strKey = "";

            strClass = Convert.ToString(HTParamClass.手牌管理);
            strDomain = "";
            strKey = Convert.ToString(HTParamKey.手牌管理_L后台租赁自动计时计费);
            String strName = HTParamKey.手牌管理_L后台租赁自动计时计费.GetEnumFieldDescription();

            // Writes under the same class, empty domain and key that IsHandCardQuickBillClick
            // reads, so the two methods must change together. The last argument is an empty
            // string.
            _BLLParam.SetBoolValue(strClass, strDomain, strKey, bValue, "");
        }
    }
}
