/*
 * Declares the operations for MngMessageBoardInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and GetModelByShop.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Data.SqlClient;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngMessageBoard
	{
		bool Exists(Guid? sysID);
		void Add(MngMessageBoardInfo model);
		bool Update(MngMessageBoardInfo model);
		bool Delete(MngMessageBoardInfo model);
		bool Remove(Guid? sysID);
		MngMessageBoardInfo GetModel(Guid? sysID);
		List<MngMessageBoardInfo> GetModelAll();
		List<MngMessageBoardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngMessageBoardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngMessageBoardInfo TransData(DataRow drRow);
		/// <summary>
		/// Unlike GetModelByShop in the MngAppAct contract, this one returns a single
		/// MngMessageBoardInfo rather than a list, so at most one record per shop key comes back.
		/// </summary>
		MngMessageBoardInfo GetModelByShop(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
