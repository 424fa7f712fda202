/*
 * Declares the data-access contract for SptVenueBookInfo rows. It covers existence checks, reads,
 * inserts, updates and deletes keyed by a nullable Guid, and filtered, sorted and paged listing
 * through HTQueryInfo and HTSortInfo lists. It also covers lookups by record number, venue type,
 * venue and a time window.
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
	public interface IDALSptVenueBook
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// Add returns no flag, unlike Update, Delete and Remove, which each return a bool.
		/// </summary>
		void Add(SptVenueBookInfo model);
		bool Update(SptVenueBookInfo model);
		bool Delete(SptVenueBookInfo model);
		bool Remove(Guid? sysID);
		SptVenueBookInfo GetModel(Guid? sysID);
		List<SptVenueBookInfo> GetModelAll();
		List<SptVenueBookInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueBookInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueBookInfo TransData(DataRow drRow);
		List<SptVenueBookInfo> GetModelListByBookRecordNo(string strRecordNo);
		List<SptVenueBookInfo> GetModelListByBookRecordNo(List<string> listRecordNo ,DateTime dtBillDay);
		List<SptVenueBookInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime);
		List<SptVenueBookInfo> GetModelListByVenueType(Guid? venueTypeSysID ,DateTime dtStartTime, DateTime dtEndTime);
		/// <summary>
		/// Returns one SptVenueBookInfo, not a list, for a venue within the given start and end
		/// times.
		/// </summary>
		SptVenueBookInfo GetModelListByVenue(Guid? venueSysID, DateTime dtStartTime, DateTime dtEndTime);
		bool Delete(Guid? sysID, string strModifyBy);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
