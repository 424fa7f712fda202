/*
 * Declares the data-access contract for TKTicketTypeInfo rows: an existence check, insert, update,
 * delete by model or by id, single and full reads, structured and paged listing with a matching
 * count, DataRow conversion, Sort and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTKTicketType
	{
		bool Exists(Guid? sysID);
		void Add(TKTicketTypeInfo model);
		bool Update(TKTicketTypeInfo model);
		bool Delete(TKTicketTypeInfo model);
		bool Remove(Guid? sysID);
		TKTicketTypeInfo GetModel(Guid? sysID);
		List<TKTicketTypeInfo> GetModelAll();
		List<TKTicketTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TKTicketTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TKTicketTypeInfo TransData(DataRow drRow);
		bool Sort(TKTicketTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
