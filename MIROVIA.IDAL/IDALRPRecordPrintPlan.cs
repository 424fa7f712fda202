/*
 * Declares the data-access contract for RPRecordPrintPlanInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads, plus a second GetModel that finds
 * one plan by computer and record number; it declares no TransData.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALRPRecordPrintPlan
	{
		bool Exists(Guid? sysID);
		void Add(RPRecordPrintPlanInfo model);
		bool Update(RPRecordPrintPlanInfo model);
		bool Delete(RPRecordPrintPlanInfo model);
		bool Remove(Guid? sysID);
		RPRecordPrintPlanInfo GetModel(Guid? sysID);
		List<RPRecordPrintPlanInfo> GetModelAll();
		List<RPRecordPrintPlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPRecordPrintPlanInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		/// <summary>
		/// This overload of GetModel selects by two strings, a computer and a record number, rather
		/// than by the Guid key.
		/// </summary>
		RPRecordPrintPlanInfo GetModel(string strComputer, string strRecordNo);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
