/*
 * Declares data access for BSBillInvoiceInfo records. It has the standard add, update, delete and
 * remove by key, reads by key or in full, filtered counts and lists with optional paging, row
 * conversion, and query and sort field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBillInvoice
	{
		bool Exists(Guid? sysID);
		void Add(BSBillInvoiceInfo model);
		bool Update(BSBillInvoiceInfo model);
		bool Delete(BSBillInvoiceInfo model);
		bool Remove(Guid? sysID);
		BSBillInvoiceInfo GetModel(Guid? sysID);
		List<BSBillInvoiceInfo> GetModelAll();
		List<BSBillInvoiceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillInvoiceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillInvoiceInfo TransData(DataRow drRow);
		/// <summary>
		/// Record numbers act as a second key, with an existence check and a single-model lookup.
		/// </summary>
		bool ExistsRecordNo(String strRecordNo);
		BSBillInvoiceInfo GetModelByRecordNo(String strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
