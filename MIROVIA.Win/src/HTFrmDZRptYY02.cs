/*
 * Builds a venue statistics report for the date range picked on the form, limited to venue types
 * whose name contains QUERY_VENUETYPE. InitData creates a fixed string table of 21 labelled rows
 * by 36 columns, one column per venue name plus label and total columns. QueryData runs four SQL
 * queries and hands each result to a Merge method, which writes into cells by setting RowFilter on
 * m_dtData.DefaultView and editing the visible rows. That view is shared scratch state, so
 * QueryData clears the filter before FillData binds it to the grid. The required order is
 * InitData, the merges, the subtotals and then FillData.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

#endregion

namespace MIROVIA.Win
{
    /// <summary>
    /// 运营管理--统计报表02
    /// </summary>
    public partial class HTFrmDZRptYY02 : MIROVIA.Controls.HTBaseWin03
    {
        #region 变量定义

        /// <summary>
        /// These label texts fill the Item column, and every RowFilter finds rows by comparing Item
        /// with the same field, so a label and its lookup always change together.
        /// </summary>
        private readonly string FSDSR = "分时段收入";
        private readonly string SRXJ = "收入小计";
        private readonly string FSDSYCS = "分时段使用次数";
        private readonly string SYCSXJ = "使用次数小计";

        /// <summary>
        /// Rows with these labels hold one value per venue column for the whole range, not one per
        /// time slot.
        /// </summary>
        private readonly string PJSYL = "平均使用率";
        private readonly string PJJG = "平均价格";
        private readonly string YDWDCC = "预订未到场次";
        private readonly string WXSC = "维修时长";
        private readonly string GHCDCS = "换场地次数";

        /// <summary>
        /// This is the number of slot rows per day, and it is the divisor for both averages. With a
        /// two-day range the divisor is 7 × 2 = 14.
        /// </summary>
        private readonly int TS_COUNT = 7;

        /// <summary>
        /// The two halves of each slot string are compared as text against a booking's "HH:mm"
        /// start and end. They must keep the zero-padded 24-hour "HH:mm-HH:mm" form.
        /// </summary>
        private readonly string TS_XX0 = "08:30-10:30";
        private readonly string TS_XX1 = "10:30-12:30";
        private readonly string TS_XX2 = "12:30-14:30";
        private readonly string TS_XX3 = "14:30-16:30";
        private readonly string TS_XX4 = "16:30-18:30";
        private readonly string TS_FM1 = "18:30-20:30";
        private readonly string TS_FM2 = "20:30-22:30";
        /// <summary>
        /// Every row carries this in TimeSpanType, and summary rows carry it in TimeSpan too. It
        /// overlaps every booking, but SetBillData also filters on Item, so summary rows never take
        /// booking money.
        /// </summary>
        private readonly string TS_ALL = "08:30-22:30";

        /// <summary>
        /// It is used inside a SQL LIKE '%…%', so any venue type whose name contains this text is
        /// included.
        /// </summary>
        private readonly string QUERY_VENUETYPE = "足球";

        /// <summary>
        /// InitData replaces this table wholesale. The grid binds to its DefaultView, whose
        /// RowFilter every helper overwrites.
        /// </summary>
        private DataTable m_dtData = null;
        /// <summary>
        /// This is the number of days in the queried range, set by QueryData before any average is
        /// computed. It starts at 1.
        /// </summary>
        private int _nDiffDay = 1;
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public HTFrmDZRptYY02()
        {
            // InitializeComponent must run first because it creates the buttons that the next
            // lines subscribe to.
            InitializeComponent();
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            // InitWin shows an empty report with all labels before the first query.
            InitWin();
        }

        #endregion

        #region 事件方法

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // The export writes whatever the grid shows, which is either the empty report or the
            // last query that reached FillData.
            htDataGridView1.Export();
        }

        #endregion

        #region 相关方法

        private void InitWin()
        {
            // Only the start picker is set here, and the end picker keeps its own initial value.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDataGridView1.MergeColumnNames.Add("Item");

            // InitData must come before FillData, because FillData looks up the grid columns Item,
            // TimeSpan, TimeSpanType and Sum by name.
            InitData();
            FillData();
        }

        private void InitData()
        {
            DataColumn col = null;
            // A new table on each call makes a rerun start from empty cells instead of adding to
            // the previous results.
            m_dtData = new DataTable();
            // All columns are strings, so numbers are stored as text formatted "0.00" or "0" and
            // parsed back by the sum methods. An untouched cell is DBNull, which Convert.ToString
            // turns into "", and that is the test for no value yet.
            col = new DataColumn("Item", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("TimeSpan", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("TimeSpanType", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            // The Set methods find a column by passing the query's VenueName to Columns.IndexOf,
            // so venue names from the database must match these header texts exactly.
            col = new DataColumn("F1(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F1(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F2(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F2(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F3(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F3(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F4(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F4(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F5(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F5(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F6(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F6(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F7(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F7(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F8(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F8(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F9(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F9(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F10(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F10(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F11(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F11(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F12(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F12(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            col = new DataColumn("F13(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F13(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F14(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F14(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            // The sum methods treat these combined columns like any venue column. They receive
            // booking data only from a venue whose name is exactly this text.
            col = new DataColumn("F(1+2+3)(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F(1+2+3)(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F(5+6+7)(A)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);
            col = new DataColumn("F(5+6+7)(B)", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            // Sum takes the row totals from SumBillMoney and SumBillNum. The per-column sums skip
            // it, as they skip the three label columns.
            col = new DataColumn("Sum", Type.GetType("System.String"));
            m_dtData.Columns.Add(col);

            #region 明细数据

            // Each slot has one money row and one count row with the same TimeSpan. That pairing
            // is why the overlap filter in SetBillData always returns an even number of rows.
            m_dtData.Rows.Add(new object[] { FSDSR, TS_XX0, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_XX1, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_XX2, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_XX3, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_XX4, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_FM1, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSR, TS_FM2, TS_ALL });

            m_dtData.Rows.Add(new object[] { SRXJ, TS_ALL, TS_ALL });

            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_XX0, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_XX1, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_XX2, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_XX3, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_XX4, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_FM1, TS_ALL });
            m_dtData.Rows.Add(new object[] { FSDSYCS, TS_FM2, TS_ALL });

            m_dtData.Rows.Add(new object[] { SYCSXJ, TS_ALL, TS_ALL });

            m_dtData.Rows.Add(new object[] { PJSYL, TS_ALL, TS_ALL });
            m_dtData.Rows.Add(new object[] { PJJG, TS_ALL, TS_ALL });

            m_dtData.Rows.Add(new object[] { YDWDCC, TS_ALL, TS_ALL });
            m_dtData.Rows.Add(new object[] { WXSC, TS_ALL, TS_ALL });
            m_dtData.Rows.Add(new object[] { GHCDCS, TS_ALL, TS_ALL });

            #endregion
        }

        private void QueryData()
        {
            htDateTimePickerStartDay.Focus();

            DateTime dtStartTime = htDateTimePickerStartDay.Value.Date;
            DateTime dtEndTime = htDateTimePickerEndDay.Value.Date;

            // The day count becomes the divisor in the averages. For example, if the call yields 0
            // when start equals end, a single-day query divides by 7 × 1.
            _nDiffDay = PelraRiaTime.GetTimeSpan(Convert.ToInt32(HTTimeSpanType.Day), dtStartTime, dtEndTime, false) + 1;


            // GetDataBySQL fills strErrMsg by reference, and a null table means the query failed.
            string strErrMsg = "";
            //获取场地预订的数据
            DataTable dataBill = HTDataInfo.GetDataBySQL("Select Spt_VenueBill.SysID " +
                               " ,Spt_Venue.VenueName " +
                               " ,Spt_VenueBill.StartTime " +
                               " ,Spt_Venuebill.EndTime " +
                               " ,Spt_VenueBill.CashMoney " +
                               " From Spt_Venue " +
                               " ,Spt_VenueType " +
                               " ,Spt_VenueBill " +
                               " Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
                               " And Spt_VenueBill.Venue = Spt_Venue.SysID " +
                               " And Spt_VenueBill.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                               " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " +
                               " And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "' " +
                               " And Convert(varchar(10) ,Spt_VenueBill.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' ", ref strErrMsg);
            // A failure here returns before InitData, so both m_dtData and the grid keep the
            // previous report.
            if (dataBill == null)
            {
                MessageBox.Show(strErrMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The table is rebuilt only after the first query succeeds. The grid stays bound to
            // the old view until FillData rebinds it, so if a later query fails and returns, the
            // screen still shows the previous results.
            InitData();
            //合并场地订单
            MergeBillData(dataBill);

            //获取场地维修的数据
            dataBill = HTDataInfo.GetDataBySQL("Select Spt_VenueMainTain.SysID " +
                                            " ,Spt_Venue.VenueName " +
                                            " ,Spt_VenueMainTain.StartTime " +
                                            " ,Spt_VenueMainTain.EndTime " +
                                            " From Spt_VenueMainTain " +
                                            " ,Spt_Venue " +
                                            " ,Spt_VenueType " +
                                            " Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
                                            " And Spt_VenueMainTain.Venue = Spt_Venue.SysID " +
                                            " And Spt_VenueMainTain.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                            " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " +
                                            " And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "' " +
                                            " And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' ", ref strErrMsg);

            if (dataBill == null)
            {
                MessageBox.Show(strErrMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //合并维修场地数据
            MergeVenueMainTainData(dataBill);

            //获取换场地的数据
            dataBill = HTDataInfo.GetDataBySQL("Select Spt_Venue.VenueName " +
                                           " ,Count(*) As CountNum " +
                                            " From Spt_VenueEvt " +
                                            " ,Spt_Venue " +
                                            " ,Spt_VenueType " +
                                            " Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
                                            " And Spt_VenueEvt.Venue = Spt_Venue.SysID " +
                                            " And Spt_VenueEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                                            " And Spt_VenueEvt.EvtType = " + Convert.ToInt32(HTVenueEvtType.VenueChg).ToString() +
                                            " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " +
                                            " And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "' " +
                                            " And Convert(varchar(10) ,Spt_VenueEvt.EvtTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' " +
                                            " Group By Spt_Venue.VenueName " , ref strErrMsg);
            if (dataBill == null)
            {
                MessageBox.Show(strErrMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //合并换场地数据
            MergeVenueChgData(dataBill);

            // This query counts Spt_VenueBook rows still in Book status per venue, grouped so each
            // venue name appears once. MergeVenueCancelData writes those counts into the YDWDCC
            // row.
            dataBill = HTDataInfo.GetDataBySQL("Select Spt_Venue.VenueName " +
                                      " ,Count(*) As CountNum " +
                                       " From Spt_VenueBook " +
                                       " ,Spt_Venue " +
                                       " ,Spt_VenueType " +
                                       " Where Spt_Venue.VenueType = Spt_VenueType.SysID " +
                                       " And Spt_VenueBook.Venue = Spt_Venue.SysID " +
                                       " And Spt_VenueBook.RowStatus = " + Convert.ToInt32(HTRowStatus.Book).ToString() +
                                       " And Spt_VenueType.VenueTypeName like '%" + QUERY_VENUETYPE + "%' " +
                                       " And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) >= '" + dtStartTime.ToString("yyyy-MM-dd") + "' " +
                                       " And Convert(varchar(10) ,Spt_VenueBook.StartTime ,121) <= '" + dtEndTime.ToString("yyyy-MM-dd") + "' " +
                                       " Group By Spt_Venue.VenueName ", ref strErrMsg);
            if (dataBill == null)
            {
                MessageBox.Show(strErrMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //合并取消预订单场地数据
            MergeVenueCancelData(dataBill);

            //清空筛选
            m_dtData.DefaultView.RowFilter = "";
            // Every helper leaves DefaultView filtered to one kind of row. Without clearing it,
            // the grid would show only the rows of the last filter. AcceptChanges then marks all
            // edited rows as unchanged.
            m_dtData.AcceptChanges();

            //填充数据
            FillData();
        }

        /// <summary>
        /// Each booking row goes through SetBillData first, and then the totals run in a fixed
        /// order. Column subtotals come before row sums, because SumBillMoney and SumBillNum also
        /// total the SRXJ and SYCSXJ rows that the column passes have just filled.
        /// </summary>
        private void MergeBillData(DataTable dtQuery)
        {
            string strVenueName = "";
            DateTime dtStartTime = DateTime.Now;
            DateTime dtEndTime = DateTime.Now;
            decimal decBillMoney = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(dr["VenueName"]);
                dtStartTime = Convert.ToDateTime(dr["StartTime"]);
                dtEndTime = Convert.ToDateTime(dr["EndTime"]);
                decBillMoney = Convert.ToDecimal(dr["CashMoney"]);
                SetBillData(strVenueName, dtStartTime, dtEndTime, decBillMoney);
            }
            //计算场地订单的合计
            SumVenueBillMoney();
            //计算订单的合计
            SumBillMoney();

            //计算场地订单的合计
            SumVenueBillNum();
            //计算订单的合计
            SumBillNum();
        }

        private void MergeVenueMainTainData(DataTable dtQuery)
        {
        }

        /// <summary>
        /// The grouped query returns at most one row per venue name, so SetVenueChgData can assign
        /// the count without adding to what is there.
        /// </summary>
        private void MergeVenueChgData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nNum = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(dr["VenueName"]);
                nNum = Convert.ToInt32(dr["CountNum"]);
                SetVenueChgData(strVenueName, nNum);
            }
        }

        /// <summary>
        /// The target column is found by venue name, and the target row by the GHCDCS label.
        /// </summary>
        private void SetVenueChgData(string strVenueName, int nNum)
        {
            int iColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dataView = m_dtData.DefaultView;
            // This filter stays on the shared view. QueryData clears it once all merges are done.
            dataView.RowFilter = "Item = '" + GHCDCS + "' ";
            //设置值
            if (dataView.Count > 0)
            {
                // The integer goes into a string column and is stored as its text, for example 3
                // as "3".
                dataView[0][iColIndex] = nNum;
            }

        }

        private void MergeVenueCancelData(DataTable dtQuery)
        {
            string strVenueName = "";
            int nNum = 0;

            foreach (DataRow dr in dtQuery.Rows)
            {
                strVenueName = Convert.ToString(dr["VenueName"]);
                nNum = Convert.ToInt32(dr["CountNum"]);
                SetVenueCancelData(strVenueName, nNum);
            }
        }

        /// <summary>
        /// This mirrors SetVenueChgData, but it writes to the YDWDCC row.
        /// </summary>
        private void SetVenueCancelData(string strVenueName, int nNum)
        {
            int iColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dataView = m_dtData.DefaultView;
            dataView.RowFilter = "Item = '" + YDWDCC + "' ";
            //设置值
            if (dataView.Count > 0)
            {
                dataView[0][iColIndex] = nNum;
            }

        }
        /// <summary>
        /// This produces the same "HH:mm-HH:mm" shape as the slot strings. For example, 09:00 and
        /// 11:00 give "09:00-11:00".
        /// </summary>
        private string GetTimeSpan(DateTime dtStartTime, DateTime dtEndTime) {
            return dtStartTime.ToString("HH:mm") + "-" + dtEndTime.ToString("HH:mm");
        }

        private void SetBillData(string strVenueName, DateTime dtStartTime, DateTime dtEndTime, decimal decBillMoney)
        {
            // The venue name selects the column, while the RowFilter below selects the rows.
            int iColIndex = m_dtData.Columns.IndexOf(strVenueName);

            DataView dataView = m_dtData.DefaultView;
            // A booking lands in every slot that its time overlaps, and its money is shared evenly
            // between those slots. A 08:30 to 10:30 booking matches 08:30-10:30 alone; a 09:00 to
            // 11:00 booking adds half its money to 08:30-10:30 and half to 10:30-12:30. The filter
            // matches both the money row and the count row of each slot, so the loop below sorts
            // them by Item.
            dataView.RowFilter = "(Item = '" + FSDSR + "' Or Item = '" + FSDSYCS + "') And Substring(TimeSpan, 1, 5) < '" + dtEndTime.ToString("HH:mm") + "' And Substring(TimeSpan, 7, 5) > '" + dtStartTime.ToString("HH:mm") + "' ";
            DataRowView dr = null;
            // SUBSTRING in DataColumn expressions is 1-based, so (1, 5) reads the slot start and
            // (7, 5) reads the slot end. The comparisons are strict, so a booking ending exactly
            // at 10:30 does not touch 10:30-12:30. A booking whose end time of day is not later
            // than any slot start matches no row and adds nothing.
            for (int i = 0; i < dataView.Count; i++)
            {
                dr = dataView[i];
                if (Convert.ToString(dr["Item"]) == FSDSR)
                {
                    if (Convert.ToString(dr[iColIndex]) == "")
                    {
                        // Count / 2 is the number of slots touched, because each slot adds two
                        // rows. For a 09:00 to 11:00 booking of 200 there are 4 rows, so 200 / 2
                        // puts 100.00 in each slot. Each share is rounded to two decimals, so 100
                        // over three slots gives 33.33 each, which totals 99.99.
                        dr[iColIndex] = (decBillMoney / (dataView.Count / 2)).ToString("0.00");
                    }
                    else
                    {
                        // The existing share is parsed back from its text and the new share is
                        // added.
                        dr[iColIndex] = (Convert.ToDecimal(dr[iColIndex]) + decBillMoney / (dataView.Count / 2)).ToString("0.00");
                    }
                }
                else if (Convert.ToString(dr["Item"]) == FSDSYCS)
                {
                    if (Convert.ToString(dr[iColIndex]) == "")
                    {
                        // A booking adds 1 to every slot it touches, so a two-slot booking counts
                        // once in each of the two slots.
                        dr[iColIndex] = "1";
                    }
                    else
                    {
                        dr[iColIndex] = (Convert.ToDecimal(dr[iColIndex]) + 1).ToString("0");
                    }
                }
            }
        }

        /// <summary>
        /// This runs for every venue and combined column, skipping the three label columns and Sum.
        /// </summary>
        private void SumVenueBillMoney()
        {
            //计算每一列的数和
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName != "Item" &&
                    m_dtData.Columns[i].ColumnName != "TimeSpan" &&
                    m_dtData.Columns[i].ColumnName != "TimeSpanType" &&
                    m_dtData.Columns[i].ColumnName != "Sum")
                {
                    SumVenueBillMoney(i);
                }
            }
        }

        private void SumVenueBillMoney(int nColIndex)
        {
            //计算某一列的数和
            DataRowView dr = null;
            decimal nSumMoney = 0;
            decimal nAvgPrice = 0;

            DataView dataView = m_dtData.DefaultView;
            dataView.RowFilter = "Item = '" + FSDSR + "'";
            for (int i = 0; i < dataView.Count; i++)
            {
                dr = dataView[i];
                if (Convert.ToString(dr[nColIndex]) != "")
                {
                    nSumMoney = nSumMoney + Convert.ToDecimal(dr[nColIndex]);
                }
            }
            // The average price is the slot money divided by all slots in the range, used or not.
            // For example, 1400 over two days gives 1400 / 14 = 100.00.
            nAvgPrice = nSumMoney / ((TS_COUNT * _nDiffDay));


            dataView.RowFilter = "Item = '" + SRXJ + "'";
            //设置合计值
            if (dataView.Count > 0)
            {
                // A column with no bookings still gets "0.00", because the sum starts at 0.
                dataView[0][nColIndex] = nSumMoney.ToString("0.00");
            }

            //设置平均价格
            dataView.RowFilter = "Item = '" + PJJG + "'";
            //设置合计值
            if (dataView.Count > 0)
            {
                dataView[0][nColIndex] = nAvgPrice.ToString("0.00");
            }
        }

        /// <summary>
        /// This totals each row across the venue columns, for the seven money rows and the SRXJ
        /// subtotal. Because it runs after the column subtotals, the Sum of SRXJ equals the sum of
        /// the seven slot Sums.
        /// </summary>
        private void SumBillMoney()
        {
            //计算每一列的数和
            DataRowView dr = null;
            decimal nSumMoney = 0;


            DataView dataView = m_dtData.DefaultView;
            dataView.RowFilter = "Item = '" + FSDSR + "' OR Item = '" + SRXJ + "' ";
            for (int j = 0; j < dataView.Count; j++)
            {
                nSumMoney = 0;
                dr = dataView[j];
                for (int i = 0; i < m_dtData.Columns.Count; i++)
                {
                    if (m_dtData.Columns[i].ColumnName != "Item" && m_dtData.Columns[i].ColumnName != "TimeSpan" && m_dtData.Columns[i].ColumnName != "TimeSpanType" && m_dtData.Columns[i].ColumnName != "Sum" &&  Convert.ToString(dr[i]) != "")
                    {
                        nSumMoney = nSumMoney + Convert.ToDecimal(dr[i]);
                    }
                }
                // Writing Sum does not affect the filter, so the view keeps the same rows while
                // the loop runs.
                dr["Sum"] = nSumMoney.ToString("0.00");
            }
        }

        private void SumVenueBillNum()
        {
            //计算每一列的数和
            for (int i = 0; i < m_dtData.Columns.Count; i++)
            {
                if (m_dtData.Columns[i].ColumnName != "Item" &&
                    m_dtData.Columns[i].ColumnName != "TimeSpan" &&
                    m_dtData.Columns[i].ColumnName != "TimeSpanType" &&
                    m_dtData.Columns[i].ColumnName != "Sum")
                {
                    SumVenueBillNum(i);
                }
            }
        }

        /// <summary>
        /// This works like SumVenueBillMoney, but for the count rows, and it feeds SYCSXJ and
        /// PJSYL.
        /// </summary>
        private void SumVenueBillNum(int nColIndex)
        {
            //计算某一列的数和
            DataRowView dr = null;
            decimal nSumNum = 0;
            decimal nSYL = 0;

            DataView dataView = m_dtData.DefaultView;
            dataView.RowFilter = "Item = '" + FSDSYCS + "' ";
            for (int i = 0; i < dataView.Count; i++)
            {
                dr = dataView[i];
                if (Convert.ToString(dr[nColIndex]) != "")
                {
                    nSumNum = nSumNum + Convert.ToDecimal(dr[nColIndex]);
                }
            }
            // Usage is uses divided by all slots in the range. For example, 10 uses in one day
            // give 10 / 7, shown as 1.43.
            nSYL = nSumNum / ((TS_COUNT * _nDiffDay));


            dataView.RowFilter = "Item = '" + SYCSXJ + "'";
            //设置合计值
            if (dataView.Count > 0)
            {
                dataView[0][nColIndex] = nSumNum.ToString("0");
            }

            //设置平均使用率
            dataView.RowFilter = "Item = '" + PJSYL + "'";
            //设置合计值
            if (dataView.Count > 0)
            {
                dataView[0][nColIndex] = nSYL.ToString("0.00");
            }
        }
        /// <summary>
        /// The count cells were written with format "0", so Convert.ToInt32 can parse them back.
        /// </summary>
        private void SumBillNum()
        {
            //计算每一列的数和
            DataRowView dr = null;
            int nSumNum = 0;
            DataView dataView = m_dtData.DefaultView;
            dataView.RowFilter = "Item = '" + FSDSYCS + "' OR Item = '" + SYCSXJ + "' ";
            for (int j = 0; j < dataView.Count; j++)
            {
                nSumNum = 0;
                dr = dataView[j];
                for (int i = 0; i < m_dtData.Columns.Count; i++)
                {
                    if (m_dtData.Columns[i].ColumnName != "Item" && m_dtData.Columns[i].ColumnName != "TimeSpan" && m_dtData.Columns[i].ColumnName != "TimeSpanType" && m_dtData.Columns[i].ColumnName != "Sum" && Convert.ToString(dr[i]) != "")
                    {
                        nSumNum = nSumNum + Convert.ToInt32(dr[i]);
                    }
                }
                dr["Sum"] = nSumNum.ToString("0");
            }
        }

        /// <summary>
        /// 填充统计数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and the column setup.
            htDataGridView1.BeginInit();
            // Setting the source to null and clearing the columns makes the grid generate its
            // columns again from the table it is bound to next.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            htDataGridView1.DataSource = m_dtData.DefaultView;
            //设置网格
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
            // TimeSpanType holds TS_ALL on every row and is not shown.
            htDataGridView1.Columns["TimeSpanType"].Visible = false;
            DataGridViewColumn dgvCol01 = htDataGridView1.Columns["Item"];
            dgvCol01.HeaderText = "项目";
            dgvCol01.Width = 120;
            dgvCol01.ReadOnly = true;
            dgvCol01.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCol01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn dgvCol02 = htDataGridView1.Columns["TimeSpan"];
            dgvCol02.HeaderText = "时间段";
            dgvCol02.Width = 100;
            dgvCol02.ReadOnly = true;
            dgvCol02.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCol02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Starting at index 2 assumes Item and TimeSpan are the first two grid columns, as
            // they are in the table. The loop styles every later column, including Sum, which is
            // restyled after the loop.
            for (int i = 2; i < htDataGridView1.Columns.Count; i++)
            {
                DataGridViewColumn dgvCol03 = htDataGridView1.Columns[i];
                dgvCol03.HeaderText = dgvCol03.Name;
                dgvCol03.Width = 80;
                dgvCol03.ReadOnly = true;
                dgvCol03.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCol03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvCol03.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }


            DataGridViewColumn dgvCol11 = htDataGridView1.Columns["Sum"];
            dgvCol11.HeaderText = "合计";
            dgvCol11.Width = 100;
            dgvCol11.ReadOnly = true;
            dgvCol11.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvCol11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.EndInit();
        }

        #endregion

        #region 业务事件

        /// <summary>
        /// The query runs with whatever dates the pickers hold.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date;
            // This processes pending messages so the pickers show the new date before the
            // synchronous query holds the UI thread. Both dates move, so the range is today only.
            Application.DoEvents();
            QueryData();
        }

        /// <summary>
        /// Yesterday is computed from the local clock's date, so it rolls over at local midnight.
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // As with the current-day button, both dates are set, so the range is yesterday only.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(-1);
            Application.DoEvents();
            QueryData();
        }
        #endregion
    }
}
