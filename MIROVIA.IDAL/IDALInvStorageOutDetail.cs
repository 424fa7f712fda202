/*
 * Declares the operations for InvStorageOutDetailInfo records: the same members as the
 * InvStorageOut contract, plus GetModelByRecordNo, which returns a list for one record-number
 * string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageOutDetail
	{
		/// <summary>
		/// Exists, Remove and GetModel take Guid?, so a null key compiles; what a null does is up
		/// to the implementing class.
		/// </summary>
		bool Exists(Guid? sysID);
		void Add(InvStorageOutDetailInfo model);
		bool Update(InvStorageOutDetailInfo model);
		bool Delete(InvStorageOutDetailInfo model);
		bool Remove(Guid? sysID);
		InvStorageOutDetailInfo GetModel(Guid? sysID);
		List<InvStorageOutDetailInfo> GetModelAll();
		List<InvStorageOutDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageOutDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageOutDetailInfo TransData(DataRow drRow);
		List<InvStorageOutDetailInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
