/*
 * Declares the data-access contract for SptVenuePriceInfo rows: the shared Guid-keyed reads and
 * writes, structured and paged listing, DataRow conversion, a type existence check, listing by
 * type, Sort and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenuePrice
	{
		bool Exists(Guid? sysID);
		void Add(SptVenuePriceInfo model);
		bool Update(SptVenuePriceInfo model);
		bool Delete(SptVenuePriceInfo model);
		bool Remove(Guid? sysID);
		SptVenuePriceInfo GetModel(Guid? sysID);
		List<SptVenuePriceInfo> GetModelAll();
		List<SptVenuePriceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenuePriceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenuePriceInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		/// <summary>
		/// Returns a list, so callers handle zero or several matches for one type id.
		/// </summary>
		List<SptVenuePriceInfo> GetModelByType(Guid? sysID);
		bool Sort(SptVenuePriceInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
