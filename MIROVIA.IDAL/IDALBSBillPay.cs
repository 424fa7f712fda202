/*
 * Declares data access for BSBillPayInfo records. It has the standard add, update, delete and
 * remove by key, reads by key or in full, filtered counts and lists with optional paging and row
 * conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBillPay
	{
		bool Exists(System.Guid? sysID);
		void Add(BSBillPayInfo model);
		bool Update(BSBillPayInfo model);
		bool Delete(BSBillPayInfo model);
		bool Remove(System.Guid? sysID);
		BSBillPayInfo GetModel(System.Guid? sysID);
		List<BSBillPayInfo> GetModelAll();
		List<BSBillPayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillPayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillPayInfo TransData(DataRow drRow);
		List<BSBillPayInfo> GetModelByBill(string strBillRecordNo);
		/// <summary>
		/// Entries can be listed by bill record number or by pay record number.
		/// </summary>
		List<BSBillPayInfo> GetModelByPay(string strPayRecordNo);
		/// <summary>
		/// These aggregate reads take no arguments: the earliest and latest payment time and a
		/// yearly money total.
		/// </summary>
		DateTime GetMinPayTime();
		DateTime GetMaxPayTime();
		decimal GetBillMoneyYear();
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
