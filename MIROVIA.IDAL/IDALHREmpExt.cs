/*
 * Extends IDAL<HREmpExtInfo> with DeleteQRCode, which takes a minute count as an int and returns
 * nothing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALHREmpExt : IDAL<HREmpExtInfo>
	{
		void DeleteQRCode( int nMinute );
	}

}
