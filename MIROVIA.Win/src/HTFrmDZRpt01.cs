/*
 * Builds a two-part financial summary report for a chosen date range. One stored-procedure call
 * returns two result tables, which are pivoted into in-memory tables and bound to a local report
 * viewer. QueryData runs the call, then SumData1 and SumData2 each rebuild their own table from
 * scratch through InitData1 or InitData2, fill per-class cells, add row and column totals, and
 * finally rename the Chinese class columns to ASCII field names; ResetRpt then binds the results.
 * The five buttons differ only in how they set the two date pickers before calling QueryData, and
 * _dtData1 and _dtData2 are the state shared between the summing methods and ResetRpt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using Microsoft.Reporting.WinForms;

namespace MIROVIA.Win
{
    public partial class HTFrmDZRpt01 : HTBaseWin03
    {
        #region  定义变量 和 初始化

        /// <summary>
        /// Database access object obtained once per form from GetInstance and used only by
        /// QueryData.
        /// </summary>
        private BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();

        /// <summary>
        /// Hold the pivoted results; they stay null until the first query whose DataSet comes back
        /// non-null, which ResetRpt checks before binding.
        /// </summary>
        private DataTable _dtData1 = null;
        private DataTable _dtData2 = null;

        /// <summary>
        /// Internal row keys for the three subtotal rows and the grand-total row. They differ from
        /// every item name below, so the summing loops can tell marker rows from data rows, and
        /// they are replaced by display labels only after all sums are done.
        /// </summary>
        readonly String _XJ1 = "_XJ1";
        readonly String _XJ2 = "_XJ2";
        readonly String _XJ3 = "_XJ3";
        readonly String _HJ = "_HJ";

        /// <summary>
        /// Class names as they arrive in the query's Class field. They double as column names of
        /// the pivot tables until the final rename step, so a source class matches a column only by
        /// exact string equality.
        /// </summary>
        readonly String _ClassYYG = "游泳馆";
        readonly String _ClassYMQ = "羽毛球";
        readonly String _ClassZQNC = "足球内场";
        readonly String _ClassWQC = "网球";
        readonly String _ClassLQ = "篮球";
        readonly String _ClassZQWC = "足球外场";
        readonly String _ClassEmp = "会员卡";
        readonly String _ClassOther = "其它";
        readonly String _ClassYMQSP = "羽毛球商品";
        readonly String _ClassFWZXSP = "服务中心商品";
        readonly String _ClassGBF = "工本费";
        readonly String _ClassZJ = "闸机";

        /// <summary>
        /// Item names used as row labels in the first table; a source row's Item field is matched
        /// against these by exact string equality. _ItemQT and _ClassOther hold the same text but
        /// are used separately, one as a row and one as a column.
        /// </summary>
        readonly String _ItemCZ = "场租";
        readonly String _ItemSK = "散客";
        readonly String _ItemYGQ = "员工券";
        readonly String _ItemTTP = "团体票";
        readonly String _ItemPXB = "培训班";
        readonly String _ItemJLF = "教练费";
        readonly String _ItemCZXM = "售卡";
        readonly String _ItemQT = "其它";
        readonly String _ItemSP = "商品";
        readonly String _ItemDKHK = "大客户卡";
        readonly String _ItemYDK = "运动卡";
        readonly String _ItemYKT = "一卡通";
        readonly String _ItemGBF = "工本费";

        /// <summary>
        /// Wires the buttons' Click events and presets the date range; no query runs until a button
        /// is pressed, so the report stays empty when the form opens.
        /// </summary>
        public HTFrmDZRpt01()
        {
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// Defaults the range to today: start at midnight, end one second before the next midnight,
        /// so 00:00:00 to 23:59:59 of the same day.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }
        #endregion

        private void OpenWin()
        {
        }

        /// <summary>
        /// Runs the summary procedure for the picker range and rebuilds both report tables. On a
        /// null DataSet it shows a warning and returns, leaving any earlier report data in place.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();
            // Only the date parts are used, so an end value of 23:59:59 and one of 00:00:00 on the
            // same day give the same query; the picker time never reaches the procedure.
            DateTime dtStart = this.htDateTimePickerStartDay.Value.Date;
            DateTime dtEnd = this.htDateTimePickerEndDay.Value.Date;
            String sqlSumRpt01 = "";
            String sErr = "";

            // The procedure receives the start date, the end date and a one-letter flag, each as a
            // quoted literal with dates in yyyy-MM-dd form.
            sqlSumRpt01 = "Exec up_HTDZSZWRpt01 "
                                + "'" + dtStart.ToString("yyyy-MM-dd") + "'  "
                                + ",'" + dtEnd.ToString("yyyy-MM-dd") + "' ";

            // The flag runs opposite to the check box: checked sends 'N', unchecked sends 'Y'.
            if (this.htCheckBoxYDK.Checked)
            {
                sqlSumRpt01 += " ,'N' ";
            }
            else
            {
                sqlSumRpt01 += " ,'Y' ";
            }

            DataSet ds = _BLLDB.GetDataBySQL(sqlSumRpt01, 0);
            if (ds == null)
            {
                MessageBox.Show(sErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The DataSet must hold at least two tables: the first needs Class, Item and PayValue
            // fields, the second also PayModeName.
            SumData1(ds.Tables[0]);
            SumData2(ds.Tables[1]);

            ResetRpt();
        }

        /// <summary>
        /// Creates a fresh table for the first section: an Item label column, one decimal column
        /// per class, and a SumClass row-total column. Calling it again discards the previous
        /// table.
        /// </summary>
        private void InitData1()
        {
            DataColumn dc = null;
            this._dtData1 = new DataTable();

            dc = new DataColumn("Item", System.Type.GetType("System.String"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassYYG, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassYMQ, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassZQNC, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassWQC, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassLQ, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassZQWC, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassEmp, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn(this._ClassOther, System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);

            dc = new DataColumn("SumClass", System.Type.GetType("System.Decimal"));
            this._dtData1.Columns.Add(dc);
        }


        /// <summary>
        /// Same pattern as InitData1 for the payment-mode section, keyed by PayModeName, with extra
        /// columns for split-out goods, fee and gate income.
        /// </summary>
        private void InitData2()
        {
            DataColumn dc = null;
            this._dtData2 = new DataTable();

            dc = new DataColumn("PayModeName", System.Type.GetType("System.String"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassYYG, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassYMQ, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassYMQSP, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassZQNC, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassWQC, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassLQ, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassZQWC, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassFWZXSP, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassGBF, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassEmp, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassZJ, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn(this._ClassOther, System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);

            dc = new DataColumn("SumClass", System.Type.GetType("System.Decimal"));
            this._dtData2.Columns.Add(dc);
        }

        /// <summary>
        /// Pivots the first result table into a fixed grid of items by classes. It adds all
        /// seventeen rows first, in display order, including subtotal and total markers, then adds
        /// each source amount into the cell for its item and class, computes row totals, fills
        /// subtotal and total rows per column, and lastly renames columns and marker labels for the
        /// report.
        /// </summary>
        private void SumData1(DataTable dtQuery)
        {
            this.InitData1();

            DataRow dr = null;

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemCZ;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemSK;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemYGQ;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemTTP;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemPXB;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemJLF;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemCZXM;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemQT;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._XJ1;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemSP;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._XJ2;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemDKHK;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemYDK;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemYKT;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._ItemGBF;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._XJ3;
            this._dtData1.Rows.Add(dr);

            dr = this._dtData1.NewRow();
            dr["Item"] = this._HJ;
            this._dtData1.Rows.Add(dr);


            String sClass = "";
            String sItem = "";

            decimal dAmt = 0;
            decimal dSum = 0;
            decimal dSum1 = 0;
            decimal dSum2 = 0;
            decimal dSum3 = 0;

            DataRow drQT = null;
            // Finds the catch-all row, which exists because it was added above; amounts whose item
            // matches no row are credited there.
            foreach (DataRow drNBC in this._dtData1.Rows)
            {
                if (Convert.ToString(drNBC["Item"]) == this._ItemQT)
                {
                    drQT = drNBC;
                    break;
                }
            }

            bool bFind = false;
            foreach (DataRow drSource in dtQuery.Rows)
            {
                sClass = Convert.ToString(drSource["Class"]);
                sItem = Convert.ToString(drSource["Item"]);
                dAmt = Convert.ToDecimal(drSource["PayValue"]);

                // An unknown class goes into the Other column: class "X" with item 散客 and amount
                // 20 adds 20 to the 其它 cell of the 散客 row.
                if (!this._dtData1.Columns.Contains(sClass))
                {
                    sClass = this._ClassOther;
                }

                bFind = false;

                // Linear search by item name; the first matching row wins. Two source rows 游泳馆/散客
                // of 50 and 30 leave 80 in that cell, the first write replacing DBNull and the
                // second adding to it.
                foreach (DataRow drNBC in this._dtData1.Rows)
                {
                    if (Convert.ToString(drNBC["Item"]) == sItem)
                    {
                        bFind = true;
                        if (drNBC[sClass] == DBNull.Value)
                        {
                            drNBC[sClass] = dAmt;
                        }
                        else
                        {
                            drNBC[sClass] = Convert.ToDecimal(drNBC[sClass]) + dAmt;
                        }
                        break;
                    }
                }

                if (!bFind)
                {
                    // Unmatched item: the amount lands in the catch-all row under the class column
                    // chosen above, which may already be the Other column.
                    if (drQT[sClass] == DBNull.Value)
                    {
                        drQT[sClass] = dAmt;
                    }
                    else
                    {
                        drQT[sClass] = Convert.ToDecimal(drQT[sClass]) + dAmt;
                    }
                }
            }

            // Row totals over the eight class columns. This runs before subtotals are filled, so
            // marker rows are still empty and get no SumClass here; theirs comes from the column
            // pass below. A total of zero leaves the cell DBNull, which shows blank rather than 0.
            foreach (DataRow drClass in this._dtData1.Rows)
            {
                dSum = 0;
                if (drClass[this._ClassYYG] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassYYG]);
                }

                if (drClass[this._ClassYMQ] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassYMQ]);
                }

                if (drClass[this._ClassZQNC] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassZQNC]);
                }

                if (drClass[this._ClassWQC] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassWQC]);
                }

                if (drClass[this._ClassLQ] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassLQ]);
                }

                if (drClass[this._ClassZQWC] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassZQWC]);
                }

                if (drClass[this._ClassEmp] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassEmp]);
                }

                if (drClass[this._ClassOther] != DBNull.Value)
                {
                    dSum += Convert.ToDecimal(drClass[this._ClassOther]);
                }

                if (dSum != 0)
                {
                    drClass["SumClass"] = dSum;
                }
            }

            // Column pass, which also covers SumClass, so the grand-total row's SumClass becomes
            // the sum of all item-row totals. For one column with 场租 10, 散客 5, 商品 7 and 运动卡 3, it
            // gives _XJ1 15, _XJ2 7, _XJ3 3 and _HJ 25.
            foreach (DataColumn dc in this._dtData1.Columns)
            {
                sClass = dc.ColumnName;
                if (sClass.ToUpper() != "Item".ToUpper())
                {
                    dSum1 = 0;
                    dSum2 = 0;
                    dSum3 = 0;
                    dSum = 0;
                    foreach (DataRow drItem in this._dtData1.Rows)
                    {
                        sItem = Convert.ToString(drItem["Item"]);

                        dAmt = 0;
                        if (drItem[sClass] != DBNull.Value)
                        {
                            dAmt = Convert.ToDecimal(drItem[sClass]);
                        }

                        // Marker rows are skipped so totals are never added into themselves; every
                        // other row counts toward the grand total, even one in none of the three
                        // groups.
                        if (sItem != this._XJ1
                            && sItem != this._XJ2
                            && sItem != this._XJ3
                            && sItem != this._HJ)
                        {
                            dSum += dAmt;

                            if (sItem == this._ItemCZ
                                || sItem == this._ItemSK
                                || sItem == this._ItemYGQ
                                || sItem == this._ItemTTP
                                || sItem == this._ItemPXB
                                || sItem == this._ItemJLF
                                || sItem == this._ItemCZXM
                                || sItem == this._ItemQT)
                            {
                                dSum1 += dAmt;
                            }
                            else if (sItem == this._ItemSP)
                            {
                                dSum2 += dAmt;
                            }
                            else if (sItem == this._ItemDKHK
                                    || sItem == this._ItemYDK
                                    || sItem == this._ItemYKT
                                    || sItem == this._ItemGBF)
                            {
                                dSum3 += dAmt;
                            }
                        }
                    }

                    foreach (DataRow drItem in this._dtData1.Rows)
                    {
                        sItem = Convert.ToString(drItem["Item"]);

                        // Zero sums are not written, keeping those cells DBNull.
                        if (sItem == this._XJ1 && dSum1 != 0)
                        {
                            drItem[sClass] = dSum1;
                        }
                        else if (sItem == this._XJ2 && dSum2 != 0)
                        {
                            drItem[sClass] = dSum2;
                        }
                        else if (sItem == this._XJ3 && dSum3 != 0)
                        {
                            drItem[sClass] = dSum3;
                        }
                        else if (sItem == this._HJ && dSum != 0)
                        {
                            drItem[sClass] = dSum;
                        }
                    }
                }
            }

            // Renaming has to come after all summing, because the loops above address columns by
            // the Chinese class names; the ASCII names are the field names the report binds. Item
            // and SumClass keep their names.
            foreach (DataColumn dc in this._dtData1.Columns)
            {
                if (dc.ColumnName == this._ClassYYG)
                {
                    dc.ColumnName = "ClassYYG";
                }
                else if (dc.ColumnName == this._ClassYMQ)
                {
                    dc.ColumnName = "ClassYMQ";
                }
                else if (dc.ColumnName == this._ClassZQNC)
                {
                    dc.ColumnName = "ClassZQNC";
                }
                else if (dc.ColumnName == this._ClassWQC)
                {
                    dc.ColumnName = "ClassWQC";
                }
                else if (dc.ColumnName == this._ClassLQ)
                {
                    dc.ColumnName = "ClassLQ";
                }
                else if (dc.ColumnName == this._ClassZQWC)
                {
                    dc.ColumnName = "ClassZQWC";
                }
                else if (dc.ColumnName == this._ClassEmp)
                {
                    dc.ColumnName = "ClassEmp";
                }
                else if (dc.ColumnName == this._ClassOther)
                {
                    dc.ColumnName = "ClassOther";
                }
            }


            // Marker rows get their display labels last; all three subtotal rows share the same
            // label, so after this they can't be told apart by Item.
            foreach (DataRow drItem in this._dtData1.Rows)
            {
                sItem = Convert.ToString(drItem["Item"]);

                if (sItem == this._XJ1)
                {
                    drItem["Item"] = "小计";
                }
                else if (sItem == this._XJ2)
                {
                    drItem["Item"] = "小计";
                }
                else if (sItem == this._XJ3)
                {
                    drItem["Item"] = "小计";
                }
                else if (sItem == this._HJ)
                {
                    drItem["Item"] = "合计";
                }
            }

            // Marks every added and edited row as unchanged.
            this._dtData1.AcceptChanges();
        }

        /// <summary>
        /// Pivots the second result table into one row per payment mode by classes, then adds a
        /// grand-total row. Rows are created on first sight of each mode, so their order follows
        /// the order of the source rows.
        /// </summary>
        private void SumData2(DataTable dtQuery)
        {
            this.InitData2();

            DataRow dr = null;

            String sClass = "";
            String sItemThis = "";
            String sPayMode = "";

            decimal dClass = 0;
            decimal dSumHJ = 0;
            decimal dClassZJ = 0;

            bool bFind = false;

            DataRow drNew = null;

            foreach (DataRow drSource in dtQuery.Rows)
            {
                sClass = Convert.ToString(drSource["Class"]);
                sItemThis = Convert.ToString(drSource["Item"]);
                sPayMode = Convert.ToString(drSource["PayModeName"]);
                dClass = Convert.ToDecimal(drSource["PayValue"]);

                bFind = false;
                // Looks up the row for this payment mode, adding a new one if none exists;
                // matching is exact on the mode text.
                foreach (DataRow drNBC in this._dtData2.Rows)
                {
                    if (Convert.ToString(drNBC["PayModeName"]) == sPayMode)
                    {
                        drNew = drNBC;
                        bFind = true;
                        break;
                    }
                }

                if (!bFind)
                {
                    dr = this._dtData2.NewRow();
                    dr["PayModeName"] = sPayMode;
                    this._dtData2.Rows.Add(dr);
                    drNew = dr;
                }

                //羽毛球拆出商品列，服务中心拆出商品列
                if (sItemThis == this._ItemSP)
                {
                    // Goods under 羽毛球 move to the 羽毛球商品 column and goods under 篮球 to the 服务中心商品
                    // column; goods under any other class stay in that class's column.
                    if (sClass == this._ClassYMQ)
                    {
                        sClass = this._ClassYMQSP;
                    }
                    else if (sClass == this._ClassLQ)
                    {
                        sClass = this._ClassFWZXSP;
                    }
                }

                //工本费拆出来
                if (sItemThis == this._ItemGBF)
                {
                    // Fee items go to the fee column whatever their class; this runs after the
                    // goods remap, and an item can't be both goods and fee.
                    sClass = this._ClassGBF;
                }

                // Fallback after both remaps: any class still without a column is credited to
                // Other.
                if (!this._dtData2.Columns.Contains(sClass))
                {
                    sClass = this._ClassOther;
                }


                // The first amount replaces DBNull and later ones add to it: two payments of 100
                // and 40 by one mode under 网球 give 140 in that cell.
                if (drNew[sClass] == DBNull.Value)
                {
                    drNew[sClass] = dClass;
                }
                else
                {
                    drNew[sClass] = Convert.ToDecimal(drNew[sClass]) + dClass;
                }
            }

            // The total row is added after all source rows, so it is never picked up as a payment
            // mode; its cells are still empty when the row-total loop runs, so its SumClass is
            // filled by the column pass.
            dr = this._dtData2.NewRow();
            dr["PayModeName"] = this._HJ;
            this._dtData2.Rows.Add(dr);


            // Row totals across all twelve class columns; a zero total leaves SumClass DBNull.
            foreach (DataRow drSource in this._dtData2.Rows)
            {
                dClassZJ = 0;
                if (drSource[this._ClassYYG] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassYYG]);
                }

                if (drSource[this._ClassYMQ] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassYMQ]);
                }

                if (drSource[this._ClassYMQSP] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassYMQSP]);
                }

                if (drSource[this._ClassZQNC] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassZQNC]);
                }

                if (drSource[this._ClassWQC] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassWQC]);
                }

                if (drSource[this._ClassLQ] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassLQ]);
                }

                if (drSource[this._ClassZQWC] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassZQWC]);
                }

                if (drSource[this._ClassFWZXSP] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassFWZXSP]);
                }

                if (drSource[this._ClassGBF] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassGBF]);
                }

                if (drSource[this._ClassEmp] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassEmp]);
                }

                if (drSource[this._ClassZJ] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassZJ]);
                }

                if (drSource[this._ClassOther] != DBNull.Value)
                {
                    dClassZJ += Convert.ToDecimal(drSource[this._ClassOther]);
                }

                if (dClassZJ != 0)
                {
                    drSource["SumClass"] = dClassZJ;
                }
            }


            // Column pass, also covering SumClass, summing every row except the total row into
            // that row; zero sums stay DBNull.
            foreach (DataColumn dc in this._dtData2.Columns)
            {
                sClass = dc.ColumnName;
                if (sClass.ToUpper() != "PayModeName".ToUpper())
                {
                    dSumHJ = 0;

                    foreach (DataRow drPayMode in this._dtData2.Rows)
                    {
                        sPayMode = Convert.ToString(drPayMode["PayModeName"]);

                        dClass = 0;
                        if (drPayMode[sClass] != DBNull.Value)
                        {
                            dClass = Convert.ToDecimal(drPayMode[sClass]);
                        }

                        if (sPayMode != this._HJ)
                        {

                            dSumHJ += dClass;

                        }
                    }

                    foreach (DataRow drPayMode in this._dtData2.Rows)
                    {
                        sPayMode = Convert.ToString(drPayMode["PayModeName"]);

                        if (sPayMode == this._HJ && dSumHJ != 0)
                        {
                            drPayMode[sClass] = dSumHJ;
                        }
                    }
                }
            }

            // Same rename rule as in SumData1: only after all sums, to the field names the report
            // binds.
            foreach (DataColumn dc in this._dtData2.Columns)
            {
                if (dc.ColumnName == this._ClassYYG)
                {
                    dc.ColumnName = "ClassYYG";
                }
                else if (dc.ColumnName == this._ClassYMQ)
                {
                    dc.ColumnName = "ClassYMQ";
                }
                else if (dc.ColumnName == this._ClassYMQSP)
                {
                    dc.ColumnName = "ClassYMQSP";
                }
                else if (dc.ColumnName == this._ClassZQNC)
                {
                    dc.ColumnName = "ClassZQNC";
                }
                else if (dc.ColumnName == this._ClassWQC)
                {
                    dc.ColumnName = "ClassWQC";
                }
                else if (dc.ColumnName == this._ClassLQ)
                {
                    dc.ColumnName = "ClassLQ";
                }
                else if (dc.ColumnName == this._ClassZQWC)
                {
                    dc.ColumnName = "ClassZQWC";
                }
                else if (dc.ColumnName == this._ClassFWZXSP)
                {
                    dc.ColumnName = "ClassFWZXSP";
                }
                else if (dc.ColumnName == this._ClassGBF)
                {
                    dc.ColumnName = "ClassGBF";
                }
                else if (dc.ColumnName == this._ClassEmp)
                {
                    dc.ColumnName = "ClassEmp";
                }
                else if (dc.ColumnName == this._ClassZJ)
                {
                    dc.ColumnName = "ClassZJ";
                }
                else if (dc.ColumnName == this._ClassOther)
                {
                    dc.ColumnName = "ClassOther";
                }
            }
            
            // Only the total marker is relabelled; payment-mode rows keep their source text.
            foreach (DataRow drPayMode in this._dtData2.Rows)
            {
                sPayMode = Convert.ToString(drPayMode["PayModeName"]);

                if (sPayMode == this._HJ)
                {
                    drPayMode["PayModeName"] = "合计";
                }
            }

            this._dtData2.AcceptChanges();
        }

        /// <summary>
        /// Binds both tables to the local report and passes the range as parameters; it returns
        /// without doing anything if either table hasn't been built yet.
        /// </summary>
        private void ResetRpt()
        {
            if (this._dtData1 == null)
            {
                return;
            }

            if (this._dtData2 == null)
            {
                return;
            }

            // The report definition is loaded by relative path, and DataSources is cleared first
            // so repeated queries replace the bindings instead of adding to them.
            this.reportViewer1.LocalReport.ReportPath = "HTDZSZWRpt01.rdlc";
            this.reportViewer1.LocalReport.DataSources.Clear();

            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();

            DataView dv = null;

            // The names DS01 and DS02 must match the dataset names in the report definition; each
            // table's DefaultView is bound, so the report sees its current rows.
            reportDataSource1.Name = "DS01";
            dv = this._dtData1.DefaultView;
            reportDataSource1.Value = dv;

            reportDataSource2.Name = "DS02";
            dv = this._dtData2.DefaultView;
            reportDataSource2.Value = dv;

            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);

            // Parameters come from the picker values reduced to dates, matching what QueryData
            // sent.
            ReportParameter reportParam1 = new ReportParameter("HTParamStartDay", this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"));
            ReportParameter reportParam2 = new ReportParameter("HTParamEndDay", this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { reportParam1, reportParam2 });

            // Re-renders the report with the new data and parameters.
            this.reportViewer1.RefreshReport();
        }

        #region  Button

        /// <summary>
        /// Queries the range currently in the pickers without changing them.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        /// <summary>
        /// Sets today's range as in InitWin. DoEvents processes pending window messages, such as
        /// repainting the pickers, before the query runs on the UI thread.
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            this.QueryData();
        }

        /// <summary>
        /// Yesterday: start at yesterday's midnight, end at today's midnight minus one second,
        /// which is 23:59:59 yesterday; both reduce to yesterday's date in QueryData.
        /// </summary>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            this.QueryData();
        }

        /// <summary>
        /// Month to date: from the first of the current month through the end of today.
        /// </summary>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            this.QueryData();
        }

        /// <summary>
        /// Year to date: from the first of January of the current year through the end of today.
        /// </summary>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = new DateTime(System.DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            this.QueryData();
        }

        #endregion
    }
}
