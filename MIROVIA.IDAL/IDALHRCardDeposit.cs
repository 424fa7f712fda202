/*
 * Declares the storage contract for HRCardDepositInfo records with only the shared operations:
 * existence, add, update, delete by model, remove by nullable Guid key, single and full fetch,
 * filtered, counted and paged lists, DataRow conversion, and query and sort field lists.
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
	public interface IDALHRCardDeposit
	{
		bool Exists(Guid? sysID);
		void Add(HRCardDepositInfo model);
		bool Update(HRCardDepositInfo model);
		bool Delete(HRCardDepositInfo model);
		bool Remove(Guid? sysID);
		HRCardDepositInfo GetModel(Guid? sysID);
		List<HRCardDepositInfo> GetModelAll();
		List<HRCardDepositInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HRCardDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HRCardDepositInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
