/*
 * Copies old-system training sign-ups into the current system's training, billing and payment
 * tables. One query pulls the old sign-ups still to be carried over, and each row is then matched
 * to a current employee, a course and a trainer. For each matched row the method saves a training
 * sign record, a finished bill master, one bill detail line and, when the price is positive, one
 * payment. Progress and failures go to WriteLog. Any lookup or query failure returns at once, so
 * rows handled before it stay written and later rows are not processed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;

using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmDZDBTrans : HTBaseWin03
    {
        //传送会员数据信息
        private void TransDataEmp()
        {
            // These business-layer instances are fetched once and reused for every row of the
            // loop.
            BLLHREmp bll = BLLHREmp.GetInstance();
            BLLBSBillMaster bllMaster = BLLBSBillMaster.GetInstance();
            BLLBSBillDetail bllDetail = BLLBSBillDetail.GetInstance();
            BLLBSBillPay bllPay = BLLBSBillPay.GetInstance();
            BLLTRTrainSign bllTrainSign = BLLTRTrainSign.GetInstance();
            BLLGLRecordType bllType = BLLGLRecordType.GetInstance();
            BLLDB BLLsql = BLLDB.GetInstance();

            HREmpInfo modelEmp = null;
            BSBillMasterInfo modelMaster = null;
            BSBillDetailInfo modelDetail = null;
            BSBillPayInfo modelPay = null;
            TRCourseInfo modelCourse = null;
            HREmpInfo modelTrainer = null;
            TRTrainSignInfo modelTrainSign = null;

            string strErrInfo = "";

            string strEmpNo = "";

            DateTime dtStartDay = DateTime.Now;
            DateTime dtEndDay = DateTime.Now;
            DateTime dtStarttime = DateTime.Now;
            DateTime dtEndtime = new DateTime(2099, 12, 31);

            string strBillRecordNo = "";
            string strPayRecordNo = "";


            decimal decLeftNum = 0;

            string strCourseNo = "";
            string strCourseName = "";

            decimal decTrainNum = 0;
            decimal decRegNum = 0;

            DateTime dtStarttime1 = DateTime.Now;
            DateTime dtEndtime1 = DateTime.Now;

            int intWeekDay = 0;
            int intWeekDay1 = 0;
            int intInbefore = 0;
            int intOutafter = 0;

            string strTrainerNo = "";
            string strTrainerName = "";
            string strTable = "";
            string strWhere = "";

            // The query keeps old sign-ups with rowstatus 20, joins each to its class, and drops
            // any sign already referenced from sport_trainreg. It filters on start day compared as
            // text; style 121 gives the yyyy-mm-dd form, so text order matches date order. Rows
            // come newest first. regnum is a constant 0 here, which means the later proration
            // never reduces the count or the price.
            strTable = " Select  sport_trainsign.EmpNo  , " +
                " sport_trainclass.classno  , " +
                " sport_trainclass.classname  , " +
                " sport_trainsign.trainnum  , " +
                " 0 as regnum  , " +
                " sport_trainsign.price   , " +
                " sport_trainsign.startday  , " +
                " sport_trainsign.endday  , " +
                " sport_trainsign.weekday   , " +
                " sport_trainsign.starttime   , " +
                " sport_trainsign.endtime  , " +
                " sport_trainsign.weekday1  , " +
                " sport_trainsign.starttime1  , " +
                " sport_trainsign.endtime1  , " +
                " sport_trainsign.inbefore  , " +
                " sport_trainsign.outafter  , " +
                " sport_trainsign.trainer  " +
                " from sport_trainsign ,sport_trainclass " +
                " where sport_trainsign.class = sport_trainclass.sysid " +
                " and sport_trainsign.rowstatus = 20 " +
                " and sport_trainsign.sysid not in ( select distinct trainsign from sport_trainreg ) " +
                " And Convert(varchar(10) ,sport_trainsign.startday ,121) < '2014-05-01' " +
                " Order by sport_trainsign.startday desc ";

            DataSet ds;
            try
            {
                // The source query goes through _DBSrc, while the employee lookup below goes
                // through BLLDB. A failure here is logged at DataInfo2 and ends the method before
                // any record is written.
                ds = _DBSrc.GetData(strTable, null);
            }
            catch (Exception tex)
            {
                strErrInfo = tex.Message;
                WriteLog(strErrInfo, HTRunLogType.DataInfo2);
                return;
            }


            // ToList runs every conversion before the loop starts. A value Convert cannot handle,
            // such as DBNull in a decimal or date column (InvalidCastException), therefore stops
            // the method before any insert, and that exception is not caught here.
            var objs = (from u in ds.Tables[0].AsEnumerable()
                        select new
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
                        }).ToList();

            // Starts at 1 and is post-incremented in the message, so the first log line reads
            // "1/N" and the last reads "N/N".
            int intCurLine = 1;
            int intMaxLine = objs.Count;

            foreach (var it in objs)
            {
                //数据导出  进度显示
                strErrInfo = "正在导入 " + (intCurLine++).ToString() + "/" + intMaxLine.ToString();
                WriteLog(strErrInfo, HTRunLogType.DataInfo);

                strEmpNo = it.EmpNo;

                strCourseNo = it.ClassNo;
                strCourseName = it.ClassName;

                decTrainNum = it.TrainNum;
                decRegNum = it.RegNum;
                // The stored price is divided by 100 before use; for example, 30000 becomes 300.
                decimal decPrice = it.Price / 100;
                dtStartDay = it.StartDay;
                dtEndDay = it.EndDay;

                dtStarttime = it.StartTime;
                dtEndtime = it.EndTime;

                dtStarttime1 = it.StartTime1;
                dtEndtime1 = it.EndTime1;


                // Both weekday values pass through ChgWeekDay before they are stored on the new
                // sign.
                intWeekDay = ChgWeekDay(it.WeekDay);
                intWeekDay1 = ChgWeekDay(it.WeekDay1);

                // Integer division truncates, so 90 becomes 1 and 59 becomes 0.
                intInbefore = it.InBefore / 60;
                intOutafter = it.OutAfter / 60;

                strTrainerNo = it.TrainerNo;

                //剩余的课
                decLeftNum = decTrainNum - decRegNum;

                // This gives the per-session price times the sessions left. With price 300,
                // trainnum 10 and regnum 0, the result is 300 / 10 * 10 = 300. Decimal division
                // can leave a long fraction; for example, 100 / 3 * 3 yields 99.999…, and that
                // value is then passed to PelraRiaCalc.GetDecimal with 2.
                decPrice = decPrice / decTrainNum * (decTrainNum - decRegNum);
                decPrice = PelraRiaCalc.GetDecimal(decPrice, 2);

                // The course lookup matches names in the form "name[no]". This suffix must be
                // added before the course lookup below, and it is added once per row because
                // strCourseName is reset from the row above.
                strCourseName = strCourseName + "[" + strCourseNo + "]";

                // The old card number is matched against the employee extension field named in the
                // literal. Apostrophes are doubled because the value is pasted into a SQL string
                // literal.
                strWhere = "select hr_empext.emp from hr_empext where fieldname = '老系统卡号' and  fieldvalue = '" + strEmpNo.Replace("'", "''") + "' ";

                try
                {
                    ds = BLLsql.GetDataBySQL(strWhere);
                }
                catch (Exception tex)
                {
                    strErrInfo = tex.Message;
                    WriteLog(strErrInfo, HTRunLogType.DataInfo2);
                    return;
                }


                // If several extension rows match, only the first row's emp value is used.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Guid.Parse throws FormatException when the stored value is not a GUID, and
                    // that exception is not caught here.
                    modelEmp = bll.GetModel(Guid.Parse(Convert.ToString(ds.Tables[0].Rows[0][0])));
                }
                else
                {
                    modelEmp = null;
                }
                // Returning here ends the whole import, not just this row. The course and trainer
                // checks below behave the same way.
                if (modelEmp == null)
                {
                    strErrInfo = "培训课程[" + strEmpNo + "]不正确";
                    WriteLog(strErrInfo, HTRunLogType.DataInfo2);
                    return;
                }


                // The match is on the exact full name, including the "[no]" suffix, against the
                // preloaded _listCourse; the first match wins.
                modelCourse = _listCourse.FirstOrDefault(a => a.CourseName == strCourseName);
                if (modelCourse == null)
                {
                    strErrInfo = "培训课程配置[" + strCourseName + "]不正确";
                    WriteLog(strErrInfo, HTRunLogType.DataInfo2);
                    return;
                }

                // The old trainer value is compared with EmpNo in the preloaded _listTrainer.
                modelTrainer = _listTrainer.FirstOrDefault(a => a.EmpNo == strTrainerNo);
                if (modelTrainer == null)
                {
                    strErrInfo = "培训教练配置[" + strTrainerName + "]不正确";
                    WriteLog(strErrInfo, HTRunLogType.DataInfo2);
                    return;
                }

                // Every row gets a new bill number. A payment number is requested only for a
                // positive price; otherwise the sign stores an empty PayRecordNo and no payment
                // row follows.
                strBillRecordNo = bllType.GetRecordNo(Convert.ToInt32(HTRecordType.Train));
                if (decPrice > 0)
                {
                    strPayRecordNo = bllType.GetRecordNo(Convert.ToInt32(HTRecordType.TrainPay));
                }
                else
                {
                    strPayRecordNo = "";
                }

                //培训信息
                modelTrainSign = new TRTrainSignInfo();
                // The sign is saved first. Its SysID becomes the detail line's BillValue, and the
                // master's SysID is set before the detail and payment rows that point to it.
                modelTrainSign.SysID = Guid.NewGuid();
                modelTrainSign.RowStatus = Convert.ToInt32(HTRowStatus.Enabled);
                modelTrainSign.RowUDTime = DateTime.Now;
                modelTrainSign.Emp = modelEmp.SysID;
                modelTrainSign.EmpNo = modelEmp.EmpNo;
                modelTrainSign.EmpName = modelEmp.EmpName;
                modelTrainSign.EmpType = modelEmp.EmpType;
                modelTrainSign.EmpTypeName = modelEmp.EmpTypeName;
                modelTrainSign.Course = modelCourse.SysID;
                modelTrainSign.CourseName = modelCourse.CourseName;
                modelTrainSign.SignTime = DateTime.Now;
                modelTrainSign.StartDay = dtStartDay.Date;
                modelTrainSign.EndDay = dtEndDay.Date;
                modelTrainSign.Trainer = modelTrainer.SysID;
                // TrainNum holds the sessions left, while RegNum and PatchRegNum start at 0, so
                // the new sign counts no registrations yet.
                modelTrainSign.TrainNum = decLeftNum;
                modelTrainSign.DefaultRegNum = modelCourse.DefaultRegNum;
                // This is a fixed value for every row and is not read from the source row.
                modelTrainSign.TrainTime = 90;
                modelTrainSign.TrainPrice = decPrice;
                modelTrainSign.InBefore = intInbefore;
                modelTrainSign.OutAfter = intOutafter;
                modelTrainSign.WeekDay = intWeekDay;
                modelTrainSign.IsAllHoliday = false;
                modelTrainSign.IsAllNotHoliday = false;
                modelTrainSign.StartTime = dtStarttime;
                modelTrainSign.EndTime = dtEndtime;
                modelTrainSign.WeekDay1 = intWeekDay1;
                modelTrainSign.IsAllHoliday1 = false;
                modelTrainSign.IsAllNotHoliday1 = false;
                modelTrainSign.StartTime1 = dtStarttime1;
                modelTrainSign.EndTime1 = dtEndtime1;
                modelTrainSign.RegNum = 0;
                modelTrainSign.PatchRegNum = 0;
                // CashMoney, the bill totals, the bill line and the payment all carry the same
                // decPrice. This makes the bill balance with one payment and no discount.
                modelTrainSign.CashMoney = decPrice;
                modelTrainSign.BillRecordNo = strBillRecordNo;
                modelTrainSign.PayRecordNo = strPayRecordNo;
                // Part and Shop are parsed from global strings; Guid.Parse throws FormatException
                // if they are not GUIDs.
                modelTrainSign.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelTrainSign.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelTrainSign.Computer = HTGlobalInfo.gsComputer;
                modelTrainSign.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelTrainSign.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelTrainSign.CreateDay = DateTime.Now;
                modelTrainSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelTrainSign.ModifyDay = DateTime.Now;
                bllTrainSign.Save(modelTrainSign);

                //账务信息
                modelMaster = new BSBillMasterInfo();
                modelMaster.SysID = Guid.NewGuid();
                modelMaster.RowStatus = Convert.ToInt32(HTRowStatus.Enabled);
                modelMaster.RowUDTime = DateTime.Now;
                modelMaster.RecordNo = strBillRecordNo;
                modelMaster.BillClass = Convert.ToInt32(HTBillClass.Train);
                // The bill is created already in BillOver status. Pay, real and cost values equal
                // decPrice, and every adjustment field is zero.
                modelMaster.BillStatus = Convert.ToInt32(HTBillStatus.BillOver);
                modelMaster.PayValue = decPrice;
                modelMaster.RealValue = decPrice;
                modelMaster.CostValue = decPrice;
                modelMaster.RunValue = 0;
                modelMaster.DiscountValue = 0;
                modelMaster.PresentValue = 0;
                modelMaster.ServiceValue = 0;
                modelMaster.LowPosValue = 0;
                modelMaster.ZeroValue = 0;
                modelMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.BillDay = DateTime.Now;
                modelMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.PayDay = DateTime.Now;
                // The numeric value of the print enum is stored as text.
                modelMaster.RecordPrintNo = Convert.ToInt32(HTRecordPrint.Train).ToString();
                modelMaster.RecordPrintNum = 1;
                modelMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelMaster.Computer = HTGlobalInfo.gsComputer;
                modelMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.CreateDay = DateTime.Now;
                modelMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelMaster.ModifyDay = DateTime.Now;
                bllMaster.Add(modelMaster);

                //账务明细 培训
                modelDetail = new BSBillDetailInfo();
                modelDetail.SysID = Guid.NewGuid();
                modelDetail.RowStatus = Convert.ToInt32(HTRowStatus.Enabled);
                modelDetail.RowUDTime = DateTime.Now;
                // Bill ties the line to the master, and BillValue ties it to the sign saved above.
                modelDetail.Bill = modelMaster.SysID;
                modelDetail.BillRecordNo = strBillRecordNo;
                modelDetail.BillTime = DateTime.Now;
                modelDetail.BillType = Convert.ToInt32(HTBillType.Train);
                modelDetail.BillValue = modelTrainSign.SysID;
                // Builds text such as "<empnoname>报名<course[no]>-10.00" for a TrainNum of 10,
                // since "0.00" always prints two decimals.
                modelDetail.BillInfo = modelEmp.EmpNoName + "报名" + modelTrainSign.CourseName + "-" + modelTrainSign.TrainNum.ToString("0.00");
                modelDetail.RealValue = decPrice;
                modelDetail.CostValue = decPrice;
                modelDetail.DiscountValue = 0;
                modelDetail.PresentValue = 0;
                modelDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelDetail.Computer = HTGlobalInfo.gsComputer;
                modelDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelDetail.CreateDay = DateTime.Now;
                modelDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelDetail.ModifyDay = DateTime.Now;
                bllDetail.Add(modelDetail);

                //账务明细 支付
                if (decPrice > 0)
                {
                    modelPay = new BSBillPayInfo();
                    modelPay.SysID = Guid.NewGuid();
                    modelPay.RowStatus = Convert.ToInt32(HTRowStatus.Enabled);
                    modelPay.RowUDTime = DateTime.Now;
                    modelPay.Bill = modelMaster.SysID;
                    modelPay.BillRecordNo = strBillRecordNo;
                    modelPay.RecordNo = strPayRecordNo;
                    modelPay.PayTime = DateTime.Now;
                    // The pay mode comes from the form field _modelPayMode for every row, so it
                    // must be loaded before the import runs; the same holds for _listCourse and
                    // _listTrainer.
                    modelPay.PayMode = _modelPayMode.SysID;
                    modelPay.PayModeName = _modelPayMode.PayModeName;
                    modelPay.PayValue = decPrice;
                    modelPay.ChargeValue = 0;
                    modelPay.RealValue = decPrice;
                    // A rate of 1 and a zero charge keep the pay, real, cost and cash values equal
                    // to decPrice.
                    modelPay.PayRate = 1;
                    modelPay.CostValue = decPrice;
                    modelPay.CashMoney = decPrice;
                    modelPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelPay.Computer = HTGlobalInfo.gsComputer;
                    modelPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.CreateDay = DateTime.Now;
                    modelPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.ModifyDay = DateTime.Now;
                    bllPay.Add(modelPay);
                }

            }
        }
    }
}
