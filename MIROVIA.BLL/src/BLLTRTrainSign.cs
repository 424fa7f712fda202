/*
 * Manages employees' training registration records at the business-logic level, on top of a
 * data-access object that the DataAccess factory supplies. Each write (Add, Update, Delete, Remove
 * and Counter) runs inside a TransactionScope. Log entries are written first, then the data-layer
 * call runs, and the scope is completed only when that call succeeds, so an exception or a false
 * result rolls back whatever enlisted in it. Counter reverses a registration unless attendance or
 * a withdrawal is already recorded, while IsCanTrain tests the current clock against two daily
 * time windows, each filtered by weekday and holiday flags. The class is a lazily created
 * singleton that caches the query and sort field lists on the first named lookup, and every
 * per-field property reads from those cached lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;

using System.Windows.Forms;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Data.Sql;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 培训报名表操作类
    /// </summary>
    public class BLLTRTrainSign
    {
        #region 属性及变量
        /// <summary>
        /// Data-access object for registration records, created once per instance by the factory.
        /// Every read, write and existence check in this class delegates to it.
        /// </summary>
        private readonly IDALTRTrainSign dal = DataAccess.CreateDALTRTrainSign();
        /// <summary>
        /// Shared system log writer. Add, Update, Delete and Counter each write a financial-type
        /// entry through it, keyed by the record's SysID, before touching the data.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 查询字段
        /// </summary>
        List<HTQueryField> _listQueryField = null;
        /// <summary>
        /// 排序字段
        /// </summary>
        List<HTSortField> _listSortField = null;
        #endregion  属性及变量

        #region 功能模块

        /// <summary>
        /// 获取模型名称
        /// </summary>
        /// <param name="model">模型</param>
        private string GetModelLog(TRTrainSignInfo model)
        {
            // Builds the text for system log messages: the module name, then EmpNoName and
            // CourseName in brackets, two spaces, and TrainNum with two decimals. For TrainNum 3.5
            // the tail is "  3.50". Add, Update and Delete each put their own verb in front of it.
            return GetModleName() + "[" + model.EmpNoName + "-" + model.CourseName + "]  " + model.TrainNum.ToString("0.00");
        }
        /// <summary>
        /// 增加美容师历史记录
        /// </summary>
        private void AddEmpLog(TRTrainSignInfo model)
        {
            // Employee history goes through a separate singleton and is keyed by model.Emp, so the
            // entry is attached to the employee rather than to the registration record.
            BLLHREmpLog blllog = BLLHREmpLog.GetInstance();
            // The entry names the course and the trainer and ends with TrainNum fixed to two
            // decimals, so 2 becomes "2.00".
            string strLog = "报名["+model.CourseName+"]"+model.TrainerName+"  " + model.TrainNum.ToString("0.00");
            // Logged as a binding operation. DeleteEmpLog writes the matching removal entry, so
            // Add and Delete leave a paired trail in the employee history.
            blllog.Add(model.Emp, strLog, HTLogType.BindingOperator, "");
        }
        /// <summary>
        /// 增加美容师历史记录
        /// </summary>
        private void DeleteEmpLog(TRTrainSignInfo model)
        {
            // Counterpart of AddEmpLog, called from Delete only; Counter and Remove do not write
            // this entry.
            BLLHREmpLog blllog = BLLHREmpLog.GetInstance();
            // Same layout as the add entry but with the reversal prefix, so the two can be matched
            // by course, trainer and count.
            string strLog = "反报名[" + model.CourseName + "]" + model.TrainerName + "  " + model.TrainNum.ToString("0.00");
            // Uses the removal-binding log type to mark the undo of the earlier binding entry.
            blllog.Add(model.Emp, strLog, HTLogType.RemoveBindingOperator, "");
        }

        /// <summary>
        /// 获取模块名称
        /// </summary>
        private string GetModleName()
        {
            // Fixed module label that heads every system log message built by GetModelLog.
            return "培训报名";
        }

        /// <summary>
        /// 判断报名是否超期
        /// </summary>
        /// <param name="empSysID">美容师系统编号</param>
        /// <param name="courseSysID">培训课程系统编号</param>
        /// <param name="dtStartDay">开始日期</param>
        /// <param name="dtEndDay">结束日期</param>
        /// <param name="trainerSysID">培训师系统编号</param>
        /// <param name="nEmpLimit">属性设置</param>
        /// <returns></returns>
        public bool CheckSign(Guid? empSysID, Guid? courseSysID, DateTime dtStartDay, DateTime dtEndDay, Guid? trainerSysID, int nEmpLimit)
        {
            //判断已经报名
            dal.CheckSign(empSysID, courseSysID, dtStartDay);
            //判断时间是否报满
            dal.CheckSign(courseSysID, dtStartDay, dtEndDay, trainerSysID, nEmpLimit);

            // The two data-layer checks run in order: first whether the employee is already signed
            // up for this course on the start day, then whether the trainer's slots in the date
            // range reach nEmpLimit. Their return values are not read here, so the result is true
            // whenever both calls return without throwing, and a caller learns of a failed check
            // only through an exception from the data layer.
            return true;
        }
        /// <summary>
        /// 美容师培训列表
        /// </summary>
        public List<TRTrainSignInfo> GetModelListByEmp(Guid? empSysID, bool bActive = false)
        {
            // Pass-through to the data layer. bActive defaults to false, and how it filters the
            // list is decided there.
            return dal.GetModelListByEmp(empSysID, bActive);
        }
        /// <summary>
        /// 报名反上课
        /// </summary>
        /// <param name="sysID">报名系统编号</param>
        public void Counter(Guid? sysID)
        {
            // Required joins the caller's ambient transaction if there is one and otherwise starts
            // a new one. The checks, the log entry and the delete all share it.
            using (TransactionScope oTS = new TransactionScope(TransactionScopeOption.Required))
            {
                //1.获取培训报名信息
                TRTrainSignInfo signmodel = this.GetModel(sysID);
                //2.判断是否已上课
                if (signmodel.RegNum > 0)
                {
                    // RegNum above zero means attendance has been recorded against this
                    // registration. Throwing inside the scope leaves it uncompleted, so nothing
                    // written so far in the block is committed.
                    throw new Exception("已上课，不可反结！");
                }
                //3.判断是否已退课
                if (signmodel.BackNum > 0)
                {
                    // BackNum above zero means a withdrawal has been recorded. As with attendance,
                    // the reversal is refused before any log entry or delete happens.
                    throw new Exception("已退课，不可反结！");
                }
                //3.写系统日志
                string strLog = "反结账报名[" + signmodel.BillRecordNo + "-" + signmodel.EmpNoName + "-" + signmodel.CourseName + "-" + signmodel.CashMoney.ToString("0.00") + "]成功！";
                // The entry records the bill number, employee, course and cash amount to two
                // decimals. It is written before the delete so that both commit or roll back
                // together with the scope.
                _BLLLog.Add(strLog, HTLogType.Financial, signmodel.SysID.ToString());
                //4.删除报名对象
                if (dal.Delete(signmodel))
                {
                    // Completed only when the data layer reports that the delete succeeded; a
                    // false result disposes the scope uncompleted and rolls back the log entry as
                    // well. This path calls dal.Delete directly, so unlike the public Delete it
                    // writes no employee history entry.
                    oTS.Complete();
                }
            }
        }        
        /// <summary>
        /// 考勤时间判断
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool IsCanTrain(TRTrainSignInfo model)
        {
            // dtNow is captured once and used both for the holiday lookup on the next line and for
            // every window comparison. That lookup parses the shop id from global settings with
            // Guid.Parse, which throws FormatException when the setting is not a GUID.
            DateTime dtNow = DateTime.Now;
            // 是否节假日
            bool bHoliday = BLLGLHoliday.GetInstance().IsHoliday(Guid.Parse(HTGlobalInfo.gsShopSysID), dtNow);

            // Both bounds are rebuilt from today's midnight for each window, so only the hour and
            // minute of the stored times count; seconds and the stored date are dropped.
            DateTime dt1, dt2 = DateTime.Now.Date;
            // 早期
            dt1 = DateTime.Now.Date;
            // StartTime.Value throws InvalidOperationException when the start time is null, so the
            // first window needs both of its times set.
            dt1 = dt1.AddHours(model.StartTime.Value.Hour).AddMinutes(model.StartTime.Value.Minute);
            // The window opens InBefore minutes early: a start of 09:00 with InBefore 15 gives
            // 08:45.
            dt1 = dt1.AddMinutes(-model.InBefore);

            dt2 = DateTime.Now.Date;
            // Built the same way for the end of the window, and EndTime must also be non-null.
            dt2 = dt2.AddHours(model.EndTime.Value.Hour).AddMinutes(model.EndTime.Value.Minute);
            // The window closes OutAfter minutes late: an end of 11:30 with OutAfter 10 gives
            // 11:40, so together with the start above, any time from 08:45 to 11:40 inclusive
            // qualifies.
            dt2 = dt2.AddMinutes(model.OutAfter);
            //用星期判断
            int nWeekday = model.WeekDay;
            // DayOfWeek converts to 0 for Sunday through 6 for Saturday and is matched against the
            // stored WeekDay setting. The holiday flags exclude days: IsAllNotHoliday rejects
            // holidays, IsAllHoliday rejects non-holidays, and with both flags false any day
            // passes.
            if (PelraRiaTime.IsSelectDay(nWeekday,Convert.ToInt32(DateTime.Now.DayOfWeek)) && !(model.IsAllNotHoliday && bHoliday) &&
                !(model.IsAllHoliday && !bHoliday) && dtNow >= dt1 && dtNow <= dt2)
            {
                // A match in the first window ends the check, so the second window's times are
                // never read in that case and may be null.
                return true;
            }

            // 晚期
            dt1 = DateTime.Now.Date;
            // Reached only when the first window failed. StartTime1 and EndTime1 must be non-null
            // here, and the same InBefore and OutAfter margins are reused for this window.
            dt1 = dt1.AddHours(model.StartTime1.Value.Hour).AddMinutes(model.StartTime1.Value.Minute);
            dt1 = dt1.AddMinutes(-model.InBefore);

            dt2 = DateTime.Now.Date;
            dt2 = dt2.AddHours(model.EndTime1.Value.Hour).AddMinutes(model.EndTime1.Value.Minute);
            // For example, StartTime1 18:00, EndTime1 20:00, InBefore 15 and OutAfter 10 give a
            // window from 17:45 to 20:10.
            dt2 = dt2.AddMinutes(model.OutAfter);

            //用星期判断
            int nWeekday1 = model.WeekDay1;
            // The second window is tested as separate early returns instead of one combined
            // condition: weekday first, then the holiday flags, then the time range. The outcome
            // matches the first window's combined test, applied with the second slot's settings.
            if (!PelraRiaTime.IsSelectDay(nWeekday1, Convert.ToInt32(DateTime.Now.DayOfWeek)))
            {
                return false;
            }

            // This holiday rule reads IsAllNotHoliday1 and IsAllHoliday1, the second slot's own
            // flags.
            if (model.IsAllNotHoliday1 && bHoliday)
            {
                // With IsAllNotHoliday1 set, a holiday today rules out the second window.
                return false;
            }
            // With IsAllHoliday1 set, only holidays qualify, so if both flags are set no day can
            // pass.
            if (model.IsAllHoliday1 && !bHoliday)
            {
                return false;
            }

            // Both bounds are inclusive, matching the first window.
            if (dtNow >= dt1 && dtNow <= dt2)
            {
                return true;
            }
            // False when the clock also lies outside the second window.
            return false;
        }
        #endregion 功能模块

        #region 构造函数及单体模式

        /// <summary>
        /// Holds the single instance. It is created on the first GetInstance call and kept for the
        /// life of the process, which also keeps the cached field lists below alive.
        /// </summary>
        private static BLLTRTrainSign _BLLObject = null;
        /// <summary>
        /// Lock object that guards the first creation of the instance.
        /// </summary>
        private static object _objLock = new object();
		
		/// <summary>
		/// 构造函数
		/// </summary>
        private BLLTRTrainSign()
		{
		}
		
        /// <summary>
        /// 静态函数，创建该类的唯一实例
        /// </summary>
        /// <returns>创建的唯一实例</returns>
        public static BLLTRTrainSign GetInstance()
		{
            // Double-checked creation: the unlocked test skips locking once the instance exists,
            // and the second test inside the lock stops two threads that both saw null from each
            // creating one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                        _BLLObject = new BLLTRTrainSign();
                }
            }
            // Every caller shares this object, including its cached query and sort field lists.
            return _BLLObject;
		}
        #endregion 构造函数及单体模式

        #region 动态获取查询字段/排序字段

        /// <summary>
        /// Not cached: each call asks the data layer for a fresh list. The named lookup below
        /// caches the first result instead.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }
        /// <summary>
        /// 获取字段信息
        /// </summary>
        public HTQueryField GetQueryField(String strFieldName)
        {
            // Filled on the first named lookup and never refreshed, so later changes to the data
            // layer's field list are not seen by this instance.
            if (_listQueryField == null)
                _listQueryField = GetQueryField();
            // Matches the key case-insensitively by upper-casing both sides, so "sysid" finds
            // "SysID". It returns null when no key matches and the first match when several do,
            // and a null strFieldName throws NullReferenceException.
            return _listQueryField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Like the parameterless GetQueryField, this fetches a fresh list on every call.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }
        /// <summary>
        /// 获取字段信息
        /// </summary>
        public HTSortField GetSortField(String strFieldName)
        {
            // Lazy cache for sort fields, filled once in the same way as the query field cache.
            if (_listSortField == null)
                _listSortField = GetSortField();
            // Same case-insensitive first-match lookup, returning null when the key is absent.
            // Every SortField_ property goes through here.
            return _listSortField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }


        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Emp { get { return GetQueryField("Emp"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Course { get { return GetQueryField("Course"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_SignTime { get { return GetQueryField("SignTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_SignTime_yyyyMMdd { get { return GetQueryField("SignTime_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_SignTime_yyyyMMddHHmm { get { return GetQueryField("SignTime_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_SignTime_yyyyMMddHHmmss { get { return GetQueryField("SignTime_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartDay { get { return GetQueryField("StartDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartDay_yyyyMMdd { get { return GetQueryField("StartDay_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartDay_yyyyMMddHHmm { get { return GetQueryField("StartDay_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartDay_yyyyMMddHHmmss { get { return GetQueryField("StartDay_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndDay { get { return GetQueryField("EndDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndDay_yyyyMMdd { get { return GetQueryField("EndDay_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndDay_yyyyMMddHHmm { get { return GetQueryField("EndDay_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndDay_yyyyMMddHHmmss { get { return GetQueryField("EndDay_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_TrainNum { get { return GetQueryField("TrainNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_DefaultRegNum { get { return GetQueryField("DefaultRegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_TrainTime { get { return GetQueryField("TrainTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_TrainPrice { get { return GetQueryField("TrainPrice"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_InBefore { get { return GetQueryField("InBefore"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_OutAfter { get { return GetQueryField("OutAfter"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Trainer { get { return GetQueryField("Trainer"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_WeekDay { get { return GetQueryField("WeekDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime { get { return GetQueryField("StartTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime_yyyyMMdd { get { return GetQueryField("StartTime_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime_yyyyMMddHHmm { get { return GetQueryField("StartTime_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime_yyyyMMddHHmmss { get { return GetQueryField("StartTime_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime { get { return GetQueryField("EndTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime_yyyyMMdd { get { return GetQueryField("EndTime_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime_yyyyMMddHHmm { get { return GetQueryField("EndTime_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime_yyyyMMddHHmmss { get { return GetQueryField("EndTime_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_IsAllHoliday { get { return GetQueryField("IsAllHoliday"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_IsAllNotHoliday { get { return GetQueryField("IsAllNotHoliday"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_WeekDay1 { get { return GetQueryField("WeekDay1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime1 { get { return GetQueryField("StartTime1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime1_yyyyMMdd { get { return GetQueryField("StartTime1_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime1_yyyyMMddHHmm { get { return GetQueryField("StartTime1_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_StartTime1_yyyyMMddHHmmss { get { return GetQueryField("StartTime1_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime1 { get { return GetQueryField("EndTime1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime1_yyyyMMdd { get { return GetQueryField("EndTime1_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime1_yyyyMMddHHmm { get { return GetQueryField("EndTime1_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_EndTime1_yyyyMMddHHmmss { get { return GetQueryField("EndTime1_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_IsAllHoliday1 { get { return GetQueryField("IsAllHoliday1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_IsAllNotHoliday1 { get { return GetQueryField("IsAllNotHoliday1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_BillRecordNo { get { return GetQueryField("BillRecordNo"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_PayRecordNo { get { return GetQueryField("PayRecordNo"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_RegNum { get { return GetQueryField("RegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_PatchRegNum { get { return GetQueryField("PatchRegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_BackNum { get { return GetQueryField("BackNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CashMoney { get { return GetQueryField("CashMoney"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Shop { get { return GetQueryField("Shop"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Computer { get { return GetQueryField("Computer"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ComputerIP { get { return GetQueryField("ComputerIP"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }

        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_SysID { get { return GetSortField("SysID"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Emp { get { return GetSortField("Emp"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Course { get { return GetSortField("Course"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_SignTime { get { return GetSortField("SignTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_StartDay { get { return GetSortField("StartDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_EndDay { get { return GetSortField("EndDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_TrainNum { get { return GetSortField("TrainNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_DefaultRegNum { get { return GetSortField("DefaultRegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_TrainTime { get { return GetSortField("TrainTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_TrainPrice { get { return GetSortField("TrainPrice"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_InBefore { get { return GetSortField("InBefore"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_OutAfter { get { return GetSortField("OutAfter"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Trainer { get { return GetSortField("Trainer"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_WeekDay { get { return GetSortField("WeekDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_StartTime { get { return GetSortField("StartTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_EndTime { get { return GetSortField("EndTime"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_IsAllHoliday { get { return GetSortField("IsAllHoliday"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_IsAllNotHoliday { get { return GetSortField("IsAllNotHoliday"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_WeekDay1 { get { return GetSortField("WeekDay1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_StartTime1 { get { return GetSortField("StartTime1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_EndTime1 { get { return GetSortField("EndTime1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_IsAllHoliday1 { get { return GetSortField("IsAllHoliday1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_IsAllNotHoliday1 { get { return GetSortField("IsAllNotHoliday1"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_BillRecordNo { get { return GetSortField("BillRecordNo"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_PayRecordNo { get { return GetSortField("PayRecordNo"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_RegNum { get { return GetSortField("RegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_PatchRegNum { get { return GetSortField("PatchRegNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_BackNum { get { return GetSortField("BackNum"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_CashMoney { get { return GetSortField("CashMoney"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Project { get { return GetSortField("Project"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Part { get { return GetSortField("Part"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Shop { get { return GetSortField("Shop"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Computer { get { return GetSortField("Computer"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_ComputerIP { get { return GetSortField("ComputerIP"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }
        /// <summary> 
        ///  获取字段对象
        /// </summary> 
        public HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        #endregion 动态获取查询字段/排序字段

        #region 系统操作
        /// <summary>
        /// 判断是否唯一
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Used by Save to choose between Update and Add.
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        public void Add(TRTrainSignInfo model)
        {
            // The scope runs in this order: system log, employee history, then the insert. If the
            // insert throws, Complete is never reached and the enlisted work, including the logs,
            // is rolled back.
            using (TransactionScope oTS = new TransactionScope(TransactionScopeOption.Required))
            {
                // 写系统日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Financial, model.SysID.ToString());
                // 写员工日志
                AddEmpLog(model);
                // 添加对象
                dal.Add(model);
                // Completed unconditionally once dal.Add returns, since Add reports no success
                // flag; a failure can only surface as an exception.
                oTS.Complete();
            }
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        public bool Update(TRTrainSignInfo model)
        {
            // Stays false unless the data layer confirms the update.
            bool bResult = false;
            // Update writes only the system log; a change adds no employee history entry.
            using (TransactionScope oTS = new TransactionScope(TransactionScopeOption.Required))
            {
                // 写系统日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Financial, model.SysID.ToString());
                // 修改对象
                bResult = dal.Update(model);
                // A false result leaves the scope uncompleted, so the log entry claiming success
                // is rolled back along with it.
                if (bResult)
                {
                    oTS.Complete();
                }
            }
            // Returned after the scope is disposed, so true means the inner scope was completed.
            return bResult;
        }
        /// <summary>
        /// 存储记录
        /// </summary>
        public bool Save(TRTrainSignInfo model)
        {
            // The existence check by SysID runs outside the transaction scope of either method, so
            // it is not part of the write that follows.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                // Add reports no result, so this branch returns true whenever Add did not throw.
                return true;
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(TRTrainSignInfo model)
        {
            // Default result for when the data layer reports that nothing was deleted.
            bool bResult = false;
            // Delete writes both the system log and the employee reversal entry, unlike Counter,
            // which deletes through the data layer with the system log only.
            using (TransactionScope oTS = new TransactionScope(TransactionScopeOption.Required))
            {
                // 写系统日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.Financial, model.SysID.ToString());
                // 写员工日志
                DeleteEmpLog(model);
                // 删除对象
                bResult = dal.Delete(model);
                // Only a confirmed delete completes the scope; otherwise both log entries are
                // rolled back.
                if (bResult)
                {
                    oTS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Remove deletes by id only and writes no system log or employee history entry, unlike
            // Delete.
            bool bResult = false;
            using (TransactionScope oTS = new TransactionScope(TransactionScopeOption.Required))
            {
                // How removal differs from dal.Delete is decided in the data layer.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    // Completed only when the data layer reports success.
                    oTS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 获取模型
        /// </summary>
        public TRTrainSignInfo GetModel(Guid? sysID)
        {
            // Counter uses this to load the registration before its checks. Whatever the data
            // layer returns for an unknown id is passed straight back.
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 查询所有模型
        /// </summary>
        public List<TRTrainSignInfo> GetModelAll()
        {
            // Returns every record from the data layer with no filter or paging.
            return dal.GetModelAll();
        }
        /// <summary>
        /// 获取模型(Cache)
        /// </summary>
        public TRTrainSignInfo GetModelWithCache(Guid? sysID)
        {
            // The data layer serves cached reads; this class keeps no cache of records itself.
            return dal.GetModelWithCache(sysID);
        }
        /// <summary>
        /// 查询所有的模型(Cache)
        /// </summary>
        public List<TRTrainSignInfo> GetModelAllWithCache()
        {
            // Cached form of GetModelAll, likewise served entirely by the data layer.
            return dal.GetModelAllWithCache();
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Takes the same query list as GetModelList, so the count can be paired with a paged
            // fetch.
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 查询记录
        /// </summary>
        public List<TRTrainSignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Unpaged variant: filters and sort order come from the HTQueryInfo and HTSortInfo
            // lists and are passed through unchanged.
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 查询记录
        /// </summary>
        public List<TRTrainSignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paging arguments pass through unchanged; the data layer sets the index base and page
            // size rules.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 系统操作
    }
}
