/*
 * Declares the data-access contract for SptHandCardEvtInfo records keyed by a nullable Guid. It
 * has only the usual add, update, removal by model or key, single, full, filtered and paged reads,
 * DataRow conversion, and the query and sort field lists.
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
	public interface IDALSptHandCardEvt
	{
		bool Exists(System.Guid? sysID);
		void Add(SptHandCardEvtInfo model);
		bool Update(SptHandCardEvtInfo model);
		bool Delete(SptHandCardEvtInfo model);
		bool Remove(System.Guid? sysID);
		SptHandCardEvtInfo GetModel(System.Guid? sysID);
		List<SptHandCardEvtInfo> GetModelAll();
		List<SptHandCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort);
		/// <summary>
		/// GetModelCount takes the same query list as both GetModelList overloads, so a count can
		/// match the filter used for paging.
		/// </summary>
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<SptHandCardEvtInfo> GetModelList(int nPageIndex,int nPageSize,List<HTQueryInfo> listQuery,List<HTSortInfo> listSort);
		SptHandCardEvtInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
