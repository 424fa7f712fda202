/*
 * Declares the data-access contract for SptVenueBillInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal, filtered and paged reads and DataRow conversion. It adds lookups
 * by a DateTime range, by bill record number, by venue type within a range, and by venue within a
 * range.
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
	public interface IDALSptVenueBill
	{
		bool Exists(Guid? sysID);
		void Add(SptVenueBillInfo model);
		bool Update(SptVenueBillInfo model);
		bool Delete(SptVenueBillInfo model);
		bool Remove(Guid? sysID);
		SptVenueBillInfo GetModel(Guid? sysID);
		List<SptVenueBillInfo> GetModelAll();
		List<SptVenueBillInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenueBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenueBillInfo TransData(DataRow drRow);
		/// <summary>
		/// This GetModelList overload filters only by a start and end DateTime, instead of by query
		/// and sort lists.
		/// </summary>
		List<SptVenueBillInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime);
		List<SptVenueBillInfo> GetModelListByBillRecordNo(string strRecordNo);
		List<SptVenueBillInfo> GetModelListByVenueType(Guid? venueTypeSysID, DateTime dtStartTime, DateTime dtEndTime);
		/// <summary>
		/// Despite its name, GetModelListByVenue returns one SptVenueBillInfo, not a list, for a
		/// venue key and time range.
		/// </summary>
		SptVenueBillInfo GetModelListByVenue(Guid? venueSysID, DateTime dtStartTime, DateTime dtEndTime);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
