/*
 * Builds a day-by-day summary report for the date range held in two pickers and shows it in a
 * report viewer. A button click sets the range (or keeps what the user picked) and calls
 * QueryData, which runs one stored procedure that must return at least nine tables. InitData makes
 * _dtData with one row per day plus a marker total row, SumData adds chosen columns of each result
 * table into the matching day rows, HJ works out row totals and the total row, and ResetRpt binds
 * the finished table to the viewer. Each step reads what the one before it left in _dtData, so
 * that order must hold.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Global;

namespace MIROVIA.Win
{

    /// <summary>
    /// 窗口类
    /// </summary>
    public class HTFrmDZNSWTRpt03 : HTBaseWin03
    {
        #region 字段区

      

        /// <summary>
        /// Taken once through the static GetInstance when the form is built; QueryData makes its
        /// one database call through it.
        /// </summary>
        BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// Placeholder date text that marks the total row until HJ renames it.
        /// </summary>
        readonly string _HJ = "_HJ";
        
        /// <summary>
        /// Null until the first successful query. After that it holds one row per day plus the
        /// total row.
        /// </summary>
        DataTable _dtData = null;

        

        #endregion

        #region 构造区

        /// <summary>
        /// 构造函数。
        /// </summary>
        public HTFrmDZNSWTRpt03()
        {
            //--------------------------
            InitializeComponent();

            // The plain query button runs QueryData on whatever dates the pickers hold. The four
            // preset buttons below first set both pickers.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            // Sets today as the range, then queries.
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);

            // Sets yesterday as the range, then queries.
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);

            // Sets the current month up to today, then queries.
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);

            // Sets the current year up to today, then queries.
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);


            //--------------------------
            InitWin();


            //--------------------------
            OpenWin();
        }

        #endregion

        #region 方法区

        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitWin()
        {
            // Today's date at midnight, so a fresh window starts on a one-day range.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;

            // The end is set to the last second of today. Only its date part is read later.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 打开窗口。
        /// </summary>
        void OpenWin()
        {
            //-----------------------------

        }

        /// <summary>
        /// 查询数据。
        /// </summary>
        void QueryData()
        {
            //---------------------
            this.WriteMsg("", false);

            // Focus moves to each picker in turn and ends on the end picker before the values are
            // read.
            this.htDateTimePickerStartDay.Focus();

            this.htDateTimePickerEndDay.Focus();


            //---------------------
            System.DateTime dateStart = this.htDateTimePickerStartDay.Value.Date;

            // Both bounds go to the procedure as dates without time. The end picker's 23:59:59,
            // set by the buttons, is dropped here.
            System.DateTime dateEnd = this.htDateTimePickerEndDay.Value.Date;

            //---------------------
            string szSQL = "";

            string szMsg = "";

            // The two dates go into the procedure call as quoted yyyy-MM-dd text, start first and
            // end second, separated by a comma.
            szSQL = "Exec up_HTDZNSWTRpt03 " +
                    "'" + dateStart.ToString("yyyy-MM-dd") + "' " +
                    " ," +
                    "'" + dateEnd.ToString("yyyy-MM-dd") + "' ";
                    

            // The result set's tables are read by fixed index below, table 0 through table 8.
            DataSet dsResult = _BLLDB.GetDataBySQL(szSQL, 0);

            // A null result stops here before the table is rebuilt, so the viewer keeps showing
            // the previous query's data.
            if (dsResult == null)
            {
                // Shows a warning box titled with the project title before the early return.
                MessageBox.Show(szMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Each query replaces _dtData with a fresh table, so nothing carries over from an
            // earlier run.
            InitData();

            // One list is reused for every table: it is cleared and refilled before each SumData
            // call. Only which names are in it matters, not their order, and each name must be a
            // column in both the query table and _dtData.
            List<string> listName = new List<string>();
            listName.Add("ZXXS15SL");
            listName.Add("ZXXS15JE");
            listName.Add("ZX15SL");
            listName.Add("ZX15JE");
            listName.Add("ZX30SL");
            listName.Add("ZX30JE");
            listName.Add("ZX66SL");
            listName.Add("ZX66JE");
            listName.Add("ZXBNSL");
            listName.Add("ZXBNJE");
            listName.Add("ZXQNSL");
            listName.Add("ZXQNJE");
            listName.Add("ZXZZBNSL");
            listName.Add("ZXZZBNJE");
            listName.Add("ZXZZQNSL");
            listName.Add("ZXZZQNJE");
            // Table indexes 0 to 8 are fixed. The result must hold at least nine tables, and every
            // listed column must exist in its table, or the indexer throws.
            SumData(listName, dsResult.Tables[0]);


            // Table 1 holds the second group of count and amount pairs, ending with PXBSL and
            // PXBJE, which tables 5 and 6 add to later.
            listName.Clear();
            listName.Add("DCPSL");
            listName.Add("DCPJE");
            listName.Add("XSPSL");
            listName.Add("XSPJE");
            listName.Add("ZXPSL");
            listName.Add("ZXPJE");
            listName.Add("QYPSL");
            listName.Add("QYPJE");
            listName.Add("QZP1SL");
            listName.Add("QZP1JE");
            listName.Add("QZP2SL");
            listName.Add("QZP2JE");
            listName.Add("CRTTPSL");
            listName.Add("CRTTPJE");
            listName.Add("XSTTPSL");
            listName.Add("XSTTPJE");
            listName.Add("YJSL");
            listName.Add("YJJE");
            listName.Add("YLSL");
            listName.Add("YLJE");
            listName.Add("PXBSL");
            listName.Add("PXBJE");
            // SumData adds into the day rows InitData just made, so InitData must run before the
            // first of these calls.
            SumData(listName, dsResult.Tables[1]);


            // Table 2 gives the first share of ZLSL and ZLJE.
            listName.Clear();
            listName.Add("ZLSL");
            listName.Add("ZLJE");
            // After this call ZLSL and ZLJE hold only table 2's values; table 3 adds its own on
            // top below.
            SumData(listName, dsResult.Tables[2]);


            listName.Clear();
            // Tables 2 and 3 both feed ZLSL and ZLJE, so their values add into the same cells; 4
            // from table 2 and 3 from table 3 give a day 7.
            listName.Add("ZLSL");
            listName.Add("ZLJE");
            // After this call ZLSL and ZLJE hold the sum of tables 2 and 3.
            SumData(listName, dsResult.Tables[3]);


            listName.Clear();
            // GBFJE is a single amount column with no count beside it. It counts toward HJ1.
            listName.Add("GBFJE");
            SumData(listName, dsResult.Tables[4]);

            listName.Clear();
            // PXBSL and PXBJE are filled from tables 1, 5 and 6 in turn, each adding to what the
            // earlier ones left.
            listName.Add("PXBSL");
            listName.Add("PXBJE");
            // Table 5's PXB values add to what table 1 left.
            SumData(listName, dsResult.Tables[5]);

            listName.Clear();
            listName.Add("PXBSL");
            listName.Add("PXBJE");
            // After this call PXBSL and PXBJE hold the sum of tables 1, 5 and 6.
            SumData(listName, dsResult.Tables[6]);

            listName.Clear();
            // QTJE is another single amount column. It is the last one that HJ adds into HJ1.
            listName.Add("QTJE");
            SumData(listName, dsResult.Tables[7]);


            listName.Clear();
            // Table 8 supplies eight Int32 count columns. HJ adds these into HJ2, apart from the
            // amounts.
            listName.Add("GLK");
            listName.Add("NK");
            listName.Add("CK");
            listName.Add("DCK");
            listName.Add("YDK");
            listName.Add("PXK");
            listName.Add("PTK");
            listName.Add("TTP");
            SumData(listName, dsResult.Tables[8]);




            //---------------------
            HJ();


            // The viewer is rebound only after HJ has written the totals and renamed the total
            // row, so the report always shows a finished table.
            ResetRpt();
        }

        /// <summary>
        /// 初始化数据。
        /// </summary>
        void InitData()
        {
            //--------------------
            DataColumn dc = null;

            // A new table replaces the old one on each query. ResetRpt then binds the viewer to
            // this new table's view.
            _dtData = new DataTable();

            //--------------------
            dc = new DataColumn("RQ", System.Type.GetType("System.String"));
            // RQ holds the date as text, not as a DateTime, because SumData matches query rows to
            // day rows by comparing this text.
            _dtData.Columns.Add(dc);


            // Count columns (SL) are Int32 and amount columns (JE) are Decimal. These names are
            // also the names SumData reads from the query tables, so the two must match.
            dc = new DataColumn("ZXXS15SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXXS15JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZX15SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZX15JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZX30SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZX30JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZX66SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZX66JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZXBNSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXBNJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZXQNSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXQNJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZXZZBNSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXZZBNJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZXZZQNSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXZZQNJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);



            dc = new DataColumn("DCPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("DCPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("XSPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("XSPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("ZXPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZXPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("QYPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("QYPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("QZP1SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("QZP1JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("QZP2SL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("QZP2JE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("CRTTPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("CRTTPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("XSTTPSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("XSTTPJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("YJSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("YJJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("YLSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("YLJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("PXBSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("PXBJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);



            // ZL, GBF and QT come from tables 2 through 7 and are defined here in the same order
            // they are filled.
            dc = new DataColumn("ZLSL", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("ZLJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);



            dc = new DataColumn("GBFJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);



            dc = new DataColumn("QTJE", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            // HJ1 is left empty here. HJ fills it with the sum of the amount columns, and it stays
            // DBNull on a day whose amounts add to zero.
            dc = new DataColumn("HJ1", System.Type.GetType("System.Decimal"));
            _dtData.Columns.Add(dc);


            dc = new DataColumn("GLK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("NK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("CK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("DCK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("YDK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("PXK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("PTK", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);

            dc = new DataColumn("TTP", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);


            // HJ2 is left empty here. HJ fills it with the sum of the eight card columns from
            // table 8.
            dc = new DataColumn("HJ2", System.Type.GetType("System.Int32"));
            _dtData.Columns.Add(dc);


            //--------------------
            DataRow dr = null;

            // One row per calendar day from start to end inclusive, then the total row last. A
            // three-day range gives four rows. With the end before the start, only the total row
            // is made.
            for (System.DateTime i = this.htDateTimePickerStartDay.Value.Date; i <= this.htDateTimePickerEndDay.Value.Date; i = i.AddDays(1))
            {
                // A new row has every value column set to DBNull. SumData and HJ read DBNull as
                // zero.
                dr = _dtData.NewRow();
                // Uses the same yyyy-MM-dd format as the procedure parameters, so a query RQ such
                // as 2-digit month and day text lines up with this row.
                dr["RQ"] = i.ToString("yyyy-MM-dd");
                _dtData.Rows.Add(dr);
            }

            // The total row is added after the loop, so it is always the last row and the only row
            // whose RQ is not a date.
            dr = _dtData.NewRow();
            // The marker lets HJ find the total row. It is swapped for the display text only after
            // all totals are done, so that swap must stay last.
            dr["RQ"] = _HJ;
            _dtData.Rows.Add(dr);
            //-----------------------------
        }

        /// <summary>
        /// 汇总数据
        /// </summary>
        /// <param name="listColumnName">要汇总的列名</param>
        /// <param name="dtQuery">查询结果</param>
        void SumData(List<string> listColumnName, DataTable dtQuery)
        {
            //--------------------------------
            string szRQ = "";

            // dValue holds the query table's value for one column.
            decimal dValue = 0;

            // dDataValue holds the day row's running value for the same column.
            decimal dDataValue = 0;

            
            // Adds the listed columns of every query row into the day row with the same date.
            // Values already there from an earlier table are kept and added to.
            foreach (DataRow drQuery in dtQuery.Rows)
            {
                // A DBNull RQ becomes an empty string through Convert.ToString and matches no day
                // row, because every day row holds a date text and the total row holds the marker.
                szRQ = Convert.ToString(drQuery["RQ"]);

                // Each query row scans the day rows from the top. With N days and M query rows
                // this makes up to N×M comparisons.
                foreach (DataRow dr in _dtData.Rows)
                {
                    // Query rows are matched on the date text, so RQ must come back exactly as
                    // yyyy-MM-dd. Rows for days outside the range, or in another format, match
                    // nothing and are dropped. The first match ends the search, since each day has
                    // only one row.
                    if (Convert.ToString(dr["RQ"]) == szRQ)
                    {
                        foreach (string sz in listColumnName)
                        {
                            // Reset for every column, so a DBNull in this column never takes the
                            // previous column's value.
                            dValue = 0;

                            // DBNull in the query counts as zero. A listed column missing from the
                            // query table throws here.
                            if (drQuery[sz] != DBNull.Value)
                            {
                                // Each source value is added as a decimal, so any fractional
                                // part is kept.
                                dValue = Convert.ToDecimal(drQuery[sz]);
                            }

                            // Reset for every column, so the day row's old value for one column
                            // never carries into the next.
                            dDataValue = 0;

                            // An empty day cell counts as zero, so the first table to reach a
                            // column simply writes its value. For example DBNull plus 12 gives 12.
                            if (dr[sz] != DBNull.Value)
                            {
                                dDataValue = Convert.ToDecimal(dr[sz]);
                            }

                            // The new value is added to what is already in the cell, so a second
                            // table adds to the first. An existing 12 plus a query value of 5
                            // gives 17.
                            dDataValue = dDataValue + dValue;

                            // A sum of zero is never written, so a day with nothing stays DBNull
                            // and the report shows a blank cell rather than 0. A later table that
                            // adds a nonzero value to the same column still fills it.
                            if (dDataValue != 0)
                            {
                                // The cell takes the decimal sum. Count columns are Int32, so the
                                // value is converted when it is stored.
                                dr[sz] = dDataValue;
                            }
                        }

                        // Leaves the scan of day rows and goes on to the next query row.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 统计合计
        /// </summary>
        void HJ()
        {
            //--------------------------------
            decimal dJE = 0;

            // dSL holds one row's total of the amount columns while the first pass runs.
            decimal dSL = 0;

            decimal dValue = 0;

            string szColumnName = "";

            // First pass works out each row's own totals. The pass below adds each column down all
            // rows into the total row.
            foreach (DataRow dr in _dtData.Rows)
            {
                // Reset for every row, so each day's HJ1 covers only that day. The total row also
                // passes through here, but its cells are still empty, so it gets no HJ1 in this
                // pass.
                dSL = 0;

                dValue = 0;

                // dSL gathers the amount columns for HJ1. The card columns go to dJE for HJ2
                // below.
                if (dr["ZXXS15JE"] != DBNull.Value)
                {
                    // For example a day with ZX15JE 100 and DCPJE 50 and nothing else ends with a
                    // dSL of 150, which is written to HJ1.
                    dSL = dSL + Convert.ToDecimal(dr["ZXXS15JE"]);
                }

                if (dr["ZX15JE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZX15JE"]);
                }

                if (dr["ZX30JE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZX30JE"]);
                }

                if (dr["ZX66JE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZX66JE"]);
                }

                if (dr["ZXBNJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZXBNJE"]);
                }

                if (dr["ZXQNJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZXQNJE"]);
                }

                if (dr["ZXZZBNJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZXZZBNJE"]);
                }

                if (dr["ZXZZQNJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZXZZQNJE"]);
                }


                if (dr["DCPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["DCPJE"]);
                }

                if (dr["XSPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["XSPJE"]);
                }

                if (dr["ZXPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZXPJE"]);
                }

                if (dr["QYPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["QYPJE"]);
                }

                if (dr["QZP1JE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["QZP1JE"]);
                }

                if (dr["QZP2JE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["QZP2JE"]);
                }

                if (dr["CRTTPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["CRTTPJE"]);
                }

                if (dr["XSTTPJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["XSTTPJE"]);
                }

                if (dr["YJJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["YJJE"]);
                }

                if (dr["YLJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["YLJE"]);
                }

                if (dr["PXBJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["PXBJE"]);
                }

                if (dr["ZLJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["ZLJE"]);
                }

                if (dr["GBFJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["GBFJE"]);
                }

                if (dr["QTJE"] != DBNull.Value)
                {
                    dSL = dSL + Convert.ToDecimal(dr["QTJE"]);
                }

                // dJE is reset here for every row and then collects the eight card columns. The
                // same variable is used again later as the per-column sum.
                dJE = 0;

                if (dr["GLK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["GLK"]);
                }

                if (dr["NK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["NK"]);
                }

                if (dr["CK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["CK"]);
                }

                if (dr["DCK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["DCK"]);
                }

                if (dr["YDK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["YDK"]);
                }

                if (dr["PXK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["PXK"]);
                }

                if (dr["PTK"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["PTK"]);
                }

                if (dr["TTP"] != DBNull.Value)
                {
                    dJE = dJE + Convert.ToDecimal(dr["TTP"]);
                }

                // As in SumData, a zero total is not written and the cell stays DBNull.
                if (dSL != 0)
                {
                    // A decimal goes into the Decimal HJ1 column.
                    dr["HJ1"] = dSL;

                }

                if (dJE != 0)
                {
                    // The card total goes into HJ2, which is an Int32 column.
                    dr["HJ2"] = dJE;

                }

            }

            // Stays null only if no row has the marker. InitData always adds one, so it is found
            // after any query.
            DataRow drHJ = null;

            // Finds the total row by its marker. This must run before the rename at the end, which
            // removes the marker.
            foreach (DataRow dr in _dtData.Rows)
            {
                if (Convert.ToString(dr["RQ"]) == _HJ)
                {
                    drHJ = dr;
                }
            }


            // Goes through the columns in the order InitData created them, so HJ1 and HJ2 are
            // summed like any other column.
            foreach (DataColumn dc in _dtData.Columns)
            {
                szColumnName = dc.ColumnName;

                // RQ holds text and gets no total. Every other column, HJ1 and HJ2 included, gets
                // a grand total.
                if (szColumnName.ToUpper() == "RQ".ToUpper())
                {
                    continue;
                }

                // Starts each column's grand total at zero.
                dJE = 0;

                foreach (DataRow dr in _dtData.Rows)
                {
                    // The total row's cell in this column is still empty while the column is
                    // summed, because it is only written after this loop, so it adds nothing to
                    // its own total. HJ1 and HJ2 are summed here as well, so their grand totals
                    // come from the per-day totals worked out above.
                    if (dr[szColumnName] != DBNull.Value)
                    {
                        // For example HJ1 values of 150 and 90 on two days give 240 in the total
                        // row's HJ1.
                        dJE = dJE + Convert.ToDecimal(dr[szColumnName]);
                    }
                }

                 

                if (dJE != 0)
                {
                    // A column with a grand total of zero stays DBNull in the total row, the same
                    // as an empty day.
                    drHJ[szColumnName] = dJE;

                }
            }

            // The marker row becomes "合计" only after every grand total is written, so the search
            // for drHJ above still finds it.
            foreach (DataRow dr in _dtData.Rows)
            {
                if (Convert.ToString(dr["RQ"]) == _HJ)
                {
                    // Only the total row has the marker, so only one row is renamed.
                    dr["RQ"] = "合计";
                }

              
            }

            //----------------
            _dtData.AcceptChanges();
        }

        /// <summary>
        /// 刷新报表。
        /// </summary>
        void ResetRpt()
        {
            //----------------------
            if (_dtData == null) { return; }

            // The report definition is loaded by this relative file name on every query.
            this.reportViewer1.LocalReport.ReportPath = "HTDZNSWTRpt03.rdlc";
            
            // A new data source is made for each query and holds the current table's view.
            Microsoft.Reporting.WinForms.ReportDataSource rds = new ReportDataSource();

            DataView dv = null;

            // Clearing first keeps repeated queries from adding a second DS01 source.
            this.reportViewer1.LocalReport.DataSources.Clear();

            // DS01 must match the dataset name in HTDZNSWTRpt03.rdlc. The two parameters below
            // must be declared in that report as well, or SetParameters fails.
            rds.Name = "DS01";
            // No sort or filter is set on this view here, so the report shows the rows in table
            // order: days first, then the total row.
            dv = _dtData.DefaultView;

            // The source keeps a reference to the view, so the viewer reads _dtData as HJ left it.
            rds.Value = dv;

            // After the Clear above, this is the only data source on the report.
            this.reportViewer1.LocalReport.DataSources.Add(rds);

            // The parameters take the picker values as shown, not the dates passed to the query.
            // Both format to the same day, because only the date is printed.
            ReportParameter param1 = new ReportParameter("HTParamStartDay", this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"));

            // The end picker can hold 23:59:59 but formats to the same day, so the report header
            // shows the same range the query used.
            ReportParameter param2 = new ReportParameter("HTParamEndDay", this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"));

            // Both parameters are set in one call, after the data source is attached.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { param1, param2 });

            // Renders the report again with the new source and parameters.
            this.reportViewer1.RefreshReport();
        }
        #endregion

        #region 事件区

        #region 按钮

        /// <summary>
        /// 统计指定时间段。
        /// </summary>
        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Runs on the range the user picked by hand. When the end date is before the start
            // date, only the total row is made and it stays empty.
            QueryData();
        }

        /// <summary>
        /// 统计当天。
        /// </summary>
        void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Start is today at midnight.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;

            // End is the last second of today. Only its date part is read later.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // DoEvents lets the pickers repaint with the new range before the query holds the UI
            // thread.
            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// 统计昨日
        /// </summary>
        void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Start is yesterday at midnight.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date.AddDays(-1);

            // Today's midnight minus one second is the last second of yesterday, so both pickers
            // hold yesterday's date.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddSeconds(-1);

            Application.DoEvents();

            // Queries the single day of yesterday.
            QueryData();
        }

        /// <summary>
        /// 统计本月
        /// </summary>
        void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Runs from day 1 of the current month through today.
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);

            // End is the last second of today, so the range covers every day of the month so far.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Lets the pickers repaint before the query runs.
            Application.DoEvents();

            QueryData();
        }

        /// <summary>
        /// 统计本年
        /// </summary>
        void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from the first day of the current year through today.
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, 1, 1);

            // End is the last second of today. A query in late December makes close to 365 day
            // rows plus the total row.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Lets the pickers repaint before the query runs.
            Application.DoEvents();

            // Each day of the year gets a row, so this makes the largest table of the presets.
            QueryData();
        }

        #endregion

        /// <summary>
        /// 销毁已使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The InitializeComponent shown never assigns components, so here only base.Dispose
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form disposes its own resources and child controls.
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化设计器支持所需的方法。
        /// 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQueryCurrYear = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrMonth = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryYesterDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryCurrDay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            this.SuspendLayout();
            // htPanelMain
            this.htPanelMain.Controls.Add(this.reportViewer1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // htPanelRpt01
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrYear);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrMonth);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryYesterDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQueryCurrDay);
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(246, 371);
            this.htPanelRpt01.TabIndex = 1;
            // htButtonNormalQueryCurrYear
            this.htButtonNormalQueryCurrYear.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrYear.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrYear.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrYear.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrYear.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrYear.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrYear.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrYear.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrYear.HTImage = null;
            this.htButtonNormalQueryCurrYear.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrYear.HTShowFrame = true;
            this.htButtonNormalQueryCurrYear.HTShowImage = true;
            this.htButtonNormalQueryCurrYear.HTShowSelect = false;
            this.htButtonNormalQueryCurrYear.HTShowText = true;
            this.htButtonNormalQueryCurrYear.HTSysID = "";
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new System.Drawing.Point(22, 225);
            this.htButtonNormalQueryCurrYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrYear.Name = "htButtonNormalQueryCurrYear";
            this.htButtonNormalQueryCurrYear.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrYear.TabIndex = 8;
            this.htButtonNormalQueryCurrYear.Text = "统计本年";
            // htButtonNormalQueryCurrMonth
            this.htButtonNormalQueryCurrMonth.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryCurrMonth.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryCurrMonth.HTAlphaMouse = 64;
            this.htButtonNormalQueryCurrMonth.HTAlphaNormal = 180;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelect = 48;
            this.htButtonNormalQueryCurrMonth.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryCurrMonth.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryCurrMonth.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryCurrMonth.HTImage = null;
            this.htButtonNormalQueryCurrMonth.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryCurrMonth.HTShowFrame = true;
            this.htButtonNormalQueryCurrMonth.HTShowImage = true;
            this.htButtonNormalQueryCurrMonth.HTShowSelect = false;
            this.htButtonNormalQueryCurrMonth.HTShowText = true;
            this.htButtonNormalQueryCurrMonth.HTSysID = "";
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new System.Drawing.Point(22, 192);
            this.htButtonNormalQueryCurrMonth.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrMonth.Name = "htButtonNormalQueryCurrMonth";
            this.htButtonNormalQueryCurrMonth.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrMonth.TabIndex = 7;
            this.htButtonNormalQueryCurrMonth.Text = "统计本月";
            // htButtonNormalQueryYesterDay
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
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryYesterDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(22, 159);
            this.htButtonNormalQueryYesterDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryYesterDay.Name = "htButtonNormalQueryYesterDay";
            this.htButtonNormalQueryYesterDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryYesterDay.TabIndex = 6;
            this.htButtonNormalQueryYesterDay.Text = "统计昨日";
            // htButtonNormalQueryCurrDay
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
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQueryCurrDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(22, 126);
            this.htButtonNormalQueryCurrDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrDay.Name = "htButtonNormalQueryCurrDay";
            this.htButtonNormalQueryCurrDay.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrDay.TabIndex = 5;
            this.htButtonNormalQueryCurrDay.Text = "统计本日";
            // htButtonNormalQuery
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 93);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // htDateTimePickerEndDay
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 50);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 3;
            // htLabel2
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 54);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "结束日期";
            // htDateTimePickerStartDay
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 23);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // htLabel1
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 27);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // reportViewer1
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(246, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(654, 371);
            this.reportViewer1.TabIndex = 6;
            // HTFrmDZNSWTRpt03
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZNSWTRpt03";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Docked to the left, it holds the two date pickers, their labels and the five buttons.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        /// <summary>
        /// Presets the current year, from the first of January to today.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrYear;
        /// <summary>
        /// Presets the current month, from day 1 to today.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrMonth;
        /// <summary>
        /// Presets yesterday only.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        /// <summary>
        /// Presets today only.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        /// <summary>
        /// Queries the range set in the pickers.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        /// <summary>
        /// Read by QueryData, InitData and ResetRpt. The preset buttons set it to the last second
        /// of a day.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// Read by QueryData, InitData and ResetRpt. It always holds midnight of a day when a
        /// preset button sets it.
        /// </summary>
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        /// <summary>
        /// Fills the space to the right of the panel and shows the report that ResetRpt binds.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        #endregion
    }
}
