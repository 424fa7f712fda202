/*
 * Reads and writes Spt_VenuePos rows through parameterized SQL Server commands issued by
 * DBHelpSQL, and maps each row to a SptVenuePosInfo. Every read goes through one of two private
 * GetModelList overloads. These join the shared select, from, where and order fragments built at
 * the bottom of the class, then hand each DataRow to TransData. The public query-object overloads
 * first use DALQuerySort.Analyse to turn HTQueryInfo and HTSortInfo lists into a where fragment, a
 * sort fragment and parameters. When DBHelpSQL.IsDBCache is on, single-record, all-record and
 * by-venue-type reads are cached in the process-wide MemoryCache.Default under one shared
 * table-dependency policy. Delete is soft and only flips RowStatus, while Remove deletes the row
 * physically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// DALSptVenuePos
    /// </summary>
    [DBInfo("Spt_VenuePos")]
    public class DALSptVenuePos : IDALSptVenuePos
    {
        /// <summary>
        /// Prefixes for MemoryCache keys. The per-record key appends the upper-cased SysID, the
        /// venue-type key appends the upper-cased VenueType id, and the all-records key is used as
        /// it stands.
        /// </summary>
        private string _strCacheKey = "CacheKey_SptVenuePosInfo_";
        private string _strCacheKey_All = "CacheKey_SptVenuePosInfo_All";
        private string _strCacheKey_Type = "CacheKey_SptVenuePosInfo_Type_";
        #region 构造函数+外部接口
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptVenuePos() { }
        //是否存在该记录
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a soft-deleted record reports false
            // even though its row is still in the table. The RowStatus value is the enum's integer
            // written into the SQL text; only SysID travels as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenuePos");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameter[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameter);
        }
        //增加一条数据
        public void Add(SptVenuePosInfo model)
        {
            // Inserts a new row with RowStatus Normal. RowUDTime, CreateDay and ModifyDay are all
            // stamped by the database clock through GetDate(), so the model's own date members are
            // ignored. The Project column is not written.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_VenuePos( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,VenueType ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,PosValue ");
            strSql.Append(" ,PosLimit ");
            strSql.Append(" ,ItemType ");
            strSql.Append(" ,ItemValue ");
            strSql.Append(" ,UseType ");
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
            strSql.Append(" ,@VenueType ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@PosValue ");
            strSql.Append(" ,@PosLimit ");
            strSql.Append(" ,@ItemType ");
            strSql.Append(" ,@ItemValue ");
            strSql.Append(" ,@UseType ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as a literal, not a parameter, so the thirteen parameters below
            // line up one-to-one with the thirteen @ names in the Values list.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The array order must match the fill order below, because values are assigned by a
            // running index rather than by name.
            SqlParameter[] parameter = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@InOutType", SqlDbType.Int,4),
				new SqlParameter("@PosValue", SqlDbType.Decimal,9),
				new SqlParameter("@PosLimit", SqlDbType.Int,4),
				new SqlParameter("@ItemType", SqlDbType.Int,4),
				new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@UseType", SqlDbType.Int,4),
				new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ShowIndex", SqlDbType.Int,4),
				new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};
            // The index i walks the parameter array in declaration order. Adding, removing or
            // reordering a column means changing both the array and the matching if/else block, or
            // values land in the wrong parameter. A nullable member with no value prints an empty
            // string from ToString(), so it is sent as DBNull.Value and stored as SQL NULL.
            int i = 0;
            if (model.SysID.ToString() != "")
                parameter[i++].Value = model.SysID;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.VenueType.ToString() != "")
                parameter[i++].Value = model.VenueType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.InOutType.ToString() != "")
                parameter[i++].Value = model.InOutType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.PosValue.ToString() != "")
                parameter[i++].Value = model.PosValue;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.PosLimit.ToString() != "")
                parameter[i++].Value = model.PosLimit;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ItemType.ToString() != "")
                parameter[i++].Value = model.ItemType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ItemValue.ToString() != "")
                parameter[i++].Value = model.ItemValue;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.UseType.ToString() != "")
                parameter[i++].Value = model.UseType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.Part.ToString() != "")
                parameter[i++].Value = model.Part;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ShowIndex.ToString() != "")
                parameter[i++].Value = model.ShowIndex;
            else
                parameter[i++].Value = DBNull.Value;
            // For the string members, an empty string is also sent as DBNull.Value, so an empty
            // text value is stored as NULL rather than as ''.
            if (model.CreateBy.ToString() != "")
                parameter[i++].Value = model.CreateBy;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameter[i++].Value = model.ModifyBy;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameter[i++].Value = model.Remark;
            else
                parameter[i++].Value = DBNull.Value;
            // Add returns no affected-row count, unlike Update, Delete, Remove and Sort.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameter);
        }
        //更新一条数据
        public bool Update(SptVenuePosInfo model)
        {
            // Overwrites the editable columns of the row with this SysID and restamps RowUDTime
            // and ModifyDay. Part, ShowIndex, CreateBy, CreateDay, RowStatus and Project are left
            // as they are, and ShowIndex changes only through Sort. The Where clause matches on
            // SysID alone, so RowStatus is not checked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePos Set ");
            strSql.Append(" VenueType = @VenueType ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,PosValue = @PosValue ");
            strSql.Append(" ,PosLimit = @PosLimit ");
            strSql.Append(" ,ItemType = @ItemType ");
            strSql.Append(" ,ItemValue = @ItemValue ");
            strSql.Append(" ,UseType = @UseType ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@VenueType", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@InOutType", SqlDbType.Int,4),
				new SqlParameter("@PosValue", SqlDbType.Decimal,9),
				new SqlParameter("@PosLimit", SqlDbType.Int,4),
				new SqlParameter("@ItemType", SqlDbType.Int,4),
				new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@UseType", SqlDbType.Int,4),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};
            // Uses the same index-driven fill as Add, with ten parameters and ten blocks in array
            // order. SysID comes first here although it appears last in the SQL. SqlClient binds
            // by parameter name, so that works, but the block order must still follow the array.
            int i = 0;
            if (model.SysID.ToString() != "")
                parameter[i++].Value = model.SysID;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.VenueType.ToString() != "")
                parameter[i++].Value = model.VenueType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.InOutType.ToString() != "")
                parameter[i++].Value = model.InOutType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.PosValue.ToString() != "")
                parameter[i++].Value = model.PosValue;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.PosLimit.ToString() != "")
                parameter[i++].Value = model.PosLimit;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ItemType.ToString() != "")
                parameter[i++].Value = model.ItemType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ItemValue.ToString() != "")
                parameter[i++].Value = model.ItemValue;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.UseType.ToString() != "")
                parameter[i++].Value = model.UseType;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameter[i++].Value = model.ModifyBy;
            else
                parameter[i++].Value = DBNull.Value;
            if (model.Remark.ToString() != "")
                parameter[i++].Value = model.Remark;
            else
                parameter[i++].Value = DBNull.Value;
            // True when at least one row changed; an unknown SysID changes nothing and gives
            // false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameter) > 0;
        }
        //删除一条数据
        public bool Delete(SptVenuePosInfo model)
        {
            // Soft delete that sets RowStatus to the Delete value and records who made the change.
            // Every read path filters on RowStatus Normal through GetWhereSQL or Exists, so the
            // row drops out of all reads while staying in the table. Only SysID and ModifyBy are
            // taken from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePos Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
			};
            parameter[0].Value = model.SysID;
            parameter[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameter) > 0;
        }
        //彻底删除一条数据
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus; the result is true when a row was
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenuePos  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameter[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameter) > 0;
        }
        //根据主键ID得到一个对象实体
        public SptVenuePosInfo GetModel(Guid? sysID)
        {
            // The cache is checked before the database. A hit returns the stored instance itself,
            // so every caller shares that object until the entry is evicted.
            string strCacheKey = this._strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null) return (SptVenuePosInfo)cache[strCacheKey];
            StringBuilder strSql = new StringBuilder();
            // The fragment begins with And because GetWhereSQL, appended first in GetModelList,
            // already opens the Where clause. The empty sort string passed below makes
            // GetModelList fall back to ShowIndex order.
            strSql.Append(" And Spt_VenuePos.SysID = @SysID ");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameter[0].Value = sysID;
            List<SptVenuePosInfo> lst = GetModelList(strSql.ToString(), "", parameter);
            // Only a found record is cached, and the first row returned is used. A missing id
            // returns null, so the next call queries the database again.
            if (lst.Count > 0)
            {
                if (DBHelpSQL.IsDBCache) cache.Set(strCacheKey, lst[0], GetSptVenuePosInfoPolicy());
                return lst[0];
            }
            return null;
        }
        //得到所有的对象实体
        public List<SptVenuePosInfo> GetModelAll()
        {
            // Caches the full list of Normal rows under one key. The list object itself is stored,
            // so any change a caller makes to it is seen by later callers while the entry lives.
            string strCacheKey = this._strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null) return (List<SptVenuePosInfo>)cache[strCacheKey];
            // Calls the private overload with all defaults: no extra filter, ShowIndex order and
            // no parameters.
            List<SptVenuePosInfo> lst = GetModelList();
            if (DBHelpSQL.IsDBCache) cache.Set(strCacheKey, lst, GetSptVenuePosInfoPolicy());
            return lst;
        }
        //根据条件得到对象实体
        public List<SptVenuePosInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where and sort builders and the parameter list from
            // the query and sort objects, then the private string-based overload runs them. The
            // where text is appended right after GetWhereSQL, so it has to start with a connector
            // such as And.
            StringBuilder strSqlQuery = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlQuery, strSqlSort, listParameter);
            return GetModelList(strSqlQuery.ToString(), strSqlSort.ToString(), listParameter.ToArray());
        }
        //按照条件获得数据总条数
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload that takes no sort list, since a count needs no ordering.
            StringBuilder strSqlQuery = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strSqlQuery, listParameter);
            return GetModelCount(strSqlQuery.ToString(), listParameter.ToArray());
        }
        //分页获取对象列表
        public List<SptVenuePosInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Performs the same translation as the unpaged overload, then hands off to the
            // Row_Number pager below, where nPageIndex counts from 1.
            StringBuilder strSqlQuery = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlQuery, strSqlSort, listParameter);
            return GetModelList(nPageIndex, nPageSize, strSqlQuery.ToString(), strSqlSort.ToString(), listParameter.ToArray());
        }
        #endregion
        #region 基础货架
        //根据条件得到对象实体
        private List<SptVenuePosInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the base Where, then appends the caller's extra conditions.
            // It then adds either Order By plus the caller's sort or the default ShowIndex order.
            // The caller's sort text must not contain the Order By keywords, since they are added
            // here. Rows are read from the first table of the DataSet and turned into one model
            // each through TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            if (strSort.Trim() != "")
                strSql.Append(" Order By " + strSort);
            else
                strSql.Append(GetOrderSQL());
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenuePosInfo> lst = new List<SptVenuePosInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows) lst.Add(this.TransData(dr));
            return lst;
        }
        //得到数据总数
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and base Where as the list queries, including the inner match to
            // Spt_VenueType. That way the count equals the number of rows GetModelList would
            // return for the same filter. The scalar is cast straight to int, which is the type
            // Count(1) yields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        //分页获取对象列表
        private List<SptVenuePosInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages through a numbered subquery, TabA. The inner select numbers matching rows with
            // Row_Number over the requested sort and keeps the first nPageIndex * nPageSize of
            // them. The outer select joins back on SysID and keeps only the rows after the
            // preceding pages. For example, page 3 with size 10 gives Top 30 inside and RowIndex >
            // 20 outside, so rows 21 to 30 come back in RowIndex order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // TabA joins the from list by a comma after the left joins, and its match to
            // Spt_VenuePos is made by SysID in the outer Where.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Spt_VenuePos.SysID ");
            // An empty strSort falls back to GetOrderSQL here.
            strSql.Append(" ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA. The outer query
            // relies on the SysID join to limit its rows to the ones TabA selected.
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(this.GetWhereSQL());
            strSql.Append(" And Spt_VenuePos.SysID = TabA.SysID ");
            // Page index 1 gives RowIndex > 0, which is the first page.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenuePosInfo> lst = new List<SptVenuePosInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows) lst.Add(this.TransData(dr));
            return lst;
        }
        //DataRow转换为实体
        public SptVenuePosInfo TransData(DataRow drRow)
        {
            // Maps a row to a model by converting each column's text. A database null prints as
            // empty text, so the matching member keeps its default. Guid, int, decimal and
            // DateTime values are parsed back from their string form, so decimal and DateTime go
            // through the current culture's formatting both ways.
            SptVenuePosInfo model = new SptVenuePosInfo();
            if (drRow["SysID"].ToString() != "")
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "")
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "")
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["VenueType"].ToString() != "")
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            if (drRow["InOutType"].ToString() != "")
                model.InOutType = int.Parse(drRow["InOutType"].ToString());
            if (drRow["PosValue"].ToString() != "")
                model.PosValue = decimal.Parse(drRow["PosValue"].ToString());
            if (drRow["PosLimit"].ToString() != "")
                model.PosLimit = int.Parse(drRow["PosLimit"].ToString());
            if (drRow["ItemType"].ToString() != "")
                model.ItemType = int.Parse(drRow["ItemType"].ToString());
            if (drRow["ItemValue"].ToString() != "")
                model.ItemValue = Guid.Parse(drRow["ItemValue"].ToString());
            if (drRow["UseType"].ToString() != "")
                model.UseType = int.Parse(drRow["UseType"].ToString());
            if (drRow["Project"].ToString() != "")
                model.Project = Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "")
                model.Part = Guid.Parse(drRow["Part"].ToString());
            if (drRow["ShowIndex"].ToString() != "")
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            // String columns are copied as text without the empty check, so a null column becomes
            // an empty string rather than null.
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();
            // The private overload then copies the two joined display names. Those columns exist
            // only because GetSelectSQL selects them, and a DataRow without them makes the column
            // lookup throw.
            this.TransData(model, drRow);
            return model;
        }
        #endregion
        #region 扩展方法
        //根据场馆类型获得所属的位置
        public List<SptVenuePosInfo> GetModelListByVenueType(Guid? sysID)
        {
            // Returns the Normal positions whose VenueType equals sysID, ordered by ShowIndex, and
            // caches the list per venue type id. Unlike GetModel, an empty result is cached too.
            string strCacheKey = this._strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null) return (List<SptVenuePosInfo>)cache[strCacheKey];
            StringBuilder strSql = new StringBuilder();
            // The parameter is named @SysID but is compared with the VenueType column.
            strSql.Append(" And Spt_VenuePos.VenueType = @SysID ");
            SqlParameter[] parameters = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
			};
            parameters[0].Value = sysID;
            List<SptVenuePosInfo> lst = GetModelList(strSql.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache) cache.Set(strCacheKey, lst, GetSptVenuePosInfoPolicy());
            return lst;
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// Builds the cache policy through DBHelpSQL from a list of table names. The list is the
        /// same six tables that GetFromSQL reads, so all three cache entries in this class share
        /// one dependency set.
        /// </summary>
        private CacheItemPolicy GetSptVenuePosInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Spt_HandCardType", "Mng_App", "TK_Ticket", "TR_Course", "Spt_VenueType", "Spt_VenuePos" });
        }
        /// <summary>
        /// Fills the display-only members from the joined columns; Add and Update never write them.
        /// A position with no matching item gets an empty ItemValueName.
        /// </summary>
        private void TransData(SptVenuePosInfo model, DataRow drRow)
        {
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.ItemValueName = drRow["ItemValueName"].ToString();
        }
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        /// <summary>
        /// Selects every Spt_VenuePos column that TransData reads, plus two names from joined
        /// tables. ItemValueName takes the first non-null name from the hand card type, ticket, app
        /// and course tables, in that order. If one ItemValue id matched rows in more than one of
        /// them, the earlier table wins.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_VenuePos.SysID ");
            strSql.Append(" ,Spt_VenuePos.RowStatus ");
            strSql.Append(" ,Spt_VenuePos.RowUDTime ");
            strSql.Append(" ,Spt_VenuePos.VenueType ");
            strSql.Append(" ,Spt_VenuePos.InOutType ");
            strSql.Append(" ,Spt_VenuePos.PosValue ");
            strSql.Append(" ,Spt_VenuePos.PosLimit ");
            strSql.Append(" ,Spt_VenuePos.ItemType ");
            strSql.Append(" ,Spt_VenuePos.ItemValue ");
            strSql.Append(" ,Spt_VenuePos.UseType ");
            strSql.Append(" ,Spt_VenuePos.Project ");
            strSql.Append(" ,Spt_VenuePos.Part ");
            strSql.Append(" ,Spt_VenuePos.ShowIndex ");
            strSql.Append(" ,Spt_VenuePos.CreateBy ");
            strSql.Append(" ,Spt_VenuePos.CreateDay ");
            strSql.Append(" ,Spt_VenuePos.ModifyBy ");
            strSql.Append(" ,Spt_VenuePos.ModifyDay ");
            strSql.Append(" ,Spt_VenuePos.Remark ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Isnull(Spt_HandCardType.CardTypeName ,isnull(TK_Ticket.TicketName ,isnull(Mng_App.AppName ,TR_Course.CourseName))) As ItemValueName ");
            return strSql.ToString();
        }
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The comma join with Spt_VenueType gets its condition in GetWhereSQL, so a position
            // whose VenueType has no Spt_VenueType row is left out of every read and count. The
            // four left joins all key on ItemValue, so ItemValue may point into any of these
            // tables, and a position with no match still appears.
            strSql.Append(" From Spt_VenueType ,Spt_VenuePos ");
            strSql.Append(" Left Join Spt_HandCardType On Spt_VenuePos.ItemValue = Spt_HandCardType.SysID ");
            strSql.Append(" Left Join TK_Ticket On Spt_VenuePos.ItemValue = TK_Ticket.SysID ");
            strSql.Append(" Left Join Mng_App On Spt_VenuePos.ItemValue = Mng_App.SysID ");
            strSql.Append(" Left Join TR_Course On Spt_VenuePos.ItemValue = TR_Course.SysID ");
            return strSql.ToString();
        }
        private string GetWhereSQL()
        {
            StringBuilder strSqlQuery = new StringBuilder();
            // Every select and count starts its filter here, so extra conditions from callers must
            // begin with And. Only Normal rows pass, and the paging query applies this filter both
            // inside TabA and outside it.
            strSqlQuery.Append(" Where Spt_VenuePos.VenueType = Spt_VenueType.SysID ");
            strSqlQuery.Append(" And Spt_VenuePos.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSqlQuery.ToString();
        }
        private string GetOrderSQL()
        {
            StringBuilder strSqlSort = new StringBuilder();
                // This is the default order when the caller gives no sort; rows with equal
                // ShowIndex come back in no fixed order.
                strSqlSort.Append(" Order By Spt_VenuePos.ShowIndex ");
            return strSqlSort.ToString();
        }
        /// <summary>
        /// Updates only ShowIndex and the modification stamps for the row with this SysID; like
        /// Update, it does not check RowStatus. The parameters are declared in a different order
        /// from the SQL, which works because SqlClient binds them by name.
        /// </summary>
        public bool Sort(SptVenuePosInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenuePos Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameter = { 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ShowIndex", SqlDbType.Int,4)
			};
            parameter[0].Value = model.SysID;
            parameter[1].Value = model.ModifyBy;
            parameter[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameter) > 0;
        }
        #endregion
    }
}
