/*
 * Declares the operations a class must supply for InvStorageInDetailInfo records: add, update,
 * Delete by model or Remove by nullable Guid, lookup, filtered lists with an optional page, a
 * count, TransData for DataRow conversion, and a list fetch by record-number string.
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
	public interface IDALInvStorageInDetail
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInDetailInfo model);
		bool Update(InvStorageInDetailInfo model);
		bool Delete(InvStorageInDetailInfo model);
		bool Remove(Guid? sysID);
		InvStorageInDetailInfo GetModel(Guid? sysID);
		List<InvStorageInDetailInfo> GetModelAll();
		List<InvStorageInDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageInDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInDetailInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns a List, so one strRecordNo may yield several records or none.
		/// </summary>
		List<InvStorageInDetailInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
