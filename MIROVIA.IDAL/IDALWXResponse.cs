/*
 * Declares the data-access contract for WXResponseInfo rows. It covers Guid-keyed reads and writes
 * and WithCache single and full reads. It also covers counts and listings through HTQueryInfo
 * lists or raw where and sort strings with SqlParameter arrays, plus DataRow conversion, Sort and
 * field lists.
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
	public interface IDALWXResponse
	{
		bool Exists(Guid? sysID);
		void Add(WXResponseInfo model);
		bool Update(WXResponseInfo model);
		bool Delete(WXResponseInfo model);
		bool Remove(Guid? sysID);
		WXResponseInfo GetModel(Guid? sysID);
		List<WXResponseInfo> GetModelAll();
		WXResponseInfo GetModelWithCache(Guid? sysID);
		List<WXResponseInfo> GetModelAllWithCache();
		/// <summary>
		/// A bare null argument matches both GetModelCount overloads and will not compile without a
		/// cast to the intended parameter type.
		/// </summary>
		int GetModelCount(List<HTQueryInfo> listQuery);
		int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null);
		List<WXResponseInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXResponseInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXResponseInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		/// <summary>
		/// Two int arguments alone select this paged overload, because the query-list paged
		/// overload requires both of its lists.
		/// </summary>
		List<WXResponseInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		WXResponseInfo TransData(DataRow drRow);
		bool Sort(WXResponseInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
