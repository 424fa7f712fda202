/*
 * Business logic for venue maintenance records, using the same single-instance, pass-through and
 * transaction pattern. Add, Update and Delete each log a sport entry with the venue name and its
 * start and end times before the table write. Each completes its TransactionScope only once the
 * data call succeeds. Save chooses Update or Add through Exists, and Remove deletes by key without
 * logging. Two extra queries select records by a time range or by a single day.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Model;
namespace MIROVIA.BLL
{
	///<summary>
	///场馆维护
	///</summary>
	[DBInfo("Spt_VenueMainTain")]
	public class BLLSptVenueMainTain
	{
        #region 构造函数和验证函数			
        /// <summary>
        /// Log writer shared by Add, Update and Delete.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// Built once, with the single instance, from the data-access factory.
        /// </summary>
        private readonly IDALSptVenueMainTain dal = DataAccess.CreateDALSptVenueMainTain();

		private BLLSptVenueMainTain()
		{	
		}
		
		/// <summary>
		/// Creates the one instance on first use; the second null check under _objLock keeps
		/// concurrent first callers from each constructing one.
		/// </summary>
		public static BLLSptVenueMainTain GetInstance()
		{
			if( _BLLObject == null )
			{
				lock( _objLock )
				{
					if( _BLLObject == null )
					{
						_BLLObject = new BLLSptVenueMainTain(); 					
					}
				}
			}
			return _BLLObject;
		}
		
		private static BLLSptVenueMainTain _BLLObject = null;		
		private static object _objLock = new object();
		
		
		public bool Exists( Guid? sysID )
		{
			return dal.Exists( sysID );
		}
		#endregion

		#region 新增操作			
		public void Add( SptVenueMainTainInfo model )
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
				// StartTime and EndTime are nullable and read through .Value, so both must be set,
				// or this line throws InvalidOperationException before any log or insert runs;
				// both times are formatted to the minute.
				string strLog = "新增场馆维护[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.Sport, model.SysID.ToString());

				// 添加数据表记录
				dal.Add( model );
                // Skipped if dal.Add throws, which leaves the scope uncompleted so its enlisted
                // work rolls back on dispose.
                ts.Complete();
			}
		}
		#endregion
		
		#region 更新操作				
		public bool Update( SptVenueMainTainInfo model )
		{
			bool bResult = false;
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
                // Same precondition as Add: both times need values for the message to be built.
                string strLog = "修改场馆维护[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.Sport, model.SysID.ToString());

				// 修改数据表记录
				bResult = dal.Update( model );
				// Completes only when dal.Update returns true; otherwise the method returns false
				// and the scope rolls back.
				if( bResult )
				{
                    ts.Complete();
				}
			}
			return bResult;
		}

        /// <summary>
        /// Updates and returns that result when the SysID already exists; otherwise inserts and
        /// returns true, because Add returns nothing to check.
        /// </summary>
        public bool Save(SptVenueMainTainInfo model)
        {
            if (Exists(model.SysID))
            {
                return Update(model);
            }
			
            Add(model);
            return true;
        }

        #endregion

		#region 删除操作				
		public bool Delete( SptVenueMainTainInfo model )
		{
			bool bResult = false;
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
                // Reads both times even for a delete, so any model passed here needs StartTime and
                // EndTime set.
                string strLog = "删除场馆维护[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.Sport, model.SysID.ToString());

				// 删除数据表记录
				bResult = dal.Delete( model );
				if( bResult )
				{
                    ts.Complete();
				}
			}
			return bResult;
		}
		
		/// <summary>
		/// Deletes by key with no log entry; a false result from dal.Remove leaves the scope
		/// uncompleted.
		/// </summary>
		public bool Remove( Guid? sysID )
		{
			bool bResult = false;
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
				// 删除数据表记录
				bResult = dal.Remove( sysID );
				if( bResult )
				{
					ts.Complete();
				}
			}
			return bResult;
		}
		#endregion

		#region 获取数据集合			
		public SptVenueMainTainInfo GetModel( Guid? sysID )
		{
			return dal.GetModel( sysID );
		}
		
		public List<SptVenueMainTainInfo> GetModelAll()
		{
			return dal.GetModelAll();
		}
		
		public List<HTQueryField> GetQueryField()
		{
			return dal.GetQueryField();
		}

		public List<HTSortField> GetSortField()
		{
			return dal.GetSortField();
		}

		public List<SptVenueMainTainInfo> GetModelList( List<HTQueryInfo> listQuery, List<HTSortInfo> listSort )
		{
			return dal.GetModelList( listQuery, listSort );
		}
		
		public int GetModelCount( List<HTQueryInfo> listQuery )
		{
			return dal.GetModelCount( listQuery ); 
		}
		
		/// <summary>
		/// Paged form; the page index and size pass unchanged to the data layer.
		/// </summary>
		public List<SptVenueMainTainInfo> GetModelList( int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort )
		{
			return dal.GetModelList( nPageIndex, nPageSize, listQuery, listSort ); 
		}
		#endregion

        /// <summary>
        /// Returns records matched against the start and end times; the data layer sets how the
        /// range bounds compare.
        /// </summary>
        public List<SptVenueMainTainInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelList(dtStartTime, dtEndTime);
        }

        /// <summary>
        /// Returns records for a single day given as a DateTime; the data layer decides how that
        /// day is matched.
        /// </summary>
        public List<SptVenueMainTainInfo> GetModelList(DateTime dtBillDay)
        {
            return dal.GetModelList(dtBillDay);
        }
    }
}
