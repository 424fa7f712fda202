/*
 * Declares the operations for MngPartOprtInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and ExistsType and GetModelByType by
 * nullable Guid.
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
	public interface IDALMngPartOprt
	{
		bool Exists(Guid? sysID);
		void Add(MngPartOprtInfo model);
		bool Update(MngPartOprtInfo model);
		bool Delete(MngPartOprtInfo model);
		bool Remove(Guid? sysID);
		MngPartOprtInfo GetModel(Guid? sysID);
		List<MngPartOprtInfo> GetModelAll();
		List<MngPartOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngPartOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngPartOprtInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsType returns bool and GetModelByType returns a list, both for the same kind of
		/// nullable Guid argument.
		/// </summary>
		bool ExistsType(Guid? sysID);
		List<MngPartOprtInfo> GetModelByType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
