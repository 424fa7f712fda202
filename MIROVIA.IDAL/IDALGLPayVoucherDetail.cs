/*
 * Declares the storage contract for GLPayVoucherDetailInfo records. Besides the shared key-based
 * and list operations, it adds a single-record lookup by voucher number and a parameterless
 * CheckData call.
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
	public interface IDALGLPayVoucherDetail
	{
		bool Exists(Guid? sysID);
		void Add(GLPayVoucherDetailInfo model);
		bool Update(GLPayVoucherDetailInfo model);
		bool Delete(GLPayVoucherDetailInfo model);
		bool Remove(Guid? sysID);
		GLPayVoucherDetailInfo GetModel(Guid? sysID);
		List<GLPayVoucherDetailInfo> GetModelAll();
		List<GLPayVoucherDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLPayVoucherDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLPayVoucherDetailInfo TransData(DataRow drRow);
		/// <summary>
		/// Returns one model for a voucher number string, whereas GetModel takes the Guid key.
		/// </summary>
		GLPayVoucherDetailInfo GetModelByVoucherNo(string strVoucherNo);
		/// <summary>
		/// Takes no arguments and returns nothing, so callers get no result back from it.
		/// </summary>
		void CheckData();
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
