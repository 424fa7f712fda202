/*
 * Declares the data-access contract for MngVerDetailInfo records keyed by a nullable Guid. Besides
 * the usual add, update, removal and query members, it lists records by a version key and reorders
 * them through Sort. It also reads and writes file content as raw byte arrays through calls
 * separate from Add and Update.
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
	public interface IDALMngVerDetail
	{
		bool Exists(Guid? sysID);
		void Add(MngVerDetailInfo model);
		bool Update(MngVerDetailInfo model);
		bool Delete(MngVerDetailInfo model);
		bool Remove(Guid? sysID);
		MngVerDetailInfo GetModel(Guid? sysID);
		List<MngVerDetailInfo> GetModelAll();
		List<MngVerDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<MngVerDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		MngVerDetailInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<MngVerDetailInfo> GetModelListByVer(Guid? sysID);
		bool Sort(MngVerDetailInfo model);
		/// <summary>
		/// GetFileData and SaveFileData use the same nullable Guid key as the record, and
		/// SaveFileData reports its outcome as a bool.
		/// </summary>
		byte[] GetFileData(Guid? sysID);
		bool SaveFileData(Guid? sysID, byte[] arrData);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
