/*
 * Declares the operations for MngOprtInfo records: keyed add, update, delete and lookup, filtered,
 * sorted and paged lists, a count, TransData and Sort. It adds CheckOprtFun, which takes two
 * strings and returns bool, and a second GetModel that takes a string.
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
	public interface IDALMngOprt
	{
		bool Exists(Guid? sysID);
		void Add(MngOprtInfo model);
		bool Update(MngOprtInfo model);
		bool Delete(MngOprtInfo model);
		bool Remove(Guid? sysID);
		MngOprtInfo GetModel(Guid? sysID);
		List<MngOprtInfo> GetModelAll();
		List<MngOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngOprtInfo TransData(DataRow drRow);
		bool Sort(MngOprtInfo model);
		bool CheckOprtFun(string strOprtSysID, string strFunNo);
		/// <summary>
		/// Overloads GetModel(Guid?) with a string strOprtNo, so a bare null argument with no cast
		/// is ambiguous between the two and will not compile.
		/// </summary>
		MngOprtInfo GetModel(string strOprtNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
