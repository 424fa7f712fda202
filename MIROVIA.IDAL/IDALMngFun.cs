/*
 * Declares a smaller set of operations for MngFunInfo records, keyed by a non-nullable
 * System.Guid. It includes Sort and a lookup by a strFunNo string, but no filtered, paged or
 * counted lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngFun
	{
		bool Exists(System.Guid sysID);
		void Add(MngFunInfo model);
		bool Update(MngFunInfo model);
		bool Sort(MngFunInfo model);
		bool Delete(MngFunInfo model);
		bool Remove(System.Guid sysID);
		MngFunInfo GetModel(System.Guid sysID);
		MngFunInfo GetModelByFunNo(string strFunNo);
		List<MngFunInfo> GetModelAll();
	}

}
