/*
 * Reads and writes rows of the Mng_RoleFun table, which pairs a role with a function, as
 * MngRoleFunInfo objects, by building SQL text and passing it with parameters to DBHelpSQL. Add,
 * Update, Delete and Remove each build their own statement. Single-record, list, paged and count
 * reads go through private overloads that join the shared select, from and where fragments, so
 * these reads see only rows in Normal status and carry the role name and function number and name
 * from the joined tables. The public query overloads first turn HTQueryInfo and HTSortInfo lists
 * into a where suffix, an order clause and parameters with DALQuerySort.Analyse. Each fetched row
 * becomes an object through TransData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Runtime.Caching;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    [DBInfo("Mng_RoleFun")]
    public class DALMngRoleFun : IDALMngRoleFun
    {
        #region IDALMngRoleFun 成员

            public DALMngRoleFun()
            {
            }

            //判断记录存在
            public bool Exists(Guid? sysID)
            {
                // Counts matching rows in Normal status only, so a row that Delete has
                // soft-deleted reports false even though it is still in the table.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select Count(1) As RecordCount ");
                strSql.Append(" From Mng_RoleFun");
                // The status is written into the text as the number of the enum value rather than
                // as a parameter; it is a constant, not caller input.
                strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
                strSql.Append(" And SysID = @SysID ");

                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
                parameters[0].Value = sysID;

                return DBHelpSQL.Exists(strSql.ToString(), parameters);
            }

            //增加一条记录
            public void Add(MngRoleFunInfo model)
            {
                // RowStatus is always inserted as Normal, and RowUDTime, CreateDay and ModifyDay
                // all take the server clock through GetDate(), so callers cannot set them. Project
                // is not in the column list.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Insert Into Mng_RoleFun( ");
                strSql.Append(" SysID ");
                strSql.Append(" ,Role ");
                strSql.Append(" ,Fun ");
                strSql.Append(" ,Part ");
                strSql.Append(" ,CreateBy ");
                strSql.Append(" ,ModifyBy ");
                strSql.Append(" ,Remark ");
                strSql.Append(" ,RowStatus ");
                strSql.Append(" ,RowUDTime ");
                strSql.Append(" ,CreateDay ");
                strSql.Append(" ,ModifyDay ");
                strSql.Append(" ) Values ( ");
                strSql.Append(" @SysID ");
                strSql.Append(" ,@Role ");
                strSql.Append(" ,@Fun ");
                strSql.Append(" ,@Part ");
                strSql.Append(" ,@CreateBy ");
                strSql.Append(" ,@ModifyBy ");
                strSql.Append(" ,@Remark ");
                strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
                strSql.Append(" ,GetDate() ");
                strSql.Append(" ,GetDate() ");
                strSql.Append(" ,GetDate() ");
                strSql.Append(" ) ");

                // The array order must match the order of the assignment lines below, because they
                // fill slots by a running index rather than by parameter name.
                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Role", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Fun", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

                // nIndex advances in both branches, so each line fills exactly one slot. A value
                // whose text form is empty, such as a Remark of "", is sent as DBNull and stored
                // as NULL rather than as an empty string.
                int nIndex = 0;
                if (model.SysID.ToString() != "") parameters[nIndex++].Value = model.SysID; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Role.ToString() != "") parameters[nIndex++].Value = model.Role; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Fun.ToString() != "") parameters[nIndex++].Value = model.Fun; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Part.ToString() != "") parameters[nIndex++].Value = model.Part; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.CreateBy.ToString() != "") parameters[nIndex++].Value = model.CreateBy; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.ModifyBy.ToString() != "") parameters[nIndex++].Value = model.ModifyBy; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Remark.ToString() != "") parameters[nIndex++].Value = model.Remark; else parameters[nIndex++].Value = System.DBNull.Value;

                // Unlike Update and Delete, Add does not report how many rows were affected.
                DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

                return;
            }

            //更新一条记录
            public bool Update(MngRoleFunInfo model)
            {
                // Matches on SysID alone with no RowStatus filter, so a soft-deleted row is
                // updated as well. Part, CreateBy, CreateDay and RowStatus keep their stored
                // values.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Update Mng_RoleFun Set ");
                strSql.Append(" Role = @Role ");
                strSql.Append(" ,Fun = @Fun ");
                strSql.Append(" ,ModifyBy = @ModifyBy ");
                strSql.Append(" ,Remark = @Remark ");
                strSql.Append(" ,RowUDTime = GetDate() ");
                strSql.Append(" ,ModifyDay = GetDate() ");
                strSql.Append(" Where SysID = @SysID");

                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Role", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Fun", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

                int nIndex = 0;
                if (model.SysID.ToString() != "") parameters[nIndex++].Value = model.SysID; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Role.ToString() != "") parameters[nIndex++].Value = model.Role; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Fun.ToString() != "") parameters[nIndex++].Value = model.Fun; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.ModifyBy.ToString() != "") parameters[nIndex++].Value = model.ModifyBy; else parameters[nIndex++].Value = System.DBNull.Value;
                if (model.Remark.ToString() != "") parameters[nIndex++].Value = model.Remark; else parameters[nIndex++].Value = System.DBNull.Value;

                // True when at least one row matched the SysID.
                return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
            }

            //删除一条记录
            public bool Delete(MngRoleFunInfo model)
            {
                // Soft delete: the row stays in the table but is marked Deleted, with the modifier
                // and times stamped. It then drops out of Exists and every read, since both filter
                // on Normal status. Remove is the physical delete.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Update Mng_RoleFun Set ");
                strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
                strSql.Append(" ,RowUDTime = GetDate() ");
                strSql.Append(" ,ModifyBy = @ModifyBy ");
                strSql.Append(" ,ModifyDay = GetDate() ");
                strSql.Append(" Where SysID = @SysID");

                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
                parameters[0].Value = model.SysID;
                parameters[1].Value = model.ModifyBy;

                return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
            }

            //物理删除一条记录
            public bool Remove(Guid? sysID)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete Mng_RoleFun  ");
                strSql.Append(" Where SysID = @SysID");

                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
                parameters[0].Value = sysID;

                return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
            }

            //得到一个对象实体
            public MngRoleFunInfo GetModel(Guid? sysID)
            {
                StringBuilder strWhere = new StringBuilder();
                // Starts with And because it is appended after the fixed Where from GetWhereSQL.
                // It is qualified with the table name because Mng_Role, also in the from clause,
                // has a SysID column too.
                strWhere.Append(" And Mng_RoleFun.SysID = @SysID ");

                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
                parameters[0].Value = sysID;

                List<MngRoleFunInfo> items = GetModelList(strWhere.ToString(), "", parameters);
                // Returns the first match, or null when no Normal row with that SysID joins to a
                // role.
                if (items.Count > 0)
                    return items[0];
                return null;
            }

            // 读取所有的记录
            public List<MngRoleFunInfo> GetModelAll()
            {
                // Passes no filter and no sort, so the order falls to GetOrderSQL, which is empty,
                // and the server chooses the row order.
                return GetModelList("", "", null);
            }

            // 根据条件读取记录集合
            public List<MngRoleFunInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
            {
                // Analyse fills these three builders in place. Whatever it writes into strWhere is
                // appended directly after the fixed Where clause.
                StringBuilder strWhere = new StringBuilder();
                StringBuilder strSort = new StringBuilder();
                List<SqlParameter> sqlParameters = new List<SqlParameter>();

                //解释含排序功能
                DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

                return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
            }

            // 根据条件读取记录数量
            public int GetModelCount(List<HTQueryInfo> listQuery)
            {
                // strSort stays unused here: the filter-only Analyse overload is called because a
                // count needs no ordering.
                StringBuilder strWhere = new StringBuilder();
                StringBuilder strSort = new StringBuilder();
                List<SqlParameter> sqlParameters = new List<SqlParameter>();

                //解释仅含查询功能
                DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);

                return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
            }

            // 根据条件和排序读取某一页
            public List<MngRoleFunInfo> GetModelList(int nPageIndex
                , int nPageSize
                , List<HTQueryInfo> listQuery
                , List<HTSortInfo> listSort)
            {
                // The page index counts from 1, as the paged builder below shows.
                StringBuilder strWhere = new StringBuilder();
                StringBuilder strSort = new StringBuilder();
                List<SqlParameter> sqlParameters = new List<SqlParameter>();

                //解释含排序功能
                DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

                return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
            }

            //根据SQL语句得到记录
            private List<MngRoleFunInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
            {
                // The query is select fields, the joined from, the fixed role and status filter,
                // then the caller's suffix. The caller's sort replaces the default order only when
                // it is not blank.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(GetSelectSQL());
                strSql.Append(GetFromSQL());
                strSql.Append(GetWhereSQL());

                if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
                if (strSort.Trim() != "")
                    strSql.Append(" Order By " + strSort);
                else
                    strSql.Append(GetOrderSQL());

                DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

                List<MngRoleFunInfo> items = new List<MngRoleFunInfo>();
                // Only the first result table is read, so the statement is expected to return a
                // single result set.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    items.Add(TransData(row));
                }
                return items;
            }

            //根据SQL语句得到记录条数
            private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
            {
                // Uses the same from and where fragments as the list reads, so for the same filter
                // the count equals the number of rows the unpaged list returns.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Select Count(1) As RecordCount ");
                strSql.Append(GetFromSQL());
                strSql.Append(GetWhereSQL());

                if (strWhere.Trim() != "") strSql.Append(" " + strWhere);

                return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
            }

            //根据SQL语句得到某一页记录
            private List<MngRoleFunInfo> GetModelList(int nPageIndex
                , int nPageSize
                , string strWhere
                , string strSort
                , SqlParameter[] sqlParameters = null)
            {
                // Paging uses a derived table TabA. It numbers the first nPageIndex*nPageSize
                // matching rows by the requested sort, or by SysID when none is given, and the
                // outer query keeps only the numbered rows of the wanted page. Example: page 3
                // with size 20 takes Top 60 inside and keeps RowIndex 41 to 60. Page 1 takes Top
                // 20 and keeps RowIndex greater than 0.
                StringBuilder strSql = new StringBuilder();

                #region 通用分页查询构造

                //取出数据
                strSql.Append(GetSelectSQL());
                //to
                strSql.Append(GetFromSQL());
                //专用from
                //Top
                strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
                // Only SysID and the row number leave the inner query; the outer query joins back
                // on SysID to fetch the full fields.
                strSql.Append(" Mng_RoleFun.SysID ");
                //行号
                strSql.Append(" ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_RoleFun.SysID") + " ) As RowIndex ");
                //to
                strSql.Append(GetFromSQL());
                //专用from
                strSql.Append(GetWhereSQL());

                //专用where
                if (strWhere.Trim() != "") strSql.Append(" " + strWhere);

                // SQL Server accepts Order By inside a derived table only together with Top, which
                // the inner select has. This ordering makes Top keep the first rows by RowIndex.
                strSql.Append(" Order By RowIndex ");
                strSql.Append(" ) TabA ");
                //Where
                strSql.Append(GetWhereSQL());

                //确定标识符范围
                strSql.Append(" And Mng_RoleFun.SysID = TabA.SysID ");
                // Skips the rows of all earlier pages, (nPageIndex - 1) * nPageSize of them.
                strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());

                //Order By
                strSql.Append(" Order By TabA.RowIndex ");

                #endregion

                DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

                #region 通用分页数据读取

                List<MngRoleFunInfo> items = new List<MngRoleFunInfo>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    items.Add(TransData(row));
                }
                return items;

                #endregion
            }

            //将数据行转化为对象实体
            public MngRoleFunInfo TransData(DataRow drRow)
            {
                // Each non-string column is parsed from its text form only when that text is
                // non-empty. A DBNull value gives "", so it leaves the property at its default.
                // String columns are copied as they are, so NULL becomes "".
                MngRoleFunInfo item = new MngRoleFunInfo();

                #region item赋值

                if (drRow["SysID"].ToString() != "") item.SysID = Guid.Parse(drRow["SysID"].ToString());
                if (drRow["RowStatus"].ToString() != "") item.RowStatus = Int32.Parse(drRow["RowStatus"].ToString());
                if (drRow["RowUDTime"].ToString() != "") item.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
                if (drRow["Role"].ToString() != "") item.Role = Guid.Parse(drRow["Role"].ToString());
                if (drRow["Fun"].ToString() != "") item.Fun = Guid.Parse(drRow["Fun"].ToString());
                if (drRow["Project"].ToString() != "") item.Project = Guid.Parse(drRow["Project"].ToString());
                if (drRow["Part"].ToString() != "") item.Part = Guid.Parse(drRow["Part"].ToString());
                item.CreateBy = drRow["CreateBy"].ToString();
                if (drRow["CreateDay"].ToString() != "") item.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
                item.ModifyBy = drRow["ModifyBy"].ToString();
                if (drRow["ModifyDay"].ToString() != "") item.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
                item.Remark = drRow["Remark"].ToString();

                #endregion

                #region item附加赋值

                // Needs the joined columns RoleName, FunNo and FunName, so TransData works only on
                // rows shaped by GetSelectSQL.
                TransData(item, drRow);
                return item;

                #endregion
            }

            // 缓存策略
            private CacheItemPolicy GetMngRoleFunInfoPolicy()
            {
                // The list names the four tables that GetFromSQL reads from.
                return DBHelpSQL.GetCacheItemPolicy(new List<String> { "Mng_Role", "Nav_Fun", "Nav_Win", "Mng_RoleFun" });
            }

            //将数据行转化为对象实体附属功能
            private void TransData(MngRoleFunInfo model, DataRow drRow)
            {
                // FunNo and FunName come from either Nav_Fun or Nav_Win, as chosen in
                // GetSelectSQL.
                model.RoleName = drRow["RoleName"].ToString();
                model.FunNo = drRow["FunNo"].ToString();
                model.FunName = drRow["FunName"].ToString();
            }

            //得到可以查询的字段
            public List<HTQueryField> GetQueryField()
            {
                // Empty lists mean this class offers callers no queryable or sortable fields.
                return new List<HTQueryField>();
            }

            //得到可以排序的字段
            public List<HTSortField> GetSortField()
            {
                return new List<HTSortField>();
            }
            #endregion

        #region 公共SQL部分

            /// <summary>
            /// The column names and aliases here must match the names TransData and its helper read
            /// from each row.
            /// </summary>
            private string GetSelectSQL()
            {
                StringBuilder strSql = new StringBuilder();

                #region 附加字段

                strSql.Append(" Select ");
                strSql.Append(" Mng_RoleFun.SysID ");
                strSql.Append(" ,Mng_RoleFun.RowStatus ");
                strSql.Append(" ,Mng_RoleFun.RowUDTime ");
                strSql.Append(" ,Mng_RoleFun.Role ");
                strSql.Append(" ,Mng_RoleFun.Fun ");
                strSql.Append(" ,Mng_RoleFun.Project ");
                strSql.Append(" ,Mng_RoleFun.Part ");
                strSql.Append(" ,Mng_RoleFun.CreateBy ");
                strSql.Append(" ,Mng_RoleFun.CreateDay ");
                strSql.Append(" ,Mng_RoleFun.ModifyBy ");
                strSql.Append(" ,Mng_RoleFun.ModifyDay ");
                strSql.Append(" ,Mng_RoleFun.Remark ");

                #endregion

                #region 关联字段

                strSql.Append(" ,Mng_Role.RoleName ");
                // isnull prefers Nav_Fun. When Fun matches no Nav_Fun row, the left join yields
                // NULL and the Nav_Win values are used. If neither table matches, the field reads
                // back as "".
                strSql.Append(" ,isnull(Nav_Fun.FunNo ,Nav_Win.WinNo) As FunNo ");
                strSql.Append(" ,isnull(Nav_Fun.FunName ,Nav_Win.WinName) As FunName ");

                #endregion

                return strSql.ToString();
            }

            private string GetFromSQL()
            {
                StringBuilder strSql = new StringBuilder();
                // Mng_Role is joined by comma and narrowed only by the condition in GetWhereSQL,
                // so GetFromSQL must always be followed by it. A role link whose Role matches no
                // Mng_Role row never appears. Mng_RoleFun must stay directly before the left
                // joins, because in SQL Server the comma binds more loosely, and the On clauses
                // can only see Mng_RoleFun when it is the table they attach to.
                strSql.Append(" From Mng_Role ,Mng_RoleFun ");
                strSql.Append(" Left Join Nav_Fun On Mng_RoleFun.Fun = Nav_Fun.SysID ");
                strSql.Append(" Left Join Nav_Win On Mng_RoleFun.Fun = Nav_Win.SysID ");
                return strSql.ToString();
            }

            private string GetWhereSQL()
            {
                StringBuilder strSql = new StringBuilder();
                // Only the link row's status is checked; the status of the joined role is not
                // filtered here.
                strSql.Append(" Where Mng_RoleFun.Role = Mng_Role.SysID ");
                strSql.Append(" And Mng_RoleFun.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
                return strSql.ToString();
            }

            /// <summary>
            /// Returns an empty string, so reads without a caller sort carry no Order By.
            /// </summary>
            private string GetOrderSQL()
            {
                StringBuilder strSql = new StringBuilder();
                return strSql.ToString();
            }
        #endregion
    }
}
