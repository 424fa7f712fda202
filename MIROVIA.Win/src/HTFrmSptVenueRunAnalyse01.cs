/*
 * Builds a venue operations report as a grid whose rows are time sections and whose columns are
 * order dates, for one of six metrics chosen by radio buttons: usage rate, turnover, average
 * price, per-use average price, booking rate or booking count. The venue, time-section and date
 * filters are three lists edited through modal dialogs. QueryData turns these lists into one
 * minute-precise time window, fetches either booking or bill records for it, and hands the table
 * to AnalyseData. AnalyseData rebuilds two parallel grids, one of counts (_dtDataUseNum) and one
 * of money (_dtDataBillMoney), drops records outside the filters, and tallies each remaining
 * record into both grids. It then fills the Sum column and the 汇总 row, derives the displayed table
 * _dtData from one or both grids, and binds it. CreateData must run before any record is examined,
 * because AnalyseBillDay looks up section starts and lengths in the count grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 查询：场馆运营分析（按时段、下单日期统计）
    /// 场馆=>Venue 时段=>TimeSection 下单时间=>BillDay
    /// 
    /// 使用率、营业额、均价、次均价、预订率、预订数
    /// </summary>
    public partial class HTFrmSptVenueRunAnalyse01 : MIROVIA.Controls.HTBaseWin03
    {
        #region # 字段及属性

        /// <summary>
        /// Log writer, used by OpenWin to record that the window was entered.
        /// </summary>
        BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Operator service, used by OpenWin to check whether the logged-in operator may query or
        /// export.
        /// </summary>
        SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 场馆分析逻辑类
        /// </summary>
        BLLSptVenueRunAnalyse _BLLAnalyse = BLLSptVenueRunAnalyse.GetInstance();

        /// <summary>
        /// 选中的时段
        /// </summary>
        List<SptVenueTimeSectionInfo> _listTimeSection = new List<SptVenueTimeSectionInfo>();

        /// <summary>
        /// 选中的场馆
        /// </summary>
        List<SptVenueInfo> _listVenue = new List<SptVenueInfo>();

        /// <summary>
        /// 选中的下单日期列表
        /// </summary>
        List<DateTime> _listBillDay = new List<DateTime>();

        /// <summary>
        /// 经营分析数据
        /// </summary>
        DataTable _dtData;

        /// <summary>
        /// 经营分析数据（使用数量）
        /// </summary>
        DataTable _dtDataUseNum;

        /// <summary>
        /// 经营分析数据（营业额）
        /// </summary>
        DataTable _dtDataBillMoney;

        /// <summary>
        /// 经营分析数据中时段列名
        /// </summary>
        String _ColumnTimeSectionName = "TimeSectionName";

        /// <summary>
        /// 经营分析数据中开始时间列名
        /// </summary>
        String _ColumnStartTime = "StartTime";

        /// <summary>
        /// 经营分析数据中时长列名
        /// </summary>
        String _ColumnTimeLength = "TimeLength";

        /// <summary>
        /// 经营分析数据中合计列名
        /// </summary>
        String _ColumnSum = "Sum";

        /// <summary>
        /// 经营分析数据中合计行名
        /// </summary>
        String _RowSum = "汇总";
        #endregion

        #region # 初始化方法
        /// <summary>
        /// Wires the buttons, selects the default metric and applies the log and permission checks.
        /// Nothing is queried here; data appears only after 查询 is clicked or RefreshWin runs.
        /// </summary>
        public HTFrmSptVenueRunAnalyse01()
        {
            InitializeComponent();

            #region # 绑定事件

            this.htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            this.htButtonNormalExport.Click += htButtonNormalExport_Click;

            this.htButtonNormalTimeSection.Click += htButtonNormalTimeSection_Click;
            this.htButtonNormalVenue.Click += htButtonNormalVenue_Click;
            this.htButtonNormalQueryDay.Click += htButtonNormalQueryDay_Click;

            #endregion

            // InitWin comes after InitializeComponent because it sets a radio button that the
            // designer code creates.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Usage rate is the default metric, so ComputerData has a checked branch to take on the
        /// first query.
        /// </summary>
        void InitWin()
        {
            this.htRadioButtonUsageRate.Checked = true;
        }

        void OpenWin()
        {
            String strLog = "进入窗口 ★场馆运营分析-■使用率分析";
            _logBLL.Add(strLog, HTLogType.View);

            #region # 权限控制

            // Without the query right the 查询 button is disabled, while the three filter buttons
            // stay enabled.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueRunAnalyse01_Query"))
            {
                this.htButtonNormalQuery.Enabled = false;
            }

            // Export is checked separately, so an operator may be able to view results without
            // being able to export them.
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueRunAnalyse01_Export"))
            {
                this.htButtonNormalExport.Enabled = false;
            }

            #endregion
        }
        #endregion

        #region # 窗口方法

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears the previous message, then refuses to query unless every filter list has at
            // least one entry. This guard also keeps the divisors in the ComputerData_* methods at
            // 1 or more, since those methods are reached only through this path.
            WriteMsg("");
            if (_listBillDay.Count == 0 || _listTimeSection.Count == 0 || _listVenue.Count == 0)
            {
                WriteMsg("请选择过滤条件！");
                return;
            }

            //查询时间范围
            int minPoint = -1;
            int maxPoint = -1;
            // Finds the earliest start and the latest end, in minutes from midnight, over the
            // selected sections; -1 means no section has been seen yet. For sections 480/60 and
            // 1200/120 the result is minPoint 480 and maxPoint 1320.
            foreach (SptVenueTimeSectionInfo timeSection in _listTimeSection)
            {
                // Sections whose venue type no selected venue has are ignored and cannot widen the
                // window. If none match, both points stay -1.
                if (_listVenue.Any(a => a.VenueType == timeSection.VenueType))
                {
                    if (minPoint == -1)
                    {
                        minPoint = timeSection.StartTime;
                    }
                    if (maxPoint == -1)
                    {
                        maxPoint = timeSection.StartTime + timeSection.TimeLength;
                    }
                    if (timeSection.StartTime < minPoint)
                    {
                        minPoint = timeSection.StartTime;
                    }
                    if (maxPoint < timeSection.StartTime + timeSection.TimeLength)
                    {
                        maxPoint = timeSection.StartTime + timeSection.TimeLength;
                    }
                }
            }

            // The same scan is run over the order dates, with DateTime.MinValue meaning not yet
            // set, leaving the earliest and the latest selected day.
            DateTime dtMin = DateTime.MinValue;
            DateTime dtMax = DateTime.MinValue;
            foreach (DateTime timeBill in _listBillDay)
            {
                if (dtMin == DateTime.MinValue)
                {
                    dtMin = timeBill;
                }
                if (dtMax == DateTime.MinValue)
                {
                    dtMax = timeBill;
                }
                if (timeBill < dtMin)
                {
                    dtMin = timeBill;
                }
                if (dtMax < timeBill)
                {
                    dtMax = timeBill;
                }
            }
            // Turns the days and minute points into the query window. With days the 3rd and the
            // 5th and points 480 and 1320, the window runs from 08:00 on the 3rd to 22:00 on the
            // 5th.
            dtMin = dtMin.Date.AddMinutes(minPoint);
            // A maxPoint of 1440 or more, which AnalyseBillDay treats as a time on the next
            // calendar day, pushes dtMax past midnight of the last selected day.
            dtMax = dtMax.Date.AddMinutes(maxPoint);

            //查询数据
            DataTable dtQuery = null;
            // Booking rate and booking count read booking records; the other four metrics read
            // bill records. Either table must carry the Venue, VenueType, StartTime, EndTime and
            // CashMoney columns that FilterData and AnalyseData(DataRow) read.
            if (this.htRadioButtonBookRate.Checked || this.htRadioButtonBookNum.Checked)
            {
                dtQuery = _BLLAnalyse.GetVenueRunAnalyseBookData(dtMin, dtMax);
            }
            else
            {
                dtQuery = _BLLAnalyse.GetVenueRunAnalyseBillData(dtMin, dtMax);
            }

            //分析数据
            AnalyseData(dtQuery);
        }

        /// <summary>
        /// 分析数据
        /// </summary>
        void AnalyseData(DataTable dtQuery)
        {
            // The order matters. CreateData builds the empty grids that FilterData needs for
            // AnalyseBillDay, and SumData must run on both grids before ComputerData, because the
            // per-use price reads the count grid's totals.
            CreateData();
            // After FilterData the table holds only records that match a selected venue, a
            // selected section and a selected day.
            FilterData(dtQuery);
            foreach (DataRow drRow in dtQuery.Rows)
            {
                // Each surviving record adds 1 to the count grid and its CashMoney to the money
                // grid.
                AnalyseData(drRow);
            }
            SumData(_dtDataUseNum);
            SumData(_dtDataBillMoney);
            // Only ComputerData decides which grid and which formula feed the table that FillData
            // then binds.
            ComputerData();
            FillData();
        }

        /// <summary>
        /// 创建空数据
        /// </summary>
        void CreateData()
        {
            #region # 创建表列

            // Both grids are rebuilt on every query, so their columns follow the current date
            // list. Every cell is a string; SumData and the ComputerData_* methods parse the
            // values back with Convert.
            _dtDataUseNum = new DataTable();
            DataColumn dtCol = null;
            dtCol = new DataColumn(_ColumnTimeSectionName, Type.GetType("System.String"));
            _dtDataUseNum.Columns.Add(dtCol);
            dtCol = new DataColumn(_ColumnStartTime, Type.GetType("System.String"));
            _dtDataUseNum.Columns.Add(dtCol);
            dtCol = new DataColumn(_ColumnTimeLength, Type.GetType("System.String"));
            _dtDataUseNum.Columns.Add(dtCol);
            dtCol = new DataColumn(_ColumnSum, Type.GetType("System.String"));
            _dtDataUseNum.Columns.Add(dtCol);
            // Adds one column per selected day, named yyyy-MM-dd in list order; this name is the
            // key that AnalyseData(DataRow) and GetVenueUseNum use to find a cell. The dates must
            // be distinct, because a DataTable rejects two columns with the same name.
            foreach (DateTime dtBillDay in _listBillDay)
            {
                dtCol = new DataColumn(dtBillDay.ToString("yyyy-MM-dd"), Type.GetType("System.String"));
                _dtDataUseNum.Columns.Add(dtCol);
            }

            #endregion

            #region # 创建表行

            DataRow dtRow = null;

            //select distinct name, StartTime, TimeLength from @listTimeSection
            var distinctData = from s1 in _listTimeSection
                               select new
                               {
                                   name = s1.TimeSectionName,
                                   StartTime = s1.StartTime,
                                   TimeLength = s1.TimeLength
                               };
            // Anonymous types compare by value, so Distinct merges sections that share a name,
            // start and length even when they belong to different venue types. Each distinct
            // combination gets one row.
            foreach (var aa in distinctData.Distinct())
            {
                dtRow = _dtDataUseNum.NewRow();
                dtRow[_ColumnTimeSectionName] = aa.name;
                dtRow[_ColumnStartTime] = aa.StartTime;
                dtRow[_ColumnTimeLength] = aa.TimeLength;
                _dtDataUseNum.Rows.Add(dtRow);
            }

            // The 汇总 row is added last and left empty. SumData fills it, and every later step
            // recognises it by this name.
            dtRow = _dtDataUseNum.NewRow();
            dtRow[_ColumnTimeSectionName] = _RowSum;
            _dtDataUseNum.Rows.Add(dtRow);

            #endregion

            // Copy duplicates the schema and the rows, so the money grid has the same rows and day
            // columns as the count grid. Both grids can then be addressed by the same row name and
            // column name.
            _dtDataBillMoney = _dtDataUseNum.Copy();
        }

        /// <summary>
        /// 按选中的场馆、时段、下单日期过滤数据
        /// </summary>
        /// <param name="dtQuery"></param>
        void FilterData(DataTable dtQuery)
        {
            // Rows that fail a test are marked with Delete, and all of them are removed together
            // by AcceptChanges at the end.
            String strVenueSysID = "";
            String strVenueTypeSysID = "";
            DateTime dtStartTime = DateTime.Now;
            DateTime dtEndTime = DateTime.Now;
            DateTime dtBillDay = DateTime.Now;
            String strTimeSection = "";
            foreach (DataRow dtRow in dtQuery.Rows)
            {
                // Both sides of each ID comparison are upper-cased, so venue and venue-type IDs
                // match regardless of letter case.
                strVenueSysID = Convert.ToString(dtRow["Venue"]).ToUpper();
                strVenueTypeSysID = Convert.ToString(dtRow["VenueType"]).ToUpper();
                dtStartTime = Convert.ToDateTime(dtRow["StartTime"]);
                dtEndTime = Convert.ToDateTime(dtRow["EndTime"]);
                // A record may count toward the day before its start when its section is stored
                // with a start of 1440 or later. A record with no matching section gets
                // DateTime.MinValue, which fails the date test below unless 0001-01-01 is a
                // selected day.
                dtBillDay = AnalyseBillDay(dtStartTime, dtEndTime);
                // Records are matched to sections by text, so a section's TimeSectionName must
                // read exactly like "08:00-09:00" for its records to be kept.
                strTimeSection = dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");

                if (!_listVenue.Any(a => a.SysID.ToString().ToUpper() == strVenueSysID))
                {
                    dtRow.Delete();
                    continue;
                }

                // A record stays only if some selected section has both its venue type and this
                // time text. A section chosen for a different venue type does not count.
                if (!_listTimeSection.Any(a => a.VenueType.ToString().ToUpper() == strVenueTypeSysID && a.TimeSectionName == strTimeSection))
                {
                    dtRow.Delete();
                    continue;
                }

                // Days are compared by their yyyy-MM-dd text, so time-of-day parts are ignored,
                // including the clock time in the value AnalyseBillDay returns.
                if (!_listBillDay.Any(a => a.ToString("yyyy-MM-dd") == dtBillDay.ToString("yyyy-MM-dd")))
                {
                    dtRow.Delete();
                    continue;
                }
            }

            dtQuery.AcceptChanges();
        }

        /// <summary>
        /// 分析数据
        /// </summary>
        /// <param name="drRow"></param>
        void AnalyseData(DataRow drRow)
        {
            // Convert.ToDecimal throws on a DBNull CashMoney, so every record needs a value in
            // that column, booking records included.
            DateTime dtStartTime = Convert.ToDateTime(drRow["StartTime"]);
            DateTime dtEndTime = Convert.ToDateTime(drRow["EndTime"]);
            Decimal decCashMoney = Convert.ToDecimal(drRow["CashMoney"]);
            DateTime dtBillDay = AnalyseBillDay(dtStartTime, dtEndTime);

            // Records whose time matches no section are skipped. After FilterData this is only the
            // 0001-01-01 case described above.
            if (dtBillDay == DateTime.MinValue)
            {
                return;
            }

            String strColumnName = dtBillDay.ToString("yyyy-MM-dd");
            // The same "HH:mm-HH:mm" text that FilterData uses selects the grid row, and the day
            // text selects the column.
            String strRowName = dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");
            DataView dvDataUseNum = null;
            DataRowView drvDataUseNum = null;

            // The RowFilter stays on _dtDataUseNum.DefaultView after this method returns. Every
            // lookup sets its own filter first, so a left-over filter does not affect the next
            // lookup.
            dvDataUseNum = _dtDataUseNum.DefaultView;
            dvDataUseNum.RowFilter = _ColumnTimeSectionName + " = '" + strRowName + "' ";
            // If two rows share a section name, only the first matching row is updated.
            if (dvDataUseNum.Count > 0)
            {
                drvDataUseNum = dvDataUseNum[0];
                try
                {
                    // An empty cell starts at 1; otherwise the stored text is parsed and
                    // incremented, so "2" becomes 3. Any exception, such as a missing day column,
                    // is swallowed and the record adds nothing to this grid.
                    if (drvDataUseNum[strColumnName] == DBNull.Value)
                    {
                        drvDataUseNum[strColumnName] = 1;
                    }
                    else
                    {
                        drvDataUseNum[strColumnName] = Convert.ToInt32(drvDataUseNum[strColumnName]) + 1;
                    }
                }
                catch { }
            }

            // The money grid is updated the same way with the record's CashMoney; amounts of 150
            // and then 200 leave 350 in that cell.
            dvDataUseNum = _dtDataBillMoney.DefaultView;
            dvDataUseNum.RowFilter = _ColumnTimeSectionName + " = '" + strRowName + "' ";
            if (dvDataUseNum.Count > 0)
            {
                drvDataUseNum = dvDataUseNum[0];
                try
                {
                    if (drvDataUseNum[strColumnName] == DBNull.Value)
                    {
                        drvDataUseNum[strColumnName] = decCashMoney;
                    }
                    else
                    {
                        drvDataUseNum[strColumnName] = Convert.ToDecimal(drvDataUseNum[strColumnName]) + decCashMoney;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 求最后列和行
        /// </summary>
        /// <param name="dtData"></param>
        void SumData(DataTable dtData)
        {
            // Fills the Sum column and the 汇总 row of one grid in place. ComputerData relies on
            // both being set in every grid it reads.
            Decimal decSum = 0;

            foreach (DataRow dtRow in dtData.Rows)
            {
                // The 汇总 row is skipped in this row pass because the column pass below fills its
                // cells.
                if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                {
                    continue;
                }
                decSum = 0;
                foreach (DataColumn dtColumn in dtData.Columns)
                {
                    // Only the day columns feed a row's total. The name, start, length and Sum
                    // columns are excluded, and empty cells count as 0.
                    if (dtColumn.ColumnName == _ColumnTimeSectionName
                        || dtColumn.ColumnName == _ColumnSum || dtColumn.ColumnName == _ColumnStartTime
                        || dtColumn.ColumnName == _ColumnTimeLength)
                    {

                    }
                    else
                    {
                        if (dtRow[dtColumn] != DBNull.Value)
                        {
                            decSum += Convert.ToDecimal(dtRow[dtColumn]);
                        }
                    }
                }
                // Example: a row with 2 on the first day and 1 on the second gets a Sum of 3.
                dtRow[_ColumnSum] = decSum.ToString();
            }

            // In the column pass, each day column and the Sum column are totalled over all section
            // rows into the 汇总 row, so the 汇总 Sum is the grand total. Adding a second row with an
            // empty first day and 4 on the second day, the 汇总 row reads 2, 5 and 7.
            foreach (DataColumn dtColumn in dtData.Columns)
            {
                if (dtColumn.ColumnName == _ColumnTimeSectionName
                    || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                {

                }
                else
                {
                    decSum = 0;
                    foreach (DataRow dtRow in dtData.Rows)
                    {
                        if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                        {
                            continue;
                        }
                        if (dtRow[dtColumn] != DBNull.Value)
                        {
                            decSum += Convert.ToDecimal(dtRow[dtColumn]);
                        }
                    }
                    foreach (DataRow dtRow in dtData.Rows)
                    {
                        if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                        {
                            // The loop stops at the first row named 汇总.
                            dtRow[dtColumn] = decSum;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据
        /// </summary>
        void ComputerData()
        {
            // Each branch replaces _dtData with a formatted copy of one grid. If no radio button
            // is checked, _dtData keeps whatever the last query left in it.
            if (this.htRadioButtonUsageRate.Checked)
            {//使用率计算
                ComputerData_UsageRate();
            }
            else if (this.htRadioButtonBillMoney.Checked)
            {//营业额计算
                ComputerData_BillMoney();
            }
            else if (this.htRadioButtonAveragePrice.Checked)
            {//均价计算
                ComputerData_AveragePrice();
            }
            else if (this.htRadioButtonAveragePriceNum.Checked)
            {//次均价计算
                ComputerData_AveragePriceNum();
            }
            else if (this.htRadioButtonBookRate.Checked)
            {//预订率计算
                ComputerData_BookRate();
            }
            else if (this.htRadioButtonBookNum.Checked)
            {//预订次数计算
                ComputerData_BookNum();
            }
        }

        /// <summary>
        /// 计算数据（使用率计算）
        /// </summary>
        void ComputerData_UsageRate()
        {
            // The divisors are the sizes of the selected lists, not of the grid. timeNum counts
            // the selected section entries, which can exceed the number of distinct rows that
            // CreateData built.
            int dayNum = _listBillDay.Count;
            int timeNum = _listTimeSection.Count;
            int venueNum = _listVenue.Count;
            Decimal td = 0;
            // Works on a copy, so the count grid itself keeps its raw numbers.
            _dtData = _dtDataUseNum.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                // The 汇总 row holds totals over all sections, so its cells are divided by sections
                // times venues, and by days as well for Sum. Section rows are divided by venues,
                // and by days as well for Sum.
                if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                {//行汇总
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                // Example with 2 days, 3 sections and 2 venues: a 汇总 Sum of 6
                                // gives 6 / 12 = 50.00%.
                                td = td / (dayNum * timeNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                            else
                            {
                                // In the same example, a 汇总 day cell of 4 gives 4 / 6 = 66.67%.
                                td = td / (timeNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName 
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                // A section-row Sum of 3 gives 3 / (2 × 2) = 75.00%.
                                td = td / (dayNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                            else
                            {
                                // A single day cell of 1 gives 1 / 2 = 50.00%, one record against
                                // two selected venues.
                                td = td / venueNum;
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据（营业额计算）
        /// </summary>
        void ComputerData_BillMoney()
        {
            // Turnover needs no division. Each value cell, including Sum and the 汇总 row, is only
            // reformatted with two decimals, and an empty cell shows 0.00.
            Decimal td = 0;
            _dtData = _dtDataBillMoney.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                foreach (DataColumn dtColumn in _dtData.Columns)
                {
                    if (dtColumn.ColumnName == _ColumnTimeSectionName
                        || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                    {

                    }
                    else
                    {
                        td = 0;
                        if (dtRow[dtColumn] != DBNull.Value)
                        {
                            td = Convert.ToDecimal(dtRow[dtColumn]);
                        }
                        dtRow[dtColumn] = td.ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据（均价计算）
        /// </summary>
        void ComputerData_AveragePrice()
        {
            // Uses the same divisors as the usage rate, applied to money instead of counts and
            // shown without a percent sign.
            int dayNum = _listBillDay.Count;
            int timeNum = _listTimeSection.Count;
            int venueNum = _listVenue.Count;
            Decimal td = 0;
            _dtData = _dtDataBillMoney.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                {//行汇总
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                // With 2 days, 3 sections and 2 venues, a 汇总 Sum of 1200 gives
                                // 100.00.
                                td = td / (dayNum * timeNum * venueNum);
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                            else
                            {
                                td = td / (timeNum * venueNum);
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                td = td / (dayNum * venueNum);
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                            else
                            {
                                // Example: a day cell of 300 with two selected venues gives
                                // 150.00.
                                td = td / venueNum;
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据（次均价计算）
        /// </summary>
        void ComputerData_AveragePriceNum()
        {
            // Divides each money cell by the count at the same row name and column name in the
            // count grid. It therefore depends on SumData having already filled the count grid's
            // Sum column and 汇总 row.
            int intUseNum = 0;
            Decimal td = 0;
            _dtData = _dtDataBillMoney.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                {//行汇总
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                // For the 汇总 row this looks up the 汇总 row of the count grid, so
                                // its Sum cell becomes total money divided by total uses.
                                intUseNum = GetVenueUseNum(Convert.ToString(dtRow[_ColumnTimeSectionName]), dtColumn.ColumnName);
                                // A zero or empty count leaves the money value undivided instead
                                // of dividing by zero. For example, 450 over 3 uses gives 150.00,
                                // while 0 money over 0 uses stays 0.00.
                                if (intUseNum > 0)
                                {
                                    td = td / intUseNum;
                                }
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                            else
                            {
                                intUseNum = GetVenueUseNum(Convert.ToString(dtRow[_ColumnTimeSectionName]), dtColumn.ColumnName);
                                if (intUseNum > 0)
                                {
                                    td = td / intUseNum;
                                }
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                intUseNum = GetVenueUseNum(Convert.ToString(dtRow[_ColumnTimeSectionName]), dtColumn.ColumnName);
                                if (intUseNum > 0)
                                {
                                    td = td / intUseNum;
                                }
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                            else
                            {
                                intUseNum = GetVenueUseNum(Convert.ToString(dtRow[_ColumnTimeSectionName]), dtColumn.ColumnName);
                                if (intUseNum > 0)
                                {
                                    td = td / intUseNum;
                                }
                                dtRow[dtColumn] = td.ToString("0.00");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据（预订率计算）
        /// </summary>
        void ComputerData_BookRate()
        {
            // Same calculation as the usage rate, applied to the counts built from booking
            // records.
            int dayNum = _listBillDay.Count;
            int timeNum = _listTimeSection.Count;
            int venueNum = _listVenue.Count;
            Decimal td = 0;
            _dtData = _dtDataUseNum.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                if (Convert.ToString(dtRow[_ColumnTimeSectionName]) == _RowSum)
                {//行汇总
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                // Booking rate uses the same divisors as the usage rate, but
                                // counts come from GetVenueRunAnalyseBookData.
                                td = td / (dayNum * timeNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                            else
                            {
                                // Example with 3 sections and 2 venues: a 汇总 day cell of 3 gives 3
                                // / 6 = 50.00%.
                                td = td / (timeNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                        }
                    }
                }
                else
                {
                    foreach (DataColumn dtColumn in _dtData.Columns)
                    {
                        if (dtColumn.ColumnName == _ColumnTimeSectionName
                            || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                        {

                        }
                        else
                        {
                            td = 0;
                            if (dtRow[dtColumn] != DBNull.Value)
                            {
                                td = Convert.ToDecimal(dtRow[dtColumn]);
                            }
                            if (dtColumn.ColumnName == _ColumnSum)
                            {
                                td = td / (dayNum * venueNum);
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                            else
                            {
                                td = td / venueNum;
                                dtRow[dtColumn] = (td * 100).ToString("0.00") + "%";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算数据（预订次数计算）
        /// </summary>
        void ComputerData_BookNum()
        {
            // Booking counts are shown as whole numbers, and empty cells become 0.
            Decimal td = 0;
            _dtData = _dtDataUseNum.Copy();

            foreach (DataRow dtRow in _dtData.Rows)
            {
                foreach (DataColumn dtColumn in _dtData.Columns)
                {
                    if (dtColumn.ColumnName == _ColumnTimeSectionName
                        || dtColumn.ColumnName == _ColumnStartTime || dtColumn.ColumnName == _ColumnTimeLength)
                    {

                    }
                    else
                    {
                        td = 0;
                        if (dtRow[dtColumn] != DBNull.Value)
                        {
                            td = Convert.ToDecimal(dtRow[dtColumn]);
                        }
                        dtRow[dtColumn] = td.ToString("0");
                    }
                }
            }
        }

        /// <summary>
        /// 获取场馆在指定方位的值
        /// </summary>
        /// <returns></returns>
        int GetVenueUseNum(String strRowName, String strColumnName)
        {
            // Returns the count stored at a row name and column name of the count grid, or 0 when
            // no row has that name or the cell is empty. Each call overwrites the RowFilter on the
            // count grid's DefaultView.
            DataView dvDataUseNum = _dtDataUseNum.DefaultView;
            dvDataUseNum.RowFilter = _ColumnTimeSectionName + " = '" + strRowName + "' ";
            if (dvDataUseNum.Count > 0)
            {
                DataRowView drvDataUseNum = dvDataUseNum[0];
                if (drvDataUseNum[strColumnName] != DBNull.Value)
                {
                    // Convert.ToInt32 parses the stored text. Sum and 汇总 cells hold integer text
                    // because every count added is 1.
                    return Convert.ToInt32(drvDataUseNum[strColumnName]);
                }
            }

            return 0;
        }

        /// <summary>
        /// 分析下单日期
        /// </summary>
        /// <param name="dtStartTime"></param>
        /// <param name="dtEndTime"></param>
        /// <returns></returns>
        DateTime AnalyseBillDay(DateTime dtStartTime, DateTime dtEndTime)
        {
            // Converts the record's start to minutes from midnight, and its length to the
            // difference between the end and start clock times; 08:00-09:30 gives a start of 480
            // and a length of 90.
            int intStartPoint = dtStartTime.Hour * 60 + dtStartTime.Minute;
            // A record that crosses midnight gets a negative length. For example, 23:00-01:00
            // gives 60 - 1380 = -1320, so it matches only a section stored with that length.
            int intTimeLength = dtEndTime.Hour * 60 + dtEndTime.Minute - intStartPoint;

            // Searches a copy, so this RowFilter leaves untouched the DefaultView of _dtDataUseNum
            // that AnalyseData(DataRow) and GetVenueUseNum filter. The search covers every section
            // row regardless of venue type, and the 汇总 row never matches because its start and
            // length are empty.
            DataView dvDataUseNum = _dtDataUseNum.Copy().DefaultView;
            dvDataUseNum.RowFilter = "StartTime = " + intStartPoint.ToString()
                + " And TimeLength = " + intTimeLength.ToString();

            // If a section has this start and length, the record belongs to its own start day.
            if (dvDataUseNum.Count > 0)
            {
                return dtStartTime;
            }
            else
            {
                // Otherwise the record may belong to a section stored 1440 minutes later, meaning
                // a time on the following day. A record starting at 01:00 on the 6th that matches
                // a section with start 1500 counts toward the 5th.
                intStartPoint = intStartPoint + 1440;
                dvDataUseNum.RowFilter = "StartTime = " + intStartPoint.ToString()
                    + " And TimeLength = " + intTimeLength.ToString();
                if (dvDataUseNum.Count > 0)
                {
                    // The returned value keeps the record's clock time; callers compare only its
                    // yyyy-MM-dd text.
                    return dtStartTime.AddDays(-1);
                }
            }

            // DateTime.MinValue means no section matched in either form, and callers treat it as
            // no day.
            return DateTime.MinValue;
        }

        /// <summary>
        /// 填充表数据
        /// </summary>
        void FillData()
        {
            //重绑数据列表
            this.htDataGridView1.BeginInit();
            // Clearing the source and columns with AutoGenerateColumns on makes the grid rebuild
            // its columns from the new _dtData. This matters because the day columns change with
            // the date list.
            this.htDataGridView1.AutoGenerateColumns = true;
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.DataSource = _dtData.DefaultView;

            //设置数据列表
            this.htDataGridView1.AutoGenerateColumns = false;
            // Autogeneration is switched off once the columns for this table have been created.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;

            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;

            //设置控件是否显示及格式
            foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
            {
                // Every column gets the same read-only, centred style before the named columns are
                // adjusted. This includes the day columns, whose yyyy-MM-dd names serve as their
                // headers.
                col.Width = 100;
                col.ReadOnly = true;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            //设置个别控件
            this.htDataGridView1.Columns[_ColumnStartTime].Visible = false;
            // StartTime and TimeLength are carried into _dtData by the copy but are hidden from
            // view.
            this.htDataGridView1.Columns[_ColumnTimeLength].Visible = false;

            DataGridViewColumn dgvcTimeSectionName = this.htDataGridView1.Columns[_ColumnTimeSectionName];
            dgvcTimeSectionName.HeaderText = "时段";
            dgvcTimeSectionName.Width = 120;
            dgvcTimeSectionName.ReadOnly = true;
            dgvcTimeSectionName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTimeSectionName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTimeSectionName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The Sum column is relabelled 汇总, the same text as the total row.
            DataGridViewColumn dgvcSum = this.htDataGridView1.Columns[_ColumnSum];
            dgvcSum.HeaderText = "汇总";
            dgvcSum.Width = 100;
            dgvcSum.ReadOnly = true;
            dgvcSum.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcSum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 导出
        /// </summary>
        void ExportData()
        {
            // Export is left entirely to the grid control, so it writes whatever the grid
            // currently shows.
            this.htDataGridView1.Export();
        }
        #endregion

        #region # 公共方法集

        /// <summary>
        /// After the base refresh, re-runs the query with the current filters.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            this.RefreshData();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        /// <param name="strDataGridValue">被查询到的数据标识(SysID)
        /// 值为空时，取当前行的标识</param>
        void RefreshData(String strDataGridValue = "")
        {
            // Takes a SysID from the argument, or else from the current row when the grid has a
            // SysID column. This lets the same record be selected again after QueryData rebinds
            // the grid.
            String strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null && this.htDataGridView1.Columns.Contains("SysID"))
            {
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
            // QueryData clears and rebinds the grid, so the ID has to be read before this call.
            this.QueryData();
            this.PointToDataGrid(strSysID);
        }

        /// <summary>
        /// 按指定标识定位焦点
        /// </summary>
        /// <param name="strSysID"></param>
        void PointToDataGrid(String strSysID)
        {
            // Moves the current row to the first grid row whose SysID matches. Nothing happens
            // when the grid has no SysID column or no row matches.
            if (!this.htDataGridView1.Columns.Contains("SysID"))
            {
                return;
            }
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting Position through the BindingContext of the data source makes the
                    // grid's current row follow.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region # 事件方法集

        /// <summary>
        /// 查询
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Reads the filter lists as they are at this moment; changing a filter alone does not
            // rerun the query.
            this.QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            this.ExportData();
        }

        /// <summary>
        /// 设置下单日期
        /// </summary>
        void htButtonNormalQueryDay_Click(object sender, EventArgs e)
        {
            // Opens the date picker modally with the window's date list. CreateData later builds
            // the day columns in this list's order.
            HTFrmSelectDate frmUserTeam = new HTFrmSelectDate();
            frmUserTeam._listDay = _listBillDay;
            frmUserTeam.ShowDialog();
        }

        /// <summary>
        /// 设置场馆
        /// </summary>
        void htButtonNormalVenue_Click(object sender, EventArgs e)
        {
            // The venue picker works the same way on _listVenue, whose entries QueryData and
            // FilterData match against.
            HTFrmSptVenueRunAnalyse11 frmSel = new HTFrmSptVenueRunAnalyse11();
            frmSel._listSel = _listVenue;
            frmSel.ShowDialog();
        }

        /// <summary>
        /// 设置时段
        /// </summary>
        void htButtonNormalTimeSection_Click(object sender, EventArgs e)
        {
            // The time-section picker works the same way on _listTimeSection, whose distinct
            // entries become the grid rows.
            HTFrmSptVenueRunAnalyse12 frmSel = new HTFrmSptVenueRunAnalyse12();
            frmSel._listSel = _listTimeSection;
            frmSel.ShowDialog();
        }
        #endregion
    }
}
