/*
 * Declares no add, update or delete, only field lists and a summary list for a date range and two
 * nullable keys.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALHREmpInOutSum
	{
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
		List<HREmpInOutSumInfo> GetModelList(DateTime dtStart, DateTime dtEnd, Guid? empSysID, Guid? empTypeSysID);
	}

}
