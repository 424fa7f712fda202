/*
 * Declares the data-access contract for WXMenuInfo rows. It covers field lists, Guid-keyed reads
 * and writes, and WithCache single and full reads. It also covers counts and listings by query
 * list or by raw where and sort strings with SqlParameter arrays, plus DataRow conversion and
 * Sort.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALWXMenu
	{
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		bool Exists(Guid? sysID);
		void Add(WXMenuInfo model);
		bool Update(WXMenuInfo model);
		bool Delete(WXMenuInfo model);
		bool Remove(Guid? sysID);
		WXMenuInfo GetModel(Guid? sysID);
		List<WXMenuInfo> GetModelAll();
		WXMenuInfo GetModelWithCache(Guid? sysID);
		List<WXMenuInfo> GetModelAllWithCache();
		int GetModelCount(List<HTQueryInfo> listQuery);
		int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null);
		List<WXMenuInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXMenuInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		/// <summary>
		/// With no arguments, GetModelList binds to this overload, because every parameter here has
		/// a default and the query-list overload has none.
		/// </summary>
		List<WXMenuInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		List<WXMenuInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		WXMenuInfo TransData(DataRow drRow);
		bool Sort(WXMenuInfo model);
	}

}
