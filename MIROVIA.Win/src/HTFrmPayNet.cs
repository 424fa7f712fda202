/*
 * Runs a dialog that takes one sales payment by a non-cash or external method and hands the result
 * back through its properties. The caller sets HTUnPay, HTRate, PayModeType and HTPayModeName
 * before the form loads, because the Load handler reads them once to fill the read-only fields and
 * cap the pay amount. The operator then either picks an unused net-pay record with the browse
 * button, or presses Pay. Pay saves a new net-pay record through the service, runs the
 * mode-specific payment step, and on success calls SaveData. SaveData copies the amount,
 * local-currency value, voucher and remark into fields that the properties expose, and the dialog
 * closes with OK.
 */
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 销售付款窗口。
    /// </summary>
    public class HTFrmPayNet : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 变量
        /// <summary>
        /// Shared service object used by PayExtra to store the record and by SSApiPay to run the
        /// payment call.
        /// </summary>
        private Service.SVRNetPay _SVRNetPay = Service.SVRNetPay.GetInstance();
        /// <summary>
        /// Amount due in local currency; the pay amount is this divided by the rate, so with 100
        /// due and rate 2 the operator may pay at most 50.
        /// </summary>
        private decimal _decUnPay;
        //汇率
        private decimal _decRate = 1;
        //付款方式类型
        private int _nPayModeType = 0;
        //付款方式名称
        private string _strPayModeName = "";
        //是否凭证
        private bool _bIsVoucher = false;
        //付款金额
        private decimal _decPayValue = 0;
        //本币金额
        private decimal _decCostValue = 0;
        //付款凭证
        private string _strPayVoucher ="";
        //备注
        private string _strRemark = "";
        private System.ComponentModel.IContainer components = null;
        //汇率
        private MIROVIA.Controls.HTTextBox htTextBoxRate;
        private MIROVIA.Controls.HTLabel htLabel6;
        //应付金额
        private MIROVIA.Controls.HTTextBox htTextBoxUnPay;
        //本币金额
        private MIROVIA.Controls.HTTextBox htTextBoxCostValue;
        private MIROVIA.Controls.HTLabel htLabel4;
        //付款凭证
        private MIROVIA.Controls.HTTextBox htTextBoxPayVoucherNo;
        //备注
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        //付款金额
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPayValue;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalPay;
        //获取网络付款方式
        public MIROVIA.Controls.HTButtonNormal htButtonNormalBrowNetPay;
        #endregion

        #region 属性
        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal HTUnPay
        {
            get
            {
                return _decUnPay;
            }
            set
            {
                _decUnPay = value;
            }
        }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal HTRate
        {
            get
            {
                return _decRate;
            }
            set
            {
                _decRate = value;
            }
        }
        /// <summary>
        /// 付款方式类型
        /// </summary>
        public int PayModeType
        {
            get
            {
                return _nPayModeType;
            }
            set
            {
                _nPayModeType = value;
            }
        }
        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string HTPayModeName
        {
            get
            {
                return _strPayModeName;
            }
            set
            {
                _strPayModeName = value;
            }
        }
        /// <summary>
        /// 是否凭证
        /// </summary>
        public bool HTIsVoucher
        {
            get
            {
                return _bIsVoucher;
            }
            set
            {
                _bIsVoucher = value;
            }
        }
        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal HTPayValue
        {
            get
            {
                return _decPayValue;
            }
            set
            {
                _decPayValue = value;
            }
        }
        /// <summary>
        /// 本币金额
        /// </summary>
        public decimal HTCostValue
        {
            get
            {
                return _decCostValue;
            }
            set
            {
                _decCostValue = value;
            }
        }
        /// <summary>
        /// 付款凭证
        /// </summary>
        public string HTPayVoucher
        {
            get
            {
                return _strPayVoucher;
            }
            set
            {
                _strPayVoucher = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string HTRemark
        {
            get
            {
                return _strRemark;
            }
            set
            {
                _strRemark = value;
            }
        }
        #endregion




        #region 构造函数
        /// <summary>
        /// The save button is inherited from HTBaseWinShow01, and its handler runs the same
        /// SaveData-then-close path that a successful Pay uses.
        /// </summary>
        public HTFrmPayNet()
        {
            InitializeComponent();

            this.Load += HTFrm_Load;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            this.htButtonNormalBrowNetPay.Click += htButtonNormalBrowNetPay_Click;
            this.htButtonNormalPay.Click += htButtonNormalPay_Click;
            this.htNumericUpDownPayValue.ValueChanged += htNumericUpDownPayValue_ValueChanged;

        }
        #endregion


        #region 方法
        /// <summary>
        /// 初始化窗口界面
        /// </summary>
        private void InitWin()
        {
            // HTRate must be nonzero before this runs, since the lines below divide by it and a
            // zero rate throws DivideByZeroException.
            SetFrmImageTitle(_strPayModeName + " 付款", null);

            this.htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            this.htTextBoxRate.Text = _decRate.ToString("0.00");
            // Maximum is set before Value so that a value above the designer limit of 1,000,000 is
            // not rejected; setting Value also fires ValueChanged, which recomputes the local
            // value and clears the voucher.
            this.htNumericUpDownPayValue.Maximum = _decUnPay / _decRate;
            this.htNumericUpDownPayValue.Value = _decUnPay / _decRate;
            // The local value is shown from the amount due itself rather than from the recomputed
            // product, so 100 due at rate 3 shows 100.00 even though the cap is 33.33….
            this.htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            this.htTextBoxPayVoucherNo.Text = "";
            this.htTextBoxRemark.Text = "";

            this.htTextBoxUnPay.ReadOnly = true;
            this.htTextBoxRate.ReadOnly = true;
            this.htTextBoxCostValue.ReadOnly = true;
            

            this.htNumericUpDownPayValue.Focus();
            // The amount field is disabled, so the pay amount changes only when a browsed record
            // is accepted.
            this.htNumericUpDownPayValue.Enabled = false;
        }
        /// <summary>
        /// 获取网络付款方式
        /// </summary>
        private void BrowNetPay()
        {
            WriteMsg("", false);
            
            
            List<BSNetPayInfo> listModel = new List<BSNetPayInfo>();
            // Loads the records that GetModelListNoUse returns and passes them to the picker; the
            // empty list created on the line above is replaced.
            listModel = BLL.BLLBSNetPay.GetInstance().GetModelListNoUse();

            HTFrmBrowBSNetPay win = new HTFrmBrowBSNetPay();
            win._listModel = listModel;

            if (win.ShowDialog() == DialogResult.OK)
            {
                // A record larger than the cap of amount due divided by rate is refused, and the
                // amount and voucher stay as they were.
                if(win._model.PayValue>this.htNumericUpDownPayValue.Maximum)
                {
                    //超出付款限额
                    string strMsg = "";
                    strMsg = "超出付款限额！";
                    WriteMsg(strMsg, true);
                    return;
                }
                // The amount is set before the voucher on purpose: setting Value fires
                // ValueChanged, which clears the voucher box, so the reverse order would lose the
                // record number.
                this.htNumericUpDownPayValue.Value = win._model.PayValue;
                this.htTextBoxPayVoucherNo.Text = win._model.RecordNo;
            }
        }
        /// <summary>
        /// 执行非现金额付款
        /// </summary>
        private void PayExtra()
        {
            WriteMsg("", false);

            String strMsg = "";
            String strValue = "";

            // Builds a new record for this payment with a fresh SysID, Waiting status and
            // in-progress response values; its fields are filled from the current operator, shop
            // and computer globals.
            BSNetPayInfo model = new BSNetPayInfo();
 
            model.SysID = Guid.NewGuid();
            model.RowStatus = Convert.ToInt32(HTRowStatus.Enable);
            model.RowUDTime = DateTime.Now;

            model.PayStatus = Convert.ToInt32(HTNetPayStatus.Waiting);
            model.PayModeType =_nPayModeType ;
            model.TransType = Convert.ToInt32(HTNetPayTransType.Casher);

            model.TransTime = DateTime.Now;
            model.IsUse = false;
            model.PayTime = DateTime.Now;
            model.PayValue = this.htNumericUpDownPayValue.Value;

            #region 门店信息
            model.StoreID = HTGlobalInfo.gsShopFix;
            // Pads the computer name with ten spaces, keeps the first ten characters and trims, so
            // a short name such as "POS1" gives "POS1" without Substring throwing, and a longer
            // name is cut to ten characters.
            model.RegisterID = (HTGlobalInfo.gsComputer + "          ").Substring(0, 10).Trim();

            model.CasherNo = HTGlobalInfo.gsOprtNo;
            #endregion

            model.ResponseCode = "FF";
            model.ResponseMsg = "支付中";           

            #region 数据所在门店的系统标识

            // Guid.Parse throws FormatException on a malformed id, and these lines are outside the
            // try block below, so such an error leaves PayExtra unhandled.
            model.Part = System.Guid.Parse(HTGlobalInfo.gsPartSysID);

            model.Shop = System.Guid.Parse(HTGlobalInfo.gsShopSysID);
            #endregion

            #region 计算机信息
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            #endregion

            #region 制单、修改信息
            model.CreateBy = HTGlobalInfo.gsOprtNoName;

            model.CreateDay = DateTime.Now;

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;

            model.ModifyDay = DateTime.Now;
            #endregion

            try
            {
                // The string returned here becomes the voucher number if the payment succeeds; if
                // the call throws, its message is shown and nothing else runs.
                strValue=_SVRNetPay.AddNetPay(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // Picks the payment step by mode type; any other type runs neither step.
            if(_nPayModeType==Convert.ToInt32(HTPayModeType.CashOuter))
            {
                SSApiPay(model);
            }
            else if(_nPayModeType==Convert.ToInt32(HTPayModeType.AliPayOuter))
            {
                SSPay(model);
            }

            // The bool results of SSApiPay and SSPay are not used; success is judged only by
            // PayStatus on the same model object that was passed to them.
            if (model.PayStatus ==Convert.ToInt32(HTNetPayStatus.Success))
            {
                // Filling the voucher here satisfies the non-empty voucher check in SaveData.
                this.htTextBoxPayVoucherNo.Text = strValue;

                //执行支付
                if (SaveData())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                // Shows whatever ResponseMsg the model holds, which is the in-progress text set
                // above unless a payment step changed it.
                strMsg = model.ResponseMsg;
                WriteMsg(strMsg, true);
                return;
            }
            
        }




        /// <summary>
        /// 执行API支付
        /// </summary>
        private bool SSApiPay(BSNetPayInfo model)
        {
            string strMsg = "";
            try
            {
                // Any exception is caught, its message is shown and false is returned.
                _SVRNetPay.Pay(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 执行非API支持付款
        /// </summary>
        private bool SSPay(BSNetPayInfo model)
        {
            // The second dialog receives this same model instance, so the status it leaves on the
            // model is what PayExtra checks afterwards.
            HTFrmPayNet01 win = new HTFrmPayNet01();
            win._model = model;
            if (win.ShowDialog() == DialogResult.OK)
            {
                return true;
            
            }
            else
            {
                return false;
            
            }
        }



        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // Pay amount and local value are written to their fields before the voucher check, so
            // they are updated even when the method returns false.
            WriteMsg("", false);

            //付款金额
            this._decPayValue = this.htNumericUpDownPayValue.Value;
            //本币金额
            this._decCostValue = System.Convert.ToDecimal(this.htTextBoxCostValue.Text);
            // The voucher box is read-only, so it gets text only from BrowNetPay or a successful
            // PayExtra, and any change of amount empties it again.
            if (this.htTextBoxPayVoucherNo.Text.Trim() == "")
            {
                String strMsg = "请输入凭证！";
                WriteMsg(strMsg, true);
                return false;
            }
            //付款凭证
            this._strPayVoucher = this.htTextBoxPayVoucherNo.Text;
            //备注
            this._strRemark = this.htTextBoxRemark.Text;

            return true;
        }
        #endregion


        #region 事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        /// <summary>
        /// Recomputes the local-currency value as amount times rate, for example 50 × 2 shows
        /// 100.00.
        /// </summary>
        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decValue = this.htNumericUpDownPayValue.Value * this._decRate;
            htTextBoxCostValue.Text = decValue.ToString("0.00");
            // Drops any voucher obtained for the previous amount, so SaveData refuses until a new
            // one is set.
            this.htTextBoxPayVoucherNo.Text = "";
        }

        private void htButtonNormalBrowNetPay_Click(object sender, EventArgs e)
        {
            BrowNetPay();
        }

        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            PayExtra();
        }
        #endregion



        #region 界面生成的代码
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the base class then disposes the form and its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxRate = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxUnPay = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxCostValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayVoucherNo = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalPay = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowNetPay = new MIROVIA.Controls.HTButtonNormal();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxRate
            // 
            this.htTextBoxRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htTextBoxRate.Location = new System.Drawing.Point(524, 213);
            this.htTextBoxRate.Name = "htTextBoxRate";
            this.htTextBoxRate.Size = new System.Drawing.Size(128, 30);
            this.htTextBoxRate.TabIndex = 173;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel6.Location = new System.Drawing.Point(467, 218);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(51, 20);
            this.htLabel6.TabIndex = 172;
            this.htLabel6.Text = "汇率";
            // 
            // htTextBoxUnPay
            // 
            this.htTextBoxUnPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUnPay.Font = new System.Drawing.Font("宋体",18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUnPay.Location = new System.Drawing.Point(233, 90);
            this.htTextBoxUnPay.Name = "htTextBoxUnPay";
            this.htTextBoxUnPay.Size = new System.Drawing.Size(238, 35);
            this.htTextBoxUnPay.TabIndex = 171;
            // 
            // htTextBoxCostValue
            // 
            this.htTextBoxCostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostValue.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostValue.Location = new System.Drawing.Point(233, 209);
            this.htTextBoxCostValue.Name = "htTextBoxCostValue";
            this.htTextBoxCostValue.Size = new System.Drawing.Size(201, 38);
            this.htTextBoxCostValue.TabIndex = 169;
            this.htTextBoxCostValue.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(114, 212);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(114, 33);
            this.htLabel4.TabIndex = 168;
            this.htLabel4.Text = "转本币";
            // 
            // htTextBoxPayVoucherNo
            // 
            this.htTextBoxPayVoucherNo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxPayVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherNo.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxPayVoucherNo.Location = new System.Drawing.Point(233, 270);
            this.htTextBoxPayVoucherNo.Name = "htTextBoxPayVoucherNo";
            this.htTextBoxPayVoucherNo.ReadOnly = true;
            this.htTextBoxPayVoucherNo.Size = new System.Drawing.Size(309, 35);
            this.htTextBoxPayVoucherNo.TabIndex = 167;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(233, 328);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(475, 70);
            this.htTextBoxRemark.TabIndex = 165;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(178, 328);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 166;
            this.htLabel7.Text = "备注";
            // 
            // htNumericUpDownPayValue
            // 
            this.htNumericUpDownPayValue.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPayValue.DecimalPlaces = 2;
            this.htNumericUpDownPayValue.Font = new System.Drawing.Font("宋体", 20F);
            this.htNumericUpDownPayValue.Location = new System.Drawing.Point(233, 148);
            this.htNumericUpDownPayValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownPayValue.Name = "htNumericUpDownPayValue";
            this.htNumericUpDownPayValue.Size = new System.Drawing.Size(168, 38);
            this.htNumericUpDownPayValue.TabIndex = 164;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(80, 271);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 163;
            this.htLabel3.Text = "付款凭证";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(146, 151);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 162;
            this.htLabel2.Text = "实付";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(146, 91);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(81, 33);
            this.htLabel1.TabIndex = 161;
            this.htLabel1.Text = "应付";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 18F);
            this.htButtonNormalPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 48;
            this.htButtonNormalPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPay.HTImage = null;
            this.htButtonNormalPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPay.HTShowFrame = true;
            this.htButtonNormalPay.HTShowImage = true;
            this.htButtonNormalPay.HTShowSelect = false;
            this.htButtonNormalPay.HTShowText = true;
            this.htButtonNormalPay.HTSysID = "";
            this.htButtonNormalPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(601, 264);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(107, 47);
            this.htButtonNormalPay.TabIndex = 174;
            this.htButtonNormalPay.Text = "支 付";
            // 
            // htButtonNormalBrowNetPay
            // 
            this.htButtonNormalBrowNetPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowNetPay.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowNetPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowNetPay.HTAlphaMouse = 64;
            this.htButtonNormalBrowNetPay.HTAlphaNormal = 180;
            this.htButtonNormalBrowNetPay.HTAlphaSelect = 48;
            this.htButtonNormalBrowNetPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowNetPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowNetPay.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowNetPay.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowNetPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowNetPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowNetPay.HTImage = null;
            this.htButtonNormalBrowNetPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowNetPay.HTShowFrame = true;
            this.htButtonNormalBrowNetPay.HTShowImage = true;
            this.htButtonNormalBrowNetPay.HTShowSelect = false;
            this.htButtonNormalBrowNetPay.HTShowText = true;
            this.htButtonNormalBrowNetPay.HTSysID = "";
            this.htButtonNormalBrowNetPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalBrowNetPay.HTTextDiffImage = 5;
            this.htButtonNormalBrowNetPay.Location = new System.Drawing.Point(555, 276);
            this.htButtonNormalBrowNetPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowNetPay.Name = "htButtonNormalBrowNetPay";
            this.htButtonNormalBrowNetPay.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowNetPay.TabIndex = 200;
            this.htButtonNormalBrowNetPay.TabStop = false;
            this.htButtonNormalBrowNetPay.Text = "...";
            // 
            // HTFrmPayNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(789, 488);
            this.Controls.Add(this.htButtonNormalBrowNetPay);
            this.Controls.Add(this.htButtonNormalPay);
            this.Controls.Add(this.htTextBoxRate);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxUnPay);
            this.Controls.Add(this.htTextBoxCostValue);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxPayVoucherNo);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownPayValue);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmPayNet";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPayValue, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayVoucherNo, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxCostValue, 0);
            this.Controls.SetChildIndex(this.htTextBoxUnPay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRate, 0);
            this.Controls.SetChildIndex(this.htButtonNormalPay, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowNetPay, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
