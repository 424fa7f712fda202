/*
 * Inherits its whole contract from IDAL<TRTimeSectionInfo>, adding no members.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRTimeSection : IDAL<MIROVIA.Model.TRTimeSectionInfo>
	{
	}

}
