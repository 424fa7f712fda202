/*
 * Declares the data-access contract for RPDesignInfo records keyed by a nullable Guid. It has the
 * usual add, update, removal and queries, a section-key existence check, a list lookup by section
 * key, and reordering through Sort.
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
	public interface IDALRPDesign
	{
		bool Exists(Guid? sysID);
		void Add(RPDesignInfo model);
		bool Update(RPDesignInfo model);
		bool Delete(RPDesignInfo model);
		bool Remove(Guid? sysID);
		RPDesignInfo GetModel(Guid? sysID);
		List<RPDesignInfo> GetModelAll();
		List<RPDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPDesignInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsSection answers only yes or no for a section key, while GetModelListBySection
		/// returns the matching records.
		/// </summary>
		bool ExistsSection(Guid? sysID);
		List<RPDesignInfo> GetModelListBySection(Guid? sysID);
		bool Sort(RPDesignInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
