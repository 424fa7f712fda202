/*
 * Shows a reconciliation summary of network payments for a chosen date range, with payment, refund
 * and net totals for each of three pay columns. The constructor builds the controls and wires the
 * query button. It then sets default dates and zeroed labels, writes an entry log, and disables
 * the button if the operator lacks the query permission. On each click, QueryData runs one grouped
 * SQL query over BS_NetPay, sorts the grouped sums into six accumulators by transaction type, pay
 * mode and channel, derives the three nets and writes all nine labels. Errors go to the base
 * message area instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 对账单--网付（主要用于实体店：目前有微信刷卡，扫码付款，支付宝刷卡，扫码等支付方式）
    /// </summary>
    public partial class HTFrmBSNetPayFin : HTBaseWin03
    {
        /// <summary>
        /// Log, permission and database helpers are fetched once per form through GetInstance and
        /// used by OpenWin and QueryData.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private BLLDB _BLLDB = BLLDB.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBSNetPayFin()
        {
            InitializeComponent(); //控件初始化
            // The handler is attached after InitializeComponent because the button object only
            // exists once that method has run.
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);

            // InitWin must run before OpenWin so the defaults are in place even when OpenWin
            // disables the query button.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // The end defaults to 23:59:59 today (midnight plus one day minus one second). The
            // query compares only the date part, so the time has no effect on the filter.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            //金额初始化
            this.htLabelPayMoneyWX.Text = "0.00";
            this.htLabelRefundMoneyWX.Text = "0.00";
            this.htLabelMoneyWX.Text = "0.00";
            this.htLabelPayMoneyZFB.Text = "0.00";
            this.htLabelRefundMoneyZFB.Text = "0.00";
            this.htLabelMoneyZFB.Text = "0.00";
            this.htLabelPayMoneyTenPay.Text = "0.00";
            this.htLabelRefundMoneyTenPay.Text = "0.00";
            this.htLabelMoneyTenPay.Text = "0.00";
        }

        /// <summary>
        /// 窗体开启初始化
        /// </summary>
        private void OpenWin()
        {
            //添加系统日志
            string _Msg = "进入窗口 ★网付对账单";
            // Entering the window is recorded as a login-type log entry with an empty third
            // argument.
            _BLLLog.Add(_Msg, HTLogType.Login, "");

            //初始化操作权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSNetPayFin_Query") )
            {
                // If the permission check fails the button stays disabled, and QueryData cannot be
                // reached from this form.
                this.htButtonNormalQuery.Enabled = false;
            }
        }

        #region 获取记录
        /// <summary>
        /// 获取记录
        /// </summary>
        private void QueryData()
        {
            //信息显示
            base.WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Both dates are read after the focus changes. Only their yyyy-MM-dd text is used in
            // the SQL.
            DateTime dtStart = this.htDateTimePickerStartDay.Value;
            DateTime dtEnd = this.htDateTimePickerEndDay.Value;

            // Accumulators start at zero, so a column with no matching rows shows 0.00.
            decimal decTotalPriceRealWX = 0;//微信付款
            decimal decTotalPriceRealZFB = 0;//支付宝付款
            decimal decTotalPriceRealTenPay = 0;//财付通付款 
            decimal decTotalRefundRealWX = 0;//微信退款
            decimal decTotalRefundRealZFB = 0;//支付宝退款
            decimal decTotalRefundRealTenPay = 0;//财付通退款

            // Each net is computed only after the loop, from the finished payment and refund sums.
            decimal decTotalWX = 0;//微信合计=微信付款 - 微信退款
            decimal decTotalZFB = 0;//支付宝合计=支付宝付款 - 支付宝退款 
            decimal decTotalTenPay = 0;//财付通合计= 财付通付款 - 财付通退款 

            //SQL
            string _SQL = "Select  PayModeType ,TransType ,Channel  ,Sum(PayValue) As PayValue "
                + " From BS_NetPay "
                + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
                + " And PayStatus in ( " + Convert.ToInt32(HTNetPayStatus.PaySuccess).ToString() + " ," + Convert.ToInt32(HTNetPayStatus.Refund).ToString() + " ) "
                + " And Convert(varchar(10) ,PayTime ,121) >= '" + dtStart.ToString("yyyy-MM-dd") + "' "
                + " And Convert(varchar(10) ,PayTime ,121) <= '" + dtEnd.ToString("yyyy-MM-dd") + "' "
                + " Group By PayModeType ,TransType ,Channel ";

            //信息显示
            string _Msg = "";

            // The query keeps normal rows whose pay status is success or refund. It cuts PayTime
            // to yyyy-mm-dd text and compares it to the two dates inclusively, so whole days from
            // start through end are counted. Grouping returns one summed PayValue per pay mode,
            // transaction type and channel. Any conversion failure in the loop, such as a null
            // sum, jumps to the catch.
            try
            {
                //获取对账单总单信息
                foreach (DataRow row in _BLLDB.GetDataBySQL(_SQL, 0).Tables[0].Rows)
                {
                    //收款
                    if (Convert.ToInt32(row["TransType"]) == Convert.ToInt32(HTNetPayTransType.Transaction))
                    {
                        //财付通
                        if (Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.NetPayment))
                        {
                            // The NetPayment pay mode goes to the TenPay column whatever its
                            // channel.
                            decTotalPriceRealTenPay = decTotalPriceRealTenPay + Convert.ToDecimal(row["PayValue"]);//财付通付款
                        }
                        //微信、支付宝
                        else if (Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.Wechat)
                            || Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.AliPay))
                        {
                            //支付宝
                            if (Convert.ToInt32(row["Channel"]) == Convert.ToInt32(HTNetPayChannel.AliPay))
                            {
                                // For the Wechat or AliPay pay modes, the Channel column picks the
                                // bucket, not the pay mode. Rows matching no branch are skipped.
                                decTotalPriceRealZFB = decTotalPriceRealZFB + Convert.ToDecimal(row["PayValue"]);
                            }
                            //微信
                            else if (Convert.ToInt32(row["Channel"]) == Convert.ToInt32(HTNetPayChannel.WeChat))
                            {
                                decTotalPriceRealWX = decTotalPriceRealWX + Convert.ToDecimal(row["PayValue"]);
                            }
                        }
                    }
                    //退款
                    else if (Convert.ToInt32(row["TransType"]) == Convert.ToInt32(HTNetPayTransType.TransactionToRefund))
                    {
                        //财付通
                        if (Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.NetPayment))
                        {
                            // Refund rows follow the same mode and channel split as payments, into
                            // the refund accumulators.
                            decTotalRefundRealTenPay = decTotalRefundRealTenPay + Convert.ToDecimal(row["PayValue"]);//财付通退款
                        }
                        //微信、支付宝
                        else if (Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.Wechat)
                            || Convert.ToInt32(row["PayModeType"]) == Convert.ToInt32(HTPayModeType.AliPay))
                        {
                            //支付宝
                            if (Convert.ToInt32(row["Channel"]) == Convert.ToInt32(HTNetPayChannel.AliPay))
                            {
                                decTotalRefundRealZFB = decTotalRefundRealZFB + Convert.ToDecimal(row["PayValue"]);
                            }
                            //微信
                            else if (Convert.ToInt32(row["Channel"]) == Convert.ToInt32(HTNetPayChannel.WeChat))
                            {
                                decTotalRefundRealWX = decTotalRefundRealWX + Convert.ToDecimal(row["PayValue"]);
                            }
                        }
                    }
                }

                //微信合计=微信付款 - 微信退款
                decTotalWX = decTotalPriceRealWX - decTotalRefundRealWX;

                //支付宝合计=支付宝付款 - 支付宝退款 
                decTotalZFB = decTotalPriceRealZFB - decTotalRefundRealZFB;

                //财付通合计= 财付通付款 - 财付通退款 
                decTotalTenPay = decTotalPriceRealTenPay - decTotalRefundRealTenPay;

                //将合计金额显示在界面
                this.htLabelPayMoneyWX.Text = decTotalPriceRealWX.ToString("0.00");
                // The "0.00" format gives two decimals, for example 12.5 becomes "12.50". A net of
                // 100.00 paid minus 130.00 refunded shows "-30.00".
                this.htLabelRefundMoneyWX.Text = decTotalRefundRealWX.ToString("0.00");
                this.htLabelMoneyWX.Text = decTotalWX.ToString("0.00");

                this.htLabelPayMoneyZFB.Text = decTotalPriceRealZFB.ToString("0.00");
                this.htLabelRefundMoneyZFB.Text = decTotalRefundRealZFB.ToString("0.00");
                this.htLabelMoneyZFB.Text = decTotalZFB.ToString("0.00");

                this.htLabelPayMoneyTenPay.Text = decTotalPriceRealTenPay.ToString("0.00");
                this.htLabelRefundMoneyTenPay.Text = decTotalRefundRealTenPay.ToString("0.00");
                this.htLabelMoneyTenPay.Text = decTotalTenPay.ToString("0.00");
            }
            catch (Exception ex)
            {
                // The labels are written only after the loop finishes, so a failure leaves the
                // previous figures on screen. The return skips the success message.
                _Msg = ex.Message;
                base.WriteMsg(_Msg, true);
                return;
            }

            // Success is reported only when every row converted and all labels were updated.
            _Msg = "查询完成！";
            base.WriteMsg(_Msg, false);

        }
        #endregion 获取记录

        #region 事件

        /// <summary>
        /// 查询对账单
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // The query runs synchronously on the UI thread for each click.
            QueryData();
        }

        #endregion 事件

    }
}
