/*
 * Declares the storage contract for GLHolidayInfo records, combining the shared key-based and list
 * operations with a date-range list for each shop.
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
	public interface IDALGLHoliday
	{
		bool Exists(Guid? sysID);
		void Add(GLHolidayInfo model);
		bool Update(GLHolidayInfo model);
		bool Delete(GLHolidayInfo model);
		bool Remove(Guid? sysID);
		GLHolidayInfo GetModel(Guid? sysID);
		List<GLHolidayInfo> GetModelAll();
		List<GLHolidayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<GLHolidayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLHolidayInfo TransData(DataRow drRow);
		/// <summary>
		/// This third GetModelList overload filters by a nullable shop key and by start and end
		/// DateTimes instead of by HTQueryInfo lists.
		/// </summary>
		List<GLHolidayInfo> GetModelList(Guid? shopSysID, DateTime dtStartDay, DateTime dtEndDay);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
