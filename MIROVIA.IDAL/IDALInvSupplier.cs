/*
 * Declares the operations for InvSupplierInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count and TransData. It adds ExistsType and GetModelByType,
 * which take a nullable Guid, Sort, which takes a whole model, and an overload of GetModelAll
 * taking an int nIdentity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALInvSupplier
	{
		bool Exists(Guid? sysID);
		void Add(MIROVIA.Model.InvSupplierInfo model);
		bool Update(MIROVIA.Model.InvSupplierInfo model);
		bool Delete(MIROVIA.Model.InvSupplierInfo model);
		bool Remove(Guid? sysID);
		InvSupplierInfo GetModel(Guid? sysID);
		List<InvSupplierInfo> GetModelAll();
		List<MIROVIA.Model.InvSupplierInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery,List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.InvSupplierInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.InvSupplierInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<InvSupplierInfo> GetModelByType(Guid? sysID);
		bool Sort(MIROVIA.Model.InvSupplierInfo model);
		/// <summary>
		/// Shares its name with the parameterless GetModelAll above, so callers choose between the
		/// two only by passing nIdentity.
		/// </summary>
		List<InvSupplierInfo> GetModelAll(int nIdentity);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
