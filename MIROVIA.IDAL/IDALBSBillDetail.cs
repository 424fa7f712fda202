/*
 * Declares data access for BSBillDetailInfo records. It has the standard add, update, delete and
 * remove by key, reads by key or in full, filtered counts and lists with optional paging and row
 * conversion, plus a list by bill record number.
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
	public interface IDALBSBillDetail
	{
		bool Exists(Guid? sysID);
		void Add(BSBillDetailInfo model);
		bool Update(BSBillDetailInfo model);
		bool Delete(BSBillDetailInfo model);
		bool Remove(Guid? sysID);
		BSBillDetailInfo GetModel(Guid? sysID);
		List<BSBillDetailInfo> GetModelAll();
		List<BSBillDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillDetailInfo TransData(DataRow drRow);
		List<BSBillDetailInfo> GetModelListByRecordNo(string strBillRecordNo);
		/// <summary>
		/// Besides the record-number list, a single detail can be looked up by a value key.
		/// </summary>
		BSBillDetailInfo GetModelByValue(Guid? valueSysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
