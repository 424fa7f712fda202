/*
 * Defines the SQL pieces and field maps that the rest of the WX_Menu data access class builds its
 * queries from. GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL return fragments that the
 * list, count and paging methods join in that order: columns, then the WX_Menu to WX_Service join,
 * then the enabled-row filter, then the default sort. GetQueryField and GetSortField map the keys
 * callers filter and sort by to qualified column names. TransData copies the three joined
 * WX_Service columns onto a model. GetWXMenuInfoPolicy supplies the policy under which cached menu
 * entities are stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 按某一领域分类
    /// </summary>
    public partial class DALWXMenu
    {
        #region Cache
        /// <summary>
        /// 设置缓存项策略
        /// </summary>
        private CacheItemPolicy GetWXMenuInfoPolicy()
        {
            // The policy is built from the two tables that GetFromSQL joins, WX_Menu and
            // WX_Service, so one policy covers every cached menu entity, whichever table's data it
            // came from.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "WX_Menu", "WX_Service" });
        }
        #endregion

        #region BasicMethod
        /// <summary>
        /// 数据转化为实体
        /// </summary>
        private void TransData(WXMenuInfo model, DataRow drRow)
        {
            // Fills only the columns that come from the joined WX_Service table; the public
            // TransData overload sets every WX_Menu column first and then calls this. The column
            // names match the aliases given in GetSelectSQL.
            model.WXNo = drRow["WXNo"].ToString();
            model.WXID = drRow["WXID"].ToString();
            model.WXName = drRow["WXName"].ToString();
        }
        #endregion

        #region ExtendMethod
        /// <summary>
        /// 获取查询条件字段对应的数据库字段名
        /// </summary>
        public List<HTQueryField> GetQueryField()
		{
            // Each entry pairs a caller-facing key with its qualified column, a value type, a
            // plain column name and, for dates, a format pattern. The suffixed date keys point at
            // the same column with a finer pattern, so a filter can match by day or by minute. The
            // last three keys resolve to WX_Service columns, which is only valid inside queries
            // that include the join from GetFromSQL.
            return new List<HTQueryField>
			{
                new HTQueryField("SysID", "WX_Menu.SysID", HTQueryFieldType.String, "SysID", "")
                ,new HTQueryField("RowStatus", "WX_Menu.RowStatus", HTQueryFieldType.Int, "RowStatus", "")
                ,new HTQueryField("RowUDTime", "WX_Menu.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd")
                ,new HTQueryField("RowUDTime_yyyyMMdd", "WX_Menu.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd")
                ,new HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Menu.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm")
                ,new HTQueryField("RowUDTime_yyyyMMddHHmm", "WX_Menu.RowUDTime", HTQueryFieldType.DateTime, "RowUDTime", "yyyy-MM-dd HH:mm:ss")
                ,new HTQueryField("Service", "WX_Menu.Service", HTQueryFieldType.String, "Service", "")
                ,new HTQueryField("MenuIndex", "WX_Menu.MenuIndex", HTQueryFieldType.Int, "MenuIndex", "")
                ,new HTQueryField("MenuText", "WX_Menu.MenuText", HTQueryFieldType.String, "MenuText", "")
                ,new HTQueryField("MenuType", "WX_Menu.MenuType", HTQueryFieldType.Int, "MenuType", "")
                ,new HTQueryField("KeyValue", "WX_Menu.KeyValue", HTQueryFieldType.String, "KeyValue", "")
                ,new HTQueryField("Project", "WX_Menu.Project", HTQueryFieldType.String, "Project", "")
                ,new HTQueryField("Part", "WX_Menu.Part", HTQueryFieldType.String, "Part", "")
                ,new HTQueryField("CreateBy", "WX_Menu.CreateBy", HTQueryFieldType.String, "CreateBy", "")
                ,new HTQueryField("CreateDay", "WX_Menu.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd")
                ,new HTQueryField("CreateDay_yyyyMMdd", "WX_Menu.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd")
                ,new HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Menu.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm")
                ,new HTQueryField("CreateDay_yyyyMMddHHmm", "WX_Menu.CreateDay", HTQueryFieldType.DateTime, "CreateDay", "yyyy-MM-dd HH:mm:ss")
                ,new HTQueryField("ModifyBy", "WX_Menu.ModifyBy", HTQueryFieldType.String, "ModifyBy", "")
                ,new HTQueryField("ModifyDay", "WX_Menu.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd")
                ,new HTQueryField("ModifyDay_yyyyMMdd", "WX_Menu.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd")
                ,new HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Menu.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm")
                ,new HTQueryField("ModifyDay_yyyyMMddHHmm", "WX_Menu.ModifyDay", HTQueryFieldType.DateTime, "ModifyDay", "yyyy-MM-dd HH:mm:ss")
                ,new HTQueryField("Remark", "WX_Menu.Remark", HTQueryFieldType.String, "Remark", "")
                ,new HTQueryField("WXNo", "WX_Service.WXNo", HTQueryFieldType.String, "WXNo", "")
                ,new HTQueryField("WXID", "WX_Service.WXID", HTQueryFieldType.String, "WXID", "")
                ,new HTQueryField("WXName", "WX_Service.WXName", HTQueryFieldType.String, "WXName", "")
            };
		}

        /// <summary>
        /// 获取排序字段对应的数据库字段名
        /// </summary>
        public List<HTSortField> GetSortField()
		{
            // Only WX_Menu columns are listed, so results can't be sorted by the joined WX_Service
            // fields even though they can be filtered by them.
            return new List<HTSortField>
			{
				new HTSortField("SysID", "WX_Menu.SysID", "SysID")
                ,new HTSortField("RowStatus", "WX_Menu.RowStatus", "RowStatus")
                ,new HTSortField("RowUDTime", "WX_Menu.RowUDTime", "RowUDTime")
                ,new HTSortField("Service", "WX_Menu.Service", "Service")
                ,new HTSortField("MenuIndex", "WX_Menu.MenuIndex", "MenuIndex")
                ,new HTSortField("MenuText", "WX_Menu.MenuText", "MenuText")
                ,new HTSortField("MenuType", "WX_Menu.MenuType", "MenuType")
                ,new HTSortField("KeyValue", "WX_Menu.KeyValue", "KeyValue")
                ,new HTSortField("Project", "WX_Menu.Project", "Project")
                ,new HTSortField("Part", "WX_Menu.Part", "Part")
                ,new HTSortField("CreateBy", "WX_Menu.CreateBy", "CreateBy")
                ,new HTSortField("CreateDay", "WX_Menu.CreateDay", "CreateDay")
                ,new HTSortField("ModifyBy", "WX_Menu.ModifyBy", "ModifyBy")
                ,new HTSortField("ModifyDay", "WX_Menu.ModifyDay", "ModifyDay")
                ,new HTSortField("Remark", "WX_Menu.Remark", "Remark")
			};
		}
        /// <summary>
		/// 得到查询语句
		/// </summary>
        private string GetSelectSQL()
        {
            // The column list ends without a From clause, so callers must append GetFromSQL next.
            // The three WX_Service columns are aliased to the names that the private TransData
            // reads back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" WX_Menu.SysID ");
            strSql.Append(" ,WX_Menu.RowStatus ");
            strSql.Append(" ,WX_Menu.RowUDTime ");
            strSql.Append(" ,WX_Menu.Service ");
            strSql.Append(" ,WX_Menu.MenuIndex ");
            strSql.Append(" ,WX_Menu.MenuText ");
            strSql.Append(" ,WX_Menu.MenuType ");
            strSql.Append(" ,WX_Menu.KeyValue ");
            strSql.Append(" ,WX_Menu.Project ");
            strSql.Append(" ,WX_Menu.Part ");
            strSql.Append(" ,WX_Menu.CreateBy ");
            strSql.Append(" ,WX_Menu.CreateDay ");
            strSql.Append(" ,WX_Menu.ModifyBy ");
            strSql.Append(" ,WX_Menu.ModifyDay ");
            strSql.Append(" ,WX_Menu.Remark ");
            strSql.Append(" ,WX_Service.WXNo As WXNo ");
            strSql.Append(" ,WX_Service.WXID As WXID ");
            strSql.Append(" ,WX_Service.WXName As WXName ");

            return strSql.ToString();
        }

		/// <summary>
		/// 得到去除Order By之后的查询语句
		/// </summary>
        private string GetFromSQL()
        {
            // The inner join drops any menu whose Service value has no matching WX_Service.SysID,
            // so such rows are never returned or counted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From WX_Menu");
            strSql.Append(" Join WX_Service On WX_Menu.Service = WX_Service.SysID ");
            return strSql.ToString();
        }
		/// <summary>
		/// 得到查询条件语句
		/// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Starts the Where clause with the enabled-row filter; every extra condition appended
            // after it must begin with And.
            strSql.Append(" Where WX_Menu.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            return strSql.ToString();
        }
		/// <summary>
		/// 得到排序
		/// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
			// Holds no Order By keyword because callers prepend it themselves, and the paging
			// query also places this text inside Row_Number() Over(...).
			strSql.Append(" WX_Menu.ModifyDay Desc ");
			return strSql.ToString();
        }
        #endregion
	}
}
