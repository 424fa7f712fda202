/*
 * Declares the storage contract for HRCardTypeInfo records: key-based existence, add, update,
 * delete and fetch, full, filtered, counted and paged lists, DataRow conversion and field lists.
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
	public interface IDALHRCardType
	{
		bool Exists(Guid? sysID);
		void Add(HRCardTypeInfo model);
		bool Update(HRCardTypeInfo model);
		bool Delete(HRCardTypeInfo model);
		bool Remove(Guid? sysID);
		HRCardTypeInfo GetModel(Guid? sysID);
		List<HRCardTypeInfo> GetModelAll();
		List<HRCardTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HRCardTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HRCardTypeInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes one model and returns bool, like Update.
		/// </summary>
		bool Sort(HRCardTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
