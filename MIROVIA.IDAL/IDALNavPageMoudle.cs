/*
 * Declares the data-access contract for NavPageMoudleInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal, filtered and paged reads and DataRow conversion, plus a list
 * lookup by page key.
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
	public interface IDALNavPageMoudle
	{
		bool Exists(Guid? sysID);
		void Add(NavPageMoudleInfo model);
		bool Update(NavPageMoudleInfo model);
		bool Delete(NavPageMoudleInfo model);
		bool Remove(Guid? sysID);
		NavPageMoudleInfo GetModel(Guid? sysID);
		List<NavPageMoudleInfo> GetModelAll();
		List<NavPageMoudleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavPageMoudleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavPageMoudleInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns every NavPageMoudleInfo for one page key; this interface has no Sort or
		/// type-existence check.
		/// </summary>
		List<NavPageMoudleInfo> GetModelListByPage(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
