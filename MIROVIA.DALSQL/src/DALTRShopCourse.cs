/*
 * Provides data access for TR_ShopCourse through the generic DAL base, plus a lookup that runs a
 * stored procedure for one shop and maps its two result sets to course types and courses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:门店课程
    /// </summary>
    [MIROVIA.Model.DBInfo("TR_ShopCourse")]
    public class DALTRShopCourse : DAL<MIROVIA.Model.TRShopCourseInfo>, MIROVIA.IDAL.IDALTRShopCourse
    {
        #region  构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALTRShopCourse()
        {
        }

        #endregion  构造函数

        public void GetShopCourse(Guid? shop, out List<MIROVIA.Model.TRCourseTypeInfo> listCourseType, out List<MIROVIA.Model.TRCourseInfo> listCourse)
        {
            listCourseType = new List<MIROVIA.Model.TRCourseTypeInfo>();
            listCourse = new List<MIROVIA.Model.TRCourseInfo>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Exec up_HTTRGetShopCourse ");
            strSql.Append(" @ShopSysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@ShopSysID", SqlDbType.UniqueIdentifier,16)	};
            parameters[0].Value = shop;
            // The procedure must return at least two result sets. The first is mapped with
            // DALTRCourseType.TransData and the second with DALTRCourse.TransData, so their
            // columns must match what those methods read.
            DataSet dsData = MIROVIA.DBUtility.DBHelpSQL.GetData(strSql.ToString(), parameters);
            foreach (DataRow drShopCourseType in dsData.Tables[0].Rows)
            {
                listCourseType.Add(dalCourseType.TransData(drShopCourseType));
            }
            foreach (DataRow drShopCourse in dsData.Tables[1].Rows)
            {
                listCourse.Add(dalCourse.TransData(drShopCourse));
            }
        }

        /// <summary>
        /// Created with each instance and used only by GetShopCourse to map rows.
        /// </summary>
        private DALTRCourseType dalCourseType = new DALTRCourseType();
        private DALTRCourse dalCourse = new DALTRCourse();

    }
}
