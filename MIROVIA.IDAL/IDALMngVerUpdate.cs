/*
 * Declares the data-access contract for MngVerUpdateInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal, filtered and paged reads and DataRow conversion, plus a list
 * lookup by version key.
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
	public interface IDALMngVerUpdate
	{
		bool Exists(Guid? sysID);
		void Add(MngVerUpdateInfo model);
		bool Update(MngVerUpdateInfo model);
		bool Delete(MngVerUpdateInfo model);
		bool Remove(Guid? sysID);
		MngVerUpdateInfo GetModel(Guid? sysID);
		List<MngVerUpdateInfo> GetModelAll();
		List<MngVerUpdateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngVerUpdateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngVerUpdateInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns a list, so one version key can match many update records; there is no ExistsType
		/// or Sort here.
		/// </summary>
		List<MngVerUpdateInfo> GetModelListByVer(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
