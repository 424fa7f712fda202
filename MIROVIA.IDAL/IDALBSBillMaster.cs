/*
 * Declares data access for BSBillMasterInfo records. It has the standard add, update, delete and
 * remove by key, reads, filtered counts and lists with optional paging and row conversion, plus
 * bill-specific lookups and counter operations.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBillMaster
	{
		bool Exists(Guid? sysID);
		void Add(BSBillMasterInfo model);
		bool Update(BSBillMasterInfo model);
		bool Delete(BSBillMasterInfo model);
		bool Remove(Guid? sysID);
		BSBillMasterInfo GetModel(Guid? sysID);
		List<BSBillMasterInfo> GetModelAll();
		List<BSBillMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBillMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBillMasterInfo TransData(DataRow drRow);
		/// <summary>
		/// GetModel is overloaded: by key or by record number string.
		/// </summary>
		BSBillMasterInfo GetModel(string strRecordNo);
		BSBillMasterInfo GetModelByHandCard(Guid? sysIDHandCard);
		/// <summary>
		/// Lists bills for one shop key; the single hand-card lookup above also takes a key.
		/// </summary>
		List<BSBillMasterInfo> GetModelListNoCheckOut(Guid? shopSysID);
		/// <summary>
		/// CanCounter returns a yes or no for a model, and Counter takes one and returns nothing.
		/// </summary>
		bool CanCounter(BSBillMasterInfo info);
		void Counter(BSBillMasterInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
