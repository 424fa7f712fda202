/*
 * Data access for SLGoodsTypeInfo records; all members come from DAL<SLGoodsTypeInfo>, exposed
 * through IDALSLGoodsType.
 */
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLGoodsType : DAL<MIROVIA.Model.SLGoodsTypeInfo> , IDALSLGoodsType
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLGoodsType()
        {
        }
    }
}
