/*
 * Declares the data-access contract for TRCourseTypeInfo rows: an existence check, insert, update,
 * delete by model or by id, single and full reads, structured and paged listing with a matching
 * count, DataRow conversion, Sort and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Linq.Expressions;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRCourseType
	{
		bool Exists(Guid? sysID);
		void Add(TRCourseTypeInfo model);
		bool Update(TRCourseTypeInfo model);
		bool Delete(TRCourseTypeInfo model);
		bool Remove(Guid? sysID);
		TRCourseTypeInfo GetModel(Guid? sysID);
		List<TRCourseTypeInfo> GetModelAll();
		List<TRCourseTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TRCourseTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TRCourseTypeInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes the whole model and returns a bool, like Update.
		/// </summary>
		bool Sort(TRCourseTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
