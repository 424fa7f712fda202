/*
 * Builds the fixed SQL fragments that DALHRCompanyType's list and count queries join together: a
 * column list, the HR_CompanyType table, a filter that keeps only normal-status rows, and a
 * default ShowIndex ordering. It also returns empty query and sort field lists, and gives the
 * TransData extension hook an empty body.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    //  CompanyType 数据访问
    public partial class DALHRCompanyType
    {
        #region 查询排序
        /// <summary>
        /// 获得查询字段列表
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // No query fields are offered, so callers always receive a new empty list.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获得排序字段列表
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            // No sort fields are offered, so callers always receive a new empty list.
            return new List<HTSortField>();
        }
        #endregion

        #region 查询方法

        #region SQL拼接
        /// <summary>
        /// 获得查询SQL
        /// </summary>
        /// <returns>SQL语句</returns>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Each fragment starts and ends with a space so the pieces can be appended with no
            // separators; the column list has no trailing comma because the From fragment follows
            // it directly.
            strSql.Append(" Select ");
            strSql.Append(" HR_CompanyType.SysID ");
            strSql.Append(" ,HR_CompanyType.RowStatus ");
            strSql.Append(" ,HR_CompanyType.RowUDTime ");
            strSql.Append(" ,HR_CompanyType.CompanyTypeName ");
            strSql.Append(" ,HR_CompanyType.Project ");
            strSql.Append(" ,HR_CompanyType.ShowIndex ");
            strSql.Append(" ,HR_CompanyType.CreateBy ");
            strSql.Append(" ,HR_CompanyType.CreateDay ");
            strSql.Append(" ,HR_CompanyType.ModifyBy ");
            strSql.Append(" ,HR_CompanyType.ModifyDay ");
            strSql.Append(" ,HR_CompanyType.Remark ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获得From语句
        /// </summary>
        /// <returns>From语句</returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From HR_CompanyType ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Where语句
        /// </summary>
        /// <returns>Where语句</returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every query built from this opens with this Where clause, so extra conditions added
            // after it must begin with a connector such as And; rows marked deleted are hidden by
            // it.
            strSql.Append(" Where HR_CompanyType.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Order语句
        /// </summary>
        /// <returns>Order语句</returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Used only by the unpaged list query when no sort string is given; the paged query
            // applies its own ShowIndex default inside Row_Number.
            strSql.Append(" Order By HR_CompanyType.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
        #endregion

        #region 扩展
        /// <summary>
        /// Body of the partial hook that TransData(DataRow) calls after the standard columns are
        /// mapped; it is empty, so no extra fields are copied.
        /// </summary>
        partial void TransData(HRCompanyTypeInfo model, DataRow drRow)
        {
        }
        #endregion
    }
}
