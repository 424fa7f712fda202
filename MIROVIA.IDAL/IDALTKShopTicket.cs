/*
 * Declares the data-access contract for TKShopTicketInfo rows. It covers the shared Guid-keyed
 * reads and writes, structured and paged listing, and listing by shop and scope type. It adds a
 * call that yields one shop's ticket types and tickets.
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
	public interface IDALTKShopTicket
	{
		bool Exists(Guid? sysID);
		void Add(TKShopTicketInfo model);
		bool Update(TKShopTicketInfo model);
		bool Delete(TKShopTicketInfo model);
		bool Remove(Guid? sysID);
		TKShopTicketInfo GetModel(Guid? sysID);
		List<TKShopTicketInfo> GetModelAll();
		List<TKShopTicketInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TKShopTicketInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TKShopTicketInfo TransData(DataRow drRow);
		List<TKShopTicketInfo> GetModelListByShop(Guid? sysID, int nScopeType);
		/// <summary>
		/// Both lists come back through out parameters, so each is assigned before a normal return
		/// and the caller gets both from a single call.
		/// </summary>
		void GetShopTicket(Guid? shop, out List<TKTicketTypeInfo> listTicketType, out List<TKTicketInfo> listTicket);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
