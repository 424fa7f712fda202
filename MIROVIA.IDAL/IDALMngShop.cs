/*
 * Declares the operations for MngShopInfo records: keyed add, update, delete and lookup, filtered,
 * sorted and paged lists, a count, TransData for DataRow conversion, and Sort.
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
	public interface IDALMngShop
	{
		bool Exists(Guid? sysID);
		void Add(MngShopInfo model);
		bool Update(MngShopInfo model);
		bool Delete(MngShopInfo model);
		bool Remove(Guid? sysID);
		MngShopInfo GetModel(Guid? sysID);
		List<MngShopInfo> GetModelAll();
		List<MngShopInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngShopInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngShopInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes a whole MngShopInfo rather than a key and returns bool.
		/// </summary>
		bool Sort(MngShopInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
