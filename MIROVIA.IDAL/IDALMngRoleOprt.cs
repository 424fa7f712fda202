/*
 * Declares the operations for MngRoleOprtInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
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
	public interface IDALMngRoleOprt
	{
		bool Exists(Guid? sysID);
		void Add(MngRoleOprtInfo model);
		bool Update(MngRoleOprtInfo model);
		bool Delete(MngRoleOprtInfo model);
		/// <summary>
		/// Remove needs only the nullable Guid, while Delete takes the whole MngRoleOprtInfo.
		/// </summary>
		bool Remove(Guid? sysID);
		MngRoleOprtInfo GetModel(Guid? sysID);
		List<MngRoleOprtInfo> GetModelAll();
		List<MngRoleOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngRoleOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngRoleOprtInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
