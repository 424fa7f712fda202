/*
 * Declares the storage contract for HRCompanyInfo records with only the shared operations:
 * existence, add, update, delete by model, remove by nullable Guid key, single and full fetch,
 * filtered, counted and paged lists, DataRow conversion and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALHRCompany
	{
		bool Exists(Guid? sysID);
		void Add(HRCompanyInfo model);
		bool Update(HRCompanyInfo model);
		bool Delete(HRCompanyInfo model);
		bool Remove(Guid? sysID);
		HRCompanyInfo GetModel(Guid? sysID);
		List<HRCompanyInfo> GetModelAll();
		List<HRCompanyInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HRCompanyInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HRCompanyInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
