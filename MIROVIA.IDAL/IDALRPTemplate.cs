/*
 * Declares the data-access contract for RPTemplateInfo records keyed by a nullable Guid. It has
 * the usual add, update, removal, queries and Sort, a record-key existence check and list lookup,
 * and getting or setting the default template of a record.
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
	public interface IDALRPTemplate
	{
		bool Exists(Guid? sysID);
		void Add(RPTemplateInfo model);
		bool Update(RPTemplateInfo model);
		bool Delete(RPTemplateInfo model);
		bool Remove(Guid? sysID);
		RPTemplateInfo GetModel(Guid? sysID);
		List<RPTemplateInfo> GetModelAll();
		List<RPTemplateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPTemplateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPTemplateInfo TransData(DataRow drRow);
		bool ExistsRecord(Guid? sysID);
		List<RPTemplateInfo> GetModelListByRecord(Guid? sysID);
		bool Sort(RPTemplateInfo model);
		/// <summary>
		/// GetDefaultModelByRecord returns a single RPTemplateInfo for a record key, and SetDefault
		/// takes a whole model and reports its outcome as a bool.
		/// </summary>
		RPTemplateInfo GetDefaultModelByRecord(Guid? sysID);
		bool SetDefault(RPTemplateInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
