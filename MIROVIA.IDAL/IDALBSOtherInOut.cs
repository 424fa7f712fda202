/*
 * Declares the storage contract for BSOtherInOutInfo records, with key-based, filtered, counted
 * and paged access. It also adds a list of strings chosen by an integer in/out type and an nTop
 * value.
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
	public interface IDALBSOtherInOut
	{
		bool Exists(Guid? sysID);
		void Add(BSOtherInOutInfo model);
		bool Update(BSOtherInOutInfo model);
		bool Delete(BSOtherInOutInfo model);
		bool Remove(Guid? sysID);
		BSOtherInOutInfo GetModel(Guid? sysID);
		List<BSOtherInOutInfo> GetModelAll ();
		List<BSOtherInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSOtherInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSOtherInOutInfo TransData(DataRow drRow);
		/// <summary>
		/// Both arguments are plain ints, so neither can be null, and the call returns strings
		/// rather than models.
		/// </summary>
		List<string> GetInOutClassList(int nInOutType, int nTop);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
