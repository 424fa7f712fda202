/*
 * Declares the storage contract for HRCompanyTypeInfo records: field lists, key-based existence,
 * add, update, delete and fetch, full, filtered, counted and paged lists, DataRow conversion and
 * Sort.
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
	public interface IDALHRCompanyType
	{
		/// <summary>
		/// The field-list members come first here, but member order in an interface does not affect
		/// implementers.
		/// </summary>
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		bool Exists(Guid? sysID);
		void Add(HRCompanyTypeInfo model);
		bool Update(HRCompanyTypeInfo model);
		bool Delete(HRCompanyTypeInfo model);
		bool Remove(Guid? sysID);
		HRCompanyTypeInfo GetModel(Guid? sysID);
		List<HRCompanyTypeInfo> GetModelAll();
		List<HRCompanyTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HRCompanyTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HRCompanyTypeInfo TransData(DataRow drRow);
		bool Sort(HRCompanyTypeInfo model);
	}

}
