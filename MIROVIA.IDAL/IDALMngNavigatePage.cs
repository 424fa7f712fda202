/*
 * Declares operations for MngNavigatePageInfo records with the same member set as the
 * MngNavigateFun contract: keys are non-nullable Guids, and there is a filtered, sorted
 * GetModelList but no paging, count, TransData or GetSortField.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngNavigatePage
	{
		bool Exists(Guid sysID);
		bool ExistsType(Guid sysID);
		void Add(MngNavigatePageInfo model);
		bool Update(MngNavigatePageInfo model);
		bool Sort(MngNavigatePageInfo model);
		bool Delete(MngNavigatePageInfo model);
		bool Remove(Guid sysID);
		MngNavigatePageInfo GetModel(Guid sysID);
		List<MngNavigatePageInfo> GetModelAll();
		List<MngNavigatePageInfo> GetModelByType(Guid sysID);
		List<HTQueryField> GetQueryField();
		List<MngNavigatePageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
	}

}
