/*
 * Declares the storage contract for HREmpEvtInfo records with only the shared operations:
 * existence, add, update, delete by model, remove by key, single and full fetch, filtered, counted
 * and paged lists, DataRow conversion and field lists.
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
	public interface IDALHREmpEvt
	{
		bool Exists(Guid? sysID);
		void Add(HREmpEvtInfo model);
		bool Update(HREmpEvtInfo model);
		bool Delete(HREmpEvtInfo model);
		bool Remove(Guid? sysID);
		HREmpEvtInfo GetModel(Guid? sysID);
		List<HREmpEvtInfo> GetModelAll();
		List<HREmpEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HREmpEvtInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
