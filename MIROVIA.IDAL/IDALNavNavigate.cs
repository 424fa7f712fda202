/*
 * Declares the data-access contract for NavNavigateInfo records keyed by a nullable Guid, with the
 * usual add, update, removal, queries, Sort, SetDefault and display-image members. It also
 * resolves a navigation tree for one navigate and operator pair. Six calls share the same three
 * arguments and return pages, modules, windows, functions, page-module links and module-window
 * links.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;
using System.Drawing;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALNavNavigate
	{
		bool Exists(Guid? sysID);
		void Add(NavNavigateInfo model);
		bool Update(NavNavigateInfo model);
		bool Delete(NavNavigateInfo model);
		bool Remove(Guid? sysID);
		NavNavigateInfo GetModel(Guid? sysID);
		List<NavNavigateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<NavNavigateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		NavNavigateInfo TransData(DataRow drRow);
		/// <summary>
		/// Unlike the other interfaces here, there is no parameterless GetModelAll; every full read
		/// must pass the bIsOwner flag.
		/// </summary>
		List<NavNavigateInfo> GetModelAll(bool bIsOwner);
		bool Sort(NavNavigateInfo model);
		void SetDefault(NavNavigateInfo model);
		void SaveShowImage(Guid? sysID, Image img);
		Image GetShowImage(Guid? sysID);
		/// <summary>
		/// The GetLocal calls take the navigate and operator keys as strings rather than Guids,
		/// plus an int registration type. Each returns its own model type, so a caller needs all
		/// six to assemble the full tree.
		/// </summary>
		List<NavPageInfo> GetLocalPage(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<NavMoudleInfo> GetLocalMoudle(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<NavWinInfo> GetLocalWin(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<NavFunInfo> GetLocalFun(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<NavPageMoudleInfo> GetLocalPageMoudle(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<NavMoudleWinInfo> GetLocalMoudleWin(string strNavigateSysID, string strOprtSysID, int nRegType);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
