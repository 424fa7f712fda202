/*
 * Builds a usage report for venues whose type name contains QUERY_VENUETYPE, over a chosen range
 * of days. The report is a grid with fixed item rows and one column per venue. A query reads the
 * two pickers, rebuilds m_dtData through InitData, then runs four SQL queries in turn (bills,
 * maintenance records, pitch-change events, bookings) and merges the results into that table.
 * Bills are spread over the fixed two-hour slots they overlap. Per-venue passes then derive the
 * quiet, busy and overall totals, averages and rates, and cross-venue passes fill the Sum column.
 * Every lookup and write goes through the table's one DefaultView, whose RowFilter each step
 * replaces, so FillData rebinds the grid only after that filter is cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    /// <summary>
    /// Holds one report table at a time in m_dtData. The constructor binds an empty labelled table
    /// so the layout shows at once, and each query that gets through all four SQL calls replaces
    /// the table and rebinds the grid.
    /// </summary>
    public class HTFrmDZRptYY01 : HTBaseWin03
    {
        #region static readonly

        /// <summary>
        /// 项目名称
        /// </summary>
        private readonly string FSDSR = "分时段收入";
        /// <summary>
        /// Each label is both the text shown in the Item column and the literal that every
        /// RowFilter uses to find its row. The labels must therefore stay distinct from one another
        /// and must not contain a single quote, which would break the quoted filter strings.
        /// </summary>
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
        /// 时间段个数
        /// </summary>
        private readonly int TS_COUNTXX = 4;
        /// <summary>
        /// These divisors must match the slot rows built in InitData: four quiet slots, two busy
        /// slots and six in all. Adding or removing a slot without changing them would skew every
        /// average price and usage rate.
        /// </summary>
        private readonly int TS_COUNTFM = 2;
        private readonly int TS_COUNT = 6;

        /// <summary>
        /// 时间段
        /// </summary>
        private readonly string TS_XX1 = "10:30-12:30";
        /// <summary>
        /// Slots are zero-padded HH:mm-HH:mm text. SetBillData reads characters 1 to 5 as the slot
        /// start and 7 to 11 as its end, and compares them as strings with bill times. That
        /// ordering is correct only while both sides keep this two-digit form.
        /// </summary>
        private readonly string TS_XX2 = "12:30-14:30";
        private readonly string TS_XX3 = "14:30-16:30";
        private readonly string TS_XX4 = "16:30-18:30";
        private readonly string TS_FM1 = "18:30-20:30";
        private readonly string TS_FM2 = "20:30-22:30";
        /// <summary>
        /// Each span label has two roles. It is the TimeSpan text of a summary row, and it is the
        /// TimeSpanType key that groups per-slot rows into quiet and busy for the per-venue sums.
        /// </summary>
        private readonly string TS_XX = "10:30-18:30";
        private readonly string TS_FM = "18:30-22:30";
        private readonly string TS_ALL = "10:30-22:30";

        /// <summary>
        /// Inserted into a LIKE pattern with a wildcard on each side in all four queries, so any
        /// venue type whose name contains this text is included.
        /// </summary>
        private readonly string QUERY_VENUETYPE = "足球";
        #endregion

        #region 成员变量
        /// <summary>
        /// Starts at 1 so that no average can divide by zero before a query has set it.
        /// </summary>
        private int _nDiffDay = 1;
        /// <summary>
        /// Report table bound to the grid through its DefaultView. Every column is typed string, so
        /// amounts and counts are stored as formatted text and parsed back whenever something is
        /// added to them.
        /// </summary>
        DataTable m_dtData = null;
        #endregion

        /// <summary>
        /// The controls must exist before the handlers are attached and before InitWin writes to
        /// the pickers and the grid, so InitializeComponent comes first.
        /// </summary>
        public HTFrmDZRptYY01()
        {
            InitializeComponent();

            // The three query handlers all end in QueryData. Export works on whatever the grid
            // shows at that moment.
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            InitWin();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            htDataGridView1.Export();
        }

        private void InitWin()
        {
            // Only the start picker is given a value here. The end picker is not set in this
            // method.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;

            // Item labels repeat down the per-slot rows, and this column is listed with the merge
            // grid.
            htDataGridView1.MergeColumnNames.Add("Item");

            // FillData reads m_dtData.DefaultView, so the table has to exist before the first
            // bind.
            InitData();

            // Binds the empty labelled table so the grid shows its layout before any query.
            FillData();
        }
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 生成数据表
        /// <summary>
        /// 生成数据表
        /// </summary>
        private void InitData()
        {
            // The column order built here matters to FillData: index 2 is TimeSpanType, everything
            // from there on is styled as a venue column, and Sum comes last.
            DataColumn dc = null;
            m_dtData = new DataTable();

            //项目
            dc = new DataColumn("Item", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            //时间段
            dc = new DataColumn("TimeSpan", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            //时间段类型
            dc = new DataColumn("TimeSpanType", System.Type.GetType("System.String"));
            // Groups each per-slot row under its quiet or busy span. The sums filter on this
            // column, so it stays hidden in the grid.
            m_dtData.Columns.Add(dc);
            // Venue columns are found by the VenueName that the queries return. A venue reaches
            // the report only when its name equals one of these column names exactly.
            dc = new DataColumn("F1(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F1(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F2(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F2(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F3(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F3(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F4(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F4(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F5(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F5(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F6(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F6(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F7(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F7(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F8(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F8(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F9(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F9(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F10(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F10(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F11(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F11(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F12(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F12(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F13(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F13(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F14(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F14(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            // The per-venue passes and the Sum totals treat these two columns like any other venue
            // column.
            dc = new DataColumn("F(1+2+3)(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F(1+2+3)(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("F(5+6+7)(A)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);
            dc = new DataColumn("F(5+6+7)(B)", System.Type.GetType("System.String"));
            m_dtData.Columns.Add(dc);

            //小计
            dc = new DataColumn("Sum", System.Type.GetType("System.String"));
            // Sum is filled only for the income and use-count rows. The rate rows, the price rows
            // and the last three rows keep it empty.
            m_dtData.Columns.Add(dc);


            // Each row supplies only Item, TimeSpan and TimeSpanType. All venue cells and Sum
            // start as DBNull, and the merge steps treat that as empty.
            m_dtData.Rows.Add(FSDSR  , TS_XX1, TS_XX);
            m_dtData.Rows.Add(FSDSR  , TS_XX2, TS_XX);
            m_dtData.Rows.Add(FSDSR  , TS_XX3, TS_XX);
            m_dtData.Rows.Add(FSDSR  , TS_XX4, TS_XX);
            m_dtData.Rows.Add(FSDSR  , TS_FM1, TS_FM);
            m_dtData.Rows.Add(FSDSR  , TS_FM2, TS_FM);
            // Summary rows carry the span itself as TimeSpan, for example 10:30-18:30.
            // SetBillData's filter also requires a per-slot Item label, so a bill never lands on
            // these rows directly. They are written by the per-venue sums instead.
            m_dtData.Rows.Add(XXSDSR , TS_XX, TS_XX);
            m_dtData.Rows.Add(FMSDSR , TS_FM, TS_FM);
            m_dtData.Rows.Add(SRXJ   , TS_ALL, TS_ALL);

            // The use-count block mirrors the income block slot for slot, so each slot has exactly
            // one income row and one use row. SetBillData relies on this when it halves its match
            // count.
            m_dtData.Rows.Add(FSDSYCS, TS_XX1, TS_XX);
            m_dtData.Rows.Add(FSDSYCS, TS_XX2, TS_XX);
            m_dtData.Rows.Add(FSDSYCS, TS_XX3, TS_XX);
            m_dtData.Rows.Add(FSDSYCS, TS_XX4, TS_XX);
            m_dtData.Rows.Add(FSDSYCS, TS_FM1, TS_FM);
            m_dtData.Rows.Add(FSDSYCS, TS_FM2, TS_FM);
            m_dtData.Rows.Add(XXSDSYCS, TS_XX, TS_XX);
            m_dtData.Rows.Add(FMSDSYCS, TS_FM, TS_FM);
            m_dtData.Rows.Add(SYCSXJ, TS_ALL, TS_ALL);

            // Rate and average-price rows are written per venue only. Each is an amount or count
            // from above divided by slots times days.
            m_dtData.Rows.Add(XXSDSYL, TS_XX, TS_XX);
            m_dtData.Rows.Add(FMSDSYL, TS_FM, TS_FM);
            m_dtData.Rows.Add(PJSYL, TS_ALL, TS_ALL);

            m_dtData.Rows.Add(XXSDPJJG, TS_XX, TS_XX);
            m_dtData.Rows.Add(FMSDPJJG, TS_FM, TS_FM);
            m_dtData.Rows.Add(PJJG, TS_ALL, TS_ALL);

            m_dtData.Rows.Add(YDWDCC, TS_ALL, TS_ALL);
            m_dtData.Rows.Add(WXSC, TS_ALL, TS_ALL);
            m_dtData.Rows.Add(GHCDCS, TS_ALL, TS_ALL);
        }
        #endregion
         
        #region 加载场地使用数据 QueryData
        /// <summary>
        /// 加载场地使用数据
        /// </summary>
        private void QueryData()
        {
            htDateTimePickerStartDay.Focus();

            // Only the date part of each picker is used. Times of day are dropped before both the
            // day count and the query filters.
            DateTime dtStartDay = htDateTimePickerStartDay.Value.Date;
            DateTime dtEndDay = htDateTimePickerEndDay.Value.Date;
            // Day count used as the divisor in every average and rate. It must be set before
            // MergeBillData reads it, and a value of 0 would make those decimal divisions throw.
            _nDiffDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType._1Day), dtStartDay, dtEndDay, false) + 1;

            // One error string is shared by all four queries. After a failure it holds that
            // query's message, which is shown before returning.
            string strError = "";
            DataTable dtQuery;

            #region Query VenueUseRate
            // Returns one row per bill. The day test turns StartTime into yyyy-mm-dd text (style
            // 121, cut to ten characters) and compares it with the picker dates at both ends
            // inclusively, so a bill starting at any hour of the end day is included. If the end
            // day is before the start day, no row can match.
            dtQuery = HTDataInfo.GetDataBySQL
                ("Select Spt_VenueBill.SysID " +
                "  ,Spt_Venue.VenueName " +
                "  ,Spt_VenueBill.StartTime " +
                "  ,Spt_Venuebill.EndTime " +
                "  ,Spt_VenueBill.CashMoney " +
                "  From Spt_Venue " +
                "  ,Spt_VenueType " +
                "  ,Spt_VenueBill " +
                "  Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
                "  And Spt_VenueBill.Venue = Spt_Venue.SysID " +
                "  And Spt_VenueBill.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
                "  And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + "%' " + 
                "  And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) >= '" + dtStartDay.ToString("yyyy-MM-dd") + "' " +
                "  And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) <= '" + dtEndDay.ToString("yyyy-MM-dd") + "' " ,
                ref strError);

            // A null result means the query failed. strError then holds the message, and the table
            // is left as it was.
            if (dtQuery == null)
            {
                MessageBox.Show(strError, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            #region 初始化数据表
            // The table is rebuilt on every query so that amounts and counts do not add onto the
            // previous run. The grid stays bound to the old view until FillData, so an early
            // return below leaves the last shown results on screen.
            InitData();
            #endregion

            #region 合并表已收账单数据
            // Runs on the freshly built table, so every venue cell it adds to starts empty.
            MergeBillData(dtQuery);
            #endregion

            #region 获取时间段内的场地维修记录
            // Unlike the bill query, a record is selected only when both its start day and its end
            // day fall inside the chosen range.
            dtQuery = HTDataInfo.GetDataBySQL
            ("Select Spt_VenueMainTain.SysID " +
            "  ,Spt_Venue.VenueName " +
            "  ,Spt_VenueMainTain.StartTime " +
            "  ,Spt_VenueMainTain.EndTime " +
            "  From Spt_VenueMainTain " +
            "  ,Spt_Venue " +
            "  ,Spt_VenueType " +
            "  Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
            "  And Spt_VenueMainTain.Venue = Spt_Venue.SysID " +
            "  And Spt_VenueMainTain.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
            "  And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + "%' " + 
            "  And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) >= '" + dtStartDay.ToString("yyyy-MM-dd") + "' " +
            "  And Convert(varchar(10) ,Spt_VenueMainTain.EndTime ,121) <= '" + dtEndDay.ToString("yyyy-MM-dd") + "' ",
            ref strError);

            if (dtQuery == null)
            {
                MessageBox.Show(strError, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            #region 合并维修数据
            MergeVenueMainTainData(dtQuery);
            #endregion

            #region 获取时间段内的换场记录
            // Counts pitch-change events per venue name, keeping only rows whose EvtType equals
            // HTVenueEvtType.Event. Grouping by name gives at most one row per venue.
            dtQuery = HTDataInfo.GetDataBySQL
            ("Select Spt_Venue.VenueName " +
            "  ,Count(*) As CountNum " +
            "  From Spt_VenueEvt " +
            "  ,Spt_Venue " +
            "  ,Spt_VenueType " +
            "  Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
            "  And Spt_VenueEvt.Venue = Spt_Venue.SysID " +
            "  And Spt_VenueEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) +
            "  And Spt_VenueEvt.EvtType = " + Convert.ToInt32(HTVenueEvtType.Event) +
            "  And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + "%' " + 
            "  And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) >= '" + dtStartDay.ToString("yyyy-MM-dd") + "' " +
            "  And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) <= '" + dtEndDay.ToString("yyyy-MM-dd") + "' " +
            "  Group By Spt_Venue.VenueName ",
            ref strError);

            if (dtQuery == null)
            {
                MessageBox.Show(strError, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            #region 合并换场地次数数据
            MergeVenueChgData(dtQuery);
            #endregion

            #region 获取时间的的预约未到记录
            // Counts bookings per venue name whose RowStatus equals HTRowStatus.Execute and whose
            // start day is in range. Each venue's count goes to the booking row.
            dtQuery = HTDataInfo.GetDataBySQL
            ("Select Spt_Venue.VenueName " +
            "  ,Count(*) As CountNum " +
            "  From Spt_VenueBook " +
            "  ,Spt_Venue " +
            "  ,Spt_VenueType " +
            "  Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
            "  And Spt_VenueBook.Venue = Spt_Venue.SysID " +
            "  And Spt_VenueBook.RowStatus = " + Convert.ToInt32(HTRowStatus.Execute) +
            "  And Spt_VenueType.VenueTypeName like '%" + this.QUERY_VENUETYPE + "%' " + 
            "  And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) >= '" + dtStartDay.ToString("yyyy-MM-dd") + "' " +
            "  And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) <= '" + dtEndDay.ToString("yyyy-MM-dd") + "' " +
            "  Group By Spt_Venue.VenueName ",
            ref strError);

            if (dtQuery == null)
            {
                MessageBox.Show(strError, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            #region 合并预约未到记录
            MergeVenueCancelData(dtQuery);
            #endregion

            // Every merge step leaves a RowFilter on the shared DefaultView, and the grid binds to
            // that same view. Clearing it here lets FillData show all rows instead of only the
            // rows the last filter matched.
            m_dtData.DefaultView.RowFilter = "";
            // Marks the filled rows as unchanged before binding.
            m_dtData.AcceptChanges();
            FillData();
        }
        #endregion

        #region 合并数据
        /// <summary>
        /// 合并账单数据
        /// </summary>
        private void MergeBillData(DataTable dtQuery)
        {
            string strVenueName = "";
            DateTime dtStartTime = DateTime.Now;
            DateTime dtEndTime = DateTime.Now;
            decimal decBillMoney = 0;

            #region Merge
            // Each bill row needs non-null StartTime, EndTime and CashMoney for these Convert
            // calls. From here on only each bill's time of day is used, because the query has
            // already limited its date.
            foreach (DataRow rowTmp in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(rowTmp["VenueName"]);
                dtStartTime = Convert.ToDateTime(rowTmp["StartTime"]);
                dtEndTime = Convert.ToDateTime(rowTmp["EndTime"]);
                decBillMoney = Convert.ToDecimal(rowTmp["CashMoney"]);

                SetBillData(strVenueName, dtStartTime, dtEndTime, decBillMoney);
            }
            #endregion

            // Order matters. The per-venue passes fill the quiet, busy and subtotal rows that
            // SumBillMoney and SumBillNum then total across venues into the Sum column.
            SumVenueBillMoney();
            SumBillMoney();
            SumVenueBillNum();
            SumBillNum();
        }

        private void MergeVenueMainTainData(DataTable dtQuery)
        {

        }

        /// <summary>
        /// 合并换场地次数数据
        /// </summary>
        private void MergeVenueChgData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nNum = 0;

            #region Merge
            // Each grouped row gives a venue name and its count, which is written as it stands.
            foreach (DataRow rowTmp in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(rowTmp["VenueName"]);
                nNum = Convert.ToInt32(rowTmp["CountNum"]);

                SetVenueChgData(strVenueName, nNum);
            }
            #endregion
        }

        private void SetVenueChgData(string strVenueName, int nNum)
        {
            // IndexOf gives -1 when no column has this name, so the venue name must match a column
            // built in InitData.
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dv = m_dtData.DefaultView;
            // This writes a single value for the venue rather than adding to it, because the query
            // already grouped and counted per venue name.
            dv.RowFilter = "Item = '" + GHCDCS + "' ";//换场地次数

            // The row always exists after InitData. The check only matters if the label were
            // missing from the table.
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = nNum;
            }
        }

        /// <summary>
        /// 合并预约未到场次数据
        /// </summary>
        private void MergeVenueCancelData(DataTable dtQuery)
        {
            // Follows the same steps as MergeVenueChgData, targeting the booking row instead.
            string strVenueName = "";
            int nNum = 0;

            #region Merge
            foreach (DataRow rowTmp in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(rowTmp["VenueName"]);
                nNum = Convert.ToInt32(rowTmp["CountNum"]);
 
                SetVenueCancelData(strVenueName, nNum);
            }
            #endregion
        }

        private void SetVenueCancelData(string strVenueName, int nNum)
        {
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dv = m_dtData.DefaultView;
            // This writes a single grouped count per venue, as for pitch changes.
            dv.RowFilter = "Item = '" + YDWDCC + "' ";//预订未到场次

            if (dv.Count > 0)
            {
                dv[0][nColIndex] = nNum;
            }
        }

        /// <summary>
        /// 获取时间段
        /// </summary>
        private string GetTimeSpan(DateTime dtStartTime, DateTime dtEndTime)
        {
            return dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");
        }

        /// <summary>
        /// Adds one bill to the per-slot income and use rows of its venue column. Slot edges are
        /// strict, so a bill from 18:30 to 20:30 touches only the 18:30-20:30 slot and neither
        /// neighbour. A bill whose end time of day is at or before its start matches no slot and is
        /// not counted.
        /// </summary>
        private void SetBillData(string strVenueName, DateTime dtStartTime, DateTime dtEndTime, decimal decBillMoney)
        {
            // The venue name from the query is used as the column name in m_dtData.
            int nColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dv = m_dtData.DefaultView;
            // A bill counts in the income and use rows of every slot that its time overlaps, and
            // its money is shared evenly between those slots. For example, 10:30 to 11:30 counts
            // in 10:30-12:30, and 12:00 to 13:00 adds half its money to 10:30-12:30 and half to
            // 12:30-14:30.
            dv.RowFilter = "(Item = '" + this.FSDSR + "' Or Item = '" + this.FSDSYCS + "') And Substring(TimeSpan, 1, 5) < '" + dtEndTime.ToString("HH:mm") + "' And Substring(TimeSpan, 7, 5) > '" + dtStartTime.ToString("HH:mm") + "' ";

            DataRowView drvTmp = null;
            // Writing a venue cell changes neither Item nor TimeSpan, so every row stays in the
            // filtered view. dv.Count therefore holds steady through the whole loop, and every row
            // gets the same share.
            for (int i = 0; i < dv.Count; i++)
            {
                drvTmp = dv[i];
                // The filter keeps the summary rows out, and this Item check sorts the income row
                // from the use row.
                if (Convert.ToString(drvTmp["Item"]) == this.FSDSR)
                {
                    //分时段收入
                    if (Convert.ToString(drvTmp[nColIndex]) == "")
                    {
                        // Cells hold text in "0.00" form, so each addition parses the running
                        // total back to decimal and formats it again.
                        drvTmp[nColIndex] = (decBillMoney / (dv.Count / 2)).ToString("0.00");
                    }
                    else
                    {
                        // dv.Count counts both the income row and the use row of each matched
                        // slot, so dv.Count / 2 is the number of slots. A 150.00 bill from 16:00
                        // to 19:00 matches 14:30-16:30, 16:30-18:30 and 18:30-20:30, giving
                        // dv.Count 6 and 50.00 per slot. Each share is rounded to two places as
                        // stored, so 100.00 over three slots stores 33.33 in each.
                        drvTmp[nColIndex] = (Convert.ToDecimal(drvTmp[nColIndex]) + decBillMoney / (dv.Count / 2)).ToString("0.00");
                    }
                }
                else if (Convert.ToString(drvTmp["Item"]) == this.FSDSYCS)
                {
                    //分时段使用次数
                    if (Convert.ToString(drvTmp[nColIndex]) == "")
                    {
                        // An empty cell is DBNull, which Convert.ToString turns into an empty
                        // string, so the first bill in a slot sets the count to 1.
                        drvTmp[nColIndex] = "1";
                    }
                    else
                    {
                        // Counts are kept as whole-number strings, and each matching bill adds
                        // one.
                        drvTmp[nColIndex] = (Convert.ToDecimal(drvTmp[nColIndex]) + 1).ToString("0");
                    }
                }
               
            }
        }

        private void SumVenueBillMoney()
        {
            // Item, TimeSpan, TimeSpanType and Sum are labels or totals, so the loop skips them.
            // Every other column is treated as a venue.
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName == "Item")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpan")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpanType")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "Sum")
                    continue;

                SumVenueBillMoney(i);
            }
        }

        /// <summary>
        /// Totals one venue column's slot income into quiet and busy amounts. It then writes the
        /// quiet, busy and subtotal rows and the three average-price rows. Each target cell is
        /// overwritten rather than added to, so running the pass again gives the same result.
        /// </summary>
        private void SumVenueBillMoney(int nColIndex)
        {
            DataRowView drvTmp = null;

            decimal decSum = 0;
            decimal decSumXX = 0;
            decimal decSumFM = 0;
            decimal decSumBillPjXX = 0;
            decimal decSumBillPjFM = 0;
            decimal decSumBillPj = 0;

            //取 XXSDSR
            DataView dv = m_dtData.DefaultView;
            // Selects the four quiet per-slot income rows. The quiet summary row shares this
            // TimeSpanType but is left out by its Item label.
            dv.RowFilter = "Item = '" + this.FSDSR + "' " +
                "And TimeSpanType = '" + this.TS_XX + "' ";

            // Adds the four quiet-slot amounts of this venue column. Empty cells are skipped
            // rather than parsed.
            for (int i = 0; i < dv.Count; i++)
            {
                decSum = 0;
                drvTmp = dv[i];

                if (Convert.ToString(drvTmp[nColIndex]) != "")
                {
                    decSumXX += Convert.ToDecimal(drvTmp[nColIndex]);
                }
            }

            //取 FMSDSR
            dv = m_dtData.DefaultView;
            // Selects the two busy per-slot income rows in the same way.
            dv.RowFilter = "Item = '" + this.FSDSR + "' " +
                "And TimeSpanType = '" + this.TS_FM + "' ";

            for (int i = 0; i < dv.Count; i++)
            {
                decSum = 0;
                drvTmp = dv[i];

                if (Convert.ToString(drvTmp[nColIndex]) != "")
                {
                    decSumFM += Convert.ToDecimal(drvTmp[nColIndex]);
                }
            }

            decSum = decSumFM + decSumXX;
            // Average price per slot per day. For example, quiet takings of 1200.00 over 4 quiet
            // slots and 3 days give 1200 / (4 * 3) = 100.00.
            decSumBillPjXX = decSumXX / (this.TS_COUNTXX * _nDiffDay);
            // Busy takings of 900.00 over 2 slots and 3 days give 900 / 6 = 150.00. With the
            // 1200.00 quiet takings, the overall price is 2100 / 18 = 116.67. Every day in the
            // range counts, even one with no bills.
            decSumBillPjFM = decSumFM / (this.TS_COUNTFM * _nDiffDay);
            decSumBillPj = decSum / (this.TS_COUNT * _nDiffDay);

            //Set XX
            dv = m_dtData.DefaultView;
            // There is one row per summary label, so dv[0] is that row.
            dv.RowFilter = "Item = '" + this.XXSDSR + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumXX.ToString("0.00");
            }

            //Set FM
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.FMSDSR + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumFM.ToString("0.00");
            }

            //Set SUM
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.SRXJ + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSum.ToString("0.00");
            }

            //Set XXPJJG
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.XXSDPJJG + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPjXX.ToString("0.00");
            }

            //Set FMPJJG
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.FMSDPJJG + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPjFM.ToString("0.00");
            }

            //Set Sum  PJJG
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.PJJG + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPj.ToString("0.00");
            }
        }


        //把时间段数据全部汇总起来
        private void SumBillMoney()
        {
            DataRowView drvTmp = null;
            decimal Sum = 0;

            DataView dv = m_dtData.DefaultView;
            // The Sum column is filled row by row across all venue columns. This covers the
            // per-slot rows and the quiet, busy and subtotal rows already filled per venue.
            dv.RowFilter = "Item = '" + this.FSDSR + "' " +
                "OR Item = '" + this.XXSDSR + "' " +
                "OR Item = '" + this.FMSDSR + "' " +
                "OR Item = '" + this.SRXJ + "' ";

            for (int i = 0; i < dv.Count; i++)
            {
                Sum = 0;
                drvTmp = dv[i];
                // Every column other than the four label and total columns is added, including
                // F(1+2+3) and F(5+6+7).
                for (int j = 0; j < m_dtData.Columns.Count; j++)
                {
                    if (m_dtData.Columns[j].ColumnName == "Item")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpan")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpanType")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "Sum")
                        continue;

                    if (Convert.ToString(drvTmp[j]) != "")
                    {
                        Sum += Convert.ToDecimal(drvTmp[j]);
                    }
                }
                // Per-slot rows get that slot's takings over all venues. The quiet, busy and
                // subtotal rows get grand totals, because those rows already hold per-venue
                // totals.
                drvTmp["Sum"] = Sum.ToString("0.00");
            }
        }

        //把场次数全部汇总起来
        private void SumVenueBillNum()
        {
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName == "Item")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpan")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "TimeSpanType")
                    continue;
                if (m_dtData.Columns[i].ColumnName == "Sum")
                    continue;

                SumVenueBillNum(i);
            }
        }

        /// <summary>
        /// Follows the same steps as the money pass, applied to the use-count rows. Counts are
        /// written as whole numbers and rates to two places.
        /// </summary>
        private void SumVenueBillNum(int nColIndex)
        {
            DataRowView drvTmp = null;

            decimal decSum = 0;
            decimal decSumXX = 0;
            decimal decSumFM = 0;
            decimal decSumBillPjXX = 0;
            decimal decSumBillPjFM = 0;
            decimal decSumBillPj = 0;

            //取 XXSDSYCS
            DataView dv = m_dtData.DefaultView;
            // The same pairing of Item and TimeSpanType as for money, so only the four quiet
            // per-slot count rows are read.
            dv.RowFilter = "Item = '" + this.FSDSYCS + "' " +
                "And TimeSpanType = '" + this.TS_XX + "' ";

            for (int i = 0; i < dv.Count; i++)
            {
                decSum = 0;
                drvTmp = dv[i];

                if (Convert.ToString(drvTmp[nColIndex]) != "")
                {
                    decSumXX += Convert.ToDecimal(drvTmp[nColIndex]);
                }
            }

            //取 FMSDSYCS
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.FSDSYCS + "' " +
                "And TimeSpanType = '" + this.TS_FM + "' ";

            for (int i = 0; i < dv.Count; i++)
            {
                decSum = 0;
                drvTmp = dv[i];

                if (Convert.ToString(drvTmp[nColIndex]) != "")
                {
                    decSumFM += Convert.ToDecimal(drvTmp[nColIndex]);
                }
            }

            decSum = decSumFM + decSumXX;
            // Usage rate is bookings per slot per day. For example, 6 quiet bookings over 4 slots
            // and 3 days give 6 / 12 = 0.50, and 14 busy bookings over 2 slots and 3 days give 14
            // / 6 = 2.33.
            decSumBillPjXX = decSumXX / (this.TS_COUNTXX * _nDiffDay);
            decSumBillPjFM = decSumFM / (this.TS_COUNTFM * _nDiffDay);
            decSumBillPj = decSum / (this.TS_COUNT * _nDiffDay);

            //Set XX
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.XXSDSYCS + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumXX.ToString("0");
            }

            //Set FM
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.FMSDSYCS + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumFM.ToString("0");
            }

            //Set SUM
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.SYCSXJ + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSum.ToString("0");
            }

            //Set XXSDSYL
            dv = m_dtData.DefaultView;
            // Rate rows stay out of SumBillNum's filter. Their two-place text, such as 0.50, would
            // make its Convert.ToInt32 throw.
            dv.RowFilter = "Item = '" + this.XXSDSYL + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPjXX.ToString("0.00");
            }

            //Set FMSDSYL
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.FMSDSYL + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPjFM.ToString("0.00");
            }

            //Set PJSYL
            dv = m_dtData.DefaultView;
            dv.RowFilter = "Item = '" + this.PJSYL + "'";
            if (dv.Count > 0)
            {
                dv[0][nColIndex] = decSumBillPj.ToString("0.00");
            }
        }


        //把时间段数据全部汇总起来
        private void SumBillNum()
        {
            DataRowView drvTmp = null;
            int nSum = 0;

            DataView dv = m_dtData.DefaultView;
            // Counts were written with format "0", so Int32 parsing of these cells holds.
            dv.RowFilter = "Item = '" + this.FSDSYCS + "' " +
                            "OR Item = '" + this.XXSDSYCS + "' " +
                            "OR Item = '" + this.FMSDSYCS + "' " +
                            "OR Item = '" + this.SYCSXJ + "' ";

            for (int i = 0; i < dv.Count; i++)
            {
                nSum = 0;
                drvTmp = dv[i];
                for (int j = 0; j < m_dtData.Columns.Count; j++)
                {
                    if (m_dtData.Columns[j].ColumnName == "Item")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpan")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "TimeSpanType")
                        continue;
                    if (m_dtData.Columns[j].ColumnName == "Sum")
                        continue;

                    if (Convert.ToString(drvTmp[j]) != "")
                    {
                        nSum += Convert.ToInt32(drvTmp[j]);
                    }
                }
                // Per-slot rows get that slot's bookings over all venues. The quiet, busy and
                // subtotal count rows get the grand totals.
                drvTmp["Sum"] = nSum.ToString("0");
            }
        }
        #endregion

        #region 填充场地使用统计 FillData
        /// <summary>
        /// 填充场地使用统计
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            // Detaching and clearing first makes the grid generate its columns afresh from the
            // current table instead of keeping those of the previous one.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            // The grid generates one column per table column, named after it. The name lookups
            // below depend on that, so they must follow this bind.
            htDataGridView1.DataSource = m_dtData.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            //基本信息
            htDataGridView1.Columns["TimeSpanType"].Visible = false;

            DataGridViewColumn dgvc = htDataGridView1.Columns["Item"];
            dgvc.HeaderText = "项目";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = htDataGridView1.Columns["TimeSpan"];
            dgvc.HeaderText = "时间段";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //各场地，从下标 2开始
            for (int i = 2; i < htDataGridView1.Columns.Count; i++)
            {
                dgvc = htDataGridView1.Columns[i];
                dgvc.HeaderText = dgvc.Name;
                dgvc.Width = 80;
                dgvc.ReadOnly = true;
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            dgvc = htDataGridView1.Columns["Sum"];
            dgvc.HeaderText = "合计";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }
        #endregion

        #region 各种查询统计方式
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses whatever range the two pickers hold at the moment.
            QueryData();
        }

        /// <summary>
        /// 查询本日
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Both dates move to the same day, so the range is that single day.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date;
            // Lets the picker repaint its new value before the query holds the UI thread.
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// 查询昨日
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Both pickers move to the day before today, so the report covers that day alone.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(-1);
            Application.DoEvents();
            QueryData();
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer-managed container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTDataGridViewMerge htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;

        /// <summary>
        /// Lays out the form. A left panel holds the two date pickers and the three query buttons,
        /// the merge grid fills the main panel, and the export button sits in the top panel. It
        /// also loads the grid's MergeColumnNames list from resources, and InitWin later appends
        /// Item to that list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmDZRptYY01));
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridViewMerge();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQueryYesterDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelRpt01.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.Location = new System.Drawing.Point(252, 0);
            this.htDataGridView1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.htDataGridView1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("htDataGridView1.MergeColumnNames")));
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(648, 371);
            this.htDataGridView1.TabIndex = 6;
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryYesterDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(252, 371);
            this.htPanelRpt01.TabIndex = 5;
            // 
            // htButtonNormalQueryYesterDay
            // 
            this.htButtonNormalQueryYesterDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryYesterDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryYesterDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryYesterDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryYesterDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryYesterDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryYesterDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryYesterDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryYesterDay.HTImage = null;
            this.htButtonNormalQueryYesterDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryYesterDay.HTShowFrame = true;
            this.htButtonNormalQueryYesterDay.HTShowImage = true;
            this.htButtonNormalQueryYesterDay.HTShowSelect = false;
            this.htButtonNormalQueryYesterDay.HTShowText = true;
            this.htButtonNormalQueryYesterDay.HTSysID = "";
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(22, 192);
            this.htButtonNormalQueryYesterDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryYesterDay.Name = "htButtonNormalQueryYesterDay";
            this.htButtonNormalQueryYesterDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryYesterDay.TabIndex = 6;
            this.htButtonNormalQueryYesterDay.Text = "统计昨日";
            // 
            // htButtonNormalQueryCurrDay
            // 
            this.htButtonNormalQueryCurrDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrDay.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrDay.HTImage = null;
            this.htButtonNormalQueryCurrDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrDay.HTShowFrame = true;
            this.htButtonNormalQueryCurrDay.HTShowImage = true;
            this.htButtonNormalQueryCurrDay.HTShowSelect = false;
            this.htButtonNormalQueryCurrDay.HTShowText = true;
            this.htButtonNormalQueryCurrDay.HTSysID = "";
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(22, 159);
            this.htButtonNormalQueryCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrDay.Name = "htButtonNormalQueryCurrDay";
            this.htButtonNormalQueryCurrDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrDay.TabIndex = 5;
            this.htButtonNormalQueryCurrDay.Text = "统计本日";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 64;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 126);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 29);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 33);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalExport);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 62;
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalExport.TabIndex = 2;
            this.htButtonNormalExport.Text = "导  出";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 61;
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 66);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 8;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 70);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 7;
            this.htLabel2.Text = "结束日期";
            // 
            // HTFrmDZRptYY01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZRptYY01";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
