/*
 * Declares the storage contract for BSHandOverInfo records. Alongside the usual key-based and list
 * operations, it adds a last hand-over time keyed by oprtSysID and two void calls that each take a
 * hand-over model.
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
	public interface IDALBSHandOver
	{
		bool Exists(Guid? sysID);
		void Add(BSHandOverInfo model);
		Boolean Update(BSHandOverInfo model);
		Boolean Delete(BSHandOverInfo model);
		Boolean Remove(Guid? sysID);
		BSHandOverInfo GetModel(Guid? sysID);
		List<BSHandOverInfo> GetModelAll();
		List<BSHandOverInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<BSHandOverInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		BSHandOverInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns a plain DateTime rather than DateTime?, so the signature has no null to return
		/// when nothing is found.
		/// </summary>
		DateTime GetLastHandOverTime(Guid? oprtSysID);
		void SetHandOver(BSHandOverInfo model);
		void CounterData(BSHandOverInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
