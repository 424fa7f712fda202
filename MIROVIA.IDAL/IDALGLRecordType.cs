/*
 * Declares the storage contract for GLRecordTypeInfo records keyed by a non-nullable Guid. It has
 * no TransData, and it adds Sort and a record-number string lookup.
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
	public interface IDALGLRecordType
	{
		/// <summary>
		/// The key is Guid, not Guid?, so callers must supply a value, whereas most other
		/// interfaces here take Guid?.
		/// </summary>
		bool Exists(Guid sysID);
		void Add(GLRecordTypeInfo model);
		bool Update(GLRecordTypeInfo model);
		bool Delete(GLRecordTypeInfo model);
		bool Remove(Guid sysID);
		GLRecordTypeInfo GetModel(Guid sysID);
		List<GLRecordTypeInfo> GetModelAll();
		List<GLRecordTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLRecordTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		bool Sort(GLRecordTypeInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		/// <summary>
		/// Here the shop key arrives as a string rather than a Guid, together with an integer
		/// record type.
		/// </summary>
		string GetRecordNo(int nRecordType, string strShopSysID);
	}

}
