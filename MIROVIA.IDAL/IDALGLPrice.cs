/*
 * Declares the storage contract for GLPriceInfo records: key-based existence, add, update, delete
 * and fetch, full, filtered, counted and paged lists, and a Sort call.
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
	public interface IDALGLPrice
	{
		bool Exists(Guid? sysID);
		void Add(GLPriceInfo model);
		bool Update(GLPriceInfo model);
		bool Delete(GLPriceInfo model);
		bool Remove(Guid? sysID);
		GLPriceInfo GetModel(Guid? sysID);
		List<GLPriceInfo> GetModelAll();
		List<GLPriceInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLPriceInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLPriceInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort takes one model and reports its outcome as bool, like Update.
		/// </summary>
		bool Sort(GLPriceInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
