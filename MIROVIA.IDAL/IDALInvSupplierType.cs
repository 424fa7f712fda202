/*
 * Declares the operations for InvSupplierTypeInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData for DataRow conversion, and Sort, which
 * takes a whole model and returns bool.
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
	public interface IDALInvSupplierType
	{
		bool Exists(Guid? sysID);
		void Add(InvSupplierTypeInfo model);
		bool Update(InvSupplierTypeInfo model);
		bool Delete(InvSupplierTypeInfo model);
		/// <summary>
		/// Remove takes only the nullable Guid, while Delete above takes the whole
		/// InvSupplierTypeInfo; both report a bool.
		/// </summary>
		bool Remove(Guid? sysID);
		InvSupplierTypeInfo GetModel(Guid? sysID);
		List<InvSupplierTypeInfo> GetModelAll();
		List<InvSupplierTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<InvSupplierTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		InvSupplierTypeInfo TransData(DataRow drRow);
		bool Sort(InvSupplierTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
