/*
 * Declares the storage contract for GLPayVoucherInfo records: key-based add, update, delete and
 * fetch, filtered, counted and paged lists, and a separate DisableData call.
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
	public interface IDALGLPayVoucher
	{
		bool Exists(Guid? sysID);
		void Add(GLPayVoucherInfo model);
		bool Update(GLPayVoucherInfo model);
		bool Delete(GLPayVoucherInfo model);
		bool Remove(Guid? sysID);
		GLPayVoucherInfo GetModel(Guid? sysID);
		List<GLPayVoucherInfo> GetModelAll();
		List<GLPayVoucherInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLPayVoucherInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLPayVoucherInfo TransData(DataRow drRow);
		/// <summary>
		/// Takes the whole model and returns nothing, unlike Delete, which returns bool.
		/// </summary>
		void DisableData(GLPayVoucherInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
