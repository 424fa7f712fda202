/*
 * Declares the data-access contract for SptHandCardGrantInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, plus a list
 * lookup by venue and card number together.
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
	public interface IDALSptHandCardGrant
	{
		bool Exists(Guid? sysID);
		void Add(SptHandCardGrantInfo model);
		bool Update(SptHandCardGrantInfo model);
		bool Delete(SptHandCardGrantInfo model);
		bool Remove(Guid? sysID);
		SptHandCardGrantInfo GetModel(Guid? sysID);
		List<SptHandCardGrantInfo> GetModelAll();
		List<SptHandCardGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptHandCardGrantInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		SptHandCardGrantInfo TransData(DataRow drRow);
		/// <summary>
		/// Selects by two values together, a venue key as a nullable Guid and a card number as a
		/// string, and returns a list.
		/// </summary>
		List<SptHandCardGrantInfo> GetModelListByVenueCard(Guid? venueSysID, string strCardNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
