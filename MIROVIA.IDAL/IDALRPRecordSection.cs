/*
 * Declares the data-access contract for RPRecordSectionInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, a
 * record-key existence check, a list lookup by record key, and Sort.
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
	public interface IDALRPRecordSection
	{
		bool Exists(Guid? sysID);
		void Add(RPRecordSectionInfo model);
		bool Update(RPRecordSectionInfo model);
		bool Delete(RPRecordSectionInfo model);
		bool Remove(Guid? sysID);
		RPRecordSectionInfo GetModel(Guid? sysID);
		List<RPRecordSectionInfo> GetModelAll();
		List<RPRecordSectionInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPRecordSectionInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPRecordSectionInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsRecord returns only a flag for a record key, while GetModelListByRecord returns
		/// every RPRecordSectionInfo under that key.
		/// </summary>
		bool ExistsRecord(Guid? sysID);
		List<RPRecordSectionInfo> GetModelListByRecord(Guid? sysID);
		bool Sort(RPRecordSectionInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
