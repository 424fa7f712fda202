/*
 * Declares the storage contract for GLSMSProviderInfo records. Every model type is written with
 * its full MIROVIA.Model namespace, although a using directive already imports it. The contract
 * covers key-based existence, add, update, delete and fetch, full, filtered, counted and paged
 * lists, DataRow conversion and Sort.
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
	public interface IDALGLSMSProvider
	{
		bool Exists(Guid? sysID);
		void Add(MIROVIA.Model.GLSMSProviderInfo model);
		bool Update(MIROVIA.Model.GLSMSProviderInfo model);
		bool Delete(MIROVIA.Model.GLSMSProviderInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.GLSMSProviderInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.GLSMSProviderInfo> GetModelAll();
		List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.GLSMSProviderInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.GLSMSProviderInfo TransData(DataRow drRow);
		/// <summary>
		/// Sort returns bool, like Update and Delete.
		/// </summary>
		bool Sort(MIROVIA.Model.GLSMSProviderInfo model);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
