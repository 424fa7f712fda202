/*
 * Lets the user confirm a refund amount for one payment mode, converting between that mode's
 * currency and the local currency. The caller sets HTUnPay, HTRate, HTPayModeName and HTIsVoucher
 * before showing the form, because Load calls InitWin, which reads them. Changing the amount
 * recomputes the local-currency value. The inherited save button returns DialogResult.OK only when
 * SaveData passes; the caller then reads HTPayValue, HTCostValue, HTPayVoucher and HTRemark.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmRefundBank : MIROVIA.Controls.HTBaseWinShow01
    {
        private decimal _decUnPay = 0;
        /// <summary>
        /// Defaults to 1, so without a set rate the amount and local value are equal; InitWin
        /// divides by it, so it must not be zero.
        /// </summary>
        private decimal _decRate = 1;
        private string _strPayModeName = "";
        private bool _bIsVoucher = false;
        
        private decimal _decPayValue = 0;
        private decimal _decCostValue = 0;
        private string _strPayVoucher = "";
        private string _strRemark = "";

        public HTFrmRefundBank()
        {
            InitializeComponent();
            this.Load += new System.EventHandler(this.HTFrm_Load);
            // htButtonNormalSave comes from the base form, not the designer file.
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.htNumericUpDownPayValue.ValueChanged += new System.EventHandler(this.htNumericUpDownPayValue_ValueChanged);
        }

        #region 参数属性相关

        public decimal HTUnPay
        {
            get { return _decUnPay; }
            set { _decUnPay = value; }
        }

        public decimal HTRate
        {
            get { return _decRate; }
            set { _decRate = value; }
        }

        public string HTPayModeName
        {
            get { return _strPayModeName; }
            set { _strPayModeName = value; }
        }

        public bool HTIsVoucher
        {
            get { return _bIsVoucher; }
            set { _bIsVoucher = value; }
        }

        public decimal HTPayValue
        {
            get { return _decPayValue; }
            set { _decPayValue = value; }
        }

        public decimal HTCostValue
        {
            get { return _decCostValue; }
            set { _decCostValue = value; }
        }

        public string HTPayVoucher
        {
            get { return _strPayVoucher; }
            set { _strPayVoucher = value; }
        }

        public string HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        } 

        #endregion

        private void InitWin()
        {
            //设置标题
            this.SetFrmImageTitle(_strPayModeName + " 退款", null);

            //明细
            this.htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            this.htTextBoxRate.Text = _decRate.ToString("0.00");
            // Maximum is set before Value because assigning a Value above the current Maximum
            // throws. For example, HTUnPay 100 and rate 2 give a maximum and starting amount of
            // 50.
            this.htNumericUpDownPayValue.Maximum = _decUnPay / _decRate;
            this.htNumericUpDownPayValue.Value = _decUnPay / _decRate;
            // Overwrites whatever ValueChanged wrote when Value was set, so the initial local
            // value is exactly HTUnPay.
            this.htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            this.htTextBoxPayVoucherNo.Text = "";
            this.htTextBoxRemark.Text = "";
          
            //只读
            this.htTextBoxUnPay.ReadOnly = true;
            this.htTextBoxRate.ReadOnly = true;
            this.htTextBoxCostValue.ReadOnly = true;

            //获得焦点
            this.htNumericUpDownPayValue.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            WriteMsg("", false);

            // The voucher is required only when HTIsVoucher is true; text that is only whitespace
            // counts as empty, but the untrimmed text is what gets stored.
            if(_bIsVoucher && this.htTextBoxPayVoucherNo.Text.Trim() == "")
            {
                string strMsg;

                strMsg = "请输入凭证！";
                WriteMsg(strMsg, true);
                
                return false;
            }

            _decPayValue = this.htNumericUpDownPayValue.Value;
            // Parses the displayed two-decimal text, so the stored local value is already rounded,
            // for example 100.00.
            _decCostValue = Convert.ToDecimal(this.htTextBoxCostValue.Text);
            _strPayVoucher = this.htTextBoxPayVoucherNo.Text;
            _strRemark = this.htTextBoxRemark.Text;
            
            return true;
        }

        #region 窗体事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decValue;

            // Converts the refund amount back to local currency, for example 50 × 2 = 100.00.
            decValue = this.htNumericUpDownPayValue.Value * _decRate;
            this.htTextBoxCostValue.Text = decValue.ToString("0.00");
        }

        #endregion
    }
}
