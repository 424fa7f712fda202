/*
 * Declares the storage contract for GLPricePlanInfo records: key-based existence, add, update,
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
	public interface IDALGLPricePlan
	{
		bool Exists(Guid? sysID);
		void Add(GLPricePlanInfo model);
		bool Update(GLPricePlanInfo model);
		bool Delete(GLPricePlanInfo model);
		bool Remove(Guid? sysID);
		GLPricePlanInfo GetModel(Guid? sysID);
		List<GLPricePlanInfo> GetModelAll();
		List<GLPricePlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLPricePlanInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLPricePlanInfo TransData(DataRow drRow);
		/// <summary>
		/// Has the same Sort shape as IDALGLPrice, taking one GLPricePlanInfo and returning bool.
		/// </summary>
		bool Sort(GLPricePlanInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
