/*
 * Declares the operations for InvStorageOutInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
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
	public interface IDALInvStorageOut
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// Add returns void, so its signature gives no success flag, unlike Update, Delete and
		/// Remove, which return bool.
		/// </summary>
		void Add(InvStorageOutInfo model);
		bool Update(InvStorageOutInfo model);
		bool Delete(InvStorageOutInfo model);
		bool Remove(Guid? sysID);
		InvStorageOutInfo GetModel(Guid? sysID);
		List<InvStorageOutInfo> GetModelAll();
		List<InvStorageOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageOutInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
