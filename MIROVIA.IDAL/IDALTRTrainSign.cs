/*
 * Inherits IDAL<TRTrainSignInfo> and adds three bool CheckSign overloads, told apart by their
 * argument lists. It also adds a listing by employee and active flag.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRTrainSign : IDAL<TRTrainSignInfo>
	{
		bool CheckSign(Guid? empSysID, Guid? courseSysID, DateTime dtStartDay);
		bool CheckSign(Guid? empSysID, Guid? courseSysID, DateTime dtStartDay, DateTime dtEndDay);
		/// <summary>
		/// This overload takes no employee id; it takes a course, a date range, a trainer id and an
		/// int limit.
		/// </summary>
		bool CheckSign(Guid? courseSysID, DateTime dtStartDay, DateTime dtEndDay, Guid? trainerSysID, int nEmpLimit);
		List<TRTrainSignInfo> GetModelListByEmp(Guid? empSysID, bool bIsActive);
	}

}
