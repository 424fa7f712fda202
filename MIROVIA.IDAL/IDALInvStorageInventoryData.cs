/*
 * Declares the operations for InvStorageInventoryDataInfo records: keyed add, update, Delete,
 * Remove and lookup, filtered lists with an optional page, a count, TransData for DataRow
 * conversion, and a list fetch by record-number string.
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
	public interface IDALInvStorageInventoryData
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// The MIROVIA.Model prefixes name the same types that the using directive already brings
		/// in, so keeping or dropping them changes nothing.
		/// </summary>
		void Add(MIROVIA.Model.InvStorageInventoryDataInfo model);
		bool Update(MIROVIA.Model.InvStorageInventoryDataInfo model);
		bool Delete(MIROVIA.Model.InvStorageInventoryDataInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.InvStorageInventoryDataInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelAll();
		List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MIROVIA.Model.InvStorageInventoryDataInfo TransData(DataRow drRow);
		List<MIROVIA.Model.InvStorageInventoryDataInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
