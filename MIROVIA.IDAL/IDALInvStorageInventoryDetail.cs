/*
 * Declares the operations for InvStorageInventoryDetailInfo records, matching the
 * InvStorageInventoryData contract member for member apart from the model type. Callers list by
 * HTQueryInfo filters and HTSortInfo order, or fetch by record number.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvStorageInventoryDetail
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInventoryDetailInfo model);
		bool Update(InvStorageInventoryDetailInfo model);
		/// <summary>
		/// Delete takes the whole model while Remove takes only a nullable Guid; both return bool,
		/// and Add returns nothing.
		/// </summary>
		bool Delete(InvStorageInventoryDetailInfo model);
		bool Remove(Guid? sysID);
		InvStorageInventoryDetailInfo GetModel(Guid? sysID);
		List<InvStorageInventoryDetailInfo> GetModelAll();
		List<InvStorageInventoryDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageInventoryDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInventoryDetailInfo TransData(DataRow drRow);
		List<InvStorageInventoryDetailInfo> GetModelByRecordNo(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
