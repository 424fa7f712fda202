/*
 * Data access for SLGoodsVoucherInfo records; all members come from DAL<SLGoodsVoucherInfo>,
 * exposed through IDALSLGoodsVoucher.
 */
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLGoodsVoucher : DAL<MIROVIA.Model.SLGoodsVoucherInfo> , IDALSLGoodsVoucher
    {

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLGoodsVoucher()
        {
        }
    }
}
