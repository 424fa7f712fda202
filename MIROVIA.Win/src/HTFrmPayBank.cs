/*
 * Shows a bank payment dialog: the caller fills the HT properties, and on Load InitWin copies them
 * into read-only boxes and sets the pay spinner to the unpaid amount divided by the rate. Each
 * change to the spinner rewrites the converted amount as spinner value times rate. On save,
 * SaveData checks for a voucher number when one is required and copies the control values back
 * into the fields. The form then closes with DialogResult.OK, and the caller reads the results
 * from the same properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;


namespace MIROVIA.Win
{
	/// <summary>
	/// 银行付款界面
	/// </summary>
	public class HTFrmPayBank : HTBaseWinShow01
    {
        #region 变量
        private decimal _decUnPay = 0.00M;
        /// <summary>
        /// Defaults to 1, so if the caller never sets the rate, the spinner starts at the full
        /// unpaid amount. The rate must not be zero, because InitWin divides by it.
        /// </summary>
        private decimal _decRate = 1.00M;
        private string _strPayModeName = "";
        private bool _bIsVoucher = false;
        private decimal _decPayValue = 0.00M;
        private decimal _decCostValue = 0.00M;
        private string _strPayVoucher = "";
        private string _strRemark = "";

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmPayBank()
        {
            InitializeComponent();

            #region add event
            // Callers set the MIROVIA properties before showing the form, because InitWin reads
            // them on Load.
            this.Load += new System.EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.htNumericUpDownPayValue.ValueChanged += new System.EventHandler(this.htNumericUpDownPayValue_ValueChanged);
            #endregion
        }

        #region 参数
        /// <summary>
        /// 未付金额
        /// </summary>
        public decimal HTUnPay
        {
            get { return _decUnPay; }
            set { _decUnPay = value; }
        }

        /// <summary>
        /// 汇率
        /// </summary>
        public decimal HTRate
        {
            get { return _decRate;  }
            set { _decRate = value; }
        }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string HTPayModeName
        {
            get { return _strPayModeName; }
            set { _strPayModeName = value; }
        }

        /// <summary>
        /// 是否凭证
        /// </summary>
        public bool HTIsVoucher
        {
            get { return _bIsVoucher; }
            set { _bIsVoucher = value; }
        }

        /// <summary>
        /// 付款金额
        /// </summary>
        public decimal HTPayValue
        {
            get { return _decPayValue; }
            set { _decPayValue = value; }
        }

        /// <summary>
        /// 冲抵金额
        /// </summary>
        public decimal HTCostValue
        {
            get { return _decCostValue; }
            set { _decCostValue = value; }
        }

        /// <summary>
        /// 付款凭证
        /// </summary>
        public string HTPayVoucher
        {
            get { return _strPayVoucher; }
            set { _strPayVoucher = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        #endregion

        #region 初始化
        /// <summary>
		/// 初始化窗体
		/// </summary>
		private void InitWin()
		{
            this.SetFrmImageTitle(_strPayModeName + " 付款", null);
            this.htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            this.htTextBoxRate.Text = _decRate.ToString("0.00");
            // Maximum is set before Value because setting Value above the current Maximum (1000000
            // from the designer) throws. For example, unpaid 700 at rate 7 gives a maximum and
            // starting value of 100.
            this.htNumericUpDownPayValue.Maximum = _decUnPay / _decRate;
            // Changing Value raises ValueChanged, which writes 100 * 7 = "700.00" into the
            // converted box. The next line then overwrites that box.
            this.htNumericUpDownPayValue.Value = _decUnPay / _decRate;

            // Writes the unpaid amount directly rather than the spinner-times-rate product, so the
            // converted box starts equal to the amount owed.
            this.htTextBoxCostValue.Text = _decUnPay.ToString("0.00");

            this.htTextBoxPayVoucherNo.Text = "";
            this.htTextBoxRemark.Text = "";

            this.htTextBoxUnPay.ReadOnly = true;
            this.htTextBoxRate.ReadOnly = true;
            this.htTextBoxCostValue.ReadOnly = true;

            this.htNumericUpDownPayValue.Focus();
        }
        #endregion

        #region 函数区
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            // Writing an empty message first clears any error left over from an earlier failed
            // save.
            string _strMsg = "";
             /////提示消息区 
            this.WriteMsg(_strMsg, false);

            #region check
            //判断是否凭证
            if (_bIsVoucher && this.htTextBoxPayVoucherNo.Text.Trim() == "")
            {
                _strMsg = "请输入凭证！";
                this.WriteMsg(_strMsg, true);
                return false;
            }
            #endregion

            #region prepare data
            _decPayValue = this.htNumericUpDownPayValue.Value;
            // Parses the text written by the ValueChanged handler, so the converted amount keeps
            // only the two decimals shown in the box.
            _decCostValue = Convert.ToDecimal(this.htTextBoxCostValue.Text);
            _strPayVoucher = this.htTextBoxPayVoucherNo.Text;
            _strRemark = this.htTextBoxRemark.Text;
            #endregion

           return true;
        }
        #endregion

        /// <summary>
        /// The container is disposed only on an explicit dispose and only if it was created. The
        /// base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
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
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).BeginInit();
            this.SuspendLayout();
            this.htTextBoxRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htTextBoxRate.Location = new System.Drawing.Point(524, 213);
            this.htTextBoxRate.Name = "htTextBoxRate";
            this.htTextBoxRate.Size = new System.Drawing.Size(128, 30);
            this.htTextBoxRate.TabIndex = 173;
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel6.Location = new System.Drawing.Point(467, 218);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(51, 20);
            this.htLabel6.TabIndex = 172;
            this.htLabel6.Text = "汇率";
            this.htTextBoxUnPay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxUnPay.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxUnPay.Location = new System.Drawing.Point(233, 90);
            this.htTextBoxUnPay.Name = "htTextBoxUnPay";
            this.htTextBoxUnPay.Size = new System.Drawing.Size(238, 35);
            this.htTextBoxUnPay.TabIndex = 171;
            this.htTextBoxCostValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCostValue.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.htTextBoxCostValue.Location = new System.Drawing.Point(233, 209);
            this.htTextBoxCostValue.Name = "htTextBoxCostValue";
            this.htTextBoxCostValue.Size = new System.Drawing.Size(201, 38);
            this.htTextBoxCostValue.TabIndex = 169;
            this.htTextBoxCostValue.TabStop = false;
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(114, 212);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(114, 33);
            this.htLabel4.TabIndex = 168;
            this.htLabel4.Text = "转本币";
            this.htTextBoxPayVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayVoucherNo.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxPayVoucherNo.Location = new System.Drawing.Point(233, 270);
            this.htTextBoxPayVoucherNo.Name = "htTextBoxPayVoucherNo";
            this.htTextBoxPayVoucherNo.Size = new System.Drawing.Size(309, 35);
            this.htTextBoxPayVoucherNo.TabIndex = 167;
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(233, 328);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(475, 70);
            this.htTextBoxRemark.TabIndex = 165;
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(178, 328);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 166;
            this.htLabel7.Text = "备注";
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
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(80, 271);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(147, 33);
            this.htLabel3.TabIndex = 163;
            this.htLabel3.Text = "付款凭证";
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(146, 151);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(81, 33);
            this.htLabel2.TabIndex = 162;
            this.htLabel2.Text = "实付";
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(146, 91);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(81, 33);
            this.htLabel1.TabIndex = 161;
            this.htLabel1.Text = "应付";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.ClientSize = new System.Drawing.Size(789, 488);
            base.Controls.Add(this.htTextBoxRate);
            base.Controls.Add(this.htLabel6);
            base.Controls.Add(this.htTextBoxUnPay);
            base.Controls.Add(this.htTextBoxCostValue);
            base.Controls.Add(this.htLabel4);
            base.Controls.Add(this.htTextBoxPayVoucherNo);
            base.Controls.Add(this.htTextBoxRemark);
            base.Controls.Add(this.htLabel7);
            base.Controls.Add(this.htNumericUpDownPayValue);
            base.Controls.Add(this.htLabel3);
            base.Controls.Add(this.htLabel2);
            base.Controls.Add(this.htLabel1);
            base.Name = "HTFrmPayBank";
            base.Controls.SetChildIndex(this.htLabel1, 0);
            base.Controls.SetChildIndex(this.htLabel2, 0);
            base.Controls.SetChildIndex(this.htLabel3, 0);
            base.Controls.SetChildIndex(this.htNumericUpDownPayValue, 0);
            base.Controls.SetChildIndex(this.htLabel7, 0);
            base.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            base.Controls.SetChildIndex(this.htTextBoxPayVoucherNo, 0);
            base.Controls.SetChildIndex(this.htLabel4, 0);
            base.Controls.SetChildIndex(this.htTextBoxCostValue, 0);
            base.Controls.SetChildIndex(this.htTextBoxUnPay, 0);
            base.Controls.SetChildIndex(this.htLabel6, 0);
            base.Controls.SetChildIndex(this.htTextBoxRate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region 窗体事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On a failed save the dialog stays open showing the message, and DialogResult is left
            // unchanged.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            // The converted amount is always derived from the spinner. For example, 50.00 at rate
            // 7 shows "350.00".
            decimal _decTemp = this.htNumericUpDownPayValue.Value * _decRate;
            this.htTextBoxCostValue.Text = _decTemp.ToString("0.00");
        }

        #endregion

        private HTTextBox htTextBoxRate;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxUnPay;
        private HTTextBox htTextBoxCostValue;
        private HTLabel htLabel4;
        private HTTextBox htTextBoxPayVoucherNo;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel7;
        private HTNumericUpDown htNumericUpDownPayValue;
        private HTLabel htLabel3;
        private HTLabel htLabel2;
        private HTLabel htLabel1;
        private System.ComponentModel.IContainer components;

	}
}
