/*
 * Declares the operations for InvStorageTransferInfo records: keyed add, update, delete and
 * lookup, filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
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
	public interface IDALInvStorageTransfer
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageTransferInfo model);
		bool Update(InvStorageTransferInfo model);
		bool Delete(InvStorageTransferInfo model);
		bool Remove(Guid? sysID);
		InvStorageTransferInfo GetModel(Guid? sysID);
		List<InvStorageTransferInfo> GetModelAll();
		List<InvStorageTransferInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		/// <summary>
		/// Takes the query list without sort or page arguments, the same filter input that the
		/// paged GetModelList below accepts.
		/// </summary>
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageTransferInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageTransferInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
