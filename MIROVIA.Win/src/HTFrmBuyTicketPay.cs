/*
 * Runs a scan-to-pay ticket purchase through three stages: scanning, transaction and finish. On
 * load it builds a net-pay record from the ticket price and global terminal settings, saves it,
 * and shows the scan panel. Digit keystrokes build up into a payment code, and Enter submits it.
 * The form then switches to the transaction panel and runs the payment on a background thread.
 * That thread only sets a status flag and message, which timerPay polls on the UI thread; on
 * success a card is dispensed, the ticket is sold, a record is printed and the finish panel is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 购票支付窗体
    /// </summary>
    public class HTFrmBuyTicketPay : HTFrmBaseHelpWhite
    {
        #region 变量 _
        //支付状态
        private int _nPayStatus = 0;

        //网络支付
        private MIROVIA.Model.BSNetPayInfo _modelNetPay;
        /// <summary>
        /// Must be set by the caller before the form loads, because OpenWin reads SellPrice from it
        /// outside any try block.
        /// </summary>
        public MIROVIA.Model.TKTicketInfo _modelTicket;

        //处理服务
        private MIROVIA.Service.SVRNetPay _SVRNetPay = MIROVIA.Service.SVRNetPay.GetInstance();
        /// <summary>
        /// Used by SaveData to sell the ticket once payment has finished.
        /// </summary>
        private MIROVIA.Service.SVRTicket _SVRTicket = MIROVIA.Service.SVRTicket.GetInstance();

        //用户控件
        private HTUCPayScan _ucPayScan;
        private HTUCPayTrans _ucPayTrans;
        private HTUCPayFinish _ucPayFinish;

        //扫码付定单
        private string _strOrderCode = "";
        /// <summary>
        /// Time of the last accepted digit; a gap of more than two seconds discards the partly
        /// built code, so only fast input, such as from a scanner, forms one code.
        /// </summary>
        private DateTime _dtInPutTime = System.DateTime.Now;
        private string _strTicketNo = "";

        /// <summary>
        /// Elapsed seconds shown on the scan and transaction panels; each of those stages resets it
        /// to 0.
        /// </summary>
        private int _nShowSecond = 1;
        /// <summary>
        /// Written by the payment thread when it fails and shown by TimerPay_Tick.
        /// </summary>
        private string _strPayMsg = "";

        /// <summary>
        /// Inactive and current step icons, both taken from the designer images in InitWin.
        /// </summary>
        private Image _imageStep;
        private Image _imageStepCurr;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public HTFrmBuyTicketPay()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.Load += HTFrm_Load;
            this.timer1.Tick += Timer1_Tick;
            this.timerPay.Tick += TimerPay_Tick;
            this.KeyDown += HTFrm_KeyDown;
        }

        #region 开窗方法 1 InitWin() OpenWin() ShowScaning() ShowTransing() ShowFinish()
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            LoadBGImage();

            LoadHelpText(this.Name);
            this.KeyPreview = true;

            // The finish box's designer image becomes the inactive icon and the scan box's becomes
            // the current one, so both must be read before any box is reassigned.
            _imageStep = pictureBoxFinish.Image;
            _imageStepCurr = pictureBoxScan.Image;

            pictureBoxScan.Image = _imageStepCurr;
            pictureBoxTrans.Image = _imageStep;
            pictureBoxFinish.Image = _imageStep;

            IsTimeOutClose = false;
        }

        /// <summary>
        /// 开窗方法
        /// </summary>
        private void OpenWin()
        {
            string strErr = "";
            // Each opening of the form creates a new record with a fresh GUID.
            _modelNetPay = new MIROVIA.Model.BSNetPayInfo();
            _modelNetPay.SysID = System.Guid.NewGuid();
            _modelNetPay.RowStatus = System.Convert.ToInt32(HTRowStatus.OK);
            _modelNetPay.RowUDTime = System.DateTime.Now;

            _modelNetPay.PayStatus = System.Convert.ToInt32(HTNetPayStatus.Start);  //支付状态
            _modelNetPay.PayModeType = System.Convert.ToInt32(HTPayModeType.Scan); //支付类型
            _modelNetPay.TransType = System.Convert.ToInt32(HTNetPayTransType.Payment); //交易类型

            _modelNetPay.TransTime = System.DateTime.Now;                //支付日期和时间
            _modelNetPay.IsUse = false;                        //业务处理状态
            _modelNetPay.PayTime = System.DateTime.Now;                    //业务办理时间

            _modelNetPay.PayValue = _modelTicket.SellPrice;          //支付金额
            _modelNetPay.StoreID = HTGlobalInfo.gsShopFix;             //商户编号
            // Padding with ten spaces lets Substring(0, 10) work for short names: "KIOSK1" stays
            // "KIOSK1", while "TERMINAL-0042" becomes "TERMINAL-0".
            _modelNetPay.RegisterID = (HTGlobalInfo.gsComputer + "          ").Substring(0, 10).Trim();     //终端号

            _modelNetPay.CasherNo = HTGlobalInfo.gsOprtNo;           //收银员

            // Placeholder response values kept until the payment service fills in real ones.
            _modelNetPay.ResponseCode = "FF";     //返回码
            _modelNetPay.ResponseMsg = "支付中";      //返回消息


            // Guid.Parse throws FormatException for a malformed ID, and nothing here catches it.
            _modelNetPay.Part = System.Guid.Parse(HTGlobalInfo.gsPartSysID);               //场ID
            _modelNetPay.Shop = System.Guid.Parse(HTGlobalInfo.gsShopSysID);              //站ID

            _modelNetPay.Computer = HTGlobalInfo.gsComputer;
            _modelNetPay.ComputerIP = HTGlobalInfo.gsComputerIP;

            _modelNetPay.CreateBy = HTGlobalInfo.gsOprtNoName;
            _modelNetPay.CreateDay = System.DateTime.Now;
            _modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _modelNetPay.ModifyDay = System.DateTime.Now;

            // If saving fails, the error is shown and the scan panel is never displayed, so
            // ScanCode then ignores every code.
            try
            {
                _SVRNetPay.AddNetPay(_modelNetPay);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            ShowScaning();
        }

        /// <summary>
        /// 显示扫码
        /// </summary>
        private void ShowScaning()
        {
            // Hides all three panels, then creates the target panel on first use at a fixed spot
            // and reuses it afterwards.
            if (_ucPayScan != null)
            {
                _ucPayScan.Visible = false;
            }

            if (_ucPayTrans != null)
            {
                _ucPayTrans.Visible = false;
            }

            if (_ucPayFinish != null)
            {
                _ucPayFinish.Visible = false;
            }

            if (_ucPayScan == null)
            {
                _ucPayScan = new HTUCPayScan();

                _ucPayScan.Location = new Point(650, 180);
                this.Controls.Add(_ucPayScan);
            }
            _ucPayScan.Visible = true;

            pictureBoxScan.Image = _imageStepCurr;
            _nShowSecond = 0;
            // timer1 ticks every 1000 ms, counting the seconds spent on this stage.
            timer1.Start();
        }

        /// <summary>
        /// 显示支付
        /// </summary>
        private void ShowTransing()
        {
            if (_ucPayScan != null)
            {
                _ucPayScan.Visible = false;
            }

            if (_ucPayTrans != null)
            {
                _ucPayTrans.Visible = false;
            }

            if (_ucPayFinish != null)
            {
                _ucPayFinish.Visible = false;
            }

            if (_ucPayTrans == null)
            {
                _ucPayTrans = new HTUCPayTrans();

                _ucPayTrans.Location = new Point(650, 180);
                this.Controls.Add(_ucPayTrans);
            }
            _ucPayTrans.Visible = true;

            pictureBoxScan.Image = _imageStep;
            pictureBoxTrans.Image = _imageStepCurr;
            _nShowSecond = 0;
            timer1.Start();
        }

        /// <summary>
        /// 显示完成
        /// </summary>
        private void ShowFinish()
        {
            if (_ucPayScan != null)
            {
                _ucPayScan.Visible = false;
            }

            if (_ucPayTrans != null)
            {
                _ucPayTrans.Visible = false;
            }

            if (_ucPayFinish != null)
            {
                _ucPayFinish.Visible = false;
            }

            if (_ucPayFinish == null)
            {
                _ucPayFinish = new HTUCPayFinish();

                _ucPayFinish.Location = new Point(650, 180);
                this.Controls.Add(_ucPayFinish);
            }
            _ucPayFinish.Visible = true;

            pictureBoxTrans.Image = _imageStep;
            pictureBoxFinish.Image = _imageStepCurr;

            // Stopping timer1 freezes the seconds counter once the purchase is done.
            timer1.Stop();
        }
        #endregion

        #region 业务方法 ScanCode()
        /// <summary>
        /// 扫描二维码
        /// </summary>
        /// <param name="strScanCode">扫描的二维码</param>
        private void ScanCode(string strScanCode)
        {
            // Accepts a code only while the scan panel is visible; ShowTransing hides it at once,
            // so a second Enter cannot start another payment.
            if (_ucPayScan == null || _ucPayScan.Visible == false)
            {
                return;
            }
            ShowTransing();
            // The scanned code travels to the payment service in Remark.
            _modelNetPay.Remark = strScanCode;

            // The status is reset before the timer and thread start, so the first tick cannot act
            // on a result from an earlier attempt.
            _nPayStatus = 0;
            _strPayMsg = "";
            this.timerPay.Start();

            // The thread does not touch any control; it only writes _nPayStatus and _strPayMsg.
            System.Threading.Thread thrd = new System.Threading.Thread(Pay);
            thrd.Start();
        }

        /// <summary>
        /// Sets status 2 on success, or 1 plus a message on a decline or an exception.
        /// </summary>
        private void Pay()
        {
            try
            {
                _SVRNetPay.Pay(_modelNetPay);
                // Success is judged by the model's PayStatus as it stands after the service call
                // returns.
                if (_modelNetPay.PayStatus == System.Convert.ToInt32(HTNetPayStatus.Finish))
                {
                    _nPayStatus = 2;
                }
                else
                {
                    _nPayStatus = 1;
                    _strPayMsg = _modelNetPay.ResponseMsg;
                }
            }
            catch (Exception ex)
            {
                _nPayStatus = 1;
                _strPayMsg = ex.Message;
            }
        }

        private void SaveData()
        {
            // The card is dispensed first; any result other than "OK" is shown and the sale stops,
            // so no ticket is sold without a card.
            string strErr = MIROVIA.Service.CardMachine.DispenserCard(MIROVIA.BLL.BLLAppTouch.GetInstance().GetParamWithCacheDevCardMachineIP());
            if (strErr != "OK")
            {
                WriteMsg(strErr, true);
                return;
            }

            try
            {
                _strTicketNo = _SVRTicket.SellTicket(_modelTicket, _modelNetPay);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            //打印记录
            MIROVIA.Service.SVRRecordPrint.GetInstance().PrintRecord(System.Convert.ToInt32(HTRecordPrint.Print_NetPlay).ToString(), _modelNetPay.BillRecordNo,false);

            // ShowFinish must run before the labels are set, because it creates _ucPayFinish on
            // first use.
            ShowFinish();
            _ucPayFinish.htLabelTicketName.Text = _modelTicket.TicketName;
            // Two-decimal format, for example 25 becomes "25.00".
            _ucPayFinish.htLabelTicketPrice.Text = _modelTicket.SellPrice.ToString("0.00");
            _ucPayFinish.htLabelTicketNo.Text = _strTicketNo;
            _ucPayFinish.htLabelOrderCode.Text = _modelNetPay.OrderCode;
            IsTimeOutClose = false;
        }
        #endregion

        #region 事件方法 _

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();

            OpenWin();
        }

        /// <summary>
        /// 响应输入事件
        /// </summary>
        private void HTFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the buffered digits and clears the buffer for the next code.
            if (e.KeyCode == Keys.Return)
            {
                ScanCode(_strOrderCode);
                _strOrderCode = "";
            }
            else
            {
                //输入超过2秒屏蔽
                if (_dtInPutTime.AddSeconds(2) < System.DateTime.Now)
                {
                    _strOrderCode = "";
                }

                // KeyValue 48–57 are the main-row digit keys; any other key, numpad digits
                // included, empties the buffer.
                if (!(e.KeyValue >= 48 && e.KeyValue <= 57))
                {
                    _strOrderCode = "";
                    return;
                }

                // For example, keys 6, 2 and 8 followed by Enter submit "628".
                _strOrderCode = _strOrderCode + new String((char)e.KeyValue, 1);
                _dtInPutTime = System.DateTime.Now;
            }
        }

        /// <summary>
        /// 计时器显示时间
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Both panels are updated whenever they exist, even while hidden.
            _nShowSecond = _nShowSecond + 1;
            if (_ucPayScan != null)
            {
                _ucPayScan.htLabelSecond.Text = _nShowSecond.ToString();
            }
            if (_ucPayTrans != null)
            {
                _ucPayTrans.htLabelSecond.Text = _nShowSecond.ToString();
            }
            // Pumps pending messages so the new count is drawn at once.
            Application.DoEvents();
        }

        private void TimerPay_Tick(object sender, EventArgs e)
        {
            // Polls once a second; 0 means the payment thread is still running.
            if (_nPayStatus == 0)
            {
                return;
            }
            // Stopping first ensures the result is handled only once.
            timerPay.Stop();

            if (_nPayStatus == 1)
            {
                // On failure the message is shown and the form stays on the transaction panel
                // without going back to scanning.
                WriteMsg(_strPayMsg, true);
                return;
            }
            SaveData();
        }
        #endregion

        #region 窗体代码
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the timers held in components along with the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBuyTicketPay));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPay = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxScan = new System.Windows.Forms.PictureBox();
            this.pictureBoxTrans = new System.Windows.Forms.PictureBox();
            this.pictureBoxFinish = new System.Windows.Forms.PictureBox();
            this.htLabelEmpNoName = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // timerPay
            // 
            this.timerPay.Interval = 1000;
            // 
            // pictureBoxScan
            // 
            this.pictureBoxScan.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxScan.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxScan.Image")));
            this.pictureBoxScan.Location = new System.Drawing.Point(172, 820);
            this.pictureBoxScan.Name = "pictureBoxScan";
            this.pictureBoxScan.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxScan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxScan.TabIndex = 66;
            this.pictureBoxScan.TabStop = false;
            // 
            // pictureBoxTrans
            // 
            this.pictureBoxTrans.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTrans.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTrans.Image")));
            this.pictureBoxTrans.Location = new System.Drawing.Point(580, 820);
            this.pictureBoxTrans.Name = "pictureBoxTrans";
            this.pictureBoxTrans.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxTrans.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTrans.TabIndex = 67;
            this.pictureBoxTrans.TabStop = false;
            // 
            // pictureBoxFinish
            // 
            this.pictureBoxFinish.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFinish.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFinish.Image")));
            this.pictureBoxFinish.Location = new System.Drawing.Point(910, 820);
            this.pictureBoxFinish.Name = "pictureBoxFinish";
            this.pictureBoxFinish.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxFinish.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxFinish.TabIndex = 68;
            this.pictureBoxFinish.TabStop = false;
            // 
            // htLabelEmpNoName
            // 
            this.htLabelEmpNoName.AutoSize = true;
            this.htLabelEmpNoName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelEmpNoName.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelEmpNoName.ForeColor = System.Drawing.Color.White;
            this.htLabelEmpNoName.Location = new System.Drawing.Point(250, 831);
            this.htLabelEmpNoName.Name = "htLabelEmpNoName";
            this.htLabelEmpNoName.Size = new System.Drawing.Size(245, 38);
            this.htLabelEmpNoName.TabIndex = 70;
            this.htLabelEmpNoName.Text = "请扫描付款码";
            this.htLabelEmpNoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.BackColor = System.Drawing.Color.Transparent;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabel1.ForeColor = System.Drawing.Color.White;
            this.htLabel1.Location = new System.Drawing.Point(652, 831);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(207, 38);
            this.htLabel1.TabIndex = 71;
            this.htLabel1.Text = "订单处理中";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabel2.ForeColor = System.Drawing.Color.White;
            this.htLabel2.Location = new System.Drawing.Point(983, 831);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(321, 38);
            this.htLabel2.TabIndex = 72;
            this.htLabel2.Text = "订单完成，请取票";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTFrmBuyTicketPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htLabelEmpNoName);
            this.Controls.Add(this.pictureBoxFinish);
            this.Controls.Add(this.pictureBoxTrans);
            this.Controls.Add(this.pictureBoxScan);
            this.Name = "HTFrmBuyTicketPay";
            this.Controls.SetChildIndex(this.pictureBoxScan, 0);
            this.Controls.SetChildIndex(this.pictureBoxTrans, 0);
            this.Controls.SetChildIndex(this.pictureBoxFinish, 0);
            this.Controls.SetChildIndex(this.htLabelEmpNoName, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFinish)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Drives the seconds counter.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Polls the payment thread's result; both timers tick every 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timerPay;
        private System.Windows.Forms.PictureBox pictureBoxScan;
        private System.Windows.Forms.PictureBox pictureBoxTrans;
        private System.Windows.Forms.PictureBox pictureBoxFinish;
        public MIROVIA.Controls.HTLabel htLabelEmpNoName;
        public MIROVIA.Controls.HTLabel htLabel1;
        public MIROVIA.Controls.HTLabel htLabel2;
        #endregion
    }
}
