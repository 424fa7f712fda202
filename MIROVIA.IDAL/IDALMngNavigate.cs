/*
 * Declares operations for MngNavigateInfo records keyed by a non-nullable Guid: add, update, Sort,
 * delete, and fetching one record or all of them, with no filtered or paged queries. Boolean here
 * is the same type as bool.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngNavigate
	{
		Boolean Exists(Guid sysID);
		void Add(MngNavigateInfo model);
		Boolean Update(MngNavigateInfo model);
		Boolean Sort(MngNavigateInfo model);
		Boolean Delete(MngNavigateInfo model);
		Boolean Remove(Guid sysID);
		MngNavigateInfo GetModel(Guid sysID);
		List<MngNavigateInfo> GetModelAll();
	}

}
