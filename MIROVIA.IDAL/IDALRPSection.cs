/*
 * Declares the data-access contract for RPSectionInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, queries, a type-key check and lookup, and Sort. It also has two
 * calls that return a section's data as a raw DataTable rather than as model objects.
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
	public interface IDALRPSection
	{
		bool Exists(Guid? sysID);
		void Add(RPSectionInfo model);
		bool Update(RPSectionInfo model);
		bool Delete(RPSectionInfo model);
		bool Remove(Guid? sysID);
		RPSectionInfo GetModel(Guid? sysID);
		List<RPSectionInfo> GetModelAll();
		List<RPSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPSectionInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<RPSectionInfo> GetModelByType(Guid? sysID);
		bool Sort(RPSectionInfo model);
		/// <summary>
		/// One overload selects the section data by a record number string. The other selects by a
		/// start and end DateTime plus an operator number or name string, and both take the section
		/// model itself.
		/// </summary>
		System.Data.DataTable GetSectionData(RPSectionInfo model, string strRecordNo);
		System.Data.DataTable GetSectionData(RPSectionInfo model, DateTime dtStartTime, DateTime dtEndTime, string strOprtNoName);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
