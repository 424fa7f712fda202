/*
 * Declares the data-access contract for SptVenueInOutInfo rows. It covers the shared Guid-keyed
 * reads and writes and structured and paged listing. It adds an existence check and a listing by
 * type id, plus a count over three narrower arguments.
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
	public interface IDALSptVenueInOut
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueInOutInfo model);
		bool Update(SptVenueInOutInfo model);
		bool Delete(SptVenueInOutInfo model);
		bool Remove(Guid? sysID);
		SptVenueInOutInfo GetModel(Guid? sysID);
		List<SptVenueInOutInfo> GetModelAll();
		List<SptVenueInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueInOutInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<SptVenueInOutInfo> GetModelListByType(Guid? sysID);
		/// <summary>
		/// Overloads GetModelCount, taking two int codes and a nullable Guid in place of a query
		/// list.
		/// </summary>
		int GetModelCount(int nInOutType, int nItemType, Guid? itemValue);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
