/*
 * Declares the data-access contract for SptVenueMainTainInfo rows: the shared Guid-keyed reads and
 * writes, structured and paged listing, DataRow conversion, field lists and two date-based
 * listings.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueMainTain
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueMainTainInfo model);
		bool Update(SptVenueMainTainInfo model);
		bool Delete(SptVenueMainTainInfo model);
		bool Remove(Guid? sysID);
		SptVenueMainTainInfo GetModel(Guid? sysID);
		List<SptVenueMainTainInfo> GetModelAll();
		List<SptVenueMainTainInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueMainTainInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueMainTainInfo TransData(DataRow drRow);
		List<SptVenueMainTainInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime);
		/// <summary>
		/// The overload is picked by argument count: this one takes a single bill day, while the
		/// one above takes a start and an end time.
		/// </summary>
		List<SptVenueMainTainInfo> GetModelList(DateTime dtBillDay);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
