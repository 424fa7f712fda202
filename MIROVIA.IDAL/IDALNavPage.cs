/*
 * Declares the data-access contract for NavPageInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, queries and Sort, a display image per record, and a copy from one
 * page model to another.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Drawing;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALNavPage
	{
		bool Exists(Guid? sysID);
		void Add(NavPageInfo model);
		bool Update(NavPageInfo model);
		bool Delete(NavPageInfo model);
		bool Remove(Guid? sysID);
		NavPageInfo GetModel(Guid? sysID);
		List<NavPageInfo> GetModelAll();
		List<NavPageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavPageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavPageInfo TransData(DataRow drRow);
		bool Sort(NavPageInfo model);
		void SaveShowImage(Guid? sysID, Image img);
		Image GetShowImage(Guid? sysID);
		/// <summary>
		/// CopyData takes a source and a target model and returns nothing, so any result is seen
		/// only through the target or the store afterwards.
		/// </summary>
		void CopyData(NavPageInfo modelSrc, NavPageInfo modelTar);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
