/*
 * Business-layer access to trainer fee adjustment records, tagged with "TR_TrainerInOut" through
 * DBInfoAttribute and shared through one lazily created instance. Each call goes to the
 * data-access object from DataAccess. Add, Update and Delete open a transaction scope, write a log
 * entry built from the trainer, the adjustment time and the value, and then make the change;
 * Remove writes no log. Save picks Update or Add by asking Exists first. The single-name query and
 * sort field lookups cache the data layer's field list on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLL
    /// </summary>
    [DBInfoAttribute("TR_TrainerInOut")]
    public partial class BLLTRTrainerInOut
    {
        #region 成员变量

        /// <summary>
        /// 查询字段列表
        /// </summary>
        private List<HTQueryField> _listQueryField;

        /// <summary>
        /// 排序字段列表
        /// </summary>
        private List<HTSortField> _listSortField;

        #endregion


        #region 公开方法


        /// <summary>
        /// 获取 BLLTRTrainerInOut 对象
        /// </summary>
        /// <returns></returns>
        public static BLLTRTrainerInOut GetInstance()
        {
            // The outer check avoids taking the lock after creation. The inner check keeps two
            // racing first callers from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRTrainerInOut();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion


        #region GetQueryField

        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The query field list is fetched once per instance and kept, so later calls never see
            // changes made in the data layer.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // The comparison is case-insensitive through ToUpper on both sides. An unmatched name
            // yields the default value, and a null name throws.
            return (from a in _listQueryField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault<HTQueryField>();
        }

        #endregion


        #region GetSortField

        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <param name="strFieldName"></param>
        /// <returns></returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // The sort field list is cached in the same way as the query field list and is
                // never reloaded.
                _listSortField = this.GetSortField();
            }
            return (from a in _listSortField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault<HTSortField>();
        }

        #endregion



        #region 构造与析构

        /// <summary>
		/// 构造函数
		/// </summary>
		private BLLTRTrainerInOut()
		{
			
		}

		#endregion


		#region 成员变量

        /// <summary>
        /// Factory-built once, then shared by all callers through the singleton instance.
        /// </summary>
        private readonly IDALTRTrainerInOut dal = DataAccess.CreateDALTRTrainerInOut();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

		/// <summary>
		/// 静态成员对象
		/// </summary>
		private static BLLTRTrainerInOut _BLLObject = null;

		/// <summary>
		/// 静态锁对象
		/// </summary>
		private static object _objLock = new object();
	
		#endregion
	}

    public partial class BLLTRTrainerInOut
    {
        #region IDAL

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">sysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

		/// <summary>
		/// Add（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public void Add(TRTrainerInOutInfo model)
		{
			// Required joins a caller's ambient transaction or starts a new one, so this insert
			// and its log entry can commit as part of a larger operation.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				// InOutTime.Value throws InvalidOperationException when the time is null. Because
				// the message is built first, a record with no time fails here before any log
				// entry or insert happens. The time is written with 24-hour "yyyy-MM-dd HH:mm:ss"
				// formatting, and InOutValue uses its default ToString.
				string strLog = "新增教练提成调整[" + model.TrainerNoName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "-" + model.InOutValue.ToString() + "]成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


                dal.Add(model);


				// The scope completes whenever dal.Add returns without throwing, because the data
				// layer reports no success flag for inserts.
				ts.Complete();
			}
		}

		/// <summary>
		/// Update（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Update(TRTrainerInOutInfo model)
		{
            bool bRe = false;
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
                // This message uses the same format as Add and needs the same non-null InOutTime,
                // or the update is never attempted.
                string strLog = "修改教练提成调整[" + model.TrainerNoName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "-" + model.InOutValue.ToString() + "]成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


				bRe = dal.Update(model);


				// A false result from the data layer leaves the scope uncompleted, so the earlier
				// log write is rolled back if it enlisted.
				if (bRe)
				{
					ts.Complete();
				}
			}
            return bRe;
		}

        /// <summary>
        /// Save（本类自动提交日志）
        /// </summary>
        /// <param name="model"></param>
        public bool Save(TRTrainerInOutInfo model)
        {
            // The existence check and the write are not in one scope unless the caller provides
            // one, so a concurrent insert can still reach Add.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // True here only means that Add returned without an exception.
                return true;
            }
        }

		/// <summary>
		/// Delete（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Delete(TRTrainerInOutInfo model)
		{
            bool bRe = false;
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				// Building the log message needs a non-null InOutTime, so a model without one
				// cannot be deleted through this method. Remove takes only the key and has no such
				// requirement.
				string strLog = "删除教练提成调整[" + model.TrainerNoName + "-" + model.InOutTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "-" + model.InOutValue.ToString() + "]成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


                bRe = dal.Delete(model);


				if (bRe)
				{
					ts.Complete();
				}
			}
            return bRe;
		}

        /// <summary>
        /// 物理删除
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bRe = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // This path writes no operation log, unlike Delete, and needs only the key rather
                // than a loaded model.
                bRe = dal.Remove(sysID);

                if (bRe)
                {
                    ts.Complete();
                }
            }
            return bRe;
        }

        /// <summary>
        /// GetModel
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
        public TRTrainerInOutInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// GetModelAll
        /// </summary>
        /// <returns></returns>
        public List<TRTrainerInOutInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取数据列表(根据查询条件、排序条件)
        /// </summary>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<TRTrainerInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 总记录条数(根据查询条件)
        /// </summary>
        /// <param name="listQuery"></param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页查询(根据查询条件、排序条件)
        /// </summary>
        /// <param name="nPageIndex"></param>
        /// <param name="nPageSize"></param>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<TRTrainerInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }

}
