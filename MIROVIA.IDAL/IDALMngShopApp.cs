/*
 * Declares the operations for MngShopAppInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and ExistsType and GetModelByType by
 * nullable Guid.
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
	public interface IDALMngShopApp
	{
		bool Exists(Guid? sysID);
		void Add(MngShopAppInfo model);
		bool Update(MngShopAppInfo model);
		bool Delete(MngShopAppInfo model);
		bool Remove(Guid? sysID);
		MngShopAppInfo GetModel(Guid? sysID);
		List<MngShopAppInfo> GetModelAll();
		List<MngShopAppInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngShopAppInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngShopAppInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		/// <summary>
		/// Returns a list, so one Guid may match several MngShopAppInfo records or none.
		/// </summary>
		List<MngShopAppInfo> GetModelByType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
