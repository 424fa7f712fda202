/*
 * Declares the operations for MngLogOprtInfo records: keyed add, update, delete and lookup,
 * filtered, sorted and paged lists, a count, TransData, and ExistsType and GetModelByType, which
 * take a nullable Guid.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALMngLogOprt
	{
		bool Exists(Guid? sysID);
		/// <summary>
		/// The Model prefix resolves to MIROVIA.Model from inside the MIROVIA namespace, naming the
		/// same types that the using directive already brings in.
		/// </summary>
		void Add(Model.MngLogOprtInfo model);
		bool Update(Model.MngLogOprtInfo model);
		bool Delete(Model.MngLogOprtInfo model);
		bool Remove(Guid? sysID);
		Model.MngLogOprtInfo GetModel(Guid? sysID);
		List<Model.MngLogOprtInfo> GetModelAll();
		List<Model.MngLogOprtInfo> GetModelList(List<Model.HTQueryInfo> listQuery, List<Model.HTSortInfo> listSort);
		int GetModelCount(List<Model.HTQueryInfo> listQuery);
		List<Model.MngLogOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<Model.HTQueryInfo> listQuery, List<Model.HTSortInfo> listSort);
		Model.MngLogOprtInfo TransData(DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<Model.MngLogOprtInfo> GetModelByType(Guid? sysID);
		List<Model.HTQueryField> GetQueryField();
		List<Model.HTSortField> GetSortField();
	}

}
