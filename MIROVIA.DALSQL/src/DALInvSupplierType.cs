/*
 * Reads and writes rows of the Inv_SupplierType table through DBHelpSQL and maps each row to an
 * InvSupplierTypeInfo. Every read is built from the shared select, from and where fragments, so
 * only rows whose RowStatus equals CreateOver are returned or counted. Delete hides a row by
 * setting RowStatus to Deleted, while Remove erases it. The public query methods turn HTQueryInfo
 * and HTSortInfo lists into SQL text and parameters through DALQuerySort.Analyse, then hand them
 * to private builders that run the query and pass each DataRow through TransData. When
 * DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep their results in MemoryCache.Default.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using System.Collections.Generic;

namespace MIROVIA.DALSQL
{
    ///<summary>
    ///表：Inv_SupplierType的数据访问层(基于SQL数据库)。
    /// </summary>
    [DBInfo("Inv_SupplierType")]
    public class DALInvSupplierType : IDALInvSupplierType
    {
        /// <summary>
        /// 根据唯一键创建的缓存键。
        /// </summary>
        string _strCacheKey = "CacheKey_InvSupplierTypeInfo_";
        /// <summary>
        /// Single key for the whole-table list kept by GetModelAll. It is separate from the per-row
        /// keys, so each entry is stored and evicted on its own.
        /// </summary>
        string _strCacheKey_All = "CacheKey_InvSupplierTypeInfo_All";

        /// <summary>
        /// 构造InvSupplierType。
        /// </summary>
        public DALInvSupplierType()
        {
        }

        /// <summary>
        /// Counts rows with this SysID that still carry the CreateOver status and passes that count
        /// query to DBHelpSQL.Exists. A row soft-deleted by Delete is therefore not reported, even
        /// though Update and Remove can still match it by SysID.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_SupplierType");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.CreateOver).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据。
        /// </summary>
        public void Add(InvSupplierTypeInfo model)
        {
            // RowStatus, RowUDTime, CreateDay and ModifyDay come from the SQL text, not from the
            // model. RowStatus is fixed to the integer of CreateOver and the three dates take the
            // server's GetDate(), so the new row is visible at once to every read here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_SupplierType( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,SupplierTypeName ");
            strSql.Append(" ,SupplierIdentity ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@SupplierTypeName ");
            strSql.Append(" ,@SupplierIdentity ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.CreateOver).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // These eight parameters are filled by position through n below, so their order here
            // must match the order of the blocks that follow. Moving one block would bind a value
            // to the wrong name, for example the Remark text into @ModifyBy.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SupplierTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@SupplierIdentity", SqlDbType.Int,4),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            // n walks the parameter array once, and each block takes the next slot whichever
            // branch it runs, so n is 8 after the last block.
            int n = 0;
            //SysID
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //SupplierTypeName
            if (model.SupplierTypeName.ToString() != "")
            {
                parameters[n++].Value = model.SupplierTypeName;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //SupplierIdentity
            if (model.SupplierIdentity.ToString() != "")
            {
                parameters[n++].Value = model.SupplierIdentity;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //Part
            if (model.Part.ToString() != "")
            {
                parameters[n++].Value = model.Part;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //ShowIndex
            if (model.ShowIndex.ToString() != "")
            {
                parameters[n++].Value = model.ShowIndex;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //CreateBy
            if (model.CreateBy.ToString() != "")
            {
                parameters[n++].Value = model.CreateBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //ModifyBy
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //Remark
            if (model.Remark.ToString() != "")
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            // Add returns nothing, so the caller gets no affected-row count back.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 修改一条数据。
        /// </summary>
        public bool Update(InvSupplierTypeInfo model)
        {
            // Only the name, identity, ModifyBy and Remark are taken from the model. Part,
            // ShowIndex, CreateBy and CreateDay keep their stored values, and the server resets
            // RowUDTime and ModifyDay.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_SupplierType Set ");
            strSql.Append(" SupplierTypeName = @SupplierTypeName ");
            strSql.Append(" ,SupplierIdentity = @SupplierIdentity ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The row is matched by SysID alone, whatever its RowStatus.
            strSql.Append(" Where SysID = @SysID");

            // These five parameters are filled in this order by the n counter below, so the blocks
            // must follow the same order.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SupplierTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@SupplierIdentity", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            int n = 0;
            //SysID
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //SupplierTypeName
            if (model.SupplierTypeName.ToString() != "")
            {
                parameters[n++].Value = model.SupplierTypeName;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //SupplierIdentity
            if (model.SupplierIdentity.ToString() != "")
            {
                parameters[n++].Value = model.SupplierIdentity;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //ModifyBy
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            //Remark
            if (model.Remark.ToString() != "")
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            // True when at least one row matched the SysID. An unknown SysID updates 0 rows and
            // gives false.
            return nRet > 0;
        }

        /// <summary>
        /// 删除一条数据，实际是给必要字段赋值。
        /// </summary>
        public bool Delete(InvSupplierTypeInfo model)
        {
            // Soft delete: setting RowStatus to the Deleted value makes GetWhereSQL filter the row
            // out of every read, count and Exists call here, while the record stays in the table.
            // Only SysID and ModifyBy are read from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_SupplierType Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)            };
            // Unlike Add and Update, there is no empty-text check here; both values are assigned
            // directly.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return nRet > 0;
        }

        /// <summary>
        /// 根据唯一键物理删除一条数据。
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID, regardless of RowStatus, so it also removes rows already
            // hidden by Delete. Returns true when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_SupplierType  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;
            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return nRet > 0;
        }

        /// <summary>
        /// 根据唯一键得到一个对象。
        /// </summary>
        public InvSupplierTypeInfo GetModel(Guid? sysID)
        {
            // Guid text is lower-case by default, so upper-casing keeps one key per row. A null
            // sysID prints as empty text, and the key is then the bare prefix.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is set. With it off, every call
            // goes to the database and nothing is stored.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (InvSupplierTypeInfo)cache[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            // The clause starts with And because the private GetModelList appends it after the
            // fixed RowStatus where clause.
            strWhere.Append(" And Inv_SupplierType.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)          };
            parameters[0].Value = sysID;

            List<InvSupplierTypeInfo> listInvSupplierTypeInfo = GetModelList(strWhere.ToString(), "", parameters);
            // Only the first row is used. When none matches, null is returned and nothing is
            // cached, so a missing or soft-deleted SysID queries the database on every call.
            if (listInvSupplierTypeInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // MemoryCache keeps the object itself, so later callers receive this same
                    // instance until the policy evicts it.
                    cache.Set(strKey, listInvSupplierTypeInfo[0], GetInvSupplierTypeInfoPolicy());
                }
                return listInvSupplierTypeInfo[0];
            }
            return null;
        }

        /// <summary>
        /// Returns all CreateOver rows ordered by ShowIndex, read through the private GetModelList
        /// with an empty where clause and sort.
        /// </summary>
        public List<InvSupplierTypeInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<InvSupplierTypeInfo>)cache[strKey];
            }
            List<InvSupplierTypeInfo> listInvSupplierTypeInfo = GetModelList("", "");
            // Unlike GetModel, an empty list is cached too, so an empty table is not queried again
            // until the entry is evicted.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listInvSupplierTypeInfo, GetInvSupplierTypeInfoPolicy());
            }
            return listInvSupplierTypeInfo;
        }

        /// <summary>
        /// Analyse fills the where text, sort text and parameter list from the query and sort
        /// descriptions. They go unchanged to the private builder, which appends the where text
        /// after the RowStatus condition and puts Order By before the sort text itself.
        /// </summary>
        public List<InvSupplierTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// Uses the Analyse overload without sorting, since a count needs only the where text and
        /// its parameters.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// Same translation as the unpaged overload, then delegates to the paged builder, where
        /// nPageIndex counts from 1.
        /// </summary>
        public List<InvSupplierTypeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 根据查询条件、排序条件得到对象集合。
        /// </summary>
        /// <param name="strWhere">只能是关键查询字段，不再包含RowStatus</param>
        /// <param name="strSort">只能是关键排序字段，列+排序方式</param>
        private List<InvSupplierTypeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query is the select list, the from clause and the fixed RowStatus filter, then
            // the caller's extra clause and an order. An empty strWhere adds nothing, and an empty
            // strSort falls back to ShowIndex through GetOrderSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended verbatim after the RowStatus condition, so it must begin with
            // And, as GetModel's clause does; a clause starting with Where would give invalid SQL.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvSupplierTypeInfo> listInvSupplierTypeInfo = new List<InvSupplierTypeInfo>();
            // Only the first table of the result is read, and each row is converted by TransData.
            // An empty result gives an empty list, never null.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInvSupplierTypeInfo.Add(TransData(drRow));
            }
            return listInvSupplierTypeInfo;
        }
        /// <summary>
        /// 得到个数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same from clause and RowStatus filter as the unpaged list query, so for the
            // same strWhere and parameters the count equals the number of rows that query returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }
        /// <summary>
        /// 分页得到对象集合。
        /// </summary>
        private List<InvSupplierTypeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            if (strSort == null || strSort.Trim() == "")
            {
                strSort = "Inv_SupplierType.ShowIndex";
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query numbers the matching rows with Row_Number and keeps the first
            // nPageIndex * nPageSize of them; for page 3 of size 20 that is Top 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // The Top keeps the rows numbered first, so they are exactly the first ones in the
            // requested order. Without a sort it falls back to ShowIndex.
            strSql.Append(" Inv_SupplierType.SysID ,Row_Number() Over ( Order By " + strSort + " ) As RowIndex ");
            // The inner query carries the caller's strWhere and parameters. The outer query does
            // not, but it repeats the RowStatus filter.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The comma in the from clause joins the table to TabA, and the SysID condition below
            // pairs each row with its own RowIndex, so each row appears once.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_SupplierType.SysID = TabA.SysID ");
            // Keeps only rows after the earlier pages. For page 3 of size 20 this is RowIndex >
            // 40, which with Top 60 leaves rows 41 to 60. Page 1 gives RowIndex > 0, the first
            // nPageSize rows, and a page past the end gives an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex returns the page in the sort order applied inside TabA.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvSupplierTypeInfo> listInvSupplierTypeInfo = new List<InvSupplierTypeInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInvSupplierTypeInfo.Add(TransData(drRow));
            }
            return listInvSupplierTypeInfo;
        }

        /// <summary>
        /// 得到一个对象实体。
        /// </summary>
        public InvSupplierTypeInfo TransData(DataRow drRow)
        {
            // Fields are copied by column name, so the order of the select list does not matter.
            // Every column read here must be in GetSelectSQL, or the DataRow indexer throws for
            // the missing name.
            InvSupplierTypeInfo model = new InvSupplierTypeInfo();
            // A database NULL comes through as DBNull, whose text is empty, so such a column
            // leaves the model's default value. Every other value is converted from its text form.
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            //RowStatus
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            //RowUDTime
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            //SupplierTypeName
            model.SupplierTypeName = drRow["SupplierTypeName"].ToString();
            //SupplierIdentity
            if (drRow["SupplierIdentity"].ToString() != "")
            {
                model.SupplierIdentity = int.Parse(drRow["SupplierIdentity"].ToString());
            }
            //Project
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            //Part
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            //ShowIndex
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            //CreateBy
            model.CreateBy = drRow["CreateBy"].ToString();
            //CreateDay
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            //ModifyBy
            model.ModifyBy = drRow["ModifyBy"].ToString();
            //ModifyDay
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            //Remark
            model.Remark = drRow["Remark"].ToString();
            // Hands the filled model and its row to the private overload. Its body is empty, so
            // the result is exactly what the copies above produced.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(InvSupplierTypeInfo model)
        {
            // Writes only ShowIndex, ModifyBy and the server dates. ShowIndex is the default order
            // for lists and paging, so this moves the row within GetModelAll and within queries
            // given no sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_SupplierType Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Parameters are bound by name, so the array's order differing from the SQL text does
            // no harm; values are assigned by the fixed indices below.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)             };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            int nRet = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return nRet > 0;
        }

        /// <summary>
        /// Both cache keys use this policy, which DBHelpSQL builds from the table name
        /// Inv_SupplierType.
        /// </summary>
        private CacheItemPolicy GetInvSupplierTypeInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Inv_SupplierType" });
        }
        private void TransData(InvSupplierTypeInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// Returns a new empty list on every call, so no query fields are offered for this table.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Returns a new empty list on every call, so no sort fields are offered for this table.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #region 基本SQL公共语句
        /// <summary>
        /// Column list shared by the unpaged and paged queries. It starts with Select and has no
        /// trailing comma, so the from clause or the paged join can follow directly.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select ");
            sbSql.Append(" Inv_SupplierType.SysID ");
            sbSql.Append(" ,Inv_SupplierType.RowStatus ");
            sbSql.Append(" ,Inv_SupplierType.RowUDTime ");
            sbSql.Append(" ,Inv_SupplierType.SupplierTypeName ");
            sbSql.Append(" ,Inv_SupplierType.SupplierIdentity ");
            sbSql.Append(" ,Inv_SupplierType.Project ");
            sbSql.Append(" ,Inv_SupplierType.Part ");
            sbSql.Append(" ,Inv_SupplierType.ShowIndex ");
            sbSql.Append(" ,Inv_SupplierType.CreateBy ");
            sbSql.Append(" ,Inv_SupplierType.CreateDay ");
            sbSql.Append(" ,Inv_SupplierType.ModifyBy ");
            sbSql.Append(" ,Inv_SupplierType.ModifyDay ");
            sbSql.Append(" ,Inv_SupplierType.Remark ");
            return sbSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" From Inv_SupplierType ");
            return sbSql.ToString();
        }
        /// <summary>
        /// The returned text starts with Where, which is why every clause appended after it must
        /// open with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Where Inv_SupplierType.RowStatus = " + Convert.ToInt32(HTRowStatus.CreateOver).ToString());
            return sbSql.ToString();
        }
        /// <summary>
        /// Default order used when no sort text is given; the paged builder falls back to the same
        /// column.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Inv_SupplierType.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
