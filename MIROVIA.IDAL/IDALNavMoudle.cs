/*
 * Declares the data-access contract for NavMoudleInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal, queries and Sort, and it keeps a display image per record as a
 * System.Drawing.Image through its own save and get calls.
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
	public interface IDALNavMoudle
	{
		bool Exists(Guid? sysID);
		void Add(NavMoudleInfo model);
		bool Update(NavMoudleInfo model);
		bool Delete(NavMoudleInfo model);
		bool Remove(Guid? sysID);
		NavMoudleInfo GetModel(Guid? sysID);
		List<NavMoudleInfo> GetModelAll();
		List<NavMoudleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavMoudleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavMoudleInfo TransData(DataRow drRow);
		bool Sort(NavMoudleInfo model);
		/// <summary>
		/// The image is stored and fetched by record key, apart from Add and Update, so saving a
		/// model does not pass an image.
		/// </summary>
		void SaveShowImage(Guid? sysID, Image img);
		Image GetShowImage(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
