/*
 * Declares the operations for InvStorageInOutInfo records: the same keyed add, update, delete,
 * lookup, list, count and TransData members as the sibling contracts here, plus three price
 * lookups.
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
	public interface IDALInvStorageInOut
	{
		bool Exists(Guid? sysID);
		void Add(InvStorageInOutInfo model);
		bool Update(InvStorageInOutInfo model);
		bool Delete(InvStorageInOutInfo model);
		bool Remove(Guid? sysID);
		InvStorageInOutInfo GetModel(Guid? sysID);
		List<InvStorageInOutInfo> GetModelAll();
		List<InvStorageInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvStorageInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvStorageInOutInfo TransData(DataRow drRow);
		/// <summary>
		/// The three price lookups each take nullable storage and goods Guids and return a plain
		/// decimal, not decimal?, so a no-match case still yields a number.
		/// </summary>
		decimal GetInPrice(Guid? storage, Guid? goods);
		decimal GetOutPrice(Guid? storage, Guid? goods);
		decimal GetTransOutPrice(Guid? storage, Guid? goods);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
