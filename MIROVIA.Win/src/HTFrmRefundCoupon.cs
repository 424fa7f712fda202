/*
 * Records one payment against an amount due. The caller sets HTUnPay and HTPayModeName before
 * showing the form. On load the amount due is shown read-only and prefilled as the paid value.
 * Each change to the paid value recomputes the read-only cost box, capped at the amount due.
 * Saving copies the paid value, cost, voucher number and remark into the backing fields and closes
 * with DialogResult.OK, after which the caller reads them from the HT properties.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;



namespace MIROVIA.Win
{
    /// <summary>
    /// 退税券
    /// </summary>
    public partial class HTFrmRefundCoupon : HTBaseWinShow01
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmRefundCoupon()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htNumericUpDownPayValue.ValueChanged += new EventHandler(htNumericUpDownPayValue_ValueChanged);
        }

        private decimal _decUnPay = 0;
        /// <summary>
        /// Amount due. It must be set before the form loads, because InitWin reads it once to fill
        /// the boxes and the ValueChanged handler uses it as the cap.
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

        private string _strPayModeName = "";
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

        private decimal _decPayValue = 0;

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

        private decimal _decCostValue = 0;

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

        private string _strPayVoucher = "";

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

        private string _strRemark = "";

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

        private void InitWin()
        {
            SetFrmImageTitle(_strPayModeName + " 付款", null);

            htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            // If this differs from the control's current value it raises ValueChanged, which
            // writes the cost text; the next line then sets that text to the same figure.
            htNumericUpDownPayValue.Value = _decUnPay;
            htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            htTextBoxPayVoucherNo.Text = "";
            htTextBoxRemark.Text = "";

            htTextBoxUnPay.ReadOnly = true;
            htTextBoxCostValue.ReadOnly = true;

            htNumericUpDownPayValue.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("", false);
            _decPayValue = htNumericUpDownPayValue.Value;
            // The cost is parsed back from its text box, so it carries the rounding of the "0.00"
            // format; for example, a due amount of 12.3456 is stored as 12.35.
            _decCostValue =Convert.ToDecimal(htTextBoxCostValue.Text);
            _strPayVoucher = htTextBoxPayVoucherNo.Text;
            _strRemark = htTextBoxRemark.Text;
            // Once the fields are copied it returns true, so the save button closes the form with
            // whatever values the controls hold.
            return true;
        }

        /// <summary>
        /// Load事件
        /// </summary>
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, System.EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decTemp = htNumericUpDownPayValue.Value;
            // The paid value may exceed the amount due, but the cost may not. With HTUnPay at
            // 100.00, entering 120 shows a cost of 100.00, while entering 80 shows 80.00.
            if (decTemp > _decUnPay)
            {
                decTemp = _decUnPay;
            }

            htTextBoxCostValue.Text = decTemp.ToString("0.00");
        }
    }
}
