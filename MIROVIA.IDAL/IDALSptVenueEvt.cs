/*
 * Declares the data-access contract for SptVenueEvtInfo rows: an existence check, insert, update,
 * delete by model or by id, single and full reads, structured and paged listing, a count that
 * takes the same query list as the listing, DataRow conversion, and the query and sort field
 * lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueEvt
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueEvtInfo model);
		bool Update(SptVenueEvtInfo model);
		bool Delete(SptVenueEvtInfo model);
		bool Remove(Guid? sysID);
		SptVenueEvtInfo GetModel(Guid? sysID);
		List<SptVenueEvtInfo> GetModelAll();
		List<SptVenueEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueEvtInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
