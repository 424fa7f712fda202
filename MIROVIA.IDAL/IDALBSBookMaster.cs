/*
 * Declares the storage contract for BSBookMasterInfo records. It covers key-based existence, add,
 * update, delete and fetch, whole-table, filtered, counted and paged lists, and query and sort
 * field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALBSBookMaster
	{
		bool Exists(Guid? sysID);
		void Add(BSBookMasterInfo model);
		bool Update(BSBookMasterInfo model);
		bool Delete(BSBookMasterInfo model);
		bool Remove(Guid? sysID);
		BSBookMasterInfo GetModel(Guid? sysID);
		List<BSBookMasterInfo> GetModelAll();
		List<BSBookMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSBookMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSBookMasterInfo TransData(DataRow drRow);
		/// <summary>
		/// Overloads GetModel on a string record number and returns one model, whereas
		/// IDALBSBookDetail returns a list for its record number.
		/// </summary>
		BSBookMasterInfo GetModel(string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
