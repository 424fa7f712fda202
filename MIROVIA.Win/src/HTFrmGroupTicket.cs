/*
 * Runs a group-ticket kiosk screen. Keystrokes are collected into a code, and Enter submits it for
 * lookup, for validation through the ticket service and for card dispensing. On load, InitWin
 * records the two step images and OpenWin checks the card machine. The scan panel is created only
 * when the machine answers "OK"; until then ScanCode ignores all input. A successful scan switches
 * to the finish panel and shows the ticket name and code. Any failure writes a message and leaves
 * the scan panel as it was. Each panel is created once, reused and toggled through Visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmGroupTicket : HTFrmBaseHelpWhite
    {
        /// <summary>
        /// 订单
        /// </summary>
        TKTicketVoucherDetailInfo _modelTicketVoucherDetail = null;
        /// <summary>
        /// 扫描码
        /// </summary>
        string _strOrderCode = "";
        /// <summary>
        /// 扫码时间
        /// </summary>
        DateTime _dtInPutTime = DateTime.Now;

        /// <summary>
        /// Ticket service singleton. It validates the looked-up record and throws when the ticket
        /// cannot be used.
        /// </summary>
        Service.SVRTicket _SVRTicket = Service.SVRTicket.GetInstance();
        /// <summary>
        /// 团体票
        /// </summary>
        BLL.BLLTKTicketVoucherDetail _BLLTicketVoucherDetail = BLL.BLLTKTicketVoucherDetail.GetInstance();

        
        /// <summary>
        /// Created on the first ShowScaning call. ScanCode acts only while this panel exists and is
        /// visible.
        /// </summary>
        HTUCGroupTicketScan _ucPayScan = null; //扫描
        HTUCGroupTicketFinish _ucPayFinish = null; //完成

        /// <summary>
        /// Image for a step that is not current, taken from the finish picture box in InitWin.
        /// </summary>
        System.Drawing.Image _imageStep = null;
        /// <summary>
        /// Image marking the current step, taken from the scan picture box in InitWin, so the scan
        /// step starts highlighted.
        /// </summary>
        System.Drawing.Image _imageStepCurr = null;


        public HTFrmGroupTicket()
        {
            InitializeComponent();
            
            this.DoubleBuffered = true;
            this.Load += new EventHandler(HTFrm_Load);
            this.KeyDown += new KeyEventHandler(HTFrm_KeyDown);
            this.KeyPress += new KeyPressEventHandler(HTFrm_KeyPress);
            
        }

        private void InitWin()
        {   
            LoadBGImage();  //加载背景
            this.LoadHelpText(this.Name);  //加载提示信息
            
            // Lets the form's key handlers see keystrokes before any focused child control does.
            this.KeyPreview = true;

            _imageStep = pictureBoxFinish.Image;
            _imageStepCurr = pictureBoxScan.Image;
            pictureBoxScan.Image = _imageStepCurr;
            pictureBoxFinish.Image = _imageStep;
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            #region 检测 卡机

            string strResultMsg = "";
            // The machine IP comes from a cached parameter. Any reply other than the exact string
            // "OK" is treated as an error text and shown.
            string strMachineIP = BLL.BLLAppTouch.GetInstance().GetParamWithCacheDevCardMachineIP();
            strResultMsg = Service.CardMachine.IsMachineReady(strMachineIP);
            if (strResultMsg != "OK")
            {
                this.WriteMsg(strResultMsg, true);
                return;
            }
            #endregion

            ShowScaning();
        }

        /// <summary>
        /// 扫描订单界面
        /// </summary>
        private void ShowScaning()
        {
            if (_ucPayScan != null)
            {
                _ucPayScan.Visible = false;
            }
            if (_ucPayFinish != null)
            {
                _ucPayFinish.Visible = false;
            }

            // Reused across calls, so switching screens repeatedly never adds duplicate controls.
            if (_ucPayScan == null)
            {
                _ucPayScan = new HTUCGroupTicketScan();
                _ucPayScan.Location = new System.Drawing.Point(650, 180);
                this.Controls.Add(_ucPayScan);
            }
            _ucPayScan.Visible = true;

            pictureBoxScan.Image = _imageStepCurr;
        }
        /// <summary>
        /// 显示完成界面
        /// </summary>
        private void ShowFinish()
        {
            if (_ucPayScan != null)
            {
                _ucPayScan.Visible = false;
            }
            if (_ucPayFinish != null)
            {
                _ucPayFinish.Visible = false;
            }

            if (_ucPayFinish == null)
            {
                _ucPayFinish = new HTUCGroupTicketFinish();
                _ucPayFinish.Location = new System.Drawing.Point(650, 180);
                this.Controls.Add(_ucPayFinish);
            }
            _ucPayFinish.Visible = true;

            // Dims the scan step and highlights the finish step.
            pictureBoxScan.Image = _imageStep;
            pictureBoxFinish.Image = _imageStepCurr;
        }
        /// <summary>
        /// 扫描二维码
        /// </summary>
        private void ScanCode(string strScanCode)
        {
            // Drops input while the scan panel is absent (the machine check failed) or hidden (the
            // finish panel is showing).
            if (_ucPayScan == null || !_ucPayScan.Visible)
            {
                return;
            }
            string strResultMsg = "";

            #region 检测订单
            // Clears any earlier error before this attempt.
            this.WriteMsg("", false);

            _modelTicketVoucherDetail = _BLLTicketVoucherDetail.GetModelByTicketNo(strScanCode);
            if (_modelTicketVoucherDetail == null)
            {
                strResultMsg = "非本系统票";
                this.WriteMsg(strResultMsg, true);
                return;
            }
            // Any exception from the ticket service ends the attempt with its message before a
            // card is dispensed.
            try
            {
                _SVRTicket.GroupTicket(_modelTicketVoucherDetail);
            }
            catch(Exception ex)
            {
                 strResultMsg = ex.Message;
                this.WriteMsg(strResultMsg, true);
                return;
            }
            #endregion

            #region 发卡
            string strMachineIP = BLL.BLLAppTouch.GetInstance().GetParamWithCacheDevCardMachineIP();
            // A card is dispensed only after the service call returned without throwing. The IP is
            // read again on each scan.
            strResultMsg = Service.CardMachine.DispenserCard(strMachineIP);
            if (strResultMsg != "OK")
            {
                this.WriteMsg(strResultMsg, true);
                return;
            }


            #endregion

            #region 成功信息
            //成功界面
            ShowFinish();

            //写订单信息
            _ucPayFinish.htLabelTicketName.Text = _modelTicketVoucherDetail.TicketName;
            // Shows the code as it was scanned, not a value from the looked-up record.
            _ucPayFinish.htLabelTicketNo.Text = strScanCode;
            #endregion
        }
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();  //窗体初始

            this.OpenWin();
        }

        private void HTFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the buffer as it stands. Neither the buffer nor the input time is
            // changed here.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                ScanCode(_strOrderCode);
            }
            else
            {
                // KeyDown fires before KeyPress, so a stale buffer is cleared before the new
                // character is appended. Example: keys typed from 0 to 0.5 s build the code, and
                // Enter at 0.6 s submits it. A key at 5 s comes over 2 s after the last one, so
                // the buffer restarts empty.
                if (_dtInPutTime.AddSeconds(2.0) < DateTime.Now)
                {
                    _strOrderCode = "";
                }
                // The typed character itself is appended in HTFrm_KeyPress.
                _dtInPutTime = DateTime.Now;
            }
        }

        private void HTFrm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Skips control characters such as the carriage return from Enter, so only printable
            // characters enter the code.
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            _strOrderCode = _strOrderCode + new string(e.KeyChar, 1);
        }


    }
}
