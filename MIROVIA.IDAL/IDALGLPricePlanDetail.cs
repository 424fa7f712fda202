/*
 * Declares the storage contract for GLPricePlanDetailInfo rows, written with Boolean and Int32,
 * which are the same types as bool and int. Beyond the shared operations, it adds an existence
 * check by type key, a list by that key, and Sort.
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
	public interface IDALGLPricePlanDetail
	{
		Boolean Exists(Guid? sysID);
		void Add(GLPricePlanDetailInfo model);
		Boolean Update(GLPricePlanDetailInfo model);
		Boolean Delete(GLPricePlanDetailInfo model);
		Boolean Remove(Guid? sysID);
		GLPricePlanDetailInfo GetModel(Guid? sysID);
		List<GLPricePlanDetailInfo> GetModelAll();
		List<GLPricePlanDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		Int32 GetModelCount(List<HTQueryInfo> listQuery);
		List<GLPricePlanDetailInfo> GetModelList(Int32 nPageIndex, Int32 nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort);
		GLPricePlanDetailInfo TransData(DataRow drRow);
		/// <summary>
		/// Pairs with GetModelByType: ExistsType returns bool and GetModelByType returns a list,
		/// and both take the same nullable Guid parameter type.
		/// </summary>
		Boolean ExistsType(Guid? sysID);
		List<GLPricePlanDetailInfo> GetModelByType(Guid? sysID);
		Boolean Sort(GLPricePlanDetailInfo model);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
