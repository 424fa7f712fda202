/*
 * Declares the operations for MngShopComputerInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and GetModelByComputer, which takes a
 * string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngShopComputer
	{
		bool Exists(Guid? sysID);
		void Add(MngShopComputerInfo model);
		bool Update(MngShopComputerInfo model);
		bool Delete(MngShopComputerInfo model);
		bool Remove(Guid? sysID);
		MngShopComputerInfo GetModel(Guid? sysID);
		List<MngShopComputerInfo> GetModelAll();
		List<MngShopComputerInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngShopComputerInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngShopComputerInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns one MngShopComputerInfo rather than a list, so the contract allows at most one
		/// record per strComputer value.
		/// </summary>
		MngShopComputerInfo GetModelByComputer(string strComputer);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
