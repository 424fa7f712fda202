using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueRunAnalyse
	{
		DataTable GetVenueRunAnalyseData_1(DateTime dtStartTime,DateTime dtEndTime);
		DataTable GetVenueRunAnalyseData_2(DateTime dtStartTime, DateTime dtEndTime);
	}

}
