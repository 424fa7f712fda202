/*
 * Declares the data-access contract for NavNavigatePageInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, a list
 * lookup by navigate key, and reordering through Sort.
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
	public interface IDALNavNavigatePage
	{
		bool Exists(Guid? sysID);
		void Add(NavNavigatePageInfo model);
		bool Update(NavNavigatePageInfo model);
		bool Delete(NavNavigatePageInfo model);
		bool Remove(Guid? sysID);
		NavNavigatePageInfo GetModel(Guid? sysID);
		List<NavNavigatePageInfo> GetModelAll();
		List<NavNavigatePageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavNavigatePageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavNavigatePageInfo TransData(System.Data.DataRow drRow);
		/// <summary>
		/// Returns every NavNavigatePageInfo tied to the given navigate key, as a list rather than
		/// a single record.
		/// </summary>
		List<NavNavigatePageInfo> GetModelListByNavigate(Guid? sysID);
		bool Sort(NavNavigatePageInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
