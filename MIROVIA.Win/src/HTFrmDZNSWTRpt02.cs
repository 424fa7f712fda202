/*
 * Turns a picked date range into a per-day report of amounts and counts, with a totals row, shown
 * in a ReportViewer. Each of the five buttons sets the two date pickers, or leaves them as they
 * are, and then calls QueryData. QueryData runs one stored-procedure call, rebuilds _dtData
 * through InitData, and adds nine result sets into it through SumData. HJ then computes the row
 * and column totals, and ResetRpt binds the table to the report. _dtData is the only state these
 * steps share, and it is replaced by a new table on every query that returns data.
 */
using System;
using MIROVIA.BLL;
using MIROVIA.Global;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;

namespace MIROVIA.Win
{
    /// <summary>
    /// Report screen that builds one row per day in the picked range plus a final totals row, fills
    /// it from up_HTDZNSWTRpt02 and shows it in the local report HTDZNSWTRpt02.rdlc.
    /// </summary>
    public class HTFrmDZNSWTRpt02 : MIROVIA.Controls.HTBaseWin03
    {
        #region // 定义
        /// <summary>
        /// Data-access object; QueryData's only server call goes through its GetDataBySQL.
        /// </summary>
        BLLDB _BLLDB = BLLDB.GetInstance();
        /// <summary>
        /// Stays null until the first query that returns data, which is why ResetRpt checks for
        /// null. Its DefaultView is what the report binds to.
        /// </summary>
        private DataTable _dtData;
        /// <summary>
        /// Temporary RQ key of the totals row. It cannot equal a "yyyy-MM-dd" date, so SumData
        /// never adds server rows into it. HJ finds the row by this key and renames it only at the
        /// very end.
        /// </summary>
        private readonly string _HJ = "_HJ";
        #endregion

        #region // 控件
        /// <summary>
        /// Dispose only disposes this when it is non-null, and InitializeComponent never assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrYear;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrMonth;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryYesterDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryCurrDay;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        #endregion

        /// <summary>
        /// The handlers are attached after InitializeComponent because that method creates the
        /// buttons; attaching them earlier would hit null fields and throw.
        /// </summary>
        public HTFrmDZNSWTRpt02()
        {
            this.InitializeComponent();
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            // OpenWin is empty, so no query runs when the form opens and the report stays blank
            // until a button is clicked.
            this.InitWin();
            this.OpenWin();
        }

        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Midnight tonight minus one second, i.e. 23:59:59 today. The pickers display only the
            // date, and QueryData drops the time.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        private void OpenWin()
        {

        }

        #region 自定义函数

