/*
 * Inherits its whole contract from IDAL<WXTicketBillInfo> and adds no members.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALWXTicketBill : IDAL<WXTicketBillInfo>
	{
	}

}
