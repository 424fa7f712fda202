/*
 * Declares the data-access contract for MngShopOprtInfo records keyed by a nullable Guid. It
 * covers adding and updating, removing by model or by key, and reading one record, all records, or
 * a filtered, sorted or paged list. It also covers converting a DataRow, lookups by a type key,
 * and the HTQueryField and HTSortField lists that go with the query and sort parameters.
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
	public interface IDALMngShopOprt
	{
		bool Exists(Guid? sysID);
		void Add(MngShopOprtInfo model);
		bool Update(MngShopOprtInfo model);
		bool Delete(MngShopOprtInfo model);
		bool Remove(Guid? sysID);
		MngShopOprtInfo GetModel(Guid? sysID);
		List<MngShopOprtInfo> GetModelAll();
		List<MngShopOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		/// <summary>
		/// The paged overload takes the same query and sort lists as the unpaged one, and
		/// GetModelCount takes the same query list, so a count and its pages can come from one
		/// filter.
		/// </summary>
		List<MngShopOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngShopOprtInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<MngShopOprtInfo> GetModelByType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
