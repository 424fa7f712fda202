/*
 * Shows a 4-by-3 month calendar in which bolded dates are holidays, combining explicit GL_Holiday
 * rows that have no shop with weekday defaults read from Mng_Param. The constructor runs InitWin
 * to fix a twelve-month window and then OpenWin, which loads the Friday, Saturday and Sunday flags
 * and calls QueryData to fill m_dtData and bold the dates. SetHoliday and ClearHoliday change both
 * the bolding and m_dtData in memory, and SaveData turns the changed rows into UPDATE and INSERT
 * statements. The year buttons move the window by twelve months and reload, which replaces
 * m_dtData and so drops edits that were not saved.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.GLMng
{
    public partial class HTFrmMngHoliday02 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary> 数据 </summary>
        private DataTable m_dtData = null;

        /// <summary> 周五是否是节假日 </summary>
        private bool m_bFridayIsHoliday;
        /// <summary> 周六是否是节假日 </summary>
        private bool m_bSaturdayIsHoliday = true;
        /// <summary> 周日是否是节假日 </summary>
        private bool m_bSundayIsHoliday = true;

        /// <summary>
        /// InitWin must run before OpenWin, because QueryData reads the calendar's MinDate and
        /// MaxDate to bound both the query and the bolding loop.
        /// </summary>
        public HTFrmMngHoliday02()
        {

            InitializeComponent();

            InitWin();

            OpenWin();
        }

        /// <summary> 初始化窗口 </summary>
        private void InitWin()
        {

            //  设置为 4 列 3 行 
            htMonthCalendar1.CalendarDimensions = new System.Drawing.Size(4, 3);
            htMonthCalendar1.TodayDate = DateTime.Now;

            // The window runs from the first day of the month three months back to the last day of
            // the month eight months ahead, which is twelve months. For example, if today is in
            // May, MinDate is the first of February and MaxDate is the last day of the next
            // January.
            DateTime dtMinDate = DateTime.Now.AddMonths(-3);
            dtMinDate = new DateTime(dtMinDate.Year, dtMinDate.Month, 1);

            DateTime dtMaxDate = DateTime.Now.AddMonths(9);
            dtMaxDate = new DateTime(dtMaxDate.Year, dtMaxDate.Month, 1);
            dtMaxDate = dtMaxDate.AddDays(-1);

            htMonthCalendar1.MinDate = dtMinDate;
            htMonthCalendar1.MaxDate = dtMaxDate;

        }

        /// <summary> 初始化窗体 </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★节假日管理-■节假日设置",
                Convert.ToInt32(HTLogType.Open));

            // Only the save button is disabled, so edits can still be made without the permission
            // but cannot be saved through this form.
            if (!PelraRiaData.CheckOprtFun("HTFrmMngHoliday02_Save"))
            {
                htButtonNormalSave.Enabled = false;
            }

            #region 读取参数

            string strInfo = "";

            // Reads only the three weekday parameters of class pcDaoSet, and only rows whose
            // RowStatus is Normal.
            DataTable dtTemp = HTDataInfo.GetDataBySQL(
                "Select ParamKey ,ParamValue "
                + " From Mng_Param "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And ParamClass = '" + Convert.ToString(HTParamClass.pcDaoSet) + "' "
                + " And ParamKey In ( "
                + "   '" + Convert.ToString(HTParamKey.周五是否节假日) + "' "
                + "  ,'" + Convert.ToString(HTParamKey.周六是否节假日) + "' "
                + "  ,'" + Convert.ToString(HTParamKey.周日是否节假日) + "' "
                + " ) " 
                , ref strInfo);

            // A null table means the query failed and strInfo holds the reason. Returning here
            // skips QueryData, so neither the calendar nor m_dtData is refreshed.
            if (dtTemp == null)
            {
                WriteMsg(strInfo, true);
                return;
            }

            string strKey = "";
            string strValue = "";

            // A key that is missing keeps its field default: Friday false, Saturday and Sunday
            // true. A value other than exactly "Y", including "y", sets the flag to false.
            foreach (DataRow drTemp in dtTemp.Rows)
            {
                strKey = Convert.ToString(drTemp["ParamKey"]);
                strValue = Convert.ToString(drTemp["ParamValue"]);

                if(strKey == Convert.ToString(HTParamKey.周五是否节假日))
                {
                    m_bFridayIsHoliday = (strValue == "Y");
                }
                else if(strKey == Convert.ToString(HTParamKey.周六是否节假日))
                {
                    m_bSaturdayIsHoliday = (strValue == "Y");
                }
                else if (strKey == Convert.ToString(HTParamKey.周日是否节假日))
                {
                    m_bSundayIsHoliday = (strValue == "Y");
                }
            }
            #endregion

            //  查询数据 
            QueryData();

          
        }

        /// <summary> 查询数据 </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strInfo = "";

            DateTime dtMinDate = htMonthCalendar1.MinDate;
            DateTime dtMaxDate = htMonthCalendar1.MaxDate;

            // Both bounds are inclusive and are compared as yyyy-MM-dd text after style-121
            // conversion, so the time part of Holiday is ignored.
            DataTable dtTemp = HTDataInfo.GetDataBySQL(
                "Select SysID ,Holiday ,IsHoliday ,RowStatus "
                + " From GL_Holiday "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And Shop is null "
                + " And Convert(varchar(10) ,HoliDay ,121) >= '" + dtMinDate.ToString("yyyy-MM-dd") + "' "
                + " And Convert(varchar(10) ,HoliDay ,121) <= '" + dtMaxDate.ToString("yyyy-MM-dd") + "' "
                + " Order By Holiday ",
                ref strInfo);

            if (dtTemp == null)
            {
                WriteMsg(strInfo, true);
                return;
            }

            // m_dtData is replaced by a new table, and any unsaved changes in the previous table
            // are lost.
            m_dtData = dtTemp;


            MIROVIA.Controls.HTMonthCalendar htMC = htMonthCalendar1;

            htMC.RemoveAllBoldedDates();

            DateTime dtDate = dtMinDate;
            bool bIsHoliday = false;

            // The filter is applied to a copy, so m_dtData's own DefaultView, which SetHoliday
            // filters, is not changed here.
            DataView dvTemp = dtTemp.Copy().DefaultView;

            // An explicit row wins over the weekday defaults. For example, a Saturday with a row
            // whose IsHoliday is "N" is not bolded even though Saturday defaults to a holiday.
            // Weekday rules apply only to dates that have no row.
            while (dtDate <= dtMaxDate)
            {
                bIsHoliday = false;

                dvTemp.RowFilter = " RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                    + " And Holiday = '" + dtDate.ToString("yyyy-MM-dd") + "' ";

                if (dvTemp.Count > 0)
                {
                    bIsHoliday = (Convert.ToString(dvTemp[0]["IsHoliday"]) == "Y");
                }

                else if (this.m_bFridayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Friday)
                {
                    bIsHoliday = true;
                }
                else if (this.m_bSaturdayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    bIsHoliday = true;
                }
                else if (this.m_bSundayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    bIsHoliday = true;
                }

                if (bIsHoliday)
                {
                    htMC.AddBoldedDate(dtDate);
                }

                dtDate = dtDate.AddDays(1);
            }

            // Bolded dates are added in a batch, and this call makes the calendar redraw them.
            htMC.UpdateBoldedDates();
        }

        /// <summary> 清空节假日 </summary>
        private void ClearHoliday()
        {
            // 先删除 所有转为粗体、红色显示的日期 
            htMonthCalendar1.RemoveAllBoldedDates();


            // Bolds only the weekday defaults, which is what the calendar shows when no explicit
            // rows exist.
            DateTime dtDate = htMonthCalendar1.MinDate;
            DateTime dtMaxDate = htMonthCalendar1.MaxDate;

            bool bIsHoliday = false;

            while (dtDate <= dtMaxDate)
            {
                bIsHoliday = false;

                if (this.m_bFridayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Friday)
                {
                    bIsHoliday = true;
                }
                else if (this.m_bSaturdayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    bIsHoliday = true;
                }
                else if (this.m_bSundayIsHoliday && dtDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    bIsHoliday = true;
                }

                if (bIsHoliday)
                {
                    htMonthCalendar1.AddBoldedDate(dtDate);
                }

                dtDate = dtDate.AddDays(1);
            }

            htMonthCalendar1.UpdateBoldedDates();

            // Every loaded row is marked Delete rather than removed, so SaveData writes them as
            // updates. Rows that SetHoliday added earlier are also marked Delete, and SaveData
            // never inserts them.
            foreach (DataRow drTemp in m_dtData.Rows)
            {
                drTemp["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
            }
        }

        /// <summary> 设置节假日 </summary>
        /// <param name="bIsHoliday">是否节假日</param>
        private void SetHoliday(bool bIsHoliday)
        {
            WriteMsg("", false);

            DataView dvTemp = m_dtData.DefaultView;
            bool bL = false;
            DataRow drTemp = null;

            // Walks the selection one day at a time, with both ends inclusive. The bolding changes
            // at once, and the row changes wait for SaveData.
            for (DateTime dt = htMonthCalendar1.SelectionStart;
                dt.Date <= htMonthCalendar1.SelectionEnd; dt = dt.AddDays(1))
            {
                if (bIsHoliday)
                {
                    htMonthCalendar1.AddBoldedDate(dt);
                }
                else
                {
                    htMonthCalendar1.RemoveBoldedDate(dt);
                }

                // bL is true when the weekday default already gives the wanted result, so no
                // explicit row is needed. For example, marking a Saturday as a holiday with
                // Saturday defaulting true sets bL, and marking a Wednesday as not a holiday also
                // sets bL. Marking that Wednesday as a holiday needs a "Y" row.
                if (bIsHoliday)
                {
                    bL = false;
                    if (
                    (this.m_bFridayIsHoliday && dt.DayOfWeek == DayOfWeek.Friday)
                    || (this.m_bSaturdayIsHoliday && dt.DayOfWeek == DayOfWeek.Saturday)
                    || (this.m_bSundayIsHoliday && dt.DayOfWeek == DayOfWeek.Sunday)
                    )
                    {
                        bL = true;
                    }
                }
                else
                {
                    bL = true;

                    if (
                    (this.m_bFridayIsHoliday && dt.DayOfWeek == DayOfWeek.Friday)
                    || (this.m_bSaturdayIsHoliday && dt.DayOfWeek == DayOfWeek.Saturday)
                    || (this.m_bSundayIsHoliday && dt.DayOfWeek == DayOfWeek.Sunday)
                    )
                    {
                        bL = false;
                    }
                }

                // The filter does not test RowStatus, so a row marked Delete is found and restored
                // to Normal instead of a second row being added for the same date.
                dvTemp.RowFilter = " Holiday = '" + dt.ToString("yyyy-MM-dd") + "' ";

                if (dvTemp.Count > 0)
                {
                    if (bL)
                    {
                        dvTemp[0]["RowStatus"] = Convert.ToInt32(HTRowStatus.Delete);
                    }
                    else
                    {
                        dvTemp[0]["IsHoliday"] = bIsHoliday ? "Y" : "N";
                        dvTemp[0]["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);
                    }
                }
                else if (!bL)
                {
                    // New rows get an upper-case GUID as SysID and reach the database as INSERTs
                    // in SaveData.
                    drTemp = m_dtData.NewRow();
                    drTemp["SysID"] = Guid.NewGuid().ToString().ToUpper();
                    drTemp["HoliDay"] = dt;
                    drTemp["IsHoliday"] = bIsHoliday ? "Y" : "N";
                    drTemp["RowStatus"] = Convert.ToInt32(HTRowStatus.Normal);

                    m_dtData.Rows.Add(drTemp);
                }

            }

            htMonthCalendar1.UpdateBoldedDates();
        }

        /// <summary> SQL 文本转义 </summary>
        private static string SqlText(string strValue)
        {
            // Doubling single quotes lets a value sit inside a SQL string literal, and null
            // becomes an empty string.
            return strValue == null ? "" : strValue.Replace("'", "''");
        }

        /// <summary> 保存数据 </summary>
        public bool SaveData()
        {
            string strSQL = "";
            string strInfo = "";

            WriteMsg("", false);

            List<string> list = new List<string>();

            string strSysID = "";

            //  获取改变的数据行 
            DataTable dtTemp = m_dtData.GetChanges();

            if (dtTemp != null)
            {
                foreach (DataRow drTemp in dtTemp.Rows)
                {
                    // Only RowStatus and IsHoliday are written, matched by SysID, and the Holiday
                    // date of an existing row is never changed.
                    if (drTemp.RowState == DataRowState.Modified)
                    {
                        strSQL =
                        "Update GL_Holiday " +
            " Set  RowStatus = " + Convert.ToInt32(drTemp["RowStatus"]).ToString() + " "
            + " ,IsHoliday = '" + SqlText(Convert.ToString(drTemp["IsHoliday"])) + "' "
            + " ,ModifyBy = '" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
            + "  ,ModifyDay = getdate() "
            + "  ,RowUDTime = getdate() "
            + " Where SysID = '" + SqlText(Convert.ToString(drTemp["SysID"])) + "' ";

                        list.Add(strSQL);
                    }
                    else if (drTemp.RowState == DataRowState.Added
                        && Convert.ToInt32(drTemp["RowStatus"]) != Convert.ToInt32(HTRowStatus.Delete)
                        )
                    {
                        strSysID = Convert.ToString(drTemp["SysID"]);

                        strSQL =
    "Insert Into GL_Holiday(SysID ,Holiday ,IsHoliday ,Part "
    + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay ,RowStatus ,RowUDTime) "
    + "Values ('" + SqlText(strSysID) + "' "
    + " ,'" + Convert.ToDateTime(drTemp["Holiday"]).ToString("yyyy-MM-dd") + "' "
    + " ,'" + SqlText(Convert.ToString(drTemp["IsHoliday"])) + "' "
    + " ,'" + SqlText(HTGlobalInfo.gsPartSysID) + "' "
    + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
    + ", getdate()  "
    + " ,'" + SqlText(HTGlobalInfo.gsOprtNoName) + "' "
    + ", getdate() "
    + ", " + Convert.ToInt32(drTemp["RowStatus"]).ToString() + " "
    + " ,getdate() )";

                        list.Add(strSQL);
                    }
                }

                if (HTDataInfo.ExecCmdByList(list, ref strInfo) == false)
                {
                    // RejectChanges drops every pending edit, returning m_dtData to what was last
                    // loaded or saved, and the calendar is reloaded so it shows the same state.
                    m_dtData.RejectChanges();
                    QueryData();
                    WriteMsg(strInfo, true);
                    return false;
                }
                // Marks all rows Unchanged, so the next save sends only the edits made after this
                // one.
                m_dtData.AcceptChanges();
            }


            WriteMsg("保存成功！", false);

            return true;
        }

        /// <summary> 继承父窗口刷新数据的方法 </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            this.RefreshData();
        }

        /// <summary> 刷新数据 </summary>
        /// <param name="strDataGridValue">关键字</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // Re-reads the weekday parameters and the holiday rows through OpenWin, replacing
            // m_dtData and discarding unsaved edits.
            OpenWin();
        }

        private void htButtonNormalHoliday_Click(object sender, EventArgs e)
        {
            this.SetHoliday(true);
        }

        private void htButtonNormalNotHoliday_Click(object sender, EventArgs e)
        {
            this.SetHoliday(false);
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The result is not checked here, because SaveData already shows the success or error
            // message.
            this.SaveData();
        }

        private void htButtonNormalDefault_Click(object sender, EventArgs e)
        {
            // Resets only the in-memory state; the database changes only when the user saves.
            this.ClearHoliday();
        }

        /// <summary> 下一年的节假日 </summary>
        private void htButtonNormalNextYear_Click(object sender, EventArgs e)
        {
            // Moving MaxDate forward 13 months, taking the first of that month and stepping back
            // one day gives the last day of the month twelve months on. For example, a MaxDate on
            // the last day of January becomes the last day of the next January. This also works in
            // leap years, where adding twelve months to 28 February would miss 29 February.
            DateTime dtMinDate = htMonthCalendar1.MinDate;
            dtMinDate = dtMinDate.AddMonths(12);

            DateTime dtMaxDate = htMonthCalendar1.MaxDate;
            dtMaxDate = dtMaxDate.AddMonths(13);
            dtMaxDate = new DateTime(dtMaxDate.Year, dtMaxDate.Month, 1);
            dtMaxDate = dtMaxDate.AddDays(-1);

            DateTime dtSelectionStart = htMonthCalendar1.SelectionStart;
            dtSelectionStart = dtSelectionStart.AddMonths(12);

            DateTime dtSelectionEnd = htMonthCalendar1.SelectionEnd;
            dtSelectionEnd = dtSelectionEnd.AddMonths(12);

            // MaxDate is raised first and the selection is parked on it, so the new MinDate, which
            // may be later than the old MaxDate, never exceeds MaxDate and the selection never
            // falls before MinDate.
            htMonthCalendar1.MaxDate = dtMaxDate;
            htMonthCalendar1.SelectionStart = dtMaxDate;
            htMonthCalendar1.SelectionEnd = dtMaxDate;

            htMonthCalendar1.MinDate = dtMinDate;
            htMonthCalendar1.SelectionStart = dtSelectionStart;
            htMonthCalendar1.SelectionEnd = dtSelectionEnd;

            // Reloads the rows for the new window, and any unsaved edits in m_dtData are
            // discarded.
            this.QueryData();
        }

        /// <summary> 上一年的节假日 </summary>
        private void htButtonNormalPreYear_Click(object sender, EventArgs e)
        {
            DateTime dtMinDate = htMonthCalendar1.MinDate;
            dtMinDate = dtMinDate.AddMonths(-12);

            DateTime dtMaxDate = htMonthCalendar1.MaxDate;
            // Stepping back eleven months to the first of that month and then back one day gives
            // the last day of the month twelve months earlier.
            dtMaxDate = dtMaxDate.AddMonths(-11);
            dtMaxDate = new DateTime(dtMaxDate.Year, dtMaxDate.Month, 1);
            dtMaxDate = dtMaxDate.AddDays(-1);

            DateTime dtSelectionStart = htMonthCalendar1.SelectionStart;
            dtSelectionStart = dtSelectionStart.AddMonths(-12);

            DateTime dtSelectionEnd = htMonthCalendar1.SelectionEnd;
            dtSelectionEnd = dtSelectionEnd.AddMonths(-12);

            // This mirrors the next-year order: MinDate is lowered first and the selection is
            // parked on it, so the lowered MaxDate never falls below MinDate.
            htMonthCalendar1.MinDate = dtMinDate;
            htMonthCalendar1.SelectionStart = dtMinDate;
            htMonthCalendar1.SelectionEnd = dtMinDate;

            htMonthCalendar1.MaxDate = dtMaxDate;
            htMonthCalendar1.SelectionStart = dtSelectionStart;
            htMonthCalendar1.SelectionEnd = dtSelectionEnd;

            this.QueryData();
        }
    }
}
