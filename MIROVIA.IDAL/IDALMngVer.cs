/*
 * Declares the data-access contract for MngVerInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, read, paged-query and DataRow-conversion members, plus a pair of
 * members about an active version.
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
	public interface IDALMngVer
	{
		bool Exists(Guid? sysID);
		void Add(MngVerInfo model);
		bool Update(MngVerInfo model);
		bool Delete(MngVerInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.MngVerInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.MngVerInfo> GetModelAll();
		List<MIROVIA.Model.MngVerInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.MngVerInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.MngVerInfo TransData(DataRow drRow);
		/// <summary>
		/// SetActive takes a whole model and returns nothing, while GetActiveVer selects by an int
		/// version type rather than a Guid and returns one MngVerInfo.
		/// </summary>
		void SetActive(MngVerInfo model);
		MngVerInfo GetActiveVer(int nVerType);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
