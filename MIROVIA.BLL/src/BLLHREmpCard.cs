/*
 * Business layer for member cards (HR_EmpCard). A single shared instance wraps the data-access
 * object and runs add, update, delete and soft delete in a TransactionScope, logging each change
 * except the soft delete. It also looks cards up by member or by card number and checks whether a
 * card may be used today. Through BLLMngParam it reads and writes two system-wide flags, 允许会员超卡
 * and 警告会员超卡. Query and sort field lists are cached on the first lookup by name.
 * BLLHRCardEvt.Counter calls GetModel, Delete and Update here inside its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLHREmpCard
    /// </summary>
    [DBInfo("HR_EmpCard")]
	public class BLLHREmpCard
	{
        /// <summary>
        /// Single shared instance, created lazily by GetInstance.
        /// </summary>
        private static BLLHREmpCard _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获得实例
        /// </summary>
        /// <returns></returns>
        public static BLLHREmpCard GetInstance()
        {
            // Double-checked creation: the outer check avoids the lock once the instance exists.
            // The inner check stops two threads that passed the outer check from both constructing
            // one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHREmpCard();
                    }
                }
            }
            return _BLLObject;
        }

		/// <summary>
		/// Data-access object from the factory. The log and parameter services below are also
		/// fetched as shared instances when this one is constructed.
		/// </summary>
		private readonly IDALHREmpCard dal = DataAccess.CreateDALHREmpCard();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
		private BLLHREmpCard()
		{
		}

        /// <summary>
        /// 查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// Query-field cache, filled on the first by-name lookup and kept for the life of the
        /// shared instance.
        /// </summary>
        private List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Case-insensitive key match by upper-casing both sides. Returns null when nothing
            // matches, and a null strFieldName throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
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
        /// Sort-field cache, filled on the first by-name lookup in the same way as _listQueryField.
        /// </summary>
        private List<HTSortField> _listSortField = null;
        /// <summary>
        /// 排序字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            // Case-insensitive match as above; null when nothing matches.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
		
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
		
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
		public void Add(HREmpCardInfo model)
		{
            // The log entry is written before the insert in the same scope, and Complete comes
            // after the insert, so an exception from dal.Add rolls the scope back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增会员卡片[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + "-" + model.CardStatusName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                dal.Add(model);
                scope.Complete();
            }
		}
		
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(HREmpCardInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text names the card with its status name as carried on the model passed
                // in.
                string strLogText = "修改会员卡片[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + "-" + model.CardStatusName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // When called from BLLHRCardEvt.Counter, this scope joins the caller's
                // transaction. Returning false here without Complete aborts that shared
                // transaction too.
                bRecordExists = dal.Update(model);
                if (bRecordExists)
                {
                    scope.Complete();
                    return bRecordExists;
                }
            }
            return bRecordExists;
		}

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Delete(HREmpCardInfo model)
        {
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除会员卡片[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + "-" + model.CardStatusName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // Same completion rule as Update: Complete runs only when the data layer reports
                // the row deleted.
                bRecordExists = dal.Delete(model);
                if (bRecordExists)
                {
                    scope.Complete();
                    return bRecordExists;
                }
            }
            return bRecordExists;
        }

        /// <summary>
        /// 假删除记录
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            // Soft delete by ID, with no log entry.
            bool bRecordExists = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bRecordExists = dal.Remove(sysID);
                if (bRecordExists)
                {
                    scope.Complete();
                    return bRecordExists;
                }
            }
            return bRecordExists;
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <returns></returns>
		public HREmpCardInfo GetModel(Guid? sysID)
		{
            return dal.GetModel(sysID);
		}

        /// <summary>
        /// 数据实体
        /// </summary>
        /// <returns></returns>
        public List<HREmpCardInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
	
        /// <summary>
        /// 获得所有查询实体列表
        /// </summary>
        /// <returns></returns>
        public List<HREmpCardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得查询数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得一个对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<HREmpCardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments go unchanged to the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 会员卡片
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public List<HREmpCardInfo> GetModelByEmp(Nullable<Guid> sysID)
        {
            // Returns the cards the data layer links to the given member key.
            return dal.GetModelByEmp(sysID);
        }

        /// <summary>
        /// 依卡片号，读卡片信息
        /// </summary>
        /// <param name="strCardInfo"></param>
        /// <param name="bContainInvalidCard">是否包含无效卡</param>
        /// <returns></returns>
        public HREmpCardInfo GetModelByCardInfo(string strCardInfo, bool bContainInvalidCard = false)
        {
            // bContainInvalidCard defaults to false and is passed through, so by default the data
            // layer is asked to leave out invalid cards.
            return dal.GetModelByCardInfo(strCardInfo, bContainInvalidCard);
        }

        /// <summary>
        /// 检查会员卡片状态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void CheckCardStatus(HREmpCardInfo model)
        {
            // The method reports problems by throwing, so a caller treats a normal return as the
            // card being usable.
            if (model == null)
            {
                throw new Exception("卡片信息错误");
            }

            // Any status other than normal is refused before the dates are looked at.
            if (model.CardStatus != Convert.ToInt32(HTCardStatus.正常))
            {
                throw new Exception("卡片状态不正常，不可操作！");
            }

            //跟随会员有效期
            if (model.IsFollowEmpDay == false)
            {
                // The card's own validity window is checked only when it does not follow the
                // member's dates; when IsFollowEmpDay is true, no dates are checked here. StartDay
                // is read with .Value, so a null start date throws InvalidOperationException.
                if (model.StartDay.Value.Date > DateTime.Now.Date)
                {
                    throw new Exception("卡片未启用，不可操作！");
                }
                // Dates are compared by day only and strictly. If EndDay is today, today < today
                // is false, so the card still passes on its last day; EndDay is also read with
                // .Value.
                if (model.EndDay.Value.Date < DateTime.Now.Date)
                {
                    throw new Exception("卡片已过期，不可操作！");
                }
            }
        }
        /// <summary>
        /// 是否超卡
        /// </summary>
        /// <returns></returns>
        public bool IsAllowEmpMoreCard()
        {
            string strPmIdent = "";
            string strShopSysID = "";
            string strParamKey = "";
            bool bEmpMoreCard = false;

            // The compiled default is passed into the cached parameter read. The setting is stored
            // under the system parameter class with an empty shop ID, so it applies system-wide
            // rather than per shop.
            bEmpMoreCard = HTParamDefaultInfo.gbIsAllowEmpMoreCard;
            strPmIdent = Convert.ToString(HTParamClass.HT系统);
            strShopSysID = "";
            strParamKey = Convert.ToString(HTParamKey.允许会员超卡);
            bEmpMoreCard = _BLLParam.GetBoolValueWithCache(strPmIdent, strShopSysID, strParamKey, bEmpMoreCard);
            return bEmpMoreCard;
        }

        /// <summary>
        /// 会员超卡
        /// </summary>
        public void SetAllowEmpMoreCard(bool bValue)
        {
            string strPmIdent = "";
            string strShopSysID = "";
            string strParamKey = "";

            strPmIdent = Convert.ToString(HTParamClass.HT系统);
            strShopSysID = "";
            strParamKey = Convert.ToString(HTParamKey.允许会员超卡);
            // The enum field's description is stored as the parameter memo alongside the value.
            string strParamMemo = HTParamKey.允许会员超卡.GetEnumFieldDescription();
            _BLLParam.SetBoolValue(strPmIdent, strShopSysID, strParamKey, bValue, strParamMemo);
        }

        /// <summary>
        /// 会员超卡时提示警告信息
        /// </summary>
        public bool IsWarnEmpMoreCard()
        {
            string strPmIdent = Convert.ToString(HTParamClass.HT系统);
            string strShopSysID = "";
            string strParamKey = Convert.ToString(HTParamKey.警告会员超卡);
            // Same lookup as IsAllowEmpMoreCard, but for the warning flag with its own compiled
            // default.
            bool bWarnEmpMoreCard = HTParamDefaultInfo.gbIsWarnEmpMoreCard;
            bWarnEmpMoreCard = _BLLParam.GetBoolValueWithCache(strPmIdent, strShopSysID, strParamKey, bWarnEmpMoreCard);
            return bWarnEmpMoreCard;
        }

        /// <summary>
        /// 超卡时提示警告信息
        /// </summary>
        public void SetWarnEmpMoreCard(bool bValue)
        {
            string strPmIdent = Convert.ToString(HTParamClass.HT系统);
            string strShopSysID = "";
            string strParamKey = Convert.ToString(HTParamKey.警告会员超卡);
            // Writes the warning flag under the same system class and empty shop ID that
            // IsWarnEmpMoreCard reads, with the enum description as memo.
            string strParamMemo = HTParamKey.警告会员超卡.GetEnumFieldDescription();
            _BLLParam.SetBoolValue(strPmIdent, strShopSysID, strParamKey, bValue, strParamMemo);
        }
	}
} 
