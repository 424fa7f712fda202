/*
 * Returns per-application summaries of member in/out records for a date range, from the stored
 * procedure up_HTHREmpInOutSum, optionally narrowed to one member or one member type. GetModelList
 * sends the call with four positional parameters and maps each row of the first result table
 * through TransData. GetQueryField and GetSortField are separate: they only list the filterable
 * and sortable columns across HR_EmpInOut, HR_EmpType, HR_Emp, HR_EmpCard and Mng_App.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 会员出入管理 数据访问类
    /// </summary>
    public class DALHREmpInOutSum : IDALHREmpInOutSum
    {
        #region 查询与排序字段

		/// <summary>
		/// 查询字段
		/// </summary>
		public List<HTQueryField> GetQueryField()
		{
			// Each entry pairs a short key with a table-qualified column, a field type, a display
			// label and a date format where one applies; only InOutType carries an enum type,
			// HTEmpInOutType.
			List<HTQueryField> listQueryField = new List<HTQueryField>()
			{
				new HTQueryField("InOutTime", "HR_EmpInOut.InOutTime", HTQueryFieldType.HTDateTime, "操作时间", "yyyy-MM-dd", null),
				new HTQueryField("EmpTypeName", "HR_EmpType.EmpTypeName", HTQueryFieldType.HTVarChar, "会员类型", "", null),
				new HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.HTVarChar, "会员编号", "", null),
				new HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.HTVarChar, "会员姓名", "", null),
				new HTQueryField("EmpJX", "HR_Emp.EmpJX", HTQueryFieldType.HTVarChar, "姓名简写", "", null),
				new HTQueryField("EmpIDNo", "HR_Emp.EmpIDNo", HTQueryFieldType.HTVarChar, "身份证号", "", null),
				new HTQueryField("LinkInfo", "HR_Emp.LinkInfo", HTQueryFieldType.HTVarChar, "联系方式", "", null),
				new HTQueryField("Address", "HR_Emp.Address", HTQueryFieldType.HTVarChar, "联系地址", "", null),
				new HTQueryField("BirthDay", "HR_Emp.BirthDay", HTQueryFieldType.HTDateTime, "会员生日", "yyyy-MM-dd", null),
				new HTQueryField("CardNo", "HR_EmpCard.CardNo", HTQueryFieldType.HTVarChar, "卡编号", "", null),
				new HTQueryField("CardShowNo", "HR_EmpCard.CardShowNo", HTQueryFieldType.HTVarChar, "卡显示编号", "", null),
				new HTQueryField("CardSN", "HR_EmpCard.CardSN", HTQueryFieldType.HTVarChar, "卡标识", "", null),
				new HTQueryField("AppName", "Mng_App.AppName", HTQueryFieldType.HTVarChar, "系统应用", "", null),
				new HTQueryField("InOutType", "HR_EmpInOut.InOutType", HTQueryFieldType.HTInt, "操作类型", "", typeof(HTEmpInOutType)),
				new HTQueryField("ModifyBy", "HR_EmpInOut.ModifyBy", HTQueryFieldType.HTVarChar, "操作员", "", null),
				new HTQueryField("Remark", "HR_EmpInOut.Remark", HTQueryFieldType.HTVarChar, "备注", "", null),
			};
			return listQueryField;
		}
		/// <summary>
		/// 排序字段
		/// </summary>
		public List<HTSortField> GetSortField()
		{
			// AppShowIndex is the one key that differs from its column name, mapping to
			// Mng_App.ShowIndex.
			List<HTSortField> listSortField = new List<HTSortField>()
			{
				new HTSortField("InOutTime", "HR_EmpInOut.InOutTime", "操作时间"),
				new HTSortField("EmpNo", "HR_Emp.EmpNo", "会员编号"),
				new HTSortField("EmpName", "HR_Emp.EmpName", "会员姓名"),
				new HTSortField("AppShowIndex", "Mng_App.ShowIndex", "应用序号"),
				new HTSortField("AppName", "Mng_App.AppName", "系统应用名称"),
			};
			return listSortField;
		}

        #endregion

        #region 方法

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<HREmpInOutSumInfo> GetModelList(DateTime dtStart, DateTime dtEnd, Guid? empSysID, Guid? empTypeSysID)
        {
            StringBuilder strSql = new StringBuilder();  
			// The procedure name is built by joining two literals, which gives up_HTHREmpInOutSum.
			strSql.Append(" Exec up_HT" + "HREmpInOutSum ");

			// The arguments are passed by position, so this order must match the procedure's own
			// parameter order.
			strSql.Append(" @StartDay ,@EndDay ,@Emp ,@EmpType ");

			// Each parameter's list index must match its position in the Exec text above, since
			// the values are set by index below.
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@StartDay", SqlDbType.DateTime, 8),
				new SqlParameter("@EndDay", SqlDbType.DateTime, 8),
				new SqlParameter("@Emp", SqlDbType.UniqueIdentifier, 16),
				new SqlParameter("@EmpType", SqlDbType.UniqueIdentifier, 16),
            };
            parameters[0].Value = dtStart;
            parameters[1].Value = dtEnd;

            // A missing member or member type is sent as SQL NULL rather than left unset.
            if (!empSysID.HasValue)
            {
                parameters[2].Value = DBNull.Value;
            }
            else
            {
                parameters[2].Value = empSysID;
            }
            if (!empTypeSysID.HasValue)
            {
                parameters[3].Value = DBNull.Value;
            }
            else
            {
                parameters[3].Value = empTypeSysID;
            }

            // Only the first result table is read; any further tables the procedure returns are
            // ignored.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), parameters.ToArray(), 0);

            List<HREmpInOutSumInfo> modelList = new List<HREmpInOutSumInfo>();
			// Row order is kept exactly as the procedure returns it, and an empty table yields an
			// empty list.
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				modelList.Add(TransData(dr));
			}
			return modelList;
        }
		/// <summary>
		/// 组装数据
		/// </summary>
		private HREmpInOutSumInfo TransData(DataRow drRow)
		{
			// Reads AppName plus five count and amount pairs: start, in, out, end and current.
			HREmpInOutSumInfo HREmpInOutSumModel = new HREmpInOutSumInfo();
			HREmpInOutSumModel.AppName = drRow["AppName"].ToString();
			// A DBNull column turns into "" through ToString, so a null leaves that property at
			// its default. A non-empty value that is not a whole number, such as "3.5", makes
			// int.Parse throw.
			if (drRow["NumStart"].ToString() != "")
			{
				HREmpInOutSumModel.NumStart = int.Parse(drRow["NumStart"].ToString());
			}
			if (drRow["ValueStart"].ToString() != "")
			{
				// decimal.Parse uses the current culture, so the text form the row produces must
				// match that culture's decimal separator.
				HREmpInOutSumModel.ValueStart = decimal.Parse(drRow["ValueStart"].ToString());
			}
			if (drRow["NumIn"].ToString() != "")
			{
				HREmpInOutSumModel.NumIn = int.Parse(drRow["NumIn"].ToString());
			}
			if (drRow["ValueIn"].ToString() != "")
			{
				HREmpInOutSumModel.ValueIn = decimal.Parse(drRow["ValueIn"].ToString());
			}
			if (drRow["NumOut"].ToString() != "")
			{
				HREmpInOutSumModel.NumOut = int.Parse(drRow["NumOut"].ToString());
			}
			if (drRow["ValueOut"].ToString() != "")
			{
				HREmpInOutSumModel.ValueOut = decimal.Parse(drRow["ValueOut"].ToString());
			}
			if (drRow["NumEnd"].ToString() != "")
			{
				HREmpInOutSumModel.NumEnd = int.Parse(drRow["NumEnd"].ToString());
			}
			if (drRow["ValueEnd"].ToString() != "")
			{
				HREmpInOutSumModel.ValueEnd = decimal.Parse(drRow["ValueEnd"].ToString());
			}
			if (drRow["NumCurr"].ToString() != "")
			{
				HREmpInOutSumModel.NumCurr = int.Parse(drRow["NumCurr"].ToString());
			}
			if (drRow["ValueCurr"].ToString() != "")
			{
				HREmpInOutSumModel.ValueCurr = decimal.Parse(drRow["ValueCurr"].ToString());
			}

            return HREmpInOutSumModel;
		}

        #endregion
    }
}
