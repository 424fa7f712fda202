/*
 * Business logic for shop venue records. A single shared instance forwards each call to a
 * data-access object from the factory. It wraps Add, Update, Delete and Remove in a
 * TransactionScope that is completed only after the data call succeeds. Add, Update and Delete
 * first write a sport log entry keyed by the record's SysID, then change the table. Save chooses
 * Update or Add by first calling Exists, and the list, count and paging queries pass their filters
 * and sort lists straight through.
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
	///分店场馆
	///</summary>
	[DBInfo("Spt_ShopVenue")]
	public class BLLSptShopVenue
	{
        #region 构造函数和验证函数			
        /// <summary>
        /// Shared log writer that Add, Update and Delete all send their messages through.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Created once, when the single instance is built, so every caller shares this data-access
        /// object.
        /// </summary>
        private readonly IDALSptShopVenue dal = DataAccess.CreateDALSptShopVenue();
		
		private BLLSptShopVenue()
		{	
		}
		
		/// <summary>
		/// Double-checked locking: the outer null test skips the lock once the instance exists, and
		/// the inner test under _objLock stops two threads that both saw null from each building an
		/// instance.
		/// </summary>
		public static BLLSptShopVenue GetInstance()
		{
			if( _BLLObject == null )
			{
				lock( _objLock )
				{
					if( _BLLObject == null )
					{
						_BLLObject = new BLLSptShopVenue(); 					
					}
				}
			}
			return _BLLObject;
		}
		
		private static BLLSptShopVenue _BLLObject = null;		
		private static object _objLock = new object();
		
		
		public bool Exists( Guid? sysID )
		{
			return dal.Exists( sysID );
		}
		#endregion

		#region 新增操作			
		public void Add( SptShopVenueInfo model )
		{
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
				// The message joins the shop, scope type, venue type and venue names with hyphens
				// inside brackets.
				string strLog = "新增分店场馆[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.Sport, model.SysID.ToString());

				// 添加数据表记录
				dal.Add( model );
                // Reached only if dal.Add does not throw; without it, disposing the scope rolls
                // back the work enlisted in it.
                ts.Complete();
			}
		}
		#endregion
		
		#region 更新操作				
		public bool Update( SptShopVenueInfo model )
		{
			bool bResult = false;
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
                string strLog = "修改分店场馆[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.Sport, model.SysID.ToString());

				// 修改数据表记录
				bResult = dal.Update( model );
				// A false result leaves the scope uncompleted, so the work enlisted in it rolls
				// back on dispose and the method returns false.
				if( bResult )
				{
                    ts.Complete();
				}
			}
			return bResult;
		}

        /// <summary>
        /// Acts as an upsert: an existing SysID is updated and that result is returned; otherwise
        /// the record is inserted and true is returned, because Add returns nothing to check.
        /// </summary>
        public bool Save(SptShopVenueInfo model)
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
		public bool Delete( SptShopVenueInfo model )
		{
			bool bResult = false;
			using( TransactionScope ts = new TransactionScope( TransactionScopeOption.Required ) )
			{
                string strLog = "删除分店场馆[" + model.ShopName + "-" + model.ScopeTypeName + "-" + model.VenueTypeName + "-" + model.VenueName + "]成功！";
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
		/// Deletes by key alone, with no model, so no log entry is written; the scope completes
		/// only when dal.Remove returns true.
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
		public SptShopVenueInfo GetModel( Guid? sysID )
		{
			return dal.GetModel( sysID );
		}
		
		public List<SptShopVenueInfo> GetModelAll()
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

		public List<SptShopVenueInfo> GetModelList( List<HTQueryInfo> listQuery, List<HTSortInfo> listSort )
		{
			return dal.GetModelList( listQuery, listSort );
		}
		
		public int GetModelCount( List<HTQueryInfo> listQuery )
		{
			return dal.GetModelCount( listQuery ); 
		}
		
		/// <summary>
		/// Paged form of the query above; the page index and size go unchanged to the data layer,
		/// which sets their base and bounds.
		/// </summary>
		public List<SptShopVenueInfo> GetModelList( int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort )
		{
			return dal.GetModelList( nPageIndex, nPageSize, listQuery, listSort ); 
		}
		#endregion

        /// <summary>
        /// Returns one shop's venues filtered by an integer scope type, whose meaning is set by the
        /// data layer.
        /// </summary>
        public List<SptShopVenueInfo> GetModelByShop(Guid? sysID, int nScopeType)
        {
            return dal.GetModelByShop(sysID, nScopeType);
        }

        /// <summary>
        /// Fills both out lists in one data-layer call: the venue types and the venues for the
        /// given shop.
        /// </summary>
        public void GetShopVenue(Guid? shop, out List<SptVenueTypeInfo> listVenueType, out List<SptVenueInfo> listVenue)
        {
            dal.GetShopVenue(shop, out listVenueType, out listVenue);
        }
    }
}
