/*
 * Declares IDALMngParam, which extends IDAL<MngParamInfo> with two lookups by strClass, strItem
 * and strKey: GetModel and GetModelWithCache, which share one parameter list.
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
	public interface IDALMngParam : IDAL<MngParamInfo>
	{
		MngParamInfo GetModel(string strClass, string strItem, string strKey);
		MngParamInfo GetModelWithCache(string strClass, string strItem, string strKey);
	}

}
