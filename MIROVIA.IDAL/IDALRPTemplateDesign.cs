/*
 * Declares the data-access contract for RPTemplateDesignInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, a
 * template-key existence check, a list lookup by template key, and Sort.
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
	public interface IDALRPTemplateDesign
	{
		bool Exists(Guid? sysID);
		void Add(RPTemplateDesignInfo model);
		bool Update(RPTemplateDesignInfo model);
		bool Delete(RPTemplateDesignInfo model);
		bool Remove(Guid? sysID);
		RPTemplateDesignInfo GetModel(Guid? sysID);
		List<RPTemplateDesignInfo> GetModelAll();
		List<RPTemplateDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<RPTemplateDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		RPTemplateDesignInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsTemplate returns only a flag for a template key, while GetModelListByTemplate
		/// returns every RPTemplateDesignInfo under it.
		/// </summary>
		bool ExistsTemplate(Guid? sysID);
		List<RPTemplateDesignInfo> GetModelListByTemplate(Guid? sysID);
		bool Sort(RPTemplateDesignInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
