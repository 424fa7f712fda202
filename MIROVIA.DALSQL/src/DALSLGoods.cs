/*
 * Reads and writes the Image column of an SL_Goods row chosen by SysID. Images are turned into
 * bytes and back by the PelraRiaTrans helpers, and the SQL is run with parameters through
 * DBHelpSQL. Every other member for SLGoodsInfo is inherited from DAL<SLGoodsInfo>.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLGoods : DAL<MIROVIA.Model.SLGoodsInfo> , IDALSLGoods
    {
        /// <summary>
        /// 设置图片
        /// </summary>
        public void SetGoodsPhoto(Guid? sysID, System.Drawing.Image img)
        {
            byte[] bytes = MIROVIA.Fun.PelraRiaTrans.ImageToBytes(img);

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update SL_Goods Set ");
            strSql.Append(" Image = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] fileParameters = new SqlParameter[]
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@FileData", SqlDbType.Image)
            };
            fileParameters[0].Value = sysID;
            // A null byte array is stored as DBNull, which clears the column. A SqlParameter whose
            // Value is null counts as not supplied, so null cannot be passed directly.
            if (bytes == null)
            {
                fileParameters[1].Value = DBNull.Value;
            }
            else
            {
                fileParameters[1].Value = bytes;
            }

            DBHelpSQL.ExecSQL(strSql.ToString(), fileParameters, -1);
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        public System.Drawing.Image GetGoodsImage(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Image From SL_Goods Where SysID = @SysID ");
            SqlParameter[] fileParameters = new SqlParameter[]
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            fileParameters[0].Value = sysID;
            object obj = DBHelpSQL.GetObject(strSql.ToString(), fileParameters, -1);

            // A NULL Image column comes back as DBNull and maps to a null image. Any other result
            // is cast straight to a byte array before it is converted.
            if (obj == DBNull.Value)
            {
                return null;
            }
            return MIROVIA.Fun.PelraRiaTrans.BytesToImage((byte[])obj);
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLGoods()
        {
        }
    }
}
