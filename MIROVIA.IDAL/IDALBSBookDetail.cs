/*
 * Declares the storage contract for BSBookDetailInfo rows keyed by a nullable Guid. It covers
 * plain, filtered, counted and paged reads, and adds lookups and deletes by other values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBookDetail
	{
		bool Exists(Guid? sysID);
		void Add(BSBookDetailInfo model);
		bool Update(BSBookDetailInfo model);
		bool Delete(BSBookDetailInfo model);
		bool Remove(Guid? sysID);
		BSBookDetailInfo GetModel(Guid? sysID);
		List<BSBookDetailInfo> GetModelAll();
		List<BSBookDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBookDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBookDetailInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns a list, so one record number can match several detail rows.
		/// </summary>
		List<BSBookDetailInfo> GetModelByBook(string strRecordNo);
		BSBookDetailInfo GetModelByValue(Guid? sysID);
		/// <summary>
		/// Unlike Remove, this also takes strModifyBy, and it returns bool like the other delete
		/// calls.
		/// </summary>
		bool DeleteByValue(Guid? sysID, string strModifyBy);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
