/*
 * Declares the operations for InvStorageInventoryInfo records: add, update, Delete by model,
 * Remove by nullable Guid, single and full fetches, filtered and sorted lists with an optional
 * page, a count, and TransData for DataRow conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Caching;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageInventory
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInventoryInfo model);
		bool Update(InvStorageInventoryInfo model);
		bool Delete(InvStorageInventoryInfo model);
		bool Remove(Guid? sysID);
		InvStorageInventoryInfo GetModel(Guid? sysID);
		List<InvStorageInventoryInfo> GetModelAll();
		List<InvStorageInventoryInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		/// <summary>
		/// Adds nPageIndex and nPageSize to the overload above; whether the index counts from zero
		/// or one is set by the implementing class.
		/// </summary>
		List<InvStorageInventoryInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInventoryInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
