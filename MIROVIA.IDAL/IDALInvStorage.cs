/*
 * Declares the storage contract for InvStorageInfo records: key-based existence, add, update,
 * delete and fetch, full, filtered, counted and paged lists, DataRow conversion and field lists.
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
	public interface IDALInvStorage
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInfo model);
		bool Update(InvStorageInfo model);
		bool Delete(InvStorageInfo model);
		bool Remove(Guid? sysID);
		InvStorageInfo GetModel(Guid? sysID);
		List<InvStorageInfo> GetModelAll();
		List<InvStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes one model and returns bool, like Update.
		/// </summary>
		bool Sort(InvStorageInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
