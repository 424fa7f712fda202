/*
 * Declares the operations for MngAppActInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count and TransData, plus ExistsType, GetModelByType, Sort
 * and a list fetch by shop Guid.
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
	public interface IDALMngAppAct
	{
		bool Exists(Guid? sysID);
		void Add(MngAppActInfo model);
		bool Update(MngAppActInfo model);
		bool Delete(MngAppActInfo model);
		bool Remove(Guid? sysID);
		MngAppActInfo GetModel(Guid? sysID);
		List<MngAppActInfo> GetModelAll();
		List<MngAppActInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngAppActInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngAppActInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<MngAppActInfo> GetModelByType(Guid? sysID);
		bool Sort(MngAppActInfo model);
		/// <summary>
		/// GetModelByShop returns a list, so one nullable shopSysID may match several MngAppActInfo
		/// records or none.
		/// </summary>
		List<MngAppActInfo> GetModelByShop(Guid? shopSysID);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
