/*
 * Declares the data-access contract for NavWinInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, filtered and paged reads, DataRow conversion, and reordering through
 * Sort.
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
	public interface IDALNavWin
	{
		bool Exists(Guid? sysID);
		void Add(NavWinInfo model);
		bool Update(NavWinInfo model);
		bool Delete(NavWinInfo model);
		bool Remove(Guid? sysID);
		NavWinInfo GetModel(Guid? sysID);
		List<NavWinInfo> GetModelAll();
		List<NavWinInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavWinInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavWinInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes a whole model and returns a bool, as the other Sort members in these
		/// interfaces do.
		/// </summary>
		bool Sort(NavWinInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
