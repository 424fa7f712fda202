/*
 * Declares the storage contract for GLUnitInfo records keyed by a non-nullable Guid. It covers
 * add, update, delete and fetch, full, filtered, counted and paged lists, and Sort.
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
	public interface IDALGLUnit
	{
		/// <summary>
		/// Like IDALGLRecordType, it declares no TransData, and the key cannot be null.
		/// </summary>
		bool Exists(Guid sysID);
		void Add(GLUnitInfo model);
		bool Update(GLUnitInfo model);
		bool Delete(GLUnitInfo model);
		bool Remove(Guid sysID);
		GLUnitInfo GetModel(Guid sysID);
		List<GLUnitInfo> GetModelAll();
		List<GLUnitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLUnitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		bool Sort(GLUnitInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
