/*
 * Business-layer access to trainer fee records, tagged with "TR_TrainerFee" through
 * DBInfoAttribute and shared through one lazily created instance. Each call is passed to the
 * data-access object built by DataAccess. Add, Update and Delete each open a transaction scope,
 * write an operation log entry naming the trainer, and then make the change; Remove changes data
 * without a log entry. Save picks Update or Add by asking Exists first. The single-name query and
 * sort field lookups load their field list from the data layer on first use and keep it for the
 * life of the instance.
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
    [DBInfoAttribute("TR_TrainerFee")]
    public partial class BLLTRTrainerFee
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
        /// 获取 BLLTRTrainerFee 对象
        /// </summary>
        /// <returns></returns>
        public static BLLTRTrainerFee GetInstance()
        {
            // The first check skips the lock once the instance exists. The second check inside the
            // lock means two threads that both saw null still create only one instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTRTrainerFee();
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
            // The list is loaded once and then reused, so field definitions changed later in the
            // data layer are not seen by this instance.
            if (_listQueryField == null)
            {
                _listQueryField = this.GetQueryField();
            }
            // Both sides are upper-cased, so "sysid" and "SysID" both become "SYSID" and match. An
            // unknown name gives the default value rather than an exception, but a null name
            // throws NullReferenceException.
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
                // The sort list is cached the same way as the query list above and is never
                // refreshed.
                _listSortField = this.GetSortField();
            }
            return (from a in _listSortField where a.Key.ToUpper() == strFieldName.ToUpper() select a).FirstOrDefault<HTSortField>();
        }

        #endregion



        #region 构造与析构

        /// <summary>
		/// 构造函数
		/// </summary>
		private BLLTRTrainerFee()
		{
			
		}

		#endregion


		#region 成员变量

        /// <summary>
        /// Created once per instance by the factory; because the instance is a singleton, every
        /// caller shares this data-access object.
        /// </summary>
        private readonly IDALTRTrainerFee dal = DataAccess.CreateDALTRTrainerFee();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

		/// <summary>
		/// 静态成员对象
		/// </summary>
		private static BLLTRTrainerFee _BLLObject = null;

		/// <summary>
		/// 静态锁对象
		/// </summary>
		private static object _objLock = new object();
	
		#endregion
	}

    public partial class BLLTRTrainerFee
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
        public void Add(TRTrainerFeeInfo model)
		{
			// With TransactionScopeOption.Required, this joins a caller's ambient transaction if
			// there is one, or starts a new one.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "新增提教提成[" + model.TrainerNoName + "]成功！";
				// The log entry is written before the insert and inside the same scope. If the
				// insert throws, Complete is never reached and the scope rolls back whatever
				// enlisted in it.
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


                dal.Add(model);


				// Add has no success flag from the data layer, so the scope completes whenever
				// dal.Add returns without throwing.
				ts.Complete();
			}
		}

		/// <summary>
		/// Update（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Update(TRTrainerFeeInfo model)
		{
            bool bRe = false;
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "修改提教提成[" + model.TrainerNoName + "]成功！";
				_BLLLog.Add(strLog, HTLogType.AdvDataConsole, model.SysID.ToString());


				bRe = dal.Update(model);


				// When the data layer reports no row updated, the scope is disposed without
				// Complete, so the log entry above is rolled back with it if it enlisted.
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
        public bool Save(TRTrainerFeeInfo model)
        {
            // Exists and the later write run in separate scopes unless the caller supplies an
            // ambient transaction. A record inserted by someone else in between can send this call
            // into Add for an existing key.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add returns nothing, so true here only means that Add did not throw.
                return true;
            }
        }

		/// <summary>
		/// Delete（本类自动提交日志）
		/// </summary>
        /// <param name="model"></param>
        public bool Delete(TRTrainerFeeInfo model)
		{
            bool bRe = false;
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
			{
				string strLog = "删除提教提成[" + model.TrainerNoName + "]成功！";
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
                // Unlike Delete, this path writes no operation log and takes only the key, so no
                // model needs to be loaded first.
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
        public TRTrainerFeeInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// GetModelAll
        /// </summary>
        /// <returns></returns>
        public List<TRTrainerFeeInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取数据列表(根据查询条件、排序条件)
        /// </summary>
        /// <param name="listQuery"></param>
        /// <param name="listSort"></param>
        /// <returns></returns>
        public List<TRTrainerFeeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<TRTrainerFeeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }

}
