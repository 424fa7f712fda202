/*
 * Declares the storage contract for InvStorageInInfo records with only the shared operations:
 * existence, add, update, delete by model, remove by key, single and full fetch, filtered, counted
 * and paged lists, DataRow conversion and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageIn
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInInfo model);
		bool Update(InvStorageInInfo model);
		bool Delete(InvStorageInInfo model);
		bool Remove(Guid? sysID);
		InvStorageInInfo GetModel(Guid? sysID);
		List<InvStorageInInfo> GetModelAll();
		List<InvStorageInInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageInInfo> GetModelList(int nPageIndex,int nPageSize,List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
