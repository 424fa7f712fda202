/*
 * Extends IDAL<SLGoodsExtInfo> with two DictionaryEntry lookups capped by nTop: field names, and
 * values for one named field of an int field type.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSLGoodsExt : IDAL<MIROVIA.Model.SLGoodsExtInfo>
	{
		List<DictionaryEntry> GetFieldNameList(int nTop);
		List<DictionaryEntry> GetFieldValueList(string strFieldName, int nFieldType, int nTop);
	}

}
