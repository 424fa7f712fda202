/*
 * Declares the data-access contract for NavFunInfo records keyed by a nullable Guid. It offers the
 * usual add, update, removal and queries, plus a list lookup by a window key and reordering
 * through Sort.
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
	public interface IDALNavFun
	{
		bool Exists(Guid? sysID);
		void Add(NavFunInfo model);
		bool Update(NavFunInfo model);
		bool Delete(NavFunInfo model);
		bool Remove(Guid? sysID);
		NavFunInfo GetModel(Guid? sysID);
		List<NavFunInfo> GetModelAll();
		List<NavFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavFunInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavFunInfo TransData(DataRow drRow);
		/// <summary>
		/// Takes a key of the owning window and returns every NavFunInfo matched to it as a list.
		/// </summary>
		List<NavFunInfo> GetModelListByWin(Guid? sysID);
		bool Sort(NavFunInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
