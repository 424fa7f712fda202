/*
 * Declares the operations for InvStorageLossDetailInfo records: keyed add, update, delete and
 * lookup, filtered, sorted and paged lists, a count, TransData for DataRow conversion, and a list
 * fetch by record-number string.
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
	public interface IDALInvStorageLossDetail
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageLossDetailInfo model);
		bool Update(InvStorageLossDetailInfo model);
		bool Delete(InvStorageLossDetailInfo model);
		bool Remove(Guid? sysID);
		InvStorageLossDetailInfo GetModel(Guid? sysID);
		List<InvStorageLossDetailInfo> GetModelAll();
		List<InvStorageLossDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageLossDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageLossDetailInfo TransData(DataRow drRow);
		/// <summary>
		/// The List return allows one strRecordNo to match several detail records or none.
		/// </summary>
		List<InvStorageLossDetailInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
