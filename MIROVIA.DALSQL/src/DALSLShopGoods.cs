/*
 * Loads the goods types and goods for one shop through the stored procedure up_HTSLGetShopGoods.
 * The two result sets are read by position, types first and then goods. Each row is converted by
 * the TransData method of a DALSLGoodsType or DALSLGoods instance held in a field, and both lists
 * are returned through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLShopGoods : DAL<MIROVIA.Model.SLShopGoodsInfo> , IDALSLShopGoods
    {
        /// <summary>
        /// 公共方法
        /// </summary>
        public void GetShopGoods(Guid? shopSysID, int nGetType, out List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType, out List<MIROVIA.Model.SLGoodsInfo> listGoods)
        {
            //返回值
            listGoodsType = new List<SLGoodsTypeInfo>();
            listGoods = new List<SLGoodsInfo>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Exec up_HTSLGetShopGoods ");
            strSql.Append(" @ShopSysID ,@GetType");
            SqlParameter[] fileParameters = new SqlParameter[]
            {
                new SqlParameter("@ShopSysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@GetType", SqlDbType.Int,4)
            };
            fileParameters[0].Value = shopSysID;
            // nGetType is passed on unchanged as @GetType, and nothing in this class interprets
            // it.
            fileParameters[1].Value = nGetType;

            // If the procedure swapped its two selects, goods rows would be fed to the type
            // converter, and fewer than two result sets would make Tables[1] throw.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), fileParameters, -1);

            //商品单位转换表 
            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                listGoodsType.Add(dalGoodsType.TransData(dRow));
            }

            //商品表
            foreach (DataRow dRow in ds.Tables[1].Rows)
            {
                listGoods.Add(dalGoods.TransData(dRow));
            }
        }

        //联合查询
        private DALSLGoodsType dalGoodsType = new DALSLGoodsType();
        /// <summary>
        /// Each instance keeps its own converter objects, created before the constructor body runs.
        /// </summary>
        private DALSLGoods dalGoods = new DALSLGoods();

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLShopGoods()
        {
        }
    }
}
