/*
 * Declares the data-access contract for MngShopScopeInfo records keyed by a nullable Guid: add,
 * update, removal by model or key, single, full, filtered and paged reads, DataRow conversion, and
 * the query and sort field lists.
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
	public interface IDALMngShopScope
	{
		bool Exists(Guid? sysID);
		void Add(MngShopScopeInfo model);
		bool Update(MngShopScopeInfo model);
		bool Delete(MngShopScopeInfo model);
		bool Remove(Guid? sysID);
		MngShopScopeInfo GetModel(Guid? sysID);
		List<MngShopScopeInfo> GetModelAll();
		List<MngShopScopeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngShopScopeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngShopScopeInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsType returns only a flag for a type key, while GetModelByType returns the matching
		/// records as a list.
		/// </summary>
		bool ExistsType(Guid? sysID);
		List<MngShopScopeInfo> GetModelByType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
