/*
 * Declares the data-access contract for SptVenueInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, filtered and paged reads and DataRow conversion, a type-key check
 * and lookup, and Sort.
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
	public interface IDALSptVenue
	{
		/// <summary>
		/// Boolean here is the same type as bool, so Exists and ExistsType match the other
		/// interfaces' signatures.
		/// </summary>
		Boolean Exists(Guid? sysID);
		void Add(SptVenueInfo model);
		bool Update(SptVenueInfo model);
		bool Delete(SptVenueInfo model);
		bool Remove(Guid? sysID);
		SptVenueInfo GetModel(Guid? sysID);
		List<SptVenueInfo> GetModelAll();
		List<SptVenueInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueInfo TransData(DataRow drRow);
		Boolean ExistsType(Guid? sysID);
		List<SptVenueInfo> GetModelByType(Guid? sysID);
		bool Sort(SptVenueInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
