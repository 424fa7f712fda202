/*
 * Stores and loads report design control records in RP_DesignControl through DBHelpSQL, mapping
 * each row to an RPDesignControlInfo. Add inserts a Normal row, Update and Sort overwrite columns
 * by SysID, Delete only marks a row Deleted and Remove erases it. Every read is assembled from the
 * private SQL fragment builders at the end, which join each control to its design, the design's
 * section and, optionally, its section field, keeping only Normal controls; TransData turns each
 * result row into a model. GetModel, GetModelAll and GetModelListByDesign cache results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Implements IDALRPDesignControl with SQL written against RP_DesignControl and the tables it
    /// joins; the only fields are the three cache key strings below, and every method builds its
    /// own command text and parameters per call.
    /// </summary>
    [DBInfo("RP_DesignControl")]
    public class DALRPDesignControl : IDALRPDesignControl
    {

        /// <summary>
        /// 与该对象相关的数据表有变化时要清空的缓存
        /// </summary>
        private string _strCacheKey = "CacheKey_RPDesignControlInfo_";

        /// <summary>
        /// 查询所有时的缓存Key
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPDesignControlInfo_All";

        /// <summary>
        /// 根据控件类型进行查询的缓存Key
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_RPDesignControlInfo_Type_";
        /** <summary>
         * 报表设计内容
         * </summary>
         **/
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALRPDesignControl()
        { }

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only Normal rows with this SysID, so a record that Delete has marked Deleted
            // gives false here even though the row is still in the table and Remove would still
            // find it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_DesignControl");
            // The Normal status is written into the SQL text as its integer value; Add writes the
            // same value and GetWhereSQL filters on it, so all of them must use the same status
            // for new rows to be visible.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            // The answer is what DBHelpSQL.Exists returns for this count query and parameter.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPDesignControlInfo model)
        {
            // Inserts one new row; the caller supplies SysID, so no key is generated here, and
            // RowUDTime, CreateDay and ModifyDay all take the server clock through GetDate().
            // Project is not among the inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into RP_DesignControl( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Design ");
            strSql.Append(" ,ControlType ");
            strSql.Append(" ,RecordField ");
            strSql.Append(" ,IsShowNull ");
            strSql.Append(" ,ShowTitle ");
            strSql.Append(" ,ShowValue ");
            strSql.Append(" ,PreFix ");
            strSql.Append(" ,SubFix ");
            strSql.Append(" ,TextHeight ");
            strSql.Append(" ,TextWidth ");
            strSql.Append(" ,IsAutoSize ");
            strSql.Append(" ,ColInterval ");
            strSql.Append(" ,IsNewLine ");
            strSql.Append(" ,RowInterval ");
            strSql.Append(" ,ShowFormat ");
            strSql.Append(" ,Alignment ");
            strSql.Append(" ,LineAlignment ");
            strSql.Append(" ,TruncType ");
            strSql.Append(" ,FontName ");
            strSql.Append(" ,FontSize ");
            strSql.Append(" ,FontColor ");
            strSql.Append(" ,FontIsItalic ");
            strSql.Append(" ,FontIsBold ");
            strSql.Append(" ,FontIsLine ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            // The values list must stay in the same order as the column list above: 29 parameters,
            // then the status literal and three GetDate() calls fill RowStatus, RowUDTime,
            // CreateDay and ModifyDay.
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Design ");
            strSql.Append(" ,@ControlType ");
            strSql.Append(" ,@RecordField ");
            strSql.Append(" ,@IsShowNull ");
            strSql.Append(" ,@ShowTitle ");
            strSql.Append(" ,@ShowValue ");
            strSql.Append(" ,@PreFix ");
            strSql.Append(" ,@SubFix ");
            strSql.Append(" ,@TextHeight ");
            strSql.Append(" ,@TextWidth ");
            strSql.Append(" ,@IsAutoSize ");
            strSql.Append(" ,@ColInterval ");
            strSql.Append(" ,@IsNewLine ");
            strSql.Append(" ,@RowInterval ");
            strSql.Append(" ,@ShowFormat ");
            strSql.Append(" ,@Alignment ");
            strSql.Append(" ,@LineAlignment ");
            strSql.Append(" ,@TruncType ");
            strSql.Append(" ,@FontName ");
            strSql.Append(" ,@FontSize ");
            strSql.Append(" ,@FontColor ");
            strSql.Append(" ,@FontIsItalic ");
            strSql.Append(" ,@FontIsBold ");
            strSql.Append(" ,@FontIsLine ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // A new row starts as Normal, the only status that Exists, ExistsDesign and every read
            // in this class see.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The values below are assigned by position through nIndex, not by name, so this
            // array's order must match the order of the if-blocks that follow; adding a parameter
            // here without a block at the same place shifts every later value onto the wrong
            // parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Design", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ControlType", SqlDbType.Int,4),
					new SqlParameter("@RecordField", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@IsShowNull", SqlDbType.Char,1),
					new SqlParameter("@ShowTitle", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowValue", SqlDbType.VarChar,50),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SubFix", SqlDbType.VarChar,50),
					new SqlParameter("@TextHeight", SqlDbType.Int,4),
					new SqlParameter("@TextWidth", SqlDbType.Int,4),
					new SqlParameter("@IsAutoSize", SqlDbType.Char,1),
					new SqlParameter("@ColInterval", SqlDbType.Int,4),
					new SqlParameter("@IsNewLine", SqlDbType.Char,1),
					new SqlParameter("@RowInterval", SqlDbType.Int,4),
					new SqlParameter("@ShowFormat", SqlDbType.VarChar,50),
					new SqlParameter("@Alignment", SqlDbType.Int,4),
					new SqlParameter("@LineAlignment", SqlDbType.Int,4),
					new SqlParameter("@TruncType", SqlDbType.Int,4),
					new SqlParameter("@FontName", SqlDbType.NVarChar,50),
					new SqlParameter("@FontSize", SqlDbType.Int,4),
					new SqlParameter("@FontColor", SqlDbType.Int,4),
					new SqlParameter("@FontIsItalic", SqlDbType.Char,1),
					new SqlParameter("@FontIsBold", SqlDbType.Char,1),
					new SqlParameter("@FontIsLine", SqlDbType.Char,1),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // nIndex walks the array once, one block per parameter; after the last block it equals
            // 29, the array length.
            int nIndex = 0;
            // A value whose ToString() is empty is sent as DBNull; for a nullable value type with
            // no value ToString() returns an empty string, so an unset field becomes SQL NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
			// Design and RecordField are sent as uniqueidentifier; RecordField is the id that
			// GetFromSQL later matches against RP_SectionField.SysID.
			if(model.Design.ToString() !="")
			{
				parameters[nIndex++].Value = model.Design;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ControlType.ToString() !="")
			{
				parameters[nIndex++].Value = model.ControlType;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.RecordField.ToString() !="")
			{
				parameters[nIndex++].Value = model.RecordField;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsShowNull.ToString() !="")
			{
				// Flags are stored as one character to fit the Char(1) parameter: true becomes "Y"
				// and false "N"; TransData reads back only "Y", in any case, as true.
				parameters[nIndex++].Value = model.IsShowNull?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			// Strings are passed through unchanged; ShowTitle, FontName, CreateBy, ModifyBy and
			// Remark are NVarChar, while ShowValue, PreFix, SubFix and ShowFormat are VarChar and
			// hold only characters of the database code page.
			if(model.ShowTitle.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowTitle;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ShowValue.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowValue;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.PreFix.ToString() !="")
			{
				parameters[nIndex++].Value = model.PreFix;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.SubFix.ToString() !="")
			{
				parameters[nIndex++].Value = model.SubFix;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			// Sizes, intervals, alignments, font size and colour are all passed as Int, so the
			// model values go to the server as whole numbers.
			if(model.TextHeight.ToString() !="")
			{
				parameters[nIndex++].Value = model.TextHeight;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.TextWidth.ToString() !="")
			{
				parameters[nIndex++].Value = model.TextWidth;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsAutoSize.ToString() !="")
			{
				parameters[nIndex++].Value = model.IsAutoSize?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ColInterval.ToString() !="")
			{
				parameters[nIndex++].Value = model.ColInterval;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsNewLine.ToString() !="")
			{
				parameters[nIndex++].Value = model.IsNewLine?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.RowInterval.ToString() !="")
			{
				parameters[nIndex++].Value = model.RowInterval;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ShowFormat.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowFormat;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.Alignment.ToString() !="")
			{
				parameters[nIndex++].Value = model.Alignment;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.LineAlignment.ToString() !="")
			{
				parameters[nIndex++].Value = model.LineAlignment;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.TruncType.ToString() !="")
			{
				parameters[nIndex++].Value = model.TruncType;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontName.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontName;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontSize.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontSize;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontColor.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontColor;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsItalic.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsItalic?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsBold.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsBold?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsLine.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsLine?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			// ShowIndex is set only at insert here; Update leaves it alone and Sort is the method
			// that changes it afterwards.
			if(model.ShowIndex.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowIndex;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			// CreateBy is written only by Add; Update has no CreateBy parameter, so the creator
			// recorded here stays fixed.
			if(model.CreateBy.ToString() !="")
			{
				parameters[nIndex++].Value = model.CreateBy;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ModifyBy.ToString() !="")
			{
				parameters[nIndex++].Value = model.ModifyBy;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.Remark.ToString() !="")
			{
				parameters[nIndex++].Value = model.Remark;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			// Add reports nothing back; unlike Update, Delete and Remove it does not turn
			// ExecSQL's result into a bool.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPDesignControlInfo model)
        {
            // Overwrites every editable column of the row with this SysID, setting to NULL any
            // value that formats as empty. RowStatus, ShowIndex, CreateBy, CreateDay and Project
            // are not in the Set list and keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_DesignControl Set ");
            strSql.Append(" Design = @Design ");
            strSql.Append(" ,ControlType = @ControlType ");
            strSql.Append(" ,RecordField = @RecordField ");
            strSql.Append(" ,IsShowNull = @IsShowNull ");
            strSql.Append(" ,ShowTitle = @ShowTitle ");
            strSql.Append(" ,ShowValue = @ShowValue ");
            strSql.Append(" ,PreFix = @PreFix ");
            strSql.Append(" ,SubFix = @SubFix ");
            strSql.Append(" ,TextHeight = @TextHeight ");
            strSql.Append(" ,TextWidth = @TextWidth ");
            strSql.Append(" ,IsAutoSize = @IsAutoSize ");
            strSql.Append(" ,ColInterval = @ColInterval ");
            strSql.Append(" ,IsNewLine = @IsNewLine ");
            strSql.Append(" ,RowInterval = @RowInterval ");
            strSql.Append(" ,ShowFormat = @ShowFormat ");
            strSql.Append(" ,Alignment = @Alignment ");
            strSql.Append(" ,LineAlignment = @LineAlignment ");
            strSql.Append(" ,TruncType = @TruncType ");
            strSql.Append(" ,FontName = @FontName ");
            strSql.Append(" ,FontSize = @FontSize ");
            strSql.Append(" ,FontColor = @FontColor ");
            strSql.Append(" ,FontIsItalic = @FontIsItalic ");
            strSql.Append(" ,FontIsBold = @FontIsBold ");
            strSql.Append(" ,FontIsLine = @FontIsLine ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			// The Where tests only SysID, with no RowStatus condition, so a row marked Deleted is
			// still updated and stays Deleted; no match gives false rather than an exception.
			strSql.Append(" Where SysID = @SysID");
			// Twenty-seven parameters, two fewer than Add: ShowIndex and CreateBy are absent.
			// SysID comes first here although it is last in the SQL, because only the positional
			// filling below has to match this order.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Design", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ControlType", SqlDbType.Int,4),
					new SqlParameter("@RecordField", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@IsShowNull", SqlDbType.Char,1),
					new SqlParameter("@ShowTitle", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowValue", SqlDbType.VarChar,50),
					new SqlParameter("@PreFix", SqlDbType.VarChar,50),
					new SqlParameter("@SubFix", SqlDbType.VarChar,50),
					new SqlParameter("@TextHeight", SqlDbType.Int,4),
					new SqlParameter("@TextWidth", SqlDbType.Int,4),
					new SqlParameter("@IsAutoSize", SqlDbType.Char,1),
					new SqlParameter("@ColInterval", SqlDbType.Int,4),
					new SqlParameter("@IsNewLine", SqlDbType.Char,1),
					new SqlParameter("@RowInterval", SqlDbType.Int,4),
					new SqlParameter("@ShowFormat", SqlDbType.VarChar,50),
					new SqlParameter("@Alignment", SqlDbType.Int,4),
					new SqlParameter("@LineAlignment", SqlDbType.Int,4),
					new SqlParameter("@TruncType", SqlDbType.Int,4),
					new SqlParameter("@FontName", SqlDbType.NVarChar,50),
					new SqlParameter("@FontSize", SqlDbType.Int,4),
					new SqlParameter("@FontColor", SqlDbType.Int,4),
					new SqlParameter("@FontIsItalic", SqlDbType.Char,1),
					new SqlParameter("@FontIsBold", SqlDbType.Char,1),
					new SqlParameter("@FontIsLine", SqlDbType.Char,1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Same positional filling as in Add; the blocks skip ShowIndex and CreateBy to stay
            // aligned with this shorter array, leaving nIndex at 27 at the end.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
			if(model.Design.ToString() !="")
			{
				parameters[nIndex++].Value = model.Design;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ControlType.ToString() !="")
			{
				parameters[nIndex++].Value = model.ControlType;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.RecordField.ToString() !="")
			{
				parameters[nIndex++].Value = model.RecordField;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsShowNull.ToString() !="")
			{
				parameters[nIndex++].Value = model.IsShowNull?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ShowTitle.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowTitle;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ShowValue.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowValue;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.PreFix.ToString() !="")
			{
				parameters[nIndex++].Value = model.PreFix;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.SubFix.ToString() !="")
			{
				parameters[nIndex++].Value = model.SubFix;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.TextHeight.ToString() !="")
			{
				parameters[nIndex++].Value = model.TextHeight;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.TextWidth.ToString() !="")
			{
				parameters[nIndex++].Value = model.TextWidth;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsAutoSize.ToString() !="")
			{
				parameters[nIndex++].Value = model.IsAutoSize?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ColInterval.ToString() !="")
			{
				parameters[nIndex++].Value = model.ColInterval;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.IsNewLine.ToString() !="")
			{
				parameters[nIndex++].Value = model.IsNewLine?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.RowInterval.ToString() !="")
			{
				parameters[nIndex++].Value = model.RowInterval;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ShowFormat.ToString() !="")
			{
				parameters[nIndex++].Value = model.ShowFormat;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.Alignment.ToString() !="")
			{
				parameters[nIndex++].Value = model.Alignment;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.LineAlignment.ToString() !="")
			{
				parameters[nIndex++].Value = model.LineAlignment;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.TruncType.ToString() !="")
			{
				parameters[nIndex++].Value = model.TruncType;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontName.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontName;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontSize.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontSize;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontColor.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontColor;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsItalic.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsItalic?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsBold.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsBold?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.FontIsLine.ToString() !="")
			{
				parameters[nIndex++].Value = model.FontIsLine?"Y":"N";
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.ModifyBy.ToString() !="")
			{
				parameters[nIndex++].Value = model.ModifyBy;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
			if(model.Remark.ToString() !="")
			{
				parameters[nIndex++].Value = model.Remark;
			}
			else
			{
				parameters[nIndex++].Value =  DBNull.Value;
			}
            // True when ExecSQL's returned count is above zero, which for this single-key update
            // means the SysID matched a row.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(RPDesignControlInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Deleted, which removes
            // it from every read here because GetWhereSQL, Exists and ExistsDesign keep only
            // Normal rows. ModifyBy and the two timestamps record who changed it and when; Remove
            // is the call that erases the row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_DesignControl Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
            };
			// Only SysID and ModifyBy are read from the model, and they are assigned directly,
			// without the empty-to-DBNull mapping that Add and Update use.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			
            // The Where does not test RowStatus, so deleting an already Deleted row still affects
            // it and returns true.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row with this SysID whatever its RowStatus; false when no row
            // had that id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete RP_DesignControl  ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public RPDesignControlInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-cased id text; the cache is consulted only when
            // DBHelpSQL.IsDBCache is true, otherwise every call goes to the database.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            if (DBHelpSQL.IsDBCache && System.Runtime.Caching.MemoryCache.Default[strKey] != null)
            {
                // A hit returns the stored instance itself, so callers who receive it share one
                // object and see each other's changes to it.
                return (RPDesignControlInfo)System.Runtime.Caching.MemoryCache.Default[strKey];
            }
            // The condition begins with And because GetModelList appends it after the Where clause
            // built by GetWhereSQL.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_DesignControl.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            // Reads through the joined query, so a control that is not Normal, or whose design or
            // section row is missing, gives an empty list and null here even when its SysID is in
            // the table.
            List<RPDesignControlInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only found records are cached; a miss returns null and queries the database
                    // again on the next call.
                    System.Runtime.Caching.MemoryCache.Default.Set(strKey, listModel[0], GetRPDesignControlInfoPolicy());
                }
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到所有记录
        /// </summary>
        public List<RPDesignControlInfo> GetModelAll()
        {
            // Caches the whole joined list, empty or not, under one fixed key; the list comes in
            // GetOrderSQL order.
            string strKey = _strCacheKey_All;
            if (DBHelpSQL.IsDBCache && System.Runtime.Caching.MemoryCache.Default[strKey] != null)
            {
                return (List<RPDesignControlInfo>)System.Runtime.Caching.MemoryCache.Default[strKey];
            }
            // No filter and no sort text, so GetModelList applies only the joins and the Normal
            // filter from GetWhereSQL, followed by the default section, design and control
            // ordering.
            List<RPDesignControlInfo> listModel = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                System.Runtime.Caching.MemoryCache.Default.Set(strKey, listModel, GetRPDesignControlInfoPolicy());
            }
            return listModel;
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<RPDesignControlInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse is given empty builders and a parameter list to fill from the
            // query and sort descriptions; the private overload then appends the where text after
            // GetWhereSQL and puts Order By in front of the sort text.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParams);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParams.ToArray());
        }
        /// <summary>
        /// 查询所有记录
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same joins and Normal filter as the list queries, so for the same
            // conditions it matches the number of rows GetModelList returns; sorting is not passed
            // to Analyse here.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParams);
            return GetModelCount(strWhere.ToString(), listParams.ToArray());
        }
        /// <summary>
        /// 分页查询记录
        /// </summary>
        public List<RPDesignControlInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            // An empty strSort makes the paged query number the rows in the default order.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParams);
            // Page numbers start at 1: the private overload keeps the rows whose number lies above
            // (page − 1) × size and at most page × size.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParams.ToArray());
        }

        /// <summary>
        /// 得到一类记录
        /// </summary>
        private List<RPDesignControlInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The text is assembled as Select, From, Where, caller conditions, then Order By;
            // caller conditions must therefore start with And.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // An empty or whitespace-only strWhere adds nothing, leaving only the joins and the
            // Normal filter.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller's sort replaces GetOrderSQL entirely; strSort is column text without the
            // Order By keywords, which are added here.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the DataSet is read; each row is mapped by the public
            // TransData, which expects every column listed in GetSelectSQL.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPDesignControlInfo> listModel = new List<RPDesignControlInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 得到一类记录
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, so rows the joins drop there are not
            // counted here either.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an int on SQL Server, so the scalar unboxes directly to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 分页查询记录
        /// </summary>
        private List<RPDesignControlInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages by joining the full joined query to a numbered subquery TabA. Worked example:
            // page 3 with size 10 takes the Top 30 numbered ids, then keeps RowIndex 21 to 30
            // through RowIndex > 20 and orders the output by that number. Page 0 or size 0 asks
            // for Top 0 and returns nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery has its own Order By RowIndex, so that Top keeps the rows that
            // Row_Number numbers first. RowIndex is the value the page is
            // filtered on.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" RP_DesignControl.SysID ");
            // Without a caller sort, GetOrderSQL supplies the Order By text inside Over(), so rows
            // are numbered by section, design and control ShowIndex; the caller's filter is
            // applied only inside this subquery.
            strSql.Append(" ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the joins and the Normal filter for the outer copy of the
            // tables and matches each outer control to its TabA entry by SysID; the caller's
            // filter is not repeated because TabA has already applied it.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_DesignControl.SysID = TabA.SysID ");
            // Lower page bound: RowIndex must exceed (page − 1) × size, for example 20 for page 3
            // with size 10.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            // The caller's parameters are referenced only by the filter inside the subquery.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPDesignControlInfo> listModel = new List<RPDesignControlInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }


        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public RPDesignControlInfo TransData(DataRow drRow)
        {
            // Builds a model from one joined result row. DBNull.ToString() is empty, so a NULL
            // column leaves its property at the model's default; non-empty text goes through
            // Guid.Parse, int.Parse or DateTime.Parse, which throw on text they cannot read.
            RPDesignControlInfo model = new RPDesignControlInfo();
			if (drRow["SysID"].ToString()!="")
            {
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
			if (drRow["RowStatus"].ToString()!="")
            {
				model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
			if (drRow["RowUDTime"].ToString()!="")
            {
				// Dates are formatted with ToString and parsed back with DateTime.Parse, both
				// under the current culture.
				model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
			if (drRow["Design"].ToString()!="")
            {
				model.Design = Guid.Parse(drRow["Design"].ToString());
            }
			if (drRow["ControlType"].ToString()!="")
            {
				model.ControlType = int.Parse(drRow["ControlType"].ToString());
            }
			if (drRow["RecordField"].ToString()!="")
            {
				model.RecordField = Guid.Parse(drRow["RecordField"].ToString());
            }
			// A flag column is true only for "Y" in any case; "N", NULL or any other text gives
			// false.
			if (drRow["IsShowNull"].ToString()!="" && (drRow["IsShowNull"].ToString().ToUpper() == "Y"))
            {
				model.IsShowNull = true;
            }
			else
			{
				model.IsShowNull = false;
			}
			// Text columns are copied as strings, so NULL becomes an empty string rather than
			// null.
			model.ShowTitle = drRow["ShowTitle"].ToString();
			model.ShowValue = drRow["ShowValue"].ToString();
			model.PreFix = drRow["PreFix"].ToString();
			model.SubFix = drRow["SubFix"].ToString();
			if (drRow["TextHeight"].ToString()!="")
            {
				model.TextHeight = int.Parse(drRow["TextHeight"].ToString());
            }
			if (drRow["TextWidth"].ToString()!="")
            {
				model.TextWidth = int.Parse(drRow["TextWidth"].ToString());
            }
			if (drRow["IsAutoSize"].ToString()!="" && (drRow["IsAutoSize"].ToString().ToUpper() == "Y"))
            {
				model.IsAutoSize = true;
            }
			else
			{
				model.IsAutoSize = false;
			}
			if (drRow["ColInterval"].ToString()!="")
            {
				model.ColInterval = int.Parse(drRow["ColInterval"].ToString());
            }
			if (drRow["IsNewLine"].ToString()!="" && (drRow["IsNewLine"].ToString().ToUpper() == "Y"))
            {
				model.IsNewLine = true;
            }
			else
			{
				model.IsNewLine = false;
			}
			if (drRow["RowInterval"].ToString()!="")
            {
				model.RowInterval = int.Parse(drRow["RowInterval"].ToString());
            }
			model.ShowFormat = drRow["ShowFormat"].ToString();
			if (drRow["Alignment"].ToString()!="")
            {
				model.Alignment = int.Parse(drRow["Alignment"].ToString());
            }
			if (drRow["LineAlignment"].ToString()!="")
            {
				model.LineAlignment = int.Parse(drRow["LineAlignment"].ToString());
            }
			if (drRow["TruncType"].ToString()!="")
            {
				model.TruncType = int.Parse(drRow["TruncType"].ToString());
            }
			model.FontName = drRow["FontName"].ToString();
			if (drRow["FontSize"].ToString()!="")
            {
				model.FontSize = int.Parse(drRow["FontSize"].ToString());
            }
			if (drRow["FontColor"].ToString()!="")
            {
				model.FontColor = int.Parse(drRow["FontColor"].ToString());
            }
			if (drRow["FontIsItalic"].ToString()!="" && (drRow["FontIsItalic"].ToString().ToUpper() == "Y"))
            {
				model.FontIsItalic = true;
            }
			else
			{
				model.FontIsItalic = false;
			}
			if (drRow["FontIsBold"].ToString()!="" && (drRow["FontIsBold"].ToString().ToUpper() == "Y"))
            {
				model.FontIsBold = true;
            }
			else
			{
				model.FontIsBold = false;
			}
			if (drRow["FontIsLine"].ToString()!="" && (drRow["FontIsLine"].ToString().ToUpper() == "Y"))
            {
				model.FontIsLine = true;
            }
			else
			{
				model.FontIsLine = false;
			}
			// Project is read here, although Add and Update never write it.
			if (drRow["Project"].ToString()!="")
            {
				model.Project = Guid.Parse(drRow["Project"].ToString());
            }
			if (drRow["ShowIndex"].ToString()!="")
            {
				model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
			model.CreateBy = drRow["CreateBy"].ToString();
			if (drRow["CreateDay"].ToString()!="")
            {
				model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
			model.ModifyBy = drRow["ModifyBy"].ToString();
			if (drRow["ModifyDay"].ToString()!="")
            {
				model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
			model.Remark = drRow["Remark"].ToString();
            // Fills the joined field, section and design values; it reads the extra columns of
            // GetSelectSQL, so a row holding only RP_DesignControl columns makes the DataRow
            // lookup throw.
            TransData(model, drRow);
            return model;
        }


        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool ExistsDesign(Guid? sysID)
        {
            // Like Exists but tests the Design column, so it tells whether a design has any Normal
            // control; it counts against the control table alone, without the design or section
            // joins.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_DesignControl");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Design = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据主键查询控件对象
        /// </summary>
        public List<RPDesignControlInfo> GetModelListByDesign(Guid? sysID)
        {
            // Per-design cache key: prefix plus the upper-cased design id. The list is cached even
            // when empty, so a design with no controls is not queried again while that entry
            // remains.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            if (DBHelpSQL.IsDBCache && System.Runtime.Caching.MemoryCache.Default[strKey] != null)
            {
                return (List<RPDesignControlInfo>)System.Runtime.Caching.MemoryCache.Default[strKey];
            }
            StringBuilder strWhere = new StringBuilder();
            // Filters the joined query on the control's Design column; results come in GetOrderSQL
            // order, which within one design means by control ShowIndex.
            strWhere.Append(" And RP_DesignControl.Design = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<RPDesignControlInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache)
            {
                System.Runtime.Caching.MemoryCache.Default.Set(strKey, listModel, GetRPDesignControlInfoPolicy());
            }
            return listModel;
        }
        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(RPDesignControlInfo model)
        {
            // Changes only ShowIndex, together with ModifyBy and the two timestamps, for one
            // SysID; the default read order depends on this value through GetOrderSQL. Like
            // Update, the Where has no RowStatus test.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_DesignControl Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)
            };
            // Values are assigned by position, so the array order SysID, ModifyBy, ShowIndex must
            // be kept.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            // True when ExecSQL's returned count is above zero, meaning the SysID matched a row.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 与该对象相关的数据表有变化时要清空的缓存策略
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy GetRPDesignControlInfoPolicy()
        {
            // These four names are every table the read queries draw from; cached models carry
            // design, section and field values as well as control columns, and the list goes to
            // DBHelpSQL.GetCacheItemPolicy to build the policy for each cache entry.
            List<string> listPath = new List<string>();
            listPath.Add("RP_Design");
            listPath.Add("RP_DesignControl");
            listPath.Add("RP_SectionField");
            listPath.Add("RP_Section");
            return DBHelpSQL.GetCacheItemPolicy(listPath);
        }
        /// <summary>
        /// TransData的扩展
        /// </summary>
        private void TransData(RPDesignControlInfo model, DataRow drRow)
        {
            // Reads columns from RP_SectionField, RP_Design and RP_Section. When the control has
            // no matching section field, the Left Join leaves those columns NULL, giving empty
            // names and no FieldType; Section comes from RP_Design.Section.
            model.FieldName = drRow["FieldName"].ToString();
            model.FieldAlias = drRow["FieldAlias"].ToString();
            if (drRow["FieldType"].ToString()!="")
            {
                model.FieldType = int.Parse(drRow["FieldType"].ToString());
            }
            if (drRow["Section"].ToString()!="")
            {
                model.Section = Guid.Parse(drRow["Section"].ToString());
            }
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString()!="")
            {
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
            model.DesignName = drRow["DesignName"].ToString();
        }
        /// <summary>
        /// 获取可进行查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no fields are offered for querying.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取可进行排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on each call, so no fields are offered for sorting.
            return new List<HTSortField>();
        }
        #region SQL字符串
        /// <summary>
        /// 查询字段
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must cover every name TransData and its extension read, or the
            // DataRow lookup there throws. Only RP_DesignControl.ShowIndex is selected; the
            // section and design ShowIndex columns appear only in GetOrderSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" RP_DesignControl.SysID ");
            strSql.Append(" ,RP_DesignControl.RowStatus ");
            strSql.Append(" ,RP_DesignControl.RowUDTime ");
            strSql.Append(" ,RP_DesignControl.Design ");
            strSql.Append(" ,RP_DesignControl.ControlType ");
            strSql.Append(" ,RP_DesignControl.RecordField ");
            strSql.Append(" ,RP_DesignControl.IsShowNull ");
            strSql.Append(" ,RP_DesignControl.ShowTitle ");
            strSql.Append(" ,RP_DesignControl.ShowValue ");
            strSql.Append(" ,RP_DesignControl.PreFix ");
            strSql.Append(" ,RP_DesignControl.SubFix ");
            strSql.Append(" ,RP_DesignControl.TextHeight ");
            strSql.Append(" ,RP_DesignControl.TextWidth ");
            strSql.Append(" ,RP_DesignControl.IsAutoSize ");
            strSql.Append(" ,RP_DesignControl.ColInterval ");
            strSql.Append(" ,RP_DesignControl.IsNewLine ");
            strSql.Append(" ,RP_DesignControl.RowInterval ");
            strSql.Append(" ,RP_DesignControl.ShowFormat ");
            strSql.Append(" ,RP_DesignControl.Alignment ");
            strSql.Append(" ,RP_DesignControl.LineAlignment ");
            strSql.Append(" ,RP_DesignControl.TruncType ");
            strSql.Append(" ,RP_DesignControl.FontName ");
            strSql.Append(" ,RP_DesignControl.FontSize ");
            strSql.Append(" ,RP_DesignControl.FontColor ");
            strSql.Append(" ,RP_DesignControl.FontIsItalic ");
            strSql.Append(" ,RP_DesignControl.FontIsBold ");
            strSql.Append(" ,RP_DesignControl.FontIsLine ");
            strSql.Append(" ,RP_DesignControl.Project ");
            strSql.Append(" ,RP_DesignControl.ShowIndex ");
            strSql.Append(" ,RP_DesignControl.CreateBy ");
            strSql.Append(" ,RP_DesignControl.CreateDay ");
            strSql.Append(" ,RP_DesignControl.ModifyBy ");
            strSql.Append(" ,RP_DesignControl.ModifyDay ");
            strSql.Append(" ,RP_DesignControl.Remark ");
            strSql.Append(" ,RP_SectionField.FieldName ");
            strSql.Append(" ,RP_SectionField.FieldAlias ");
            strSql.Append(" ,RP_SectionField.FieldType ");
            strSql.Append(" ,RP_Design.DesignName ");
            strSql.Append(" ,RP_Design.Section ");
            strSql.Append(" ,RP_Section.SectionName ");
            strSql.Append(" ,RP_Section.SectionAlias ");
            strSql.Append(" ,RP_Section.SectionType ");
            return strSql.ToString();
        }
        /// <summary>
        /// 表名
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join of the design, section and control tables, whose join conditions live in
            // GetWhereSQL; the Left Join binds to RP_DesignControl, the table just before it, so a
            // control with a NULL or unmatched RecordField is still returned.
            strSql.Append(" From RP_Design ,RP_Section ,RP_DesignControl ");
            strSql.Append(" Left Join RP_SectionField On RP_DesignControl.RecordField = RP_SectionField.SysID ");
            return strSql.ToString();
        }
        /// <summary>
        /// 查询条件(注意: 不要加 Where)
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These two equalities turn the comma list into inner joins: a control is dropped when
            // its Design has no RP_Design row or that design's Section has no RP_Section row. Only
            // the control's RowStatus is tested; design and section rows match whatever their own
            // status.
            strSql.Append(" Where RP_DesignControl.Design = RP_Design.SysID ");
            strSql.Append(" And RP_Design.Section = RP_Section.SysID ");
            strSql.Append(" And RP_DesignControl.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 排序(注意: 不要加 Order By)
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: section ShowIndex, then design, then control. Unlike caller sort
            // text, this string includes the Order By keywords, and it is used both for plain
            // lists and inside Row_Number's Over().
            strSql.Append(" Order By RP_Section.ShowIndex ,RP_Design.ShowIndex ,RP_DesignControl.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
