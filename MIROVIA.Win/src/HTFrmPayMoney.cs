/*
 * Takes one payment against an amount still owed, where the amount paid is in a payment currency
 * and is converted to local currency by a rate. The caller sets HTUnPay, HTRate and HTPayModeName
 * before the form loads. The Load handler calls InitWin, which fills and locks the display boxes,
 * and every change to the paid amount recalculates the excess and the converted amount into two
 * text boxes. The save button calls SaveData, which copies the control contents into the fields
 * and then closes the form with DialogResult OK, so the caller reads the results back through the
 * properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗体：收银窗体
    /// </summary>
    public class HTFrmPayMoney : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 定义变量
        /// <summary>
        /// 应付（未付）金额
        /// </summary>
        private decimal _decUnPay;

        /// <summary>
        /// 汇率
        /// </summary>
        private decimal _decRate = 1;

        /// <summary>
        /// 付款方式名称
        /// </summary>
        private string _strPayModeName = "";

        /// <summary>
        /// 付款金额
        /// </summary>
        private decimal _decPayValue = 0;

        /// <summary>
        /// 手续费
        /// </summary>
        private decimal _decChargeValue;

        /// <summary>
        /// 实际支付
        /// </summary>
        private decimal _decRealValue;

        /// <summary>
        /// 找零金额
        /// </summary>
        private decimal _decCostValue;

        /// <summary>
        /// 付款凭证
        /// </summary>
        private string _strPayVoucher = "";

        /// <summary>
        /// 备注
        /// </summary>
        private string _strRemark = "";
        #endregion 定义变量

        #region 构造函数
        /// <summary>
        /// <para>功能：构造函数（用于取得窗体的基本信息）</para>
        /// <para>日期：2007-08-08</para>
        /// </summary>
        public HTFrmPayMoney()
        {
            // InitializeComponent must run first, because the handlers below attach to controls
            // that it creates.
            InitializeComponent();

            // 窗体载入事件
            this.Load += new System.EventHandler(this.HTFrm_Load);

            // 保存按钮的事件
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            // 付款金额的事件
            this.htNumericUpDownPayValue.ValueChanged += new System.EventHandler(this.htNumericUpDownPayValue_ValueChanged);
        }
        #endregion 构造函数

        #region 属性部分
        /// <summary>
        /// <para>功能：应付（未付）金额</para>
        /// <para>日期：2011-07-04</para>
        /// </summary>
        public decimal HTUnPay
        {
            get
            {
                return _decUnPay;
            }
            // The value is read only in InitWin and in the ValueChanged handler, so it must be set
            // before the form loads in order to show.
            set
            {
                _decUnPay = value;
            }
        }

        /// <summary>
        /// <para>功能：汇率</para>
        /// <para>日期：2012-11-26</para>
        /// </summary>
        public decimal HTRate
        {
            get
            {
                return _decRate;
            }
            // InitWin and the ValueChanged handler both divide by this value, so 0 throws
            // DivideByZeroException when the form loads; the default of 1 makes the paid amount
            // equal to local currency.
            set
            {
                _decRate = value;
            }
        }

        /// <summary>
        /// <para>功能：付款方式名称</para>
        /// <para>日期：2011-07-04</para>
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
        /// <para>功能：付款金额</para>
        /// <para>日期：2011-07-04</para>
        /// </summary>
        public decimal HTPayValue
        {
            get
            {
                return _decPayValue;
            }
            // InitWin never reads this field and SaveData overwrites it, so a value set before
            // showing the form has no effect on it.
            set
            {
                _decPayValue = value;
            }
        }

        /// <summary>
        /// <para>功能：手续费</para>
        /// <para>日期：2012-11-26</para>
        /// </summary>
        public decimal HTChargeValue
        {
            get
            {
                return _decChargeValue;
            }
            set
            {
                _decChargeValue = value;
            }
        }

        /// <summary>
        /// <para>功能：实际支付</para>
        /// <para>日期：2012-11-26</para>
        /// </summary>
        public decimal HTRealValue
        {
            get
            {
                return _decRealValue;
            }
            // SaveData always recomputes this as the paid amount minus the charge, replacing any
            // value set earlier.
            set
            {
                _decRealValue = value;
            }
        }

        /// <summary>
        /// <para>功能：找零金额</para>
        /// <para>日期：2011-07-04</para>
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
        /// <para>功能：付款凭证</para>
        /// <para>日期：2011-07-04</para>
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
        /// <para>功能：备注</para>
        /// <para>日期：2011-07-04</para>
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
        #endregion 属性部分

        #region 初始化和验证
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            this.SetFrmImageTitle(this._strPayModeName + " 付款", null);

            this.htTextBoxUnPay.Text = this._decUnPay.ToString("0.00");
            this.htTextBoxRate.Text = this._decRate.ToString("0.00");
            // The pay box starts at the unpaid amount converted into payment currency; for
            // example, 700 owed at rate 7 gives 100. If this assignment raises ValueChanged, the
            // next two lines overwrite what the handler wrote.
            this.htNumericUpDownPayValue.Value = this._decUnPay / this._decRate;
            this.htTextBoxCharge.Text = "0.00";
            this.htTextBoxCostValue.Text = this._decUnPay.ToString("0.00");

            this.htTextBoxPayVoucherNo.Text = "";
            this.htTextBoxRemark.Text = "";

            // These four boxes are outputs only; the pay, voucher and remark boxes stay editable.
            this.htTextBoxUnPay.ReadOnly = true;
            this.htTextBoxRate.ReadOnly = true;
            this.htTextBoxCharge.ReadOnly = true;
            this.htTextBoxCostValue.ReadOnly = true;

            // 主控件聚焦
            this.htNumericUpDownPayValue.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            this._decPayValue = this.htNumericUpDownPayValue.Value;
            // The text was written with ToString("0.00") under the current culture, so
            // Convert.ToDecimal reads it back under the same culture, but only at two-decimal
            // precision.
            this._decChargeValue = Convert.ToDecimal(this.htTextBoxCharge.Text.Trim());
            // The real value is the part of the payment that covers the debt, in payment currency;
            // for example, 110 paid with 10 excess gives 100.
            this._decRealValue = this._decPayValue - this._decChargeValue;
            // This is the local-currency amount applied, capped at the unpaid amount by the
            // ValueChanged handler.
            this._decCostValue = Convert.ToDecimal(this.htTextBoxCostValue.Text);
            this._strPayVoucher = this.htTextBoxPayVoucherNo.Text;
            this._strRemark = this.htTextBoxRemark.Text;

            // The only return is true, so a click on save ends with DialogResult OK unless a
            // conversion above throws.
            return true;
        }
        #endregion 初始化和验证

        #region 窗体事件
        /// <summary>
        /// <para>功能：窗体打开时加载数据</para>
        /// <para>日期：2009-02-03</para>
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        #endregion 窗体事件

        #region 保存/修改数据相关
        /// <summary>
        /// <para>功能：保存</para>
        /// <para>日期：2007-09-22</para>
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes only when SaveData returns true; after OK, the caller reads the
            // results from the properties.
            if(this.SaveData())
            {
                // 设置按钮属性
                this.DialogResult = DialogResult.OK;

                // 执行方法
                this.Close();
            }
        }
        #endregion 保存/修改数据相关

        #region 付款金额 - 改变事件
        /// <summary>
        /// <para>功能：付款金额 - 改变事件</para>
        /// <para>日期：2007-10-23</para>
        /// </summary>
        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            // Converts the entered amount into local currency so that it can be compared with the
            // unpaid amount.
            decimal decTempValue = this.htNumericUpDownPayValue.Value * this._decRate;

            // 如果付款金额大于未付金额
            if(decTempValue > this._decUnPay)
            {
                // Worked example: unpaid 700, rate 7, entry 110 gives 770, which exceeds 700. The
                // charge box then shows (770 − 700) / 7 = 10.00 in payment currency, and the cost
                // box shows 700.00. The designer places the 找零 label on the charge box's row and
                // the 转本币 label beside the cost box.
                this.htTextBoxCharge.Text = ((decTempValue - this._decUnPay) / this._decRate).ToString("0.00");
                this.htTextBoxCostValue.Text = this._decUnPay.ToString("0.00");
            }
            else
            {
                // At or below the unpaid amount there is no excess: an entry of 50 at rate 7 shows
                // 0.00 and 350.00.
                this.htTextBoxCharge.Text = "0.00";
                this.htTextBoxCostValue.Text = decTempValue.ToString("0.00");
            }
        }
        #endregion 付款金额 - 改变事件

        #region 窗体类自动生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container here; the base class handles the rest of the
            // cleanup.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxUnPay = new MIROVIA.Controls.HTTextBox();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCostValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayVoucherNo = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRate = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxCharge = new MIROVIA.Controls.HTTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxUnPay
            // 
            this.htTextBoxUnPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUnPay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUnPay.Location = new System.Drawing.Point(218, 83);
            this.htTextBoxUnPay.Name = "htTextBoxUnPay";
            this.htTextBoxUnPay.Size = new System.Drawing.Size(238, 35);
            this.htTextBoxUnPay.TabIndex = 157;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(418, 144);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(81, 33);
            this.htLabel5.TabIndex = 155;
            this.htLabel5.Text = "找零";
            // 
            // htTextBoxCostValue
            // 
            this.htTextBoxCostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostValue.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostValue.Location = new System.Drawing.Point(218, 202);
            this.htTextBoxCostValue.Name = "htTextBoxCostValue";
            this.htTextBoxCostValue.Size = new System.Drawing.Size(201, 38);
            this.htTextBoxCostValue.TabIndex = 154;
            this.htTextBoxCostValue.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(99, 205);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(114, 33);
            this.htLabel4.TabIndex = 153;
            this.htLabel4.Text = "转本币";
            // 
            // htTextBoxPayVoucherNo
            // 
            this.htTextBoxPayVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherNo.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxPayVoucherNo.Location = new System.Drawing.Point(218, 263);
            this.htTextBoxPayVoucherNo.Name = "htTextBoxPayVoucherNo";
            this.htTextBoxPayVoucherNo.Size = new System.Drawing.Size(309, 35);
            this.htTextBoxPayVoucherNo.TabIndex = 152;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(218, 321);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(475, 70);
            this.htTextBoxRemark.TabIndex = 150;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(163, 321);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 151;
            this.htLabel7.Text = "备注";
            // 
            // htNumericUpDownPayValue
            // 
            this.htNumericUpDownPayValue.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPayValue.DecimalPlaces = 2;
            this.htNumericUpDownPayValue.Font = new System.Drawing.Font("宋体", 20F);
            this.htNumericUpDownPayValue.Location = new System.Drawing.Point(218, 141);
            this.htNumericUpDownPayValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownPayValue.Name = "htNumericUpDownPayValue";
            this.htNumericUpDownPayValue.Size = new System.Drawing.Size(168, 38);
            this.htNumericUpDownPayValue.TabIndex = 149;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(65, 264);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 148;
            this.htLabel3.Text = "付款凭证";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(131, 144);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 147;
            this.htLabel2.Text = "实付";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(131, 84);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(81, 33);
            this.htLabel1.TabIndex = 146;
            this.htLabel1.Text = "应付";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel6.Location = new System.Drawing.Point(452, 211);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(51, 20);
            this.htLabel6.TabIndex = 158;
            this.htLabel6.Text = "汇率";
            // 
            // htTextBoxRate
            // 
            this.htTextBoxRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htTextBoxRate.Location = new System.Drawing.Point(509, 206);
            this.htTextBoxRate.Name = "htTextBoxRate";
            this.htTextBoxRate.Size = new System.Drawing.Size(128, 30);
            this.htTextBoxRate.TabIndex = 159;
            // 
            // htTextBoxCharge
            // 
            this.htTextBoxCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCharge.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCharge.Location = new System.Drawing.Point(509, 145);
            this.htTextBoxCharge.Name = "htTextBoxCharge";
            this.htTextBoxCharge.Size = new System.Drawing.Size(128, 30);
            this.htTextBoxCharge.TabIndex = 160;
            // 
            // HTFrmPayMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(789, 488);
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
            this.Name = "HTFrmPayMoney";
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
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows 窗体设计器生成的代码

        /// <summary>
        /// These are designer-created controls; InitWin makes four of the text boxes read-only, and
        /// SaveData reads values back from the pay, charge, cost, voucher and remark controls.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxUnPay;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxCostValue;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxPayVoucherNo;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPayValue;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxRate;
        private MIROVIA.Controls.HTTextBox htTextBoxCharge;
        #endregion 窗体类自动生成的代码
    }
}
