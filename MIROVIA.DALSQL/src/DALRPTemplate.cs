/*
 * Reads and writes rows of the RP_Template table, each holding print settings for a template tied
 * to an RP_Record row through its Record column. Every read is assembled from the same pieces:
 * GetSelectSQL, GetFromSQL and GetWhereSQL join the two tables and keep only active templates, an
 * optional extra filter and order are appended, and each result row is mapped to a model by
 * TransData. Public query methods turn HTQueryInfo and HTSortInfo lists into SQL text and
 * parameters through DALQuerySort.Analyse before calling the private builders. Single lookups, the
 * full list and per-record lists are kept in MemoryCache.Default whenever DBHelpSQL.IsDBCache is
 * on. Delete only marks a row as deleted, while Remove erases it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    [DBInfo("RP_Template")]
    public class DALRPTemplate : IDALRPTemplate
    {
        /// <summary>
        /// Prefix for single-template cache entries. GetModel appends the upper-cased SysID, so a
        /// null id gives a key that is just this prefix.
        /// </summary>
        private string _strCacheKey = "CacheKey_RPTemplateInfo_";
        /// <summary>
        /// Single key for the full active list stored by GetModelAll.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPTemplateInfo_All";
        /// <summary>
        /// Prefix for per-record lists in GetModelListByRecord. The suffix is the upper-cased
        /// Record id, not a template id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_RPTemplateInfo_Type_";

        #region 构造方法
	    public DALRPTemplate() {

	    }
	    #endregion

        #region 基本操作
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Template");
            // Only active rows count, so a soft-deleted template reports false here even though
            // its row still exists and Remove can still erase it.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
		    strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPTemplateInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into RP_Template( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Record ");
			strSql.Append(" ,TemplateName ");
			strSql.Append(" ,IsDefault ");
			strSql.Append(" ,PrintLeft ");
			strSql.Append(" ,PrintWidth ");
			strSql.Append(" ,PrintTail ");
			strSql.Append(" ,PrintNum ");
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
			strSql.Append(" ,@Record ");
			strSql.Append(" ,@TemplateName ");
			strSql.Append(" ,@IsDefault ");
			strSql.Append(" ,@PrintLeft ");
			strSql.Append(" ,@PrintWidth ");
			strSql.Append(" ,@PrintTail ");
			strSql.Append(" ,@PrintNum ");
			strSql.Append(" ,@ShowIndex ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
            // RowStatus does not come from the model: every new row starts active, and the three
            // time columns take the database server's GetDate() rather than the client clock.
            // Project is not in the column list.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // Array order is the contract for the blocks below. Each block writes
            // parameters[i_Index++], so the k-th block fills the k-th parameter, and adding or
            // reordering a column means moving the array entry and its block together.
            SqlParameter[] parameters = {
					 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@Record", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@TemplateName", SqlDbType.NVarChar,50),
						new SqlParameter("@IsDefault", SqlDbType.Char,1),
						new SqlParameter("@PrintLeft", SqlDbType.Int,4),
						new SqlParameter("@PrintWidth", SqlDbType.Int,4),
						new SqlParameter("@PrintTail", SqlDbType.Int,4),
						new SqlParameter("@PrintNum", SqlDbType.Int,4),
						new SqlParameter("@ShowIndex", SqlDbType.Int,4),
						new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
						new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
						new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
						
			// Each block stores either the model value or DBNull, and the index advances in both
			// branches. This keeps one step per parameter so the positions stay aligned.
			int i_Index=0;
            if(model.SysID.ToString() != "")
            {
			    parameters[i_Index++].Value = model.SysID;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.Record.ToString() != "")
            {
			    parameters[i_Index++].Value = model.Record;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.TemplateName.ToString() != "")
            {
			    parameters[i_Index++].Value = model.TemplateName;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.IsDefault.ToString() != "")
            {
			    // IsDefault goes into a one-character column as "Y" or "N". TransData and
			    // GetDefaultModelByRecord read the same letters back.
			    parameters[i_Index++].Value = (model.IsDefault)?"Y":"N";
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintLeft.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintLeft;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintWidth.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintWidth;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintTail.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintTail;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintNum.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintNum;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.ShowIndex.ToString() != "")
            {
			    parameters[i_Index++].Value = model.ShowIndex;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.CreateBy.ToString() != "")
            {
			    parameters[i_Index++].Value = model.CreateBy;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.ModifyBy.ToString() != "")
            {
			    parameters[i_Index++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.Remark.ToString() != "")
            {
			    parameters[i_Index++].Value = model.Remark;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }

            DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPTemplateInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update RP_Template Set ");
			// Every listed column is rewritten from the model, so the caller should pass a fully
			// loaded model, for example one from GetModel, or default values will overwrite stored
			// ones. ShowIndex, CreateBy, CreateDay and RowStatus are left as they are; ShowIndex
			// changes go through Sort.
			strSql.Append(" Record = @Record ");
			strSql.Append(" ,TemplateName = @TemplateName ");
			strSql.Append(" ,IsDefault = @IsDefault ");
			strSql.Append(" ,PrintLeft = @PrintLeft ");
			strSql.Append(" ,PrintWidth = @PrintWidth ");
			strSql.Append(" ,PrintTail = @PrintTail ");
			strSql.Append(" ,PrintNum = @PrintNum ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The Where clause has no RowStatus filter, so a soft-deleted row is updated as well.
            strSql.Append(" Where SysID = @SysID");

            // Same positional rule as in Add. This array has no ShowIndex or CreateBy, and the
            // fill order below must follow it exactly.
            SqlParameter[] parameters = {
					 new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@Record", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@TemplateName", SqlDbType.NVarChar,50),
						new SqlParameter("@IsDefault", SqlDbType.Char,1),
						new SqlParameter("@PrintLeft", SqlDbType.Int,4),
						new SqlParameter("@PrintWidth", SqlDbType.Int,4),
						new SqlParameter("@PrintTail", SqlDbType.Int,4),
						new SqlParameter("@PrintNum", SqlDbType.Int,4),
						new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
						new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
						
			int i_Index=0;
            if(model.SysID.ToString() != "")
            {
			    parameters[i_Index++].Value = model.SysID;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.Record.ToString() != "")
            {
			    parameters[i_Index++].Value = model.Record;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.TemplateName.ToString() != "")
            {
			    parameters[i_Index++].Value = model.TemplateName;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.IsDefault.ToString() != "")
            {
			    parameters[i_Index++].Value = (model.IsDefault)?"Y":"N";
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintLeft.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintLeft;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintWidth.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintWidth;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintTail.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintTail;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.PrintNum.ToString() != "")
            {
			    parameters[i_Index++].Value = model.PrintNum;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.ModifyBy.ToString() != "")
            {
			    parameters[i_Index++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if(model.Remark.ToString() != "")
            {
			    parameters[i_Index++].Value = model.Remark;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }

            // Returns true when at least one row matched. An unknown SysID yields false rather
            // than an exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据(设置删除状态)
        /// </summary>
        public bool Delete(RPTemplateInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update RP_Template Set ");
            // Soft delete: the row stays, but GetWhereSQL and Exists filter on the active status,
            // so it disappears from every read in this class. Only SysID and ModifyBy are taken
            // from the model.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.DELETE).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据(直接删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Physical delete by key regardless of RowStatus, so it also erases rows that were
            // already soft-deleted.
            strSql.Append(" Delete RP_Template  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public RPTemplateInfo GetModel(Guid? sysID)
        {
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // With caching off, every call queries the database. With caching on, a hit returns
            // the cached instance itself, so changes a caller makes to it are seen by later
            // callers until the entry is replaced.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (RPTemplateInfo)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_Template.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // Reuses the shared list builder with an extra And filter, so the join to RP_Record
            // and the active check still apply. A template whose record row is missing is not
            // found.
            List<RPTemplateInfo> listModel = GetModelList(strWhere.ToString(), "",parameters);
            if (listModel.Count > 0)
            {
                // Only hits are cached. A miss returns null and is queried again on the next call.
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strCacheKey, listModel[0], GetRPTemplateInfoPolicy(), null);
                }

                return listModel[0];
            }

            return null;
        }

        /// <summary>
        /// 获得实体列表(所有)
        /// </summary>
        public List<RPTemplateInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPTemplateInfo>)cache[strCacheKey];
            }

            // Empty filter and sort select all active templates in the default order of
            // GetOrderSQL.
            List<RPTemplateInfo> listModel = GetModelList("", "");
            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty.
                cache.Set(strCacheKey, listModel, GetRPTemplateInfoPolicy(), null);
            }

            return listModel;
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<RPTemplateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParameter = new List<SqlParameter>();

            // Analyse fills strWhere, strSort and lstParameter from the two lists. The parameters
            // must stay together with the text they belong to when passed on.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), lstParameter.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParameter = new List<SqlParameter>();

            // This overload of Analyse takes no sort list, because a count does not depend on
            // order.
            DALQuerySort.Analyse(listQuery, strWhere, lstParameter);

            return GetModelCount(strWhere.ToString(), lstParameter.ToArray());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<RPTemplateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lstParameter.ToArray());
        }
        #endregion

        #region 扩展操作
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        private List<RPTemplateInfo> GetModelList(string strWhere="", string strSort="", SqlParameter[] sqlParameters = null)
        {
            // Select, From and the fixed Where only make sense together: From lists both tables
            // separated by a comma, and the join condition is in GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended straight after the fixed Where conditions, so it has to start
            // with a connective such as " And ", as GetModel's filter does. Text that is only
            // whitespace counts as empty.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort carries only the column list, and this line adds "Order By". For
                // example, GetDefaultModelByRecord passes " RP_Record.ShowIndex
                // ,RP_Template.ShowIndex ".
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Its rows are mapped one by one
            // through TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPTemplateInfo> listModel = new List<RPTemplateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and fixed Where as the list builder, with no order. The caller's
            // strWhere follows the same leading-And rule.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The scalar from Count(1) is cast directly to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        private List<RPTemplateInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top grows with the page number: page 1 of size 20 reads Top 20. A page index or page
            // size of 0 gives Top 0 and an empty page.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Paging uses 1-based page numbers. The inner query keeps the first nPageIndex *
            // nPageSize rows in sort order, and the outer filter drops the earlier pages. For
            // example, page 3 of size 20 takes Top 60 and keeps RowIndex 41 to 60. An empty strSort
            // falls back to GetOrderSQL, because Row_Number() requires an Order By.
            strSql.Append(" RP_Template.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // An Order By inside a derived table is accepted by SQL Server only because Top is
            // present.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the join and active filter for its own RP_Template and
            // RP_Record and ties them to TabA by SysID. The caller's strWhere and parameters
            // appear only in the inner query, and the outer rows are already limited to the SysIDs
            // selected there.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_Template.SysID = TabA.SysID ");
            // For page 1 the lower bound is 0, so every row from the Top list is kept.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the caller's sort order in the final page.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPTemplateInfo> listModel = new List<RPTemplateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 转化数据 DataRow-->Model
        /// </summary>
        public RPTemplateInfo TransData(DataRow drRow)
        {
            RPTemplateInfo model = new RPTemplateInfo();
            
            // DBNull.ToString() is empty, so each "" check skips a NULL column and leaves the
            // model's default value in place. Text columns copied without a check become "" for
            // NULL.
            if(drRow["SysID"].ToString() != "")
			{
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
            if(drRow["RowStatus"].ToString()!="")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                // Dates go through ToString and DateTime.Parse, and both use the current culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if(drRow["Record"].ToString() != "")
			{
				model.Record = Guid.Parse(drRow["Record"].ToString());
			}
			model.TemplateName=drRow["TemplateName"].ToString();
            // Only "Y", in either case, gives true. "N", NULL or any other letter gives false.
            if(drRow["IsDefault"].ToString()!="" && drRow["IsDefault"].ToString().ToUpper()=="Y")
            {
                model.IsDefault = true;
            }
            else
            {
                model.IsDefault = false;
            }
            if(drRow["PrintLeft"].ToString()!="")
            {
                model.PrintLeft = int.Parse(drRow["PrintLeft"].ToString());
            }
            if(drRow["PrintWidth"].ToString()!="")
            {
                model.PrintWidth = int.Parse(drRow["PrintWidth"].ToString());
            }
            if(drRow["PrintTail"].ToString()!="")
            {
                model.PrintTail = int.Parse(drRow["PrintTail"].ToString());
            }
            if(drRow["PrintNum"].ToString()!="")
            {
                model.PrintNum = int.Parse(drRow["PrintNum"].ToString());
            }
            // Project is read here, but neither Add nor Update in this class writes it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if(drRow["ShowIndex"].ToString()!="")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
			model.CreateBy=drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
			model.ModifyBy=drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            model.Remark = drRow["Remark"].ToString();

            // The private overload also reads RecordNo and RecordName. Any DataRow passed in must
            // therefore carry those joined columns as well as the RP_Template ones, as rows built
            // from GetSelectSQL do; a missing column makes the DataRow indexer throw.
            TransData(model, drRow);

            return model;
        }
        #endregion

        #region 参照数据
        /// <summary>
        /// 是否存在双向关联外键值
        /// </summary>
        public bool ExistsRecord(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Template");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            // Matches on Record, not SysID: the check tells whether any active template points at
            // the given RP_Record id. Here the parameter named @SysID holds that record id.
            strSql.Append(" And Record = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到参照对象列表
        /// </summary>
        public List<RPTemplateInfo> GetModelListByRecord(Guid? sysID)
        {
            // Keyed by the record id. Unlike GetModel, an empty result is cached too.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPTemplateInfo>)cache[strCacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_Template.Record = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // No sort is passed, so templates come back in the default order.
            List<RPTemplateInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);

            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listModel, GetRPTemplateInfoPolicy(), null);
            }

            return listModel;
        }
        #endregion

        #region 其他操作
        /// <summary>
        /// 序数排序
        /// </summary>
        public bool Sort(RPTemplateInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Template Set ");
            // Only ShowIndex and the audit columns change. As in Update, there is no RowStatus
            // filter.
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到默认模板对象
        /// </summary>
        public RPTemplateInfo GetDefaultModelByRecord(Guid? sysID)
        {
            // This lookup does not use the cache, so it reflects the current IsDefault values on
            // each call.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_Template.Record = @SysID ");
            strWhere.Append(" and RP_Template.IsDefault = 'Y' ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            StringBuilder strSort = new StringBuilder();
            strSort.Append(" RP_Record.ShowIndex ");
            // The filter fixes a single Record, so RP_Record.ShowIndex is the same on every row.
            // If more than one template is marked 'Y', the one with the lowest template ShowIndex
            // is returned.
            strSort.Append(" ,RP_Template.ShowIndex ");

            List<RPTemplateInfo> listModel = GetModelList(strWhere.ToString(), strSort.ToString(), parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }

            // Returns null when the record has no active default template or no matching RP_Record
            // row.
            return null;
        }

        /// <summary>
        /// 设置默认模板对象
        /// </summary>
        public bool SetDefault(RPTemplateInfo model)
        {
            //将该类型单据的所有模板设为非默认
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Template Set ");
            strSql.Append(" IsDefault = 'N' ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // No RowStatus filter here, so soft-deleted templates of the record are also set to
            // 'N'.
            strSql.Append(" Where Record = @Record");

            //更新当前数据
            strSql.Append(" Update RP_Template Set ");
            strSql.Append(" IsDefault = 'Y' ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The order matters: both statements go in one batch, and if the clearing ran second
            // it would also undo the new default.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Record", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                                         };
            // model.Record must be this template's own record. If it is not, one record's defaults
            // are cleared while a template of another record is set.
            int i_Index = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[i_Index++].Value = model.SysID;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if (model.Record.ToString() != "")
            {
                parameters[i_Index++].Value = model.Record;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[i_Index++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i_Index++].Value = System.DBNull.Value;
            }

            // Returns true when DBHelpSQL.ExecSQL reports a positive count for the two-statement
            // batch.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 表信息缓存设置
        /// </summary>
        private CacheItemPolicy GetRPTemplateInfoPolicy()
        {
            // The policy is built from the names of both tables that the cached reads join.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "RP_Record", "RP_Template" });
        }

        /// <summary>
        /// 转化数据 DataRow-->Model(重载扩展)
        /// </summary>
        private void TransData(RPTemplateInfo model, DataRow drRow)
        {
            // Display fields come from the joined RP_Record row, and a NULL value becomes "".
            model.RecordNo = drRow["RecordNo"].ToString();
            model.RecordName = drRow["RecordName"].ToString();
        }
        #endregion

        #region 模糊查询字段
        /// <summary>
        /// 得到模糊查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no columns are offered for fuzzy search on
            // this table.
            return new List<HTQueryField>();
        }
        #endregion

        #region 排序字段
        /// <summary>
        /// 得到排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise returns a new empty list, so no sort fields are offered.
            return new List<HTSortField>();
        }
        #endregion

        #region 基础方法
        /// <summary>
        /// 取得Select部分SQL语句
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // This column list must contain every name TransData reads, Project and the two
            // RP_Record columns included. Dropping one makes TransData throw.
            strSql.Append(" RP_Template.SysID ");
            strSql.Append(" ,RP_Template.RowStatus ");
            strSql.Append(" ,RP_Template.RowUDTime ");
            strSql.Append(" ,RP_Template.Record ");
            strSql.Append(" ,RP_Template.TemplateName ");
            strSql.Append(" ,RP_Template.IsDefault ");
            strSql.Append(" ,RP_Template.PrintLeft ");
            strSql.Append(" ,RP_Template.PrintWidth ");
            strSql.Append(" ,RP_Template.PrintTail ");
            strSql.Append(" ,RP_Template.PrintNum ");
            strSql.Append(" ,RP_Template.Project ");
            strSql.Append(" ,RP_Template.ShowIndex ");
            strSql.Append(" ,RP_Template.CreateBy ");
            strSql.Append(" ,RP_Template.CreateDay ");
            strSql.Append(" ,RP_Template.ModifyBy ");
            strSql.Append(" ,RP_Template.ModifyDay ");
            strSql.Append(" ,RP_Template.Remark ");
            strSql.Append(" ,RP_Record.RecordNo ");
            strSql.Append(" ,RP_Record.RecordName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得From部分SQL语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join: without the join condition from GetWhereSQL, each template would be
            // paired with every record row.
            strSql.Append(" From RP_Template ,RP_Record ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得Where部分SQL语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This condition works as an inner join: templates whose Record has no RP_Record row
            // never appear in these reads. Exists and ExistsRecord query RP_Template alone and
            // still count them.
            strSql.Append(" Where RP_Template.Record = RP_Record.SysID ");
            strSql.Append(" And RP_Template.RowStatus = " + Convert.ToInt32(HTRowStatus.ACTIVE).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 取得Order部分SQL语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: records by their ShowIndex, then templates within each record by
            // theirs.
            strSql.Append(" Order By RP_Record.ShowIndex ,RP_Template.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
