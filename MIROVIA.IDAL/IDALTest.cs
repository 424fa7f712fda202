/*
 * Inherits its whole contract from IDAL<HREmpAppInfo> and adds no members.
 */
using System;
using System.Data;
using System.Collections.Generic;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTest : IDAL<HREmpAppInfo>
	{
	}

}
