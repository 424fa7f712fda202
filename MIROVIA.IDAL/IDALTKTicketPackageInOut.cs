/*
 * Declares the data-access contract for TKTicketPackageInOutInfo rows: an existence check, insert,
 * update, delete by model or by id, single and full reads, structured and paged listing with a
 * matching count, DataRow conversion and field lists.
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
	public interface IDALTKTicketPackageInOut
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// The fully qualified MIROVIA.Model names resolve to the same types as the short names
		/// used elsewhere, because that namespace is also imported here.
		/// </summary>
		void Add(MIROVIA.Model.TKTicketPackageInOutInfo model);
		bool Update(MIROVIA.Model.TKTicketPackageInOutInfo model);
		bool Delete(MIROVIA.Model.TKTicketPackageInOutInfo model);
		bool Remove(Guid? sysID);
		MIROVIA.Model.TKTicketPackageInOutInfo GetModel(Guid? sysID);
		List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelAll();
		List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.TKTicketPackageInOutInfo TransData(DataRow drRow);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
