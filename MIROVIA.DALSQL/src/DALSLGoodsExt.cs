/*
 * Builds suggestion lists for user-defined goods extension fields from Sl_GoodsExt, counting only
 * rows whose RowStatus is Formal. GetFieldNameList ranks distinct name and type pairs by how many
 * rows use them. GetFieldValueList takes one name and type, such as a pair from that list, and
 * ranks its distinct values the same way. Both methods cap their results with TOP n and return
 * DictionaryEntry pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Data.SqlClient;

namespace MIROVIA.DALSQL
{
    public class DALSLGoodsExt : DAL<MIROVIA.Model.SLGoodsExtInfo> , IDALSLGoodsExt
    {
        /// <summary>
        /// 获取GoodsExt自定义字段别名列表
        /// </summary>
        public List<DictionaryEntry> GetFieldNameList(int nTop)
        {
            List<DictionaryEntry> listFieldName = new List<DictionaryEntry>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // nTop is written into the SQL text as a number rather than sent as a parameter.
            strSql.Append(" Top " + nTop.ToString());
            strSql.Append(" FieldName ,FieldType ");
            strSql.Append(" From Sl_GoodsExt ");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Formal).ToString());
            strSql.Append(" Group By FieldName ,FieldType ");
            // The most-used pairs come first. For example, a name used by 5 rows comes before one
            // used by 2, and equal counts fall back to FieldName order.
            strSql.Append(" Order by Count(*) Desc ,FieldName ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), null, -1);

            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                // The key is the field name and the value is FieldType as an int, which matches
                // the nFieldType argument of GetFieldValueList.
                listFieldName.Add(new DictionaryEntry(Convert.ToString(dRow["FieldName"]), Convert.ToInt32(dRow["FieldType"])));
            }

            return listFieldName;
        }

        /// <summary>
        /// 获取GoodsExt自定义字段值列表
        /// </summary>
        public List<DictionaryEntry> GetFieldValueList(string strFieldName, int nFieldType, int nTop)
        {
            List<DictionaryEntry> listFieldValue = new List<DictionaryEntry>();

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Top " + nTop.ToString());
            strSql.Append(" FieldValue ");
            strSql.Append(" From Sl_GoodsExt ");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Formal).ToString());
            strSql.Append(" And FieldName = @FieldName ");
            // The field type goes into the SQL as an integer literal, while the name is passed
            // through the @FieldName parameter.
            strSql.Append(" And FieldType = " + nFieldType.ToString());
            strSql.Append(" Group By FieldValue ");
            strSql.Append(" Order by Count(*) Desc ,FieldValue ");
            SqlParameter[] fileParameters = new SqlParameter[]
            {
                new SqlParameter("@FieldName", SqlDbType.NVarChar)
            };
            // A null name is sent as an empty string so the parameter always carries a value.
            fileParameters[0].Value = strFieldName ?? string.Empty;

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), fileParameters, -1);

            foreach (DataRow dRow in ds.Tables[0].Rows)
            {
                // The value text fills both the key and the value, so the entry can serve as
                // display text and as the stored value alike.
                listFieldValue.Add(new DictionaryEntry(Convert.ToString(dRow["FieldValue"]), Convert.ToString(dRow["FieldValue"])));
            }

            return listFieldValue;
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public DALSLGoodsExt()
        {
        }
    }
}
