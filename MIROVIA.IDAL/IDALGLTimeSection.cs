/*
 * Declares the storage contract for GLTimeSectionInfo records: key-based existence, add, update,
 * delete and fetch, full, filtered, counted and paged lists, DataRow conversion and Sort.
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
	public interface IDALGLTimeSection
	{
		bool Exists(Guid? sysID);
		void Add(GLTimeSectionInfo model);
		bool Update(GLTimeSectionInfo model);
		bool Delete(GLTimeSectionInfo model);
		bool Remove(Guid? sysID);
		GLTimeSectionInfo GetModel(Guid? sysID);
		List<GLTimeSectionInfo> GetModelAll();
		List<GLTimeSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLTimeSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLTimeSectionInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes one model and returns bool, matching Update's shape.
		/// </summary>
		bool Sort(GLTimeSectionInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
