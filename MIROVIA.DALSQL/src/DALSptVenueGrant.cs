/*
 * Stores and reads venue grant rows in SQL Server. Each grant ties a venue and an item to a time
 * window, with in/out counts, an active flag, device details and audit fields. Writes build
 * parameterised Insert, Update and Delete statements and hand them to DBHelpSQL; Delete only
 * changes RowStatus, while Remove drops the row. Every read is assembled from GetSelectSQL,
 * GetFromSQL and GetWhereSQL, which join the venue and venue type and keep only rows whose
 * RowStatus is Normal, then append a caller's condition fragment and an order. Result rows pass
 * through TransData, whose column names must match the Select list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 表Spt_VenueGrant的数据访问类
    /// </summary>
    [DBInfo("Spt_VenueGrant")]
    public class DALSptVenueGrant : IDALSptVenueGrant
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DALSptVenueGrant() { }

        #endregion

        #region Methods For DB Operate

        /// <summary>
        /// 是否存在此记录
        /// </summary>
        /// <param name="sysID">主关键字</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts matching rows in Spt_VenueGrant alone, without the venue joins. A normal row
            // whose venue or venue type is missing therefore counts here, even though GetModel
            // returns null for it. Only rows whose RowStatus equals Normal are counted, so rows
            // soft-deleted by Delete are skipped.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_VenueGrant");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueGrantInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Spt_VenueGrant( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,GrantTime ");
            strSql.Append(" ,Venue ");
            strSql.Append(" ,StartTime ");
            strSql.Append(" ,EndTime ");
            strSql.Append(" ,AllowInNum ");
            strSql.Append(" ,VenueInType ");
            strSql.Append(" ,UseInNum ");
            strSql.Append(" ,AllowOutNum ");
            strSql.Append(" ,VenueOutType ");
            strSql.Append(" ,UseOutNum ");
            strSql.Append(" ,IsActive ");  
            strSql.Append(" ,ItemType ");
            strSql.Append(" ,ItemValue ");
            strSql.Append(" ,ItemNo ");
            strSql.Append(" ,ItemDesp1 ");
            strSql.Append(" ,ItemDesp2 "); 
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");          
            strSql.Append(" ,Computer "); 
            strSql.Append(" ,ComputerIP "); 
            strSql.Append(" ,DevMacAddr "); 
            strSql.Append(" ,DevRecNo "); 
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@GrantTime ");
            strSql.Append(" ,@Venue ");
            strSql.Append(" ,@StartTime ");
            strSql.Append(" ,@EndTime ");
            strSql.Append(" ,@AllowInNum ");
            strSql.Append(" ,@VenueInType ");
            strSql.Append(" ,@UseInNum ");
            strSql.Append(" ,@AllowOutNum ");
            strSql.Append(" ,@VenueOutType ");
            strSql.Append(" ,@UseOutNum ");
            strSql.Append(" ,@IsActive ");  
            strSql.Append(" ,@ItemType ");
            strSql.Append(" ,@ItemValue ");
            strSql.Append(" ,@ItemNo ");
            strSql.Append(" ,@ItemDesp1 ");
            strSql.Append(" ,@ItemDesp2 "); 
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@DevMacAddr ");
            strSql.Append(" ,@DevRecNo ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus always starts as Normal, so a new row is visible to every read here. The
            // three GetDate calls fill RowUDTime, CreateDay and ModifyDay from the database
            // server's clock, not the caller's.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // Parameters are matched to the SQL by name, but the blocks below fill them by
            // position through n_Index. This array's order and the order of the if blocks must
            // therefore be identical. Adding a column means inserting it at the same position in
            // both places, as well as in the column list and the values list above.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@GrantTime", SqlDbType.DateTime),
                    new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@StartTime", SqlDbType.DateTime),
                    new SqlParameter("@EndTime", SqlDbType.DateTime),
                    new SqlParameter("@AllowInNum", SqlDbType.Int,4),
                    new SqlParameter("@VenueInType", SqlDbType.Int,4),
                    new SqlParameter("@UseInNum", SqlDbType.Int,4),
                    new SqlParameter("@AllowOutNum", SqlDbType.Int,4),
                    new SqlParameter("@VenueOutType", SqlDbType.Int,4),
                    new SqlParameter("@UseOutNum", SqlDbType.Int,4),
                    new SqlParameter("@IsActive", SqlDbType.Char,1),                    
					new SqlParameter("@ItemType", SqlDbType.Int,4),
					new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ItemNo", SqlDbType.VarChar,50),
					new SqlParameter("@ItemDesp1", SqlDbType.VarChar,50),
					new SqlParameter("@ItemDesp2", SqlDbType.NVarChar,50),
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
					new SqlParameter("@DevRecNo", SqlDbType.Int,4),                
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // n_Index advances once per block, whether the value or DBNull is written, so each
            // block uses exactly one slot; after the last block it equals 26.
            int n_Index = 0;

            // The empty-text test is how a missing value is detected. A Nullable without a value
            // returns an empty string from ToString, and then DBNull is sent so the column is
            // stored as NULL. For Guid, int or DateTime values that are not nullable, the text is
            // never empty and the value is always sent.
            if (model.SysID.ToString() != "")
            {
                parameters[n_Index++].Value = model.SysID;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.GrantTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.GrantTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Venue.ToString() != "")
            {
                parameters[n_Index++].Value = model.Venue;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.StartTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.EndTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.AllowInNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.AllowInNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.VenueInType.ToString() != "")
            {
                parameters[n_Index++].Value = model.VenueInType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.UseInNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.UseInNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.AllowOutNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.AllowOutNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.VenueOutType.ToString() != "")
            {
                parameters[n_Index++].Value = model.VenueOutType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.UseOutNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.UseOutNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            // IsActive is the ternary's condition, so it is a bool. It goes into the one-character
            // column as "Y" or "N", which is the form TransData and GetModelListByVenueItemNo read
            // back.
            if (model.IsActive.ToString() != "")
            {
                parameters[n_Index++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemType.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemValue.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemValue;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            // For string properties, an empty string is stored as NULL rather than as an empty
            // string. TransData turns NULL back into an empty string, so the round trip still
            // returns "".
            if (model.ItemNo.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemNo;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemDesp1.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemDesp1;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemDesp2.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemDesp2;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[n_Index++].Value = model.Part;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[n_Index++].Value = model.Shop;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[n_Index++].Value = model.Computer;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[n_Index++].Value = model.ComputerIP;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.DevMacAddr.ToString() != "")
            {
                parameters[n_Index++].Value = model.DevMacAddr;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.DevRecNo.ToString() != "")
            {
                parameters[n_Index++].Value = model.DevRecNo;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[n_Index++].Value = model.CreateBy;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n_Index++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[n_Index++].Value = model.Remark;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }

            // Unlike Update, Delete and Remove, Add returns nothing and does not look at the
            // affected row count.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SptVenueGrantInfo model)
        {
            // Rewrites every editable column of the row whose SysID matches. SysID, Part, Project,
            // CreateBy, CreateDay and RowStatus are left as they were. The Where clause does not
            // check RowStatus, so a soft-deleted row is also changed, though the reads here still
            // hide it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueGrant Set ");
            strSql.Append(" GrantTime = @GrantTime ");
            strSql.Append(" ,Venue = @Venue ");
            strSql.Append(" ,StartTime = @StartTime ");
            strSql.Append(" ,EndTime = @EndTime ");
            strSql.Append(" ,AllowInNum = @AllowInNum ");
            strSql.Append(" ,VenueInType = @VenueInType ");
            strSql.Append(" ,UseInNum = @UseInNum ");
            strSql.Append(" ,AllowOutNum = @AllowOutNum ");
            strSql.Append(" ,VenueOutType = @VenueOutType ");
            strSql.Append(" ,UseOutNum = @UseOutNum ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,ItemType = @ItemType ");
            strSql.Append(" ,ItemValue = @ItemValue ");
            strSql.Append(" ,ItemNo = @ItemNo ");
            strSql.Append(" ,ItemDesp1 = @ItemDesp1 ");
            strSql.Append(" ,ItemDesp2 = @ItemDesp2 ");
            strSql.Append(" ,Shop = @Shop ");  
            strSql.Append(" ,Computer = @Computer "); 
            strSql.Append(" ,ComputerIP = @ComputerIP "); 
            strSql.Append(" ,DevMacAddr = @DevMacAddr "); 
            strSql.Append(" ,DevRecNo = @DevRecNo ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay are refreshed from the server clock on every update, in the
            // same way Add sets them.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // Same positional rule as Add, but this array has 24 entries. @SysID comes first even
            // though the SQL uses it last, and @Part and @CreateBy are absent, so the fill blocks
            // below skip those two properties.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@GrantTime", SqlDbType.DateTime),
                    new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@StartTime", SqlDbType.DateTime),
                    new SqlParameter("@EndTime", SqlDbType.DateTime),
                    new SqlParameter("@AllowInNum", SqlDbType.Int,4),
                    new SqlParameter("@VenueInType", SqlDbType.Int,4),
                    new SqlParameter("@UseInNum", SqlDbType.Int,4),
                    new SqlParameter("@AllowOutNum", SqlDbType.Int,4),
                    new SqlParameter("@VenueOutType", SqlDbType.Int,4),
                    new SqlParameter("@UseOutNum", SqlDbType.Int,4),
                    new SqlParameter("@IsActive", SqlDbType.Char,1),                    
					new SqlParameter("@ItemType", SqlDbType.Int,4),
					new SqlParameter("@ItemValue", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ItemNo", SqlDbType.VarChar,50),
					new SqlParameter("@ItemDesp1", SqlDbType.VarChar,50),
					new SqlParameter("@ItemDesp2", SqlDbType.NVarChar,50),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
					new SqlParameter("@DevRecNo", SqlDbType.Int,4),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int n_Index = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[n_Index++].Value = model.SysID;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.GrantTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.GrantTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Venue.ToString() != "")
            {
                parameters[n_Index++].Value = model.Venue;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.StartTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.StartTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.EndTime.ToString() != "")
            {
                parameters[n_Index++].Value = model.EndTime;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.AllowInNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.AllowInNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.VenueInType.ToString() != "")
            {
                parameters[n_Index++].Value = model.VenueInType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.UseInNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.UseInNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.AllowOutNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.AllowOutNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.VenueOutType.ToString() != "")
            {
                parameters[n_Index++].Value = model.VenueOutType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.UseOutNum.ToString() != "")
            {
                parameters[n_Index++].Value = model.UseOutNum;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[n_Index++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemType.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemType;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemValue.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemValue;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemNo.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemNo;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemDesp1.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemDesp1;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ItemDesp2.ToString() != "")
            {
                parameters[n_Index++].Value = model.ItemDesp2;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            // Shop directly follows ItemDesp2 because Part is not updated. A Part block inserted
            // here without its parameter at the same array position would shift every later value
            // into the wrong parameter.
            if (model.Shop.ToString() != "")
            {
                parameters[n_Index++].Value = model.Shop;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[n_Index++].Value = model.Computer;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[n_Index++].Value = model.ComputerIP;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.DevMacAddr.ToString() != "")
            {
                parameters[n_Index++].Value = model.DevMacAddr;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.DevRecNo.ToString() != "")
            {
                parameters[n_Index++].Value = model.DevRecNo;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n_Index++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[n_Index++].Value = model.Remark;
            }
            else
            {
                parameters[n_Index++].Value = System.DBNull.Value;
            }
  
            // Returns true when at least one row changed, so an unknown SysID yields false.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SptVenueGrantInfo model)
        {
            // Soft delete: the row stays in the table, but RowStatus becomes Delete, so the Normal
            // filter in GetWhereSQL and Exists hides it from every read here. Only SysID and
            // ModifyBy are taken from the model; its other fields are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Spt_VenueGrant Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                                        };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
 
            // Returns false when no row has that SysID. A row already marked deleted still
            // matches, so calling Delete twice returns true both times and refreshes ModifyDay
            // again.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, so it also removes rows already
            // soft-deleted by Delete. It returns true when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Spt_VenueGrant  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        #region Query

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public SptVenueGrantInfo GetModel(Guid? sysID)
        {
            // The fragment begins with And because the private GetModelList appends it after
            // GetWhereSQL, which already opens the Where clause. Every strWhere passed there
            // follows the same convention.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_VenueGrant.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = sysID;

            List<SptVenueGrantInfo> listSptVenueGrantInfo = GetModelList(strSql.ToString(), "", parameters);
            // Only the first result is returned. Null means there is no normal row with this SysID
            // whose venue and venue type both resolve through the joins.
            if (listSptVenueGrantInfo.Count > 0)
            {
                return listSptVenueGrantInfo[0];
            }
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SptVenueGrantInfo> GetModelAll()
        {
            // Returns every normal row with a resolvable venue and venue type, newest GrantTime
            // first through GetOrderSQL, with no paging.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<SptVenueGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse writes into these two builders and the parameter list. Whatever
            // lands in strWhere is appended right after the fixed Where clause, so it must
            // continue that clause. strSort is placed after the words Order By, so it holds only
            // the sort expressions.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 获得列表总数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>列表总数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Runs the same joins and Normal filter as the list queries, so for the same listQuery
            // the count matches the number of rows the list methods return.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParameters);

            return GetModelCount(strWhere.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 获得指定页数据列表
        /// </summary>
        public List<SptVenueGrantInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex counts from 1: page 1 returns rows 1 to nPageSize in the chosen order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameters);

            // The Order By is built from listSort. Row_Number needs a non-empty order, so an empty
            // listSort falls back to the default GrantTime Desc order.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameters.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<SptVenueGrantInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        { 
            #region 构造SQL

            // Builds the Select, the From and the fixed Where clause. It then adds the optional
            // caller condition and either the caller's sort or the default GrantTime Desc.
            // GetModelAll passes null for sqlParameters because it has no condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim makes a fragment of only spaces count as empty, so nothing is appended for it.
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

            #endregion

            #region 转换数据

            // Only the first table of the returned DataSet is read. Each row becomes one entity,
            // and an empty result gives an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueGrantInfo> listSptVenueGrantInfo = new List<SptVenueGrantInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                listSptVenueGrantInfo.Add(TransData(row));
            }
  
            #endregion

            return listSptVenueGrantInfo;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            #region 构造SQL

            // Reuses GetFromSQL and GetWhereSQL, so the count covers exactly the rows the list
            // query would return for the same fragment. No Order By is added because a count does
            // not need one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            #endregion

            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得指定页数据列表（无汇总数据）
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">参数</param>
        private List<SptVenueGrantInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            #region 构造SQL

            // Pages through a derived table, TabA. TabA numbers the filtered rows with Row_Number
            // over the requested order and keeps only the first nPageIndex*nPageSize of them. The
            // outer query joins back on SysID and keeps row numbers above
            // (nPageIndex-1)*nPageSize. For nPageIndex 3 and nPageSize 20, TabA holds rows 1 to 60
            // and the page returns rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // TabA joins the comma-separated From list as a fourth source. Its own inner From
            // reuses the same table names in a separate scope.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Spt_VenueGrant.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server accepts Order By inside a derived table only together with Top. Here it
            // also makes Top keep the lowest row numbers rather than an arbitrary set.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the joins and the Normal filter for the outer copies of the
            // tables, but not strWhere. Caller conditions and their parameters act only inside
            // TabA, and the SysID join then limits the outer rows to those TabA kept.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_VenueGrant.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex returns the page in the order Row_Number assigned, so the
            // requested sort also holds within the page.
            strSql.Append(" Order By TabA.RowIndex ");
            #endregion

            #region 转换数据

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<SptVenueGrantInfo> listSptVenueGrantInfo = new List<SptVenueGrantInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                listSptVenueGrantInfo.Add(TransData(row));
            }
            #endregion

            return listSptVenueGrantInfo;
        }

        /// <summary>
        /// 转换为实体
        /// </summary>
        /// <param name="drRow">数据行</param>
        public SptVenueGrantInfo TransData(DataRow drRow)
        {
            // Builds an entity from a row shaped by GetSelectSQL. Each column is looked up by
            // name, so a row lacking one of these columns makes the DataRow indexer throw
            // ArgumentException.
            SptVenueGrantInfo item = new SptVenueGrantInfo();

            // Values are parsed from their text form. A NULL column comes back as DBNull, whose
            // text is empty, so the property keeps whatever value a new SptVenueGrantInfo starts
            // with.
            if (drRow["SysID"].ToString() != "")
            {
                item.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                item.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            // DateTime.Parse reads the text that ToString produced under the current culture, so
            // this round trip relies on both steps using the same culture.
            if (drRow["RowUDTime"].ToString() != "")
            {
                item.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }        
            if (drRow["GrantTime"].ToString() != "")
            {
                item.GrantTime = DateTime.Parse(drRow["GrantTime"].ToString());
            }
            if (drRow["Venue"].ToString() != "")
            {
                item.Venue = Guid.Parse(drRow["Venue"].ToString());
            }
            if (drRow["StartTime"].ToString() != "")
            {
                item.StartTime = DateTime.Parse(drRow["StartTime"].ToString());
            }
            if (drRow["EndTime"].ToString() != "")
            {
                item.EndTime = DateTime.Parse(drRow["EndTime"].ToString());
            }
            if (drRow["AllowInNum"].ToString() != "")
            {
                item.AllowInNum = int.Parse(drRow["AllowInNum"].ToString());
            }
            if (drRow["VenueInType"].ToString() != "")
            {
                item.VenueInType = int.Parse(drRow["VenueInType"].ToString());
            }
            if (drRow["UseInNum"].ToString() != "")
            {
                item.UseInNum = int.Parse(drRow["UseInNum"].ToString());
            }
            if (drRow["AllowOutNum"].ToString() != "")
            {
                item.AllowOutNum = int.Parse(drRow["AllowOutNum"].ToString());
            }
            if (drRow["VenueOutType"].ToString() != "")
            {
                item.VenueOutType = int.Parse(drRow["VenueOutType"].ToString());
            }
            if (drRow["UseOutNum"].ToString() != "")
            {
                item.UseOutNum = int.Parse(drRow["UseOutNum"].ToString());
            }
            // Only "Y", in either case, gives true; NULL, "N" or any other character gives false.
            // This matches the "Y"/"N" that Add and Update write.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                item.IsActive = true;
            }
            else
            {
                item.IsActive = false;
            }            
            if (drRow["ItemType"].ToString() != "")
            {
                item.ItemType = int.Parse(drRow["ItemType"].ToString());
            }
            if (drRow["ItemValue"].ToString() != "")
            {
                item.ItemValue = Guid.Parse(drRow["ItemValue"].ToString());
            }
            // String columns skip the empty check, so NULL becomes an empty string, never null.
            item.ItemNo = drRow["ItemNo"].ToString();
            item.ItemDesp1 = drRow["ItemDesp1"].ToString();
            item.ItemDesp2 = drRow["ItemDesp2"].ToString();
            // Project is selected and read here, but Add and Update never write it, so this class
            // only reads it.
            if (drRow["Project"].ToString() != "")
            {
                item.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                item.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                item.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            item.Computer = drRow["Computer"].ToString();
            item.ComputerIP = drRow["ComputerIP"].ToString();
            item.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "")
            {
                item.DevRecNo = int.Parse(drRow["DevRecNo"].ToString());
            }
            item.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                item.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            item.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                item.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            item.Remark = drRow["Remark"].ToString();

            // The private overload fills the venue-side fields from the joined columns. Rows
            // passed to the public TransData must therefore also carry VenueType, VenueTypeName
            // and VenueName.
            TransData(item, drRow);
            return item;
        }

        /// <summary>
        /// 根据场馆获取目录编号查询场馆物品授权表
        /// </summary>
        public List<SptVenueGrantInfo> GetModelListByVenueItemNo(Guid? venueSysID, string strItemNo)
        {
            #region 构造SQL

            // Finds the grants for one venue and item number that are in force now: IsActive must
            // be Y, and the server's current time must fall between StartTime and EndTime, with
            // both ends inclusive.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_VenueGrant.Venue = @VenueSysID ");
            strSql.Append(" And Spt_VenueGrant.ItemNo = @ItemNo ");
            // Style 121 gives the fixed-width text yyyy-mm-dd hh:mi:ss.mmm, and varchar(19) cuts
            // it after the seconds, so comparing the strings follows time order at one-second
            // precision. An EndTime at hh:mi:59.500 still matches when getdate is hh:mi:59.900,
            // because both shorten to the same text.
            strSql.Append(" And Convert(varchar(19) ,Spt_VenueGrant.StartTime ,121) <= Convert(varchar(19) ,getdate() ,121) ");
            strSql.Append(" And Convert(varchar(19) ,Spt_VenueGrant.EndTime ,121) >= Convert(varchar(19) ,getdate() ,121) ");
            strSql.Append(" And Spt_VenueGrant.IsActive = 'Y' ");  

            SqlParameter[] parameters = {
					new SqlParameter("@VenueSysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ItemNo", SqlDbType.VarChar,50)
                                        };
            parameters[0].Value = venueSysID;
            parameters[1].Value = strItemNo;

            #endregion

            // An empty sort selects the default GrantTime Desc, so when several grants qualify,
            // the most recently granted comes first.
            return GetModelList(strSql.ToString(), "", parameters);
        }

        /// <summary>
        /// Reads the joined venue columns. VenueType comes from Spt_Venue through the join, so it
        /// is the venue's type at query time rather than a value stored on the grant. A NULL
        /// VenueType leaves the property unset, and the two names become empty strings when NULL.
        /// </summary>
        private void TransData(SptVenueGrantInfo model, DataRow drRow)
        {
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            }

            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }
        #endregion

        #region Query Field

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a field key with a column from the joined tables, a value type and
            // a display label; the DateTime entry also carries a date format string. VenueName
            // points at Spt_Venue.VenueName, which resolves only because every From built here
            // includes Spt_Venue.
            List<HTQueryField> ListQueryField = new List<HTQueryField>()
			{
                new HTQueryField("GrantTime","Spt_VenueGrant.GrantTime", HTQueryFieldType.DateTime ,"操作时间","yyyy-MM-dd"),
				new HTQueryField("ItemNo", "Spt_VenueGrant.ItemNo" ,HTQueryFieldType.String,"项目号"),
				new HTQueryField("VenueName", "Spt_Venue.VenueName" ,HTQueryFieldType.String,"场馆名称"),
				new HTQueryField("CreateBy", "Spt_VenueGrant.CreateBy" ,HTQueryFieldType.String,"创建人"),
                new HTQueryField("ModifyBy", "Spt_VenueGrant.ModifyBy" ,HTQueryFieldType.String,"修改人"),
                new HTQueryField("Remark", "Spt_VenueGrant.Remark" ,HTQueryFieldType.String,"备注")
			};

            return ListQueryField;
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // GrantTime is the only sortable field offered, and it is the same column the default
            // order uses.
            List<HTSortField> ListSortField = new List<HTSortField>()
			{
				new HTSortField("GrantTime", "Spt_VenueGrant.GrantTime", "操作时间")
			};

            return ListSortField;
        }


        #endregion

        #region SQL Format

        /// <summary>
        /// 获取Select SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must keep every name TransData reads, including the three joined
            // ones at the end. Dropping any of them makes TransData throw on every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");

            // Columns are qualified with their table name because Spt_Venue and Spt_VenueType
            // share the same From and also have columns such as SysID.
            strSql.Append(" Spt_VenueGrant.SysID ");
            strSql.Append(" ,Spt_VenueGrant.RowStatus ");
            strSql.Append(" ,Spt_VenueGrant.RowUDTime ");
            strSql.Append(" ,Spt_VenueGrant.GrantTime ");
            strSql.Append(" ,Spt_VenueGrant.Venue ");
            strSql.Append(" ,Spt_VenueGrant.StartTime ");
            strSql.Append(" ,Spt_VenueGrant.EndTime ");
            strSql.Append(" ,Spt_VenueGrant.AllowInNum ");
            strSql.Append(" ,Spt_VenueGrant.VenueInType ");
            strSql.Append(" ,Spt_VenueGrant.UseInNum ");
            strSql.Append(" ,Spt_VenueGrant.AllowOutNum ");
            strSql.Append(" ,Spt_VenueGrant.VenueOutType ");
            strSql.Append(" ,Spt_VenueGrant.UseOutNum ");
            strSql.Append(" ,Spt_VenueGrant.IsActive ");
            strSql.Append(" ,Spt_VenueGrant.ItemType ");
            strSql.Append(" ,Spt_VenueGrant.ItemValue "); 
            strSql.Append(" ,Spt_VenueGrant.ItemNo "); 
            strSql.Append(" ,Spt_VenueGrant.ItemDesp1 "); 
            strSql.Append(" ,Spt_VenueGrant.ItemDesp2 "); 
            strSql.Append(" ,Spt_VenueGrant.Project ");
            strSql.Append(" ,Spt_VenueGrant.Part ");
            strSql.Append(" ,Spt_VenueGrant.Shop ");
            strSql.Append(" ,Spt_VenueGrant.Computer ");
            strSql.Append(" ,Spt_VenueGrant.ComputerIP ");
            strSql.Append(" ,Spt_VenueGrant.DevMacAddr ");
            strSql.Append(" ,Spt_VenueGrant.DevRecNo ");
            strSql.Append(" ,Spt_VenueGrant.CreateBy ");
            strSql.Append(" ,Spt_VenueGrant.CreateDay ");
            strSql.Append(" ,Spt_VenueGrant.ModifyBy ");
            strSql.Append(" ,Spt_VenueGrant.ModifyDay ");
            strSql.Append(" ,Spt_VenueGrant.Remark ");

            // These three come from the joined tables and feed the private TransData overload.
            strSql.Append(" ,Spt_Venue.VenueType ");
            strSql.Append(" ,Spt_VenueType.VenueTypeName ");
            strSql.Append(" ,Spt_Venue.VenueName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取From SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // A comma-style join whose join conditions live in GetWhereSQL. This string must
            // always be followed by that clause, or the query becomes a cross product of the three
            // tables.
            strSql.Append(" From Spt_VenueGrant ,Spt_Venue ,Spt_VenueType ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取Where SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These conditions make the joins inner joins: a grant whose venue, or whose venue's
            // type, has no matching row is left out of every list, count and GetModel result. The
            // status test checks only the grant row, not the venue or venue type. Because this
            // clause opens the Where, every caller fragment appended after it starts with And.
            strSql.Append(" Where Spt_VenueGrant.Venue = Spt_Venue.SysID ");
            strSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            strSql.Append(" And Spt_VenueGrant.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 获取Order By SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Includes the words Order By itself, so callers append it whole. Inside the
            // Row_Number Over clause it supplies the default order, and Desc puts the latest
            // GrantTime first.
            strSql.Append(" Order By Spt_VenueGrant.GrantTime Desc ");
            return strSql.ToString();
        }

        #endregion

        #endregion
    }
}
