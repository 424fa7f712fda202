/*
 * Inherits the IDAL<TKTicketVoucherDetailInfo> contract and adds CheckData, which takes no
 * arguments and returns nothing.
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
	public interface IDALTKTicketVoucherDetail : IDAL<MIROVIA.Model.TKTicketVoucherDetailInfo>
	{
		void CheckData();
	}

}
