/*
 * Declares the data-access contract for SptVenueEntryInfo rows. It covers the shared Guid-keyed
 * reads and writes, structured and paged queries, and listing by venue. It adds a lookup by device
 * address and port and a Sort call that returns a bool.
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
	public interface IDALSptVenueEntry
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueEntryInfo model);
		bool Update(SptVenueEntryInfo model);
		bool Delete(SptVenueEntryInfo model);
		bool Remove(Guid? sysID);
		SptVenueEntryInfo GetModel(Guid? sysID);
		List<SptVenueEntryInfo> GetModelAll();
		List<SptVenueEntryInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<SptVenueEntryInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		SptVenueEntryInfo TransData(DataRow drRow);
		List<SptVenueEntryInfo> GetModelListByVenue(Guid? sysID);
		/// <summary>
		/// Overloads GetModel, so a string and an int select this lookup instead of the Guid? one.
		/// </summary>
		SptVenueEntryInfo GetModel(string strDevIPAddr, int nPort);
		bool Sort(SptVenueEntryInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
