/*
 * Data access for SLSellGoodsInfo records; all members come from DAL<SLSellGoodsInfo>, exposed
 * through IDALSLSellGoods.
 */
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLSellGoods : DAL<MIROVIA.Model.SLSellGoodsInfo> , IDALSLSellGoods
    {

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLSellGoods()
        {
        }
    }
}
