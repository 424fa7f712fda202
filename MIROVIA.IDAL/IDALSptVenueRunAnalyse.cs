/*
 * Declares two reporting queries over a start and end time that return raw DataTable results
 * rather than models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSptVenueRunAnalyse
	{
		DataTable GetVenueRunAnalyseBillData(DateTime dtStartTime,DateTime dtEndTime);
		DataTable GetVenueRunAnalyseBookData(DateTime dtStartTime, DateTime dtEndTime);
	}

}
