/*
 * Shows a refund dialog. The caller sets the amount due, rate and pay-mode name through the
 * properties before the form loads, and the Load handler copies them into read-only boxes. The
 * user enters an amount in the numeric box, and every change to it recomputes the change and
 * converted amounts from the rate. On save, SaveData copies the entered and computed values back
 * into the backing fields, and the form closes with DialogResult OK so the caller can read the
 * result properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 退款窗体
    /// </summary>
    public class HTFrmRefundMoney : HTBaseWinShow01
    {
        //##########################################################################
        #region //全局变量 全局变量

        //要退的金额
        decimal _decUnPay = 0;
        /// <summary>
        /// Amount to refund, in local currency. InitWin and the ValueChanged handler compare the
        /// entered amount against it once that amount is multiplied by HTRate.
        /// </summary>
        public decimal HTUnPay
        {
            set
            {
                this._decUnPay = value;
            }
            get
            {
                return _decUnPay;
            }
        }


        //汇率
        private decimal _decRate = 1M;
        /// <summary>
        /// Multiplier that turns the numeric box's amount into local currency. It defaults to 1, so
        /// amounts pass through unchanged unless the caller sets a rate.
        /// </summary>
        public decimal HTRate
        {
            set
            {
                this._decRate = value;
            }
            get
            {
                return _decRate;
            }
        }


        //支付方式名称
        string _strPayModeName = "";
        public string HTPayModeName
        {
            set
            {
                this._strPayModeName = value;
            }
            get
            {
                return _strPayModeName;
            }
        }


        //支付金额
        decimal _decPayValue = 0;
        public decimal HTPayValue
        {
            set
            {
                this._decPayValue = value;
            }
            get
            {
                return _decPayValue;
            }
        }


        //找零
        decimal _decChargeValue = 0;
        public decimal HTChargeValue
        {
            set
            {
                this._decChargeValue = value;
            }
            get
            {
                return _decChargeValue;
            }
        }


        //实付
        decimal _decRealValue = 0;
        /// <summary>
        /// Output only: SaveData sets it to HTPayValue minus HTChargeValue.
        /// </summary>
        public decimal HTRealValue
        {
            set
            {
                this._decRealValue = value;
            }
            get
            {
                return _decRealValue;
            }
        }


        //转本币
        decimal _decCostValue = 0;
        /// <summary>
        /// Output only: the local-currency amount read back from the converted-amount box, which
        /// never exceeds HTUnPay.
        /// </summary>
        public decimal HTCostValue
        {
            set
            {
                this._decCostValue = value;
            }
            get
            {
                return _decCostValue;
            }
        }


        //支付凭证
        string _strPayVoucher = "";
        public string HTPayVoucher
        {
            set
            {
                this._strPayVoucher = value;
            }
            get
            {
                return _strPayVoucher;
            }
        }


        //备注
        string _strRemark = "";
        public string HTRemark
        {
            set
            {
                this._strRemark = value;
            }
            get
            {
                return _strRemark;
            }
        }


        #endregion
        //##########################################################################



        //##########################################################################
        #region //主窗体程序    主窗体程序

        public HTFrmRefundMoney()
        {
            InitializeComponent();
            // InitWin runs on Load rather than in the constructor, so the MIROVIA properties set
            // by the caller before showing the dialog are the ones displayed.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htNumericUpDownPayValue.ValueChanged += new EventHandler(htNumericUpDownPayValue_ValueChanged);
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            //设置窗口标题和图片
            this.SetFrmImageTitle(_strPayModeName + " 退款", null);
            this.htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            this.htTextBoxRate.Text = _decRate.ToString("0.00");
            // The box starts at the amount due divided by the rate. Setting Value raises
            // ValueChanged, which refills the change and converted boxes. A quotient above the
            // box's 1,000,000 maximum makes NumericUpDown throw ArgumentOutOfRangeException.
            this.htNumericUpDownPayValue.Value = _decUnPay / _decRate; 
            this.htTextBoxCharge.Text = "0.00";
            this.htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            this.htTextBoxPayVoucherNo.Text = "";
            this.htTextBoxRemark.Text = "";

            // These four boxes show computed values only, so the numeric box is the single
            // editable amount.
            this.htTextBoxUnPay.ReadOnly = true;
            this.htTextBoxRate.ReadOnly = true;
            this.htTextBoxCharge.ReadOnly = true;
            this.htTextBoxCostValue.ReadOnly = true;

            this.htNumericUpDownPayValue.Focus();
        }

        /// <summary>
        /// 保存 退款信息
        /// </summary>
        public bool SaveData()
        {
            // Takes Value unrounded, even though the box shows only two decimal places.
            this._decPayValue = htNumericUpDownPayValue.Value;


            // Parses the text the ValueChanged handler wrote, so HTChargeValue is rounded to two
            // decimals. Example: pay 20 and charge "4.62" give a real value of 15.38.
            this._decChargeValue = Convert.ToDecimal(htTextBoxCharge.Text.Trim());
            this._decRealValue = _decPayValue - _decChargeValue;
            // Parses text that ToString("0.00") wrote in the same culture, so the parse
            // round-trips.
            this._decCostValue = Convert.ToDecimal(htTextBoxCostValue.Text);

            this._strPayVoucher = htTextBoxPayVoucherNo.Text;
            this._strRemark = htTextBoxRemark.Text;
            // It returns true unconditionally, so the save button always closes the dialog with
            // OK.
            return true;
        }

        #endregion
        //##########################################################################



        //##########################################################################
        #region //方法函数 方法函数


        #endregion
        //##########################################################################



        //##########################################################################
        #region //窗体事件 窗体事件
        /// <summary>
        /// 加载窗体事件
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 确认退款
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when SaveData returns true; the caller then reads the
            // results from the MIROVIA properties.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 输入金额事件
        /// </summary>
        void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            // Converts the entered amount to local currency before comparing it with the amount
            // due.
            decimal decTemp = htNumericUpDownPayValue.Value * _decRate;
            // Example with due 100 and rate 6.5. Entering 20 gives 130, which is over 100, so the
            // change is 30 / 6.5 = "4.62" and the converted amount is capped at "100.00". Entering
            // 10 gives 65, so the change is "0.00" and the converted amount is "65.00".
            if (decTemp > _decUnPay)
            {
                //找零
                htTextBoxCharge.Text = ((decTemp - _decUnPay) / _decRate).ToString("0.00");
                // The converted amount is capped at the amount due when the entry exceeds it.
                htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            }
            else
            {
                //计算实际退款
                htTextBoxCharge.Text = "0.00";
                htTextBoxCostValue.Text = decTemp.ToString("0.00");
            }
        }

        #endregion
        //##########################################################################

        private Container components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from the finalizer path.
            // The base form disposes its own controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private HTTextBox htTextBoxCharge;
        private HTTextBox htTextBoxRate;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxUnPay;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxCostValue;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxPayVoucherNo;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel7;
        /// <summary>
        /// The only editable amount. Its ValueChanged event drives the change and converted-amount
        /// boxes.
        /// </summary>
        private HTNumericUpDown htNumericUpDownPayValue;
        private HTLabel htLabel3;
        private HTLabel htLabel2;
        private HTLabel htLabel1;

        /// <summary>
        /// Builds and lays out the controls. BeginInit and EndInit bracket the numeric box so its
        /// properties take effect together. Each SetChildIndex(…, 0) call moves that control to the
        /// front of the z-order, so the last one moved ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxCharge = new HTTextBox();
            this.htTextBoxRate = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxUnPay = new HTTextBox();
            this.htLabel5 = new HTLabel();
            this.htTextBoxCostValue = new HTTextBox();
            this.htLabel4 = new HTLabel();
            this.htTextBoxPayVoucherNo = new HTTextBox();
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel7 = new HTLabel();
            this.htNumericUpDownPayValue = new HTNumericUpDown();
            this.htLabel3 = new HTLabel();
            this.htLabel2 = new HTLabel();
            this.htLabel1 = new HTLabel();
            ((ISupportInitialize)(this.htNumericUpDownPayValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxCharge
            // 
            this.htTextBoxCharge.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxCharge.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.htTextBoxCharge.Location = new Point(524, 152);
            this.htTextBoxCharge.Name = "htTextBoxCharge";
            this.htTextBoxCharge.Size = new Size(128, 30);
            this.htTextBoxCharge.TabIndex = 174;
            // 
            // htTextBoxRate
            // 
            this.htTextBoxRate.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRate.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.htTextBoxRate.Location = new Point(524, 213);
            this.htTextBoxRate.Name = "htTextBoxRate";
            this.htTextBoxRate.Size = new Size(128, 30);
            this.htTextBoxRate.TabIndex = 173;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new Font("宋体", 15F, FontStyle.Bold);
            this.htLabel6.Location = new Point(467, 218);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(51, 20);
            this.htLabel6.TabIndex = 172;
            this.htLabel6.Text = "汇率";
            // 
            // htTextBoxUnPay
            // 
            this.htTextBoxUnPay.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxUnPay.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUnPay.Location = new Point(233, 90);
            this.htTextBoxUnPay.Name = "htTextBoxUnPay";
            this.htTextBoxUnPay.Size = new Size(238, 35);
            this.htTextBoxUnPay.TabIndex = 171;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new Font("宋体", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new Point(433, 151);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(81, 33);
            this.htLabel5.TabIndex = 170;
            this.htLabel5.Text = "找零";
            // 
            // htTextBoxCostValue
            // 
            this.htTextBoxCostValue.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxCostValue.Font = new Font("宋体", 20F, FontStyle.Bold);
            this.htTextBoxCostValue.Location = new Point(233, 209);
            this.htTextBoxCostValue.Name = "htTextBoxCostValue";
            this.htTextBoxCostValue.Size = new Size(201, 38);
            this.htTextBoxCostValue.TabIndex = 169;
            this.htTextBoxCostValue.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new Font("宋体", 24F, FontStyle.Bold);
            this.htLabel4.Location = new Point(114, 212);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(114, 33);
            this.htLabel4.TabIndex = 168;
            this.htLabel4.Text = "转本币";
            // 
            // htTextBoxPayVoucherNo
            // 
            this.htTextBoxPayVoucherNo.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherNo.Font = new Font("宋体", 18F);
            this.htTextBoxPayVoucherNo.Location = new Point(233, 270);
            this.htTextBoxPayVoucherNo.Name = "htTextBoxPayVoucherNo";
            this.htTextBoxPayVoucherNo.Size = new Size(309, 35);
            this.htTextBoxPayVoucherNo.TabIndex = 167;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new Font("宋体", 15F);
            this.htTextBoxRemark.Location = new Point(233, 328);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(475, 70);
            this.htTextBoxRemark.TabIndex = 165;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new Font("宋体", 15F);
            this.htLabel7.Location = new Point(178, 328);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(49, 20);
            this.htLabel7.TabIndex = 166;
            this.htLabel7.Text = "备注";
            // 
            // htNumericUpDownPayValue
            // 
            this.htNumericUpDownPayValue.BackColor = SystemColors.Window;
            this.htNumericUpDownPayValue.DecimalPlaces = 2;
            this.htNumericUpDownPayValue.Font = new Font("宋体", 20F);
            this.htNumericUpDownPayValue.Location = new Point(233, 148);
            this.htNumericUpDownPayValue.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.htNumericUpDownPayValue.Name = "htNumericUpDownPayValue";
            this.htNumericUpDownPayValue.Size = new Size(168, 38);
            this.htNumericUpDownPayValue.TabIndex = 164;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new Point(80, 271);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(147, 33);
            this.htLabel3.TabIndex = 163;
            this.htLabel3.Text = "退款凭证";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new Point(146, 151);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(81, 33);
            this.htLabel2.TabIndex = 162;
            this.htLabel2.Text = "实退";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new Font("宋体", 24F, FontStyle.Bold);
            this.htLabel1.Location = new Point(146, 91);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(81, 33);
            this.htLabel1.TabIndex = 161;
            this.htLabel1.Text = "应退";
            // 
            // HTFrmRefundMoney
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.ClientSize = new Size(789, 488);
            this.Controls.Add(this.htTextBoxCharge);
            this.Controls.Add(this.htTextBoxRate);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxUnPay);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxCostValue);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxPayVoucherNo);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htNumericUpDownPayValue);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmRefundMoney";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPayValue, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htTextBoxPayVoucherNo, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxCostValue, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htTextBoxUnPay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRate, 0);
            this.Controls.SetChildIndex(this.htTextBoxCharge, 0);
            ((ISupportInitialize)(this.htNumericUpDownPayValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
