/*
 * Declares the data-access contract for TKTicketShareInfo rows: an existence check, insert,
 * update, delete by model or by id, single and full reads, structured and paged listing with a
 * matching count, DataRow conversion and the query and sort field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Data.SqlClient;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTKTicketShare
	{
		bool Exists(Guid? sysID);
		void Add(TKTicketShareInfo model);
		bool Update(TKTicketShareInfo model);
		bool Delete(TKTicketShareInfo model);
		bool Remove(Guid? sysID);
		TKTicketShareInfo GetModel(Guid? sysID);
		List<TKTicketShareInfo> GetModelAll();
		List<TKTicketShareInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TKTicketShareInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TKTicketShareInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
