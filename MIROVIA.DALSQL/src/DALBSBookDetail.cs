/*
 * Reads and writes the booking detail rows of table BS_BookDetail through parameterised SQL sent
 * to DBHelpSQL, and maps result rows to BSBookDetailInfo objects. The write methods each build
 * their own statement and parameter array: Add, Update, the soft deletes Delete and DeleteByValue,
 * and the hard delete Remove. Apart from Exists, every read goes through the private GetModelList
 * or GetModelCount overloads. Those overloads assemble SQL from GetSelectSQL, GetFromSQL,
 * GetWhereSQL and GetOrderSQL, so reads only see Normal rows that have a matching BS_BookMaster
 * row. Caller query and sort lists become SQL fragments and parameters through
 * DALQuerySort.Analyse before reaching those overloads. GetModelByBook alone keeps its results in
 * MemoryCache.Default, keyed by booking record number, when DBHelpSQL.IsDBCache is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 预约明细
    /// </summary>
    [DBInfoAttribute("BS_BookDetail")]
    public class DALBSBookDetail : IDALBSBookDetail
    {
        #region 自定义内部变量
        // 主缓存键
        private string _strCacheKey_Book = "CacheKey_BSBookDetailInfo_Book_";
        #endregion
        #region 构造函数
        public DALBSBookDetail()
        {
        }
        #endregion
        #region SQL返回删改
        /// <summary>
        /// 根据SysID判断记录是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record soft-deleted by Delete or
            // DeleteByValue is not counted even though it is still in the table. Unlike the list
            // reads, this query does not join BS_BookMaster, so a detail row with no master row is
            // still counted here while GetModel returns null for it.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BookDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(BSBookDetailInfo model)
        {
            // Inserts one row, and the column list and the Values list must stay in the same
            // order. The last four columns take no parameter: RowStatus gets the Normal value as a
            // literal, and RowUDTime, CreateDay and ModifyDay all get the server time from
            // GetDate(). Project is not among the inserted columns.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Insert Into BS_BookDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,BookMaster ");
            strSql.Append(" ,BookTime ");
            strSql.Append(" ,BookType ");
            strSql.Append(" ,BookValue ");
            strSql.Append(" ,BookInfo ");
            strSql.Append(" ,CancelBy ");
            strSql.Append(" ,CancelDay ");
            strSql.Append(" ,ArriveBy ");
            strSql.Append(" ,ArriveDay ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,Computer ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@BookMaster ");
            strSql.Append(" ,@BookTime ");
            strSql.Append(" ,@BookType ");
            strSql.Append(" ,@BookValue ");
            strSql.Append(" ,@BookInfo ");
            strSql.Append(" ,@CancelBy ");
            strSql.Append(" ,@CancelDay ");
            strSql.Append(" ,@ArriveBy ");
            strSql.Append(" ,@ArriveDay ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The assignments below fill this array by position through nIndex, not by name. SysID
            // is index 0, BookMaster 1, and so on up to Part 10, Shop 11, ComputerIP 12, Computer
            // 13, CreateBy 14, ModifyBy 15 and Remark 16. Adding or moving a parameter means
            // moving its if/else block to the same position.
            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookMaster", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookTime", SqlDbType.DateTime) ,            
                        new SqlParameter("@BookType", SqlDbType.Int,4) ,            
                        new SqlParameter("@BookValue", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookInfo", SqlDbType.NVarChar,100) ,            
                        new SqlParameter("@CancelBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@CancelDay", SqlDbType.DateTime) ,            
                        new SqlParameter("@ArriveBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@ArriveDay", SqlDbType.DateTime) ,            
                        new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,            
                        new SqlParameter("@Computer", SqlDbType.VarChar,50) ,            
                        new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each block tests the property's text. A property whose ToString() gives an empty
            // string, such as a nullable value with no value or an empty string, is sent as
            // DBNull.Value, so '' is stored as SQL NULL.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookMaster.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookMaster;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookType.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookInfo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookInfo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CancelBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CancelBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CancelDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.CancelDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ArriveBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ArriveBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ArriveDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.ArriveDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            
            // The value ExecSQL returns is not used, so callers of Add get no count of inserted
            // rows.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(BSBookDetailInfo model)
        {
            // Overwrites the listed columns of the row matching SysID whatever its RowStatus, so a
            // soft-deleted row is changed too. Part, Project, CreateBy, CreateDay and RowStatus
            // are not in the Set list and keep their stored values. RowUDTime and ModifyDay take
            // the server time.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Update BS_BookDetail Set ");
            strSql.Append(" BookMaster = @BookMaster ");
            strSql.Append(" ,BookTime = @BookTime ");
            strSql.Append(" ,BookType = @BookType ");
            strSql.Append(" ,BookValue = @BookValue ");
            strSql.Append(" ,BookInfo = @BookInfo ");
            strSql.Append(" ,CancelBy = @CancelBy ");
            strSql.Append(" ,CancelDay = @CancelDay ");
            strSql.Append(" ,ArriveBy = @ArriveBy ");
            strSql.Append(" ,ArriveDay = @ArriveDay ");

            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");

            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // There are fifteen parameters, in the order of the blocks below: SysID 0 through
            // ArriveDay 9, then Shop 10, ComputerIP 11, Computer 12, ModifyBy 13 and Remark 14.
            // SysID comes first although the SQL uses it only in the Where clause, because values
            // are assigned by position.
            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookMaster", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookTime", SqlDbType.DateTime) ,            
                        new SqlParameter("@BookType", SqlDbType.Int,4) ,            
                        new SqlParameter("@BookValue", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@BookInfo", SqlDbType.NVarChar,100) ,            
                        new SqlParameter("@CancelBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@CancelDay", SqlDbType.DateTime) ,            
                        new SqlParameter("@ArriveBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@ArriveDay", SqlDbType.DateTime) ,            
                        
                        new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,            
                        new SqlParameter("@Computer", SqlDbType.VarChar,50) ,            
                       
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                        new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Same empty-text-to-DBNull rule as in Add, and the block for each property must stay
            // at its parameter's index.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookMaster.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookMaster;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookType.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.BookInfo.ToString() != "")
            {
                parameters[nIndex++].Value = model.BookInfo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CancelBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CancelBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CancelDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.CancelDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ArriveBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ArriveBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ArriveDay.ToString() != "")
            {
                parameters[nIndex++].Value = model.ArriveDay;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
           
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // Returns true only when ExecSQL returns a value above zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public bool Delete(BSBookDetailInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete, which hides it
            // from Exists and from every read here, since they filter on Normal. The one @ModifyBy
            // value is written to both CancelBy and ModifyBy, and CancelDay, ModifyDay and
            // RowUDTime take the server time. Only SysID and ModifyBy are read from the model.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Update BS_BookDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,CancelBy = @ModifyBy ");
            strSql.Append(" ,CancelDay = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),   
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 直接删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row with this SysID whatever its RowStatus, including a row
            // already soft-deleted by Delete.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Delete BS_BookDetail  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region SQL返回对象集合
        /// <summary>
        /// 根据SysID获得一个对象实体
        /// </summary>
        public BSBookDetailInfo GetModel(Guid? sysID)
        {
            // The condition starts with And because it is appended after GetWhereSQL's Where
            // clause. Through that clause the row must also be Normal and have a matching
            // BS_BookMaster row, otherwise null is returned.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And BS_BookDetail.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
                                           new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            List<BSBookDetailInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);

            // The first row of the list is returned, and an empty list gives null.
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得所有记录
        /// </summary>
        public List<BSBookDetailInfo> GetModelAll()
        {
            // Returns all Normal detail rows that have a matching master row, ordered by
            // BS_BookMaster.RecordNo through GetOrderSQL.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 根据条件获得列表
        /// </summary>
        public List<BSBookDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills strWhere, strSort and param from the caller's lists. The
            // where text is appended straight after GetWhereSQL, so it has to begin with a
            // connector such as And. The sort text must not contain the Order By keyword, because
            // the private overload adds it.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> param = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, param);

            return GetModelList(strWhere.ToString(), strSort.ToString(), param.ToArray());
        }

        /// <summary>
        /// 根据条件获得列表数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload without sorting, since a count needs no order.
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> param = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, param);

            return GetModelCount(strWhere.ToString(), param.ToArray());
        }

        /// <summary>
        /// 分页获得对象列表
        /// </summary>
        public List<BSBookDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is one-based: page 1 covers rows 1 to nPageSize of the sorted result.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> param = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, param);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), param.ToArray());
        }

        /// <summary>
        /// 根据自定义条件、排序获得对象列表
        /// </summary>
        private List<BSBookDetailInfo> GetModelList(string strWhere="", string strSort="", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the base Where, then appends the caller's condition and
            // either the caller's sort or the default RecordNo order. Each row is mapped with
            // TransData, so every column TransData reads, including Project and the BookRecordNo
            // alias, must be in GetSelectSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // 增加查询条件
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A blank sort falls back to GetOrderSQL, so the list is always ordered at least by
            // RecordNo.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // The rows are taken from the first table of the DataSet that GetData returns.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<BSBookDetailInfo> listModel = new List<BSBookDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }

        /// <summary>
        /// 获得数据列表的记录数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and base Where as the list query, so for the same condition the
            // count equals the number of rows GetModelList returns. No Order By is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // 增加查询条件
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as a SQL int, which is unboxed straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        

        /// <summary>
        /// 分页获得对象列表
        /// </summary>
        private List<BSBookDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Two-level paging. The inner query numbers the matching rows with Row_Number in sort
            // order and keeps the first nPageIndex * nPageSize of them. The outer query joins
            // those SysIDs back to full rows and drops numbers at or below (nPageIndex - 1) *
            // nPageSize. For page 3 with size 10, the inner query keeps RowIndex 1 to 30 and the
            // outer one keeps 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery joins the outer From list as a third source named TabA. Top takes
            // nPageIndex * nPageSize: page 1 with size 20 gives Top 20, and a page index of 0
            // gives Top 0 and an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL, as in
            // the unpaged overload. Ties in the sort can shift rows between pages, because the
            // numbering within a tie is not fixed.
            strSql.Append(" BS_BookDetail.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query has its own From and Where, so the caller's condition and parameters
            // apply here. The sort can also use BS_BookMaster columns such as RecordNo.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Order By is allowed inside the derived table because it has Top.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the base Where for its own copy of the two tables, which
            // keeps the master join and the Normal filter, then links each row to TabA by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BookDetail.SysID = TabA.SysID ");
            // Drops rows numbered up to the end of the previous page: (3 - 1) * 10 = 20 leaves
            // RowIndex 21 and up, which Top has already capped at 30.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the same order as the sort used for
            // numbering.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<BSBookDetailInfo> listModel = new List<BSBookDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        #endregion
        
        #region 数据转换
        /// <summary>
        /// 将DataRow转换为实体
        /// </summary>
        public BSBookDetailInfo TransData(DataRow drRow)
        {
            // Every column is read by name, so the row must come from a query shaped like
            // GetSelectSQL, including Project and the BookRecordNo alias. A missing column makes
            // the DataRow indexer throw. A database NULL reads back as an empty string, so the
            // guarded value properties keep their defaults and the text properties get ''. Values
            // are parsed back from their text with Guid.Parse, int.Parse and DateTime.Parse.
            BSBookDetailInfo model = new BSBookDetailInfo();
            if (drRow["SysID"].ToString() != "") model.SysID = Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "") model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "") model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["BookMaster"].ToString() != "") model.BookMaster = Guid.Parse(drRow["BookMaster"].ToString());
            if (drRow["BookTime"].ToString() != "") model.BookTime = DateTime.Parse(drRow["BookTime"].ToString());
            if (drRow["BookType"].ToString() != "") model.BookType = int.Parse(drRow["BookType"].ToString());
            if (drRow["BookValue"].ToString() != "") model.BookValue = Guid.Parse(drRow["BookValue"].ToString());
            model.BookInfo = drRow["BookInfo"].ToString();
            model.CancelBy = drRow["CancelBy"].ToString();
            if (drRow["CancelDay"].ToString() != "") model.CancelDay = DateTime.Parse(drRow["CancelDay"].ToString());
            model.ArriveBy = drRow["ArriveBy"].ToString();
            if (drRow["ArriveDay"].ToString() != "") model.ArriveDay = DateTime.Parse(drRow["ArriveDay"].ToString());
            if (drRow["Project"].ToString() != "") model.Project = Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "") model.Part = Guid.Parse(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "") model.Shop = Guid.Parse(drRow["Shop"].ToString());
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();

            // The private overload fills the fields that come from the joined BS_BookMaster row.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 根据预约单号获得明细列表（可缓存）
        /// </summary>
        public List<BSBookDetailInfo> GetModelByBook(string strRecordNo)
        {
            // The key is the field prefix plus the record number, so each record number has its
            // own entry in the process-wide MemoryCache.Default.
            string strKey = _strCacheKey_Book + strRecordNo;
            ObjectCache cache = MemoryCache.Default;

            // 是否使用缓存
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                // Returns the cached list itself when caching is on and an entry exists. An empty
                // list is cached and served too, since GetModelList never returns null.
                return (List<BSBookDetailInfo>)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // Filters on the master table's RecordNo, which the base Where has joined to
            // BS_BookDetail, so all Normal details of that booking come back. The default order is
            // RecordNo, which is the same for all of them, so this query leaves their order among
            // themselves unfixed.
            strWhere.Append(" And BS_BookMaster.RecordNo = @RecordNo ");
            SqlParameter[] sqlParameters = {
                                           new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
            sqlParameters[0].Value = strRecordNo;

            List<BSBookDetailInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);

            // 使用缓存
            if (DBHelpSQL.IsDBCache)
            {
                // cache.Set stores this list object under the key, with a policy built from both
                // joined table names. The write methods of this class do not remove the entry
                // themselves.
                cache.Set(strKey, listModel, GetBSBookDetailInfoPolicy());
            }

            return listModel;
        }

        /// <summary>
        /// 根据BookValue获得一个对象实体
        /// </summary>
        public BSBookDetailInfo GetModelByValue(Guid? sysID)
        {
            StringBuilder strWhere = new StringBuilder();
            // Matches on BookValue rather than SysID. If several Normal rows share a BookValue,
            // the first one in RecordNo order is returned.
            strWhere.Append(" And BS_BookDetail.BookValue = @SysID ");
            SqlParameter[] sqlParameters = {
                                           new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            List<BSBookDetailInfo> listModel = GetModelList(strWhere.ToString(), "", sqlParameters);

            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 删除一条记录 DeleteByValue
        /// </summary>
        public bool DeleteByValue(Guid? sysID, string strModifyBy)
        {
            // Soft-deletes every row whose BookValue equals sysID, not just one, with the same
            // column changes as Delete. There is no RowStatus filter, so already deleted rows are
            // stamped again. Returns true when ExecSQL returns a value above zero.
            StringBuilder strSql = new StringBuilder();
            // 根据表的情况，动态修改SQL语句
            strSql.Append(" Update BS_BookDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,CancelBy = @ModifyBy ");
            strSql.Append(" ,CancelDay = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where BookValue = @SysID");

            SqlParameter[] parameters = {
                        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),   
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = sysID;
            parameters[1].Value = strModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion
        #region 表缓存策略
        /// <summary>
        /// 获取Cache策略
        /// </summary>
        private CacheItemPolicy GetBSBookDetailInfoPolicy()
        {
            // Builds the policy from the names of both tables that GetModelByBook reads. How those
            // names are used is up to DBHelpSQL.GetCacheItemPolicy.
            List<string> listKey = new List<string>();
            listKey.Add("BS_BookMaster");
            listKey.Add("BS_BookDetail");
            
            return DBHelpSQL.GetCacheItemPolicy(listKey);
        }
        #endregion
        #region 通用特殊定制自定义方法
        /// <summary>
        /// Fills properties that are not BS_BookDetail columns. BookRecordNo comes from the
        /// BS_BookMaster.RecordNo alias in GetSelectSQL, so renaming that alias breaks this read.
        /// </summary>
        private void TransData(BSBookDetailInfo model, DataRow drRow)
        {
            model.BookRecordNo = drRow["BookRecordNo"].ToString();
        }
        #endregion

        #region 定制排序 GetSortField
        /// <summary>
        /// 获取可查询字段名称
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no fields are offered for querying.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取可排序字段名称
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on each call, so no fields are offered for sorting.
            return new List<HTSortField>();
        }
        #endregion
        #region 自定义SQL语句
        /// <summary>
        /// Column list shared by the paged and unpaged list queries, and its names must match the
        /// ones TransData reads. The last column comes from the joined master row and is renamed
        /// BookRecordNo.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BookDetail.SysID ");
            strSql.Append(" ,BS_BookDetail.RowStatus ");
            strSql.Append(" ,BS_BookDetail.RowUDTime ");
            strSql.Append(" ,BS_BookDetail.BookMaster ");
            strSql.Append(" ,BS_BookDetail.BookTime ");
            strSql.Append(" ,BS_BookDetail.BookType ");
            strSql.Append(" ,BS_BookDetail.BookValue ");
            strSql.Append(" ,BS_BookDetail.BookInfo ");
            strSql.Append(" ,BS_BookDetail.CancelBy ");
            strSql.Append(" ,BS_BookDetail.CancelDay ");
            strSql.Append(" ,BS_BookDetail.ArriveBy ");
            strSql.Append(" ,BS_BookDetail.ArriveDay ");

            strSql.Append(" ,BS_BookDetail.Project ");
            strSql.Append(" ,BS_BookDetail.Part ");
            strSql.Append(" ,BS_BookDetail.Shop ");
            strSql.Append(" ,BS_BookDetail.ComputerIP ");
            strSql.Append(" ,BS_BookDetail.Computer ");

            strSql.Append(" ,BS_BookDetail.CreateBy ");
            strSql.Append(" ,BS_BookDetail.CreateDay ");
            strSql.Append(" ,BS_BookDetail.ModifyBy ");
            strSql.Append(" ,BS_BookDetail.ModifyDay ");
            strSql.Append(" ,BS_BookDetail.Remark ");

            strSql.Append(" ,BS_BookMaster.RecordNo As BookRecordNo ");
            return strSql.ToString();
        }

        /// <summary>
        /// A comma join of the two tables with no join condition, which lives in GetWhereSQL. Every
        /// query that uses this From must also append GetWhereSQL, or each detail row would pair
        /// with every master row.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From BS_BookMaster ,BS_BookDetail ");
            return strSql.ToString();
        }

        /// <summary>
        /// Starts with Where, so any extra condition appended after it must begin with And. A row
        /// must have a master with matching SysID and must have RowStatus Normal.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSqlWhere = new StringBuilder();
            strSqlWhere.Append(" Where BS_BookDetail.BookMaster = BS_BookMaster.SysID ");
            strSqlWhere.Append(" And BS_BookDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSqlWhere.ToString();
        }

        /// <summary>
        /// Returns a complete Order By clause, used as the default sort of list queries and inside
        /// Row_Number's Over clause when paging.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By BS_BookMaster.RecordNo ");
            return strSql.ToString();
        }
        #endregion

    }
}
