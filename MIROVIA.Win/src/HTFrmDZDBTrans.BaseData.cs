/*
 * Makes sure the target database holds the base records that imported data will refer to: each
 * record is looked up by name or number and inserted when missing. InitData works in a fixed
 * order: a pay mode, member and trainer person types, card types, hand card types read from the
 * source database, then apps, trainers, course types and courses taken from the _EmpTrans table
 * and from source queries. Results are kept in form fields such as _modelPayMode, _modelEmpType_3,
 * _listApp, _listTrainer and _listCourse. Each insert except the pay mode is also appended to its
 * in-memory list, so later lookups in the same run see it. A failed source query or a missing 现金钱包
 * app is logged and ends the method, so the later steps do not run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// 类型:窗体
    /// </summary>
    public partial class HTFrmDZDBTrans : HTBaseWin03
    {
        #region 转换基础数据
        /// <summary>
        /// Each section follows the same pattern: load all rows through the BLL, match in memory by
        /// name or number, and insert a new row only when no match exists. Because of this, running
        /// it twice creates nothing new for names that already match. Later sections depend on
        /// earlier ones; for example, trainers and courses read _modelEmpType_3, so the sections
        /// must stay in this order.
        /// </summary>
        private void InitData( )
        {
            // strMsg and dsTemp are reused by every section. Each source query replaces dsTemp, so
            // a value read from it belongs only to the query just before.
            string strMsg = "";
            string strSql = "";
            DataSet dsTemp = null;
            #region 初始化需要的系统数据 

            #region  支付方式
            BLLGLPayMode bllPayMode = BLLGLPayMode.GetInstance( );
            // The whole pay mode list is loaded once and searched with LINQ, so a match is an
            // exact, case-sensitive comparison of PayModeName.
            List<GLPayModeInfo> listPayModes = bllPayMode.GetModelAll( );
            _modelPayMode = listPayModes.FirstOrDefault( a => a.PayModeName == "老系统迁移" );
            if ( _modelPayMode == null )
            {
                _modelPayMode = new GLPayModeInfo( );
                _modelPayMode.SysID = Guid.NewGuid( );
                _modelPayMode.RowUDTime = DateTime.Now;
                _modelPayMode.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelPayMode.PayModeName = "老系统迁移";
                _modelPayMode.PayModeType = Convert.ToInt32( HTPayModeType.特殊支付 );
                _modelPayMode.PayRate = 1;
                _modelPayMode.IsActive = true;
                _modelPayMode.IsFix = false;
                _modelPayMode.IsForeign = false;
                _modelPayMode.IsVoucher = false;
                // Guid.Parse throws a FormatException when gsPartSysID is not a GUID string, and
                // this call is outside any try block. The same holds for every Part assignment
                // below.
                _modelPayMode.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                // ShowIndex takes the current list count, so the new row sorts after the existing
                // ones. For example, with 4 pay modes already present, it gets index 4.
                _modelPayMode.ShowIndex = listPayModes.Count;
                _modelPayMode.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelPayMode.CreateDay = DateTime.Now;
                _modelPayMode.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelPayMode.ModifyDay = DateTime.Now;
                _modelPayMode.Remark = "老系统迁移自动生成";
                bllPayMode.Add( _modelPayMode );
            }
            #endregion

            BLLHREmpType bllEmpType = BLLHREmpType.GetInstance( );
            // This one list serves all three person type lookups. Each new type is appended after
            // its insert, so the next type gets the next ShowIndex, for example 3, then 4, then 5.
            List<HREmpTypeInfo> listEmpTypes = bllEmpType.GetModelAll( );
            #region 会员 
            _modelEmpType_1 = listEmpTypes.FirstOrDefault( a => a.EmpTypeName == "一卡通" );
            if ( _modelEmpType_1 == null )
            {
                _modelEmpType_1 = new HREmpTypeInfo( );
                _modelEmpType_1.SysID = Guid.NewGuid( );
                _modelEmpType_1.RowUDTime = DateTime.Now;
                _modelEmpType_1.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelEmpType_1.EmpTypeName = "一卡通";
                _modelEmpType_1.EmpEndDay = 3650;
                _modelEmpType_1.EmpIdentity = Convert.ToInt32( HTEmpIdentity.会员 );
                _modelEmpType_1.ShowIndex = listEmpTypes.Count;
                _modelEmpType_1.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_1.CreateDay = DateTime.Now;
                _modelEmpType_1.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_1.ModifyDay = DateTime.Now;
                _modelEmpType_1.Remark = "老系统迁移自动生成";
                bllEmpType.Add( _modelEmpType_1 );
                listEmpTypes.Add( _modelEmpType_1 );
            }


            _modelEmpType_2 = listEmpTypes.FirstOrDefault( a => a.EmpTypeName == "运动卡" );
            if ( _modelEmpType_2 == null )
            {
                _modelEmpType_2 = new HREmpTypeInfo( );
                _modelEmpType_2.SysID = Guid.NewGuid( );
                _modelEmpType_2.RowUDTime = DateTime.Now;
                _modelEmpType_2.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelEmpType_2.EmpTypeName = "运动卡";
                _modelEmpType_2.EmpEndDay = 365;
                _modelEmpType_2.EmpIdentity = Convert.ToInt32( HTEmpIdentity.会员 );
                _modelEmpType_2.ShowIndex = listEmpTypes.Count;
                _modelEmpType_2.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_2.CreateDay = DateTime.Now;
                _modelEmpType_2.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_2.ModifyDay = DateTime.Now;
                _modelEmpType_2.Remark = "老系统迁移自动生成";
                bllEmpType.Add( _modelEmpType_2 );
                listEmpTypes.Add( _modelEmpType_2 );
            }
            #endregion


            #region  教练
            // This type is the only one with identity 员工. Its SysID and name are copied into every
            // trainer and every course created below, so it must be resolved here before those
            // sections run.
            _modelEmpType_3 = listEmpTypes.FirstOrDefault( a => a.EmpTypeName == "教练" );
            if ( _modelEmpType_3 == null )
            {
                _modelEmpType_3 = new HREmpTypeInfo( );
                _modelEmpType_3.SysID = Guid.NewGuid( );
                _modelEmpType_3.RowUDTime = DateTime.Now;
                _modelEmpType_3.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelEmpType_3.EmpTypeName = "教练";
                _modelEmpType_3.EmpEndDay = 3650;
                _modelEmpType_3.EmpIdentity = Convert.ToInt32( HTEmpIdentity.员工 );
                _modelEmpType_3.ShowIndex = listEmpTypes.Count;
                _modelEmpType_3.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_3.CreateDay = DateTime.Now;
                _modelEmpType_3.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelEmpType_3.ModifyDay = DateTime.Now;
                _modelEmpType_3.Remark = "老系统迁移自动生成";
                bllEmpType.Add( _modelEmpType_3 );
                listEmpTypes.Add( _modelEmpType_3 );
            }
            #endregion


            #region  实体卡类型
            BLLHRCardType bllCardType = BLLHRCardType.GetInstance( );
            // The three card types share this list in the same way as the person types. Only 一卡通
            // is given a nonzero InDeposit.
            List<HRCardTypeInfo> listCardTypes = bllCardType.GetModelAll( );
            _modelCardType_1 = listCardTypes.FirstOrDefault( a => a.CardTypeName == "一卡通" );
            if ( _modelCardType_1 == null )
            {
                _modelCardType_1 = new HRCardTypeInfo( );
                _modelCardType_1.SysID = Guid.NewGuid( );
                _modelCardType_1.RowUDTime = DateTime.Now;
                _modelCardType_1.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelCardType_1.CardTypeName = "一卡通";
                _modelCardType_1.InDeposit = 10;
                _modelCardType_1.OutDeposit = 0;
                _modelCardType_1.ShowIndex = listCardTypes.Count;
                _modelCardType_1.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_1.CreateDay = DateTime.Now;
                _modelCardType_1.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_1.ModifyDay = DateTime.Now;
                _modelCardType_1.Remark = "老系统迁移自动生成";
                bllCardType.Add( _modelCardType_1 );
                listCardTypes.Add( _modelCardType_1 );
            }


            _modelCardType_2 = listCardTypes.FirstOrDefault( a => a.CardTypeName == "运动卡" );
            if ( _modelCardType_2 == null )
            {
                _modelCardType_2 = new HRCardTypeInfo( );
                _modelCardType_2.SysID = Guid.NewGuid( );
                _modelCardType_2.RowUDTime = DateTime.Now;
                _modelCardType_2.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelCardType_2.CardTypeName = "运动卡";
                _modelCardType_2.InDeposit = 0;
                _modelCardType_2.OutDeposit = 0;
                _modelCardType_2.ShowIndex = listCardTypes.Count;
                _modelCardType_2.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_2.CreateDay = DateTime.Now;
                _modelCardType_2.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_2.ModifyDay = DateTime.Now;
                _modelCardType_2.Remark = "老系统迁移自动生成";
                bllCardType.Add( _modelCardType_2 );
                listCardTypes.Add( _modelCardType_2 );
            }


            _modelCardType_3 = listCardTypes.FirstOrDefault( a => a.CardTypeName == "虚拟卡" );
            if ( _modelCardType_3 == null )
            {
                _modelCardType_3 = new HRCardTypeInfo( );
                _modelCardType_3.SysID = Guid.NewGuid( );
                _modelCardType_3.RowUDTime = DateTime.Now;
                _modelCardType_3.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                _modelCardType_3.CardTypeName = "虚拟卡";
                _modelCardType_3.InDeposit = 0;
                _modelCardType_3.OutDeposit = 0;
                _modelCardType_3.ShowIndex = listCardTypes.Count;
                _modelCardType_3.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_3.CreateDay = DateTime.Now;
                _modelCardType_3.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelCardType_3.ModifyDay = DateTime.Now;
                _modelCardType_3.Remark = "老系统迁移自动生成";
                bllCardType.Add( _modelCardType_3 );
                listCardTypes.Add( _modelCardType_3 );
            }
            #endregion

            #region  手牌卡类型
            BLLSptHandCardType bllHandCardType = BLLSptHandCardType.GetInstance( );
            // The full hand card type list is stored in _listHandCardType. New types are appended
            // to it, so the field ends up holding both the existing rows and the rows created in
            // this run.
            _listHandCardType = bllHandCardType.GetModelAll( );
            SptHandCardTypeInfo modelHandCardType = null;
            // The hand card type names come from the source database, not from _EmpTrans; only the
            // rows whose icno is in the listed set are read.
            strSql = " Select lexing As CardTypeName From t_fsl_ball_yclx  Where icno in (14 ,15 ,17) ";
            try
            {
                // _DBSrc is the source connection. GetData returns a DataSet, and only its first
                // table is read. Any exception here is logged as an error and InitData returns, so
                // the apps, trainers and courses are not set up.
                dsTemp = _DBSrc.GetData( strSql );
            }
            catch ( Exception exp )
            {
                strMsg = exp.Message;
                WriteLog( strMsg, HTRunLogType.错误 );
                return;
            }
            // Names are trimmed before matching, so a padded source value such as "A " matches an
            // existing type named "A". Duplicate names in the result are harmless, because the
            // first one creates the type and the later ones find it in _listHandCardType.
            List<string> listCardTypeName = dsTemp.Tables[ 0 ].AsEnumerable( ).Select( u => u[ "CardTypeName" ].ToString( ).Trim( ) ).ToList( );
            foreach ( string strCardTypeName in listCardTypeName )
            {
                modelHandCardType = _listHandCardType.FirstOrDefault( a => a.CardTypeName == strCardTypeName );
                if ( modelHandCardType == null )
                {
                    modelHandCardType = new SptHandCardTypeInfo( );
                    modelHandCardType.SysID = Guid.NewGuid( );
                    modelHandCardType.RowUDTime = DateTime.Now;
                    modelHandCardType.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelHandCardType.CardTypeName = strCardTypeName;
                    modelHandCardType.ShowIndex = _listHandCardType.Count;
                    modelHandCardType.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                    modelHandCardType.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardType.CreateDay = DateTime.Now;
                    modelHandCardType.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelHandCardType.ModifyDay = DateTime.Now;
                    modelHandCardType.Remark = "老系统迁移自动生成";
                    bllHandCardType.Add( modelHandCardType );
                    _listHandCardType.Add( modelHandCardType );
                }
            }

            #endregion

            #region 应用项目

            BLLMngApp bllApp = BLLMngApp.GetInstance( );
            _listApp = bllApp.GetModelAll( );
            // 现金钱包 is never created here; it must already exist. When it is missing, the method
            // logs the error and returns, leaving _listApp loaded but no new apps, trainers or
            // courses added.
            _modelAppMoney = _listApp.FirstOrDefault( a => a.AppName == "现金钱包" );
            if ( _modelAppMoney == null )
            {
                strMsg = "系统应用[现金钱包]没有配置！";
                WriteLog( strMsg, HTRunLogType.错误 );
                return;
            }

            MngAppInfo modelApp = null;
            // Each distinct TransName on a 时卡 row of _EmpTrans becomes an account type app with
            // CardSector 1. Distinct works on the string values, so repeated names are handled
            // once.
            foreach ( string strAppName in _EmpTrans.AsEnumerable( ).Where( u => u[ "ItemType" ].ToString( ) == "时卡" ).Select( u => u[ "TransName" ].ToString( ) ).ToList( ).Distinct( ) )
            {
                modelApp = _listApp.FirstOrDefault( a => a.AppName == strAppName );
                if ( modelApp == null )
                {
                    modelApp = new MngAppInfo( );
                    modelApp.SysID = Guid.NewGuid( );
                    modelApp.RowUDTime = DateTime.Now;
                    modelApp.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelApp.AppName = strAppName;
                    modelApp.AppType = Convert.ToInt32( HTAppType.账户 );
                    modelApp.IsFix = false;
                    modelApp.CanTrans = false;
                    modelApp.EndDayTransType = Convert.ToInt32( HTTransType.按日期 );
                    modelApp.ValueTransType = Convert.ToInt32( HTTransType.按日期 );
                    modelApp.IsWriteCard = false;
                    modelApp.CardSector = 1;
                    modelApp.ShowIndex = _listApp.Count;
                    modelApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.CreateDay = DateTime.Now;
                    modelApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.ModifyDay = DateTime.Now;
                    modelApp.Remark = "老系统迁移自动生成";
                    bllApp.Add( modelApp );
                    _listApp.Add( modelApp );
                }
            }

            // 期限卡 names become 卡项 type apps with CardSector 0. The lookup also sees the apps added
            // by the loop above, so a name that appears under both item types is created only
            // once, with the 时卡 settings.
            foreach ( string strAppName in _EmpTrans.AsEnumerable( ).Where( u => u[ "ItemType" ].ToString( ) == "期限卡" ).Select( u => u[ "TransName" ].ToString( ) ).ToList( ).Distinct( ) )
            {
                modelApp = _listApp.FirstOrDefault( a => a.AppName == strAppName );
                if ( modelApp == null )
                {
                    modelApp = new MngAppInfo( );
                    modelApp.SysID = Guid.NewGuid( );
                    modelApp.RowUDTime = DateTime.Now;
                    modelApp.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelApp.AppName = strAppName;
                    modelApp.AppType = Convert.ToInt32( HTAppType.卡项 );
                    modelApp.IsFix = false;
                    modelApp.CanTrans = false;
                    modelApp.EndDayTransType = Convert.ToInt32( HTTransType.按日期 );
                    modelApp.ValueTransType = Convert.ToInt32( HTTransType.按日期 );
                    modelApp.IsWriteCard = false;
                    modelApp.CardSector = 0;
                    modelApp.ShowIndex = _listApp.Count;
                    modelApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.CreateDay = DateTime.Now;
                    modelApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.ModifyDay = DateTime.Now;
                    modelApp.Remark = "老系统迁移自动生成";
                    bllApp.Add( modelApp );
                    _listApp.Add( modelApp );
                }
            }
            #endregion

            #region 教练管理

            #region 教练
            BLLHREmp bllTrainer = BLLHREmp.GetInstance( );
            // Trainers are matched by EmpNo only. A source trainer whose number already exists
            // keeps its current name and data.
            _listTrainer = bllTrainer.GetModelAll( );
            HREmpInfo modelTrainer = null;
            // Distinct on the anonymous type compares TrainerNo and TrainerName together. The same
            // number with two different names therefore appears twice, but the second pass finds
            // the first by EmpNo and adds nothing.
            foreach ( var objTrainer in _EmpTrans.AsEnumerable( ).Where( u => u[ "ItemType" ].ToString( ) == "培训" ).Select( u => new { TrainerNo = u[ "TrainerNo" ].ToString( ), TrainerName = u[ "TrainerName" ].ToString( ) } ).ToList( ).Distinct( ) )
            {
                modelTrainer = _listTrainer.FirstOrDefault( a => a.EmpNo == objTrainer.TrainerNo );
                if ( modelTrainer == null )
                {
                    modelTrainer = new HREmpInfo( );
                    modelTrainer.SysID = Guid.NewGuid( );
                    modelTrainer.RowUDTime = DateTime.Now;
                    modelTrainer.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelTrainer.EmpNo = objTrainer.TrainerNo;
                    modelTrainer.EmpName = objTrainer.TrainerName;
                    modelTrainer.EmpJX = PelraRiaTrans.GetChineseSpell( objTrainer.TrainerName );
                    modelTrainer.EmpStatus = Convert.ToInt32( HTEmpStatus.在职 );
                    modelTrainer.EmpType = _modelEmpType_3.SysID;
                    modelTrainer.EmpTypeName = _modelEmpType_3.EmpTypeName;
                    modelTrainer.StartDay = DateTime.Now;
                    // The end day is counted from today's date at midnight. For example, a run on
                    // 1 March gives an EndDay 3650 days after 1 March, while StartDay keeps the
                    // current time of day.
                    modelTrainer.EndDay = DateTime.Now.Date.AddDays( 3650 );
                    modelTrainer.Birthday = new DateTime( 2000, 1, 1 );
                    modelTrainer.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainer.CreateDay = DateTime.Now;
                    modelTrainer.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainer.ModifyDay = DateTime.Now;
                    modelTrainer.Remark = "老系统迁移自动生成";
                    bllTrainer.Add( modelTrainer );
                    _listTrainer.Add( modelTrainer );
                }
            }

            // The second trainer source is every card number referenced as a trainer in
            // sport_trainsign, joined to t_fsl_ball_hyk for the name. These rows go through the
            // same EmpNo match, so trainers already added from _EmpTrans are skipped.
            strSql = " Select distinct  t_fsl_ball_hyk.kh As TrainerNo  ,t_fsl_ball_hyk.xm As TrainerName  From sport_trainsign ,t_fsl_ball_hyk  Where sport_trainsign.trainer =t_fsl_ball_hyk.kh ";
            try
            {
                dsTemp = _DBSrc.GetData( strSql );
            }
            catch ( Exception exp )
            {
                strMsg = exp.Message;
                WriteLog( strMsg, HTRunLogType.错误 );
                return;
            }
            foreach ( DataRow drRow in dsTemp.Tables[ 0 ].Rows )
            {
                // Convert.ToString turns a DBNull number into an empty string. In that case, the
                // lookup matches or creates a trainer with an empty EmpNo.
                modelTrainer = _listTrainer.FirstOrDefault( a => a.EmpNo == Convert.ToString( drRow[ "TrainerNo" ] ) );
                if ( modelTrainer == null )
                {
                    modelTrainer = new HREmpInfo( );
                    modelTrainer.SysID = Guid.NewGuid( );
                    modelTrainer.RowUDTime = DateTime.Now;
                    modelTrainer.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelTrainer.EmpNo = Convert.ToString( drRow[ "TrainerNo" ] );
                    modelTrainer.EmpName = Convert.ToString( drRow[ "TrainerName" ] );
                    modelTrainer.EmpJX = PelraRiaTrans.GetChineseSpell( Convert.ToString( drRow[ "TrainerName" ] ) );
                    modelTrainer.EmpStatus = Convert.ToInt32( HTEmpStatus.在职 );
                    modelTrainer.EmpType = _modelEmpType_3.SysID;
                    modelTrainer.EmpTypeName = _modelEmpType_3.EmpTypeName;
                    modelTrainer.StartDay = DateTime.Now;
                    modelTrainer.EndDay = DateTime.Now.Date.AddDays( 3650 );
                    modelTrainer.Birthday = new DateTime( 2000, 1, 1 );
                    modelTrainer.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainer.CreateDay = DateTime.Now;
                    modelTrainer.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainer.ModifyDay = DateTime.Now;
                    modelTrainer.Remark = "老系统迁移自动生成";
                    bllTrainer.Add( modelTrainer );
                    _listTrainer.Add( modelTrainer );
                }
            }
            #endregion

            #region 课程
            BLLTRCourseType bllCourseType = BLLTRCourseType.GetInstance( );
            List<TRCourseTypeInfo> listCourseTypes = bllCourseType.GetModelAll( );

            // 原场地培训 is created before any source group is read. This guarantees the fallback
            // course type used further down always exists in listCourseTypes.
            TRCourseTypeInfo modelCourseType = listCourseTypes.FirstOrDefault( a => a.CourseTypeName == "原场地培训" );
            if ( modelCourseType == null )
            {
                modelCourseType = new TRCourseTypeInfo( );
                modelCourseType.SysID = Guid.NewGuid( );
                modelCourseType.RowUDTime = DateTime.Now;
                modelCourseType.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                modelCourseType.CourseTypeName = "原场地培训";
                modelCourseType.ShowIndex = listCourseTypes.Count;
                modelCourseType.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                modelCourseType.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelCourseType.CreateDay = DateTime.Now;
                modelCourseType.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelCourseType.ModifyDay = DateTime.Now;
                modelCourseType.Remark = "老系统迁移自动生成";
                bllCourseType.Add( modelCourseType );
                listCourseTypes.Add( modelCourseType );
            }

            // Keys are the sysid values from sport_trainclassgrp; values are the course types
            // those groups resolved to in the target.
            Dictionary<Guid, TRCourseTypeInfo> dictGroupByOldID = new Dictionary<Guid, TRCourseTypeInfo>( );
            strSql = " Select sysid ,grpname from sport_trainclassgrp ";
            try
            {
                dsTemp = _DBSrc.GetData( strSql );
            }
            catch ( Exception exp )
            {
                strMsg = exp.Message;
                WriteLog( strMsg, HTRunLogType.错误 );
                return;
            }
            foreach ( DataRow drRow in dsTemp.Tables[ 0 ].Rows )
            {
                // Groups are matched by name. Each old sysid is mapped to the group found or
                // created, so the class lookup by classgrp finds it even when the SysIDs differ.
                modelCourseType = listCourseTypes.FirstOrDefault( a => a.CourseTypeName == Convert.ToString( drRow[ "grpname" ] ) );
                if ( modelCourseType == null )
                {
                    modelCourseType = new TRCourseTypeInfo( );
                    // A newly created group keeps its source sysid as its SysID, while a group
                    // matched by name keeps its existing SysID. Guid.Parse throws if sysid is not
                    // a GUID string, and this is outside the try block.
                    modelCourseType.SysID = Guid.Parse( Convert.ToString( drRow[ "sysid" ] ) );
                    modelCourseType.RowUDTime = DateTime.Now;
                    modelCourseType.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelCourseType.CourseTypeName = Convert.ToString( drRow[ "grpname" ] );
                    modelCourseType.ShowIndex = listCourseTypes.Count;
                    modelCourseType.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                    modelCourseType.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelCourseType.CreateDay = DateTime.Now;
                    modelCourseType.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelCourseType.ModifyDay = DateTime.Now;
                    modelCourseType.Remark = "老系统迁移自动生成";
                    bllCourseType.Add( modelCourseType );
                    listCourseTypes.Add( modelCourseType );
                }
                // The indexer assignment overwrites on a repeated sysid instead of throwing, so
                // the last row for a given sysid wins.
                dictGroupByOldID[ Guid.Parse( Convert.ToString( drRow[ "sysid" ] ) ) ] = modelCourseType;
            }

            BLLTRCourse bllCourse = BLLTRCourse.GetInstance( );
            _listCourse = bllCourse.GetModelAll( );
            TRCourseInfo modelCourse = null;

            // modelCourseType was overwritten by the group loop, so the default type is fetched
            // again. Every course made from _EmpTrans 培训 names is placed under it.
            modelCourseType = listCourseTypes.FirstOrDefault( a => a.CourseTypeName == "原场地培训" );
            // Courses taken from _EmpTrans names get fixed defaults: 10000 for EmpLimit, TrainNum
            // and TrainPrice, a TrainTime of 90, and zero for InBefore and OutAfter.
            foreach ( string strCourseName in _EmpTrans.AsEnumerable( ).Where( u => u[ "ItemType" ].ToString( ) == "培训" ).Select( u => u[ "TransName" ].ToString( ) ).ToList( ).Distinct( ) )
            {
                modelCourse = _listCourse.FirstOrDefault( a => a.CourseName == strCourseName );
                if ( modelCourse == null )
                {
                    modelCourse = new TRCourseInfo( );
                    modelCourse.SysID = Guid.NewGuid( );
                    modelCourse.RowUDTime = DateTime.Now;
                    modelCourse.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelCourse.CourseName = strCourseName;
                    modelCourse.CanModify = true;
                    modelCourse.CourseType = modelCourseType.SysID;
                    modelCourse.CourseTypeName = modelCourseType.CourseTypeName;
                    modelCourse.EmpLimit = 10000;
                    modelCourse.InBefore = 0;
                    modelCourse.OutAfter = 0;
                    modelCourse.TrainerType = _modelEmpType_3.SysID;
                    modelCourse.TrainerTypeName = _modelEmpType_3.EmpTypeName;
                    modelCourse.TrainNum = 10000;
                    modelCourse.DefaultRegNum = 1;
                    modelCourse.TrainPrice = 10000;
                    modelCourse.TrainTime = 90;
                    modelCourse.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                    modelCourse.ShowIndex = _listCourse.Count;
                    modelCourse.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelCourse.CreateDay = DateTime.Now;
                    modelCourse.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelCourse.ModifyDay = DateTime.Now;
                    modelCourse.Remark = "老系统迁移自动生成";
                    bllCourse.Add( modelCourse );
                    _listCourse.Add( modelCourse );
                }
            }
             
            strSql = " Select " +
                " classgrp ,classNo ,classname ,emplimit ,trainnum  " +
                " ,weekday ,starttime ,endtime  " +
                " ,weekday1 ,starttime1 ,endtime1  " +
                " ,inbefore ,outafter ,price  " +
                " from sport_trainclass ";
            try
            {
                dsTemp = _DBSrc.GetData( strSql );
            }
            catch ( Exception exp )
            {
                strMsg = exp.Message;
                WriteLog( strMsg, HTRunLogType.错误 );
                return;
            }
            foreach ( DataRow drRow in dsTemp.Tables[ 0 ].Rows )
            {
                // The class's group is found through the old sysid mapped above, then by SysID.
                // A class whose group is not found goes into 原场地培训.
                Guid gidGroup = Guid.Parse( Convert.ToString( drRow[ "classgrp" ] ) );
                // The fallback lookup is always found because of the insert at the 原场地培训 step, so
                // modelCourseType is not null when it is used below.
                if ( !dictGroupByOldID.TryGetValue( gidGroup, out modelCourseType ) )
                    modelCourseType = listCourseTypes.FirstOrDefault( a => a.SysID == gidGroup ) ?? listCourseTypes.FirstOrDefault( a => a.CourseTypeName == "原场地培训" );
                // The target course name is classname followed by classno in brackets. For
                // example, classname "Swim" and classno "A1" give "Swim[A1]", so classes sharing
                // one name stay separate.
                modelCourse = _listCourse.FirstOrDefault( a => a.CourseName == Convert.ToString( drRow[ "classname" ] ) + "[" + Convert.ToString( drRow[ "classno" ] ) + "]" );
                if ( modelCourse == null )
                {
                    modelCourse = new TRCourseInfo( );
                    modelCourse.SysID = Guid.NewGuid( );
                    modelCourse.RowUDTime = DateTime.Now;
                    modelCourse.RowStatus = Convert.ToInt32( HTRowStatus.正常 );
                    modelCourse.CourseName = Convert.ToString( drRow[ "classname" ] ) + "[" + Convert.ToString( drRow[ "classno" ] ) + "]";
                    modelCourse.CanModify = true;
                    modelCourse.CourseType = modelCourseType.SysID;
                    modelCourse.CourseTypeName = modelCourseType.CourseTypeName;
                    // Convert.ToInt32 and Convert.ToDecimal throw on a DBNull column. That ends
                    // the whole method with an exception rather than a logged error.
                    modelCourse.EmpLimit = Convert.ToInt32( drRow[ "emplimit" ] );
                    // Integer division truncates toward zero. For example, inbefore 1800 becomes
                    // 30, and inbefore 150 becomes 2.
                    modelCourse.InBefore = Convert.ToInt32( drRow[ "inbefore" ] ) / 60;
                    modelCourse.OutAfter = Convert.ToInt32( drRow[ "outafter" ] ) / 60;
                    modelCourse.TrainerType = _modelEmpType_3.SysID;
                    modelCourse.TrainerTypeName = _modelEmpType_3.EmpTypeName;
                    modelCourse.TrainNum = Convert.ToDecimal( drRow[ "trainnum" ] );
                    // The price is divided as a decimal, so no fraction is lost. For example, a
                    // price of 1250 becomes 12.5.
                    modelCourse.TrainPrice = Convert.ToDecimal( drRow[ "price" ] ) / 100;
                    modelCourse.TrainTime = 90;
                    modelCourse.ShowIndex = _listCourse.Count;
                    modelCourse.Part = Guid.Parse( HTGlobalInfo.gsPartSysID );
                    modelCourse.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelCourse.CreateDay = DateTime.Now;
                    modelCourse.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelCourse.ModifyDay = DateTime.Now;
                    modelCourse.Remark = "老系统迁移自动生成";
                    bllCourse.Add( modelCourse );
                    _listCourse.Add( modelCourse );
                }
            }
            #endregion

            #endregion

            #endregion
        }
        #endregion
    }
}
