/*
 * Declares the data-access contract for TRTrainerFeeInfo rows: an existence check, insert, update,
 * delete by model or by id, single and full reads, structured and paged listing with a matching
 * count, DataRow conversion and field lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Linq;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALTRTrainerFee
	{
		bool Exists(Guid? sysID);
		void Add(TRTrainerFeeInfo model);
		bool Update(TRTrainerFeeInfo model);
		bool Delete(TRTrainerFeeInfo model);
		bool Remove(Guid? sysID);
		TRTrainerFeeInfo GetModel(Guid? sysID);
		List<TRTrainerFeeInfo> GetModelAll();
		List<TRTrainerFeeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<TRTrainerFeeInfo> GetModelList(int nPageIndex , int nPageSize , List<HTQueryInfo> listQuery , List<HTSortInfo> listSort);
		TRTrainerFeeInfo TransData(DataRow drRow);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
