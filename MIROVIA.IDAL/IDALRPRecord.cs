/*
 * Declares the data-access contract for RPRecordInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, queries and Sort, plus a lookup by record number string; it declares
 * no TransData.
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
	public interface IDALRPRecord
	{
		bool Exists(Guid? sysID);
		void Add(RPRecordInfo model);
		bool Update(RPRecordInfo model);
		bool Delete(RPRecordInfo model);
		bool Remove(Guid? sysID);
		RPRecordInfo GetModel(Guid? sysID);
		List<RPRecordInfo> GetModelAll();
		List<RPRecordInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPRecordInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		/// <summary>
		/// Looks up by a string record number instead of the Guid key and returns a single
		/// RPRecordInfo.
		/// </summary>
		RPRecordInfo GetModelByNo(string strRecordNo);
		bool Sort(RPRecordInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
