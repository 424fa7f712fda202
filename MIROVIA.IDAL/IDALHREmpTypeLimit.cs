/*
 * Declares the storage contract for HREmpTypeLimitInfo records, adding a single-model lookup by
 * employee type key to the shared operations.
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
	public interface IDALHREmpTypeLimit
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// Some members name the model with its full MIROVIA.Model namespace and others use the
		/// short name; both refer to the same type through the using directive.
		/// </summary>
		void Add(MIROVIA.Model.HREmpTypeLimitInfo model);
		bool Update(MIROVIA.Model.HREmpTypeLimitInfo model);
		bool Delete(MIROVIA.Model.HREmpTypeLimitInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.HREmpTypeLimitInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.HREmpTypeLimitInfo> GetModelAll();
		List<HREmpTypeLimitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HREmpTypeLimitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HREmpTypeLimitInfo TransData(DataRow drRow);
		MIROVIA.Model.HREmpTypeLimitInfo GetModelByEmpType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
