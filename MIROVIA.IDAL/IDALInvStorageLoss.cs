/*
 * Declares the operations for InvStorageLossInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageLoss
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageLossInfo model);
		bool Update(InvStorageLossInfo model);
		bool Delete(InvStorageLossInfo model);
		bool Remove(Guid? sysID);
		InvStorageLossInfo GetModel(Guid? sysID);
		List<InvStorageLossInfo> GetModelAll();
		List<InvStorageLossInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageLossInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageLossInfo TransData(DataRow drRow);
		/// <summary>
		/// Take no arguments and return HTQueryField and HTSortField lists, types distinct from the
		/// HTQueryInfo and HTSortInfo that GetModelList accepts.
		/// </summary>
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
