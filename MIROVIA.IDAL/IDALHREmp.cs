/*
 * Declares the storage contract for HREmpInfo records. To the shared operations it adds lookups by
 * type key, by trainer, by card string and by link-info string, plus photo storage through
 * System.Drawing.Image.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.Caching;
using System.Text;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALHREmp
	{
		bool Exists(Guid? sysID);
		void Add(HREmpInfo model);
		bool Update(HREmpInfo model);
		bool Delete(HREmpInfo model);
		bool Remove(Guid? sysID);
		HREmpInfo GetModel(Guid? sysID);
		List<HREmpInfo> GetModelAll();
		List<HREmpInfo> GetModelList(List<HTQueryInfo> listQuery , List<HTSortInfo> listSort);
		int GetModelCount(List<HTQueryInfo> listQuery);
		List<HREmpInfo> GetModelList(int nPageIndex , int nPageSize , List<HTQueryInfo> listQuery , List<HTSortInfo> listSort);
		HREmpInfo TransData(System.Data.DataRow drRow);
		bool ExistsType(Guid? sysID);
		List<HREmpInfo> GetModelByType(Guid? sysID);
		List<HREmpInfo> GetModelListByTrainer();
		/// <summary>
		/// Card lookup comes in two forms from the same string: GetModelListByCardInfo returns a
		/// list and GetModelByCardInfo returns a single model.
		/// </summary>
		List<HREmpInfo> GetModelListByCardInfo(string strCardInfo);
		HREmpInfo GetModelByEmpInfo(string strEmpInfo);
		HREmpInfo GetModelByEmpLinkInfo(string strLinkInfo);
		HREmpInfo GetModelByCardInfo(string strCardInfo);
		/// <summary>
		/// The photo is passed in and returned as an Image, keyed by the record's nullable Guid.
		/// </summary>
		void SetEmpPhoto(Guid? sysID, Image img);
		Image GetEmpPhoto(Guid? sysID);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
