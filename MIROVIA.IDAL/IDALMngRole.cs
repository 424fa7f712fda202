/*
 * Declares the operations for MngRoleInfo records: keyed add, update, delete and lookup, filtered,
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
	public interface IDALMngRole
	{
		bool Exists(Guid? sysID);
		void Add(MngRoleInfo model);
		bool Update(MngRoleInfo model);
		bool Delete(MngRoleInfo model);
		bool Remove(Guid? sysID);
		MngRoleInfo GetModel(Guid? sysID);
		List<MngRoleInfo> GetModelAll();
		List<MngRoleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngRoleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngRoleInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes a whole MngRoleInfo and returns bool, like Update.
		/// </summary>
		bool Sort(MngRoleInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
