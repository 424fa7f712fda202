/*
 * Business layer for member events (HR_EmpEvt). A single shared instance passes reads, the query
 * and sort field lists, and paging straight to the data-access object. It runs each add, update,
 * delete and soft delete inside a TransactionScope. Add, update and delete also write a system log
 * entry keyed by the record's SysID, before the data change and in the same scope. Update, delete
 * and soft delete commit only when the data layer reports success.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLHREmpEvt
    /// </summary>
    [DBInfo("HR_EmpEvt")]
	public class BLLHREmpEvt
	{
        /// <summary>
        /// Single shared instance, created lazily by GetInstance.
        /// </summary>
        private static BLLHREmpEvt _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获得实例
        /// </summary>
        /// <returns></returns>
        public static BLLHREmpEvt GetInstance()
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
                        _BLLObject = new BLLHREmpEvt();
                    }
                }
            }
            return _BLLObject;
        }

		/// <summary>
		/// Data-access object from the factory, built when the shared instance is constructed.
		/// </summary>
		private readonly IDALHREmpEvt dal = DataAccess.CreateDALHREmpEvt();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
		private BLLHREmpEvt()
		{
		}
		#region  ExtensionMethod
		/// <summary>
		/// 是否存在
		/// </summary>
        public bool Exists(Guid? sysID)
		{
			return dal.Exists(sysID);
		}
		/// <summary>
		/// 增加一条记录
		/// </summary>
		public void Add(HREmpEvtInfo model)
		{
            // Complete follows dal.Add, so an exception from the insert leaves the scope
            // uncompleted and it rolls back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增会员事件[" + model.EmpNoName + "-" + model.EvtTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                dal.Add(model);
                scope.Complete();
            }
		}
		/// <summary>
		/// 修改一条记录
		/// </summary>
		public bool Update(HREmpEvtInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改会员事件[" + model.EmpNoName + "-" + model.EvtTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // False from the data layer skips Complete, rolling the scope back, and is
                // returned to the caller.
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
		public bool Delete(HREmpEvtInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除会员事件[" + model.EmpNoName + "-" + model.EvtTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // Same rule as Update: Complete runs only when the row is reported deleted.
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
            // Soft delete by ID. Unlike Delete it writes no log entry, and the scope completes
            // only when the data layer returns true.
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
		public HREmpEvtInfo GetModel(Guid? sysID)
		{
            return dal.GetModel(sysID);
		}
        /// <summary>
        /// 数据实体
        /// </summary>
        /// <returns></returns>
        public List<HREmpEvtInfo> GetModelAll()
        {
            return dal.GetModelAll();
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
        /// 排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
	
		/// <summary>
		/// 获得所有查询实体列表
		/// </summary>
		public List<HREmpEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
		public List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// Paging arguments go unchanged to the data layer, which decides how the page index is
			// based.
			return dal.GetModelList( nPageIndex,  nPageSize, listQuery, listSort);
		}
		#endregion  ExtensionMethod
	}
} 
