/*
 * Declares the data-access contract for SptHandCardBillInfo records keyed by a nullable Guid. It
 * has the usual add, update, removal, filtered and paged reads and DataRow conversion, plus
 * lookups by a bill record number string and by a hand card key.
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
	public interface IDALSptHandCardBill
	{
		bool Exists( Guid? sysID );
		void Add( SptHandCardBillInfo model );
		bool Update( SptHandCardBillInfo model );
		bool Delete( SptHandCardBillInfo model );
		bool Remove( Guid? sysID );
		SptHandCardBillInfo GetModel( Guid? sysID );
		List<SptHandCardBillInfo> GetModelAll();
		List<SptHandCardBillInfo> GetModelList( List<HTQueryInfo> listQuery , List<HTSortInfo> listSort );
		int GetModelCount( List<HTQueryInfo> listQuery );
		List<SptHandCardBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery , List<HTSortInfo> listSort );
		SptHandCardBillInfo TransData( DataRow drRow );
		/// <summary>
		/// A record number can match many bills and comes back as a list, while GetModelByHandCard
		/// returns only one SptHandCardBillInfo for a hand card key.
		/// </summary>
		List<SptHandCardBillInfo> GetModelListByRecordNo(string strBillRecordNo);
		SptHandCardBillInfo GetModelByHandCard(Guid? sysIDHandCard);
		List<HTQueryField> GetQueryField();
		List<HTSortField> GetSortField();
	}

}