        private void QueryData()
        {
            base.WriteMsg("");
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();
            // InitData reads the same two picker values again, so the day rows it builds line up
            // with the dates sent to the server.
            DateTime dtStarDate = htDateTimePickerStartDay.Value.Date;
            DateTime dtEndDate = htDateTimePickerEndDay.Value.Date;
            string strSQL = "";
            string strMsgText = "";

            // Only the date parts are sent, so an end value of 23:59:59 still means that whole
            // day. The end day is included, matching the day rows made by InitData.
            strSQL = "Exec up_HTDZNSWTRpt02 " +
                   "'" + dtStarDate.ToString("yyyy-MM-dd") + "'  " +
                   ",'" + dtEndDate.ToString("yyyy-MM-dd") + "' ";
            DataSet dsData = _BLLDB.GetDataBySQL(strSQL);

            // Returns before InitData, so on a null result the previous table and report stay as
            // they were.
            if (dsData == null)
            {
                MessageBox.Show(strMsgText, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // The table must be rebuilt before any SumData call, because SumData adds onto
                // existing cell values. Reusing the old table would double every amount.
                this.InitData();
                // One list is reused for all nine calls and cleared between them. A missed Clear
                // would make the next call look up columns its result set lacks, and that throws.
                List<String> listColumnName = new List<String>();
                listColumnName.Add("YMQJE");
                listColumnName.Add("PPQJE");
                // Result sets are read by position: Tables[0] through Tables[8] must come back in
                // this order. Fewer than nine sets throws here.
                this.SumData(listColumnName, dsData.Tables[0]);
                listColumnName.Clear();

                listColumnName.Add("BTSKSL");
                listColumnName.Add("BTSKJE");
                listColumnName.Add("QTSKSL");
                listColumnName.Add("QTSKJE");
                listColumnName.Add("YDKSL");
                listColumnName.Add("YDKJE");
                this.SumData(listColumnName, dsData.Tables[1]);
                listColumnName.Clear();

                listColumnName.Add("BTQSL");
                listColumnName.Add("BTQJE");
                listColumnName.Add("QTQSL");
                listColumnName.Add("QTQJE");
                listColumnName.Add("SPSMSL");
                listColumnName.Add("SPSMJE");
                listColumnName.Add("PXBJE");
                this.SumData(listColumnName, dsData.Tables[2]);
                listColumnName.Clear();

                listColumnName.Add("ZPSL");
                listColumnName.Add("ZPJE");
                this.SumData(listColumnName, dsData.Tables[3]);
                listColumnName.Clear();

                // PXBJE is also filled from Tables[2] and Tables[5]. The three amounts add up in
                // one column.
                listColumnName.Add("PXBJE");
                this.SumData(listColumnName, dsData.Tables[4]);
                listColumnName.Clear();

                listColumnName.Add("PXBJE");
                this.SumData(listColumnName, dsData.Tables[5]);
                listColumnName.Clear();

                listColumnName.Add("GBFJE");
                this.SumData(listColumnName, dsData.Tables[6]);
                listColumnName.Clear();

                listColumnName.Add("QTJE");
                this.SumData(listColumnName, dsData.Tables[7]);
                listColumnName.Clear();

                listColumnName.Add("KCS");
                // No Clear follows because the list is not used again.
                this.SumData(listColumnName, dsData.Tables[8]);

                // HJ must run after every SumData call, because its totals read the filled cells,
                // and before ResetRpt, which shows the finished table.
                this.HJ();
                this.ResetRpt();
            }  // end if;
        }

        /// <summary>
        /// 初始化表结构
        /// 初始化日期
        /// 初始化合计行
        /// </summary>
        private void InitData()
        {
            // Column names are the keys that SumData and HJ look up, so a rename here must be made
            // in those lists too. Amount columns are Decimal; most count columns are Int32.
            DataColumn dataColumn = null;
            this._dtData = new DataTable();

            dataColumn = new DataColumn("RQ", Type.GetType("System.String"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("YMQJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("PPQJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("BTSKSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("BTSKJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("QTSKSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("QTSKJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);
            
            dataColumn = new DataColumn("BTQSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("BTQJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("QTQSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("QTQJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("SPSMSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("SPSMJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("ZPSL", Type.GetType("System.Int32"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("ZPJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("GBFJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("PXBJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("QTJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("YDKSL", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("YDKJE", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("DRYSHJ", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("DRSSHJ", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("PXRS", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            dataColumn = new DataColumn("KCS", Type.GetType("System.Decimal"));
            this._dtData.Columns.Add(dataColumn);

            DataRow dataRow = null;

            // Same values QueryData used for the procedure's date arguments.
            DateTime dtStarDate = htDateTimePickerStartDay.Value.Date;  // 日期控件的值
            DateTime dtEndDate = htDateTimePickerEndDay.Value.Date;  // 日期控件的值
            // Both ends are included: a start on the 1st and an end on the 3rd gives three day
            // rows plus the totals row. If the end is before the start, only the totals row is
            // made.
            for (DateTime dt = dtStarDate; dt <= dtEndDate; dt = dt.AddDays(1))
            {
                dataRow = this._dtData.NewRow();
                // RQ is stored as text, so matching in SumData is a string compare. The server's
                // RQ must convert to exactly this "yyyy-MM-dd" text; a DateTime value would
                // convert to a longer culture-formatted string and match no row.
                dataRow["RQ"] = dt.ToString("yyyy-MM-dd");
                this._dtData.Rows.Add(dataRow);    
            }

            // The totals row is added last so it is the final row in the report.
            dataRow = this._dtData.NewRow();
            dataRow["RQ"] = this._HJ;
            this._dtData.Rows.Add(dataRow);
  
        }

        /// <summary>
        /// 根据服务器返回值,更新表中指定日期的指定列的值
        /// </summary>
        /// <param name="listColumnName"></param>
        /// <param name="dtQuery"></param>
        private void SumData(List<String> listColumnName, DataTable dtQuery)
        {
            // Adds each listed column of dtQuery into the day row whose RQ text matches. A server
            // row whose RQ is not a "yyyy-MM-dd" date inside the range matches nothing and is
            // dropped. DBNull counts as 0. Every listed column must exist in dtQuery, or the
            // lookup throws.
            string strRQ = "";
            // id_count holds the server value for one column, and decimalValue holds the cell's
            // running value.
            decimal id_count;
            decimal decimalValue;
            foreach (DataRow drQuary in dtQuery.Rows)
            {
                // 固定值
                strRQ = Convert.ToString(drQuary["RQ"]);

                // Linear search per server row. For a year-long range this means up to 366 day
                // rows plus the totals row scanned for each incoming row.
                foreach (DataRow drLast in this._dtData.Rows)
                {
                    // 固定处理
                    if (Convert.ToString(drLast["RQ"]) != strRQ)
                    {
                        continue;
                    }

                     // The column loop only runs for the one row whose date matched.
                     foreach (string strColumnName in listColumnName)
                    {
                        id_count = 0;
                        // 处理查询结果
                        if (drQuary[strColumnName] != DBNull.Value)
                        {
                            // A value that cannot convert to decimal throws here and stops the
                            // whole query.
                            id_count = Convert.ToDecimal(drQuary[strColumnName]);
                        }

                        decimalValue = 0;
                        // 处理表中的列值
                        if (drLast[strColumnName] != DBNull.Value)
                        {
                            // An earlier result set may already have filled this cell, as with
                            // PXBJE.
                            decimalValue = Convert.ToDecimal(drLast[strColumnName]);
                        }

                        // Adds rather than overwrites, so several server rows for the same day, or
                        // several result sets feeding one column, add up.
                        decimalValue = decimalValue + id_count;
                        // 填充列值
                        if (decimalValue != 0)
                        {
                            // A zero sum leaves the cell DBNull, so the report shows it blank
                            // instead of 0.
                            drLast[strColumnName] = decimalValue;
                        }
                    }  // end foreach;
 
                    // Each date appears in only one row, so the search stops at the first match.
                    break;  // 退出循环
                }

            }  // end foreach;
        }


        /// <summary>
        /// 横向进行数据处理，合计每个领取日期的领取总额
        /// 纵行处理每列的合计值
        /// </summary>
        private void HJ()
        {
            // First fills each row's two day totals, then writes every column's total into the
            // totals row. The order matters: the column totals include DRYSHJ and DRSSHJ.
            decimal keji;//可计算列合计
            // rekeji collects one row's amount sum, jlkeji is that sum plus YDKJE, and keji
            // collects one column's total over all rows.
            keji = 0;
            decimal rekeji;
            rekeji = 0;
            decimal jlkeji;
            jlkeji = 0;
            string hang ="";
            foreach (DataRow dt in _dtData.Rows)
            {
                // The totals row is still all DBNull at this point, so it gets no day totals of
                // its own.
                rekeji = 0;
                jlkeji = 0;
                // Only these eleven amount columns go into the row sum. Count columns, KCS and
                // YDKJE are left out, and YDKJE is added separately below.
                if (dt["YMQJE"] != DBNull.Value)//药微汤
                {
                    rekeji+=Convert.ToDecimal(dt["YMQJE"]);
                }
                if (dt["PPQJE"] != DBNull.Value)//颗粒剂
                {
                    rekeji += Convert.ToDecimal(dt["PPQJE"]);
                }
                if (dt["BTSKJE"] != DBNull.Value)// 本体水针
                {
                    rekeji += Convert.ToDecimal(dt["BTSKJE"]);
                }
                if (dt["QTSKJE"] != DBNull.Value)// 其他水针
                {
                    rekeji += Convert.ToDecimal(dt["QTSKJE"]);
                }
                if (dt["BTQJE"] != DBNull.Value)// 本体气项
                {
                    rekeji += Convert.ToDecimal(dt["BTQJE"]);
                }
                if (dt["QTQJE"] != DBNull.Value)// 其他气项
                {
                    rekeji += Convert.ToDecimal(dt["QTQJE"]);
                }
                if (dt["SPSMJE"] != DBNull.Value)// 水瓶（SKIN）
                {
                    rekeji += Convert.ToDecimal(dt["SPSMJE"]);
                }
                if (dt["ZPJE"] != DBNull.Value)// 针疗
                {
                    rekeji += Convert.ToDecimal(dt["ZPJE"]);
                }
                if (dt["GBFJE"] != DBNull.Value)// 光波炎
                {
                    rekeji += Convert.ToDecimal(dt["GBFJE"]);
                }
                if (dt["PXBJE"] != DBNull.Value)// 普拉提/我的健康管理/本期服务总金额
                {
                    rekeji += Convert.ToDecimal(dt["PXBJE"]);
                }
                if (dt["QTJE"] != DBNull.Value)// 其他收入（旋转灸、冲击波、艾灸等）
                {
                    rekeji += Convert.ToDecimal(dt["QTJE"]);
                }

                // DRYSHJ includes YDKJE and DRSSHJ does not. For example, with YMQJE 100 and YDKJE
                // 50, DRSSHJ is 100 and DRYSHJ is 150.
                jlkeji = rekeji;

                if (dt["YDKJE"] != DBNull.Value)// 预搭卡新单成交金额
                {
                    jlkeji += Convert.ToDecimal(dt["YDKJE"]);
                }
                // 实收合计
                if (rekeji != 0)
                {
                    dt["DRSSHJ"] = rekeji;
                }

                // 应收合计
                if (jlkeji != 0)
                {
                    dt["DRYSHJ"] = jlkeji;
                }
            }  // end foreach;

            // 设置_HJ所在的行
            DataRow lastDataRow = null;
            // Relies on InitData having just made the row with the _HJ key. After the rename
            // below, this search finds nothing.
            foreach (DataRow dt in _dtData.Rows)
            {
                // lastDataRow stays null if no row has the key, and the write further down would
                // then throw. InitData always adds this row before HJ runs.
                if (Convert.ToString(dt["RQ"]) == this._HJ)
                {
                    lastDataRow = dt;
                }
            }
            // 列总计
            foreach (DataColumn dtc in this._dtData.Columns)
            {
                // Every column except RQ is totalled, including counts, KCS and the two day
                // totals. For example, KCS of 3 and 4 on two days gives 7 in the totals row.
                hang = dtc.ColumnName;
                if (hang.ToUpper() == "RQ".ToUpper())
                {
                    continue;
                }

                keji = 0;
                // This loop also passes over the totals row. Its cell in this column is still
                // DBNull, so it adds nothing to its own total.
                foreach (DataRow dt1 in _dtData.Rows)
                {
                    if (dt1[hang] != DBNull.Value)
                    {
                        keji += Convert.ToDecimal(dt1[hang]);
                    }
                }
                // A zero total leaves the totals cell DBNull, the same blank-instead-of-0 rule
                // that SumData uses.
                if (keji != 0)
                {
                    lastDataRow[hang] = keji;
                }

            }  // end foreach;

            foreach (DataRow dt in this._dtData.Rows)
            {
                if (Convert.ToString(dt["RQ"]) == this._HJ)
                {
                    // The rename comes last so the lookups above can still find the row by its _HJ
                    // key.
                    dt["RQ"] = "合计";
                }
            }
            // Marks every row Unchanged, so the table handed to the report carries no pending
            // Added or Modified states.
            this._dtData.AcceptChanges();
        }

        /// <summary>
        /// 填充报表
        /// </summary>
        private void ResetRpt()
        {
            // QueryData calls this only after InitData, so the table is set on that path.
            if (this._dtData == null)
            {
                return;
            }

            this.reportViewer1.LocalReport.ReportPath = "HTDZNSWTRpt02.rdlc";
            // Clearing first means each query binds exactly one source instead of stacking another
            // DS01 next to the old one.
            this.reportViewer1.LocalReport.DataSources.Clear();
            ReportDataSource rds = new ReportDataSource();
            DataView dtCollection = null;
            // Must match the dataset name declared in the .rdlc file, or the report shows no data.
            rds.Name = "DS01";
            // The view shows rows in table order: day rows by date, then the totals row added
            // last.
            dtCollection = this._dtData.DefaultView;  // 处理为视图
            rds.Value = dtCollection;
            this.reportViewer1.LocalReport.DataSources.Add(rds);

            // 设置报表参数
            ReportParameter rp1 = new ReportParameter("HTParamStartDay", this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"));
            // Built from the picker values, so an end of 23:59:59 prints as just that date.
            ReportParameter rp2 = new ReportParameter("HTParamEndDay", this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"));

            // Both parameters must be declared in the .rdlc file, or SetParameters throws.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp1, rp2 });
            // Renders again with the new data source and parameters.
            this.reportViewer1.RefreshReport();

        }


        #endregion

        #region 事件

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses the picker values exactly as the user left them.
            this.QueryData();
        }

        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Same range as InitWin: all of today.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // Handles pending window messages so the new picker values show before the query
            // blocks the UI.
            Application.DoEvents();
            this.QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // For example, if today is the 10th, this gives the 9th at 00:00:00, and the end below
            // gives the 9th at 23:59:59.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // The last second of yesterday. QueryData takes only the date part, so yesterday is
            // both the start and the end day.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            this.QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // First day of the current month through the end of today. On the 1st this is a
            // one-day range.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            
            Application.DoEvents();
            this.QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // January 1 through the end of today. On the 60th day of the year, InitData makes 60
            // day rows plus the totals row.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            Application.DoEvents();
            this.QueryData();
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// Releases the designer container when there is one, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the left panel holding the pickers and buttons and fills the rest of the
        /// inherited htPanelMain with the report viewer. Layout is suspended while controls are
        /// added. The pickers' custom format shows only the date, so the 23:59:59 end time set by
        /// the buttons is not visible.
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
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.reportViewer1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htPanelRpt01
            // 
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
            // 
            // htButtonNormalQueryCurrYear
            // 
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
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrYear.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrYear.Location = new System.Drawing.Point(22, 225);
            this.htButtonNormalQueryCurrYear.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrYear.Name = "htButtonNormalQueryCurrYear";
            this.htButtonNormalQueryCurrYear.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrYear.TabIndex = 8;
            this.htButtonNormalQueryCurrYear.Text = "统计本年";
            // 
            // htButtonNormalQueryCurrMonth
            // 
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
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQueryCurrMonth.HTTextDiffImage = 5;
            this.htButtonNormalQueryCurrMonth.Location = new System.Drawing.Point(22, 192);
            this.htButtonNormalQueryCurrMonth.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryCurrMonth.Name = "htButtonNormalQueryCurrMonth";
            this.htButtonNormalQueryCurrMonth.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQueryCurrMonth.TabIndex = 7;
            this.htButtonNormalQueryCurrMonth.Text = "统计本月";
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
            this.htButtonNormalQueryYesterDay.Location = new System.Drawing.Point(22, 159);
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
            this.htButtonNormalQueryCurrDay.Location = new System.Drawing.Point(22, 126);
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
            this.htButtonNormalQuery.Location = new System.Drawing.Point(22, 93);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 50);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerEndDay.TabIndex = 3;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(20, 54);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "结束日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 23);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
            this.htDateTimePickerStartDay.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(20, 27);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "开始日期";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(246, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(654, 371);
            this.reportViewer1.TabIndex = 6;
            // 
            // HTFrmDZNSWTRpt02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZNSWTRpt02";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }  // class end;
} // namespace end;
