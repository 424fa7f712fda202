/*
 * Declares the data-access contract for TKTicketAutoNoInfo rows. It covers the shared Guid-keyed
 * reads and writes and structured and paged listing. It adds a lookup of one row by ticket id and
 * a separate SetCurrIndex update.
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
	public interface IDALTKTicketAutoNo
	{
		bool Exists(Guid? sysID);
		void Add(TKTicketAutoNoInfo model);
		bool Delete(TKTicketAutoNoInfo model);
		bool Remove(Guid? sysID);
		TKTicketAutoNoInfo GetModel(Guid? sysID);
		List<TKTicketAutoNoInfo> GetModelAll();
		List<TKTicketAutoNoInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TKTicketAutoNoInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TKTicketAutoNoInfo TransData(DataRow drRow);
		TKTicketAutoNoInfo GetModelByTicket(Guid? ticketSysID);
		bool Update(TKTicketAutoNoInfo model);
		/// <summary>
		/// SetCurrIndex takes the whole model and returns a bool, as a call distinct from the
		/// general Update.
		/// </summary>
		bool SetCurrIndex(TKTicketAutoNoInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
