/*
 * Declares the data-access contract for RPSectionFieldInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, a
 * section-key existence check, a list lookup by section key, and Sort.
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
	public interface IDALRPSectionField
	{
		bool Exists(Guid? sysID);
		void Add(RPSectionFieldInfo model);
		bool Update(RPSectionFieldInfo model);
		bool Delete(RPSectionFieldInfo model);
		bool Remove(Guid? sysID);
		RPSectionFieldInfo GetModel(Guid? sysID);
		List<RPSectionFieldInfo> GetModelAll();
		List<RPSectionFieldInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPSectionFieldInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPSectionFieldInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsSection returns only a flag for a section key, while GetModelListBySection returns
		/// every RPSectionFieldInfo under it.
		/// </summary>
		bool ExistsSection(Guid? sysID);
		List<RPSectionFieldInfo> GetModelListBySection(Guid? sysID);
		bool Sort(RPSectionFieldInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
