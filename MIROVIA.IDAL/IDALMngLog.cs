/*
 * Declares the operations for MngLogInfo records, keyed by a non-nullable Guid. It includes
 * ExistsType, GetModelByType and Sort, and filtered, sorted, paged and counted lists, but no
 * TransData member.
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
	public interface IDALMngLog
	{
		/// <summary>
		/// Exists, ExistsType, Remove, GetModel and GetModelByType take a plain Guid, so a null key
		/// will not compile.
		/// </summary>
		bool Exists(Guid sysID);
		bool ExistsType(Guid sysID);
		void Add(MngLogInfo model);
		bool Update(MngLogInfo model);
		bool Sort(MngLogInfo model);
		bool Delete(MngLogInfo model);
		bool Remove(Guid sysID);
		MngLogInfo GetModel(Guid sysID);
		List<MngLogInfo> GetModelByType(Guid sysID);
		List<MngLogInfo> GetModelAll();
		List<MngLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
