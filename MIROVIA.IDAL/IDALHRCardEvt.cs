/*
 * Declares the storage contract for HRCardEvtInfo records with only the shared operations:
 * existence, add, update, delete by model, remove by key, single and full fetch, filtered, counted
 * and paged lists, DataRow conversion, and field lists.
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
	public interface IDALHRCardEvt
	{
		bool Exists(Guid? sysID);
		void Add(HRCardEvtInfo model);
		bool Update(HRCardEvtInfo model);
		bool Delete(HRCardEvtInfo model);
		bool Remove(Guid? sysID);
		HRCardEvtInfo GetModel(Guid? sysID);
		List<HRCardEvtInfo> GetModelAll();
		List<HRCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HRCardEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HRCardEvtInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
