/*
 * Maps a model type T, described by attributes, onto a SQL Server table and runs inserts, updates,
 * soft and hard deletes, lookups, counts and paged lists for it. The table name comes from
 * DBInfoAttribute on T. FieldAttribute, LinkFieldAttribute or ConstFieldAttribute on each property
 * decides whether it is written, read from the main table, read from a joined table, or computed
 * in the select. Reads are assembled from GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL,
 * run through DBHelpSQL, and turned back into objects row by row by TransData. Bool properties
 * travel as "Y"/"N" in both directions, and the two cached getters keep results in
 * MemoryCache.Default while DBHelpSQL.IsDBCache is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MIROVIA.Model;
using System.Reflection;
using System.Data.SqlClient;
using MIROVIA.Fun;
using System.Data;
using MIROVIA.DBUtility;
using System.Runtime.Caching;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// The new() constraint lets TransData create an empty T for each result row before filling it;
    /// derived classes such as DALTest only fix T.
    /// </summary>
    public class DAL<T> : IDAL<T> where T : new()
    {
        #region 基础方法

        /// <summary>
        /// 获取数据库表名称
        /// </summary>
        /// <returns></returns>
        private string GetTableName()
        {
            // Only the first DBInfoAttribute declared on T itself is used, because the false
            // argument skips base classes. Every SQL builder calls this, so a type without the
            // attribute fails at its first database call with the exception below.
            DBInfoAttribute[] dbInfoAttributes = (DBInfoAttribute[])typeof(T).GetCustomAttributes(typeof(DBInfoAttribute), false);
            if (dbInfoAttributes.Length == 0)
            {
                throw (new Exception("类数据表标识不存在"));
            }
            return dbInfoAttributes[0].DBName;
        }

        private System.Data.SqlDbType GetSQLDataType(string strColumnType)
        {
            // Compares the FieldAttribute.FieldType text without regard to case, so "NVARCHAR" and
            // "nvarchar" both give NVarChar. Any SQL type not listed, for example text or date,
            // reaches the throw at the end and stops Add or Update for that model before anything
            // is sent.
            if (strColumnType.ToUpper() == "uniqueidentifier".ToUpper())
            {
                return System.Data.SqlDbType.UniqueIdentifier;
            }
            else if (strColumnType.ToUpper() == "char".ToUpper())
            {
                return System.Data.SqlDbType.Char;
            }
            else if (strColumnType.ToUpper() == "bit".ToUpper())
            {
                return System.Data.SqlDbType.Bit;
            }
            else if (strColumnType.ToUpper() == "varchar".ToUpper())
            {
                return System.Data.SqlDbType.VarChar;
            }
            else if (strColumnType.ToUpper() == "nvarchar".ToUpper())
            {
                return System.Data.SqlDbType.NVarChar;
            }
            else if (strColumnType.ToUpper() == "datetime".ToUpper())
            {
                return System.Data.SqlDbType.DateTime;
            }
            else if (strColumnType.ToUpper() == "int".ToUpper())
            {
                return System.Data.SqlDbType.Int;
            }
            else if (strColumnType.ToUpper() == "tinyint".ToUpper())
            {
                return System.Data.SqlDbType.TinyInt;
            }
            else if (strColumnType.ToUpper() == "bigint".ToUpper())
            {
                return System.Data.SqlDbType.BigInt;
            }
            else if (strColumnType.ToUpper() == "smallint".ToUpper())
            {
                return System.Data.SqlDbType.SmallInt;
            }
            else if (strColumnType.ToUpper() == "decimal".ToUpper())
            {
                return System.Data.SqlDbType.Decimal;
            }
            else if (strColumnType.ToUpper() == "float".ToUpper())
            {
                return System.Data.SqlDbType.Float;
            }
            else if (strColumnType.ToUpper() == "real".ToUpper())
            {
                return System.Data.SqlDbType.Real;
            }
            else if (strColumnType.ToUpper() == "money".ToUpper())
            {
                return System.Data.SqlDbType.Money;
            }
            else
            {
                throw (new Exception("不支持的数据类型"));
            }
        }

        private MIROVIA.Model.HTQueryFieldType GetQueryFieldType(System.Type propertyType)
        {
            // Works on the full upper-cased type name, so nullable types match too:
            // System.Nullable`1[System.Int32] contains INT and gives Int, and System.Guid gives
            // String. The Int test runs first. Types such as double match nothing and throw, which
            // makes GetQueryField throw for any mapped property of such a type.
            string strPropertyType = propertyType.ToString().ToUpper();
            if (strPropertyType.Contains("int".ToUpper()))
            {
                return HTQueryFieldType.Int;
            }
            else if ((strPropertyType.Contains("string".ToUpper())) || (strPropertyType.Contains("guid".ToUpper())))
            {
                return HTQueryFieldType.String;
            }
            else if (strPropertyType.Contains("bool".ToUpper()))
            {
                return HTQueryFieldType.Bool;
            }
            else if (strPropertyType.Contains("DateTime".ToUpper()))
            {
                return HTQueryFieldType.DateTime;
            }
            else if (strPropertyType.Contains("decimal".ToUpper()))
            {
                return HTQueryFieldType.Decimal;
            }
            else
            {
                throw (new Exception("不支持的字段类型"));
            }
        }

        private bool IsPropertyType(System.Type type, string strType)
        {
            string strPropertyType = type.ToString().ToUpper();
            // A substring test, so "bool" matches both System.Boolean and
            // System.Nullable`1[System.Boolean].
            return strPropertyType.Contains(strType.ToUpper());
        }

        private object GetModelValue(T model, string strFieldName)
        {
            // T must have a public property with this exact name; otherwise GetProperty returns
            // null and the next line fails.
            PropertyInfo propertyInfo = typeof(T).GetProperty(strFieldName);
            object oTemp = propertyInfo.GetValue(model, null);
            // Bool properties are flattened to the strings "Y" and "N". A null bool? gives "N",
            // because Convert.ToBoolean returns false for null. All other values, null included,
            // are returned unchanged.
            if (IsPropertyType(propertyInfo.PropertyType, "bool"))
            {
                if (System.Convert.ToBoolean(oTemp))
                {
                    return "Y";
                }
                else
                {
                    return "N";
                }
            }
            else
            {
                return oTemp;
            }
        }

        private void SetModelValue(T model, string strFieldName, object objValue)
        {
            PropertyInfo propertyInfo = typeof(T).GetProperty(strFieldName);
            if (IsPropertyType(propertyInfo.PropertyType, "bool"))
            {
                // Reverse of GetModelValue: only the exact text "Y" gives true, and anything else,
                // "y" or "N" included, gives false. Other values are assigned as they come from
                // the DataRow, so the column's .NET type must be assignable to the property type.
                bool bValue = (System.Convert.ToString(objValue) == "Y");
                propertyInfo.SetValue(model, bValue, null);
            }
            else
            {
                propertyInfo.SetValue(model, objValue, null);
            }
        }


        #endregion

        #region 检查操作

        /// <summary>
        /// 是否存在指定记录
        /// </summary>
        /// <param name="sysID">数据ID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            string strTableName = GetTableName();
            StringBuilder strSQL = new StringBuilder();
            //判断信息
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(" From " + strTableName);
            // Only rows with RowStatus Normal are counted, so a record soft-deleted by Delete
            // reports as absent even though its row is still in the table.
            strSQL.Append(" Where RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSQL.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
			    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSQL.ToString(), parameters);
        }

        #endregion

        #region 增加操作

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">数据对象</param>
        public void Add(T model)
        {
            string strTableName = GetTableName();
            int nIndex = 0;
            StringBuilder strSQL = new StringBuilder();
            //字段列表
            StringBuilder strFieldList = new StringBuilder();
            //字段对应的当前值
            StringBuilder strValueList = new StringBuilder();
            //数据参数
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            //字段参数
            SqlParameter parameter = null;
            object objValue = null;
            //生成要插入的字段及参数
            nIndex = 0;
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                // Properties without FieldAttribute, which are joined or constant fields, are
                // never inserted. RowStatus, RowUDTime, CreateDay and ModifyDay are skipped here
                // because the statement below fills them itself. Project is skipped and is not
                // written by this insert at all.
                if ((fieldAttributes.Length > 0)//数据库字段要与类字段一致
                    && (propertyInfo.Name.ToUpper() != "RowStatus".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "RowUDTime".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "CreateDay".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "ModifyDay".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "Project".ToUpper()))
                {
                    // nIndex counts only columns already added, so the comma goes before every
                    // column except the first. For mapped properties SysID and Name, the two lists
                    // become " SysID  ,Name " and " @SysID  ,@Name ".
                    strFieldList.Append(" " + ((nIndex > 0) ? "," : "") + propertyInfo.Name + " ");
                    strValueList.Append(" " + ((nIndex > 0) ? "," : "") + "@" + propertyInfo.Name + " ");
                    FieldAttribute fieldAttribute = fieldAttributes[0];
                    // Parameter type and size come from the property's FieldAttribute, so a
                    // FieldType unknown to GetSQLDataType throws here, before any SQL runs.
                    parameter = new SqlParameter("@" + propertyInfo.Name, GetSQLDataType(fieldAttribute.FieldType), fieldAttribute.FieldLen);
                    objValue = GetModelValue(model,propertyInfo.Name);
                    // Null values and values whose text is empty both become DBNull, so an empty
                    // string is stored as NULL rather than ''.
                    if ((objValue == null) || (objValue.ToString() == ""))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = objValue;
                    }
                    parameterList.Add(parameter);
                    nIndex++;
                }
            }
            strSQL.Append(" Insert Into " + strTableName + "( ");
            strSQL.Append(strFieldList.ToString());
            // The fixed columns follow the mapped ones with a leading comma, so T needs at least
            // one mapped, non-skipped property. RowStatus gets the numeric value of
            // HTRowStatus.Normal, and the three time columns take the server clock through
            // GetDate().
            strSQL.Append(" ,RowStatus ");
            strSQL.Append(" ,RowUDTime ");
            strSQL.Append(" ,CreateDay ");
            strSQL.Append(" ,ModifyDay ");
            strSQL.Append(" ) Values ( ");
            strSQL.Append(strValueList.ToString());
            strSQL.Append(" ," + System.Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSQL.Append(" ,GetDate() ");
            strSQL.Append(" ,GetDate() ");
            strSQL.Append(" ,GetDate() ");
            strSQL.Append(" ) ");

            DBHelpSQL.ExecSQL(strSQL.ToString(), parameterList.ToArray());
        }

        #endregion

        #region 更新操作

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">数据对象</param>
        /// <returns></returns>
        public bool Update(T model)
        {
            string strTableName = GetTableName();
            int nIndex = 0;
            StringBuilder strSQL = new StringBuilder();
            //数据参数
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            //字段参数
            SqlParameter parameter = null;
            object objValue = null;
            //赋值更新条件
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            // SysID is read directly by reflection rather than through GetModelValue. It is the
            // only condition in the WHERE clause, so it must be set on the model, or the statement
            // changes no row.
            parameter.Value = typeof(T).GetProperty("SysID").GetValue(model, null);
            parameterList.Add(parameter);            

            
            strSQL.Append(" Update " + strTableName + " Set ");
            //赋值更新内容
            nIndex = 0;
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                // Besides the key and the status and time columns, Project, Part, ShowIndex,
                // CreateBy and CreateDay are left out. An update therefore never changes the
                // creator, the position (Sort changes ShowIndex) or Project and Part. Every other
                // mapped property is written, including ones the caller left null or empty, which
                // become NULL in the table.
                if ((fieldAttributes.Length > 0)
                    && (propertyInfo.Name.ToUpper() != "SysID".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "RowStatus".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "RowUDTime".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "Project".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "Part".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "ShowIndex".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "CreateBy".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "CreateDay".ToUpper())
                    && (propertyInfo.Name.ToUpper() != "ModifyDay".ToUpper())
                )
                {
                    strSQL.Append(" " + ((nIndex > 0) ? "," : "") + propertyInfo.Name + " = @" + propertyInfo.Name);
                    FieldAttribute fieldAttribute = fieldAttributes[0];
                    parameter = new SqlParameter("@" + propertyInfo.Name, GetSQLDataType(fieldAttribute.FieldType), fieldAttribute.FieldLen);
                    objValue = GetModelValue(model, propertyInfo.Name);
                    if ((objValue == null) || (objValue.ToString() == ""))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = objValue;
                    }
                    parameterList.Add(parameter);
                    nIndex++;
                }
            }
            // The server clock stamps RowUDTime and ModifyDay on every update. ModifyBy is not
            // stamped here; it is an ordinary mapped property taken from the model.
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID ");            

            // Returns true only when DBHelpSQL.ExecSQL reports a count above zero, so a SysID that
            // matches no row gives false rather than an exception.
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameterList.ToArray()) > 0;

        }
        #endregion

        #region 删除操作

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">数据对象，要删除数据的SysId属性必须被设置</param>
        /// <returns></returns>
        public bool Delete(T model)
        {
            string strTableName = GetTableName();            
            StringBuilder strSQL = new StringBuilder();            
            // Soft delete: the row stays in the table, but RowStatus becomes HTRowStatus.Delete.
            // That hides it from Exists, GetModel and every list or count, since all of them
            // filter on RowStatus Normal. Only SysID and ModifyBy are read from the model.
            strSQL.Append(" Update " + strTableName + " Set ");
            strSQL.Append(" RowStatus = " + System.Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID ");
            //组合where语句参数            
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            SqlParameter parameter = null;
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = GetModelValue(model, "SysID");
            parameterList.Add(parameter);
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            // ModifyBy is read through GetModelValue, so T must declare a ModifyBy property as
            // well as SysID.
            parameter.Value = GetModelValue(model, "ModifyBy");
            parameterList.Add(parameter);
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameterList.ToArray())>0;

        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID">数据ID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSQL = new StringBuilder();
            // Hard delete: unlike Delete, this removes the row physically and ignores RowStatus,
            // so rows that were already soft-deleted are removed too.
            strSQL.Append(" Delete " + GetTableName());
            strSQL.Append("  Where SysID = @SysID ");
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            SqlParameter parameter = null;
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = sysID;
            parameterList.Add(parameter);            
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameterList.ToArray())>0;

        }

        #endregion

        #region 获取数据方法

        /// <summary>
        /// 获取单条记录
        /// </summary>
        /// <param name="sysID">数据要ID</param>
        /// <returns>数据对象，未找到时，返回空值</returns>
        public T GetModel(Guid? sysID)
        {
            StringBuilder strSQL = new StringBuilder();
            // The condition starts with And and qualifies SysID with the table name. GetModelList
            // appends it after its RowStatus WHERE, and the FROM may join tables that also have a
            // SysID column.
            strSQL.Append("  And " + GetTableName() + ".SysID = @SysID ");
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            SqlParameter parameter = null;
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = sysID;
            parameterList.Add(parameter);
            System.Collections.Generic.List<T> lst = GetModelList(strSQL.ToString(), "", parameterList.ToArray());
            if (lst.Count > 0)
            {
                return lst[0];
            }
            // For class models default(T) is null, which the cached getter checks before storing
            // anything.
            return default(T);
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelAll()
        {
            // Returns every row with RowStatus Normal, ordered by the GetOrderSQL default.
            return GetModelList("", "");
        }                

        /// <summary>
        /// 获取单条记录
        /// </summary>
        /// <param name="sysID">数据要ID</param>
        /// <returns>数据对象，未找到时，返回空值</returns>
        public T GetModelWithCache(Guid? sysID)
        {
            System.Type entityType = typeof(T);
            // The key is the prefix, the entity type name, "_" and the upper-cased id, for example
            // "CacheKey_HREmpAppInfo_" followed by the id. A null sysID converts to an empty
            // string, leaving the key ending in "_".
            string strCacheKey = this._strCacheKey + entityType.Name + "_" + sysID.ToString().ToUpper();            
            ObjectCache cache = MemoryCache.Default;            
            // Cached entries are used only while DBHelpSQL.IsDBCache is on. MemoryCache hands back
            // the stored object itself, so any change a caller makes to it is seen by later
            // callers for as long as the entry lives.
            if ((DBHelpSQL.IsDBCache) && (cache[strCacheKey] != null))
            {
                return (T)cache[strCacheKey];                    
            }
            T model = GetModel(sysID);
            // A record that is not found is not cached, so repeated lookups of an unknown id reach
            // the database each time.
            if ((DBHelpSQL.IsDBCache) &&(model!=null))
            {                
                cache.Set(strCacheKey, model, this.GetPolicy(), null);                
            }
            return model;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelAllWithCache()
        {
            System.Type entityType = typeof(T);

            string strCacheKey = this._strCacheKey_All + entityType.Name;
            ObjectCache cache = MemoryCache.Default;
            if ((DBHelpSQL.IsDBCache) && (cache[strCacheKey] != null))
            {                    
                return (System.Collections.Generic.List<T>)cache[strCacheKey];                    
            }
            System.Collections.Generic.List<T> lstModel = this.GetModelAll();
            // Unlike the single-record getter, the list is cached even when empty, because
            // GetModelList always returns a list and never null.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, lstModel, this.GetPolicy(), null);
            }

            return lstModel;
        }

        /// <summary>
        /// 获取数据记录数
        /// </summary>
        /// <param name="listQuery">查询字段列表</param>
        /// <returns></returns>
        public int GetModelCount(System.Collections.Generic.List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();
            // DALQuerySort.Analyse fills strWhere and the parameter list from the query items.
            // They are then passed on as the extra condition and its parameters.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameterList);
            return this.GetModelCount(strWhere.ToString(), sqlParameterList.ToArray());            
        }

        /// <summary>
        /// 获取数据记录数
        /// </summary>
        /// <param name="strWhere">附加的查询条件，必须以 And 开头,如:" And Password = @Password"</param>
        /// <param name="sqlParameters">参数数组</param>
        /// <returns></returns>
        public int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();
            //获取数据
            strSQL.Append(" Select Count(1) As RecordCount ");
            // Uses the same FROM, with the LinkTableAttribute joins, and the same RowStatus filter
            // as GetModelList, so for a given condition the count matches the rows the list
            // methods can return.
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            // The cast expects an int scalar, which is the type SQL Server's Count returns.
            return (int)DBHelpSQL.GetObject(strSQL.ToString(), sqlParameters); ;
        }


        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="listQuery">查询字段列表</param>
        /// <param name="listSort">排序字段列表</param>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelList(System.Collections.Generic.List<HTQueryInfo> listQuery, System.Collections.Generic.List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();
            // The five-argument Analyse overload also turns the sort list into order text for the
            // Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameterList);
            return this.GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameterList.ToArray());
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="nPageIndex">页序号，从1开始</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询字段列表</param>
        /// <param name="listSort">排序字段列表</param>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelList(int nPageIndex, int nPageSize, System.Collections.Generic.List<HTQueryInfo> listQuery, System.Collections.Generic.List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            System.Collections.Generic.List<SqlParameter> sqlParameterList = new System.Collections.Generic.List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameterList);
            // Page numbers start at 1; the string overload below turns index and size into row
            // limits.
            return this.GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameterList.ToArray());
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="strWhere">附加的查询条件，必须以 And 开头,如:" And Password = @Password"</param>
        /// <param name="strSort">附加的排序条件，不需要带 Order By , 如："CompanyName Desc,SysID Desc"</param>
        /// <param name="sqlParameters">参数数组</param>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();
            //获取数据
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            // strWhere is appended as is after the RowStatus WHERE, so it must begin with And, and
            // its parameters must be in sqlParameters.
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            // Without a caller sort, GetOrderSQL applies: ShowIndex ascending when T has that
            // property, otherwise newest ModifyDay first.
            if (strSort.Trim() != "")
            {
                strSQL.Append(" Order By " + strSort);
            }
            else
            {
                strSQL.Append(" Order By " + GetOrderSQL());
            }
            // Only the first table of the result is read, and each row becomes a new T through
            // TransData, in query order.
            DataSet dts = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);
            System.Collections.Generic.List<T> listRes = new System.Collections.Generic.List<T>();
            foreach (DataRow drRow in dts.Tables[0].Rows)
            {
                listRes.Add(this.TransData(drRow));
            }
            return listRes;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="nPageIndex">页序号，从1开始</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="strWhere">附加的查询条件，必须以 And 开头,如:" And Password = @Password"</param>
        /// <param name="strSort">附加的排序条件，不需要带 Order By , 如："CompanyName Desc,SysID Desc"</param>
        /// <param name="sqlParameters">参数数组</param>
        /// <returns></returns>
        public System.Collections.Generic.List<T> GetModelList(int nPageIndex, int nPageSize, string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();

            //获取数据
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            // Paging uses a numbered subquery. TabA takes the first nPageIndex*nPageSize matching
            // SysIDs, numbered by Row_Number in the requested order, and the outer filter keeps
            // the rows past the earlier pages. For page 3 with size 20, the subquery takes Top 60
            // and the outer query keeps RowIndex 41 to 60. Page index 0 gives Top 0 and so no
            // rows.
            strSQL.Append(", (Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number follows the caller sort or the GetOrderSQL default, and the final Order
            // By TabA.RowIndex keeps that order in the result.
            strSQL.Append(" " + GetTableName() + ".SysID, Row_Number() Over(Order By " + ((strSort == "") ? GetOrderSQL() : strSort) + ") As RowIndex ");
            // The subquery repeats the joins, the RowStatus filter and strWhere, so the caller's
            // condition and parameters act only inside TabA.
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            strSQL.Append(" Order By RowIndex ");
            strSQL.Append(") TabA ");
            // The outer WHERE again keeps only Normal rows and ties each main-table row to its
            // TabA entry by SysID. That condition turns the comma before the subquery into a join.
            strSQL.Append(GetWhereSQL());
            strSQL.Append(" And " + GetTableName() + ".SysID = TabA.SysID ");
            strSQL.Append(" And TabA.RowIndex > " + ((nPageIndex -1) * nPageSize).ToString());
            strSQL.Append(" Order By TabA.RowIndex ");

            DataSet dts = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);
            System.Collections.Generic.List<T> listRes = new System.Collections.Generic.List<T>();
            foreach (DataRow drRow in dts.Tables[0].Rows)
            {
                listRes.Add(this.TransData(drRow));
            }

            return listRes;

        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 转换记录为对象
        /// </summary>
        /// <param name="drRow">记录</param>
        /// <returns></returns>
        public T TransData(DataRow drRow)
        {
            // Each mapped property is read from the column with the property's own name. This
            // works because GetSelectSQL aliases joined and constant columns to the property name.
            // If the row lacks such a column, the DataRow indexer throws.
            T model = new T();
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                LinkFieldAttribute[] linkFieldAttributes = (LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(LinkFieldAttribute), false);                
                ConstFieldAttribute[] constFieldAttributes = (ConstFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(ConstFieldAttribute), false);                
                if ((linkFieldAttributes.Length > 0) || (fieldAttributes.Length > 0)|| (constFieldAttributes.Length>0))
                {
                    // DBNull and empty strings both turn into "" here, so such columns leave the
                    // property at the value T's constructor gave it instead of assigning null.
                    if (drRow[propertyInfo.Name].ToString()!="")
                    {
                        this.SetModelValue(model, propertyInfo.Name, drRow[propertyInfo.Name]);
                    }                    
                }
            }
            return model;
        }
        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="model">数据对象，要排序的ShowIndex</param>
        /// <returns></returns>
        public bool Sort(T model)
        {
            if (typeof(T).GetProperty("ShowIndex") == null)
            {
                throw (new Exception("不支提排序操作！"));
            }
            StringBuilder strSQL = new StringBuilder();
            //赋值更新内容
            strSQL.Append(" Update " + GetTableName() + " Set ");
            // Writes only ShowIndex and the modify stamps. Reordering therefore leaves the other
            // fields alone, which Update would overwrite, and Update itself never touches
            // ShowIndex. T must also have SysID and ModifyBy properties.
            strSQL.Append(" ShowIndex = @ShowIndex ");
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID ");
            //组合参数
            System.Collections.Generic.List<SqlParameter> parameterList = new System.Collections.Generic.List<SqlParameter>();
            SqlParameter parameter = null;
            parameter = new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16);
            parameter.Value = GetModelValue(model, "SysID");
            parameterList.Add(parameter);
            parameter = new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50);
            parameter.Value = GetModelValue(model, "ModifyBy");
            parameterList.Add(parameter);
            parameter = new SqlParameter("@ShowIndex", SqlDbType.Int, 4);
            parameter.Value = GetModelValue(model, "ShowIndex");
            parameterList.Add(parameter);
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameterList.ToArray()) > 0;
        }

        /// <summary>
        /// 获取缓存策略
        /// </summary>
        /// <returns></returns>
        protected CacheItemPolicy GetPolicy()
        {
            // Collects the main table and every table named by a LinkTableAttribute.
            // DBHelpSQL.GetCacheItemPolicy then receives every table the cached query reads.
            System.Collections.Generic.List<string> lstTables = new System.Collections.Generic.List<string>();
            lstTables.Add(GetTableName());
            LinkTableAttribute[] linkTableAttributes = (LinkTableAttribute[])typeof(T).GetCustomAttributes(typeof(LinkTableAttribute), false);
            foreach (LinkTableAttribute linkTableAttribute in linkTableAttributes)
            {
                lstTables.Add(linkTableAttribute.TableName);
            }
            return DBHelpSQL.GetCacheItemPolicy(lstTables);
        }
        //缓存键前缀
        private string _strCacheKey = "CacheKey_";
        /// <summary>
        /// The all-rows prefix keeps list entries (prefix plus type name) apart from the per-record
        /// entries of the same type in the shared MemoryCache.Default.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_All_";
        #endregion

        #region 查询排序字段

        /// <summary>
        /// 获取查询字段列表
        /// </summary>        
        public System.Collections.Generic.List<HTQueryField> GetQueryField()
        {            
            // Lists every field a query may name: main-table columns from FieldAttribute and
            // joined columns from LinkFieldAttribute. Each entry carries its qualified column, its
            // HTQueryFieldType and the property name. ConstField properties are not offered.
            System.Collections.Generic.List<HTQueryField> lstQueryField = new System.Collections.Generic.List<HTQueryField>();            
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                if (fieldAttributes.Length > 0)
                {                    
                    // A DateTime property gives four entries on the same column. For example,
                    // CreateDay yields CreateDay and CreateDay_yyyyMMdd with "yyyy-MM-dd",
                    // CreateDay_yyyyMMddHHmm with minutes, and CreateDay_yyyyMMddHHmmss with
                    // seconds.
                    if (propertyInfo.PropertyType.ToString().ToUpper().Contains("DateTime".ToUpper()))
                    {
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name, GetTableName()+"."+propertyInfo.Name, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMdd", GetTableName() + "." + propertyInfo.Name, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMddHHmm", GetTableName() + "." + propertyInfo.Name, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd HH:mm"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMddHHmmss", GetTableName() + "." + propertyInfo.Name, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name, GetTableName() + "." + propertyInfo.Name, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, ""));
                    }
                }
                LinkFieldAttribute[] linkFieldAttributes = (LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(LinkFieldAttribute), false);
                // A property with both FieldAttribute and LinkFieldAttribute is listed twice under
                // the same name, once for each column.
                if (linkFieldAttributes.Length > 0)
                {
                    LinkFieldAttribute linkFieldAttribute = linkFieldAttributes[0];
                    if (propertyInfo.PropertyType.ToString().ToUpper().Contains("DateTime".ToUpper()))
                    {
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name, linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMdd", linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMddHHmm", linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd HH:mm"));
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name + "_yyyyMMddHHmmss", linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, "yyyy-MM-dd HH:mm:ss"));
                    }
                    else
                    {
                        lstQueryField.Add(new HTQueryField(propertyInfo.Name, linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, GetQueryFieldType(propertyInfo.PropertyType), propertyInfo.Name, ""));
                    }
                }                
            }            
            return lstQueryField;
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>        
        public System.Collections.Generic.List<HTSortField> GetSortField()
        {
            // Uses the same sources as GetQueryField, but gives one entry per attribute with no
            // date-format variants.
            System.Collections.Generic.List<HTSortField> lstSortField = new System.Collections.Generic.List<HTSortField>();          
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                if (fieldAttributes.Length > 0)
                {                    
                    lstSortField.Add(new HTSortField(propertyInfo.Name, GetTableName() + "." + propertyInfo.Name, propertyInfo.Name));
                }
                LinkFieldAttribute[] linkFieldAttributes = (LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(LinkFieldAttribute), false);
                if (linkFieldAttributes.Length > 0)
                {
                    LinkFieldAttribute linkFieldAttribute = linkFieldAttributes[0];                    
                    lstSortField.Add(new HTSortField(propertyInfo.Name, linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName, propertyInfo.Name));
                }
            }
            return lstSortField;
        }
        #endregion

        #region SQL构建函数

        private string GetSelectSQL()
        {
            // Each property contributes at most one column, chosen in the order FieldAttribute,
            // LinkFieldAttribute, ConstFieldAttribute; properties with none are not selected.
            // bFirst places the comma before every column but the first.
            StringBuilder strSQL = new StringBuilder();
            bool bFirst = true;

            strSQL.Append(" Select ");
            bFirst = true;
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                FieldAttribute[] fieldAttributes = (FieldAttribute[])propertyInfo.GetCustomAttributes(typeof(FieldAttribute), false);
                if (fieldAttributes.Length > 0)
                {
                    strSQL.Append(" " + (bFirst ? "" : ",") + GetTableName() + "." + propertyInfo.Name);
                    bFirst = false;
                }
                else
                {
                    LinkFieldAttribute[] linkFieldAttributes = (LinkFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(LinkFieldAttribute), false);
                    if (linkFieldAttributes.Length > 0)
                    {
                        LinkFieldAttribute linkFieldAttribute = linkFieldAttributes[0];
                        strSQL.Append(" " + (bFirst ? "" : ",") + linkFieldAttribute.TableName + "." + linkFieldAttribute.FieldName + " As " + propertyInfo.Name);
                        bFirst = false;
                    }
                    else
                    {
                        ConstFieldAttribute[] constFieldAttributes = (ConstFieldAttribute[])propertyInfo.GetCustomAttributes(typeof(ConstFieldAttribute), false);
                        if (constFieldAttributes.Length > 0)
                        {
                            ConstFieldAttribute constFieldAttribute = constFieldAttributes[0];
                            // ConstValue is pasted in as raw SQL text, not as a parameter, so it
                            // must be a valid SQL expression.
                            strSQL.Append(" " + (bFirst ? "" : ",") + constFieldAttribute.ConstValue + " As " + propertyInfo.Name);
                            bFirst = false;
                        }
                    }
                }
            }
            return strSQL.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" From " + GetTableName());
            LinkTableAttribute[] linkTableAttributes = (LinkTableAttribute[])typeof(T).GetCustomAttributes(typeof(LinkTableAttribute), false);
            foreach (LinkTableAttribute linkTableAttribute in linkTableAttributes)
            {
                // Each LinkTableAttribute adds one join, made a left join when LeftJoin is set.
                // JoinWhere is pasted in as the ON condition. An alias is written only when it
                // differs from the table name, so JoinWhere must refer to the alias.
                if (linkTableAttribute.LeftJoin == true)
                {
                    strSQL.Append(" Left ");
                }
                strSQL.Append(" Join " + linkTableAttribute.TableName);
                if (linkTableAttribute.TableName != linkTableAttribute.TableAlias)
                {
                    strSQL.Append(" As " + linkTableAttribute.TableAlias);
                }
                strSQL.Append(" On " + linkTableAttribute.JoinWhere);
            }
            return strSQL.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Every read and count filters the main table to RowStatus Normal, and callers append
            // their own conditions after this with And.
            strSQL.Append(" Where " + GetTableName() + ".RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSQL.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // The chosen column is qualified with the main table name because joined tables may
            // have columns with the same name.
            if (typeof(T).GetProperty("ShowIndex") != null)
            {
                strSQL.Append(" " + GetTableName() + ".ShowIndex  ");
            }
            else
            {
                strSQL.Append(" " + GetTableName() + ".ModifyDay Desc  ");
            }
            return strSQL.ToString();
        }

        #endregion
    }
}
