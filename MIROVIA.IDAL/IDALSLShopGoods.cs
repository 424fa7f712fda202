/*
 * Extends IDAL<SLShopGoodsInfo> with one call returning goods types and goods for a shop key and
 * int nGetType through two out lists.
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
	public interface IDALSLShopGoods : IDAL<MIROVIA.Model.SLShopGoodsInfo>
	{
		void GetShopGoods(Guid? shopSysID, int nGetType, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods);
	}

}
