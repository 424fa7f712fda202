/*
 * Builds a fixed-layout financial summary of main and other business income for a chosen date
 * range, broken down by payment method. A stored procedure returns detail amounts, which are
 * merged into a template table of labelled rows. SumMoney then fills the type totals, the two
 * subtotals and the grand total in dependency order, and an optional simplified mode drops
 * everything except the total rows. Every step shares the template table and its DefaultView: each
 * lookup sets the view's RowFilter and reads its first row, so the filter must be cleared before
 * the grid shows the view. Each query rebuilds the table from scratch and rebinds the grid, and
 * the date buttons only set the pickers before running the same query.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 财务报表[001]
    /// </summary>
    public partial class HTFrmDZRptCW01 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// 汇总数据
        /// </summary>
        private DataTable m_dtData = null;

        /// <summary>
        /// 主营业务收支
        /// </summary>
        private readonly string ZYYWSZ = "主营业务收支";
        /// <summary>
        /// 散客
        /// </summary>
        private readonly string ZY_SK = "非会员";
        /// <summary>
        /// 篮球散客
        /// </summary>
        private readonly string ZY_LQSKSR = "篮球非会员收入(散客、包场)";
        /// <summary>
        /// 足球散客
        /// </summary>
        private readonly string ZY_ZQSKSR = "足球非会员收入(散客、包场)";

        /// <summary>
        /// 购卡
        /// </summary>
        private readonly string ZY_GK = "购卡";
        /// <summary>
        /// 退卡
        /// </summary>
        private readonly string ZY_TK = "退卡";

        /// <summary>
        /// 个人储值
        /// </summary>
        private readonly string ZY_GRCZ = "个人储值";
        /// <summary>
        /// 公司储值
        /// </summary>
        private readonly string ZY_GSCZ = "公司储值";

        /// <summary>
        /// 会员篮球次卡
        /// </summary>
        private readonly string ZY_HYLQCK = "会员篮球次卡";
        /// <summary>
        /// 协议篮球次卡
        /// </summary>
        private readonly string ZY_XYLQCK = "协议篮球次卡";
        /// <summary>
        /// 会员足球次卡
        /// </summary>
        private readonly string ZY_HYZQCK = "会员足球次卡";
        /// <summary>
        /// 协议足球次卡
        /// </summary>
        private readonly string ZY_XYZQCK = "协议足球次卡";

        /// <summary>
        /// 散客合计
        /// </summary>
        private readonly string ZY_SKHJ = "非会员合计";
        /// <summary>
        /// 购卡合计
        /// </summary>
        private readonly string ZY_GKHJ = "购卡合计";
        /// <summary>
        /// 退卡合计
        /// </summary>
        private readonly string ZY_TKHJ = "退卡合计";
        /// <summary>
        /// Label of the main-business subtotal row, whose Type is "-". SumMoneyZYSRXJ finds this
        /// row by Class and Item only and fills it from the three Type total rows.
        /// </summary>
        private readonly string ZY_SRXJ = "主营业务收入小计";

        /// <summary>
        /// 其他业务收支
        /// </summary>
        private readonly string QTYWSR = "其它业务收支";
        /// <summary>
        /// 场租收入
        /// </summary>
        private readonly string QT_HDCZ = "其它活动场租收入";
        /// <summary>
        /// 赛事收入
        /// </summary>
        private readonly string QT_SSSR = "赛事收入";
        /// <summary>
        /// 青训收入
        /// </summary>
        private readonly string QT_QXSR = "青训收入";
        /// <summary>
        /// 补卡工本费收入
        /// </summary>
        private readonly string QT_BKGBF = "补卡工本费收入";
        /// <summary>
        /// 其他收入
        /// </summary>
        private readonly string QT_QTSR = "其它收入";
        /// <summary>
        /// 其他支出
        /// </summary>
        private readonly string QT_QTZC = "其它支出";
        /// <summary>
        /// Label of the other-business subtotal row, which also has Type "-". SumMoneyQT fills it
        /// from every other row in its Class and subtracts the other-expense row.
        /// </summary>
        private readonly string QT_SRXJ = "其它业务收入小计";

        /// <summary>
        /// Label of the last row, whose Class and Type are both "--". It is found by Item alone and
        /// holds the two subtotals added together.
        /// </summary>
        private readonly string ZHJ = "总合计";

        #region Init Win
        /// <summary>
        /// Opens the form showing the empty template with today's dates; no query runs until a
        /// button is clicked.
        /// </summary>
        public HTFrmDZRptCW01()
        {
            // Must run first, because the handler wiring and InitWin both use controls it creates.
            InitializeComponent();

            // Five handlers set picker dates or use them as they are, then call QueryData, so
            // every query goes through one path; Export is the only button that does not query.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            InitWin();
        }

        /// <summary>
        /// Sets the default range to today, registers the label columns for merging, then builds
        /// the empty template and binds it. The grid therefore starts with every row label shown
        /// and all amounts blank.
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            // Example: on day D the end picker holds D 23:59:59. QueryData later keeps only the
            // date part, so both pickers send D.
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // Class and Type are added to the grid's MergeColumnNames list. InitData places rows
            // with the same Class next to each other, and in main business also rows with the same
            // Type.
            this.htDataGridView1.MergeColumnNames.Add("Class");
            this.htDataGridView1.MergeColumnNames.Add("Type");

            // InitData must come before FillData, since FillData binds m_dtData and looks up its
            // columns by name.
            InitData();
            FillData();
        }
        #endregion

        #region Init Data
        /// <summary>
        /// Replaces m_dtData with a new table holding the fixed 26-row template, which drops any
        /// amounts and deleted rows from an earlier query. Every column is a string, including the
        /// nine amount columns. MergeBillData and the sum methods write those as "0.00"-formatted
        /// text and read them back with Convert.ToDecimal. Because a new table is created, the grid
        /// stays bound to the old view until FillData rebinds it.
        /// </summary>
        private void InitData()
        {
            DataColumn dc = null;
            m_dtData = new DataTable();

            // Class, Type and Item together form the key that MergeBillData and the sum methods
            // filter on. Their text must therefore match exactly what the stored procedure
            // returns.
            dc = new DataColumn("Class", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("Type", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("Item", typeof(System.String));
            m_dtData.Columns.Add(dc);

            // The nine amount columns start here. Each row starts with DBNull in all of them,
            // which shows as a blank cell.
            dc = new DataColumn("PayModeMoney", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("PayModeBank", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("BankFee", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("BankReal", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("PayModeGong", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("PayModeGZ", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("PayModeWX", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("PayModeZFB", typeof(System.String));
            m_dtData.Columns.Add(dc);

            dc = new DataColumn("BillMoney", typeof(System.String));
            m_dtData.Columns.Add(dc);

            // Each row gets only its three label values, so its amount columns stay DBNull until
            // filled. The non-member section has two detail rows and one total row, 3 rows in all.
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_SK, ZY_LQSKSR });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_SK, ZY_ZQSKSR });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_SK, ZY_SKHJ });

            // The same Item texts appear under both card purchase and card refund, so every lookup
            // needs Type to tell the two rows apart. Each of these two sections holds six detail
            // rows and one total row.
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_GRCZ });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_GSCZ });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_HYLQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_XYLQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_HYZQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_XYZQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_GK, ZY_GKHJ });

            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_GRCZ });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_GSCZ });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_HYLQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_XYLQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_HYZQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_XYZQCK });
            m_dtData.Rows.Add(new object[] { ZYYWSZ, ZY_TK, ZY_TKHJ });

            // The main subtotal has Type "-", which lies outside all three Type filters, so the
            // Type totals never include it.
            m_dtData.Rows.Add(new object[] { ZYYWSZ, "-", ZY_SRXJ});

            // Other-business detail rows have an empty Type. SumMoneyQT filters by Class only, so
            // the subtotal row below falls inside its loop.
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_HDCZ });
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_SSSR });
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_QXSR });
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_BKGBF });
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_QTSR });
            m_dtData.Rows.Add(new object[] { QTYWSR, "", QT_QTZC});
            m_dtData.Rows.Add(new object[] { QTYWSR, "-", QT_SRXJ });

            // With this grand-total row the template has 26 rows: 18 in main business, 7 in other
            // business and 1 grand total.
            m_dtData.Rows.Add(new object[] { "--", "--", ZHJ });
        }
        #endregion

        #region Query Data
        /// <summary>
        /// Runs the report for the picker dates. It fetches detail amounts, rebuilds and fills the
        /// template, computes totals, optionally trims to the simplified view, then rebinds the
        /// grid. The order matters: InitData must come before the merge, the sums depend on the
        /// merged details, DeleteData must run before AcceptChanges, and the view's filter must be
        /// cleared before FillData binds it.
        /// </summary>
        private void QueryData()
        {
            //结束定位
            htDateTimePickerStartDay.Focus();
            htDateTimePickerEndDay.Focus();

            // Only the date parts are used, so the time of day in either picker is ignored. An end
            // value of 23:59:59 set by the quick buttons becomes that same day.
            DateTime dtQueryStartDay = htDateTimePickerStartDay.Value.Date;
            DateTime dtQueryEndDay = htDateTimePickerEndDay.Value.Date;

            string sErr = "";
            DataTable dtQuery = null;

            // The two dates are sent as yyyy-MM-dd text. The result must carry Class, Type and
            // Item plus the nine amount columns, named as in InitData.
            dtQuery = HTDataInfo.GetDataBySQL(" up_HTDZXMHCWRpt01  '" + dtQueryStartDay.ToString("yyyy-MM-dd") + "'  ,'" + dtQueryEndDay.ToString("yyyy-MM-dd") + "' ", ref sErr);

            // A null result means the call failed and sErr holds the message. The method returns
            // before InitData, so the grid keeps showing the previous report.
            if (dtQuery == null)
            {
                MessageBox.Show(sErr, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Starting from a fresh template means amounts from an earlier query cannot stay in
            // rows that this query does not return.
            InitData();

            MergeBillData(dtQuery);
            // Totals are computed from the full set of detail rows, before any rows are removed
            // for the simplified view.
            SumMoney();

            //精简版
            if (checkBox1.Checked)
            {
                // Must run while the template rows are still newly added, before AcceptChanges
                // below. At that stage Delete removes a row from the table outright, which is what
                // makes DeleteData's row count shrink and its loop move on.
                DeleteData();
            }

            // Every lookup above leaves a filter on the shared DefaultView, most recently on the
            // grand-total row. The grid is bound to this same view, so clearing the filter here is
            // what lets it show all rows.
            m_dtData.DefaultView.RowFilter = "";
            // Marks all remaining rows as unchanged once the merge, sums and deletions are
            // finished.
            m_dtData.AcceptChanges();

            // Binds the new table created by InitData. Without this call the grid would still show
            // the table from the previous query.
            FillData();
        }

        #region MergeBillData
        /// <param name="dtQuery"></param>
        private void MergeBillData(DataTable dtQuery)
        {
            // Copies each result row into the template row with the same Class, Type and Item. The
            // match is found by filtering the shared view and taking its first entry. Each result
            // row must match a template row, because indexing an empty view throws. If two result
            // rows share a key, the later one overwrites the earlier, since values are assigned,
            // not added.
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            string sClass = "";
            string sType = "";
            string sItem = "";

            foreach (DataRow dr in dtQuery.Rows)
            {
                // Convert.ToString turns DBNull into an empty string. A missing label therefore
                // only matches template rows whose label is empty, such as the other-business rows
                // with their empty Type.
                sClass = Convert.ToString(dr["Class"]);
                sType = Convert.ToString(dr["Type"]);
                sItem = Convert.ToString(dr["Item"]);

                dvData.RowFilter = " Class = '" + sClass + "' And Type = '" + sType + "' And Item = '" + sItem + "' ";
                drvData = dvData[0];

                // Every amount column follows the same rule. DBNull, empty text, or a value equal
                // to zero becomes DBNull, shown as a blank cell; anything else is stored as text
                // with two decimals. Example: 12.5 becomes "12.50" and 0.00 becomes blank.
                // Template rows the query does not return keep DBNull in every column.
                if (dr["PayModeMoney"] == DBNull.Value || Convert.ToString(dr["PayModeMoney"]) == "" || Convert.ToDecimal(dr["PayModeMoney"]) == 0.00M)
                {
                    drvData["PayModeMoney"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeMoney"] = Convert.ToDecimal(dr["PayModeMoney"]).ToString("0.00");
                }

                if (dr["PayModeBank"] == DBNull.Value || Convert.ToString(dr["PayModeBank"]) == "" || Convert.ToDecimal(dr["PayModeBank"]) == 0.00M)
                {
                    drvData["PayModeBank"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeBank"] = Convert.ToDecimal(dr["PayModeBank"]).ToString("0.00");
                }

                if (dr["PayModeGong"] == DBNull.Value || Convert.ToString(dr["PayModeGong"]) == "" || Convert.ToDecimal(dr["PayModeGong"]) == 0.00M)
                {
                    drvData["PayModeGong"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeGong"] = Convert.ToDecimal(dr["PayModeGong"]).ToString("0.00");
                }

                if (dr["PayModeGZ"] == DBNull.Value || Convert.ToString(dr["PayModeGZ"]) == "" || Convert.ToDecimal(dr["PayModeGZ"]) == 0.00M)
                {
                    drvData["PayModeGZ"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeGZ"] = Convert.ToDecimal(dr["PayModeGZ"]).ToString("0.00");
                }

                if (dr["PayModeWX"] == DBNull.Value || Convert.ToString(dr["PayModeWX"]) == "" || Convert.ToDecimal(dr["PayModeWX"]) == 0.00M)
                {
                    drvData["PayModeWX"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeWX"] = Convert.ToDecimal(dr["PayModeWX"]).ToString("0.00");
                }

                if (dr["PayModeZFB"] == DBNull.Value || Convert.ToString(dr["PayModeZFB"]) == "" || Convert.ToDecimal(dr["PayModeZFB"]) == 0.00M)
                {
                    drvData["PayModeZFB"] = DBNull.Value;
                }
                else
                {
                    drvData["PayModeZFB"] = Convert.ToDecimal(dr["PayModeZFB"]).ToString("0.00");
                }

                if (dr["BillMoney"] == DBNull.Value || Convert.ToString(dr["BillMoney"]) == "" || Convert.ToDecimal(dr["BillMoney"]) == 0.00M)
                {
                    drvData["BillMoney"] = DBNull.Value;
                }
                else
                {
                    drvData["BillMoney"] = Convert.ToDecimal(dr["BillMoney"]).ToString("0.00");
                }

                // BankFee and BankReal use the same rule. The order of the columns here does not
                // matter, because each column is written on its own.
                if (dr["BankFee"] == DBNull.Value || Convert.ToString(dr["BankFee"]) == "" || Convert.ToDecimal(dr["BankFee"]) == 0.00M)
                {
                    drvData["BankFee"] = DBNull.Value;
                }
                else
                {
                    drvData["BankFee"] = Convert.ToDecimal(dr["BankFee"]).ToString("0.00");
                }

                if (dr["BankReal"] == DBNull.Value || Convert.ToString(dr["BankReal"]) == "" || Convert.ToDecimal(dr["BankReal"]) == 0.00M)
                {
                    drvData["BankReal"] = DBNull.Value;
                }
                else
                {
                    drvData["BankReal"] = Convert.ToDecimal(dr["BankReal"]).ToString("0.00");
                }
            }
        }
        #endregion

        #region Sum Money
        /// <summary>
        /// The order follows the dependencies. The three Type totals must exist before
        /// SumMoneyZYSRXJ adds them, and both subtotals must exist before SumMoneyZHJ adds those.
        /// Each step leaves its own filter on the shared view.
        /// </summary>
        private void SumMoney()
        {
            SumMoneySK();
            SumMoneyGK();
            SumMoneyTK();
            SumMoneyZYSRXJ();
            SumMoneyQT();
            SumMoneyZHJ();
        }

        /// <summary>
        /// Adds up each amount column over the non-member rows and writes the sums into the
        /// non-member total row. The filter includes the total row itself, which adds nothing while
        /// its cells are still DBNull after MergeBillData.
        /// </summary>
        private void SumMoneySK()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBillMoney = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;

            // Cells holding DBNull are skipped column by column, so a blank cell counts as zero.
            // Example: basketball cash 100.00 and football cash 50.00 give a total cash of 150.00.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_SK + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                drvData = dvData[i];

                if (drvData["PayModeMoney"] != DBNull.Value)
                {
                    dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
                }

                if (drvData["PayModeBank"] != DBNull.Value)
                {
                    dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
                }

                if (drvData["PayModeGong"] != DBNull.Value)
                {
                    dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
                }

                if (drvData["PayModeGZ"] != DBNull.Value)
                {
                    dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
                }

                if (drvData["PayModeWX"] != DBNull.Value)
                {
                    dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
                }

                if (drvData["PayModeZFB"] != DBNull.Value)
                {
                    dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
                }

                if (drvData["BillMoney"] != DBNull.Value)
                {
                    dBillMoney += Convert.ToDecimal(drvData["BillMoney"]);
                }

                if (drvData["BankFee"] != DBNull.Value)
                {
                    dBankFee += Convert.ToDecimal(drvData["BankFee"]);
                }

                if (drvData["BankReal"] != DBNull.Value)
                {
                    dBankReal += Convert.ToDecimal(drvData["BankReal"]);
                }
            }

            // The filter is narrowed to the total row. InitData always adds this row, so index 0
            // has a row to read.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_SK + "' And Item = '" + ZY_SKHJ + "' ";
            drvData = dvData[0];

            // Totals are always written, so a column with no amounts shows "0.00" on this row
            // while detail rows show a blank.
            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");
            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");
            drvData["BillMoney"] = dBillMoney.ToString("0.00");
            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }

        /// <summary>
        /// Works like SumMoneySK for the six card-purchase rows and writes all nine column sums
        /// into the card-purchase total row.
        /// </summary>
        private void SumMoneyGK()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBillMoney = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;

            // Type is part of the filter because the refund rows reuse the same Item texts.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_GK + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                drvData = dvData[i];

                if (drvData["PayModeMoney"] != DBNull.Value)
                {
                    dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
                }

                if (drvData["PayModeBank"] != DBNull.Value)
                {
                    dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
                }

                if (drvData["PayModeGong"] != DBNull.Value)
                {
                    dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
                }

                if (drvData["PayModeGZ"] != DBNull.Value)
                {
                    dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
                }

                if (drvData["PayModeWX"] != DBNull.Value)
                {
                    dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
                }

                if (drvData["PayModeZFB"] != DBNull.Value)
                {
                    dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
                }

                if (drvData["BillMoney"] != DBNull.Value)
                {
                    dBillMoney += Convert.ToDecimal(drvData["BillMoney"]);
                }

                if (drvData["BankFee"] != DBNull.Value)
                {
                    dBankFee += Convert.ToDecimal(drvData["BankFee"]);
                }

                if (drvData["BankReal"] != DBNull.Value)
                {
                    dBankReal += Convert.ToDecimal(drvData["BankReal"]);
                }
            }

            // If the query also returned a value for this total row, the loop above included it,
            // and the sum now replaces it.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_GK + "' And Item = '" + ZY_GKHJ + "' ";
            drvData = dvData[0];

            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");
            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");
            drvData["BillMoney"] = dBillMoney.ToString("0.00");
            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }

        /// <summary>
        /// Sums the six card-refund rows into the refund total row for eight columns. BillMoney is
        /// neither added up nor written, so the total row's BillMoney keeps whatever MergeBillData
        /// stored, which is blank when the query returned none.
        /// </summary>
        private void SumMoneyTK()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;

            // Refund amounts are added as returned; no sign is changed here.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_TK + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                drvData = dvData[i];

                if (drvData["PayModeMoney"] != DBNull.Value)
                {
                    dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
                }

                if (drvData["PayModeBank"] != DBNull.Value)
                {
                    dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
                }

                if (drvData["PayModeGong"] != DBNull.Value)
                {
                    dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
                }

                if (drvData["PayModeGZ"] != DBNull.Value)
                {
                    dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
                }

                if (drvData["PayModeWX"] != DBNull.Value)
                {
                    dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
                }

                if (drvData["PayModeZFB"] != DBNull.Value)
                {
                    dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
                }

                if (drvData["BankFee"] != DBNull.Value)
                {
                    dBankFee += Convert.ToDecimal(drvData["BankFee"]);
                }

                if (drvData["BankReal"] != DBNull.Value)
                {
                    dBankReal += Convert.ToDecimal(drvData["BankReal"]);
                }
            }

            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_TK + "' And Item = '" + ZY_TKHJ + "' ";
            drvData = dvData[0];

            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");

            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");

            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }

        /// <summary>
        /// Adds the three Type total rows into the main-business subtotal, for the same eight
        /// columns as SumMoneyTK. BillMoney keeps the value InitData and MergeBillData left. This
        /// method reads the totals written by the three earlier steps, so running it before them
        /// adds blank or outdated values.
        /// </summary>
        private void SumMoneyZYSRXJ()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;

            // Example: non-member 150.00, purchases 1000.00 and refunds 200.00 give 1350.00 cash,
            // because refunds are added with whatever sign the query gave them.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_SK + "' And Item = '" + ZY_SKHJ + "' ";
            drvData = dvData[0];

            if (drvData["PayModeMoney"] != DBNull.Value)
            {
                dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
            }

            if (drvData["PayModeBank"] != DBNull.Value)
            {
                dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
            }

            if (drvData["PayModeGong"] != DBNull.Value)
            {
                dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
            }

            if (drvData["PayModeGZ"] != DBNull.Value)
            {
                dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
            }

            if (drvData["PayModeWX"] != DBNull.Value)
            {
                dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
            }

            if (drvData["PayModeZFB"] != DBNull.Value)
            {
                dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
            }

            if (drvData["BankFee"] != DBNull.Value)
            {
                dBankFee += Convert.ToDecimal(drvData["BankFee"]);
            }

            if (drvData["BankReal"] != DBNull.Value)
            {
                dBankReal += Convert.ToDecimal(drvData["BankReal"]);
            }

            // Each total row is found by its full key, and InitData adds exactly one row for each
            // key.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_GK + "' And Item = '" + ZY_GKHJ + "' ";
            drvData = dvData[0];

            if (drvData["PayModeMoney"] != DBNull.Value)
            {
                dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
            }

            if (drvData["PayModeBank"] != DBNull.Value)
            {
                dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
            }

            if (drvData["PayModeGong"] != DBNull.Value)
            {
                dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
            }

            if (drvData["PayModeGZ"] != DBNull.Value)
            {
                dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
            }

            if (drvData["PayModeWX"] != DBNull.Value)
            {
                dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
            }

            if (drvData["PayModeZFB"] != DBNull.Value)
            {
                dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
            }

            if (drvData["BankFee"] != DBNull.Value)
            {
                dBankFee += Convert.ToDecimal(drvData["BankFee"]);
            }

            if (drvData["BankReal"] != DBNull.Value)
            {
                dBankReal += Convert.ToDecimal(drvData["BankReal"]);
            }

            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Type = '" + ZY_TK + "' And Item = '" + ZY_TKHJ + "' ";
            drvData = dvData[0];

            if (drvData["PayModeMoney"] != DBNull.Value)
            {
                dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
            }

            if (drvData["PayModeBank"] != DBNull.Value)
            {
                dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
            }

            if (drvData["PayModeGong"] != DBNull.Value)
            {
                dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
            }

            if (drvData["PayModeGZ"] != DBNull.Value)
            {
                dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
            }

            if (drvData["PayModeWX"] != DBNull.Value)
            {
                dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
            }

            if (drvData["PayModeZFB"] != DBNull.Value)
            {
                dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
            }

            if (drvData["BankFee"] != DBNull.Value)
            {
                dBankFee += Convert.ToDecimal(drvData["BankFee"]);
            }

            if (drvData["BankReal"] != DBNull.Value)
            {
                dBankReal += Convert.ToDecimal(drvData["BankReal"]);
            }

            // The subtotal's Type is "-", so the filter matches on Class and Item only.
            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Item = '" + ZY_SRXJ + "' ";
            drvData = dvData[0];

            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");

            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");

            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }

        /// <summary>
        /// Folds all other-business rows into their subtotal, for eight columns. The other-expense
        /// row is subtracted and every other row is added. BillMoney is not summed.
        /// </summary>
        private void SumMoneyQT()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;

            // The Class filter includes the subtotal row itself, which is still DBNull unless the
            // query returned a value for it.
            dvData.RowFilter = "Class = '" + QTYWSR + "' ";

            for (int i = 0; i < dvData.Count; i++)
            {
                drvData = dvData[i];

                // Example: venue rent cash 300.00 and other expense cash 80.00 give a subtotal
                // cash of 220.00.
                if (Convert.ToString(drvData["Item"]) == QT_QTZC)
                {
                    if (drvData["PayModeMoney"] != DBNull.Value)
                    {
                        dPayModeMoney -= Convert.ToDecimal(drvData["PayModeMoney"]);
                    }

                    if (drvData["PayModeBank"] != DBNull.Value)
                    {
                        dPayModeBank -= Convert.ToDecimal(drvData["PayModeBank"]);
                    }

                    if (drvData["PayModeGong"] != DBNull.Value)
                    {
                        dPayModeGong -= Convert.ToDecimal(drvData["PayModeGong"]);
                    }

                    //没有消费、支出、退款的挂账
                    if (drvData["PayModeGZ"] != DBNull.Value)
                    {
                        // Unlike the other columns in this branch, the expense row's PayModeGZ is
                        // added, not subtracted.
                        dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
                    }

                    if (drvData["PayModeWX"] != DBNull.Value)
                    {
                        dPayModeWX -= Convert.ToDecimal(drvData["PayModeWX"]);
                    }

                    if (drvData["PayModeZFB"] != DBNull.Value)
                    {
                        dPayModeZFB -= Convert.ToDecimal(drvData["PayModeZFB"]);
                    }

                    if (drvData["BankFee"] != DBNull.Value)
                    {
                        dBankFee -= Convert.ToDecimal(drvData["BankFee"]);
                    }

                    if (drvData["BankReal"] != DBNull.Value)
                    {
                        dBankReal -= Convert.ToDecimal(drvData["BankReal"]);
                    }
                }
                else
                {
                    if (drvData["PayModeMoney"] != DBNull.Value)
                    {
                        dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
                    }

                    if (drvData["PayModeBank"] != DBNull.Value)
                    {
                        dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
                    }

                    if (drvData["PayModeGong"] != DBNull.Value)
                    {
                        dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
                    }

                    //没有消费、支出、退款的挂账
                    if (drvData["PayModeGZ"] != DBNull.Value)
                    {
                        dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
                    }

                    if (drvData["PayModeWX"] != DBNull.Value)
                    {
                        dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
                    }

                    if (drvData["PayModeZFB"] != DBNull.Value)
                    {
                        dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
                    }

                    if (drvData["BankFee"] != DBNull.Value)
                    {
                        dBankFee += Convert.ToDecimal(drvData["BankFee"]);
                    }

                    if (drvData["BankReal"] != DBNull.Value)
                    {
                        dBankReal += Convert.ToDecimal(drvData["BankReal"]);
                    }
                }
            }

            // The subtotal's Type is "-", so this lookup filters by Class and Item.
            dvData.RowFilter = "Class = '" + QTYWSR + "' And Item = '" + QT_SRXJ + "' ";
            drvData = dvData[0];

            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");

            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");

            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }

        /// <summary>
        /// Adds the main and other subtotals into the grand-total row for eight columns, so it must
        /// run after SumMoneyZYSRXJ and SumMoneyQT. Example: 1350.00 and 220.00 cash give 1570.00.
        /// </summary>
        private void SumMoneyZHJ()
        {
            DataView dvData = m_dtData.DefaultView;
            DataRowView drvData = null;

            decimal dPayModeMoney = 0.00M;
            decimal dPayModeBank = 0.00M;
            decimal dPayModeGong = 0.00M;
            decimal dPayModeGZ = 0.00M;
            decimal dPayModeWX = 0.00M;
            decimal dPayModeZFB = 0.00M;
            decimal dBankFee = 0.00M;
            decimal dBankReal = 0.00M;


            dvData.RowFilter = "Class = '" + ZYYWSZ + "' And Item = '" + ZY_SRXJ + "' ";
            drvData = dvData[0];

            if (drvData["PayModeMoney"] != DBNull.Value)
            {
                dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
            }

            if (drvData["PayModeBank"] != DBNull.Value)
            {
                dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
            }

            if (drvData["PayModeGong"] != DBNull.Value)
            {
                dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
            }

            if (drvData["PayModeGZ"] != DBNull.Value)
            {
                dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
            }

            if (drvData["PayModeWX"] != DBNull.Value)
            {
                dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
            }

            if (drvData["PayModeZFB"] != DBNull.Value)
            {
                dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
            }

            if (drvData["BankFee"] != DBNull.Value)
            {
                dBankFee += Convert.ToDecimal(drvData["BankFee"]);
            }

            if (drvData["BankReal"] != DBNull.Value)
            {
                dBankReal += Convert.ToDecimal(drvData["BankReal"]);
            }

            dvData.RowFilter = "Class = '" + QTYWSR + "' And Item = '" + QT_SRXJ + "' ";
            drvData = dvData[0];

            if (drvData["PayModeMoney"] != DBNull.Value)
            {
                dPayModeMoney += Convert.ToDecimal(drvData["PayModeMoney"]);
            }

            if (drvData["PayModeBank"] != DBNull.Value)
            {
                dPayModeBank += Convert.ToDecimal(drvData["PayModeBank"]);
            }

            if (drvData["PayModeGong"] != DBNull.Value)
            {
                dPayModeGong += Convert.ToDecimal(drvData["PayModeGong"]);
            }

            if (drvData["PayModeGZ"] != DBNull.Value)
            {
                dPayModeGZ += Convert.ToDecimal(drvData["PayModeGZ"]);
            }

            if (drvData["PayModeWX"] != DBNull.Value)
            {
                dPayModeWX += Convert.ToDecimal(drvData["PayModeWX"]);
            }

            if (drvData["PayModeZFB"] != DBNull.Value)
            {
                dPayModeZFB += Convert.ToDecimal(drvData["PayModeZFB"]);
            }

            if (drvData["BankFee"] != DBNull.Value)
            {
                dBankFee += Convert.ToDecimal(drvData["BankFee"]);
            }

            if (drvData["BankReal"] != DBNull.Value)
            {
                dBankReal += Convert.ToDecimal(drvData["BankReal"]);
            }

            // Only the grand-total row carries this Item, so filtering on Item alone is enough.
            // This filter stays on the view until QueryData clears it.
            dvData.RowFilter = "Item = '" + ZHJ + "' ";
            drvData = dvData[0];

            drvData["PayModeMoney"] = dPayModeMoney.ToString("0.00");
            drvData["PayModeBank"] = dPayModeBank.ToString("0.00");

            drvData["PayModeGong"] = dPayModeGong.ToString("0.00");
            drvData["PayModeGZ"] = dPayModeGZ.ToString("0.00");
            drvData["PayModeWX"] = dPayModeWX.ToString("0.00");
            drvData["PayModeZFB"] = dPayModeZFB.ToString("0.00");

            drvData["BankFee"] = dBankFee.ToString("0.00");
            drvData["BankReal"] = dBankReal.ToString("0.00");
        }
        #endregion

        #region 
        /// <summary>
        /// For the simplified view, removes every detail row and the main-business subtotal,
        /// keeping 5 of the 26 rows: the three Type totals, the other-business subtotal and the
        /// grand total. Each pass deletes at most one row and leaves the foreach at once, since the
        /// collection has changed. The do-while repeats until a pass deletes nothing; from a full
        /// template that means 21 passes that delete and one final pass.
        /// </summary>
        private void DeleteData()
        {
            int iCount = 0;

            do
            {
                // The count taken before each pass is compared after it. It only shrinks because
                // these rows are still in the Added state, where Delete removes them from the
                // collection.
                iCount = m_dtData.Rows.Count;

                foreach (DataRow dr in m_dtData.Rows)
                {
                    if (Convert.ToString(dr["Item"]) == ZY_LQSKSR)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_ZQSKSR)
                    {
                        dr.Delete();
                        break;
                    }

                    // Purchase and refund rows share these Item texts, so each of the six card
                    // items is deleted twice, once per section, in separate passes.
                    if (Convert.ToString(dr["Item"]) == ZY_GRCZ)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_GSCZ)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_HYLQCK)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_XYLQCK)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_HYZQCK)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == ZY_XYZQCK)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_HDCZ)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_SSSR)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_QXSR)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_BKGBF)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_QTSR)
                    {
                        dr.Delete();
                        break;
                    }

                    if (Convert.ToString(dr["Item"]) == QT_QTZC)
                    {
                        dr.Delete();
                        break;
                    }

                    // The main subtotal is removed as well. QT_SRXJ, ZHJ and the three Type totals
                    // are not in this list, so they stay.
                    if (Convert.ToString(dr["Item"]) == ZY_SRXJ)
                    {
                        dr.Delete();
                        break;
                    }
                }
            } while (iCount != m_dtData.Rows.Count);
        }
        #endregion
        #endregion

        #region Fill Data
        /// <summary>
        /// Rebinds the grid to m_dtData's DefaultView and rebuilds its columns, then sets the
        /// grid's behaviour and each column's header, width and alignment. Setting DataSource to
        /// null and clearing Columns first lets the grid generate its columns again from the new
        /// table. Every column looked up by name must exist in m_dtData; otherwise the lookup
        /// returns null and setting its properties throws.
        /// </summary>
        private void FillData()
        {
            //填充显示主数据
            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).BeginInit();

            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            // The grid shows whatever RowFilter is on this view, which is why QueryData clears the
            // filter first.
            this.htDataGridView1.DataSource = m_dtData.DefaultView;

            //设置DataGridView属性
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
            // Selection is full-row and single. Every column below is also made read-only, so the
            // grid is for display only.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //设置DataGridView列宽和格式
            DataGridViewColumn dgvc = null;

            // Class and Type have empty headers, and the Item column carries the heading for the
            // whole label area.
            dgvc = this.htDataGridView1.Columns["Class"];
            dgvc.HeaderText = "";
            dgvc.Width = 130;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["Type"];
            dgvc.HeaderText = "";
            dgvc.Width = 60;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["Item"];
            dgvc.HeaderText = "消费付款方式";
            dgvc.Width = 200;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // The nine amount columns share width 100 and right alignment; only their headers
            // differ.
            dgvc = this.htDataGridView1.Columns["PayModeMoney"];
            dgvc.HeaderText = "现金";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["PayModeBank"];
            dgvc.HeaderText = "银行卡(POS机)";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["PayModeGong"];
            dgvc.HeaderText = "对公转账";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["PayModeGZ"];
            dgvc.HeaderText = "挂账";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["PayModeWX"];
            dgvc.HeaderText = "微信";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["PayModeZFB"];
            dgvc.HeaderText = "支付宝";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["BillMoney"];
            dgvc.HeaderText = "卡值抵扣";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["BankFee"];
            dgvc.HeaderText = "POS机手续费";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvc = this.htDataGridView1.Columns["BankReal"];
            dgvc.HeaderText = "POS机实收";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            ((System.ComponentModel.ISupportInitialize)this.htDataGridView1).EndInit();
        }
        #endregion

        #region Event
        /// <summary>
        /// Queries the range currently in the pickers without changing it.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Sets today from midnight to 23:59:59, then runs the query.
        /// </summary>
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            // DoEvents handles pending messages so the pickers show the new dates before the query
            // blocks the UI thread.
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // Yesterday: the start is the previous midnight and the end is one second before
            // today's midnight, so QueryData sends the previous date twice.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date.AddDays(-1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // Month to date: from the first of the current month through today.
            this.htDateTimePickerStartDay.Value = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // Year to date: from January 1 of the current year through today.
            this.htDateTimePickerStartDay.Value = new System.DateTime(System.DateTime.Now.Year, 1, 1);
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            Application.DoEvents();
            QueryData();
        }

        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Passes the work to the grid's Export method. No query runs first, so the grid still
            // holds the report from the last FillData.
            this.htDataGridView1.Export();
        }
        #endregion
    }
}
