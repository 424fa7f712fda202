/*
 * Declares the generic per-table data access contract for a model type T. It covers existence
 * checks, add, update, delete by model and remove by key, and reads by key or in full, with cached
 * variants. It also has filtered counts and lists with optional paging, row-to-model conversion,
 * and the field lists for query and sort screens.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	/// <summary>
	/// Common data access of one table, implemented by DALSQL.DAL&lt;T&gt;.
	/// </summary>
	public interface IDAL<T>
	{
		bool Exists(Guid? sysID);
		void Add(T model);
		bool Update(T model);
		bool Delete(T model);
		bool Remove(Guid? sysID);
		T GetModel(Guid? sysID);
		System.Collections.Generic.List<T> GetModelAll();
		T GetModelWithCache(Guid? sysID);
		System.Collections.Generic.List<T> GetModelAllWithCache();
		/// <summary>
		/// Counts and lists come in two forms: structured HTQueryInfo and HTSortInfo lists, or raw
		/// where and sort text with SqlParameter values that default to empty text and no
		/// parameters.
		/// </summary>
		int GetModelCount(System.Collections.Generic.List<HTQueryInfo> listQuery);
		int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null);
		System.Collections.Generic.List<T> GetModelList(System.Collections.Generic.List<HTQueryInfo> listQuery, System.Collections.Generic.List<HTSortInfo> listSort);
		System.Collections.Generic.List<T> GetModelList(int nPageIndex, int nPageSize, System.Collections.Generic.List<HTQueryInfo> listQuery, System.Collections.Generic.List<HTSortInfo> listSort);
		System.Collections.Generic.List<T> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		System.Collections.Generic.List<T> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		T TransData(DataRow drRow);
		bool Sort(T model);
		System.Collections.Generic.List<HTQueryField> GetQueryField();
		System.Collections.Generic.List<HTSortField> GetSortField();
	}

}
