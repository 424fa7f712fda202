/*
 * Builds a two-table payment summary for a chosen date-time range and shows it in a ReportViewer.
 * The query button, or one of four preset-range buttons that first set the two pickers, calls
 * QueryData. QueryData runs a stored procedure and passes the first result table to SumData1 and
 * SumData2. SumData1 rebuilds _dtData1 as a fixed grid of shop and category rows with one column
 * per payment mode. SumData2 rebuilds _dtData2 as a fixed grid of item rows, using only records
 * whose Class equals _ItemZXK. Both fill detail cells, then row totals, then subtotal and total
 * rows, and finally rename their marker rows before ResetRpt binds both tables as DS01 and DS02
 * with the picker dates as parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;


using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;

using Microsoft.Reporting.WinForms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Report form derived from HTBaseWin03. The _dtData1 and _dtData2 fields hold the summaries
    /// from the last successful query and are replaced as a whole on each new query.
    /// </summary>
    public class HTFrmDZNSWTRpt01 : HTBaseWin03
    {
        /// <summary>
        /// Data-access object obtained from BLLDB.GetInstance; only QueryData uses it, to execute
        /// the report procedure.
        /// </summary>
        BLLDB _BLLDB = BLLDB.GetInstance();

        #region 变量
        /// <summary>
        /// Shop-by-category summary rebuilt by SumData1 and bound as DS01. It stays null until the
        /// first successful query, and ResetRpt checks for that before binding.
        /// </summary>
        private DataTable _dtData1 = null;
        /// <summary>
        /// Item summary rebuilt by SumData2 and bound as DS02; like _dtData1, it is null until the
        /// first successful query.
        /// </summary>
        private DataTable _dtData2 = null;

        /// <summary>
        /// Marker strings written into the Class or Item column to tag subtotal and grand-total
        /// rows while sums are computed. The summing loops recognise and skip rows carrying them,
        /// and the last pass of each summary replaces them with the labels 小计 and 合计. Only SumData2
        /// uses _XJ3 and _XJ4.
        /// </summary>
        private readonly string _XJ1 = "_XJ1";
        private readonly string _XJ2 = "_XJ2";
        private readonly string _XJ3 = "_XJ3";
        private readonly string _XJ4 = "_XJ4";
        private readonly string _HJ = "_HJ";

        /// <summary>
        /// Compared for exact equality with the ShopName column of the query result. In SumData1, a
        /// record with any other shop name that matches no category falls through to the _ShopName1
        /// 其它 row. The final pass of SumData1 replaces both names with shorter display labels.
        /// </summary>
        private readonly string _ShopName1 = "南山文体中心游泳馆";
        private readonly string _ShopName2 = "南山文体中心体育馆";

        /// <summary>
        /// Compared exactly with PayModeName. In order, these route amounts to PosMoney, PosEmp,
        /// PosBank, PosTrans, PosCredit, PosTenPay and PosAliPay; any other name, including an
        /// empty one, lands in PosOther.
        /// </summary>
        private readonly string _PayModeName1 = "现金";
        private readonly string _PayModeName2 = "会员卡";
        private readonly string _PayModeName3 = "银行卡";
        private readonly string _PayModeName4 = "对公转账";
        private readonly string _PayModeName5 = "挂账结算";
        private readonly string _PayModeName6 = "微信";
        private readonly string _PayModeName7 = "支付宝";

        /// <summary>
        /// Category labels for the _dtData1 rows. A query record matches a row when its Item
        /// followed by its Class, or its Class alone, equals the label exactly. The _ItemQT rows
        /// also collect every record that matches no other category.
        /// </summary>
        private readonly string _ItemYMQCZ = "羽毛球场租";
        private readonly string _ItemPPQCZ = "乒乓球场租";
        private readonly string _ItemYDK = "跃动卡";
        private readonly string _ItemSP = "商品";
        private readonly string _ItemPXB = "培训班";
        private readonly string _ItemTTP = "团体票";
        private readonly string _ItemZXK = "专项卡";
        private readonly string _ItemZL = "租赁";
        private readonly string _ItemGBF = "工本费";
        private readonly string _ItemQT = "其它";
        private readonly string _ItemSK = "散客消费";

        /// <summary>
        /// Item labels for the _dtData2 rows. They are matched exactly against the Item column of
        /// records whose Class equals _ItemZXK, and they also fix which subtotal group each row
        /// feeds in SumData2.
        /// </summary>
        private readonly string _Item2BTP = "白天票";
        private readonly string _Item2QTP = "全天票";
        private readonly string _Item2BT20 = "白天20次";
        private readonly string _Item2QT20 = "全天20次";
        private readonly string _Item2CRTTP = "成人团体票";
        private readonly string _Item2XSTTP = "学生团体票";
        private readonly string _Item2CKXS15 = "学生15次卡";
        private readonly string _Item2CK15 = "15次卡";
        private readonly string _Item2CK30 = "30次卡";
        private readonly string _Item2CK66 = "66次卡";
        private readonly string _Item2BNK = "半年卡";
        private readonly string _Item2QNK = "全年卡";
        private readonly string _Item2ZZBNK = "长者半年卡";
        private readonly string _Item2ZZQNK = "长者全年卡";
        #endregion

        #region 方法
        /// <summary>
        /// Handlers are attached before InitWin sets the pickers to today. No query runs here, so
        /// the viewer stays empty until a button is pressed.
        /// </summary>
        public HTFrmDZNSWTRpt01()
        {
            InitializeComponent();

            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            // The default range is today from 00:00:00 to 23:59:59. For a day D, the end is D+1 at
            // 00:00:00 minus one second, so the procedure gets the whole day but not the next
            // midnight.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }
        /// <summary>
        /// 启动窗体
        /// </summary>
        private void OpenWin()
        {
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);
            this.htDateTimePickerStartDay.Focus();//触发已编辑数据的保存
            this.htDateTimePickerEndDay.Focus();//触发已编辑数据的保存
            // These values are read after the focus changes above, so a date typed into a picker
            // is part of the query.
            DateTime StartDay = htDateTimePickerStartDay.Value;
            DateTime EndDay = htDateTimePickerEndDay.Value;
            string strsql = "";
            string strerror = "";

            // Both bounds are sent as string arguments to up_HTDZNSWTRpt01 in yyyy-MM-dd HH:mm:ss
            // form. The pickers display only minutes, but the 59 seconds of a preset end time
            // still reach the procedure.
            strsql = "Exec up_HTDZNSWTRpt01 '" + StartDay.ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'" + EndDay.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            // SumData1 and SumData2 read the columns ShopName, Class, Item, PayModeName and
            // PayValue by name from the first table of this result, so the procedure must return
            // them there.
            DataSet Data = _BLLDB.GetDataBySQL(strsql, 0);
            // On a null result the method shows a warning and returns before any table is rebuilt,
            // so the viewer keeps the previous figures.
            if (Data == null)
            {
                MessageBox.Show(strerror, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both summaries read the same table and each replaces only its own field. ResetRpt
            // must run after both, because it binds whatever the two fields hold at that moment.
            SumData1(Data.Tables[0]);
            SumData2(Data.Tables[0]);
            ResetRpt();
        }

        /// <summary>
        /// 初始数据Data1
        /// </summary>
        private void InitData1()
        {
            // Recreates _dtData1 with two text key columns and nine decimal columns. New cells
            // start as DBNull; the summing code treats DBNull as zero and keeps it where a total
            // is zero, so those cells stay empty.
            DataColumn dcTmp = null;
            _dtData1 = new DataTable();

            dcTmp = new DataColumn("ShopName", Type.GetType("System.String"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("Class", Type.GetType("System.String"));
            _dtData1.Columns.Add(dcTmp);

            dcTmp = new DataColumn("PosMoney", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosEmp", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosBank", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosTrans", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosCredit", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosTenPay", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosAliPay", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosOther", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
            dcTmp = new DataColumn("SumClass", Type.GetType("System.Decimal"));
            _dtData1.Columns.Add(dcTmp);
        }
        /// <summary>
        /// 初始数据Data2
        /// </summary>
        private void InitData2()
        {
            // Uses the same decimal columns as InitData1 but a single Item key column. The names
            // must match the strings that the payment-mode mapping in SumData2 writes to.
            DataColumn dcTmp = null;
            _dtData2 = new DataTable();

            dcTmp = new DataColumn("Item", Type.GetType("System.String"));
            _dtData2.Columns.Add(dcTmp);

            dcTmp = new DataColumn("PosMoney", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosEmp", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosBank", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosTrans", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosCredit", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosTenPay", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosAliPay", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("PosOther", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
            dcTmp = new DataColumn("SumClass", Type.GetType("System.Decimal"));
            _dtData2.Columns.Add(dcTmp);
        }
        /// <summary>
        /// 统计数据Data1
        /// </summary>
        /// <param name="dtQuery"></param>
        private void SumData1(DataTable dtQuery)
        {
            // Lays out a fixed row grid first, then books each query record into one cell, then
            // computes row totals and column subtotals. Row order matters because matching stops
            // at the first row that fits.
            DataRow drTmp = null;
            InitData1();

            // The first block has 11 rows: ten categories plus the _XJ2 marker.
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemYMQCZ;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemPPQCZ;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemYDK;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemSP;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemPXB;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemTTP;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemZXK;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemZL;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemGBF;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemQT;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _XJ2;
            _dtData1.Rows.Add(drTmp);

            // At this point only the first block exists, so all 11 rows get _ShopName2.
            foreach (DataRow dr in _dtData1.Rows)
            {
                dr["ShopName"] = _ShopName2;
            }

            // The second block has 9 rows: eight categories, which include _ItemSK but not
            // _ItemYMQCZ, _ItemPPQCZ or _ItemYDK, plus the _XJ1 marker.
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemSK;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemSP;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemPXB;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemTTP;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemZXK;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemZL;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemGBF;
            _dtData1.Rows.Add(drTmp);
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _ItemQT;
            _dtData1.Rows.Add(drTmp);

            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _XJ1;
            _dtData1.Rows.Add(drTmp);

            // Only rows whose ShopName is still DBNull get _ShopName1, and those are exactly the
            // nine rows just added.
            foreach (DataRow dr in _dtData1.Rows)
            {
                if (dr["ShopName"] == DBNull.Value)
                {
                    dr["ShopName"] = _ShopName1;
                }
            }
            // The _HJ row is added after the stamping loop, so its ShopName stays DBNull and later
            // reads as an empty string. The grid now holds 21 rows.
            drTmp = _dtData1.NewRow();
            drTmp["Class"] = _HJ;
            _dtData1.Rows.Add(drTmp);




            string strShopName = "";
            string strPayModeName = "";
            string strClass = "";
            string strItem = "";
            Decimal decPayValue = 0;
            Decimal decSumRow = 0;
            Decimal decSumClassRow = 0;
            Decimal decSumClassColum = 0;
            Decimal decSum = 0;
            string strfileds = "";

            DataRow drOther = null;
            DataRow drSP1 = null;
            DataRow drSP2 = null;

            // Locates the two _ItemQT rows, one per shop. Unmatched records are booked to these.
            foreach (DataRow dr in _dtData1.Rows)
            {
                if (Convert.ToString(dr["Class"]) == _ItemQT)
                {
                    if (Convert.ToString(dr["ShopName"]) == _ShopName1)
                    {
                        drSP1 = dr;//其它,游泳馆
                    }
                    else if (Convert.ToString(dr["ShopName"]) == _ShopName2)
                    {
                        drSP2 = dr;//其它,体育馆
                    }
                }
            }


            bool blnFindRow = false;

            // Every record needs a non-null PayValue, because Convert.ToDecimal throws on DBNull.
            foreach (DataRow dr in dtQuery.Rows)
            {
                strShopName = Convert.ToString(dr["ShopName"]);
                strClass = Convert.ToString(dr["Class"]);
                strItem = Convert.ToString(dr["Item"]);
                strPayModeName = Convert.ToString(dr["PayModeName"]);
                decPayValue = Convert.ToDecimal(dr["PayValue"]);
                blnFindRow = false;
                // Scans grid rows in table order and stops at the first row with the same shop and
                // a matching class. For example, a record with Item A and Class B matches a row
                // whose Class is AB, or a row whose Class is B; if both exist, the earlier row
                // wins.
                foreach (DataRow drtmp in _dtData1.Rows)//根据体育馆,游泳馆查询dtQuery的数据
                {
                    if (Convert.ToString(drtmp["ShopName"]) == strShopName)
                    {
                        if (Convert.ToString(drtmp["Class"]) == strItem + strClass || Convert.ToString(drtmp["Class"]) == strClass)
                        {
                            blnFindRow = true;
                            if (strPayModeName == _PayModeName1)
                            {
                                strfileds = "PosMoney";
                            }
                            else if (strPayModeName == _PayModeName2)
                            {
                                strfileds = "PosEmp";
                            }
                            else if (strPayModeName == _PayModeName3)
                            {
                                strfileds = "PosBank";
                            }
                            else if (strPayModeName == _PayModeName4)
                            {
                                strfileds = "PosTrans";
                            }
                            else if (strPayModeName == _PayModeName5)
                            {
                                strfileds = "PosCredit";
                            }
                            else if (strPayModeName == _PayModeName6)
                            {
                                strfileds = "PosTenPay";
                            }
                            else if (strPayModeName == _PayModeName7)
                            {
                                strfileds = "PosAliPay";
                            }
                            else
                            {
                                strfileds = "PosOther";
                            }

                            // The first amount in a cell replaces DBNull and later amounts add to
                            // it. For example, two cash records of 50 and 30 for the same row
                            // leave PosMoney at 80.
                            if (drtmp[strfileds] == DBNull.Value)
                            {
                                drtmp[strfileds] = decPayValue;
                            }
                            else
                            {
                                drtmp[strfileds] = Convert.ToDecimal(drtmp[strfileds]) + decPayValue;
                            }
                            break;
                        }
                    }
                }
                // A record that matched no row goes to the 其它 row of its shop. Any shop name other
                // than _ShopName2, including an empty one, is booked to the _ShopName1 row.
                if (!blnFindRow)//其它收入归类
                {
                    drOther = drSP1;//其它,游泳馆
                    if(strShopName == _ShopName2)
                    {
                        drOther = drSP2;//其它,体育馆
                    }

                    if (strPayModeName == _PayModeName1)
                    {
                        strfileds = "PosMoney";
                    }
                    else if (strPayModeName == _PayModeName2)
                    {
                        strfileds = "PosEmp";
                    }
                    else if (strPayModeName == _PayModeName3)
                    {
                        strfileds = "PosBank";
                    }
                    else if (strPayModeName == _PayModeName4)
                    {
                        strfileds = "PosTrans";
                    }
                    else if (strPayModeName == _PayModeName5)
                    {
                        strfileds = "PosCredit";
                    }
                    else if (strPayModeName == _PayModeName6)
                    {
                        strfileds = "PosTenPay";
                    }
                    else if (strPayModeName == _PayModeName7)
                    {
                        strfileds = "PosAliPay";
                    }
                    else
                    {
                        strfileds = "PosOther";
                    }

                    if (drOther[strfileds] == DBNull.Value)
                    {
                        drOther[strfileds] = decPayValue;
                    }
                    else
                    {
                        drOther[strfileds] = Convert.ToDecimal(drOther[strfileds]) + decPayValue;
                    }

                }
            }

            // Row totals run before the marker rows are filled, so subtotal and total rows get no
            // SumClass here; the column pass fills it because it includes the SumClass column. A
            // row whose amounts total zero keeps SumClass as DBNull.
            foreach (DataRow drtmp in _dtData1.Rows)//统计行汇总
            {
                decSumRow = 0;
                if (drtmp["PosMoney"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosMoney"]);
                }
                if (drtmp["PosEmp"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosEmp"]);
                }
                if (drtmp["PosBank"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosBank"]);
                }
                if (drtmp["PosTrans"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosTrans"]);
                }
                if (drtmp["PosCredit"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosCredit"]);
                }
                if (drtmp["PosTenPay"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosTenPay"]);
                }
                if (drtmp["PosAliPay"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosAliPay"]);
                }
                if (drtmp["PosOther"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosOther"]);
                }
                if (decSumRow != 0)
                {
                    drtmp["SumClass"] = decSumRow;
                }
            }

            // For each amount column, including SumClass, this sums the detail rows per shop and
            // overall. Marker rows are skipped so that subtotals are never added into themselves.
            foreach (DataColumn dc in _dtData1.Columns)//统计列汇总
            {
                strfileds = dc.ColumnName;
                if (strfileds.ToUpper() == "ShopName".ToUpper() || strfileds.ToUpper() == "Class".ToUpper()) continue;
                decSumClassRow = 0;
                decSumClassColum = 0;
                decSum = 0;
                foreach (DataRow drtmp in _dtData1.Rows)
                {//按ShopName,Class分组统计
                    strShopName = Convert.ToString(drtmp["ShopName"]);
                    strClass = Convert.ToString(drtmp["Class"]);
                    if (strClass == _XJ1 || strClass == _XJ2 || strClass == _HJ) continue;
                    decPayValue = 0;
                    if (drtmp[strfileds] != DBNull.Value)
                    {
                        decPayValue = Convert.ToDecimal(drtmp[strfileds]);
                    }
                    decSum += decPayValue;
                    // Detail rows of _ShopName1 feed the _XJ1 row, rows of _ShopName2 feed _XJ2,
                    // and decSum covers both. For example, PosMoney of 80 in a _ShopName1 row and
                    // 20 in a _ShopName2 row give _XJ1 80, _XJ2 20 and _HJ 100.
                    if (strShopName == _ShopName1)
                    {
                        decSumClassRow += decPayValue;
                    }
                    else if (strShopName == _ShopName2)
                    {
                        decSumClassColum += decPayValue;
                    }
                }
                // A marker cell is written only when its sum is nonzero. A column with no amounts,
                // or with amounts that cancel to zero, therefore stays empty on that row.
                foreach (DataRow dr in _dtData1.Rows)//小计
                {
                    strClass = Convert.ToString(dr["Class"]);
                    if (strClass == _XJ1 && decSumClassRow != 0)
                    {
                        dr[strfileds] = decSumClassRow;
                    }
                    else if (strClass == _XJ2 && decSumClassColum != 0)
                    {
                        dr[strfileds] = decSumClassColum;
                    }
                    else if (strClass == _HJ && decSum != 0)
                    {
                        dr[strfileds] = decSum;
                    }
                }
            }

            // Renaming comes last because every earlier pass identifies shops and marker rows by
            // their original strings. Renaming sooner would stop records and subtotals from
            // finding their rows.
            foreach (DataRow dr in _dtData1.Rows)//修正代号
            {
                strShopName = Convert.ToString(dr["ShopName"]);
                strClass = Convert.ToString(dr["Class"]);

                if (strShopName == _ShopName1)
                {
                    dr["ShopName"] = "游泳馆";
                }
                else if (strShopName == _ShopName2)
                {
                    dr["ShopName"] = "体育馆";
                }
                if (strClass == _XJ1)
                {
                    dr["Class"] = "小计";
                }
                else if (strClass == _XJ2)
                {
                    dr["Class"] = "小计";
                }
                else if (strClass == _HJ)
                {
                    dr["Class"] = "合计";
                }
            }

            // Marks all added and edited rows as unchanged before the table is handed to the
            // report.
            _dtData1.AcceptChanges();
        }
        /// <summary>
        /// 统计数据Data2
        /// </summary>
        /// <param name="dtQuery"></param>
        private void SumData2(DataTable dtQuery)
        {
            // Builds 19 rows: four item groups, each followed by its marker row, and then the _HJ
            // row.
            DataRow drTmp = null;
            InitData2();

            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2BTP;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2QTP;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _XJ1;
            _dtData2.Rows.Add(drTmp);

            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2BT20;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2QT20;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _XJ2;
            _dtData2.Rows.Add(drTmp);

            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2CRTTP;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2XSTTP;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _XJ3;
            _dtData2.Rows.Add(drTmp);

            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2CKXS15;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2CK15;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2CK30;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2CK66;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2BNK;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2QNK;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2ZZBNK;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _Item2ZZQNK;
            _dtData2.Rows.Add(drTmp);
            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _XJ4;
            _dtData2.Rows.Add(drTmp);

            drTmp = _dtData2.NewRow();
            drTmp["Item"] = _HJ;
            _dtData2.Rows.Add(drTmp);

            string strPayModeName = "";
            string strClass = "";
            string strItem = "";
            Decimal decPayValue = 0;
            Decimal decSumRow = 0;
            Decimal decSClass1 = 0;
            Decimal decSClass2 = 0;
            Decimal decSClass3 = 0;
            Decimal decSClass4 = 0;
            Decimal decSum = 0;
            string strfields = "";
            // Only records whose Class equals _ItemZXK are used. A record whose Item matches no
            // row here is left out, whereas SumData1 books it to a 其它 row. Amounts go to the first
            // row whose Item equals the record's Item, under the same payment-mode mapping as
            // SumData1.
            foreach (DataRow dr in dtQuery.Rows)
            {
                strClass = Convert.ToString(dr["Class"]);
                strItem = Convert.ToString(dr["Item"]);
                strPayModeName = Convert.ToString(dr["PayModeName"]);
                decPayValue = Convert.ToDecimal(dr["PayValue"]);
                if (strClass == _ItemZXK)//专项卡转列格式处理
                {
                    foreach (DataRow drtmp in _dtData2.Rows)
                    {
                        if (Convert.ToString(drtmp["Item"]) == strItem)
                        {
                            if (strPayModeName == _PayModeName1)
                            {
                                strfields = "PosMoney";
                            }
                            else if (strPayModeName == _PayModeName2)
                            {
                                strfields = "PosEmp";
                            }
                            else if (strPayModeName == _PayModeName3)
                            {
                                strfields = "PosBank";
                            }
                            else if (strPayModeName == _PayModeName4)
                            {
                                strfields = "PosTrans";
                            }
                            else if (strPayModeName == _PayModeName5)
                            {
                                strfields = "PosCredit";
                            }
                            else if (strPayModeName == _PayModeName6)
                            {
                                strfields = "PosTenPay";
                            }
                            else if (strPayModeName == _PayModeName7)
                            {
                                strfields = "PosAliPay";
                            }
                            else
                            {
                                strfields = "PosOther";
                            }

                            if (drtmp[strfields] == DBNull.Value)
                            {
                                drtmp[strfields] = decPayValue;
                            }
                            else
                            {
                                drtmp[strfields] = Convert.ToDecimal(drtmp[strfields]) + decPayValue;
                            }
                            break;
                        }
                    }
                }               
            }

            // Same rule as in SumData1: marker rows are still empty here, so they get SumClass
            // from the column pass, and zero totals stay DBNull.
            foreach (DataRow drtmp in _dtData2.Rows)//统计行汇总
            {
                decSumRow = 0;
                if (drtmp["PosMoney"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosMoney"]);
                }
                if (drtmp["PosEmp"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosEmp"]);
                }
                if (drtmp["PosBank"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosBank"]);
                }
                if (drtmp["PosTrans"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosTrans"]);
                }
                if (drtmp["PosCredit"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosCredit"]);
                }
                if (drtmp["PosTenPay"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosTenPay"]);
                }
                if (drtmp["PosAliPay"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosAliPay"]);
                }
                if (drtmp["PosOther"] != DBNull.Value)
                {
                    decSumRow += Convert.ToDecimal(drtmp["PosOther"]);
                }
                if (decSumRow != 0)
                {
                    drtmp["SumClass"] = decSumRow;
                }
            }

            // For each column, every detail row adds to decSum and to one of four group sums
            // according to the lists below. Marker rows are skipped.
            foreach (DataColumn dc in _dtData2.Columns)//统计列汇总
            {
                strfields = dc.ColumnName;
                if (strfields.ToUpper() == "Item".ToUpper()) continue;
                decSClass1 = 0;
                decSClass2 = 0;
                decSClass3 = 0;
                decSClass4 = 0;
                decSum = 0;
                foreach (DataRow drtmp in _dtData2.Rows)
                {//按Item分组统计
                    strItem = Convert.ToString(drtmp["Item"]);
                    if (strItem == _XJ1 || strItem == _XJ2 || strItem == _XJ3 || strItem == _XJ4 || strItem == _HJ) continue;
                    decPayValue = 0;
                    if (drtmp[strfields] != DBNull.Value)
                    {
                        decPayValue = Convert.ToDecimal(drtmp[strfields]);
                    }
                    decSum += decPayValue;
                    if (strItem == _Item2BTP || strItem == _Item2QTP)
                    {
                        decSClass1 += decPayValue;
                    }
                    else if (strItem == _Item2BT20 || strItem == _Item2QT20)
                    {
                        decSClass2 += decPayValue;
                    }
                    else if (strItem == _Item2CRTTP || strItem == _Item2XSTTP)
                    {
                        decSClass3 += decPayValue;
                    }
                    else if (strItem == _Item2CKXS15 || strItem == _Item2CK15 || strItem == _Item2CK30 || strItem == _Item2CK66
                        || strItem == _Item2BNK || strItem == _Item2QNK || strItem == _Item2ZZBNK || strItem == _Item2ZZQNK)
                    {
                        decSClass4 += decPayValue;
                    }
                }
                // _XJ1 receives the _Item2BTP and _Item2QTP sum, _XJ2 the _Item2BT20 and
                // _Item2QT20 sum, _XJ3 the _Item2CRTTP and _Item2XSTTP sum, and _XJ4 the sum of
                // the eight remaining items. Each is written only when nonzero.
                foreach (DataRow dr in _dtData2.Rows)
                {
                    strItem = Convert.ToString(dr["Item"]);
                    if (strItem == _XJ1 && decSClass1 != 0)
                    {
                        dr[strfields] = decSClass1;
                    }
                    else if (strItem == _XJ2 && decSClass2 != 0)
                    {
                        dr[strfields] = decSClass2;
                    }
                    else if (strItem == _XJ3 && decSClass3 != 0)
                    {
                        dr[strfields] = decSClass3;
                    }
                    else if (strItem == _XJ4 && decSClass4 != 0)
                    {
                        dr[strfields] = decSClass4;
                    }
                    else if (strItem == _HJ && decSum != 0)
                    {
                        dr[strfields] = decSum;
                    }
                }
            }

            // All four markers become the same 小计 label. They have to stay distinct until this
            // point so that each group sum reaches its own row.
            foreach (DataRow dr in _dtData2.Rows)//修正代号
            {
                strItem = Convert.ToString(dr["Item"]);

                if (strItem == _XJ1)
                {
                    dr["Item"] = "小计";
                }
                else if (strItem == _XJ2)
                {
                    dr["Item"] = "小计";
                }
                else if (strItem == _XJ3)
                {
                    dr["Item"] = "小计";
                }
                else if (strItem == _XJ4)
                {
                    dr["Item"] = "小计";
                }
                else if (strItem == _HJ)
                {
                    dr["Item"] = "合计";
                }
            }

            _dtData2.AcceptChanges();
        }
        /// <summary>
        /// 刷新报表数据
        /// </summary>
        private void ResetRpt()
        {
            // Leaves the viewer untouched if either summary has not been built yet.
            if (_dtData1 == null) return;
            if (_dtData2 == null) return;

            // The template path is relative, so it resolves against the process working directory.
            // The template must define datasets named DS01 and DS02 and the parameters
            // HTParamStartDay and HTParamEndDay.
            reportViewer1.LocalReport.ReportPath = "HTDZNSWTRpt01.rdlc";//刷新模板路径           
            // Clearing first keeps repeated queries from stacking duplicate data sources.
            reportViewer1.LocalReport.DataSources.Clear();

            ReportDataSource rds1 = new ReportDataSource();
            ReportDataSource rds2 = new ReportDataSource();
            DataView dv = null;

            rds1.Name = "DS01";
            dv = _dtData1.DefaultView;
            rds1.Value = dv;

            rds2.Name = "DS02";
            dv = _dtData2.DefaultView;
            rds2.Value = dv;


            reportViewer1.LocalReport.DataSources.Add(rds1);
            reportViewer1.LocalReport.DataSources.Add(rds2);

            // The parameters carry dates without times. A range from today 00:00 to 23:59:59
            // therefore shows the same date twice.
            ReportParameter paramStartDay = new ReportParameter("HTParamStartDay", this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"));
            ReportParameter paramEndDay = new ReportParameter("HTParamEndDay", this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paramStartDay, paramEndDay });

            // Re-renders the report with the new data sources and parameters.
            reportViewer1.RefreshReport();
        }
        /// <summary>
        /// 窗体释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base form release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 统计指定时间段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses whatever the pickers currently hold, including hand-edited times.
            QueryData();
        }
        /// <summary>
        /// 统计本日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // Sets the same today range as InitWin. DoEvents lets the pickers repaint their new
            // values before the query blocks the UI thread.
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }
        /// <summary>
        /// 统计昨日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Covers yesterday from 00:00:00 to 23:59:59, the second before today's midnight.
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }
        /// <summary>
        /// 统计本月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Runs from 00:00 on the first day of the current month to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }
        /// <summary>
        /// 统计本年
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Runs from 00:00 on January 1 of the current year to the end of today.
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        #endregion


        #region 组件

        /// <summary>
        /// Checked in Dispose. InitializeComponent never assigns it, so it stays null unless set
        /// elsewhere.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Controls created in InitializeComponent. The pickers and buttons are used by name in the
        /// query and event code.
        /// </summary>
        private HTPanel htPanelRpt01;
        private HTButtonNormal htButtonNormalQueryCurrYear;
        private HTButtonNormal htButtonNormalQueryCurrMonth;
        private HTButtonNormal htButtonNormalQueryYesterDay;
        private HTButtonNormal htButtonNormalQueryCurrDay;
        private HTButtonNormal htButtonNormalQuery;
        private HTDateTimePicker htDateTimePickerEndDay;
        private HTLabel htLabel2;
        private HTDateTimePicker htDateTimePickerStartDay;
        private HTLabel htLabel1;
        private ReportViewer reportViewer1;

        /// <summary>
        /// Places the picker and button panel docked at the left and the report viewer filling the
        /// rest of htPanelMain. Both pickers use a custom format that shows minutes but not
        /// seconds.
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
            this.htButtonNormalQueryCurrYear.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htButtonNormalQueryCurrMonth.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htButtonNormalQueryYesterDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htButtonNormalQueryCurrDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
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
            this.htDateTimePickerEndDay.CustomFormat = " yyyy-MM-dd HH:mm";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(79, 50);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(148, 21);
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
            this.htDateTimePickerStartDay.CustomFormat = " yyyy-MM-dd HH:mm";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(79, 23);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(148, 21);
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
            // HTFrmDZNSWTRpt01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZNSWTRpt01";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
