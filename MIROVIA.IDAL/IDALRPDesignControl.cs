/*
 * Declares the data-access contract for RPDesignControlInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, a
 * design-key existence check, a list lookup by design key, and Sort.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALRPDesignControl
	{
		bool Exists(Guid? sysID);
		void Add(RPDesignControlInfo model);
		bool Update(RPDesignControlInfo model);
		bool Delete(RPDesignControlInfo model);
		bool Remove(Guid? sysID);
		RPDesignControlInfo GetModel(Guid? sysID);
		List<RPDesignControlInfo> GetModelAll();
		List<RPDesignControlInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPDesignControlInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPDesignControlInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsDesign returns only a flag for a design key, while GetModelListByDesign returns
		/// every RPDesignControlInfo under it.
		/// </summary>
		bool ExistsDesign(Guid? sysID);
		List<RPDesignControlInfo> GetModelListByDesign(Guid? sysID);
		bool Sort(RPDesignControlInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
