/*
 * Extends IDAL<SLPartGoodsInfo> with one call returning goods types and goods for a part key;
 * implementations must assign both out lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using MIROVIA.Model;

namespace MIROVIA.IDAL
{
	public interface IDALSLPartGoods : IDAL<MIROVIA.Model.SLPartGoodsInfo>
	{
		void GetPartGoods(Guid? partSysID, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods);
	}

}
