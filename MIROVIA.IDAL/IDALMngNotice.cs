/*
 * Declares the operations for MngNoticeInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, and TransData for DataRow conversion.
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
	public interface IDALMngNotice
	{
		bool Exists(Guid? sysID);
		void Add(MngNoticeInfo model);
		bool Update(MngNoticeInfo model);
		bool Delete(MngNoticeInfo model);
		bool Remove(Guid? sysID);
		MngNoticeInfo GetModel(Guid? sysID);
		List<MngNoticeInfo> GetModelAll();
		List<MngNoticeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngNoticeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		/// <summary>
		/// Takes one DataRow and returns one MngNoticeInfo; which columns it reads is set by the
		/// implementing class.
		/// </summary>
		MngNoticeInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
