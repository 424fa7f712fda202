/*
 * Declares the data-access contract for WXServiceInfo rows. It covers Guid-keyed reads and writes
 * and WithCache single and full reads. It also covers counts and listings by query list or by raw
 * where and sort strings with SqlParameter arrays, DataRow conversion, Sort, field lists and
 * SetActive.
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
	public interface IDALWXService
	{
		bool Exists(Guid? sysID);
		void Add(WXServiceInfo model);
		bool Update(WXServiceInfo model);
		bool Delete(WXServiceInfo model);
		bool Remove(Guid? sysID);
		WXServiceInfo GetModel(Guid? sysID);
		List<WXServiceInfo> GetModelAll();
		/// <summary>
		/// The WithCache reads share the parameter and return types of GetModel and GetModelAll, so
		/// callers pick between them by name alone.
		/// </summary>
		WXServiceInfo GetModelWithCache(Guid? sysID);
		List<WXServiceInfo> GetModelAllWithCache();
		int GetModelCount(List<HTQueryInfo> listQuery);
		int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null);
		List<WXServiceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXServiceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<WXServiceInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		List<WXServiceInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null);
		WXServiceInfo TransData(DataRow drRow);
		bool Sort(WXServiceInfo model);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
		/// <summary>
		/// SetActive takes the whole model and returns nothing, unlike Sort and Update.
		/// </summary>
		void SetActive(WXServiceInfo model);
	}

}
