/*
 * Declares the storage contract for InvStorageGoodsInfo records. To the shared operations it adds
 * a fetch by storage and goods keys together, and a list per storage key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageGoods
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageGoodsInfo model);
		bool Update(InvStorageGoodsInfo model);
		bool Delete(InvStorageGoodsInfo model);
		bool Remove(Guid? sysID);
		InvStorageGoodsInfo GetModel(Guid? sysID);
		/// <summary>
		/// Overloads GetModel with two nullable Guids instead of one and returns a single model
		/// rather than a list.
		/// </summary>
		InvStorageGoodsInfo GetModel(Guid? storageSysID, Guid? goodsSysID);
		List<InvStorageGoodsInfo> GetModelByStorage(Guid? storageSysID);
		List<InvStorageGoodsInfo> GetModelAll();
		List<InvStorageGoodsInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageGoodsInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageGoodsInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
