/*
 * Declares data access for BSBillLogInfo records. It has the standard add, update, delete and
 * remove by key, reads by key or in full, filtered counts and lists with optional paging and row
 * conversion.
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
	public interface IDALBSBillLog
	{
		bool Exists(Guid? sysID);
		void Add(BSBillLogInfo model);
		bool Update(BSBillLogInfo model);
		bool Delete(BSBillLogInfo model);
		bool Remove(Guid? sysID);
		BSBillLogInfo GetModel(Guid? sysID);
		List<BSBillLogInfo> GetModelAll();
		List<BSBillLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillLogInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns a list of log entries for one bill record number, not a single entry.
		/// </summary>
		List<BSBillLogInfo> GetModelByBill(string strBillRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
