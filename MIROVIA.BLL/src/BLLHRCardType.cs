/*
 * Business layer for card types (HR_CardType). A single shared instance wraps the data-access
 * object and runs each add, update, delete, soft delete and reorder inside a TransactionScope. It
 * writes a system log entry for each change except the soft delete. Reads and the query and sort
 * field lists pass straight through to the data layer. Sort saves a whole list of card types as
 * one unit and commits only when every item saves.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLHRCardType
    /// </summary>
    [DBInfo("HR_CardType")]
	public class BLLHRCardType
	{
        /// <summary>
        /// Single shared instance, created lazily by GetInstance.
        /// </summary>
        private static BLLHRCardType _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获得实例
        /// </summary>
        /// <returns></returns>
        public static BLLHRCardType GetInstance()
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
                        _BLLObject = new BLLHRCardType();
                    }
                }
            }
            return _BLLObject;
        }

		/// <summary>
		/// Data-access object built by the factory when the shared instance is constructed.
		/// </summary>
		private readonly IDALHRCardType dal = DataAccess.CreateDALHRCardType();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
		private BLLHRCardType()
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
		public void Add(HRCardTypeInfo model)
		{
            // The log entry is written before the insert in the same scope, and Complete follows
            // the insert. An exception from dal.Add therefore leaves the scope uncompleted and
            // rolls it back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增卡类型[" + model.CardTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                dal.Add(model);
                scope.Complete();
            }
		}
		/// <summary>
		/// 修改一条记录
		/// </summary>
		public bool Update(HRCardTypeInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改卡类型[" + model.CardTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // False from the data layer skips Complete, so the scope rolls back and false is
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
		public bool Delete(HRCardTypeInfo model)
		{
            bool bRecordExists = false;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除卡类型[" + model.CardTypeName + "]成功！";
                _logBLL.Add(strLogText, HTLogType.系统日志, model.SysID.ToString());

                // Same rule as Update: the scope completes only when the data layer reports the
                // row deleted.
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
            // Soft delete by ID with no log entry; completes only when the data layer returns
            // true.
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
		public HRCardTypeInfo GetModel(Guid? sysID)
		{
            return dal.GetModel(sysID);
		}
        /// <summary>
        /// 数据实体
        /// </summary>
        /// <returns></returns>
        public List<HRCardTypeInfo> GetModelAll()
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
		public List<HRCardTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
		public List<HRCardTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
			// Paging arguments go unchanged to the data layer.
			return dal.GetModelList( nPageIndex,  nPageSize, listQuery, listSort);
		}
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool Sort(List<HRCardTypeInfo> list)
        {
            // Saves each card type's order through dal.Sort, in list order. The first false stops
            // the loop and leaves the scope uncompleted, so earlier saves roll back and false is
            // returned. An empty list saves nothing, still logs and completes, and returns true.
            bool bFailed = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (HRCardTypeInfo model in list)
                {
                    if (dal.Sort(model) == false)
                    {
                        bFailed = true;
                        break;
                    }
                }
                if (bFailed == false)
                {
                    string strLogText = "卡类型排序成功！";
                    // The log reference is an empty string because the entry covers the whole list
                    // rather than one record.
                    _logBLL.Add(strLogText, HTLogType.系统日志, "");

                    scope.Complete();
                }
            }
            return !bFailed;
        }
		#endregion  ExtensionMethod
	}
} 
