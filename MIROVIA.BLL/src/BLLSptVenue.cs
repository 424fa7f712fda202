/*
 * Provides the business operations for venue records through a single lazily created instance that
 * delegates reads to one data-access object. Add, Update and Delete each log a message labelled
 * with venue type and venue name, then write, all inside one Required `TransactionScope`. Update
 * and Delete complete the scope only when the write reports success. Sort writes the order of a
 * whole list in one scope and stops at the first row that fails.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
	/// <summary>
	/// 场馆BLL类
	/// </summary>
	[DBInfoAttribute("Spt_Venue")]
	public class BLLSptVenue
	{
		#region 构造
		/// <summary>
		/// Created once per instance, and GetInstance builds only one instance, so every caller
		/// shares this data-access object.
		/// </summary>
		private readonly MIROVIA.IDAL.IDALSptVenue dal = MIROVIA.DALFactory.DataAccess.CreateDALSptVenue();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private BLLSptVenue()
        {
        }
		#endregion


        #region 静态对象
        private static BLLSptVenue _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Double-checked locking: the inner test under _objLock prevents a second construction
        /// when two threads pass the outer test together.
        /// </summary>
        public static BLLSptVenue GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                       _BLLObject = new BLLSptVenue();
                    }
                }
            }

            return _BLLObject;
        }
        #endregion

        #region  基础方法
		/// <summary>
		/// 是否存在记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
			return dal.Exists(sysID);
		}

		/// <summary>
		/// 增加一条记录
		/// </summary>
        /// <param name="model">实体</param>
		public void Add(SptVenueInfo model)
		{
            // The log entry runs before the insert in the same scope. Complete is reached only if
            // dal.Add returns without throwing.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //构造日志
                string strLog = "新增场馆[" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
		}

		/// <summary>
		/// 修改一条记录
		/// </summary>
        /// <param name="model">实体</param>
		public bool Update(SptVenueInfo model)
		{
            bool blnResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //构造日志
                string strLog = "修改场馆[" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作, model.SysID.ToString());

                blnResult = dal.Update(model);

                // A false update result leaves the scope uncompleted, which rolls back enlisted
                // work including the log entry, and false is returned.
                if (blnResult)
                    ts.Complete();
            }

            return blnResult;
        }

		/// <summary>
		/// 删除一条记录
		/// </summary>
        /// <param name="model">实体</param>
        public bool Delete(SptVenueInfo model)
        {
            bool blnResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //构造日志
                string strLog = "删除场馆[" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
                _logBLL.Add(strLog, HTLogType.操作, model.SysID.ToString());

                blnResult = dal.Delete(model);

                // Same completion rule as Update.
                if (blnResult)
                    ts.Complete();
            }

            return blnResult;
		}

		/// <summary>
		/// 删除一条记录
		/// </summary>
        /// <param name="sysID">模型编号</param>
        public bool Remove(Guid? sysID)
        {
            bool blnResult = false;

            // Removal by ID writes no log entry; success alone decides whether the scope
            // completes.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                blnResult = dal.Remove(sysID);

                if (blnResult)
                    ts.Complete();
            }

            return blnResult;
		}

		/// <summary>
		///获得一个实例
		/// </summary>
        /// <param name="sysID">模型编号</param>
        /// <returns>实体</returns>
        public SptVenueInfo GetModel(Guid? sysID)
		{
			return dal.GetModel(sysID);
		}

        /// <summary>
        /// 获得实体集
        /// </summary>
        public List<SptVenueInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获得排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得实体集
        /// </summary>
        /// <param name="listQuery">查询参数集</param>
        /// <param name="listSort">排序参数集</param>
        public List<SptVenueInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得模型数据
        /// </summary>
        /// <param name="listQuery">查询参数集</param>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得模型集
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询参数集</param>
        /// <param name="listSort">排序参数集</param>
        public List<SptVenueInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion

        #region 扩展方法
        /// <summary>
        /// 检查是否存在该场馆类型记录
        /// </summary>
        /// <param name="sysID">场馆类型编号</param>
        public bool ExistsType(Guid? sysID)
        {
            return dal.ExistsType(sysID);
        }

        /// <summary>
        /// 通过类型编号查询数据
        /// </summary>
        /// <param name="sysID">场馆类型编号</param>
        /// <returns>List</returns>
        public List<SptVenueInfo> GetModelByType(Guid? sysID)
        {
            return dal.GetModelByType(sysID);
        }



        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="list">排序列表</param>
        public bool Sort(List<SptVenueInfo> list)
        {
            // True here marks a failed row. It is set when dal.Sort returns false, and the method
            // returns its negation.
            bool blnResult = false;//结果
            // Ends up holding the VenueTypeName of the last venue processed, which is passed with
            // the log entry. An empty list leaves the initial value.
            string strVenueName = "";//排序字段 用于日志记录

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //执行操作
                foreach (SptVenueInfo model in list)
                {
                    strVenueName = model.VenueTypeName;
                    // The first venue the data layer fails to update stops the loop. For three
                    // venues where the second fails, the loop breaks, no log is written, Complete
                    // is skipped so the first update rolls back, and the method returns false.
                    if (!dal.Sort(model))
                    {
                        blnResult = true;
                        break;
                    }
                }

                //是否成功
                if (!blnResult)
                {
                    //构造日志
                    string strLog = "场馆排序成功！";
                    _logBLL.Add(strLog, HTLogType.操作, strVenueName);

                    // Reached when every venue updated or the list was empty, so an empty list
                    // still logs success and returns true.
                    ts.Complete();
                }
            }

            return !blnResult;
        }

        #endregion
	}
}
