/*
 * Inherits IDAL<TRTrainRegInfo> and adds a listing filtered by an employee id and an int time
 * argument.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRTrainReg : IDAL<TRTrainRegInfo>
	{
		List<TRTrainRegInfo> GetModelListByVenueCanIn(Guid? empSysID, int nTime);
	}

}
