/*
 * Supplies the fixed SQL fragments and the filter and sort field lists for the Mng_Notice table.
 * The list and count methods of this class join the Select, From, Where and Order fragments in
 * that order, so each fragment begins with a space. The Where fragment already opens the clause,
 * so any filter added after it must start with And. The field lists map outward field names to
 * table-qualified column names.
 */
using System;
using System.Text;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 数据访问类
	/// </summary>
    public partial class DALMngNotice
	{
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs an outward name with its qualified column, a value type, a display
            // label and, for the date, a display format; ReleaseTime and Title are the two
            // filterable fields listed.
            return new List<HTQueryField>() {
                new HTQueryField("ReleaseTime", "Mng_Notice.ReleaseTime", HTQueryFieldType.DateTime, "发布时间", "yyyy-MM-dd"),
                new HTQueryField("Title", "Mng_Notice.Title", HTQueryFieldType.String, "标题")
            };
        }
        public List<HTSortField> GetSortField()
        {
            // ReleaseTime is the single sort field offered, the same column the default descending
            // order in GetOrderSQL uses.
            return new List<HTSortField>() {
                new HTSortField("ReleaseTime", "Mng_Notice.ReleaseTime", "发布时间")
            };
        }
        #region ***** Private Methord *****

        /// <summary>
        /// 获得Select部分
        /// </summary>
        private string GetSelectSQL()
		{
			// TransData reads every one of these columns by name, so each column it maps must stay
			// in this list, though their order here does not matter.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Notice.SysID ");
            strSql.Append(" ,Mng_Notice.RowStatus ");
            strSql.Append(" ,Mng_Notice.RowUDTime ");
            strSql.Append(" ,Mng_Notice.ReleaseTime ");
            strSql.Append(" ,Mng_Notice.Title ");
            strSql.Append(" ,Mng_Notice.Contents ");
            strSql.Append(" ,Mng_Notice.Project ");
            strSql.Append(" ,Mng_Notice.Part ");
            strSql.Append(" ,Mng_Notice.CreateBy ");
            strSql.Append(" ,Mng_Notice.CreateDay ");
            strSql.Append(" ,Mng_Notice.ModifyBy ");
            strSql.Append(" ,Mng_Notice.ModifyDay ");
            strSql.Append(" ,Mng_Notice.Remark ");
			return strSql.ToString();

		}

        /// <summary>
        /// 获得Form部分
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_Notice ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Where部分
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Filtering on the Enable status hides rows marked deleted; because this fragment
            // opens the Where clause, extra conditions appended later must begin with And.
            strSql.Append(" Where Mng_Notice.RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获得Order部分
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Mng_Notice.ReleaseTime Desc ");
            return strSql.ToString();
        }

        #endregion ***** Private Methord *****

    }
}
