/*
 * Builds a per-venue, half-hour report of income, use counts and related totals for a chosen date
 * range, and shows it in a grid that can be exported. Each query button sets or reads the date
 * pickers and calls QueryData, which runs four database queries, rebuilds the report table with
 * InitData, writes each result into it through the Merge and Set methods, computes totals, and
 * rebinds the grid in FillData. All of these methods share m_dtData and its DefaultView; each
 * helper overwrites the view's RowFilter to reach its rows, and QueryData clears it before
 * binding. The order matters: the table is rebuilt before merging, bills are spread over slots
 * before any sum runs, and per-venue totals are computed before the row totals that include them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    ///<summary>
    /// 使用率分时统计
    ///</summary>
    public partial class HTFrmDZRptYY04 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// InitData fixes the row layout: 28 income slot rows, the income subtotal, 28 use-count
        /// slot rows, the use-count subtotal, then average use rate, average price,
        /// booked-not-arrived, maintenance time and court changes. Every cell holds text. Sums
        /// parse it back to numbers, and an empty cell (DBNull read as "") means nothing has been
        /// recorded.
        /// </summary>
        DataTable m_dtData;

        /// <summary>
        /// These Item texts label the report rows and are also the keys that every RowFilter uses
        /// to find them, so each must stay unique and free of single quotes, which would end the
        /// filter's string literal.
        /// </summary>
        private readonly string FSDSR = "分时段收入";
        private readonly string SRXJ = "收入小计";

        private readonly string FSDSYCS = "分时段使用次数";
        private readonly string SYCSXJ = "使用次数小计";

        private readonly string PJSYL = "平均使用率";

        private readonly string PJJG = "平均价格";

        private readonly string YDWDCC = "预订未到场次";

        private readonly string WXSC = "维修时长";
        private readonly string GHCDCS = "换场地次数";

        /// <summary>
        /// Equals the number of half-hour slot labels below, 20 from TS_XX0 to TS_XX19 plus 8 from
        /// TS_FM1 to TS_FM8, which cover 08:30 to 22:30 (14 hours is 28 half-hours). Both averages
        /// divide by it.
        /// </summary>
        private readonly int    TS_COUNT = 28;
        /// <summary>
        /// Slot labels are "HH:mm-HH:mm" text. Bills are matched to rows by comparing their start
        /// and end "HH:mm" with the two halves of a label as text, so the format must stay
        /// identical.
        /// </summary>
        private readonly string TS_XX0 = "08:30-09:00";
        private readonly string TS_XX1 = "09:00-09:30";
        private readonly string TS_XX2 = "09:30-10:00";
        private readonly string TS_XX3 = "10:00-10:30";
        private readonly string TS_XX4 = "10:30-11:00";
        private readonly string TS_XX5 = "11:00-11:30";
        private readonly string TS_XX6 = "11:30-12:00";
        private readonly string TS_XX7 = "12:00-12:30";
        private readonly string TS_XX8 = "12:30-13:00";
        private readonly string TS_XX9 = "13:00-13:30";
        private readonly string TS_XX10 = "13:30-14:00";
        private readonly string TS_XX11 = "14:00-14:30";
        private readonly string TS_XX12 = "14:30-15:00";
        private readonly string TS_XX13 = "15:00-15:30";
        private readonly string TS_XX14 = "15:30-16:00";
        private readonly string TS_XX15 = "16:00-16:30";
        private readonly string TS_XX16 = "16:30-17:00";
        private readonly string TS_XX17 = "17:00-17:30";
        private readonly string TS_XX18 = "17:30-18:00";
        private readonly string TS_XX19 = "18:00-18:30";

        private readonly string TS_FM1 = "18:30-19:00";
        private readonly string TS_FM2 = "19:00-19:30";
        private readonly string TS_FM3 = "19:30-20:00";
        private readonly string TS_FM4 = "20:00-20:30";
        private readonly string TS_FM5 = "20:30-21:00";
        private readonly string TS_FM6 = "21:00-21:30";
        private readonly string TS_FM7 = "21:30-22:00";
        private readonly string TS_FM8 = "22:00-22:30";

        /// <summary>
        /// The whole-day span serves as TimeSpanType on every row and as TimeSpan on the subtotal
        /// and summary rows. The slot match in SetBillData also filters by Item, so these rows
        /// never take part in it.
        /// </summary>
        private readonly string TS_ALL = "08:30-22:30"; 

        /// <summary>
        /// Queries keep only venue types whose name contains this text, through a LIKE '%...%'
        /// match.
        /// </summary>
        private readonly string QUERY_VENUETYPE = "篮球";

        /// <summary>
        /// Holds the day count of the last query. QueryData sets it before any sum divides by it.
        /// </summary>
        private int _nDiffDay = 1;
        
        public HTFrmDZRptYY04()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent has created the buttons. InitWin
            // runs last, so the grid already exists when FillData binds to it.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalExport.Click +=new EventHandler(htButtonNormalExport_Click);
            
            InitWin();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Calls the grid's own Export. The grid holds whatever the last FillData bound to it.
            htDataGridView1.Export();
        }

        private void InitWin()
        {
            // Only the start date is set here. The end picker keeps its own initial value until a
            // button sets it or the user changes it.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The entry is added once at startup. FillData rebuilds the grid's columns on every
            // query but never touches MergeColumnNames, so the entry stays.
            this.htDataGridView1.MergeColumnNames.Add("Item");
            // An empty report is built and bound at startup, so the grid shows its rows and
            // headers before any query runs.
            InitData();

            FillData();
        }

        private void InitData()
        {
            DataColumn dc = null;
            // Each call replaces the table. This matters because SetBillData adds to existing cell
            // values, and reusing the old table would carry the previous run's numbers into the
            // new one.
            m_dtData = new System.Data.DataTable();
            
            // Item, TimeSpan and TimeSpanType must stay the first three columns and Sum the last.
            // FillData formats columns by position from index 2, and every sum loop skips these
            // four by name.
            dc = new DataColumn("Item", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("TimeSpan", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("TimeSpanType", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            
            // Venue columns run from B1(A) to B11(A), 21 in all. Set methods find a column through
            // Columns.IndexOf with the VenueName returned by the database, so these names must
            // match the stored venue names exactly.
            dc = new DataColumn("B1(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B1(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            
            dc = new DataColumn("B2(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B2(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
           
            dc = new DataColumn("B3(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B3(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
           
            dc = new DataColumn("B4(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B4(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
          
            dc = new DataColumn("B5(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B5(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
           
            dc = new DataColumn("B6(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B6(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B7(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B7(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B8(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B8(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B9(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B9(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B10(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("B10(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
           
            dc = new DataColumn("B11(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("Sum", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            // Slot rows carry their own label as TimeSpan. SetBillData reads that label by
            // character position, so the first 28 income rows and the 28 use rows must keep the
            // same label format.
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX0,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX1,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX2,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX3,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX4,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX5,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX6,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX7,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX8,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX9,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX10,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX11,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX12,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX13,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX14,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX15,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX16,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX17,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX18,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_XX19,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM1,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM2,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM3,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM4,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM5,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM6,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM7,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSR,TS_FM8,TS_ALL});
            // Its TimeSpan is TS_ALL rather than a slot label. Every match on it goes through
            // Item, so it never receives bill amounts directly.
            m_dtData.Rows.Add(new object[]{SRXJ,TS_ALL,TS_ALL});

            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX0,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX1,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX2,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX3,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX4,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX5,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX6,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX7,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX8,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX9,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX10,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX11,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX12,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX13,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX14,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX15,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX16,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX17,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX18,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_XX19,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM1,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM2,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM3,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM4,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM5,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM6,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM7,TS_ALL});
            m_dtData.Rows.Add(new object[]{FSDSYCS,TS_FM8,TS_ALL});
            m_dtData.Rows.Add(new object[]{SYCSXJ,TS_ALL,TS_ALL});

            // These five rows start empty. PJSYL and PJJG are filled by the per-venue sums, and
            // YDWDCC and GHCDCS are filled from the grouped count queries.
            m_dtData.Rows.Add(new object[]{PJSYL,TS_ALL,TS_ALL});
            m_dtData.Rows.Add(new object[]{PJJG,TS_ALL,TS_ALL});
            m_dtData.Rows.Add(new object[]{YDWDCC,TS_ALL,TS_ALL});
            m_dtData.Rows.Add(new object[]{WXSC,TS_ALL,TS_ALL});
            m_dtData.Rows.Add(new object[]{GHCDCS,TS_ALL,TS_ALL});

        }

        private void QueryData()
        {
            this.htDateTimePickerStartDay.Focus();

            // Date strips the time of day, so both the day count and the SQL range compare whole
            // days.
            DateTime dtStartTime = this.htDateTimePickerStartDay.Value.Date;
            DateTime dtEndTime = this.htDateTimePickerEndDay.Value.Date;
            // This is one more than the value PelraRiaTime.GetTimeSpan gives for the two dates. Both
            // averages divide by TS_COUNT times this number, so it must stay above zero.
            _nDiffDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.PerDay), dtStartTime, dtEndTime,false) + 1;
            // The same error string is passed by ref to all four queries. It holds the message of
            // whichever query last failed.
            string strErrInfo = "";
            // The query takes normal-status bills for matching venue types. Convert with style 121
            // into varchar(10) keeps the 'yyyy-mm-dd' part of StartTime, and this is compared as
            // text with the picker dates in the same format, so both ends of the range are
            // inclusive. A bill counts by the day it starts.
            DataTable dtQuery = HTDataInfo.GetDataBySQL("Select Spt_VenueBill.SysID "+
                                                              " ,Spt_Venue.VenueName "+
                                                              " ,Spt_VenueBill.StartTime "+
                                                              " ,Spt_Venuebill.EndTime "+
                                                              " ,Spt_VenueBill.CashMoney "+
                                                        " From Spt_Venue "+
                                                              " ,Spt_VenueType "+
                                                              " ,Spt_VenueBill "+
                                                        " Where Spt_Venue.VenueType = Spt_VenueType.SysID "+
                                                               " And Spt_VenueBill.Venue = Spt_Venue.SysID "+
                                                               " And Spt_VenueBill.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                                               " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " + 
                                                               " And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "'" +
                                                               " And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' ",
                                                               ref strErrInfo);
            // A null result counts as failure. The method returns before InitData, so the previous
            // table and the grid bound to it are left as they were.
            if (dtQuery == null)
            {
                MessageBox.Show(strErrInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // InitData runs only after the first query succeeds, and before any merge, so every
            // merge writes into empty cells.
            InitData();

            MergeBillData(dtQuery);
            
            // Maintenance rows are selected with the same venue-type, status and start-date
            // filters as the bills.
            dtQuery = HTDataInfo.GetDataBySQL("Select Spt_VenueMainTain.SysID "+
                                                              " ,Spt_Venue.VenueName "+
                                                              " ,Spt_VenueMainTain.StartTime "+
                                                              " ,Spt_VenueMainTain.EndTime "+
                                                        " From Spt_VenueMainTain "+
                                                              " ,Spt_Venue "+
                                                              " ,Spt_VenueType "+
                                                        " Where Spt_Venue.VenueType = Spt_VenueType.SysID "+
                                                               " And Spt_VenueMainTain.Venue = Spt_Venue.SysID "+
                                                               " And Spt_VenueMainTain.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                                               " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " + 
                                                               " And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "'" +
                                                               " And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' ",
                                                               ref strErrInfo);
            // From here on, a failure returns after m_dtData has been replaced but before
            // FillData. The grid stays bound to the previous table's view, so it keeps showing the
            // earlier report.
            if (dtQuery == null)
            {
                MessageBox.Show(strErrInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MergeVenueMainTainData(dtQuery);

            // Counts venue-change events per venue name. Grouping gives at most one row per name
            // for MergeVenueChgData.
            dtQuery = HTDataInfo.GetDataBySQL("Select Spt_Venue.VenueName "+
                                                          " ,Count(*) As CountNum "+
                                                    " From Spt_VenueEvt "+
                                                          " ,Spt_Venue "+
                                                          " ,Spt_VenueType "+
                                                    " Where Spt_Venue.VenueType = Spt_VenueType.SysID "+
                                                    " And Spt_VenueEvt.Venue = Spt_Venue.SysID "+
                                                    " And Spt_VenueEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                                    " And Spt_VenueEvt.EvtType = " + Convert.ToInt32(HTVenueEvtType.VenueChg).ToString() +
                                                    " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " + 
                                                    " And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "'" +
                                                    " And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' " + 
                                                    " Group By Spt_Venue.VenueName ",
                                                    ref strErrInfo);
            if (dtQuery == null)
            {
                MessageBox.Show(strErrInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MergeVenueChgData(dtQuery);

            // Here the status filter is Cancel, not Normal. The grouped count of cancelled
            // bookings per venue goes into the YDWDCC row.
            dtQuery = HTDataInfo.GetDataBySQL("Select Spt_Venue.VenueName "+
                                                          " ,Count(*) As CountNum "+
                                                    " From Spt_VenueBook "+
                                                          " ,Spt_Venue "+
                                                          " ,Spt_VenueType "+
                                                    " Where Spt_Venue.VenueType = Spt_VenueType.SysID "+
                                                    " And Spt_VenueBook.Venue = Spt_Venue.SysID "+
                                                    " And Spt_VenueBook.RowStatus = " + Convert.ToInt32(HTRowStatus.Cancel).ToString() +
                                                    " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " + 
                                                    " And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "'" +
                                                    " And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' " + 
                                                    " Group By Spt_Venue.VenueName ",
                                                    ref strErrInfo);
            if (dtQuery == null)
            {
                MessageBox.Show(strErrInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
          
            MergeVenueCancelData(dtQuery);

            // The last helper left a filter on the view, so clearing it lets the grid show every
            // row. AcceptChanges then marks all edited rows as unchanged.
            m_dtData.DefaultView.RowFilter = "";
            m_dtData.AcceptChanges();

            FillData();
        }

        private void MergeBillData(DataTable dtQuery)
        {
            string strVenueName = "";
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            decimal decBillMoney = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                // Each bill row supplies venue name, start, end and cash amount. Money and uses
                // are spread across slots by SetBillData, one call per bill.
                strVenueName = Convert.ToString(dr["VenueName"]);
                dtStart = Convert.ToDateTime(dr["StartTime"]);
                dtEnd = Convert.ToDateTime(dr["EndTime"]);
                decBillMoney = Convert.ToDecimal(dr["CashMoney"]);

                SetBillData(strVenueName , dtStart , dtEnd , decBillMoney);
            }

            // All bills are placed first. Then the per-venue totals fill the SRXJ, PJJG, SYCSXJ
            // and PJSYL rows, and only after that do the row sums run. SumBillMoney and SumBillNum
            // include the subtotal rows, so their Sum cells become grand totals only if those rows
            // are already filled.
            SumVenueBillMoney();
            SumBillMoney();

            SumVenueBillNum();
            SumBillNum();
        }

        private void MergeVenueMainTainData(DataTable dtQuery)
        {
            
        }

        /// <summary>
        /// 合并场地转换数据
        /// </summary>
        /// <param name="dtQuery"></param>
        private void MergeVenueChgData(DataTable dtQuery)
        {
            // The query groups by VenueName, so each venue arrives once with its count.
            string strVenueName = "";
            int nCountNum = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(dr["VenueName"]);
                nCountNum = Convert.ToInt32(dr["CountNum"]);

                SetVenueChgData(strVenueName, nCountNum);
            }
        }

        private void SetVenueChgData(string strVenueName , int nNum)
        {
            // The column is found by the venue's name, as with the bills.
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);
            DataView dvSource = m_dtData.DefaultView;
            dvSource.RowFilter = "Item = '" + GHCDCS + "' ";
            if (dvSource.Count > 0)
            {
                // The count overwrites the cell rather than adding to it. That is correct here
                // because each venue name arrives once from the grouped query.
                dvSource[0][nColIndex] = nNum;
            }
        }
        
        /// <summary>
        /// 合并取消的场地
        /// </summary>
        /// <param name="dtQuery"></param>
        private void MergeVenueCancelData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nCountNum = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(dr["VenueName"]);
                nCountNum = Convert.ToInt32(dr["CountNum"]);

                SetVenueCancelData(strVenueName, nCountNum);
            }

        }

        private void SetVenueCancelData(string strVenueName , int nNum)
        {
            // Works like SetVenueChgData but targets the YDWDCC row.
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);
            DataView dvSource = m_dtData.DefaultView;
            dvSource.RowFilter = "Item = '" + YDWDCC + "' ";
            if (dvSource.Count > 0)
            {
                dvSource[0][nColIndex] = nNum;
            }
        }

        private string GetTimeSpan(DateTime dtStartTime,DateTime dtEndTime)
        {
            // Produces text in the same "HH:mm-HH:mm" form as the slot labels. For example, 09:00
            // and 09:30 give "09:00-09:30".
            return dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");
        }

        /// <summary>
        /// A bill counts in every slot that its time overlaps, and its money is shared evenly
        /// between those slots. For example, 18:30 to 19:00 matches TS_FM1 alone, and 09:00 to
        /// 10:00 adds half its money and one use to "09:00-09:30" and to "09:30-10:00".
        /// </summary>
        private void SetBillData(string strVenueName,DateTime dtStartTime,DateTime dtEndTime,decimal decBillMoney)
        {
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);
            DataView dvSource = m_dtData.DefaultView;
            // DataView expression Substring is 1-based, so (1, 5) reads a slot's start and (7, 5)
            // its end. Zero-padded 24-hour "HH:mm" text sorts in time order, so the two string
            // comparisons form an overlap test. For example, 17:45 to 18:15 matches 17:30-18:00
            // and 18:00-18:30 but not 17:00-17:30, whose end 17:30 is not after 17:45. The filter
            // uses only Item and TimeSpan, which the loop never edits, so rows stay in the view
            // while their cells are written.
            dvSource.RowFilter = "(Item = '" + FSDSR + "' Or Item = '" + FSDSYCS + "') And Substring(TimeSpan, 1, 5) < '" + dtEndTime.ToString("HH:mm") + "' And Substring(TimeSpan, 7, 5) > '" + dtStartTime.ToString("HH:mm") + "' ";
            DataRowView drView = null;

            // A bill lying wholly outside 08:30 to 22:30 matches no rows. The loop body then never
            // runs, so the division by Count / 2 is never reached with zero.
            for (int i = 0; i < dvSource.Count; i++)
            {
                drView = dvSource[i];
                if (Convert.ToString(drView["Item"]) == FSDSR)
                {
                    // An untouched cell reads as "", so the first bill sets the value and later
                    // ones add to it. For example, 50.00 and then 30.00 gives "80.00". Each slot
                    // has an income row and a use row, so half the view's count is the number of
                    // slots that share the money.
                    if ((Convert.ToString(drView[nColIndex]) == ""))
                    {
                        // Count / 2 is integer division, and Count is always even because every
                        // slot has an income row and a use row. For example, 100.00 over 3 slots
                        // writes 33.33 to each, which is rounded to two places per slot.
                        drView[nColIndex] = (decBillMoney / (dvSource.Count / 2)).ToString("0.00");
                    }
                    else
                    {
                        drView[nColIndex] = (Convert.ToDecimal(drView[nColIndex]) + decBillMoney / (dvSource.Count / 2)).ToString("0.00");
                    }
                }
                else if (Convert.ToString(drView["Item"]) == FSDSYCS)
                {
                    if ((Convert.ToString(drView[nColIndex]) == ""))
                    {
                        drView[nColIndex] = "1";
                    }
                    else
                    {
                        // Counts are stored as whole-number text, so parsing and adding 1 gives
                        // the next count, for example "2" becomes "3".
                        drView[nColIndex] = (Convert.ToDecimal(drView[nColIndex]) + 1).ToString("0");
                    }
                }
            }
        }

        private void SumVenueBillMoney()
        {
            // Every column other than the four skipped here is treated as a venue column. A new
            // non-venue column has to be added to this skip list and to the ones in SumBillMoney,
            // SumVenueBillNum and SumBillNum.
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName == "Item") continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpan") continue;
                if(m_dtData.Columns[i].ColumnName == "TimeSpanType") continue;
                if (m_dtData.Columns[i].ColumnName == "Sum") continue;

                SumVenueBillMoney(i);
            }
        }

        private void SumVenueBillMoney(int nColIndex)
        {
            DataRowView drView = null;
            decimal decSum = 0;
            decimal decAvg = 0;

            DataView dvSource = m_dtData.DefaultView;
            // Only income slot rows are summed, so the SRXJ and PJJG cells this method writes
            // never feed back into the sum. Empty cells mean no bills and are skipped.
            dvSource.RowFilter = "Item = '" + FSDSR + "'";
            for (int i = 0; i < dvSource.Count; i++)
            {
                drView = dvSource[i];

                if (Convert.ToString(drView[nColIndex]) == "") continue;
                
                decSum += Convert.ToDecimal(drView[nColIndex]);
            }

            // This is the average income per half-hour slot over the range. For example, 280.00 in
            // one day gives 280 / (28 × 1) = 10.00, and over three days the divisor is 84.
            decAvg = decSum / (TS_COUNT * _nDiffDay);

            dvSource.RowFilter = "Item = '" + SRXJ + "'";
            if (dvSource.Count > 0)
            {
                dvSource[0][nColIndex] = decSum.ToString("0.00");
            }
            
            dvSource.RowFilter = "Item = '" + PJJG + "'";
            if (dvSource.Count > 0)
            {
                // The PJJG row receives the per-slot average computed above.
                dvSource[0][nColIndex] = decAvg.ToString("0.00");
            }
        }

        private void SumBillMoney()
        {
            DataRowView drView = null;
            decimal decSum = 0;

            DataView dvSource = m_dtData.DefaultView;
            // The filter includes the SRXJ row, so its Sum cell adds the per-venue subtotals into
            // a grand total. For example, subtotals of 100.00 and 50.00 give 150.00. Each slot row
            // gets its total across all venues.
            dvSource.RowFilter = "Item = '" + FSDSR + "' OR Item = '" + SRXJ + "' ";
            for (int i = 0; i < dvSource.Count; i++)
            {
                // The total is reset for each row, so each Sum cell covers only its own row.
                decSum = 0;
                drView = dvSource[i];
               
                for (int j = 0; j < m_dtData.Columns.Count; j++)
                {
                    if (m_dtData.Columns[j].ColumnName == "Item") continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpan") continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpanType") continue;
                    if (m_dtData.Columns[j].ColumnName == "Sum") continue;

                    if (Convert.ToString(drView[j]) == "") continue;
                    decSum += Convert.ToDecimal(drView[j]);
                }

                drView["Sum"] = decSum.ToString("0.00");
            }
        }

        /// <summary>
        /// 汇总场馆使用次数
        /// </summary>
        private void SumVenueBillNum()
        {
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName == "Item") continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpan") continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpanType") continue;
                if (m_dtData.Columns[i].ColumnName == "Sum") continue;
                
                SumVenueBillNum(i);
            }
        }

        /// <summary>
        /// 汇总场馆使用次数
        /// </summary>
        /// <param name="nColIndex"></param>
        private void SumVenueBillNum(int nColIndex)
        {
            DataRowView drView = null;
            decimal decSum = 0;
            decimal decAvg = 0;

            DataView dvSource = m_dtData.DefaultView;
            // Mirrors SumVenueBillMoney for the use-count rows. Empty cells are skipped.
            dvSource.RowFilter = "Item = '" + FSDSYCS + "' ";
            for (int i = 0; i < dvSource.Count; i++)
            {
                drView = dvSource[i];
                if (Convert.ToString(drView[nColIndex]) == "") continue;
                
                decSum += Convert.ToDecimal(drView[nColIndex]);
            }

            // This is the average number of uses per slot. For example, 14 uses in one day gives
            // 14 / 28 = 0.50, written to PJSYL.
            decAvg = decSum / (TS_COUNT * _nDiffDay);

            dvSource.RowFilter = "Item = '" + SYCSXJ + "'";
            if (dvSource.Count > 0)
            {
                // The subtotal is written as whole-number text so SumBillNum can parse it with
                // ToInt32.
                dvSource[0][nColIndex] = decSum.ToString("0");
            }

            dvSource.RowFilter = "Item = '" + PJSYL + "'";
            if (dvSource.Count > 0)
            {
                dvSource[0][nColIndex] = decAvg.ToString("0.00");
            }
        }

        /// <summary>
        /// 汇总场地使用次数
        /// </summary>
        private void SumBillNum()
        {
            DataRowView drView = null;
            int nSum = 0;

            DataView dvSource = m_dtData.DefaultView;
            // As in SumBillMoney, the SYCSXJ row is included, so its Sum becomes the total number
            // of uses across all venues.
            dvSource.RowFilter = "Item = '" + FSDSYCS + "' OR Item = '" + SYCSXJ + "' ";
            for (int i = 0; i < dvSource.Count; i++)
            {
                nSum = 0;
                drView = dvSource[i];

                for (int j = 0; j < m_dtData.Columns.Count; j++)
                {
                    if (m_dtData.Columns[j].ColumnName == "Item") continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpan") continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpanType") continue;
                    if (m_dtData.Columns[j].ColumnName == "Sum") continue;

                    if (Convert.ToString(drView[j]) == "") continue;
                    
                    // ToInt32 parses these cells because every count was written with the "0"
                    // format.
                    nSum += Convert.ToInt32(drView[j]);
                }

                drView["Sum"] = nSum.ToString("0");
            }
        }

        private void FillData()
        {
            // The grid is rebuilt inside BeginInit and EndInit.
            this.htDataGridView1.BeginInit();

            // Clearing the source and the columns before rebinding makes the grid generate columns
            // again from m_dtData, which may be a new table after InitData.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();
            this.htDataGridView1.DataSource = m_dtData.DefaultView;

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
            
            // TimeSpanType still exists as a grid column, so the index-based loop below also
            // formats it even though it stays hidden.
            this.htDataGridView1.Columns["TimeSpanType"].Visible = false;

            DataGridViewColumn dgvcItem = this.htDataGridView1.Columns["Item"];
            dgvcItem.HeaderText = "项目";
            dgvcItem.Width = 120;
            dgvcItem.ReadOnly = true;
            dgvcItem.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcItem.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcItem.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcItem.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvcTimeSpan = this.htDataGridView1.Columns["TimeSpan"];
            dgvcTimeSpan.HeaderText = "时间段";
            dgvcTimeSpan.Width = 100;
            dgvcTimeSpan.ReadOnly = true;
            dgvcTimeSpan.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcTimeSpan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTimeSpan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcTimeSpan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Starting at 2 skips Item and TimeSpan. The rest take the DataTable column name,
            // which is the venue name, as their header, and this assumes the generated columns
            // follow the table's column order.
            for (int i = 2; i < this.htDataGridView1.Columns.Count; i++)
            {
                DataGridViewColumn dgvCol = this.htDataGridView1.Columns[i];
                dgvCol.HeaderText = dgvCol.Name;
                dgvCol.Width = 80;

                dgvCol.ReadOnly = true;
                dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            // Sum was also set up by the loop above. The settings here come after it, so they
            // replace its width of 80 and its left alignment.
            DataGridViewColumn dgvcSum = this.htDataGridView1.Columns["Sum"];
            dgvcSum.HeaderText = "合计";
            dgvcSum.Width = 100;
            dgvcSum.ReadOnly = true;
            dgvcSum.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvcSum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcSum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcSum.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 统计指定时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries whatever range the two pickers currently hold, with no date reset.
            QueryData();
        }

        /// <summary>
        /// 统计本日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date;
            // DoEvents lets the pickers show the new date before QueryData blocks the UI thread.
            // Both dates move, so the range is today only.
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 到昨天时分统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // As with the current-day button, both dates move back one day, so the range is
            // yesterday only.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(-1);
            Application.DoEvents();
            QueryData();
        }
    }
}
