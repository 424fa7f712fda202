/*
 * Declares the operations for MngOprtFunInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion, written with
 * full MIROVIA.Model type names.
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
	public interface IDALMngOprtFun
	{
		bool Exists(Guid? sysID);
		void Add(MIROVIA.Model.MngOprtFunInfo model);
		bool Update(MIROVIA.Model.MngOprtFunInfo model);
		bool Delete(MIROVIA.Model.MngOprtFunInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.MngOprtFunInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.MngOprtFunInfo> GetModelAll();
		/// <summary>
		/// The fully qualified names resolve to the same types as the unqualified HTQueryInfo and
		/// HTSortInfo used by the other contracts here.
		/// </summary>
		List<MIROVIA.Model.MngOprtFunInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.MngOprtFunInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.MngOprtFunInfo TransData(DataRow drRow);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
