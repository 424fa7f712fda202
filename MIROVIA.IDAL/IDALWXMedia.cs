/*
 * Declares the data-access contract for WXMediaInfo rows. It covers Guid-keyed reads and writes,
 * WithCache reads, and counts and listings through either HTQueryInfo lists or a raw where string,
 * sort string and SqlParameter array. It also covers DataRow conversion, Sort, field lists and a
 * DeleteData call taking only an end time.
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
	public interface IDALWXMedia
	{
		bool Exists(Guid? sysID);
		void Add(WXMediaInfo model);
		bool Update(WXMediaInfo model);
		bool Delete(WXMediaInfo model);
		bool Remove(Guid? sysID);
		WXMediaInfo GetModel(Guid? sysID);
		List<WXMediaInfo> GetModelAll();
		WXMediaInfo GetModelWithCache(Guid? sysID);
		List<WXMediaInfo> GetModelAllWithCache();
		int GetModelCount(List<HTQueryInfo> listQuery);
		/// <summary>
		/// Optional defaults bind from the declaration the call goes through, so GetModelCount()
		/// with no arguments resolves to this overload with the defaults declared here.
		/// </summary>
		int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null);
		List<WXMediaInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXMediaInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXMediaInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		List<WXMediaInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		WXMediaInfo TransData(DataRow drRow);
		bool Sort(WXMediaInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		void DeleteData(DateTime dtEndTime);
	}

}
