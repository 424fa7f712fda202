/*
 * Declares the data-access contract for TRTrainerInOutInfo rows: an existence check, insert,
 * update, delete by model or by id, single and full reads, structured and paged listing with a
 * matching count, DataRow conversion and field lists.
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
	public interface IDALTRTrainerInOut
	{
		bool Exists(Guid? sysID);
		void Add(TRTrainerInOutInfo model);
		bool Update(TRTrainerInOutInfo model);
		bool Delete(TRTrainerInOutInfo model);
		bool Remove(Guid? sysID);
		TRTrainerInOutInfo GetModel(Guid? sysID);
		List<TRTrainerInOutInfo> GetModelAll();
		List<TRTrainerInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TRTrainerInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		TRTrainerInOutInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
