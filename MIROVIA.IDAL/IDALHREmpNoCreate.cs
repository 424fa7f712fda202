/*
 * Declares the storage contract for HREmpNoCreateInfo records. Alongside the shared operations, it
 * adds a single-model lookup by employee type key and a SetCurrIndex call that returns bool.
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
	public interface IDALHREmpNoCreate
	{
		bool Exists(Guid? sysID);
		void Add(HREmpNoCreateInfo model);
		bool Delete(HREmpNoCreateInfo model);
		bool Remove(Guid? sysID);
		HREmpNoCreateInfo GetModel(Guid? sysID);
		List<HREmpNoCreateInfo> GetModelAll();
		List<HREmpNoCreateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HREmpNoCreateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HREmpNoCreateInfo TransData(DataRow drRow);
		HREmpNoCreateInfo GetModelByEmpType(Guid? sysID);
		bool Update(HREmpNoCreateInfo model);
		/// <summary>
		/// Declared separately from Update, although both take the whole model and return bool.
		/// </summary>
		bool SetCurrIndex(HREmpNoCreateInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
