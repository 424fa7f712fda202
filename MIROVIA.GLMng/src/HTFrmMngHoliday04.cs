/*
 * Manages a shop's holiday calendar: a 4×3 month calendar shows in bold each day counted as a
 * holiday, and the operator marks selected days as holiday or not and then saves. Whether a day is
 * bold comes from two sources: weekday flags for Friday, Saturday and Sunday read from Mng_Param,
 * and override rows in GL_Holiday that win over those flags. The constructor sets a 12-month
 * range, OpenWin loads the flags, and QueryData loads the override rows for that range into
 * m_dtData and redraws the bold dates. SetHoliday and ClearHoliday change m_dtData in memory only;
 * SaveData turns its pending changes into UPDATE and INSERT statements. Moving to another year or
 * refreshing reloads m_dtData, dropping edits not yet saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.GLMng
{
    public partial class HTFrmMngHoliday04 : HTBaseWin03
    {
        /// <summary>
        /// The order matters: InitWin sets the date range that OpenWin's call to QueryData uses as
        /// its query bounds.
        /// </summary>
        public HTFrmMngHoliday04()
        {
            InitializeComponent();

            //初始化窗口
            InitWin();

            //打开窗口
            OpenWin();
        }

        /// <summary>
        /// Override rows for the shown range, as loaded by QueryData; edits change RowStatus rather
        /// than removing rows, so SaveData can send them as updates. It is null until a query
        /// succeeds.
        /// </summary>
        private System.Data.DataTable m_dtData = null;
        /// <summary>
        /// Weekday holiday defaults; these starting values stay in force for any flag whose key has
        /// no row in Mng_Param.
        /// </summary>
        private bool m_bSaturdayIsHoliday = true;

        private bool m_bSundayIsHoliday = true;

        private bool m_bFridayIsHoliday = false;

        private delegate void delegateFun(); //声明一下委托类型

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(string strValue)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // ab'c becomes ab''c; null is passed through as null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //设置显示4列3行日历
            htMonthCalendar1.CalendarDimensions = new Size(4, 3);
            //设置今天日期
            htMonthCalendar1.TodayDate = DateTime.Now;
            //设置显示最早日期
            DateTime dt = DateTime.Now.AddMonths(-3);
            // Start of the range: day 1 of the month three months back.
            dt = new DateTime(dt.Year, dt.Month, 1);
            //设置显示最晚日期
            DateTime dt2 = DateTime.Now.AddMonths(9);
            // End of the range: the day before day 1 of the month nine months ahead, i.e. the last
            // day of month eight ahead. With today in month M, the range runs from the start of
            // M-3 to the end of M+8, twelve months to fill the 4×3 grid.
            dt2 = (new DateTime(dt2.Year, dt2.Month, 1)).AddDays(-1);

            htMonthCalendar1.MinDate = dt;
            htMonthCalendar1.MaxDate = dt2;
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★" + "节假日管理" + "-■分店节假日", Convert.ToInt32(HTLogType.MngTreeInto));

            // Without the save right the save button is disabled; the check uses the
            // HTFrmMngHoliday02_Save key.
            if (!PelraRiaData.CheckOprtFun("HTFrmMngHoliday02_Save", false))
            {
                htButtonNormalSave.Enabled = false;
            }

            string strSQL = "";
            DataTable dt = null;
            string strKey = "";
            string strValue = "";
            // Reads the shop's weekday flags; FrmOpengIntervalMinute is requested too, but the
            // loop below acts only on the three weekday keys.
            dt = HTDataInfo.GetDataBySQL("Select ParamKey " +
                ",ParamValue " +
                "From Mng_Param " +
                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                " And ParamClass = '" + Convert.ToString(HTParamClass.FrmOpengIntervalMinuteClass) + "' " +
                " And ParamItem = '" + SqlText(HTGlobalInfo.gsShopSysID) + "' " +
                " And ParamKey In ( " +
                "   '" + Convert.ToString(HTParamKey.FrmOpengIntervalMinute) + "' " +
                "  ,'" + Convert.ToString(HTParamKey.FridayIsHoliday) + "' " +
                "  ,'" + Convert.ToString(HTParamKey.SaturdayIsHoliday) + "' " +
                "  ,'" + Convert.ToString(HTParamKey.SundayIsHoliday) + "' " +
                "  ) ", ref strSQL);
            // On failure strSQL carries the text shown to the operator, and QueryData is not run,
            // so the calendar keeps its previous bold dates.
            if (dt == null)
            {
                base.WriteMsg(strSQL, true);//显示提示消息
                return;
            }

            //保存数据
            foreach (DataRow dr in dt.Rows)
            {
                strKey = Convert.ToString(dr["ParamKey"]);
                strValue = Convert.ToString(dr["ParamValue"]);

                if (strKey == Convert.ToString(HTParamKey.FridayIsHoliday))
                {
                    // Only the exact value "Y" turns a flag on; any other value, including empty,
                    // turns it off.
                    m_bFridayIsHoliday = (strValue == "Y" ? true : false);//是否周五节假日
                }
                else if (strKey == Convert.ToString(HTParamKey.SaturdayIsHoliday))
                {
                    m_bSaturdayIsHoliday = (strValue == "Y" ? true : false);//是否周六节假日
                }
                else if (strKey == Convert.ToString(HTParamKey.SundayIsHoliday))
                {
                    m_bSundayIsHoliday = (strValue == "Y" ? true : false);//是否周日节假日
                }
            }

            //查询与刷新数据
            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //清除显示消息
            base.WriteMsg("", false);

            string strSQL = "";
            DataTable dt = null;

            // The query spans exactly the calendar's selectable range, so m_dtData covers every
            // day the operator can select.
            DateTime dtMin = htMonthCalendar1.MinDate;
            DateTime dtMax = htMonthCalendar1.MaxDate;

            // Dates are compared as yyyy-mm-dd text: style 121 cut to 10 characters drops the time
            // part, so a row with any time on a boundary day still matches.
            dt = HTDataInfo.GetDataBySQL("Select SysID " +
                ",Holiday " +
                ",IsHoliday " +
                ",RowStatus " +
                " From GL_Holiday " +
                " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                " And Shop = '" + SqlText(HTGlobalInfo.gsShopSysID) + "' " +
                " And Convert(varchar(10) ,HoliDay ,121) >= '" + dtMin.ToString("yyyy-MM-dd") + "' " +
                " And Convert(varchar(10) ,HoliDay ,121) <= '" + dtMax.ToString("yyyy-MM-dd") + "' " +
                " Order By Holiday " +
                " ", ref strSQL);
            // On failure m_dtData and the bold dates are left as they were.
            if (dt == null)
            {
                base.WriteMsg(strSQL, true);//显示提示消息
                return;
            }

            //保存数据
            m_dtData = dt;

            // Replacing m_dtData has discarded any unsaved edits; the bold set is now rebuilt from
            // scratch for the whole range.
            htMonthCalendar1.RemoveAllBoldedDates();

            DateTime dateData = dtMin;
            bool bEnableHoliday = false;
            // The loop filters a copy, so its RowFilter does not change the default view of
            // m_dtData, which SetHoliday filters on its own.
            DataView dv = dt.Copy().DefaultView;
            while (dateData <= dtMax)
            {
                bEnableHoliday = false;

                dv.RowFilter = " RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                " And Holiday = '" + dateData.ToString("yyyy-MM-dd") + "' ";
                // A stored row overrides the weekday flags either way: IsHoliday "N" on a Saturday
                // leaves it plain even when Saturdays are holidays.
                if (dv.Count > 0)
                {
                    bEnableHoliday = Convert.ToString(dv[0]["IsHoliday"]) == "Y";
                }
                else
                {
                    // With no row, the day falls back to the weekday flags.
                    if (m_bFridayIsHoliday && dateData.DayOfWeek == DayOfWeek.Friday)
                    {
                        bEnableHoliday = true;
                    }
                    else if (m_bSaturdayIsHoliday && dateData.DayOfWeek == DayOfWeek.Saturday)
                    {
                        bEnableHoliday = true;
                    }
                    else if (m_bSundayIsHoliday && dateData.DayOfWeek == DayOfWeek.Sunday)
                    {
                        bEnableHoliday = true;
                    }
                }

                if (bEnableHoliday)
                {
                    htMonthCalendar1.AddBoldedDate(dateData);
                }

                dateData = dateData.AddDays(1);
            }

            htMonthCalendar1.UpdateBoldedDates();
        }

        /// <summary>
        /// 清除节假日
        /// </summary>
        private void ClearHoliday()
        {
            // Restores the defaults: bold dates are recomputed from the weekday flags alone, and
            // every loaded row is marked deleted in m_dtData; nothing reaches the database until
            // SaveData.
            htMonthCalendar1.RemoveAllBoldedDates();

            DateTime dtMin = htMonthCalendar1.MinDate;
            DateTime dtMax = htMonthCalendar1.MaxDate;

            DateTime dateData = dtMin;
            bool bEnableHoliday = false;
            while (dateData <= dtMax)
            {
                bEnableHoliday = false;

                if (m_bFridayIsHoliday && dateData.DayOfWeek == DayOfWeek.Friday)
                {
                    bEnableHoliday = true;
                }
                else if (m_bSaturdayIsHoliday && dateData.DayOfWeek == DayOfWeek.Saturday)
                {
                    bEnableHoliday = true;
                }
                else if (m_bSundayIsHoliday && dateData.DayOfWeek == DayOfWeek.Sunday)
                {
                    bEnableHoliday = true;
                }

                if (bEnableHoliday)
                {
                    htMonthCalendar1.AddBoldedDate(dateData);
                }

                dateData = dateData.AddDays(1);
            }
            htMonthCalendar1.UpdateBoldedDates();

            //保存数据
            foreach (DataRow dr in m_dtData.Rows)
            {
                // Rows are flagged through RowStatus, not removed, so stored rows become updates
                // that set RowStatus to Delete, and rows added since the last save are skipped by
                // SaveData.
                dr["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
            }
        }

        /// <summary>
        /// 设置节假日
        /// </summary>
        /// <param name="bIsHoliday"></param>
        private void SetHoliday(bool bIsHoliday)
        {
            //清除显示消息
            base.WriteMsg("", false);

            //保存数据
            DataView dv = m_dtData.DefaultView;
            // A row is kept only when the chosen state differs from the weekday default, so
            // GL_Holiday holds just the exceptions.
            bool bNeedDel = false;
            DataRow dr = null;
            // Walks each day of the current selection, including SelectionEnd.
            for (DateTime date = htMonthCalendar1.SelectionStart;
                date.Date <= htMonthCalendar1.SelectionEnd;
                date = date.AddDays(1))
            {
                //处理显示
                if (bIsHoliday)
                {
                    htMonthCalendar1.AddBoldedDate(date);
                }
                else
                {
                    htMonthCalendar1.RemoveBoldedDate(date);
                }

                //处理数据
                if (bIsHoliday)
                {
                    // Marking a day as a holiday needs no row when its weekday is already a
                    // holiday by default.
                    bNeedDel = false;
                    //清除周五日节假日
                    if ((m_bFridayIsHoliday && date.DayOfWeek == DayOfWeek.Friday)
                        || (m_bSaturdayIsHoliday && date.DayOfWeek == DayOfWeek.Saturday)
                        || (m_bSundayIsHoliday && date.DayOfWeek == DayOfWeek.Sunday))
                    {
                        bNeedDel = true;
                    }
                }
                else
                {
                    // Marking a day as non-holiday needs a row only on a default-holiday weekday.
                    // For example, with Saturdays as holidays, a Saturday gets an IsHoliday "N"
                    // row, while a Wednesday loses any row it had.
                    bNeedDel = true;
                    //清除周五日非节假日
                    if ((m_bFridayIsHoliday && date.DayOfWeek == DayOfWeek.Friday)
                        || (m_bSaturdayIsHoliday && date.DayOfWeek == DayOfWeek.Saturday)
                        || (m_bSundayIsHoliday && date.DayOfWeek == DayOfWeek.Sunday))
                    {
                        bNeedDel = false;
                    }
                }

                //如果存在设置所有日期显示状态值
                dv.RowFilter = " Holiday = '" + date.ToString("yyyy-MM-dd") + "' ";
                // The filter ignores RowStatus, so a row marked deleted earlier is reused and
                // revived rather than duplicated.
                if (dv.Count > 0)
                {
                    if (bNeedDel)
                    {
                        dv[0]["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
                    }
                    else
                    {
                        dv[0]["IsHoliday"] = (bIsHoliday ? "Y" : "N");
                        dv[0]["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);
                    }
                }
                else
                {
                    if (!bNeedDel)
                    {
                        dr = m_dtData.NewRow();
                        // New rows get an upper-case GUID as SysID, which SaveData uses as the key
                        // for later updates.
                        dr["SysID"] = System.Guid.NewGuid().ToString().ToUpper();
                        dr["HoliDay"] = date;
                        dr["IsHoliday"] = (bIsHoliday ? "Y" : "N");
                        dr["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);

                        m_dtData.Rows.Add(dr);
                    }
                }
            }
            htMonthCalendar1.UpdateBoldedDates();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>保存成功标志</returns>
        public bool SaveData()
        {
            string strSQL = "";
            string strErrMsg = "";

            //清除显示消息
            base.WriteMsg("", false);

            #region //保存修改数据

            // All statements are collected first and run in one ExecCmdByList call.
            List<string> listSQL = new List<string>();
            string strSysID = "";
            //处理修改的历史数据
            DataTable dtChanges = m_dtData.GetChanges();
            // GetChanges returns null when nothing changed since the last load or save; the method
            // then reports success without touching the database.
            if (dtChanges != null)
            {

                foreach (DataRow dr in dtChanges.Rows)
                {
                    if (dr.RowState == DataRowState.Modified)
                    {
                        // Modified rows write back IsHoliday, RowStatus and the audit columns,
                        // keyed by SysID.
                        strSQL = "Update GL_Holiday " +
                            " Set " +
                            " RowStatus = " + Convert.ToInt32(dr["RowStatus"]).ToString() + " " +
                            " ,IsHoliday = '" + SqlText(Convert.ToString(dr["IsHoliday"])) + "' " +
                            " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " +
                            " ,ModifyDay = getdate() " +
                            " ,RowUDTime = getdate() " +
                            " Where SysID = '" + SqlText(Convert.ToString(dr["SysID"])) + "' " +
                            " ";
                        listSQL.Add(strSQL);
                    }
                    else if (dr.RowState == DataRowState.Added)
                    {
                        // A row added and then cleared by ClearHoliday has never been stored, so
                        // no insert is built for it.
                        if (Convert.ToInt32(dr["RowStatus"]) != Convert.ToInt32(HTRowStatus.Delete))
                        {
                            strSysID = Convert.ToString(dr["SysID"]);
                            // Shop and Part come from the global session values, not from the row.
                            strSQL = "Insert Into GL_Holiday(SysID " +
                                ",Shop " +
                                ",Holiday " +
                                ",IsHoliday " +
                                ",Part " +
                                " ,CreateBy " +
                                " ,CreateDay " +
                                " ,ModifyBy " +
                                " ,ModifyDay " +
                                " ,RowStatus " +
                                " ,RowUDTime " +
                                " ) " +
                                "Values ( " +
                                " '" + SqlText(strSysID) + "' " +
                                " ,'" + SqlText(HTGlobalInfo.gsShopSysID) + "' " +
                                " ,'" + Convert.ToDateTime(dr["Holiday"]).ToString("yyyy-MM-dd") + "' " +
                                " ,'" + SqlText(Convert.ToString(dr["IsHoliday"])) + "' " +
                                " ,'" + SqlText(HTGlobalInfo.gsPartSysID) + "' " +
                                " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " +
                                " , getdate() " +
                                " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' " +
                                " , getdate() " +
                                " , " + Convert.ToInt32(dr["RowStatus"]).ToString() + " " +
                                " ,getdate() " +
                                " ) ";
                            listSQL.Add(strSQL);
                        }
                    }
                }

                if (!HTDataInfo.ExecCmdByList(listSQL, ref strErrMsg))
                {
                    // RejectChanges returns m_dtData to its state after the last load or
                    // successful save, and the calendar is reloaded to match the stored data.
                    m_dtData.RejectChanges();
                    QueryData();
                    base.WriteMsg(strErrMsg, true);//显示提示消息
                    return false;
                }

                // AcceptChanges marks every row unchanged, so the next save sends only later
                // edits.
                m_dtData.AcceptChanges();
            }
            #endregion

            base.WriteMsg("保存成功！", false);

            return true;
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // Refreshing reruns OpenWin through RefreshData, which logs window entry again,
            // reloads the weekday flags and the override rows, and drops unsaved edits.
            base.RefreshWin();
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">指定刷新行记录的主键，缺省则刷新全部</param>
        private void RefreshData(string strDataGridValue = "")
        {
            OpenWin();
        }

        private void htButtonNormalHoliday_Click(object sender, EventArgs e)
        {
            SetHoliday(true);
        }

        private void htButtonNormalNotHoliday_Click(object sender, EventArgs e)
        {
            SetHoliday(false);
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void htButtonNormalDefault_Click(object sender, EventArgs e)
        {
            // Only resets the in-memory state; the operator must still save to store it.
            ClearHoliday();
        }

        private void htButtonNormalNextYear_Click(object sender, EventArgs e)
        {
            // Shifts the selectable range and the selection twelve months forward, then reloads
            // rows for the new range, dropping unsaved edits.
            DateTime dtMin = htMonthCalendar1.MinDate;
            dtMin = dtMin.AddMonths(12);
            DateTime dtMax = htMonthCalendar1.MaxDate;
            // Adding 13 months and stepping back to the last day of the month before gives a true
            // month end; adding 12 directly could stop short, e.g. a MaxDate on the 28th of
            // February stays on the 28th even when the next February has 29 days.
            dtMax = dtMax.AddMonths(13);
            dtMax = (new DateTime(dtMax.Year, dtMax.Month, 1)).AddDays(-1);

            DateTime dtSelectS = htMonthCalendar1.SelectionStart;
            dtSelectS = dtSelectS.AddMonths(12);
            DateTime dtSelectE = htMonthCalendar1.SelectionEnd;
            dtSelectE = dtSelectE.AddMonths(12);

            // MaxDate is raised and the selection parked on it before MinDate moves: the new
            // MinDate lies past the old MaxDate, so raising MinDate first would put it above
            // MaxDate.
            htMonthCalendar1.MaxDate = dtMax;
            htMonthCalendar1.SelectionStart = dtMax;
            htMonthCalendar1.SelectionEnd = dtMax;

            htMonthCalendar1.MinDate = dtMin;
            // The selection then moves to the same days a year later; AddMonths turns a 29th of
            // February into the 28th.
            htMonthCalendar1.SelectionStart = dtSelectS;
            htMonthCalendar1.SelectionEnd = dtSelectE;

            QueryData();
        }

        private void htButtonNormalPreYear_Click(object sender, EventArgs e)
        {
            DateTime dtMin = htMonthCalendar1.MinDate;
            dtMin = dtMin.AddMonths(-12);
            DateTime dtMax = htMonthCalendar1.MaxDate;
            // Subtracting 11 months from the last day of month M+8 lands in M-3; the day before
            // its first day is the end of M-4, the new last month.
            dtMax = dtMax.AddMonths(-11);
            dtMax = (new DateTime(dtMax.Year, dtMax.Month, 1)).AddDays(-1);

            DateTime dtSelectS = htMonthCalendar1.SelectionStart;
            dtSelectS = dtSelectS.AddMonths(-12);
            DateTime dtSelectE = htMonthCalendar1.SelectionEnd;
            dtSelectE = dtSelectE.AddMonths(-12);

            // Mirror of the forward move: MinDate is lowered and the selection parked there first,
            // because the new MaxDate lies before the old MinDate.
            htMonthCalendar1.MinDate = dtMin;
            htMonthCalendar1.SelectionStart = dtMin;
            htMonthCalendar1.SelectionEnd = dtMin;

            htMonthCalendar1.MaxDate = dtMax;
            htMonthCalendar1.SelectionStart = dtSelectS;
            htMonthCalendar1.SelectionEnd = dtSelectE;

            QueryData();
        }
    }
}
