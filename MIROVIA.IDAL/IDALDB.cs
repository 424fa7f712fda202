/*
 * Declares raw database calls: two time reads, plus ad-hoc SQL run either for a DataSet or for no
 * result, each with a timeout that defaults to -1.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALDB
	{
		DateTime GetDBCreateTime();
		DateTime GetCurrTime();
		DataSet GetDataBySQL(string strSQL,int nTimeout = -1);
		void ExecCmdBySQL(string strSQL,int nTimeout = -1);
	}

}
