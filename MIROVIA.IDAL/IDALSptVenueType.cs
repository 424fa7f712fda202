/*
 * Declares the data-access contract for SptVenueTypeInfo rows: an existence check, insert, update,
 * delete by model or by id, single and full reads, structured and paged listing with a matching
 * count, DataRow conversion, Sort and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueType
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueTypeInfo model);
		bool Update(SptVenueTypeInfo model);
		bool Delete(SptVenueTypeInfo model);
		bool Remove(Guid? sysID);
		SptVenueTypeInfo GetModel(Guid? sysID);
		List<SptVenueTypeInfo> GetModelAll();
		List<SptVenueTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueTypeInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes the full model and reports its outcome as a bool.
		/// </summary>
		bool Sort(SptVenueTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
