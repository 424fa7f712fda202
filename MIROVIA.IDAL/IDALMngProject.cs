/*
 * Declares the operations for MngProjectInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngProject
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// Add returns void while Update, Delete and Remove return bool, so only the latter give a
		/// result flag.
		/// </summary>
		void Add(MngProjectInfo model);
		bool Update(MngProjectInfo model);
		bool Delete(MngProjectInfo model);
		bool Remove(Guid? sysID);
		MngProjectInfo GetModel(Guid? sysID);
		List<MngProjectInfo> GetModelAll();
		List<MngProjectInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngProjectInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngProjectInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
