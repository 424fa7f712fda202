/*
 * Turns lists of HTQueryInfo conditions and HTSortInfo sort entries into SQL fragments for the
 * data-access classes: a Where tail whose parts each begin with And or Or, a comma-separated Order
 * By list, and one SqlParameter per condition. Each condition gets a parameter named @Param0,
 * @Param1 and so on in list order; ToQuerySQL writes the text and ToQuerySQLParameter builds the
 * value under the same name, which keeps the two paired. Callers append the Where text after their
 * own Where clause and run it with these parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    public class DALQuerySort
    {
        /// <summary>
        /// 解析查询条件和排序条件
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <param name="sbWhere">where语句</param>
        /// <param name="sbSort">sort语句</param>
        /// <param name="listParam">参数列表</param>
        public static void Analyse(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort,
            StringBuilder sbWhere, StringBuilder sbSort, List<SqlParameter> listParam)
        {
            // Results are appended to the builders and the list passed in, so they should arrive
            // empty unless combining is intended.
            string strParamName = "";
            int nLen = 0;
            foreach (HTQueryInfo info in listQuery)
            {
                // The counter rises once per condition. Example: three conditions become @Param0,
                // @Param1 and @Param2, and a null listQuery throws at the foreach.
                strParamName = "@Param" + nLen++;
                sbWhere.Append(ToQuerySQL(info, strParamName));
                listParam.Add(ToQuerySQLParameter(info, strParamName));
            }
            foreach (HTSortInfo info in listSort)
            {
                // A separator is added only once something is already present. Example: two
                // entries give ' A asc , B desc'.
                if (sbSort.ToString().Length > 0)
                {
                    sbSort.Append(" ,");
                }
                sbSort.Append(ToSortSQL(info));
            }
        }
        /// <summary>
        /// 解析查询条件
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="sbWhere">where语句</param>
        /// <param name="listParam">参数列表</param>
        public static void Analyse(List<HTQueryInfo> listQuery,
            StringBuilder sbWhere, List<SqlParameter> listParam)
        {
            // Same numbering as the full overload, used where no ordering is needed, such as
            // record counts.
            string strParamName = "";
            int nLen = 0;
            foreach (HTQueryInfo info in listQuery)
            {
                strParamName = "@Param" + nLen++;
                sbWhere.Append(ToQuerySQL(info, strParamName));
                listParam.Add(ToQuerySQLParameter(info, strParamName));
            }
        }

        /// <summary>
        /// 将查询条件组合运算符转换为字符串
        /// </summary>
        /// <param name="value">查询条件组合运算符</param>
        /// <returns>运算符字符串</returns>
        private static string GetQueryOperatorRelation(HTQueryOperatorRelation value)
        {
            // A value matching neither case yields an empty string, leaving the condition with no
            // connective.
            string strReturn = "";
            switch (value)
            {
                case HTQueryOperatorRelation.And:
                    {
                        strReturn = "And";
                        break;
                    }
                case HTQueryOperatorRelation.Or:
                    {
                        strReturn = "Or";
                        break;
                    }
            }
            return strReturn;
        }
        /// <summary>
        /// 将查询条件运算符转换为字符串
        /// </summary>
        /// <param name="value">查询条件运算符</param>
        /// <returns>运算符字符串</returns>
        private static string GetQueryOperator(HTQueryOperator value)
        {
            // Like is paired with GetQueryValue, which wraps the value in % on both sides.
            string strReturn = "";
            switch (value)
            {
                case HTQueryOperator.Equal:
                    {
                        strReturn = "=";
                        break;
                    }
                case HTQueryOperator.NotEqual:
                    {
                        strReturn = "<>";
                        break;
                    }
                case HTQueryOperator.Greater:
                    {
                        strReturn = ">";
                        break;
                    }
                case HTQueryOperator.GreaterEqual:
                    {
                        strReturn = ">=";
                        break;
                    }
                case HTQueryOperator.Less:
                    {
                        strReturn = "<";
                        break;
                    }
                case HTQueryOperator.LessEqual:
                    {
                        strReturn = "<=";
                        break;
                    }
                case HTQueryOperator.Like:
                    {
                        strReturn = "like";
                        break;
                    }
            }
            return strReturn;
        }
        /// <summary>
        /// 将查询字段类型转换为SqlDbType
        /// </summary>
        /// <param name="type">查询字段类型</param>
        /// <returns>SqlDbType类型</returns>
        private static SqlDbType GetSQLDBType(HTQueryFieldType type)
        {
            // DateTime maps to VarChar because GetQueryField turns date columns into formatted
            // text; Guid, BOOL and any other type also fall through to VarChar.
            if (type == HTQueryFieldType.Int)
            {
                return SqlDbType.Int;
            }
            else if (type == HTQueryFieldType.Decimal)
            {
                return SqlDbType.Decimal;
            }
            else if (type == HTQueryFieldType.String)
            {
                return SqlDbType.VarChar;
            }
            else if (type == HTQueryFieldType.DateTime)
            {
                return SqlDbType.VarChar;
            }
            return SqlDbType.VarChar;
        }
        /// <summary>
        /// 将查询字段信息转换为sql语句
        /// </summary>
        /// <param name="info">查询字段信息</param>
        /// <returns>sql语句</returns>
        private static string GetQueryField(HTQueryInfo info)
        {
            StringBuilder sbReturn = new StringBuilder();
            string strFront = "", strBack = "";
            string strFormat = "";
            // Only DateTime fields with one of three known formats are wrapped in a conversion;
            // anything else uses the column name as it stands.
            if (info.QueryField.FieldType == HTQueryFieldType.DateTime)
            {
                strFormat = info.QueryField.FieldFormat;
                if (strFormat == "yyyy-MM" || strFormat == "yyyy-MM-dd")
                {
                    // Style 121 gives 'yyyy-mm-dd hh:mi:ss.mmm', so varchar(7) keeps the year and
                    // month for 'yyyy-MM' and varchar(10) keeps the full date for 'yyyy-MM-dd'.
                    strFront = " Convert(varchar(" + strFormat.Length.ToString() + ") ,";
                    strBack = " ,121) ";
                }
                else if (strFormat == "HH:mm")
                {
                    // The time starts at character 12 of the style-121 text, so taking 5
                    // characters from there yields HH:mm.
                    strFront = " Substring(Convert(varchar(19) ,";
                    strBack = " ,121) ,12 ,5) ";
                }
            }
            sbReturn.Append(strFront);
            sbReturn.Append(info.QueryField.FiledName);
            sbReturn.Append(strBack);
            return sbReturn.ToString();
        }
        /// <summary>
        /// 将查询信息值转换为查询参数值
        /// </summary>
        /// <param name="info">查询信息</param>
        /// <returns>查询参数值</returns>
        private static object GetQueryValue(HTQueryInfo info)
        {
            StringBuilder sbReturn = new StringBuilder();
            // Example: a Like on 'abc' sends '%abc%', which matches the text anywhere in the
            // column.
            if (info.Operator == HTQueryOperator.Like)
            {
                sbReturn.Append("%");
            }
            sbReturn.Append(info.FieldValue);
            if (info.Operator == HTQueryOperator.Like)
            {
                sbReturn.Append("%");
            }
            if (info.QueryField.FieldType == HTQueryFieldType.String
                || info.QueryField.FieldType == HTQueryFieldType.Guid 
                || info.QueryField.FieldType == HTQueryFieldType.DateTime
                || info.QueryField.FieldType == HTQueryFieldType.BOOL)
            {
                // Guid values are sent as strings, and GetSQLDBType maps Guid to VarChar; a BOOL
                // field is stored as a 'Y'/'N' char(1) and is compared as text too.
                return sbReturn.ToString();
            }
            else if (info.QueryField.FieldType == HTQueryFieldType.Int)
            {
                // Int and Decimal values are parsed from text, and text that does not parse throws
                // here.
                return Convert.ToInt32(sbReturn.ToString());
            }
            else if (info.QueryField.FieldType == HTQueryFieldType.Decimal)
            {
                return Convert.ToDecimal(sbReturn.ToString());
            }
            // Any other field type is sent as DBNull.Value.
            return DBNull.Value;
        }

        /// <summary>
        /// 将查询条件信息转换为sql语句
        /// </summary>
        /// <param name="info">查询条件信息</param>
        /// <param name="strParamName">参数名</param>
        /// <returns>sql语句</returns>
        private static string ToQuerySQL(HTQueryInfo info, string strParamName)
        {
            StringBuilder sbReturn = new StringBuilder();
            // Example: And, no brackets, field Name, Equal and @Param0 produce ' And Name =
            // @Param0'.
            sbReturn.Append(" " + GetQueryOperatorRelation(info.OperatorRelation));
            // Brackets are written per condition, so grouping across conditions relies on the
            // caller setting HasBracketLeft and HasBracketRight in pairs.
            if (info.HasBracketLeft)
            {
                sbReturn.Append(" ( ");
            }
            sbReturn.Append(" " + GetQueryField(info));
            sbReturn.Append(" " + GetQueryOperator((info.Operator)));
            sbReturn.Append(" " + strParamName);
            if (info.HasBracketRight)
            {
                sbReturn.Append(" ) ");
            }
            return sbReturn.ToString();
        }
        /// <summary>
        /// 将查询条件解析为sql参数
        /// </summary>
        /// <param name="info">查询条件信息</param>
        /// <param name="strParamName">参数名</param>
        /// <returns>sql参数</returns>
        private static SqlParameter ToQuerySQLParameter(HTQueryInfo info, string strParamName)
        {
            // The type comes from GetSQLDBType and the value from GetQueryValue, under the same
            // name that ToQuerySQL wrote into the text.
            return new SqlParameter(strParamName, GetSQLDBType(info.QueryField.FieldType))
            {
                Value = GetQueryValue(info)
            };
        }

        /// <summary>
        /// 将排序类型转换为对应sql的desc或者asc
        /// </summary>
        /// <param name="value">排序类型</param>
        /// <returns>sql的desc或者asc</returns>
        public static string GetSortType(HTQuerySortType value)
        {
            // A value matching neither case yields an empty string, and SQL then sorts that column
            // ascending.
            string strReturn = "";
            switch (value)
            {
                case HTQuerySortType.Asc:
                    {
                        strReturn = "asc";
                        break;
                    }
                case HTQuerySortType.Desc:
                    {
                        strReturn = "desc";
                        break;
                    }
            }
            return strReturn;
        }
        /// <summary>
        /// 将排序条件解析为sql的orderby 条件语句
        /// </summary>
        /// <param name="info">排序条件信息</param>
        /// <returns></returns>
        public static string ToSortSQL(HTSortInfo info)
        {
            StringBuilder sbReturn = new StringBuilder();
            // The field name is inserted into the Order By text as it stands.
            sbReturn.Append(" " + info.SortField.FiledName);
            sbReturn.Append(" " + GetSortType(info.SortType));
            return sbReturn.ToString();
        }
    }
}
