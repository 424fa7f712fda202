/*
 * Declares the storage contract for HREmpCardInfo records, adding to the shared operations a list
 * of cards per employee key and a single lookup by card string.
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
	public interface IDALHREmpCard
	{
		bool Exists(Guid? sysID);
		void Add(HREmpCardInfo model);
		bool Update(HREmpCardInfo model);
		bool Delete(HREmpCardInfo model);
		bool Remove(Guid? sysID);
		HREmpCardInfo GetModel(Guid? sysID);
		List<HREmpCardInfo> GetModelAll();
		List<HREmpCardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HREmpCardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		HREmpCardInfo TransData(DataRow drRow);
		List<HREmpCardInfo> GetModelByEmp(Guid? sysID);
		/// <summary>
		/// bContainInvalidCard defaults to false; C# compiles an optional default into each call
		/// site, so changing the default means recompiling callers.
		/// </summary>
		HREmpCardInfo GetModelByCardInfo(string strCardInfo, bool bContainInvalidCard = false);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
