/*
 * Payment dialog for one pay mode. The caller sets HTUnPay and HTPayModeName before showing it,
 * and Load fills the controls from them. Editing the paid amount recomputes a converted amount,
 * capped at the amount due. The save button copies the entered values into the HT properties, sets
 * DialogResult to OK and closes, after which the caller reads HTPayValue, HTCostValue,
 * HTPayVoucher and HTRemark.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmPayCoupon : MIROVIA.Controls.HTBaseWinShow01
    {
        #region 定义变量

        #endregion

        #region 初始化过程 及 属性定义
        /// <summary>
        /// Amount due. InitWin on Load and the ValueChanged cap both read it, so it must be set
        /// before the form is shown.
        /// </summary>
        private decimal _decUnPay;
        private string _strPayModeName = "";
        private decimal _decPayValue;
        private decimal _decCostValue;
        private string _strPayVoucher = "";
        private string _strRemark = "";

        public HTFrmPayCoupon()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htNumericUpDownPayValue.ValueChanged += new EventHandler(htNumericUpDownPayValue_ValueChanged);
        }

        public decimal HTUnPay
        {
            get { return _decUnPay; }
            set { _decUnPay = value; }
        }

        public string HTPayModeName
        {
            get { return _strPayModeName; }
            set { _strPayModeName = value; }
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
        private void InitWin()
        {
            SetFrmImageTitle(_strPayModeName + " 付款", null);
            htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            // Setting Value raises ValueChanged when the value changes, and NumericUpDown throws
            // ArgumentOutOfRangeException if the amount due is outside its Minimum..Maximum range
            // (Maximum is 1000000 here).
            htNumericUpDownPayValue.Value = _decUnPay;
            htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            htTextBoxPayVoucherNo.Text = "";
            htTextBoxRemark.Text = "";

            htTextBoxUnPay.ReadOnly = true;
            htTextBoxCostValue.ReadOnly = true;

            htNumericUpDownPayValue.Focus();
        }

        public bool SaveData()
        {
            WriteMsg("", false);

            _decPayValue = htNumericUpDownPayValue.Value;
            // The read-only cost text was written with "0.00" in the current culture, so
            // Convert.ToDecimal parses it back; for example, "50.00" gives 50.00.
            _decCostValue = Convert.ToDecimal(htTextBoxCostValue.Text);
            _strPayVoucher = htTextBoxPayVoucherNo.Text;
            _strRemark = htTextBoxRemark.Text;

            // Always returns true, so the save button always closes the dialog with OK.
            return true;
        }
        #endregion

        #region 事件 及 方法
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// With 50 due, entering 80 shows 50.00 here while HTPayValue later keeps 80; entering 30
        /// shows 30.00.
        /// </summary>
        private void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decValue = htNumericUpDownPayValue.Value;
            if (decValue > _decUnPay)
            {
                decValue = _decUnPay;
            }
            htTextBoxCostValue.Text = decValue.ToString("0.00");
        }
        #endregion
    }
}
