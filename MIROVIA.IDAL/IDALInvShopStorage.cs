/*
 * Declares the storage contract for InvShopStorageInfo records: the shared key-based and list
 * operations, DataRow conversion, field lists, and a lookup by shop key.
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
	public interface IDALInvShopStorage
	{
		bool Exists(Guid? sysID);
		void Add(InvShopStorageInfo model);
		bool Update(InvShopStorageInfo model);
		bool Delete(InvShopStorageInfo model);
		bool Remove(Guid? sysID);
		InvShopStorageInfo GetModel(Guid? sysID);
		List<InvShopStorageInfo> GetModelAll();
		List<InvShopStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvShopStorageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvShopStorageInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns one model per shop key rather than a list.
		/// </summary>
		InvShopStorageInfo GetModelByShop(Guid? shopSysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
