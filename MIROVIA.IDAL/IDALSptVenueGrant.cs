/*
 * Declares the data-access contract for SptVenueGrantInfo rows, with the shared Guid-keyed reads
 * and writes, structured and paged listing, DataRow conversion and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueGrant
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueGrantInfo model);
		bool Update(SptVenueGrantInfo model);
		bool Delete(SptVenueGrantInfo model);
		bool Remove(Guid? sysID);
		SptVenueGrantInfo GetModel(Guid? sysID);
		List<SptVenueGrantInfo> GetModelAll();
		List<SptVenueGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueGrantInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueGrantInfo TransData(DataRow drRow);
		/// <summary>
		/// Filters by both a venue id and an item number string, and returns a list, so zero or
		/// several rows can come back.
		/// </summary>
		List<SptVenueGrantInfo> GetModelListByVenueItemNo(Guid? venueSysID, string strItemNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
