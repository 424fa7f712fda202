using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	/// <summary>
	/// Declares data access for BSBillSpecialEvtInfo records with only the standard members. These
	/// are existence check, add, update, delete, remove by key, reads by key or in full, filtered
	/// counts and lists with optional paging, row conversion, and query and sort field lists.
	/// </summary>
	public interface IDALBSBillSpecialEvt
	{
		bool Exists( Guid? sysID );
		void Add(MIROVIA.Model.BSBillSpecialEvtInfo model);
		bool Update(MIROVIA.Model.BSBillSpecialEvtInfo model);
		bool Delete(MIROVIA.Model.BSBillSpecialEvtInfo model);
		bool Remove(Guid? sysID );
		MIROVIA.Model.BSBillSpecialEvtInfo GetModel( Guid? sysID );
		List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelAll();
		/// <summary>
		/// The query and sort items are the shared HTQueryInfo and HTSortInfo models, written with
		/// their full namespace.
		/// </summary>
		List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery);
		List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort);
		MIROVIA.Model.BSBillSpecialEvtInfo TransData(DataRow drRow);
		List<MIROVIA.Model.HTQueryField> GetQueryField();
		List<MIROVIA.Model.HTSortField> GetSortField();
	}

}
