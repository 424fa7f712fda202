/*
 * Business layer for card events (HR_CardEvt). It wraps the data-access object in transactions and
 * writes a system log entry for each add, update and delete. Through Counter it reverses issue and
 * return events. One shared instance is created by GetInstance, and constructing it pulls the
 * data-access object from DataAccess and the log service from BLLMngLog. Query and sort field
 * lists come from the data layer and are cached on the first lookup by name. Counter works with
 * BLLHREmpCard and BLLHREmpLog inside one ambient transaction, which is completed only after the
 * event row itself is deleted.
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
    /// BLLHRCardEvt
    /// </summary>
    [DBInfo("HR_CardEvt")]
	public class BLLHRCardEvt
	{
        /// <summary>
        /// Single shared instance, created lazily by GetInstance.
        /// </summary>
        private static BLLHRCardEvt _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获得实例
        /// </summary>
        /// <returns></returns>
        public static BLLHRCardEvt GetInstance()
        {
            // The first null check skips the lock once the instance exists. The second check,
            // inside the lock, stops two threads that both passed the first check from each
            // constructing an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRCardEvt();
                    }
                }
            }
            return _BLLObject;
        }

		/// <summary>
		/// Data-access object built by the factory when the shared instance is constructed; every
		/// method here delegates its storage work to it.
		/// </summary>
		private readonly IDALHRCardEvt dal = DataAccess.CreateDALHRCardEvt();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private BLLHRCardEvt()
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
        /// Cache of query fields, filled on the first by-name lookup and kept for the life of the
        /// shared instance, so fields the data layer reports later are not seen here.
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
            // The match ignores case by upper-casing both sides, so "cardno" finds a field keyed
            // "CardNo". Returns null when no key matches, and a null strFieldName throws.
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
            // Case-insensitive match as in GetQueryField(string); null when no key matches.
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
		public void Add(HRCardEvtInfo model)
		{
            // Complete is reached only after dal.Add returns, so an exception from the insert
            // disposes the scope uncompleted and the transaction is rolled back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text is built and written before the insert, inside the same scope, with
                // the record's SysID as the log reference.
                string strLogText = "新增卡事件[" + model.EmpNoName + "-" + model.CardShowNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                dal.Add(model);
                scope.Complete();
            }
		}
		
        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(HRCardEvtInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改卡事件[" + model.EmpNoName + "-" + model.CardShowNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // When the data layer reports no row updated, Complete is skipped and the scope
                // rolls back. False is returned even though the success log text was already
                // written within the scope.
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
        public bool Delete(HRCardEvtInfo model)
        {
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除卡事件[" + model.EmpNoName + "-" + model.CardShowNo + "-" + model.EvtTypeName + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // Same pattern as Update: false from the data layer leaves the scope uncompleted
                // and is passed back to the caller.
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
            // Soft delete by ID. Unlike Delete it writes no system log entry, and the scope
            // completes only when the data layer returns true.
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
		public HRCardEvtInfo GetModel(Guid? sysID)
		{
            return dal.GetModel(sysID);
		}

        /// <summary>
        /// 数据实体
        /// </summary>
        /// <returns></returns>
        public List<HRCardEvtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
	
        /// <summary>
        /// 获得所有查询实体列表
        /// </summary>
        /// <returns></returns>
        public List<HRCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<HRCardEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging values are passed unchanged to the data layer, which decides how the page
            // index is based and how out-of-range pages behave.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 反结账
        /// </summary>
        public void Counter(Guid? sysID)
        {
            // Reverses one card event. An issue event deletes the card, a return event restores
            // the card to normal, and any other event type throws before anything is written.
            BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
            BLLHREmpLog _BLLEmpLog = BLLHREmpLog.GetInstance();

            HREmpCardInfo cardInfo = null;
            HREmpLogInfo logInfo = null;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                //创建对象实体
                HRCardEvtInfo model = GetModel(sysID);
                // An unknown ID throws before any write, leaving the scope uncompleted.
                if (model == null)
                {
                    throw new Exception("反结账数据不存在！");
                }
                // The card is looked up through the event's Card key, not the event's own ID.
                cardInfo = _BLLEmpCard.GetModel(model.Card);

                //判断卡状态
                if (model.EvtType == Convert.ToInt32(HTCardEvtType.发卡))
                {
                    // An issued card can be un-issued only while its status is still normal.
                    if (cardInfo.CardStatus != Convert.ToInt32(HTCardStatus.正常))
                    {
                        throw new Exception("卡状态不正常，不能反发卡！");
                    }
                }
                else if (model.EvtType == Convert.ToInt32(HTCardEvtType.退卡))
                {
                    // A returned card can be un-returned only while its status is still returned.
                    if (cardInfo.CardStatus != Convert.ToInt32(HTCardStatus.已退卡))
                    {
                        throw new Exception("卡状态不是退卡，不能反退卡！");
                    }
                }
                else
                {
                    throw new Exception("不支持其它反操作！");
                }

                // The event type was already validated above, so the else branch below handles
                // only return events.
                if (model.EvtType == Convert.ToInt32(HTCardEvtType.发卡))
                {
                    // BLLHREmpCard.Delete and Update open Required scopes that join this one. If
                    // either returns false, its scope is disposed uncompleted, which aborts the
                    // shared transaction.
                    _BLLEmpCard.Delete(cardInfo);
                }
                else
                {
                    // Restoring a returned card sets it back to normal and active. It also stamps
                    // the status-change and modify times with the current time and the current
                    // operator.
                    cardInfo.CardStatus = Convert.ToInt32(HTCardStatus.正常);
                    cardInfo.CardStatusChgDay = DateTime.Now;
                    cardInfo.IsActive = true;
                    cardInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    cardInfo.ModifyDay = DateTime.Now;
                    _BLLEmpCard.Update(cardInfo);
                }

                // Employee log entry recording the reversal. The employee fields are copied from
                // the card rather than from the event.
                logInfo = new HREmpLogInfo();
                //创建主键
                logInfo.SysID = Guid.NewGuid();
                logInfo.RowUDTime = DateTime.Now;
                logInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                logInfo.Emp = cardInfo.Emp;
                logInfo.EmpNo = cardInfo.EmpNo;
                logInfo.EmpName = cardInfo.EmpName;
                logInfo.EmpType = cardInfo.EmpType;
                logInfo.EmpTypeName = cardInfo.EmpTypeName;
                logInfo.LogTime = DateTime.Now;
                logInfo.LogType = Convert.ToInt32(HTLogType.反操作);
                logInfo.LogText = "反操作[" + model.EvtTypeName + "-" + model.CardShowNo + "]成功";
                // Guid.Parse throws FormatException if the global part or shop ID is not a valid
                // GUID string; the exception leaves the scope uncompleted.
                logInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                logInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                logInfo.Computer = HTGlobalInfo.gsComputer;
                logInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                logInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                logInfo.CreateDay = DateTime.Now;
                logInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                logInfo.ModifyDay = DateTime.Now;
                //调用添加函数
                _BLLEmpLog.Add(logInfo);


                // System log entry keyed by the event's SysID, separate from the employee log
                // written above.
                string strLogText = "反操作[" + model.EvtTypeName + "-" + model.CardShowNo + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // Deleting the event row is the last step and the commit gate. Complete runs only
                // when the delete reports success; otherwise the scope is disposed uncompleted,
                // the transaction rolls back, and Counter returns normally without reporting it.
                if (dal.Delete(model))
                {
                    scope.Complete();
                }
            }
        }
	}
} 
