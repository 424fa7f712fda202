/*
 * Data access for SLLeaseGoodsInfo records; all members come from DAL<SLLeaseGoodsInfo>, exposed
 * through IDALSLLeaseGoods.
 */
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLLeaseGoods : DAL<MIROVIA.Model.SLLeaseGoodsInfo> , IDALSLLeaseGoods
    {

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLLeaseGoods()
        {
        }
    }
}
