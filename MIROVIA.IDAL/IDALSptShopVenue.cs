/*
 * Declares the data-access contract for SptShopVenueInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal and queries, a lookup by shop key and int scope type, and one
 * call that returns the venue types and venues for a shop.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptShopVenue
	{
		bool Exists(Guid? sysID);
		void Add(SptShopVenueInfo model);
		bool Update(SptShopVenueInfo model);
		bool Delete(SptShopVenueInfo model);
		bool Remove(Guid? sysID);
		SptShopVenueInfo GetModel(Guid? sysID);
		List<SptShopVenueInfo> GetModelAll();
		List<SptShopVenueInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptShopVenueInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptShopVenueInfo TransData(DataRow drRow);
		List<SptShopVenueInfo> GetModelByShop(Guid? sysID, int nScopeType);
		/// <summary>
		/// Both results come back through out lists, which by C# rules an implementation must
		/// assign before it returns, even when nothing matches.
		/// </summary>
		void GetShopVenue(Guid? shop, out List<SptVenueTypeInfo> listVenueType, out List<SptVenueInfo> listVenue);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
