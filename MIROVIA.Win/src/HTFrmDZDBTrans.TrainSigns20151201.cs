/*
 * Imports training sign-ups from the sport_trainsign and sport_trainclass tables into this
 * application's own records, one source row at a time. TransDataEmp_20151201 reads the source rows
 * through _DBSrc. For each row it finds the employee through an hr_empext field, the course in
 * _listCourse and the trainer in _listTrainer. It then writes a TRTrainSignInfo, a charge bill
 * master, a bill detail and, when money is owed, a bill payment that uses _modelPayMode, so those
 * three fields must be filled before the method runs. The first failed read or lookup is logged
 * and ends the run; rows already written by earlier iterations are not undone here.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using MIROVIA;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmDZDBTrans : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Builds and saves one sign-up and its bill records per source row. Because every failure
        /// branch returns, a bad row in the middle leaves earlier rows imported and later rows
        /// untouched.
        /// </summary>
        private void TransDataEmp_20151201()
        {
            BLLHREmp bllEmp = BLLHREmp.GetInstance();
            BLLBSBillMaster bllBillMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail bllBillDetail = BLLBSBillDetail.GetInstance();
            BLLBSBillPay bllBillPay = BLLBSBillPay.GetInstance();
            BLLTRTrainSign bllTrainSign = BLLTRTrainSign.GetInstance();
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            BLLDB bllDB = BLLDB.GetInstance();

            HREmpInfo modelEmp = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelBillPay = null;
            TRCourseInfo modelCourse = null;
            HREmpInfo modelTrainer = null;
            TRTrainSignInfo modelTrainSign = null;

            string strErr = "";
            string strSQL = "";
            DateTime dtmNow = DateTime.Now;
            DateTime dtmMaxDate = DateTime.Now;
            DateTime dtmMinDate = DateTime.Now;
            DateTime dtmDate2999 = new DateTime(2099, 12, 31);

            string strBillRecordNo = "";
            string strPayRecordNo = "";
            DateTime dtmPay = DateTime.Now;

            decimal decTrainNum = 0;
            decimal decRegNum = 0;
            decimal decLeftNum = 0;
            decimal decPrice = 0;
            decimal decCashMoney = 0;

            string strCardNo = "";
            string strCourseName = "";
            string strCourseClassNo = "";
            DateTime dtmStartDay = DateTime.Now;
            DateTime dtmEndDay = DateTime.Now;
            DateTime dtmStartTime = DateTime.Now;
            DateTime dtmEndTime = DateTime.Now;
            DateTime dtmStartTime1 = DateTime.Now;
            DateTime dtmEndTime1 = DateTime.Now;
            int intCourseWeekDay = 0;
            int intCourseWeekDay1 = 0;
            int intCourseBefore = 0;
            int intCourseAfter = 0;

            string strTrainerNo = "";

            string strRecordNo = "";
            string strRecordPrintNo = "";

            // Selects only sign-ups that no sport_trainreg row references and whose start day,
            // formatted as text, sorts after a fixed cutoff. regnum is always returned as the
            // constant 0, so every row is treated as having no sessions used yet.
            strSQL = " Select "
                + " sport_trainsign.EmpNo "
                + " ,sport_trainclass.classno "
                + " ,sport_trainclass.classname "
                + " ,sport_trainsign.trainnum "
                + " ,0 as regnum "
                + " ,sport_trainsign.price "
                + " ,sport_trainsign.startday "
                + " ,sport_trainsign.endday "
                + " ,sport_trainsign.weekday "
                + " ,sport_trainsign.starttime "
                + " ,sport_trainsign.endtime "
                + " ,sport_trainsign.weekday1 "
                + " ,sport_trainsign.starttime1 "
                + " ,sport_trainsign.endtime1 "
                + " ,sport_trainsign.inbefore "
                + " ,sport_trainsign.outafter "
                + " ,sport_trainsign.trainer "
                + " from sport_trainsign "
                + " ,sport_trainclass "
                + " where sport_trainsign.class = sport_trainclass.sysid "
                + " and sport_trainsign.sysid not in "
                + " ( select distinct trainsign from sport_trainreg ) "
                + " And Convert(varchar(10) ,sport_trainsign.startday ,121) > '2015-11-01' "; 
            DataSet ds = null;
            try
            {
                // This source query goes through _DBSrc, while the per-row employee lookup further
                // down goes through bllDB.
                ds = _DBSrc.GetData(strSQL, null, -1);
            }
            catch (Exception ex)
            {
                // A failed source read is logged as an error and nothing is imported.
                strErr = ex.Message;
                WriteLog(strErr, HTRunLogType.Error);
                return;
            }

            // Copies each DataRow into an anonymous object with typed values up front. This lets
            // the loop below reuse ds for the employee lookup without losing the source rows.
            var listTrainSign = ds.Tables[0].AsEnumerable().Select
                (
                    u => new
                    {
                        EmpNo = u["empno"].ToString(),
                        ClassNo = u["classno"].ToString(),
                        ClassName = u["classname"].ToString(),
                        TrainNum = Convert.ToDecimal(u["trainnum"]),

                        TrainerNo = u["trainer"].ToString(),
                        RegNum = Convert.ToDecimal(u["regnum"]),
                        Price = Convert.ToDecimal(u["price"]),
                        WeekDay = Convert.ToInt32(u["weekday"]),
                        WeekDay1 = Convert.ToInt32(u["weekday1"]),
                        InBefore = Convert.ToInt32(u["inbefore"]),
                        OutAfter = Convert.ToInt32(u["outafter"]),

                        StartDay = Convert.ToDateTime(u["startday"]),
                        EndDay = Convert.ToDateTime(u["endday"]),
                        StartTime = Convert.ToDateTime(u["starttime"]),
                        EndTime = Convert.ToDateTime(u["endtime"]),
                        StartTime1 = Convert.ToDateTime(u["starttime1"]),
                        EndTime1 = Convert.ToDateTime(u["endtime1"])
                    }
                ).ToList();

            // i numbers the progress log entries from 1.
            int i = 1;
            int j = listTrainSign.Count();
            foreach (var u in listTrainSign)
            {
                strErr = "正在导入 " + (i++).ToString();
                WriteLog(strErr, HTRunLogType.Normal);

                strCardNo = u.EmpNo;

                strCourseClassNo = u.ClassNo;

                strCourseName = u.ClassName;

                decTrainNum = u.TrainNum;

                decRegNum = u.RegNum;

                // The stored price is divided by 100 before use, so a source value of 12000
                // becomes 120.
                decPrice = u.Price / 100;
                dtmStartDay = u.StartDay;
                dtmEndDay = u.EndDay;
                dtmStartTime = u.StartTime;
                dtmEndTime = u.EndTime;
                dtmStartTime1 = u.StartTime1;
                dtmEndTime1 = u.EndTime1;
                intCourseWeekDay = ChgWeekDay(u.WeekDay);
                intCourseWeekDay1 = ChgWeekDay(u.WeekDay1);
                // Integer division truncates, so a source value of 150 becomes 2 and 59 becomes 0.
                intCourseBefore = u.InBefore / 60;
                intCourseAfter = u.OutAfter / 60;

                strTrainerNo = u.TrainerNo;

                // Finds the employee whose hr_empext row has the fixed field name and the row's
                // EmpNo as its value. Single quotes are doubled so a quote in the value cannot end
                // the SQL literal early.
                strSQL = "select hr_empext.emp from hr_empext "
                    + "where fieldname = '老系统卡号' "
                    + " and  fieldvalue = '" + strCardNo.Replace("'", "''") + "' ";
                try
                {
                    ds = bllDB.GetDataBySQL(strSQL, -1);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteLog(strErr, HTRunLogType.Error);
                    return;
                }

                // With no match, modelEmp stays null. With several matches, only the first row's
                // emp id is used and parsed as a Guid.
                modelEmp = ds.Tables[0].Rows.Count == 0 ? null
                    : bllEmp.GetModel(Guid.Parse(Convert.ToString(ds.Tables[0].Rows[0][0])));
                if (modelEmp == null)
                {
                    strErr = "培训课程[" + strCardNo + "]不正确";
                    WriteLog(strErr, HTRunLogType.Error);
                    return;
                }

                // Course names are matched as name plus bracketed class number, exactly as they
                // must appear in _listCourse. For example, class name Swim with number A01 becomes
                // "Swim[A01]".
                strCourseName = strCourseName + "[" + strCourseClassNo + "]";
                modelCourse = _listCourse.FirstOrDefault(course => course.CourseName == strCourseName);
                if (modelCourse == null)
                {
                    strErr = "培训课程配置[" + strCourseName + "]不正确";
                    WriteLog(strErr, HTRunLogType.Error);
                    return;
                }

                // Trainers are matched on EmpNo against the source row's trainer value; the first
                // match wins.
                modelTrainer = _listTrainer.FirstOrDefault(emp => emp.EmpNo == strTrainerNo);
                if (modelTrainer == null)
                {
                    strErr = "培训教练配置[" + strTrainerNo + "]不正确";
                    WriteLog(strErr, HTRunLogType.Error);
                    return;
                }

                // Since the query fixes regnum at 0, the remaining count equals TrainNum.
                decLeftNum = decTrainNum - decRegNum;

                // Scales the total price to the remaining share of sessions. With price 120,
                // TrainNum 10 and RegNum 0, this gives 120 / 10 * 10 = 120, so the amount is
                // unchanged here. The result then goes through PelraRiaCalc.GetDecimal with 2
                // before it is used as the cash amount.
                decPrice = decPrice / decTrainNum * (decTrainNum - decRegNum);
                decPrice = PelraRiaCalc.GetDecimal(decPrice, 2);

                decCashMoney = decPrice;

                // A TrainSign record number is always drawn. It links the sign-up, bill master,
                // detail and payment through RecordNo/BillRecordNo.
                strRecordNo = bllRecordType.GetRecordNo((int)HTRecordType.TrainSign);
                // A PayBody number is drawn only when there is money to collect, matching the
                // later condition that decides whether a payment row is written.
                if (decCashMoney > 0)
                {
                    strRecordPrintNo = bllRecordType.GetRecordNo((int)HTRecordType.PayBody);
                }
                else
                {
                    strRecordPrintNo = "";
                }

                // The sign-up starts with no used sessions: RegNum and PatchRegNum are 0 and
                // TrainNum holds the remaining count. TrainTime is fixed at 90 and both holiday
                // flags are off for each weekly slot. Part and Shop come from the global session
                // and are parsed as Guids.
                modelTrainSign = new TRTrainSignInfo()
                {
                    SysID = Guid.NewGuid(),
                    RowStatus = (int)HTRowStatus.Normal,
                    RowUDTime = DateTime.Now,

                    Emp = modelEmp.SysID,
                    EmpNo = modelEmp.EmpNo,
                    EmpName = modelEmp.EmpName,
                    EmpType = modelEmp.EmpType,
                    EmpTypeName = modelEmp.EmpTypeName,
                    Course = modelCourse.SysID,
                    CourseName = modelCourse.CourseName,
                    SignTime = DateTime.Now,

                    StartDay = dtmStartDay,
                    EndDay = dtmEndDay,
                    Trainer = modelTrainer.SysID,
                    TrainNum = decLeftNum,
                    DefaultRegNum = modelCourse.DefaultRegNum,
                    TrainTime = 90,
                    TrainPrice = decPrice,
                    InBefore = intCourseBefore,
                    OutAfter = intCourseAfter,

                    WeekDay = intCourseWeekDay,
                    IsAllHoliday = false,
                    IsAllNotHoliday = false,
                    StartTime = dtmStartTime,
                    EndTime = dtmEndTime,

                    WeekDay1 = intCourseWeekDay1,
                    IsAllHoliday1 = false,
                    IsAllNotHoliday1 = false,
                    StartTime1 = dtmStartTime1,
                    EndTime1 = dtmEndTime1,

                    RegNum = 0,
                    PatchRegNum = 0,
                    CashMoney = decCashMoney,
                    BillRecordNo = strRecordNo,
                    PayRecordNo = strRecordPrintNo,

                    Part = Guid.Parse(HTGlobalInfo.gsPartSysID),
                    Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),
                    Computer = HTGlobalInfo.gsComputer,
                    ComputerIP = HTGlobalInfo.gsComputerIP,
                    CreateBy = HTGlobalInfo.gsOprtNoName,
                    CreateDay = DateTime.Now,
                    ModifyBy = HTGlobalInfo.gsOprtNoName,
                    ModifyDay = DateTime.Now,
                };

                // The sign-up is saved first so its SysID can be stored in the bill detail's
                // BillValue.
                bllTrainSign.Save(modelTrainSign);

                // Payable, real and cost values all equal the cash amount, and every discount-type
                // value is zero. RecordPrintNo holds the numeric value of HTRecordPrint.ScoreBill
                // as text, not the PayBody number drawn above.
                modelBillMaster = new BSBillMasterInfo()
                {
                    SysID = Guid.NewGuid(),
                    RowStatus = (int)HTRowStatus.Normal,
                    RowUDTime = DateTime.Now,
                    RecordNo = strRecordNo,

                    BillClass = (int)HTBillClass.Charge,
                    BillStatus = (int)HTBillStatus.Normal,

                    PayValue = decCashMoney,
                    RealValue = decCashMoney,
                    CostValue = decCashMoney,

                    RunValue = 0,
                    DiscountValue = 0,
                    PresentValue = 0,
                    ServiceValue = 0,
                    LowPosValue = 0,
                    ZeroValue = 0,

                    BillBy = HTGlobalInfo.gsOprtNoName,
                    BillDay = DateTime.Now,

                    PayBy = HTGlobalInfo.gsOprtNoName,
                    PayDay = DateTime.Now,

                    RecordPrintNo = Convert.ToInt32(HTRecordPrint.ScoreBill).ToString(),
                    RecordPrintNum = 1,

                    Part = Guid.Parse(HTGlobalInfo.gsPartSysID),
                    Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),
                    Computer = HTGlobalInfo.gsComputer,
                    ComputerIP = HTGlobalInfo.gsComputerIP,
                    CreateBy = HTGlobalInfo.gsOprtNoName,
                    CreateDay = DateTime.Now,
                    ModifyBy = HTGlobalInfo.gsOprtNoName,
                    ModifyDay = DateTime.Now,
                };
                bllBillMaster.Add(modelBillMaster);

                // Ties the charge to its bill through modelBillMaster.SysID and to the sign-up
                // through BillValue. BillInfo joins the employee, course and remaining count, for
                // example "...-10.00" when TrainNum is 10.
                modelBillDetail = new BSBillDetailInfo()
                {
                    SysID = Guid.NewGuid(),
                    RowStatus = (int)HTRowStatus.Normal,
                    RowUDTime = DateTime.Now,

                    Bill = modelBillMaster.SysID,
                    BillRecordNo = strRecordNo,

                    BillTime = DateTime.Now,
                    BillType = (int)HTBillType.TrainSign,
                    BillValue = modelTrainSign.SysID,
                    BillInfo = modelEmp.EmpNoName
                        + "报名" + modelTrainSign.CourseName
                        + "-" + modelTrainSign.TrainNum.ToString("0.00"),
                    RealValue = decCashMoney,
                    CostValue = decCashMoney,
                    DiscountValue = 0,
                    PresentValue = 0,

                    Part = Guid.Parse(HTGlobalInfo.gsPartSysID),
                    Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),
                    Computer = HTGlobalInfo.gsComputer,
                    ComputerIP = HTGlobalInfo.gsComputerIP,
                    CreateBy = HTGlobalInfo.gsOprtNoName,
                    CreateDay = DateTime.Now,
                    ModifyBy = HTGlobalInfo.gsOprtNoName,
                    ModifyDay = DateTime.Now
                };

                bllBillDetail.Add(modelBillDetail);


                // A zero amount still gets a bill master and detail but no payment row. The
                // payment reuses the PayBody number drawn earlier.
                if (decCashMoney > 0)
                {
                    // Records a full payment in the single pay mode from _modelPayMode, with rate
                    // 1 and no change given, so every amount field equals the cash amount.
                    modelBillPay = new BSBillPayInfo()
                    {
                        SysID = Guid.NewGuid(),
                        RowStatus = (int)HTRowStatus.Normal,
                        RowUDTime = DateTime.Now,

                        Bill = modelBillMaster.SysID,
                        BillRecordNo = strRecordNo,
                        RecordNo = strRecordPrintNo,

                        PayTime = DateTime.Now,
                        PayMode = _modelPayMode.SysID,
                        PayModeName = _modelPayMode.PayModeName,
                        PayValue = decCashMoney,
                        ChargeValue = 0,
                        RealValue = decCashMoney,
                        PayRate = 1,
                        CostValue = decCashMoney,
                        CashMoney = decCashMoney,

                        Part = Guid.Parse(HTGlobalInfo.gsPartSysID),
                        Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),
                        Computer = HTGlobalInfo.gsComputer,
                        ComputerIP = HTGlobalInfo.gsComputerIP,
                        CreateBy = HTGlobalInfo.gsOprtNoName,
                        CreateDay = DateTime.Now,
                        ModifyBy = HTGlobalInfo.gsOprtNoName,
                        ModifyDay = DateTime.Now
                    };

                    bllBillPay.Add(modelBillPay);
                }
            }
        }
    }
}
