/*
 * Declares the data-access contract for NavMoudleWinInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal and queries, a list lookup by module key, reordering through
 * Sort, and marking one record as default.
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
	public interface IDALNavMoudleWin
	{
		bool Exists(Guid? sysID);
		void Add(NavMoudleWinInfo model);
		bool Update(NavMoudleWinInfo model);
		bool Delete(NavMoudleWinInfo model);
		bool Remove(Guid? sysID);
		NavMoudleWinInfo GetModel(Guid? sysID);
		List<NavMoudleWinInfo> GetModelAll();
		List<NavMoudleWinInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavMoudleWinInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavMoudleWinInfo TransData(DataRow drRow);
		List<NavMoudleWinInfo> GetModelListByMoudle(Guid? sysID );
		bool Sort(NavMoudleWinInfo model);
		/// <summary>
		/// SetDefault takes a whole model and returns nothing, unlike Sort, which reports its
		/// outcome as a bool.
		/// </summary>
		void SetDefault(NavMoudleWinInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
