/*
 * Declares the data-access contract for SptVenuePosInfo rows: the shared Guid-keyed reads and
 * writes, structured and paged listing, DataRow conversion, listing by venue type, field lists and
 * a Sort call.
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
	public interface IDALSptVenuePos
	{
		bool Exists(Guid? sysID);
		void Add(SptVenuePosInfo model);
		bool Update(SptVenuePosInfo model);
		bool Delete(SptVenuePosInfo model);
		bool Remove(Guid? sysID);
		SptVenuePosInfo GetModel(Guid? sysID);
		List<SptVenuePosInfo> GetModelAll();
		List<SptVenuePosInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptVenuePosInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptVenuePosInfo TransData(DataRow drRow);
		List<SptVenuePosInfo> GetModelListByVenueType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		/// <summary>
		/// Sort takes the whole model and returns a bool, in the same shape as Update.
		/// </summary>
		bool Sort(SptVenuePosInfo model);
	}

}
