/*
 * Declares the operations for MngRoleFunInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Caching;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngRoleFun
	{
		bool Exists(Guid? sysID);
		void Add(MngRoleFunInfo model);
		bool Update(MngRoleFunInfo model);
		bool Delete(MngRoleFunInfo model);
		bool Remove(Guid? sysID);
		MngRoleFunInfo GetModel(Guid? sysID);
		List<MngRoleFunInfo> GetModelAll();
		List<MngRoleFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		/// <summary>
		/// The paged overload takes nPageIndex and nPageSize before the filter and sort lists.
		/// </summary>
		List<MngRoleFunInfo> GetModelList(int nPageIndex , int nPageSize , List<HTQueryInfo> listQuery , List<HTSortInfo> listSort);
		MngRoleFunInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
