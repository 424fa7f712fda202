/*
 * Declares the operations for MngOprtAppActInfo records: ExistsType and GetModelByType by nullable
 * Guid, then keyed add, update, delete and lookup, filtered, sorted and paged lists, a count, and
 * TransData.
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
	public interface IDALMngOprtAppAct
	{
		bool ExistsType(Guid? sysID);
		/// <summary>
		/// GetModelByType returns a list, so the Guid passed may match several records or none.
		/// </summary>
		List<MngOprtAppActInfo> GetModelByType(Guid? sysID);
		bool Exists(Guid? sysID);
		void Add(MngOprtAppActInfo model);
		bool Update(MngOprtAppActInfo model);
		bool Delete(MngOprtAppActInfo model);
		bool Remove(Guid? sysID);
		MngOprtAppActInfo GetModel(Guid? sysID);
		List<MngOprtAppActInfo> GetModelAll();
		List<MngOprtAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngOprtAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngOprtAppActInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
