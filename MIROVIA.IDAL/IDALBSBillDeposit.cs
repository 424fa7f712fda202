/*
 * Declares data access for BSBillDepositInfo records. It has the standard add, update, delete and
 * remove by key, reads by key or in full, filtered lists with optional paging and row conversion,
 * plus a lookup by bill record number.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBillDeposit
	{
		Boolean Exists(Guid? sysID);
		void Add(BSBillDepositInfo model);
		bool Update(BSBillDepositInfo model);
		bool Delete(BSBillDepositInfo model);
		bool Remove(Guid? sysID);
		BSBillDepositInfo GetModel(Guid? sysID);
		List<BSBillDepositInfo> GetModelAll();
		List<BSBillDepositInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillDepositInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		List<BSBillDepositInfo> GetModelListByRecordNo(string strBillRecordNo);
		/// <summary>
		/// Takes a count and a shop key and returns a list of decimal amounts.
		/// </summary>
		List<decimal> GetMaxUseDeposit(int nTop, Guid? shopSysID);
	}

}
