/*
 * Declares operations for MngNavigateFunInfo records keyed by a non-nullable Guid, including
 * ExistsType, GetModelByType and Sort. It offers a filtered, sorted GetModelList and
 * GetQueryField, but no paged list, count, TransData or GetSortField.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngNavigateFun
	{
		bool Exists(Guid sysID);
		bool ExistsType(Guid sysID);
		void Add(MngNavigateFunInfo model);
		bool Update(MngNavigateFunInfo model);
		bool Sort(MngNavigateFunInfo model);
		bool Delete(MngNavigateFunInfo model);
		bool Remove(Guid sysID);
		MngNavigateFunInfo GetModel(Guid sysID);
		List<MngNavigateFunInfo> GetModelAll();
		List<MngNavigateFunInfo> GetModelByType(Guid sysID);
		List<HTQueryField> GetQueryField();
		List<MngNavigateFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
	}

}
