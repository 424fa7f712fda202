/*
 * Builds a per-venue statistics report over a chosen date range and shows it in the merge grid.
 * The data sits in one DataTable whose rows are fixed report items and half-hour slots and whose
 * columns are venues. InitData lays out the empty template. QueryData runs four SQL queries
 * through HTDataInfo.GetDataBySQL and hands each result to a Merge method. These methods write
 * cells through the table's shared DefaultView by setting its RowFilter and editing the matching
 * rows. Bill money and use counts are spread over the slots each bill overlaps, and subtotals,
 * averages and the Sum column are then derived from those slot cells before FillData rebinds the
 * grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 开场个数统计表
    /// </summary>
    public partial class HTFrmDZRptYY03 : HTBaseWin03
    {
        /// <summary>
        /// Report table, rebuilt by InitData at every query and shown through its DefaultView,
        /// which every helper below also uses as its working filter.
        /// </summary>
        private DataTable m_dtData = null;//数据

        /// <summary>
        /// Item labels stored in the Item column. Every RowFilter in the class finds rows by these
        /// exact texts, so changing a label changes which rows the helpers touch. The labels are
        /// placed inside quoted filter literals, so they must not contain single quotes.
        /// </summary>
        private readonly string FSDSR = "分时段收入";
        private readonly string XXSDSR = "闲暇时段收入";
        private readonly string FMSDSR = "繁忙分时段收入";
        private readonly string SRXJ = "收入小计";
        private readonly string FSDSYCS = "分时段使用次数";
        private readonly string XXSDSYCS = "闲暇时段使用次数";
        private readonly string FMSDSYCS = "繁忙时段使用次数";
        private readonly string SYCSXJ = "使用次数小计";
        private readonly string XXSDSYL = "闲暇时段使用率";
        private readonly string FMSDSYL = "繁忙时段使用率";
        private readonly string PJSYL = "平均使用率";
        private readonly string XXSDPJJG = "闲暇时段平均价格";
        private readonly string FMSDPJJG = "繁忙时段平均价格";
        private readonly string PJJG = "平均价格";
        private readonly string YDWDCC = "预订未到场次";
        private readonly string WXSC = "维修时长";
        private readonly string GHCDCS = "换场地次数";

        /// <summary>
        /// Divisors for the averages. They match the 18 rows labelled TS_XX2 to TS_XX19 and the 8
        /// rows TS_FM1 to TS_FM8, and TS_COUNT is their sum, 18 + 8 = 26.
        /// </summary>
        private readonly int TS_COUNTXX = 18;//闲暇时段的段数
        private readonly int TS_COUNTFM = 8;//繁忙时段的段数
        private readonly int TS_COUNT = 26;

        /// <summary>
        /// Half-hour slot labels in the fixed form HH:mm-HH:mm. SetBillData reads characters 1 to 5
        /// as the slot start and 7 to 11 as the slot end and compares them as text. That ordering
        /// holds only because hours and minutes are zero-padded. Numbering of the free-time labels
        /// starts at 2 and runs to 19.
        /// </summary>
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
        /// Group labels. Slot rows carry one of them in TimeSpanType so the summing filters can
        /// pick all free-time or all busy slots, and summary rows also use them as their TimeSpan
        /// text.
        /// </summary>
        private readonly string TS_XX = "09:30-18:30";
        private readonly string TS_FM = "18:30-22:30";
        private readonly string TS_ALL = "09:30-22:30";

        /// <summary>
        /// Matched with LIKE '%...%' in all four queries, so every venue type whose name contains
        /// this text is counted.
        /// </summary>
        private readonly string QUERY_VENUETYPE = "篮球";//需要查询的场地类型

        /// <summary>
        /// Number of days in the queried range. The averages divide by slot count times this value,
        /// so over one day the free-time income is divided by 18, and over two days by 36.
        /// </summary>
        private int _nDiffDay = 1;//跨度天数

        public HTFrmDZRptYY03()
        {
            // InitializeComponent creates the buttons and pickers, so the handlers can only be
            // attached after it. InitWin runs last because it sets the pickers and binds the grid.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            InitWin();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // The grid control does the export itself, from whatever it is currently showing.
            this.htDataGridView1.Export();
        }

        private void InitWin()
        {
            // Only the start picker gets a value here; the end picker keeps the value it has after
            // InitializeComponent.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;

            // Item text repeats down each block of rows, and Item is the one column named to the
            // merge grid.
            this.htDataGridView1.MergeColumnNames.Add("Item");

            // The first display is the bare template: labels and slots with no venue figures.
            InitData();//初始化数据

            FillData();
        }

        private void InitData()
        {
            // Each call builds a new table, so every query starts from empty cells and never adds
            // to the previous result. All columns are strings, and venue figures are stored as
            // formatted text and parsed back when summed.
            DataColumn column = null;
            this.m_dtData = new DataTable();

            // Item, TimeSpan and TimeSpanType must stay at positions 0 to 2, because SumBillMoney
            // and SumBillNum start their loops at index 3, and FillData's venue loop starts at 2.
            column = new DataColumn("Item", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("TimeSpan", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("TimeSpanType", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            // Venue columns. Their names must equal Spt_Venue.VenueName exactly, because each Set
            // method finds its column with Columns.IndexOf on the name returned by SQL. There are
            // 21: B1 to B10 with A and B halves, plus B11(A).
            column = new DataColumn("B1(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B1(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B2(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B2(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B3(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B3(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B4(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B4(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B5(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B5(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B6(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B6(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B7(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B7(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B8(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B8(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B9(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B9(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B10(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B10(B)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            column = new DataColumn("B11(A)", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);
            // Row total across all venues. It is filled only for the income and use-count rows, by
            // SumBillMoney and SumBillNum.
            column = new DataColumn("Sum", System.Type.GetType("System.String"));
            this.m_dtData.Columns.Add(column);

            // Rows.Add with three values fills Item, TimeSpan and TimeSpanType and leaves every
            // venue cell and Sum as DBNull, which Convert.ToString later reads as an empty string.
            // This block holds the 26 income slot rows: 18 free-time and 8 busy.
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX2, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX3, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX4, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX5, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX6, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX7, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX8, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX9, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX10, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX11, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX12, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX13, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX14, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX15, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX16, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX17, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX18, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_XX19, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM1, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM2, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM3, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM4, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM5, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM6, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM7, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSR, this.TS_FM8, this.TS_FM);

            // Income summaries. Their TimeSpanType equals a group label, but their Item differs
            // from FSDSR, so the slot-summing filters never include them.
            this.m_dtData.Rows.Add(this.XXSDSR, this.TS_XX, this.TS_XX);
            this.m_dtData.Rows.Add(this.FMSDSR, this.TS_FM, this.TS_FM);
            this.m_dtData.Rows.Add(this.SRXJ, this.TS_ALL, this.TS_ALL);

            // Use-count slot rows, one per slot, mirroring the income rows. SetBillData depends on
            // each slot having exactly one income row and one count row.
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX2, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX3, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX4, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX5, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX6, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX7, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX8, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX9, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX10, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX11, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX12, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX13, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX14, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX15, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX16, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX17, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX18, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_XX19, this.TS_XX);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM1, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM2, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM3, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM4, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM5, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM6, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM7, this.TS_FM);
            this.m_dtData.Rows.Add(this.FSDSYCS, this.TS_FM8, this.TS_FM);

            // Count summaries, written by SumVenueBillNum and totalled across venues by
            // SumBillNum.
            this.m_dtData.Rows.Add(this.XXSDSYCS, this.TS_XX, this.TS_XX);
            this.m_dtData.Rows.Add(this.FMSDSYCS, this.TS_FM, this.TS_FM);
            this.m_dtData.Rows.Add(this.SYCSXJ, this.TS_ALL, this.TS_ALL);

            // Rates are uses per slot per day, for example 9 free-time uses in one day give 9 / 18
            // = 0.50.
            this.m_dtData.Rows.Add(this.XXSDSYL, this.TS_XX, this.TS_XX);
            this.m_dtData.Rows.Add(this.FMSDSYL, this.TS_FM, this.TS_FM);
            this.m_dtData.Rows.Add(this.PJSYL, this.TS_ALL, this.TS_ALL);

            // Average prices are income per slot per day, for example 260.00 total income in one
            // day gives 260 / 26 = 10.00.
            this.m_dtData.Rows.Add(this.XXSDPJJG, this.TS_XX, this.TS_XX);
            this.m_dtData.Rows.Add(this.FMSDPJJG, this.TS_FM, this.TS_FM);
            this.m_dtData.Rows.Add(this.PJJG, this.TS_ALL, this.TS_ALL);

            // Whole-day rows, each filled from its own query in QueryData rather than from the
            // bill data.
            this.m_dtData.Rows.Add(this.YDWDCC, this.TS_ALL, this.TS_ALL);
            this.m_dtData.Rows.Add(this.WXSC, this.TS_ALL, this.TS_ALL);
            this.m_dtData.Rows.Add(this.GHCDCS, this.TS_ALL, this.TS_ALL);

            
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            this.htDateTimePickerStartDay.Focus();

            // .Date drops the time of day. All queries compare whole days as yyyy-MM-dd text, so
            // both ends of the range are inclusive. The day span below is the calendar difference
            // plus one and feeds every average.
            DateTime dtStartTime = this.htDateTimePickerStartDay.Value.Date;
            DateTime dtEndTime = this.htDateTimePickerEndDay.Value.Date;

            //计算跨度
            _nDiffDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Day), dtStartTime, dtEndTime, false) + 1;

            // A null result is treated as failure, and strInfo is shown as its message. The same
            // variable is reused for all four queries.
            string strInfo = "";

            //订单收入
            DataTable dtQuery = HTDataInfo.GetDataBySQL(
            "Select "
            + @"Spt_VenueBill.SysID  "
            + @",Spt_Venue.VenueName "
            + @",Spt_VenueBill.StartTime "
            + @",Spt_Venuebill.EndTime "//--用于计算时长
            + @",Spt_VenueBill.CashMoney "
            + @"From Spt_Venue ,Spt_VenueType ,Spt_VenueBill "
            + @"Where Spt_Venue.VenueType = Spt_VenueType.SysID " //--场地类型
            + @"And Spt_VenueBill.Venue = Spt_Venue.SysID " //--场地
            + @"And Spt_VenueBill.RowStatus = " + Convert.ToInt32(HTRowStatus.Check).ToString() //--已审核
            + @" And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + @"%' " //--需要统计的场地类型
            + @"And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + @"' " //--开始时间
            + @"And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + @"' "  //--结束时间
            , ref strInfo);
            // The bill query returns one row per approved bill, with venue name, start time, end
            // time and cash amount. If it fails, the method stops before InitData, so the previous
            // result stays untouched.
            if (dtQuery == null)
            {
                MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // m_dtData is replaced only after the first query has succeeded. The grid stays bound
            // to the old table's view until FillData runs at the end, so a later failed query
            // leaves the old figures on screen.
            this.InitData();
            // Bills must be merged first. MergeBillData also derives the summary, rate and price
            // rows from the slot cells it fills.
            this.MergeBillData(dtQuery);

            //场地维修
            dtQuery = HTDataInfo.GetDataBySQL(
            "Select "
            + @"Spt_VenueMainTain.SysID "
            + @",Spt_Venue.VenueName  "
            + @",Spt_VenueMainTain.StartTime "
            + @",Spt_VenueMainTain.EndTime  "
            + @"From Spt_VenueMainTain ,Spt_Venue ,Spt_VenueType "
            + @"Where Spt_Venue.VenueType = Spt_VenueType.SysID " //--场地类型
            + @"And Spt_VenueMainTain.Venue = Spt_Venue.SysID " //--场地
            + @"And Spt_VenueMainTain.RowStatus = " + Convert.ToInt32(HTRowStatus.Check).ToString() //--已审核
            + @" And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + @"%' " //--需要统计的场地类型
            + @"And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + @"' " //--开始时间
            + @"And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + @"' " //--结束时间
            , ref strInfo);
            // The maintenance query selects approved maintenance records of the matched venue
            // types whose start day lies in the range. A failure returns before FillData, as
            // above.
            if (dtQuery == null)
            {
                MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The maintenance rows are passed on with the same column layout as the bill rows,
            // minus the money.
            this.MergeVenueMainTainData(dtQuery);

            //换场地次数
            dtQuery = HTDataInfo.GetDataBySQL(
            "Select "
            + @"Spt_Venue.VenueName  "
            + @",Count(*) As CountNum  "
            + @"From Spt_VenueEvt ,Spt_Venue ,Spt_VenueType "
            + @"Where Spt_Venue.VenueType = Spt_VenueType.SysID " //--场地类型
            + @"And Spt_VenueEvt.Venue = Spt_Venue.SysID " //--场地
            + @"And Spt_VenueEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Check).ToString() //--已审核
            + @" And Spt_VenueEvt.EvtType = " + Convert.ToInt32(HTVenueEvtType.Chg).ToString() //--场地变更
            + @" And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + @"%' " //--需要统计的场地类型
            + @"And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + @"' " //--开始时间
            + @"And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + @"' "  //--结束时间
            + @"Group By Spt_Venue.VenueName "
            , ref strInfo);
            // The change query counts approved events of type Chg per venue name, so it returns at
            // most one row per venue.
            if (dtQuery == null)
            {
                MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Change counts go into the 换场地次数 row of each venue column.
            this.MergeVenueChgData(dtQuery);

            //场地预定次数
            dtQuery = HTDataInfo.GetDataBySQL(
            "Select "
            + @"Spt_Venue.VenueName  "
            + @",Count(*) As CountNum  "
            + @"From Spt_VenueBook ,Spt_Venue ,Spt_VenueType "
            + @"Where Spt_Venue.VenueType = Spt_VenueType.SysID " //--场地类型
            + @"And Spt_VenueBook.Venue = Spt_Venue.SysID " //--场地
            + @"And Spt_VenueBook.RowStatus = " + Convert.ToInt32(HTRowStatus.Use).ToString() //--使用中
            + @" And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + @"%' " //--需要统计的场地类型
            + @"And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + @"' " //--开始时间
            + @"And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + @"' "  //--结束时间
            + @"Group By Spt_Venue.VenueName "
            , ref strInfo);
            // The booking query counts bookings in the Use row status per venue name, grouped like
            // the change query.
            if (dtQuery == null)
            {
                MessageBox.Show(strInfo, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Booking counts go into the 预订未到场次 row.
            this.MergeVenueCancelData(dtQuery);


            // Every helper leaves its last RowFilter on the shared DefaultView. Without clearing
            // it, the grid bound to that view would show only the rows of the last filter.
            this.m_dtData.DefaultView.RowFilter = "";

            // Marks all edits as unchanged; the shown values are not affected.
            m_dtData.AcceptChanges();
            // Rebinds the grid to the new table's view, which is what finally replaces the old
            // figures on screen.
            FillData();
        }

        /// <summary>
        /// Order matters here. The per-venue sums read the slot cells that SetBillData writes, and
        /// the Sum-column methods read the summary rows that the per-venue sums write.
        /// </summary>
        private void MergeBillData(DataTable dtQuery)
        {
            string strVenueName = "";
            DateTime dtStartTime = DateTime.Now;
            DateTime dtEndTime = DateTime.Now;
            decimal decBillMoney = 0;

            // With no bills, the slot rows stay blank and the sums below write 0.00 or 0 into
            // every venue's summary, rate and price cells.
            foreach (DataRow drQuery in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(drQuery["VenueName"]);
                dtStartTime = Convert.ToDateTime(drQuery["StartTime"]);
                dtEndTime = Convert.ToDateTime(drQuery["EndTime"]);
                decBillMoney = Convert.ToDecimal(drQuery["CashMoney"]);

                // Each bill is added on top of what earlier bills left in the same cells.
                this.SetBillData(strVenueName, dtStartTime, dtEndTime, decBillMoney);
            }

            // Per-venue money totals must come before SumBillMoney, whose Sum column also totals
            // the income summary rows.
            this.SumVenueBillMoney();
            this.SumBillMoney();

            // Use counts follow the same two steps as money, in the same order.
            this.SumVenueBillNum();
            this.SumBillNum();

        }

        private void MergeVenueMainTainData(DataTable dtQuery) 
        {
        }

        /// <summary>
        /// One call per grouped row, so each venue's change count is written once.
        /// </summary>
        private void MergeVenueChgData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nNum = 0;

            foreach (DataRow drQuery in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(drQuery["VenueName"]);
                nNum = Convert.ToInt32(drQuery["CountNum"]);

                // The count is handed over with the venue name, which must match a column name.
                this.SetVenueChgData(strVenueName, nNum);
            }
        }

        /// <summary>
        /// Writes the change count into the venue's cell of the change row. It replaces the cell
        /// value rather than adding to it, which matches the query returning one row per venue.
        /// </summary>
        private void SetVenueChgData(string strVenueName, int nNum)
        {
            int i = this.m_dtData.Columns.IndexOf(strVenueName);
            DataView dvData = this.m_dtData.DefaultView;

            // Uses the shared DefaultView filter and leaves it set on return; QueryData clears it
            // at the end.
            dvData.RowFilter = "Item = '" + this.GHCDCS + "' ";
            if (dvData.Count > 0)
            {
                // Count > 0 guards against a template without the change row. The row is looked up
                // by its Item text.
                dvData[0][i] = nNum;
            }
        }

        /// <summary>
        /// Same pattern as MergeVenueChgData, for the booking counts.
        /// </summary>
        private void MergeVenueCancelData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nNum = 0;

            foreach (DataRow drQuery in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(drQuery["VenueName"]);
                nNum = Convert.ToInt32(drQuery["CountNum"]);

                // The count is handed over with the venue name, which must match a column name.
                this.SetVenueCancelData(strVenueName, nNum);
            }
        }

        /// <summary>
        /// Writes the booking count into the venue's cell of the booking row, replacing any earlier
        /// value.
        /// </summary>
        private void SetVenueCancelData(string strVenueName, int nNum)
        {
            int i = this.m_dtData.Columns.IndexOf(strVenueName);
            DataView dvData = this.m_dtData.DefaultView;

            // Looked up by Item text on the shared view, whose filter stays set on return.
            dvData.RowFilter = "Item = '" + this.YDWDCC + "' ";
            if (dvData.Count > 0)
            {
                dvData[0][i] = nNum;
            }
        }
                
        /// <summary>
        /// Formats a time pair in the same shape as the slot labels, for example 19:00 and 19:30
        /// give "19:00-19:30".
        /// </summary>
        private string GetTimeSpan(DateTime dtStartTime, DateTime dtEndTime)
        {
            return dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");
        }

        /// <summary>
        /// Adds one bill to its venue's column on the income and use-count slot rows.
        /// </summary>
        private void SetBillData(string strVenueName, DateTime dtStartTime, DateTime dtEndTime, decimal decBillMoney)
        {
            // The venue's column index, which is used for every cell written below.
            int i = this.m_dtData.Columns.IndexOf(strVenueName);

            DataView dvData = this.m_dtData.DefaultView;
            // A bill counts in every slot that its time overlaps, and its money is shared evenly
            // between those slots. A bill from 19:00 to 19:30 matches the 19:00-19:30 rows. One
            // from 19:00 to 20:00 adds half its money and one use to 19:00-19:30 and to
            // 19:30-20:00.
            dvData.RowFilter = "(Item = '" + this.FSDSR + "' Or Item = '" + this.FSDSYCS + "') And Substring(TimeSpan, 1, 5) < '" + dtEndTime.ToString("HH:mm") + "' And Substring(TimeSpan, 7, 5) > '" + dtStartTime.ToString("HH:mm") + "' ";
            // A slot overlaps the bill when the slot start is before the bill end and the slot end
            // is after the bill start. Touching at one edge does not count. A bill that lies
            // wholly outside 09:30-22:30 matches no row and adds nothing.
            DataRowView drvData = null;
            // dvData.Count is the number of matched rows, two per overlapped slot. The filter keys
            // on Item and TimeSpan, and editing a venue cell changes neither, so the row set stays
            // stable while the loop writes.
            for (int j = 0; j < dvData.Count; j++)
            {
                drvData = dvData[j];
                // The filter returns both the income row and the use-count row for each slot, and
                // Item decides which one gets the money and which one gets a count.
                if (Convert.ToString(drvData["Item"]) == this.FSDSR)
                {
                    if (Convert.ToString(drvData[i]) == "")
                    {
                        // Count / 2 is integer division giving the number of slots. For example, a
                        // 100.00 bill from 19:00 to 20:30 matches 6 rows, which is 3 slots, and
                        // each slot gets 100 / 3, stored as 33.33.
                        drvData[i] = (decBillMoney / (dvData.Count / 2)).ToString("0.00");
                    }
                    else
                    {
                        // The earlier text is parsed back to decimal, the share is added, and the
                        // result is stored again with two decimals.
                        drvData[i] = (Convert.ToDecimal(drvData[i]) + decBillMoney / (dvData.Count / 2)).ToString("0.00");
                    }
                }
                else if (Convert.ToString(drvData["Item"]) == this.FSDSYCS)
                {
                    if (Convert.ToString(drvData[i]) == "")
                    {
                        // The first bill in a blank slot sets the count to 1.
                        drvData[i] = "1";
                    }
                    else
                    {
                        // Later bills increment the stored count, which is kept as whole-number
                        // text.
                        drvData[i] = (Convert.ToDecimal(drvData[i]) + 1).ToString("0");
                    }
                }

            }
        }

        /// <summary>
        /// Runs the per-venue money totals for every venue column, skipping the three label columns
        /// and Sum.
        /// </summary>
        private void SumVenueBillMoney()
        {
            //--分时段
            for (int i = 0; i < this.m_dtData.Columns.Count; i++)
            {
                if (this.m_dtData.Columns[i].ColumnName == "Item")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "TimeSpan")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "TimeSpanType")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "Sum")
                {
                    continue;
                }

                // Passed by index, which is the same index SetBillData used for that venue.
                SumVenueBillMoney(i);
            }
        }

        /// <summary>
        /// Sums one venue's free-time and busy slot income, then writes the subtotals and the
        /// per-slot-per-day averages into the fixed summary rows.
        /// </summary>
        private void SumVenueBillMoney(int nColIndex)
        {
            DataRowView drvData = null;
            decimal decTemp = 0;
            decimal decXX = 0;
            decimal decFM = 0;
            decimal decXXAvg = 0;
            decimal decFMAvg = 0;
            decimal decTSAvg = 0;

            DataView dvData = this.m_dtData.DefaultView;
            // Adds up the 18 free-time income slots. Blank cells, meaning slots no bill touched,
            // are skipped instead of parsed.
            dvData.RowFilter = "Item = '" + FSDSR + "' And TimeSpanType = '" + this.TS_XX + "' ";
            for (int i = 0; i < dvData.Count; i++)
            {
                decTemp = 0;
                drvData = dvData[i];
                if (Convert.ToString(drvData[nColIndex]) == "")
                {
                    continue;
                }
                decXX += Convert.ToDecimal(drvData[nColIndex]);
            }
            // Adds up the 8 busy income slots in the same way.
            dvData.RowFilter = "Item = '" + FSDSR + "' And TimeSpanType = '" + this.TS_FM + "' ";
            for (int i = 0; i < dvData.Count; i++)
            {
                decTemp = 0;
                drvData = dvData[i];
                if (Convert.ToString(drvData[nColIndex]) == "")
                {
                    continue;
                }
                decFM += Convert.ToDecimal(drvData[nColIndex]);
            }

            decTemp = decFM + decXX;
            // Each divisor is slots times days. For example, 180.00 free-time income over a
            // one-day range gives 180 / 18 = 10.00, and over a two-day range 180 / 36 = 5.00. The
            // overall average uses all 26 slots.
            decXXAvg = decXX / (TS_COUNTXX * _nDiffDay);
            decFMAvg = decFM / (TS_COUNTFM * _nDiffDay);
            decTSAvg = decTemp / (TS_COUNT * _nDiffDay);

            //--闲暇时段收入
            dvData.RowFilter = "Item = '" + this.XXSDSR + "'";
            if (dvData.Count > 0)
            {
                // Each summary row is found by its Item text and written with two decimals.
                dvData[0][nColIndex] = decXX.ToString("0.00");
            }
            //--繁忙时段收入
            dvData.RowFilter = "Item = '" + this.FMSDSR + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decFM.ToString("0.00");
            }
            //--收入小计
            dvData.RowFilter = "Item = '" + this.SRXJ + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decTemp.ToString("0.00");
            }

            //--闲暇时段平均价格
            dvData.RowFilter = "Item = '" + this.XXSDPJJG + "'";
            // The average prices go into their own three rows below the income subtotals.
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decXXAvg.ToString("0.00");
            }
            //--繁忙时段平均价格
            dvData.RowFilter = "Item = '" + this.FMSDPJJG + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decFMAvg.ToString("0.00");
            }
            //--平均价格
            dvData.RowFilter = "Item = '" + this.PJJG + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decTSAvg.ToString("0.00");
            }
        }

        /// <summary>
        /// Fills the Sum column with the total across venues, for the income slot rows and the
        /// three income summary rows.
        /// </summary>
        private void SumBillMoney()
        {
            DataRowView drvData = null;
            decimal decTemp = 0;

            DataView dvData = this.m_dtData.DefaultView;
            // The average price rows are not in this filter, so their Sum cells stay blank.
            dvData.RowFilter = "Item = '" + FSDSR + "' OR Item = '" + this.XXSDSR + "' OR Item = '" + this.FMSDSR + "' OR Item = '" + this.SRXJ + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                decTemp = 0;
                drvData = dvData[i];
                // Starting at 3 already skips the label columns. The Sum check still matters,
                // because Sum is a later column and must not add to itself.
                for (int j = 3; j < this.m_dtData.Columns.Count; j++)
                {
                    if (this.m_dtData.Columns[j].ColumnName == "Item")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "TimeSpan")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "TimeSpanType")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "Sum")
                    {
                        continue;
                    }
                    // Blank venue cells are skipped, so a row with no data sums to 0.00.
                    if (Convert.ToString(drvData[j]) == "")
                    {
                        continue;
                    }

                    decTemp += Convert.ToDecimal(drvData[j]);
                }
                // The Sum is written back through the row view, which still points at the filtered
                // row.
                drvData["Sum"] = decTemp.ToString("0.00");
            }
        }

        /// <summary>
        /// Count counterpart of SumVenueBillMoney: the same column skipping, applied to the
        /// use-count rows.
        /// </summary>
        private void SumVenueBillNum()
        {
            //--分时段
            for (int i = 0; i < this.m_dtData.Columns.Count; i++)
            {
                if (this.m_dtData.Columns[i].ColumnName == "Item")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "TimeSpan")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "TimeSpanType")
                {
                    continue;
                }
                if (this.m_dtData.Columns[i].ColumnName == "Sum")
                {
                    continue;
                }
                // Passed by index, the same index SetBillData used for that venue's counts.
                SumVenueBillNum(i);
            }
        }

        /// <summary>
        /// Totals one venue's slot use counts into subtotal rows and per-slot-per-day rates.
        /// </summary>
        private void SumVenueBillNum(int nColIndex)
        {
            DataRowView drvData = null;
            decimal decTemp = 0;
            decimal decXX = 0;
            decimal decFM = 0;
            decimal decXXAvg = 0;
            decimal decFMAvg = 0;
            decimal decTSAvg = 0;

            DataView dvData = this.m_dtData.DefaultView;
            // Adds up the 18 free-time count slots. Blank cells are skipped instead of parsed.
            dvData.RowFilter = "Item = '" + FSDSYCS + "' And TimeSpanType = '" + this.TS_XX + "' ";
            for (int i = 0; i < dvData.Count; i++)
            {
                decTemp = 0;
                drvData = dvData[i];
                if (Convert.ToString(drvData[nColIndex]) == "")
                {
                    continue;
                }
                decXX += Convert.ToDecimal(drvData[nColIndex]);
            }
            // Adds up the 8 busy count slots in the same way.
            dvData.RowFilter = "Item = '" + FSDSYCS + "' And TimeSpanType = '" + this.TS_FM + "' ";
            for (int i = 0; i < dvData.Count; i++)
            {
                decTemp = 0;
                drvData = dvData[i];
                if (Convert.ToString(drvData[nColIndex]) == "")
                {
                    continue;
                }
                decFM += Convert.ToDecimal(drvData[nColIndex]);
            }

            decTemp = decFM + decXX;
            // Rates use the same divisors as prices. For example, 6 busy uses in one day give 6 /
            // 8 = 0.75.
            decXXAvg = decXX / (TS_COUNTXX * _nDiffDay);
            decFMAvg = decFM / (TS_COUNTFM * _nDiffDay);
            decTSAvg = decTemp / (TS_COUNT * _nDiffDay);

            //--闲暇时段使用次数
            dvData.RowFilter = "Item = '" + this.XXSDSYCS + "'";
            if (dvData.Count > 0)
            {
                // Counts are written as whole numbers, and the rates below with two decimals.
                dvData[0][nColIndex] = decXX.ToString("0");
            }
            //--繁忙时段使用次数
            dvData.RowFilter = "Item = '" + this.FMSDSYCS + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decFM.ToString("0");
            }
            //--使用次数小计
            dvData.RowFilter = "Item = '" + this.SYCSXJ + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decTemp.ToString("0");
            }

            //--闲暇时段使用率
            dvData.RowFilter = "Item = '" + this.XXSDSYL + "'";
            // The rate rows are found by their Item text, like the subtotal rows.
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decXXAvg.ToString("0.00");
            }
            //--繁忙时段使用率
            dvData.RowFilter = "Item = '" + this.FMSDSYL + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decFMAvg.ToString("0.00");
            }
            //--平均使用率
            dvData.RowFilter = "Item = '" + this.PJSYL + "'";
            if (dvData.Count > 0)
            {
                dvData[0][nColIndex] = decTSAvg.ToString("0.00");
            }
        }

        /// <summary>
        /// Fills the Sum column for the use-count slot rows and the three count summary rows. The
        /// rate rows are left out.
        /// </summary>
        private void SumBillNum()
        {
            DataRowView drvData = null;
            int nTemp = 0;

            DataView dvData = this.m_dtData.DefaultView;
            dvData.RowFilter = "Item = '" + FSDSYCS + "' OR Item = '" + this.XXSDSYCS + "' OR Item = '" + this.FMSDSYCS + "' OR Item = '" + this.SYCSXJ + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                nTemp = 0;
                drvData = dvData[i];
                // As in SumBillMoney, the loop starts past the label columns and skips Sum by
                // name.
                for (int j = 3; j < this.m_dtData.Columns.Count; j++)
                {
                    if (this.m_dtData.Columns[j].ColumnName == "Item")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "TimeSpan")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "TimeSpanType")
                    {
                        continue;
                    }
                    if (this.m_dtData.Columns[j].ColumnName == "Sum")
                    {
                        continue;
                    }
                    if (Convert.ToString(drvData[j]) == "")
                    {
                        continue;
                    }

                    // The cells hold whole-number text written with format "0", so Convert.ToInt32
                    // can parse them.
                    nTemp += Convert.ToInt32(drvData[j]);
                }
                // The total is written as whole-number text into the row's Sum cell.
                drvData["Sum"] = nTemp.ToString("0");
            }
        }
        /// <summary>
        /// 填充界面
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();

            // Clearing the source and the columns makes the grid generate new columns for the
            // current table, so the per-column settings below apply to the new ones.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();
            // Bound to the DefaultView. Any RowFilter still set on it would hide rows, which is
            // why QueryData clears it first.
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

            // TimeSpanType only serves the summing filters, so it is hidden.
            this.htDataGridView1.Columns["TimeSpanType"].Visible = false;

            DataGridViewColumn column = null;

            //--项目
            column = this.htDataGridView1.Columns["Item"];
            column.HeaderText = "项目";
            column.Width = 120;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //--时间段
            column = this.htDataGridView1.Columns["TimeSpan"];
            column.HeaderText = "时间段";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            // Starting at 2 also visits the hidden TimeSpanType column and Sum. Sum gets its own
            // settings after the loop, which overwrite these.
            for (int i = 2; i < this.htDataGridView1.Columns.Count; i++)
            {
                column = this.htDataGridView1.Columns[i];
                // Venue columns show their table names, which are the venue names, as headers.
                column.HeaderText = column.Name;
                column.Width = 80;
                column.ReadOnly = true;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            //--合计
            column = this.htDataGridView1.Columns["Sum"];
            // Set after the loop so these values win over the generic venue settings.
            column.HeaderText = "合计";
            column.Width = 100;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries whatever range the two pickers hold.
            this.QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date;
            // Lets the pickers repaint with the new date before the query holds the UI thread. Both
            // the start day and the end day are set to today.
            Application.DoEvents();
            // QueryData reads the pickers, so the dates must be set before it runs.
            this.QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // AddDays(-1) on the date gives yesterday at midnight, including across month and year
            // ends.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(-1);
            // Same as for the current day, the pickers repaint before the query; here both the
            // start day and the end day are set to yesterday.
            Application.DoEvents();
            // Yesterday is both the start and the end of the range.
            this.QueryData();
        }

    }
}
