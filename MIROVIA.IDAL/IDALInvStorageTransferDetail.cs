/*
 * Declares the operations for InvStorageTransferDetailInfo records: the same members as the
 * InvStorageTransfer contract, plus GetModelByRecordNo, which returns a list for one record-number
 * string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;
using System.Linq.Expressions;
using System.Linq;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageTransferDetail
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageTransferDetailInfo model);
		bool Update(InvStorageTransferDetailInfo model);
		bool Delete(InvStorageTransferDetailInfo model);
		bool Remove(Guid? sysID);
		InvStorageTransferDetailInfo GetModel(Guid? sysID);
		List<InvStorageTransferDetailInfo> GetModelAll();
		List<InvStorageTransferDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		/// <summary>
		/// Besides the HTQueryInfo filters and HTSortInfo order of the overload above, this one
		/// takes nPageIndex and nPageSize; how the page index is counted is set by the implementing
		/// class.
		/// </summary>
		List<InvStorageTransferDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageTransferDetailInfo TransData(DataRow drRow);
		List<InvStorageTransferDetailInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
