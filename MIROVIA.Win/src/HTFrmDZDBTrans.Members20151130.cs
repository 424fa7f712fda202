/*
 * Migrates members, cards, balances, time and period items, training sign-ups and hand cards from
 * the legacy database behind _DBSrc into the new model, using one BLL singleton per target table.
 * TransDataEmp_20151130 first runs four queries and keeps each first result table; a failed query
 * is logged and ends the run. Each member row then yields a member, extension field, log, join
 * event and card, plus deposit and prepaid bills when those amounts are positive. Matching item
 * and course rows are resolved through _EmpTrans, _listApp, _listCourse and _listTrainer, and hand
 * cards come last. A missing configuration entry logs and returns.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using System.IO;
using System.Drawing;

using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Win;

namespace MIROVIA.Win
{
    public partial class HTFrmDZDBTrans : HTBaseWin03
    {
        #region 04 -- 工作过程 -- 导入数据
        /// <summary>
        /// Runs the whole import in one pass and returns nothing; progress and problems are
        /// reported only through WriteLog. It relies on class fields such as _modelEmpType_1,
        /// _modelEmpType_2, _modelCardType_1 to _modelCardType_3, _modelPayMode, _modelAppMoney,
        /// _EmpTrans, _listApp, _listCourse, _listTrainer and _listHandCardType being filled before
        /// it is called, because each is dereferenced without a null check. Every early return
        /// leaves in place whatever earlier Add or Save calls already handed to the BLL layer.
        /// </summary>
        private void TransDataEmp_20151130()
        {
            #region "01 申明变量常量"

            // Each business-logic object comes from its GetInstance method once, before any rows
            // are read. The same instance is reused for every member, card, bill and hand card in
            // the loops below, so nothing here creates a second instance per row.
            BLLHREmp blEmp = BLLHREmp.GetInstance();
            BLLHREmpExt blExt = BLLHREmpExt.GetInstance();
            BLLHREmpEvt blEvt = BLLHREmpEvt.GetInstance();
            BLLHREmpLog blLog = BLLHREmpLog.GetInstance();
            BLLHREmpCard blCard = BLLHREmpCard.GetInstance();
            BLLHRCardEvt blCardEvt = BLLHRCardEvt.GetInstance();
            BLLHRCardDeposit blCardDeposit = BLLHRCardDeposit.GetInstance();
            BLLHREmpApp blApp = BLLHREmpApp.GetInstance();
            BLLHREmpInOut blAppInOut = BLLHREmpInOut.GetInstance();
            BLLBSBillMaster blBillMast = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail blBillDetl = BLLBSBillDetail.GetInstance();
            BLLBSBillPay blBillPay = BLLBSBillPay.GetInstance();
            BLLTRTrainSign blTrainSign = BLLTRTrainSign.GetInstance();
            BLLGLRecordType blRecordType = BLLGLRecordType.GetInstance();
            BLLSptHandCard blHandCard = BLLSptHandCard.GetInstance();
            BLLSptHandCardEvt blHandCardEvt = BLLSptHandCardEvt.GetInstance();

            // These model variables are declared once and reassigned with a fresh object for each
            // record written. Child records read keys such as SysID from the most recent parent
            // held here, so within one pass the parent must be built and added before the records
            // that point to it.
            HREmpInfo modelEmp = null;
            HREmpExtInfo modEmpExt = null;
            HREmpEvtInfo modelEvt = null;
            HREmpLogInfo modelLog = null;
            HREmpCardInfo modelCard = null;
            HRCardEvtInfo modelCardEvt = null;
            HRCardDepositInfo modelCardDeposit = null;
            HREmpAppInfo modelApp = null;
            HREmpInOutInfo modelAppInOut = null;
            BSBillMasterInfo modelBillMast = null;
            BSBillDetailInfo modelBillDetl = null;
            BSBillPayInfo modelBillPay = null;
            MngAppInfo modelSysApp = null;
            TRCourseInfo modelCourse = null;
            HREmpInfo modelTrainer = null;
            TRTrainSignInfo modelTrainSign = null;
            SptHandCardTypeInfo modelHandCardType = null;
            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo modelHandCardEvt = null;

            // strInfo holds whichever message is about to go to WriteLog: a query error text, a
            // progress line or a configuration error. It carries no state between steps beyond
            // that.
            string strInfo = "";
            // 会员编号
            string strEmpNo_Src = "";
            // 会员类型、卡类型 Model
            HREmpTypeInfo modelEmpType = null;
            HRCardTypeInfo modelCardType = null;

            // 会员编号
            string strEmpNo = "";
            // 卡号
            string strCardNo = "";
            string strCardShowNo = "";
            // 员工姓名
            string strEmpName = "";
            // 性别
            bool ifEmpSex = false;
            // 常用联系方式
            string strLinkInfo = "";
            // 身份证
            string strEmpIDNo = "";
            // 出生日期
            string strEmpBirthday = "";
            // 开户日期，卡片开始日期，卡片到期日期
            DateTime dtEmpCreateDay = DateTime.Now;
            DateTime dtCardStartDay = DateTime.Now;
            DateTime dtCardEndDay = DateTime.Now;
            // 押金
            decimal deCardDeposit = 0;
            // 预充值
            decimal deEmpMoney = 0;
            // 是否停卡
            bool ifStopCard = false;
            // 卡类型
            string strCardTypeName = "";
            // 备注
            string strRemark = "";
            // 照片地址
            string strPhotoPath = "";

            // One fixed far-future date serves as the end day both of every imported member and of
            // every prepaid money application, so neither expires within any realistic run of the
            // system.
            DateTime dtEmpEnd = new DateTime(2099,12,31);

            // Billing
            string strAppNo = "";
            // deAppValue is shared by both item loops. For time-card rows it holds the source
            // count read from the ftime column; in the course loop it is overwritten with the
            // remaining session count, trainnum minus regnum.
            decimal deAppValue = 0;
            DateTime dtAppEndDay = DateTime.Now;

            // Bill and pay record numbers are requested fresh from blRecordType for each bill. The
            // same pair is then written onto the deposit or account entry, the bill master, its
            // detail and its pay row, which is how those rows are tied together by number as well
            // as by SysID.
            string strBillRecordNo = "";
            string strPayRecordNo = "";

            // 资产操作
            string strTransName = "";
            string strItemType = "";
            decimal deItemPrice = 0;

            // deRate multiplies converted time-card amounts, deAppInValue holds the converted
            // amount credited to an application or sign-up, and deBillValue is the money charged
            // on the matching bill.
            decimal deRate = 0;
            decimal deAppInValue = 0;
            decimal deBillValue = 0;

            // iMinLimit holds the day count of a period card. It is clamped to zero when the end
            // day has already passed, and a zero count means no in/out record and no bill are
            // written.
            int iMinLimit = 0;

            // 培训课程变量
            string strClassNo = "";

            // These variables receive one source course row at a time in the training loop. They
            // are reassigned for each row before use, so values left over from a previous member
            // never reach a new sign-up.
            string strTrainerNo = "";
            string strClassName = "";
            decimal deClassRegNum = 0;
            decimal deClassTrainNum = 0;
            decimal deClassPrice = 0;
            DateTime dtClassDateStart = DateTime.Now;
            DateTime dtClassDateEnd = DateTime.Now;
            DateTime dtClassTimeStart = DateTime.Now;
            DateTime dtClassTimeEnd = DateTime.Now;
            DateTime dtClassTimeStart1 = DateTime.Now;
            DateTime dtClassTimeEnd1 = DateTime.Now;

            // The two weekday values are the results of ChgWeekDay on the source weekday columns.
            // The in-before and out-after values are the source columns integer-divided by 60.
            int iClassWeekDay = 0;
            int iClassWeekDay1 = 0;
            int iClassInBefore = 0;
            int iClassOutAfter = 0;

            // 现场导入路径
            string strPhotoDir = PelraRiaApp.GetAppPath() + "Photo\\";

            #endregion

            #region "02 读取源数据"

            // dsTemp is reused for all four queries; only its first table is kept each time, in
            // dsEmps, dsTimes, dsCourses or dsHandCard, before the next query replaces dsTemp.
            string strSql = "";
            DataSet dsTemp = null;

            DataTable dsEmps = null;
            DataTable dsTimes = null;
            DataTable dsCourses = null;
            DataTable dsHandCard = null;

            // Member rows from t_fsl_ball_hyk, with columns aliased to the names read in the
            // member loop. The filter ictype not in (14, 15, 17) is the exact complement of the
            // hand-card query further down, so each source row with a non-null type is handled by
            // at most one of the two imports.
            strSql = " Select "
                    + "  ICType As EmpType "
                    + " , kh as EmpNo "
                    + " , xm as EmpName "
                    + " , xb As EmpSex "
                    + " , dh as LinkInfo "
                    + " , zjhm As EmpIDNo "
                    + " , shengri As EmpBirthday "
                    + " , kkrq As EmpCreateDay "
                    + " , fkrp As CardStartDay "
                    + " , jzrp As CardEndDay "
                    + " , jeall As EmpMoney "
                    + " , yjje As EmpDepositMoney "
                    + " , f_pictue_path As EmpPhone "
                    + " , gsbz As GSStatus "
                    + " , ficsnr As CardNo "
                    + " , beizhu As Remark "
                    + " from t_fsl_ball_hyk "
                    + " Where ictype not in (14 ,15 ,17) ";

            // A query failure is written as an application exception and ends the import before
            // any target record is created, because all four queries run ahead of the first
            // insert.
            try
            {
                dsTemp = _DBSrc.GetData(strSql, null, -1);
            }
            catch (Exception ex)
            {
                strInfo = ex.Message;
                WriteLog(strInfo, HTRunLogType.AppException);
                return;
            }
            // Only Tables[0] is used; the queries each return one result set.
            dsEmps = dsTemp.Tables[0];

            // Time-based entitlements per member from t_fsl_hy_ctamemcard, restricted to ftime > 0
            // so rows with nothing left are never converted. EmpNo here is the raw legacy number,
            // matched later against the trimmed source number of each member.
            strSql = " Select "
                + "   kh As EmpNo "
                + " , item As AppNo "
                + " , ftime As AppValue "
                + " , jzrp As EndDay "
                + " From t_fsl_hy_ctamemcard "
                + " Where ftime > 0 ";

            try
            {
                dsTemp = _DBSrc.GetData(strSql, null, -1);
            }
            catch (Exception ex)
            {
                strInfo = ex.Message;
                WriteLog(strInfo, HTRunLogType.AppException);
                return;
            }
            // dsTimes is searched once per member inside the loop rather than being joined to
            // dsEmps in SQL.
            dsTimes = dsTemp.Tables[0];


            // Training sign-ups joined to their class and to a derived table counting
            // registrations per sign-up. The inner join to TabA keeps only sign-ups with at least
            // one registration, and trainnum > regnum keeps only those with sessions left;
            // together they make trainnum larger than regnum, so the remaining count computed
            // later is positive and trainnum is never zero.
            strSql = " Select "
                    + "  sport_trainsign.EmpNo "
                    + " , sport_trainclass.classno "
                    + " , sport_trainclass.classname "
                    + " , sport_trainsign.trainnum "
                    + " , taba.regnum "
                    + " , sport_trainsign.price  "
                    + " , sport_trainsign.startday "
                    + " , sport_trainsign.endday "
                    + " , sport_trainsign.weekday  "
                    + " , sport_trainsign.starttime  "
                    + " , sport_trainsign.endtime "
                    + " , sport_trainsign.weekday1 "
                    + " , sport_trainsign.starttime1 "
                    + " , sport_trainsign.endtime1 "
                    + " , sport_trainsign.inbefore "
                    + " , sport_trainsign.outafter "
                    + " , sport_trainsign.trainer "

                    + " from sport_trainsign "
                    + " , sport_trainclass "
                    + " , (select trainsign , count(*) as regnum from sport_trainreg group by trainsign) TabA "

                    + " where sport_trainsign.class = sport_trainclass.sysid "
                    + " and sport_trainsign.sysid = taba.trainsign "
                    + " and sport_trainsign.trainnum > taba.regnum ";

            // Same handling as the other queries: log the error text and stop before anything is
            // imported.
            try
            {
                dsTemp = _DBSrc.GetData(strSql, null, -1);
            }
            catch (Exception ex)
            {
                strInfo = ex.Message;
                WriteLog(strInfo, HTRunLogType.AppException);
                return;
            }
            // dsCourses rows carry the legacy member number in EmpNo, which the course loop
            // compares with each member's trimmed source number.
            dsCourses = dsTemp.Tables[0];


            // Hand-card rows: the same t_fsl_ball_hyk table restricted to ictype 14, 15 and 17,
            // joined to t_fsl_ball_yclx for the type name. Rows with a null ficsnr are excluded,
            // so every hand card reaching the loop has a card number to convert.
            strSql = "Select "
                +" t_fsl_ball_yclx.lexing As CardTypeName "
                +" , kh as CardShowNo "
                +" , ficsnr As CardNo "
                +" from t_fsl_ball_hyk , t_fsl_ball_yclx "
                +" Where t_fsl_ball_hyk.ictype = t_fsl_ball_yclx.icno "
                +" And t_fsl_ball_hyk.ficsnr is not null "
                +" And t_fsl_ball_hyk.ictype in (14 ,15 ,17) ";
            try
            {
                dsTemp = _DBSrc.GetData(strSql, null, -1);
            }
            catch(Exception ex)
            {
                strInfo = ex.Message;
                WriteLog(strInfo, HTRunLogType.AppException);
                return;
            }
            // This is the last query; from here on the method writes records.
            dsHandCard = dsTemp.Tables[0];

            #endregion

            #region "03 导入会员数据"

            // iRowInd starts at 1 and is post-incremented inside the progress message, so the
            // first message reads 1/N and the last N/N.
            int iRowInd = 1;
            int iRowCnt = dsEmps.Rows.Count;

            // One pass per legacy member. Each pass writes the member and card records first, then
            // any deposit and prepaid bills, then time items and course sign-ups for that member,
            // so every later record can reference modelEmp and modelCard from the same pass.
            foreach (DataRow row in dsEmps.Rows)
            {

                // 会员编号
                strEmpNo_Src = Convert.ToString(row["EmpNo"]).Trim();

                // 会员类型
                if (Convert.ToInt32(row["EmpType"]) == 10)
                {
                    // Source numbers longer than eight characters are kept whole behind the
                    // prefix; shorter ones are left-padded with zeros to eight characters first.
                    // Example: source 123456789 under type 10 becomes 100100123456789.
                    if (strEmpNo_Src.Length > 8)
                    {
                        strEmpNo = "100100" + strEmpNo_Src;
                    }
                    else
                    {
                        // The padding length is 8 minus the source length, taken from a string of
                        // zeros. Example: source 123 takes five zeros, giving 100100 00000 123,
                        // that is 10010000000123. A source of exactly eight characters takes
                        // Substring(0, 0), an empty string, and is used as is.
                        strEmpNo = "100100" + "0000000000000".Substring(0,8 - strEmpNo_Src.Length) + strEmpNo_Src;
                    }
                    // Member type 10 maps to the second configured member type and card type;
                    // every other type value maps to the first pair below. The card type may still
                    // be replaced when the row has no card number.
                    modelEmpType = _modelEmpType_2;

                    // 卡
                    modelCardType = _modelCardType_2;
                }
                else
                {
                    // Same numbering rule as above with prefix 100101, so the two member-type
                    // groups cannot collide even when the source numbers are equal.
                    if (strEmpNo_Src.Length > 8)
                    {
                        strEmpNo = "100101" + strEmpNo_Src;
                    }
                    else
                    {
                        strEmpNo = "100101" + "0000000000000".Substring(0, 8 - strEmpNo_Src.Length) + strEmpNo_Src;
                    }

                    modelEmpType = _modelEmpType_1;

                    // 卡
                    modelCardType = _modelCardType_1;
                }

                // 卡
                strCardNo = Convert.ToString(row["CardNo"]).Trim();
                // The card display number is the unprefixed source number, while the member number
                // carries the prefix and padding.
                strCardShowNo = strEmpNo_Src;
                // Convert.ToString turns a DBNull card number into an empty string, so missing and
                // blank card numbers both land here. Such members get the third card type and a
                // generated card number and display number built from the source number, which
                // keeps card numbers distinct per member.
                if (strCardNo == "")
                {
                    modelCardType = _modelCardType_3;
                    strCardNo = "XNK" + strEmpNo_Src;
                    strCardShowNo = "XN" + strEmpNo_Src;
                }
                else
                {
                    // A physical card number is parsed as a 64-bit integer, cast to UInt32 and
                    // formatted as ten digits, the width of the largest UInt32. Example: 12345
                    // becomes 0000012345. A non-numeric value makes Convert.ToInt64 throw, which
                    // is not caught here.
                    UInt32 uiCardNo = (UInt32)Convert.ToInt64(strCardNo);
                    strCardNo = uiCardNo.ToString("0000000000");
                }

                // 基本信息
                strEmpName = Convert.ToString(row["EmpName"]).Trim();
                // Only the exact trimmed text 男 sets the flag to true; any other value, including
                // an empty one, gives false.
                ifEmpSex = Convert.ToString(row["EmpSex"]).Trim() == "男" ? true : false;
                strLinkInfo = Convert.ToString(row["LinkInfo"]).Trim();
                strEmpIDNo = Convert.ToString(row["EmpIDNo"]).Trim();

                strRemark = Convert.ToString(row["Remark"]).Trim();

                // The stop flag is reset for every row so a locked card in one row does not carry
                // over into the next.
                ifStopCard = false;

                // Source status G marks the card to be stored as Locked and adds a second, Lock,
                // card event after the New event.
                if (Convert.ToString(row["GSStatus"]).Trim() == "G") 
                {
                    ifStopCard = true;
                }

                // 会员生日
                strEmpBirthday = "2000-01-01";
                // A missing birthday becomes 2000-01-01; otherwise the date is reformatted to
                // yyyy-MM-dd and parsed back when the member is built.
                if (row["EmpBirthday"] != DBNull.Value)
                {
                    strEmpBirthday = Convert.ToDateTime(row["EmpBirthday"]).ToString("yyyy-MM-dd");
                }

                // 开户时间
                dtEmpCreateDay = DateTime.Now;
                // Each missing date falls back to DateTime.Now at the moment the row is processed,
                // so rows handled later receive slightly later defaults.
                if (row["EmpCreateDay"] != DBNull.Value)
                {
                    dtEmpCreateDay = Convert.ToDateTime(row["EmpCreateDay"]);
                }

                // 卡片开始时间
                dtCardStartDay = DateTime.Now;
                // The card start day, like the creation day, is reset before each row so a null
                // never inherits the previous member's date.
                if (row["CardStartDay"] != DBNull.Value)
                {
                    dtCardStartDay = Convert.ToDateTime(row["CardStartDay"]);
                }

                // 卡片到期时间
                dtCardEndDay = DateTime.Now;
                // The card end day follows the same null rule: DBNull gives the current time,
                // otherwise the source value is used.
                if (row["CardEndDay"] != DBNull.Value)
                {
                    dtCardEndDay = Convert.ToDateTime(row["CardEndDay"]);
                }

                // 账户金额
                deEmpMoney = 0;
                // The prepaid balance defaults to zero; only a value above zero creates the money
                // application and its bill further down.
                if (row["EmpMoney"] != DBNull.Value) 
                { 
                    deEmpMoney = Convert.ToDecimal(row["EmpMoney"]); 
                }

                // 押金
                deCardDeposit = 0;
                // The deposit defaults to zero and is billed only when positive; zero and negative
                // amounts produce no deposit records.
                if (row["EmpDepositMoney"] != DBNull.Value) 
                { 
                    deCardDeposit = Convert.ToDecimal(row["EmpDepositMoney"]); 
                }

                // Progress line with the running row index, the total row count, and the member's
                // name and new number.
                strInfo = "正在导入会员 " + iRowInd ++ + "/" + iRowCnt + "  " + strEmpName + "[" + strEmpNo + "]";
                WriteLog(strInfo, HTRunLogType.OprtInfo);

                #region "2、导入会员基本信息"
                //===================================会员信息===================
                modelEmp = new HREmpInfo();
                // Every record in this method gets a new GUID as SysID; nothing checks whether the
                // member already exists, so running the import again creates another set of
                // records.
                modelEmp.SysID = System.Guid.NewGuid();
                // All records are written with the Above row status and the current time as their
                // row update time.
                modelEmp.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modelEmp.RowUDTime = System.DateTime.Now;

                // Type key and type name are copied from the member type chosen by the EmpType
                // branch above.
                modelEmp.EmpType = modelEmpType.SysID;
                modelEmp.EmpTypeName = modelEmpType.EmpTypeName;

                modelEmp.EmpNo = strEmpNo;
                modelEmp.EmpName = strEmpName;
                // Every imported member starts with the Normal status; a stopped card in the
                // source only affects the card record, not the member.
                modelEmp.EmpStatus = Convert.ToInt32(HTEmpStatus.Normal);
                modelEmp.EmpJX = PelraRiaTrans.GetChineseSpell(strEmpName);
                modelEmp.EmpSex = ifEmpSex;
                modelEmp.EmpIDNo = strEmpIDNo;
                modelEmp.LinkInfo = strLinkInfo;
                // strEmpBirthday is set just above either to the default or to a formatted date,
                // so it is never empty here and Birthday is always filled.
                if (strEmpBirthday != "")
                {
                    modelEmp.Birthday = DateTime.Parse(strEmpBirthday);
                }

                // Membership starts on the legacy creation day and ends on the shared far-future
                // date.
                modelEmp.StartDay = dtEmpCreateDay;
                modelEmp.EndDay = dtEmpEnd;
                modelEmp.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.CreateDay = System.DateTime.Now;
                modelEmp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEmp.ModifyDay = System.DateTime.Now;

                modelEmp.Remark = strRemark;

                // The member is added before any of its dependent records, since all of them copy
                // modelEmp.SysID and EmpNo.
                blEmp.Add(modelEmp);

                #region "1、会员扩展信息"

                // One extension record per member holds the original legacy number, because EmpNo
                // itself is rewritten with a prefix and padding.
                modEmpExt = new HREmpExtInfo();
                modEmpExt.SysID = System.Guid.NewGuid();
                modEmpExt.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modEmpExt.RowUDTime = System.DateTime.Now;
                modEmpExt.Emp = modelEmp.SysID;
                modEmpExt.EmpNo = modelEmp.EmpNo;
                modEmpExt.EmpName = modelEmp.EmpName;

                // Field name, string type and value together form a named custom field attached to
                // the member.
                modEmpExt.FieldName = "老系统卡号";
                modEmpExt.FieldType = Convert.ToInt32(HTDataFieldType.String);
                // The stored value is the trimmed source number before any prefixing, so the
                // legacy number can still be looked up.
                modEmpExt.FieldValue = strEmpNo_Src;

                modEmpExt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modEmpExt.CreateDay = System.DateTime.Now;
                modEmpExt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modEmpExt.ModifyDay = System.DateTime.Now;

                // Added after the member so that modEmpExt.Emp refers to a member already handed
                // to blEmp.
                blExt.Add(modEmpExt);

                // 照片路径
                strPhotoPath = strPhotoDir + strEmpNo_Src + ".jpg";

                // The photo is looked up as the source number plus .jpg in the Photo folder under
                // the application path; a member without such a file simply gets no photo.
                if (System.IO.File.Exists(strPhotoPath))
                {
                    // Image.FromFile either returns an image or throws, and an unreadable file
                    // throws here without being caught.
                    Image img = Image.FromFile(strPhotoPath);

                    if (img != null)
                    {
                        // SetEmpPhoto is keyed by the member's SysID, so it runs only after
                        // blEmp.Add for that member.
                        blEmp.SetEmpPhoto(modelEmp.SysID, img);
                    }
                }

                #endregion

                #region "2、会员日志信息"
                // An opening log entry is written for every imported member, stamped with the
                // current operator, part, shop and computer from HTGlobalInfo.
                modelLog = new HREmpLogInfo();
                modelLog.SysID = System.Guid.NewGuid();
                modelLog.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modelLog.RowUDTime = System.DateTime.Now;

                modelLog.EmpType = modelEmpType.SysID;
                modelLog.EmpTypeName = modelEmpType.EmpTypeName;
                modelLog.Emp = modelEmp.SysID;
                modelLog.EmpNo = modelEmp.EmpNo;
                modelLog.EmpName = modelEmp.EmpName;
                modelLog.LogTime = System.DateTime.Now;
                // The first log entry for a member uses the SysDeal log type; the deposit section
                // later adds a BillMast entry for the same member.
                modelLog.LogType = Convert.ToInt32(HTLogType.SysDeal);
                // The log text 开户 is the same for every member.
                modelLog.LogText = "开户";
                modelLog.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelLog.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelLog.Computer = HTGlobalInfo.gsComputer;
                modelLog.ComputerIP = HTGlobalInfo.gsComputerIP;

                modelLog.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelLog.CreateDay = System.DateTime.Now;
                modelLog.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelLog.ModifyDay = System.DateTime.Now;
                blLog.Add(modelLog);
                #endregion

                #region "3、会员事件信息"
                // A join event records the member's creation with the current time rather than the
                // legacy creation day.
                modelEvt = new HREmpEvtInfo();
                modelEvt.SysID = System.Guid.NewGuid();
                modelEvt.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modelEvt.RowUDTime = System.DateTime.Now;

                modelEvt.EmpType = modelEmpType.SysID;
                modelEvt.EmpTypeName = modelEmpType.EmpTypeName;
                modelEvt.Emp = modelEmp.SysID;
                modelEvt.EmpNo = modelEmp.EmpNo;
                modelEvt.EmpName = modelEmp.EmpName;
                modelEvt.EvtTime = System.DateTime.Now;
                // NewJoin is the only member event type written by this import.
                modelEvt.EvtType = Convert.ToInt32(HTEmpEvtType.NewJoin);
                modelEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelEvt.Computer = HTGlobalInfo.gsComputer;
                modelEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.CreateDay = System.DateTime.Now;
                modelEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyDay = System.DateTime.Now;

                blEvt.Add(modelEvt);

                #endregion

                #endregion

                #region "3、会员卡片信息"
                //=================================================会员卡信息================================================
                modelCard = new HREmpCardInfo();
                // One card per member, carrying the member's type and key and the card type chosen
                // earlier, which can be the generated-number type.
                modelCard.SysID = System.Guid.NewGuid();
                modelCard.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modelCard.RowUDTime = System.DateTime.Now;

                modelCard.EmpType = modelEmpType.SysID;
                modelCard.EmpTypeName = modelEmpType.EmpTypeName;
                modelCard.Emp = modelEmp.SysID;
                modelCard.EmpNo = modelEmp.EmpNo;
                modelCard.EmpName = modelEmp.EmpName;
                // modelCardType can be either the type chosen by the member-type branch or the
                // replacement type used for members without a card number.
                modelCard.CardType = modelCardType.SysID;
                modelCard.CardTypeName = modelCardType.CardTypeName;
                modelCard.CardNo = strCardNo;
                modelCard.CardShowNo = strCardShowNo;
                // Active by default and switched to Locked below when the source status was G.
                modelCard.CardStatus = Convert.ToInt32(HTCardStatus.Active);

                // The status change day is the import time in both cases.
                if (ifStopCard)
                {
                    modelCard.CardStatus = Convert.ToInt32(HTCardStatus.Locked);
                }
                modelCard.CardStatusChgDay = System.DateTime.Now;
                // Card validity comes from the legacy dates, falling back to the import time when
                // they were null.
                modelCard.StartDay = dtCardStartDay;
                modelCard.EndDay = dtCardEndDay;
                modelCard.IsActive = true;
                // The card keeps its own dates instead of following the member's far-future end
                // day.
                modelCard.IsFollowEmpDay = false;

                modelCard.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelCard.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelCard.Computer = HTGlobalInfo.gsComputer;
                modelCard.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelCard.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelCard.CreateDay = System.DateTime.Now;
                modelCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelCard.ModifyDay = System.DateTime.Now;
                // The card is added before its events and the deposit, which copy its SysID,
                // number and types.
                blCard.Add(modelCard);

                #region "1、会员卡片事件"
                //=======================================卡片事件=============================================
                modelCardEvt = new HRCardEvtInfo();
                // Every card gets a New event copying identifiers from modelCard, so it must be
                // built after modelCard is complete.
                modelCardEvt.SysID = System.Guid.NewGuid();
                modelCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                modelCardEvt.RowUDTime = System.DateTime.Now;

                modelCardEvt.CardType = modelCard.CardType;
                modelCardEvt.CardTypeName = modelCard.CardTypeName;
                modelCardEvt.Card = modelCard.SysID;
                modelCardEvt.CardNo = modelCard.CardNo;
                modelCardEvt.CardShowNo = modelCard.CardShowNo;
                modelCardEvt.CardSN = modelCard.CardSN;
                modelCardEvt.EmpType = modelCard.EmpType;
                modelCardEvt.EmpTypeName = modelCard.EmpTypeName;
                modelCardEvt.Emp = modelCard.Emp;
                modelCardEvt.EmpNo = modelCard.EmpNo;
                modelCardEvt.EmpName = modelCard.EmpName;
                modelCardEvt.EvtTime = System.DateTime.Now;
                // New is written for every card; Lock follows only for stopped cards, keeping the
                // two events in that order.
                modelCardEvt.EvtType = Convert.ToInt32(HTCardEvtType.New);
                modelCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelCardEvt.Computer = HTGlobalInfo.gsComputer;
                modelCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;

                modelCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelCardEvt.CreateDay = System.DateTime.Now;
                modelCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelCardEvt.ModifyDay = System.DateTime.Now;
                blCardEvt.Add(modelCardEvt);

                // A second event documents the locked state set on the card above.
                if (ifStopCard)
                {
                    modelCardEvt = new HRCardEvtInfo();
                    modelCardEvt.SysID = System.Guid.NewGuid();
                    modelCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelCardEvt.RowUDTime = System.DateTime.Now;

                    modelCardEvt.Card = modelCard.SysID;
                    modelCardEvt.CardType = modelCard.CardType;
                    modelCardEvt.CardTypeName = modelCard.CardTypeName;
                    modelCardEvt.CardNo = modelCard.CardNo;
                    modelCardEvt.CardShowNo = modelCard.CardShowNo;
                    modelCardEvt.CardSN = modelCard.CardSN;
                    modelCardEvt.EmpType = modelCard.EmpType;
                    modelCardEvt.EmpTypeName = modelCard.EmpTypeName;
                    modelCardEvt.Emp = modelCard.Emp;
                    modelCardEvt.EmpNo = modelCard.EmpNo;
                    modelCardEvt.EmpName = modelCard.EmpName;
                    modelCardEvt.EvtTime = System.DateTime.Now;
                    // The Lock event reuses the card's identifiers and differs from the New event
                    // only in its event type and new SysID.
                    modelCardEvt.EvtType = Convert.ToInt32(HTCardEvtType.Lock);
                    modelCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelCardEvt.Computer = HTGlobalInfo.gsComputer;
                    modelCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelCardEvt.CreateDay = System.DateTime.Now;
                    modelCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelCardEvt.ModifyDay = System.DateTime.Now;

                    blCardEvt.Add(modelCardEvt);
                }
                #endregion

                #endregion

                #region "4、会员押金"

                // The deposit is billed as one settled sale: a deposit record, a bill master, one
                // detail line, one cash payment and one log entry, all sharing a new bill number
                // and pay number.
                if (deCardDeposit > 0)
                {
                    // Both numbers are taken from blRecordType before any of the records that
                    // carry them are built.
                    strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);
                    strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);

                    #region "01 会员卡押金"

                    // The deposit record stores both record numbers so it can be matched to its
                    // bill and its payment.
                    modelCardDeposit = new HRCardDepositInfo();

                    modelCardDeposit.SysID = System.Guid.NewGuid();
                    modelCardDeposit.BillRecordNo = strBillRecordNo;
                    modelCardDeposit.PayRecordNo = strPayRecordNo;

                    modelCardDeposit.CardType = modelCard.CardType;
                    modelCardDeposit.CardTypeName = modelCard.CardTypeName;
                    modelCardDeposit.Card = modelCard.SysID;
                    modelCardDeposit.CardNo = modelCard.CardNo;
                    modelCardDeposit.CardShowNo = modelCard.CardShowNo;
                    modelCardDeposit.CardSN = modelCard.CardSN;
                    modelCardDeposit.EmpType = modelCard.EmpType;
                    modelCardDeposit.EmpTypeName = modelCard.EmpTypeName;
                    modelCardDeposit.Emp = modelCard.Emp;
                    modelCardDeposit.EmpNo = modelCard.EmpNo;
                    modelCardDeposit.EmpName = modelCard.EmpName;
                    modelCardDeposit.InOutTime = DateTime.Now;
                    // InMoney is the whole positive deposit amount from the source row.
                    modelCardDeposit.InMoney = deCardDeposit;

                    modelCardDeposit.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelCardDeposit.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelCardDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelCardDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelCardDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelCardDeposit.CreateDay = System.DateTime.Now;
                    modelCardDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelCardDeposit.ModifyDay = System.DateTime.Now;

                    // Added before the bill detail because the detail points to
                    // modelCardDeposit.SysID.
                    blCardDeposit.Add(modelCardDeposit);

                    #endregion

                    #region "02 会员卡押金单据"

                    // 单据
                    modelBillMast = new BSBillMasterInfo();
                    // The bill master holds the deposit as paid, real and cost value alike, with
                    // every discount, present and service value set to zero.
                    modelBillMast.SysID = System.Guid.NewGuid();
                    modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillMast.RowUDTime = System.DateTime.Now;
                    modelBillMast.RecordNo = strBillRecordNo;

                    // Deposit, prepaid and time-card bills all use the ConsumeApp class and are
                    // stored as payfinish, already settled.
                    modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                    modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                    // The three value fields are equal because no discount applies. Example: a
                    // deposit of 20 gives PayValue, RealValue and CostValue of 20 each.
                    modelBillMast.PayValue = deCardDeposit;
                    modelBillMast.RealValue = deCardDeposit;
                    modelBillMast.CostValue = deCardDeposit;

                    modelBillMast.RunValue = 0;
                    modelBillMast.DiscountValue = 0;
                    modelBillMast.PresentValue = 0;
                    modelBillMast.ServiceValue = 0;
                    modelBillMast.LowPosValue = 0;
                    modelBillMast.ZeroValue = 0;

                    modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.BillDay = System.DateTime.Now;
                    modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.PayDay = System.DateTime.Now;
                    // The print template number is the integer value of HTRecordPrint.CardDeposit
                    // stored as text, with one print recorded.
                    modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.CardDeposit)).ToString();
                    modelBillMast.RecordPrintNum = 1;

                    modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillMast.Computer = HTGlobalInfo.gsComputer;
                    modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.CreateDay = System.DateTime.Now;
                    modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.ModifyDay = System.DateTime.Now;

                    // The master goes in before its detail and payment, which both reference
                    // modelBillMast.SysID.
                    blBillMast.Add(modelBillMast);

                    //详细
                    modelBillDetl = new BSBillDetailInfo();
                    // One detail line per bill, linked to the master by SysID and by bill record
                    // number.
                    modelBillDetl.SysID = System.Guid.NewGuid();
                    modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillDetl.RowUDTime = System.DateTime.Now;

                    modelBillDetl.Bill = modelBillMast.SysID;
                    modelBillDetl.BillRecordNo = strBillRecordNo;
                    modelBillDetl.BillTime = System.DateTime.Now;
                    // The detail type CardDeposit tells which kind of record BillValue points to.
                    modelBillDetl.BillType = Convert.ToInt32(HTBillType.CardDeposit);

                    // BillValue holds the SysID of the deposit record just added, linking the bill
                    // line back to it.
                    modelBillDetl.BillValue = modelCardDeposit.SysID;
                    // Detail text is the card display number in brackets followed by a fixed
                    // description.
                    modelBillDetl.BillInfo = "[" + modelCard.CardShowNo + "]发卡，收工本费";
                    modelBillDetl.RealValue = deCardDeposit;
                    modelBillDetl.CostValue = deCardDeposit;
                    modelBillDetl.DiscountValue = 0;
                    modelBillDetl.PresentValue = 0;

                    modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.CreateDay = System.DateTime.Now;
                    modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.ModifyDay = System.DateTime.Now;

                    // Added after the master and before the payment.
                    blBillDetl.Add(modelBillDetl);

                    // 支付
                    modelBillPay = new BSBillPayInfo();

                    // A single payment settles the bill in full using the configured default pay
                    // mode.
                    modelBillPay.SysID = System.Guid.NewGuid();
                    modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillPay.RowUDTime = System.DateTime.Now;

                    modelBillPay.Bill = modelBillMast.SysID;
                    modelBillPay.BillRecordNo = strBillRecordNo;
                    modelBillPay.RecordNo = strPayRecordNo;
                    modelBillPay.PayTime = System.DateTime.Now;
                    // The pay mode comes from the class field _modelPayMode for every payment in
                    // this import.
                    modelBillPay.PayMode = _modelPayMode.SysID;
                    modelBillPay.PayModeName = _modelPayMode.PayModeName;
                    modelBillPay.PayValue = deCardDeposit;
                    modelBillPay.ChargeValue = 0;
                    modelBillPay.RealValue = deCardDeposit;
                    // Pay rate 1 and zero charge mean the paid, real, cost and cash amounts are
                    // all the same figure.
                    modelBillPay.PayRate = 1;
                    modelBillPay.CostValue = deCardDeposit;
                    modelBillPay.CashMoney = deCardDeposit;

                    modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillPay.Computer = HTGlobalInfo.gsComputer;
                    modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.CreateDay = System.DateTime.Now;
                    modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.ModifyDay = System.DateTime.Now;

                    // The payment is the last of the three bill records for the deposit.
                    blBillPay.Add(modelBillPay);

                    #endregion

                    #region "03 会员日志信息"
                    // A second log entry, of the BillMast type, records the deposit amount against
                    // the member.
                    modelLog = new HREmpLogInfo();
                    modelLog.SysID = System.Guid.NewGuid();
                    modelLog.RowUDTime = System.DateTime.Now;
                    modelLog.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelLog.Emp = modelCard.Emp;
                    modelLog.EmpNo = modelCard.EmpNo;
                    modelLog.EmpName = modelCard.EmpName;
                    modelLog.EmpType = modelCard.EmpType;
                    modelLog.EmpTypeName = modelCard.EmpTypeName;
                    modelLog.LogTime = System.DateTime.Now;
                    // This entry copies the member fields from modelCard rather than modelEmp;
                    // both hold the same values at this point.
                    modelLog.LogType = Convert.ToInt32(HTLogType.BillMast);
                    // The amount is formatted with two decimals. Example: 20 gives 卡片工本费 20.00.
                    modelLog.LogText = "卡片工本费 " + deCardDeposit.ToString("0.00");
                    modelLog.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelLog.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelLog.Computer = HTGlobalInfo.gsComputer;
                    modelLog.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelLog.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelLog.CreateDay = System.DateTime.Now;
                    modelLog.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelLog.ModifyDay = System.DateTime.Now;

                    // The deposit section ends here; the prepaid section below takes a new pair of
                    // record numbers.
                    blLog.Add(modelLog);
                    #endregion

                }

                #endregion

                #region "5、会员账户"
                //==============================================预充=========================>
                if (deEmpMoney > 0)
                {
                    // A positive balance becomes a money application, an in/out entry and a
                    // settled bill, under bill and pay numbers separate from the deposit's.
                    strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);
                    strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);
                
                    #region "01 会员应用"

                    // The application is bound to the configured money application _modelAppMoney.
                    modelApp = new HREmpAppInfo();
                    modelApp.SysID = System.Guid.NewGuid();
                    modelApp.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelApp.RowUDTime = System.DateTime.Now;

                    modelApp.Emp = modelEmp.SysID;
                    modelApp.EmpNo = modelEmp.EmpNo;
                    modelApp.EmpName = modelEmp.EmpName;

                    // Application key, name and type are copied from _modelAppMoney so the
                    // member's account matches the system definition.
                    modelApp.SysApp = _modelAppMoney.SysID;
                    modelApp.AppName = _modelAppMoney.AppName;
                    modelApp.AppType = _modelAppMoney.AppType;

                    modelApp.UseNum = 1;
                    // Current value, total in value and cash money all equal the imported balance;
                    // nothing has been spent yet.
                    modelApp.CurrValue = deEmpMoney;
                    // The money application uses the same far-future end date as the member.
                    modelApp.EndDay = dtEmpEnd;
                    modelApp.TotalInDay = 0;
                    modelApp.TotalInValue = deEmpMoney;
                    modelApp.TotalOutValue = decimal.Zero;
                    modelApp.CashMoney = deEmpMoney;
                    // Limits follow the member type, and the own maximum, day, month and credit
                    // limits are all zero.
                    modelApp.IsFollowEmpTypeLimit = true;
                    modelApp.MaxValue = 0;
                    modelApp.DayLimitValue = 0;
                    modelApp.MonthLimitValue = 0;
                    modelApp.CreditValue = 0;

                    modelApp.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelApp.Computer = HTGlobalInfo.gsComputer;
                    modelApp.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.CreateDay = System.DateTime.Now;
                    modelApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelApp.ModifyDay = System.DateTime.Now;

                    // The application is added before the in/out entry, though the in/out entry
                    // refers to the application by its SysApp key rather than by this record's
                    // SysID.
                    blApp.Add(modelApp);
                    #endregion

                    #region "02 会员应用出入"

                    // The in/out entry records the balance as a single deposit into an empty
                    // account.
                    modelAppInOut = new HREmpInOutInfo();

                    modelAppInOut.SysID = System.Guid.NewGuid();
                    modelAppInOut.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelAppInOut.RowUDTime = System.DateTime.Now;

                    modelAppInOut.Emp = modelEmp.SysID;
                    modelAppInOut.EmpNo = modelEmp.EmpNo;
                    modelAppInOut.EmpName = modelEmp.EmpName;

                    modelAppInOut.SysApp = _modelAppMoney.SysID;
                    modelAppInOut.AppName = _modelAppMoney.AppName;
                    modelAppInOut.AppType = _modelAppMoney.AppType;

                    modelAppInOut.InOutTime = DateTime.Now;
                    // AppInByDeposit is used for every in/out entry written by this import.
                    modelAppInOut.InOutType = Convert.ToInt32(HTEmpInOutType.AppInByDeposit);

                    // Before-values describe an empty account: value zero, zero uses and the
                    // current time as the previous end day.
                    modelAppInOut.ValueBefore = decimal.Zero;
                    modelAppInOut.EndDayBefore = DateTime.Now;
                    modelAppInOut.UseNumBefore = 0;
                    modelAppInOut.InValue = deEmpMoney;

                    //value
                    modelAppInOut.InDay = 0;
                    // After-values give the full balance, one use and the far-future end day.
                    // Example: a balance of 300 moves from 0 before to 300 after.
                    modelAppInOut.ValueAfter = deEmpMoney;
                    modelAppInOut.EndDayAfter = dtEmpEnd;
                    modelAppInOut.UseNumAfter = 1;

                    modelAppInOut.CashMoney = deEmpMoney;
                    modelAppInOut.CheckBy = HTGlobalInfo.gsOprtNoName;

                    // Bill and pay numbers tie this entry to the bill written next.
                    modelAppInOut.BillRecordNo = strBillRecordNo;
                    modelAppInOut.PayRecordNo = strPayRecordNo;
                    modelAppInOut.IsActive = true;

                    modelAppInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelAppInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelAppInOut.Computer = HTGlobalInfo.gsComputer;
                    modelAppInOut.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelAppInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelAppInOut.CreateDay = System.DateTime.Now;
                    modelAppInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelAppInOut.ModifyDay = System.DateTime.Now;
                    // Added before the bill detail because the detail points to
                    // modelAppInOut.SysID.
                    blAppInOut.Add(modelAppInOut);

                    #endregion

                    #region "03 会员账户单据"

                    // 单据
                    modelBillMast = new BSBillMasterInfo();
                    // The prepaid bill follows the same shape as the deposit bill, with the
                    // balance as its value.
                    modelBillMast.SysID = System.Guid.NewGuid();
                    modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillMast.RowUDTime = System.DateTime.Now;
                    modelBillMast.RecordNo = strBillRecordNo;

                    modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                    modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                    modelBillMast.PayValue = deEmpMoney;
                    modelBillMast.RealValue = deEmpMoney;
                    modelBillMast.CostValue = deEmpMoney;

                    modelBillMast.RunValue = 0;
                    modelBillMast.DiscountValue = 0;
                    modelBillMast.PresentValue = 0;
                    modelBillMast.ServiceValue = 0;
                    modelBillMast.LowPosValue = 0;
                    modelBillMast.ZeroValue = 0;

                    modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.BillDay = System.DateTime.Now;
                    modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.PayDay = System.DateTime.Now;
                    //  记录单打印
                    modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.AppConsume)).ToString();
                    modelBillMast.RecordPrintNum = 1;

                    modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillMast.Computer = HTGlobalInfo.gsComputer;
                    modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.CreateDay = System.DateTime.Now;
                    modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.ModifyDay = System.DateTime.Now;

                    // Master added before its detail and payment.
                    blBillMast.Add(modelBillMast);

                    //详细
                    modelBillDetl = new BSBillDetailInfo();
                    modelBillDetl.SysID = System.Guid.NewGuid();
                    modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillDetl.RowUDTime = System.DateTime.Now;

                    modelBillDetl.Bill = modelBillMast.SysID;
                    modelBillDetl.BillRecordNo = strBillRecordNo;
                    modelBillDetl.BillTime = System.DateTime.Now;
                    modelBillDetl.BillType = Convert.ToInt32(HTBillType.AppInByCharge);

                    // BillValue links the line to the in/out entry rather than to the application.
                    modelBillDetl.BillValue = modelAppInOut.SysID;
                    // Text is the member's EmpNoName value, a fixed word and the amount with two
                    // decimals.
                    modelBillDetl.BillInfo = modelEmp.EmpNoName + "充值" + deEmpMoney.ToString("0.00");
                    modelBillDetl.RealValue = deEmpMoney;
                    modelBillDetl.CostValue = deEmpMoney;
                    modelBillDetl.DiscountValue = 0;
                    modelBillDetl.PresentValue = 0;

                    modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.CreateDay = System.DateTime.Now;
                    modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.ModifyDay = System.DateTime.Now;

                    blBillDetl.Add(modelBillDetl);

                    // 支付
                    modelBillPay = new BSBillPayInfo();

                    modelBillPay.SysID = System.Guid.NewGuid();
                    modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillPay.RowUDTime = System.DateTime.Now;

                    modelBillPay.Bill = modelBillMast.SysID;
                    modelBillPay.BillRecordNo = strBillRecordNo;
                    modelBillPay.RecordNo = strPayRecordNo;
                    modelBillPay.PayTime = System.DateTime.Now;
                    modelBillPay.PayMode = _modelPayMode.SysID;
                    modelBillPay.PayModeName = _modelPayMode.PayModeName;
                    modelBillPay.PayValue = deEmpMoney;
                    modelBillPay.ChargeValue = 0;
                    modelBillPay.RealValue = deEmpMoney;
                    modelBillPay.PayRate = 1;
                    modelBillPay.CostValue = deEmpMoney;
                    modelBillPay.CashMoney = deEmpMoney;                    

                    modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillPay.Computer = HTGlobalInfo.gsComputer;
                    modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.CreateDay = System.DateTime.Now;
                    modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillPay.ModifyDay = System.DateTime.Now;

                    // The prepaid section always has a payment because it runs only when the
                    // balance is positive.
                    blBillPay.Add(modelBillPay);

                    #endregion
                }

                #endregion

                #region "6、会员应应用"

                #region "次卡"
                // Finds this member's rows in dsTimes by comparing the EmpNo column text with the
                // trimmed source number, and converts each to an anonymous record. ToList
                // materialises them before the loop body, which may continue or return.
                foreach (var item in dsTimes.AsEnumerable()
                      .Where(u => u["EmpNo"].ToString() == strEmpNo_Src)
                      .Select(u => new
                      {
                          strAppNo = u["AppNo"].ToString(),
                          deAppValue = Convert.ToDecimal(u["AppValue"]),
                          dtAppEndDay = Convert.ToDateTime(u["EndDay"]),
                      })
                      .ToList())
                {
                    // The anonymous fields are copied into the method's shared variables before
                    // use.
                    strAppNo = item.strAppNo;
                    deAppValue = item.deAppValue;
                    dtAppEndDay = item.dtAppEndDay;

                    // Looks up the mapping row for this item number in _EmpTrans; only the first
                    // matching row is used, and all its columns are read as text.
                    var modelEmpTrans = _EmpTrans.AsEnumerable()
                        .Where(u => u["ItemNo"].ToString() == strAppNo)
                        .Select(u => new
                        {
                            ItemNo = u["ItemNo"].ToString(),
                            ItemName = u["ItemName"].ToString(),
                            ItemType = u["ItemType"].ToString(),
                            ItemPrice = u["ItemPrice"].ToString(),
                            TransName = u["TransName"].ToString(),
                            TransRate = u["TransRate"].ToString(),
                            TrainerNo = u["TrainerNo"].ToString(),
                            TrainerName = u["TrainerName"].ToString(),
                        })
                        .FirstOrDefault();

                    // An item number without a mapping row is logged and skipped, and the loop
                    // moves to the member's next item; this is the only lookup failure in the
                    // method that does not end the import.
                    if (modelEmpTrans == null)
                    {
                        strInfo = "场地编号[" + strAppNo + "]不导入";
                        WriteLog(strInfo, HTRunLogType.AppException);
                        continue;
                    }

                    // 资产操作
                    strItemType = modelEmpTrans.ItemType;
                    // Price and rate are stored as text in the anonymous record and converted to
                    // decimal here, so a non-numeric mapping value throws.
                    deItemPrice = Convert.ToDecimal(modelEmpTrans.ItemPrice);
                    strTransName = modelEmpTrans.TransName;
                    // The rate multiplies the converted amount credited to the application; it
                    // does not affect the money billed.
                    deRate = Convert.ToDecimal(modelEmpTrans.TransRate);

                    strTrainerNo = modelEmpTrans.TrainerNo;

                    // The mapping's item type picks one of three branches; any type other than
                    // these three matches none of them, and the item is skipped without a log
                    // entry.
                    if (strItemType == "时卡")
                    {
                        #region "资产处理"

                        // The target application is found by matching its name to the mapping's
                        // TransName; the first match is used.
                        modelSysApp = _listApp
                            .Where(a => a.AppName == strTransName)
                            .FirstOrDefault();

                        // An unknown application name is logged as an exception and ends the whole
                        // import, including the hand-card section.
                        if (modelSysApp == null)
                        {
                            strInfo = "系统应用配置[" + strTransName + "]不正确";

                            WriteLog(strInfo, HTRunLogType.AppException);
                            return;
                        }

                        // Splits the source value into its whole part and the fraction, and
                        // divides the fraction by 0.6. Example: 3.30 gives 3 plus 0.30 / 0.6 =
                        // 0.5, so 3.5. The int cast drops the fraction toward zero.
                        deAppInValue = (Decimal)((int)deAppValue) + (deAppValue - (Decimal)((int)deAppValue)) / 0.6m;

                        // Example continued: with a rate of 2, 3.5 becomes 7.
                        deAppInValue = deAppInValue * deRate;

                        // PelraRiaCalc.GetDecimal is applied with 2 to the converted amount before
                        // it is stored on the application and in/out entry.
                        deAppInValue = PelraRiaCalc.GetDecimal(deAppInValue, 2);

                        // 收费
                        deBillValue = deAppValue * deItemPrice;

                        // The bill number is taken for every time item, even when the charge is
                        // zero, because the bill master and detail are written in both cases.
                        strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);

                        // The charge is the unconverted source value times the item price.
                        // Example: 3.30 at price 20 gives 66. A pay number is taken only when the
                        // charge is above zero.
                        if (deBillValue > 0)
                        {
                            strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);
                        }
                        else
                        {
                            // With a zero or negative charge the pay number is left empty on the
                            // in/out entry and no payment is written.
                            strPayRecordNo = "";
                        }

                        //会员应用
                        modelApp = new HREmpAppInfo();
                        modelApp.SysID = System.Guid.NewGuid();
                        modelApp.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelApp.RowUDTime = System.DateTime.Now;

                        modelApp.Emp = modelEmp.SysID;
                        modelApp.EmpNo = modelEmp.EmpNo;
                        modelApp.EmpName = modelEmp.EmpName;

                        modelApp.SysApp = modelSysApp.SysID;
                        modelApp.AppName = modelSysApp.AppName;
                        modelApp.AppType = modelSysApp.AppType;

                        modelApp.UseNum = 1;
                        // The converted amount is both the current and the total in value of the
                        // new application.
                        modelApp.CurrValue = deAppInValue;
                        modelApp.EndDay = dtAppEndDay;
                        modelApp.TotalInDay = 0;
                        modelApp.TotalInValue = deAppInValue;
                        modelApp.TotalOutValue = decimal.Zero;
                        // Cash money is the billed charge, which can differ from the credited
                        // amount because the conversion and rate apply only to the latter.
                        modelApp.CashMoney = deBillValue;
                        modelApp.IsFollowEmpTypeLimit = true;
                        modelApp.MaxValue = 0;
                        modelApp.DayLimitValue = 0;
                        modelApp.MonthLimitValue = 0;
                        modelApp.CreditValue = 0;

                        modelApp.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelApp.Computer = HTGlobalInfo.gsComputer;
                        modelApp.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelApp.CreateDay = System.DateTime.Now;
                        modelApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelApp.ModifyDay = System.DateTime.Now;

                        blApp.Add(modelApp);

                        //会员出入
                        modelAppInOut = new HREmpInOutInfo();

                        modelAppInOut.SysID = System.Guid.NewGuid();
                        modelAppInOut.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelAppInOut.RowUDTime = System.DateTime.Now;

                        modelAppInOut.Emp = modelEmp.SysID;
                        modelAppInOut.EmpNo = modelEmp.EmpNo;
                        modelAppInOut.EmpName = modelEmp.EmpName;

                        modelAppInOut.SysApp = modelSysApp.SysID;
                        modelAppInOut.AppName = modelSysApp.AppName;
                        modelAppInOut.AppType = modelSysApp.AppType;

                        modelAppInOut.InOutTime = DateTime.Now;
                        // The in/out entry again starts from an empty application and ends at the
                        // converted amount and the item's end day.
                        modelAppInOut.InOutType = Convert.ToInt32(HTEmpInOutType.AppInByDeposit);

                        modelAppInOut.ValueBefore = decimal.Zero;
                        modelAppInOut.EndDayBefore = DateTime.Now;
                        modelAppInOut.UseNumBefore = 0;
                        modelAppInOut.InValue = deAppInValue;

                        //value
                        modelAppInOut.InDay = 0;
                        // Value after equals value in because nothing was there before.
                        modelAppInOut.ValueAfter = deAppInValue;
                        modelAppInOut.EndDayAfter = dtAppEndDay;
                        modelAppInOut.UseNumAfter = 1;

                        // Cash recorded on the entry is the charge, matching the bill written
                        // next.
                        modelAppInOut.CashMoney = deBillValue;
                        modelAppInOut.CheckBy = HTGlobalInfo.gsOprtNoName;

                        modelAppInOut.BillRecordNo = strBillRecordNo;
                        modelAppInOut.PayRecordNo = strPayRecordNo;
                        modelAppInOut.IsActive = true;

                        modelAppInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelAppInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelAppInOut.Computer = HTGlobalInfo.gsComputer;
                        modelAppInOut.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelAppInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelAppInOut.CreateDay = System.DateTime.Now;
                        modelAppInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelAppInOut.ModifyDay = System.DateTime.Now;
                        blAppInOut.Add(modelAppInOut);


                        // 账单
                        modelBillMast = new BSBillMasterInfo();
                        // The bill master is written even for a zero charge, with all its values
                        // then zero.
                        modelBillMast.SysID = System.Guid.NewGuid();
                        modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelBillMast.RowUDTime = System.DateTime.Now;

                        modelBillMast.RecordNo = strBillRecordNo;

                        modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                        modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                        // Paid, real and cost values all equal the charge; discount-type fields
                        // are zero.
                        modelBillMast.PayValue = deBillValue;
                        modelBillMast.RealValue = deBillValue;
                        modelBillMast.CostValue = deBillValue;

                        modelBillMast.RunValue = 0;
                        modelBillMast.DiscountValue = 0;
                        modelBillMast.PresentValue = 0;
                        modelBillMast.ServiceValue = 0;
                        modelBillMast.LowPosValue = 0;
                        modelBillMast.ZeroValue = 0;

                        modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.BillDay = System.DateTime.Now;
                        modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.PayDay = System.DateTime.Now;
                        //  记录单打印
                        modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.AppConsume)).ToString();
                        modelBillMast.RecordPrintNum = 1;

                        modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelBillMast.Computer = HTGlobalInfo.gsComputer;
                        modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.CreateDay = System.DateTime.Now;
                        modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.ModifyDay = System.DateTime.Now;

                        blBillMast.Add(modelBillMast);

                        

                        //详细
                        modelBillDetl = new BSBillDetailInfo();
                        modelBillDetl.SysID = System.Guid.NewGuid();
                        modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelBillDetl.RowUDTime = System.DateTime.Now;

                        modelBillDetl.Bill = modelBillMast.SysID;
                        modelBillDetl.BillRecordNo = strBillRecordNo;
                        modelBillDetl.BillTime = System.DateTime.Now;
                        modelBillDetl.BillType = Convert.ToInt32(HTBillType.AppInByCharge);

                        modelBillDetl.BillValue = modelAppInOut.SysID;
                        // Text names the application and the credited amount, not the charge.
                        // Example: application name A credited 7 gives the member's EmpNoName, 充值,
                        // A-7.00.
                        modelBillDetl.BillInfo = modelEmp.EmpNoName + "充值" + modelAppInOut.AppName + "-" + modelAppInOut.InValue.ToString("0.00");
                        modelBillDetl.RealValue = deBillValue;
                        modelBillDetl.CostValue = deBillValue;
                        modelBillDetl.DiscountValue = 0;
                        modelBillDetl.PresentValue = 0;

                        modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                        modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetl.CreateDay = System.DateTime.Now;
                        modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetl.ModifyDay = System.DateTime.Now;

                        blBillDetl.Add(modelBillDetl);


                        // 支付
                        if (deBillValue > 0)
                        {
                            // A payment is written only for a positive charge, matching the pay
                            // number taken above.
                            modelBillPay = new BSBillPayInfo();

                            modelBillPay.SysID = System.Guid.NewGuid();
                            modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                            modelBillPay.RowUDTime = System.DateTime.Now;

                            modelBillPay.Bill = modelBillMast.SysID;
                            modelBillPay.BillRecordNo = strBillRecordNo;
                            modelBillPay.RecordNo = strPayRecordNo;
                            modelBillPay.PayTime = System.DateTime.Now;
                            modelBillPay.PayMode = _modelPayMode.SysID;
                            modelBillPay.PayModeName = _modelPayMode.PayModeName;
                            modelBillPay.PayValue = deBillValue;
                            modelBillPay.ChargeValue = 0;
                            modelBillPay.RealValue = deBillValue;
                            modelBillPay.PayRate = 1;
                            modelBillPay.CostValue = deBillValue;
                            modelBillPay.CashMoney = deBillValue;

                            modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelBillPay.Computer = HTGlobalInfo.gsComputer;
                            modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                            modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillPay.CreateDay = System.DateTime.Now;
                            modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillPay.ModifyDay = System.DateTime.Now;

                            blBillPay.Add(modelBillPay);
                        }

                        #endregion
                    }
                    else if (strItemType == "期限卡")
                    {
                        #region "资产处理"

                        // Period items also look up the application by name, then additionally
                        // require it to be of the Limit type.
                        modelSysApp = _listApp
                            .Where(a => a.AppName == strTransName)
                            .FirstOrDefault();

                        if (modelSysApp == null)
                        {
                            strInfo = "系统应用配置[" + strTransName + "]不正确";

                            WriteLog(strInfo, HTRunLogType.AppException);
                            return;
                        }

                        // An application found by name but of another type is logged and ends the
                        // import, like a missing one.
                        if (modelSysApp.AppType != (Int32)HTAppType.Limit)
                        {
                            strInfo = "系统应用[" + strTransName + "]类型不正确";

                            WriteLog(strInfo, HTRunLogType.AppException);
                            return;
                        }

                        // PelraRiaTime.GetTimeSpan is asked for the span in its Day unit from now
                        // to the item's end day.
                        iMinLimit = PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Day, DateTime.Now, dtAppEndDay, false);

                        // A past end day can give a negative count, which is clamped to zero.
                        if (iMinLimit < 0)
                        {
                            iMinLimit = 0;
                        }

                        // The charge is reset for every period item and set only for a positive
                        // day count. Example: 30 days at price 5 gives 150.
                        deBillValue = 0;

                        if(iMinLimit > 0)
                        {
                            deBillValue = iMinLimit * deItemPrice;
                        }

                        // 会员应用
                        modelApp = new HREmpAppInfo();
                        modelApp.SysID = System.Guid.NewGuid();
                        modelApp.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelApp.RowUDTime = System.DateTime.Now;

                        modelApp.Emp = modelEmp.SysID;
                        modelApp.EmpNo = modelEmp.EmpNo;
                        modelApp.EmpName = modelEmp.EmpName;

                        modelApp.SysApp = modelSysApp.SysID;
                        modelApp.AppName = modelSysApp.AppName;
                        modelApp.AppType = modelSysApp.AppType;

                        modelApp.UseNum = 1;
                        // A period application holds no value; its entitlement lies in the end day
                        // and the total day count.
                        modelApp.CurrValue = decimal.Zero;
                        modelApp.EndDay = dtAppEndDay;
                        // TotalInDay records the remaining days as of the import, which can be
                        // zero for an expired item.
                        modelApp.TotalInDay = iMinLimit;
                        modelApp.TotalInValue = decimal.Zero;
                        modelApp.TotalOutValue = decimal.Zero;
                        modelApp.CashMoney = deBillValue;
                        modelApp.IsFollowEmpTypeLimit = true;
                        modelApp.MaxValue = 0;
                        modelApp.DayLimitValue = 0;
                        modelApp.MonthLimitValue = 0;
                        modelApp.CreditValue = 0;

                        modelApp.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelApp.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelApp.Computer = HTGlobalInfo.gsComputer;
                        modelApp.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelApp.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelApp.CreateDay = System.DateTime.Now;
                        modelApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelApp.ModifyDay = System.DateTime.Now;

                        // The application is added for every period item, expired or not.
                        blApp.Add(modelApp);

                        // In/out entry, bill and payment exist only when days remain; an expired
                        // period item leaves just the application.
                        if (iMinLimit > 0)
                        {
                            strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);

                            if (deBillValue > 0)
                            {
                                strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);
                            }
                            else
                            {
                                strPayRecordNo = "";
                            }

                            //会员出入
                            modelAppInOut = new HREmpInOutInfo();

                            modelAppInOut.SysID = System.Guid.NewGuid();
                            modelAppInOut.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                            modelAppInOut.RowUDTime = System.DateTime.Now;

                            modelAppInOut.Emp = modelEmp.SysID;
                            modelAppInOut.EmpNo = modelEmp.EmpNo;
                            modelAppInOut.EmpName = modelEmp.EmpName;

                            modelAppInOut.SysApp = modelSysApp.SysID;
                            modelAppInOut.AppName = modelSysApp.AppName;
                            modelAppInOut.AppType = modelSysApp.AppType;

                            modelAppInOut.InOutTime = DateTime.Now;
                            modelAppInOut.InOutType = Convert.ToInt32(HTEmpInOutType.AppInByDeposit);                            

                            modelAppInOut.EndDayBefore = DateTime.Now;
                            modelAppInOut.UseNumBefore = 0;

                            // The entry records days added rather than a value; ValueBefore,
                            // InValue and ValueAfter are not assigned in this branch.
                            modelAppInOut.InDay = iMinLimit;
       
                            modelAppInOut.EndDayAfter = dtAppEndDay;
                            modelAppInOut.UseNumAfter = 1;

                            modelAppInOut.CashMoney = deBillValue;
                            modelAppInOut.CheckBy = HTGlobalInfo.gsOprtNoName;

                            modelAppInOut.BillRecordNo = strBillRecordNo;
                            modelAppInOut.PayRecordNo = strPayRecordNo;
                            modelAppInOut.IsActive = true;

                            modelAppInOut.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelAppInOut.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelAppInOut.Computer = HTGlobalInfo.gsComputer;
                            modelAppInOut.ComputerIP = HTGlobalInfo.gsComputerIP;

                            modelAppInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelAppInOut.CreateDay = System.DateTime.Now;
                            modelAppInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelAppInOut.ModifyDay = System.DateTime.Now;
                            blAppInOut.Add(modelAppInOut);


                            // 账单
                            modelBillMast = new BSBillMasterInfo();
                            modelBillMast.SysID = System.Guid.NewGuid();
                            modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                            modelBillMast.RowUDTime = System.DateTime.Now;

                            modelBillMast.RecordNo = strBillRecordNo;

                            modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                            modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                            modelBillMast.PayValue = deBillValue;
                            modelBillMast.RealValue = deBillValue;
                            modelBillMast.CostValue = deBillValue;

                            modelBillMast.RunValue = 0;
                            modelBillMast.DiscountValue = 0;
                            modelBillMast.PresentValue = 0;
                            modelBillMast.ServiceValue = 0;
                            modelBillMast.LowPosValue = 0;
                            modelBillMast.ZeroValue = 0;

                            modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMast.BillDay = System.DateTime.Now;
                            modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMast.PayDay = System.DateTime.Now;
                            //  记录单打印
                            modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.AppConsume)).ToString();
                            modelBillMast.RecordPrintNum = 1;

                            modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelBillMast.Computer = HTGlobalInfo.gsComputer;
                            modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                            modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMast.CreateDay = System.DateTime.Now;
                            modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMast.ModifyDay = System.DateTime.Now;

                            blBillMast.Add(modelBillMast);

                            //详细
                            modelBillDetl = new BSBillDetailInfo();
                            modelBillDetl.SysID = System.Guid.NewGuid();
                            modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                            modelBillDetl.RowUDTime = System.DateTime.Now;

                            modelBillDetl.Bill = modelBillMast.SysID;
                            modelBillDetl.BillRecordNo = strBillRecordNo;
                            modelBillDetl.BillTime = System.DateTime.Now;
                            modelBillDetl.BillType = Convert.ToInt32(HTBillType.AppInByCharge);

                            modelBillDetl.BillValue = modelAppInOut.SysID;
                            // Text names the application and the day count formatted without
                            // decimals. Example: 30 days gives A-30.
                            modelBillDetl.BillInfo = modelEmp.EmpNoName + "充值" + modelAppInOut.AppName + "-" + modelAppInOut.InDay.ToString("0");
                            modelBillDetl.RealValue = deBillValue;
                            modelBillDetl.CostValue = deBillValue;
                            modelBillDetl.DiscountValue = 0;
                            modelBillDetl.PresentValue = 0;

                            modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                            modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                            modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillDetl.CreateDay = System.DateTime.Now;
                            modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillDetl.ModifyDay = System.DateTime.Now;

                            blBillDetl.Add(modelBillDetl);

                            // 支付
                            if (deBillValue > 0)
                            {
                                // Payment only for a positive charge, as in the other branches.
                                modelBillPay = new BSBillPayInfo();

                                modelBillPay.SysID = System.Guid.NewGuid();
                                modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                                modelBillPay.RowUDTime = System.DateTime.Now;

                                modelBillPay.Bill = modelBillMast.SysID;
                                modelBillPay.BillRecordNo = strBillRecordNo;
                                modelBillPay.RecordNo = strPayRecordNo;
                                modelBillPay.PayTime = System.DateTime.Now;
                                modelBillPay.PayMode = _modelPayMode.SysID;
                                modelBillPay.PayModeName = _modelPayMode.PayModeName;
                                modelBillPay.PayValue = deBillValue;
                                modelBillPay.ChargeValue = 0;
                                modelBillPay.RealValue = deBillValue;
                                modelBillPay.PayRate = 1;
                                modelBillPay.CostValue = deBillValue;
                                modelBillPay.CashMoney = deBillValue;

                                modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                                modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                                modelBillPay.Computer = HTGlobalInfo.gsComputer;
                                modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                                modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                                modelBillPay.CreateDay = System.DateTime.Now;
                                modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelBillPay.ModifyDay = System.DateTime.Now;

                                blBillPay.Add(modelBillPay);
                            }

                        }

                        #endregion
                    }
                    else if (strItemType == "培训")
                    {

                        #region "资产处理"

                        // Training items look up the course by the mapping's TransName and the
                        // trainer by the mapping's TrainerNo; either lookup failing ends the
                        // import.
                        modelCourse = _listCourse
                            .Where(a => a.CourseName == strTransName)
                            .FirstOrDefault();

                        if (modelCourse == null)
                        {
                            strInfo = "培训课程配置[" + strTransName + "]不正确";

                            WriteLog(strInfo, HTRunLogType.AppException);
                            return;
                        }

                        // Trainers are matched on EmpNo, the first match being used.
                        modelTrainer = _listTrainer
                            .Where(a => a.EmpNo == strTrainerNo)
                            .FirstOrDefault();

                        if (modelTrainer == null)
                        {
                            strInfo = "培训教练配置[" + strTrainerNo + "]不正确";

                            WriteLog(strInfo, HTRunLogType.AppException);
                            return;
                        }

                        // Same conversion as the time-card branch: whole part plus fraction
                        // divided by 0.6, times the rate, then GetDecimal with 2. Example: 10.30
                        // at rate 1 gives 10.5.
                        deAppInValue = (Decimal)((int)deAppValue) + (deAppValue - (Decimal)((int)deAppValue)) / 0.6m;

                        deAppInValue = deAppInValue * deRate;

                        deAppInValue = PelraRiaCalc.GetDecimal(deAppInValue, 2);

                        // 收费
                        deBillValue = deAppValue * deItemPrice;

                        // 记录单资料
                        strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);

                        if (deBillValue > 0)
                        {
                            // 付款单资料
                            strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);
                        }
                        else
                        {
                            strPayRecordNo = "";
                        }

                        // 培训报名
                        modelTrainSign = new TRTrainSignInfo();
                        // A sign-up record takes the place of an application for training items;
                        // its session count is the converted amount.
                        modelTrainSign.SysID = System.Guid.NewGuid();
                        modelTrainSign.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelTrainSign.RowUDTime = System.DateTime.Now;
                        modelTrainSign.Emp = modelEmp.SysID;
                        modelTrainSign.EmpNo = modelEmp.EmpNo;
                        modelTrainSign.EmpName = modelEmp.EmpName;
                        modelTrainSign.EmpType = modelEmp.EmpType;
                        modelTrainSign.EmpTypeName = modelEmp.EmpTypeName;
                        modelTrainSign.Course = modelCourse.SysID;
                        modelTrainSign.CourseName = modelCourse.CourseName;
                        modelTrainSign.SignTime = System.DateTime.Now;
                        // The sign-up starts at the import time and ends on the item's end day
                        // from dsTimes.
                        modelTrainSign.StartDay = DateTime.Now;
                        modelTrainSign.EndDay = dtAppEndDay;

                        modelTrainSign.Trainer = modelTrainer.SysID;
                        // TrainNum holds the converted session count and TrainPrice the charge,
                        // which is the unconverted source value times the price.
                        modelTrainSign.TrainNum = deAppInValue;
                        modelTrainSign.DefaultRegNum = modelCourse.DefaultRegNum;
                        // Default registration count, training time and the in-before and
                        // out-after values are copied from the configured course.
                        modelTrainSign.TrainTime = modelCourse.TrainTime;
                        modelTrainSign.TrainPrice = deBillValue;
                        modelTrainSign.InBefore = modelCourse.InBefore;
                        modelTrainSign.OutAfter = modelCourse.OutAfter;

                        modelTrainSign.RegNum = 0;
                        modelTrainSign.PatchRegNum = 0;
                        modelTrainSign.CashMoney = deBillValue;

                        modelTrainSign.BillRecordNo = strBillRecordNo;
                        modelTrainSign.PayRecordNo = strPayRecordNo;

                        modelTrainSign.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelTrainSign.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelTrainSign.Computer = HTGlobalInfo.gsComputer;
                        modelTrainSign.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelTrainSign.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelTrainSign.CreateDay = System.DateTime.Now;
                        modelTrainSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelTrainSign.ModifyDay = System.DateTime.Now;
                        // Sign-ups go through blTrainSign.Save rather than an Add method.
                        blTrainSign.Save(modelTrainSign);

                        // 账单
                        modelBillMast = new BSBillMasterInfo();
                        modelBillMast.SysID = System.Guid.NewGuid();
                        modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelBillMast.RowUDTime = System.DateTime.Now;
                        modelBillMast.RecordNo = strBillRecordNo;

                        modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                        modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                        modelBillMast.PayValue = deBillValue;
                        modelBillMast.RealValue = deBillValue;
                        modelBillMast.CostValue = deBillValue;

                        modelBillMast.RunValue = 0;
                        modelBillMast.DiscountValue = 0;
                        modelBillMast.PresentValue = 0;
                        modelBillMast.ServiceValue = 0;
                        modelBillMast.LowPosValue = 0;
                        modelBillMast.ZeroValue = 0;

                        modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.BillDay = System.DateTime.Now;
                        modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.PayDay = System.DateTime.Now;
                        // Training bills use the CourseReg print template instead of AppConsume.
                        modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.CourseReg)).ToString();
                        modelBillMast.RecordPrintNum = 1;

                        modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelBillMast.Computer = HTGlobalInfo.gsComputer;
                        modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.CreateDay = System.DateTime.Now;
                        modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillMast.ModifyDay = System.DateTime.Now;

                        blBillMast.Add(modelBillMast);

                        //详细
                        modelBillDetl = new BSBillDetailInfo();
                        modelBillDetl.SysID = System.Guid.NewGuid();
                        modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelBillDetl.RowUDTime = System.DateTime.Now;

                        modelBillDetl.Bill = modelBillMast.SysID;
                        modelBillDetl.BillRecordNo = strBillRecordNo;
                        modelBillDetl.BillTime = System.DateTime.Now;
                        // Detail type CourseReg marks BillValue as a sign-up SysID.
                        modelBillDetl.BillType = Convert.ToInt32(HTBillType.CourseReg);

                        // The detail links to the sign-up just saved, so the sign-up must be saved
                        // before this line.
                        modelBillDetl.BillValue = modelTrainSign.SysID;
                        // Text names the course and the session count with two decimals.
                        modelBillDetl.BillInfo = modelEmp.EmpNoName + "报名" + modelTrainSign.CourseName + "-" + modelTrainSign.TrainNum.ToString("0.00");
                        modelBillDetl.RealValue = deBillValue;
                        modelBillDetl.CostValue = deBillValue;
                        modelBillDetl.DiscountValue = 0;
                        modelBillDetl.PresentValue = 0;

                        modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                        modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetl.CreateDay = System.DateTime.Now;
                        modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillDetl.ModifyDay = System.DateTime.Now;
                        blBillDetl.Add(modelBillDetl);
                        

                        // 支付
                        if (deBillValue > 0)
                        {
                            // Payment only for a positive charge, sharing the pay number taken
                            // above.
                            modelBillPay = new BSBillPayInfo();

                            modelBillPay.SysID = System.Guid.NewGuid();
                            modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                            modelBillPay.RowUDTime = System.DateTime.Now;

                            modelBillPay.Bill = modelBillMast.SysID;
                            modelBillPay.BillRecordNo = strBillRecordNo;
                            modelBillPay.RecordNo = strPayRecordNo;
                            modelBillPay.PayTime = System.DateTime.Now;
                            modelBillPay.PayMode = _modelPayMode.SysID;
                            modelBillPay.PayModeName = _modelPayMode.PayModeName;
                            modelBillPay.PayValue = deBillValue;
                            modelBillPay.ChargeValue = 0;
                            modelBillPay.RealValue = deBillValue;
                            modelBillPay.PayRate = 1;
                            modelBillPay.CostValue = deBillValue;
                            modelBillPay.CashMoney = deBillValue;

                            modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                            modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                            modelBillPay.Computer = HTGlobalInfo.gsComputer;
                            modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                            modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillPay.CreateDay = System.DateTime.Now;
                            modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillPay.ModifyDay = System.DateTime.Now;
                            blBillPay.Add(modelBillPay);
                        }

                        #endregion

                    }

                }
                #endregion

                #region "培训"

                // 会员培训
                foreach (var item in dsCourses.AsEnumerable()
                      .Where(u => u["EmpNo"].ToString() == strEmpNo_Src)
                      .Select(u => new
                      {
                          classno = u["classno"].ToString(),
                          classname = u["classname"].ToString(),
                          trainnum = Convert.ToDecimal(u["trainnum"]),
                          trainer = u["trainer"].ToString(),

                          regnum = Convert.ToDecimal(u["regnum"]),
                          price = Convert.ToDecimal(u["price"]),
                          weekday = Convert.ToInt32(u["weekday"]),
                          weekday1 = Convert.ToInt32(u["weekday1"]),
                          inbefore = Convert.ToInt32(u["inbefore"]),
                          outafter = Convert.ToInt32(u["outafter"]),
                          startday = Convert.ToDateTime(u["startday"]),
                          endday = Convert.ToDateTime(u["endday"]),
                          starttime = Convert.ToDateTime(u["starttime"]),
                          endtime = Convert.ToDateTime(u["endtime"]),
                          starttime1 = Convert.ToDateTime(u["starttime1"]),
                          endtime1 = Convert.ToDateTime(u["endtime1"]),
                      })
                      .ToList())
                {
                    #region "获取数据"

                    // 课程
                    strClassNo = item.classno;
                    // Each course row is copied into shared variables first; the lookups and
                    // amounts below use only those variables.
                    strClassName = item.classname;
                    deClassTrainNum = item.trainnum;
                    deClassRegNum = item.regnum;

                    // The source price is divided by 100 before use. Example: 120000 becomes 1200.
                    deClassPrice = item.price / 100;

                    dtClassDateStart = item.startday;
                    dtClassDateEnd = item.endday;

                    dtClassTimeStart = item.starttime;
                    dtClassTimeEnd = item.endtime;

                    dtClassTimeStart1 = item.starttime1;
                    dtClassTimeEnd1 = item.endtime1;

                    // Both weekday columns are passed through ChgWeekDay before being stored on
                    // the sign-up.
                    iClassWeekDay = ChgWeekDay(item.weekday);
                    iClassWeekDay1 = ChgWeekDay(item.weekday1);

                    // /60补
                    iClassInBefore = item.inbefore / 60;
                    // Like inbefore just above, outafter is integer-divided by 60, so any
                    // remainder is dropped. Example: 1800 gives 30 and 90 gives 1.
                    iClassOutAfter = item.outafter / 60;                

                    strTrainerNo = item.trainer;

                    // The course name is matched in the form name[classno]. Example: class name
                    // Swim with class number C01 is looked up as Swim[C01].
                    strClassName = strClassName + "[" + strClassNo + "]";        

                    #endregion

                    // A course missing from _listCourse under that composite name is logged and
                    // ends the import.
                    modelCourse = _listCourse
                        .Where(a => a.CourseName == strClassName)
                        .FirstOrDefault();

                    if (modelCourse == null)
                    {
                        strInfo = "培训课程配置[" + strClassName + "]不正确";

                        WriteLog(strInfo, HTRunLogType.AppException);
                        return;
                    }

                    // The trainer comes from the source trainer column and is matched on EmpNo; a
                    // missing trainer ends the import.
                    modelTrainer = _listTrainer
                        .Where(a => a.EmpNo == strTrainerNo)
                        .FirstOrDefault();

                    if (modelTrainer == null)
                    {
                        strInfo = "培训教练配置[" + strTrainerNo + "]不正确";

                        WriteLog(strInfo, HTRunLogType.AppException);
                        return;
                    }

                    // 培训次数
                    deAppValue = deClassTrainNum - deClassRegNum;

                    // 价格
                    deBillValue = deClassPrice / deClassTrainNum * (deClassTrainNum - deClassRegNum);
                    // The remaining sessions are billed at the per-session share of the whole
                    // price, then GetDecimal with 2 is applied. Example: price 1200 over 10
                    // sessions with 4 registered gives 1200 / 10 * 6 = 720. The source query
                    // guarantees trainnum exceeds regnum, so the count is positive and the
                    // division is not by zero.
                    deBillValue = PelraRiaCalc.GetDecimal(deBillValue, 2);                

                    // The bill number is always taken; the pay number only when the charge is
                    // positive.
                    strBillRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Bill);

                    if (deBillValue > 0)
                    {
                        strPayRecordNo = blRecordType.GetRecordNo((int)HTRecordType.Pay);
                    }
                    else
                    {
                        strPayRecordNo = "";
                    }

                    // The sign-up carries the remaining sessions and the source schedule, two
                    // weekday slots each with start and end times.
                    modelTrainSign = new TRTrainSignInfo();
                    modelTrainSign.SysID = System.Guid.NewGuid();
                    modelTrainSign.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelTrainSign.RowUDTime = System.DateTime.Now;
                    modelTrainSign.Emp = modelEmp.SysID;
                    modelTrainSign.EmpNo = modelEmp.EmpNo;
                    modelTrainSign.EmpName = modelEmp.EmpName;
                    modelTrainSign.EmpType = modelEmp.EmpType;
                    modelTrainSign.EmpTypeName = modelEmp.EmpTypeName;
                    modelTrainSign.Course = modelCourse.SysID;
                    modelTrainSign.CourseName = modelCourse.CourseName;
                    modelTrainSign.SignTime = System.DateTime.Now;
                    // Unlike the time-card training branch, start and end days come from the
                    // source sign-up.
                    modelTrainSign.StartDay = dtClassDateStart;
                    modelTrainSign.EndDay = dtClassDateEnd;
                    modelTrainSign.Trainer = modelTrainer.SysID;

                    // TrainNum is the remaining count, trainnum minus regnum, not the original
                    // total.
                    modelTrainSign.TrainNum = deAppValue;
                    modelTrainSign.DefaultRegNum = modelCourse.DefaultRegNum;
                    // Training time is fixed at 90 here, whereas the time-card training branch
                    // copies modelCourse.TrainTime.
                    modelTrainSign.TrainTime = 90;
                    modelTrainSign.TrainPrice = deBillValue;

                    // In-before and out-after take the divided source values rather than the
                    // course defaults.
                    modelTrainSign.InBefore = iClassInBefore;
                    modelTrainSign.OutAfter = iClassOutAfter;

                    // Neither slot is tied to holidays or to non-holidays; both flags are false
                    // for each slot.
                    modelTrainSign.WeekDay = iClassWeekDay;
                    modelTrainSign.IsAllHoliday = false;
                    modelTrainSign.IsAllNotHoliday = false;
                    modelTrainSign.StartTime = dtClassTimeStart;
                    modelTrainSign.EndTime = dtClassTimeEnd;

                    modelTrainSign.WeekDay1 = iClassWeekDay1;
                    modelTrainSign.IsAllHoliday1 = false;
                    modelTrainSign.IsAllNotHoliday1 = false;
                    modelTrainSign.StartTime1 = dtClassTimeStart1;
                    modelTrainSign.EndTime1 = dtClassTimeEnd1;

                    modelTrainSign.RegNum = 0;
                    modelTrainSign.PatchRegNum = 0;
                    modelTrainSign.CashMoney = deBillValue;
                    modelTrainSign.BillRecordNo = strBillRecordNo;
                    modelTrainSign.PayRecordNo = strPayRecordNo;

                    modelTrainSign.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelTrainSign.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelTrainSign.Computer = HTGlobalInfo.gsComputer;
                    modelTrainSign.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelTrainSign.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainSign.CreateDay = System.DateTime.Now;
                    modelTrainSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelTrainSign.ModifyDay = System.DateTime.Now;
                    // Saved before the bill detail, which refers to its SysID.
                    blTrainSign.Save(modelTrainSign);

                    // 账单
                    modelBillMast = new BSBillMasterInfo();
                    modelBillMast.SysID = System.Guid.NewGuid();
                    modelBillMast.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillMast.RowUDTime = System.DateTime.Now;
                    modelBillMast.RecordNo = strBillRecordNo;

                    modelBillMast.BillClass = Convert.ToInt32(HTBillClass.ConsumeApp);
                    modelBillMast.BillStatus = Convert.ToInt32(HTBillStatus.payfinish);

                    modelBillMast.PayValue = deBillValue;
                    modelBillMast.RealValue = deBillValue;
                    modelBillMast.CostValue = deBillValue;

                    modelBillMast.RunValue = 0;
                    modelBillMast.DiscountValue = 0;
                    modelBillMast.PresentValue = 0;
                    modelBillMast.ServiceValue = 0;
                    modelBillMast.LowPosValue = 0;
                    modelBillMast.ZeroValue = 0;

                    modelBillMast.BillBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.BillDay = System.DateTime.Now;
                    modelBillMast.PayBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.PayDay = System.DateTime.Now;
                    // Same bill shape as the other training bills, with the CourseReg print
                    // template.
                    modelBillMast.RecordPrintNo = (Convert.ToInt32(HTRecordPrint.CourseReg)).ToString();
                    modelBillMast.RecordPrintNum = 1;

                    modelBillMast.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillMast.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillMast.Computer = HTGlobalInfo.gsComputer;
                    modelBillMast.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillMast.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.CreateDay = System.DateTime.Now;
                    modelBillMast.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMast.ModifyDay = System.DateTime.Now;

                    blBillMast.Add(modelBillMast);

                    //详细
                    modelBillDetl = new BSBillDetailInfo();
                    modelBillDetl.SysID = System.Guid.NewGuid();
                    modelBillDetl.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                    modelBillDetl.RowUDTime = System.DateTime.Now;

                    modelBillDetl.Bill = modelBillMast.SysID;
                    modelBillDetl.BillRecordNo = strBillRecordNo;
                    modelBillDetl.BillTime = System.DateTime.Now;
                    modelBillDetl.BillType = Convert.ToInt32(HTBillType.CourseReg);

                    // Detail links to the sign-up and repeats the remaining session count with two
                    // decimals.
                    modelBillDetl.BillValue = modelTrainSign.SysID;
                    modelBillDetl.BillInfo = modelEmp.EmpNoName + "报名" + modelTrainSign.CourseName + "-" + modelTrainSign.TrainNum.ToString("0.00");
                    modelBillDetl.RealValue = deBillValue;
                    modelBillDetl.CostValue = deBillValue;
                    modelBillDetl.DiscountValue = 0;
                    modelBillDetl.PresentValue = 0;

                    modelBillDetl.Part = new Guid(HTGlobalInfo.gsPartSysID);
                    modelBillDetl.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                    modelBillDetl.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetl.ComputerIP = HTGlobalInfo.gsComputerIP;

                    modelBillDetl.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.CreateDay = System.DateTime.Now;
                    modelBillDetl.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetl.ModifyDay = System.DateTime.Now;
                    blBillDetl.Add(modelBillDetl);


                    // 支付
                    if (deBillValue > 0)
                    {
                        // Payment only for a positive charge; this closes the member's pass
                        // through the loop.
                        modelBillPay = new BSBillPayInfo();

                        modelBillPay.SysID = System.Guid.NewGuid();
                        modelBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Above);
                        modelBillPay.RowUDTime = System.DateTime.Now;

                        modelBillPay.Bill = modelBillMast.SysID;
                        modelBillPay.BillRecordNo = strBillRecordNo;
                        modelBillPay.RecordNo = strPayRecordNo;
                        modelBillPay.PayTime = System.DateTime.Now;
                        modelBillPay.PayMode = _modelPayMode.SysID;
                        modelBillPay.PayModeName = _modelPayMode.PayModeName;
                        modelBillPay.PayValue = deBillValue;
                        modelBillPay.ChargeValue = 0;
                        modelBillPay.RealValue = deBillValue;
                        modelBillPay.PayRate = 1;
                        modelBillPay.CostValue = deBillValue;
                        modelBillPay.CashMoney = deBillValue;

                        modelBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                        modelBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                        modelBillPay.Computer = HTGlobalInfo.gsComputer;
                        modelBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;

                        modelBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelBillPay.CreateDay = System.DateTime.Now;
                        modelBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelBillPay.ModifyDay = System.DateTime.Now;
                        blBillPay.Add(modelBillPay);
                    }
                }

                #endregion

                #endregion
            }


            #region "004"

            // 会员手牌
            iRowInd = 1;
            // Hand cards are imported after all members, with the progress counter restarted at 1.
            iRowCnt = dsHandCard.Rows.Count;

            // Each hand-card row becomes one hand card and one New event; nothing links it to a
            // member.
            foreach (DataRow row in dsHandCard.Rows)
            {
                // The type name is trimmed so it matches names in _listHandCardType.
                strCardTypeName = Convert.ToString(row["CardTypeName"]).Trim();
                strCardNo = Convert.ToString(row["CardNo"]).Trim();
                strCardShowNo = Convert.ToString(row["CardShowNo"]).Trim();

                // The card number gets the same UInt32 ten-digit formatting as member cards.
                // Example: 987 becomes 0000000987.
                UInt32 uiCardNo = (UInt32)Convert.ToInt64(strCardNo);
                strCardNo = uiCardNo.ToString("0000000000");

                // Progress line shows the display number and the formatted card number.
                strInfo = "正在导入手牌 " + iRowInd++ + "/" + iRowCnt + "  " + strCardShowNo + "[" + strCardNo + "]";
                WriteLog(strInfo, HTRunLogType.OprtInfo);

                // The hand-card type is found by name; the first match is used.
                modelHandCardType = _listHandCardType
                        .Where(a => a.CardTypeName == strCardTypeName)
                        .FirstOrDefault();

                // An unknown type name is logged and ends the import at this card; earlier hand
                // cards stay added.
                if (modelHandCardType == null)
                {
                    strInfo = "手牌类型配置[" + strCardTypeName + "]不正确";

                    WriteLog(strInfo, HTRunLogType.AppException);
                    return;
                }

                // The record takes its type, formatted number and display number from the source
                // row.
                modelHandCard = new SptHandCardInfo();

                modelHandCard.SysID = System.Guid.NewGuid();
                modelHandCard.RowUDTime = System.DateTime.Now;
                modelHandCard.RowStatus = Convert.ToInt32(HTRowStatus.Above);

                modelHandCard.CardType = modelHandCardType.SysID;
                modelHandCard.CardTypeName = modelHandCardType.CardTypeName;

                modelHandCard.CardNo = strCardNo;
                modelHandCard.CardShowNo = strCardShowNo;
                // Every imported hand card starts in the Normal status.
                modelHandCard.CardStatus = (int)HTHandCardStatus.Normal;
                modelHandCard.CardStatusChgDay = System.DateTime.Now;

                modelHandCard.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.ModifyDay = System.DateTime.Now;
                modelHandCard.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.CreateDay = System.DateTime.Now;

                // Added before its event, which copies the card's SysID and numbers.
                blHandCard.Add(modelHandCard);


                // The New event mirrors the card's type name and numbers and is stamped with the
                // current operator and location.
                modelHandCardEvt = new SptHandCardEvtInfo();
                modelHandCardEvt.SysID = System.Guid.NewGuid();
                modelHandCardEvt.RowUDTime = System.DateTime.Now;
                modelHandCardEvt.RowStatus = Convert.ToInt32(HTRowStatus.Above);

                modelHandCardEvt.CardTypeName = modelHandCard.CardTypeName;
                modelHandCardEvt.HandCard = modelHandCard.SysID;
                modelHandCardEvt.CardNo = modelHandCard.CardNo;
                modelHandCardEvt.CardShowNo = modelHandCard.CardShowNo;

                modelHandCardEvt.EvtTime = System.DateTime.Now;
                // New is the only hand-card event type written here.
                modelHandCardEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.New);
                modelHandCardEvt.Part = new Guid(HTGlobalInfo.gsPartSysID);
                modelHandCardEvt.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;

                modelHandCardEvt.CreateDay = System.DateTime.Now;
                modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCardEvt.ModifyDay = System.DateTime.Now;

                // The event is the last record for each hand card; the method ends after the final
                // row.
                blHandCardEvt.Add(modelHandCardEvt);
            }


            #endregion
            #endregion
        }
        #endregion
    }
}
