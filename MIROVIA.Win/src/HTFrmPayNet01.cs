/*
 * Takes a payment code from a scanner that types digits and presses Return, then pays the
 * caller-supplied _model through SVRNetPay. The payment runs on a worker thread, which reports its
 * result in _nPayStatus and _strPayMsg. A 1-second timer on the UI thread polls those two fields.
 * On success the form closes with OK. On failure it returns to the scanning view, shows the
 * message and waits for another scan. A second timer counts the seconds shown beside the status
 * text.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Win;

namespace MIROVIA.Win
{
    public partial class HTFrmPayNet01 : HTBaseWinShow01
    {
        public BSNetPayInfo _model = null;

        private string _strOrderCode = "";
        private DateTime _dtInPutTime = DateTime.Now;
        private int _nShowSecond = 1;

        private SVRNetPay _SVRNetPay = SVRNetPay.GetInstance();
        private int _nPayStatus = 0;
        private string _strPayMsg = "";

        public HTFrmPayNet01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.KeyDown += new KeyEventHandler(HTFrmPayNet01_KeyDown);
            this.timer1.Tick += new EventHandler(Timer1_Tick);
            this.timerPay.Tick += new EventHandler(TimerPay_Tick);

        }

        #region 私有方法

        private void InitWin()
        {
            this.SetFrmImageTitle("请扫码支付");

            this.KeyPreview = true;

            this.HideSaveButton();

            htLabelScaning.Visible = false;
            htLabelTransing.Visible = false;

            htLabelScaning.Location = new System.Drawing.Point(144, 90);
            htLabelTransing.Location = new System.Drawing.Point(144, 90);

            ShowScaning();
        }

        private void ShowScaning()
        {
            htLabelTransing.Visible = false;
            htLabelScaning.Visible = true;
            htLabelInfo.Text = "请扫码...";
            _nShowSecond = 0;
            timer1.Start();
        }

        private void ShowTransing()
        {
            htLabelScaning.Visible = false;
            htLabelTransing.Visible = true;
            htLabelInfo.Text = "支付中，请稍候...";
            _nShowSecond = 0;
            timer1.Start();
        }

        /// <summary>
        /// 扫码
        /// </summary>
        /// <param name="strScanCode"></param>
        private void ScanCode(string strScanCode)
        {
            // Scans are ignored while a payment is in progress, so only one worker thread runs at
            // a time.
            if (htLabelScaning.Visible == false)
            {
                return;
            }

            ShowTransing();

            _model.Remark = strScanCode;

            // The pending state must be reset before timerPay starts, or the timer would act on
            // the previous payment's result.
            _nPayStatus = 0;
            _strPayMsg = "";
            timerPay.Start();
            Thread threadPay = new Thread(Pay);
            threadPay.Start();
        }

        /// <summary>
        /// Runs on the worker thread and sets _nPayStatus: 0 means pending, 1 means failed (with
        /// the message in _strPayMsg), and 2 means success.
        /// </summary>
        private void Pay()
        {
            try
            {
                _SVRNetPay.Pay(_model);
                if (_model.PayStatus == Convert.ToInt32(HTNetPayStatus.Success))
                {
                    _nPayStatus = 2;
                    return;
                }
                _nPayStatus = 1;
                _strPayMsg = _model.ResponseMsg;
            }
            catch (Exception ex)
            {
                _nPayStatus = 1;
                _strPayMsg = ex.Message;
            }
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void HTFrmPayNet01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ScanCode(_strOrderCode);
                _strOrderCode = "";
                return;
            }
            // Keys more than 2 seconds apart begin a new code. For example, if "1" and "2" arrive
            // together but "3" comes 3 seconds later, the buffer holds "3".
            if (_dtInPutTime.AddSeconds(2) < DateTime.Now)
            {
                _strOrderCode = "";
            }
            // Key values 48–57 are the main-row digit keys; any other key clears the buffer.
            if (e.KeyValue < 48 || e.KeyValue > 57)
            {
                _strOrderCode = "";
                return;
            }
            // A digit key's value equals its character code, so 53 becomes '5'.
            _strOrderCode = _strOrderCode + (char)e.KeyValue;
            _dtInPutTime = DateTime.Now;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            _nShowSecond++;
            htLabelSecond.Text = _nShowSecond.ToString();
            Application.DoEvents();
        }

        private void TimerPay_Tick(object sender, EventArgs e)
        {
            // Polls the worker's result; while the status is 0 the timer keeps waiting.
            if (_nPayStatus == 0)
            {
                return;
            }

            if (_nPayStatus == 1)
            {
                timerPay.Stop();
                ShowScaning();
                WriteMsg(_strPayMsg, true);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
