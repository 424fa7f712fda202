/*
 * Declares the storage contract for GLTimeSectionDayInfo rows, adding to the shared operations an
 * existence check by type key and a list fetched by that key.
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
	public interface IDALGLTimeSectionDay
	{
		bool Exists(Guid? sysID);
		void Add(GLTimeSectionDayInfo model);
		bool Update(GLTimeSectionDayInfo model);
		bool Delete(GLTimeSectionDayInfo model);
		bool Remove(Guid? sysID);
		GLTimeSectionDayInfo GetModel(Guid? sysID);
		List<GLTimeSectionDayInfo> GetModelAll();
		List<GLTimeSectionDayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLTimeSectionDayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLTimeSectionDayInfo TransData(DataRow drRow);
		/// <summary>
		/// ExistsType returns bool and GetModelByType returns a list, both from one nullable Guid;
		/// the same pair appears in IDALGLPricePlanDetail and IDALHREmp.
		/// </summary>
		bool ExistsType(Guid? sysID);
		List<GLTimeSectionDayInfo> GetModelByType(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
