/*
 * Declares the operations for MngClientInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and ClientHeart, which takes a whole model
 * and returns nothing.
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
	public interface IDALMngClient
	{
		bool Exists(Guid? sysID);
		void Add(MngClientInfo model);
		bool Update(MngClientInfo model);
		bool Delete(MngClientInfo model);
		bool Remove(Guid? sysID);
		MngClientInfo GetModel(Guid? sysID);
		List<MngClientInfo> GetModelAll();
		List<MngClientInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngClientInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngClientInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns void, so callers get no result from ClientHeart; what it does with the model is
		/// set by the implementing class.
		/// </summary>
		void ClientHeart(MngClientInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
