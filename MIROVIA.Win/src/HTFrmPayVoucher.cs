/*
 * Collects and validates a payment voucher for a single payment mode and hands the entered amounts
 * back to the caller. The caller sets HTUnPay and HTPayModeName before showing the form, and
 * InitWin copies them into the controls on Load. Pressing Enter in the voucher number box, or
 * saving, looks the voucher up and validates it through the business layer, then copies the
 * voucher's amount into the pay value. The save button closes the form with DialogResult.OK only
 * after SaveData succeeds; the caller then reads HTPayValue, HTCostValue, HTRemark and
 * ModelPayVoucherDetail.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;


namespace MIROVIA.Win
{
    public partial class HTFrmPayVoucher : HTBaseWinShow01
    {
        /// <summary>
        /// Amount owed; also the upper limit the settlement value is capped to in
        /// htNumericUpDownPayValue_ValueChanged.
        /// </summary>
        decimal _decUnPay = 0M;
        string _strPayModeName = "";
        decimal _decPayValue = 0M;
        decimal _decCostValue = 0M;
        string _strRemark = "";
        /// <summary>
        /// Holds the last voucher that passed every check in ChgVoucherNo, or null if no voucher
        /// has been accepted yet or the last lookup failed.
        /// </summary>
        GLPayVoucherDetailInfo _modelPayVoucherDetail = null;

        public HTFrmPayVoucher()
        {
            InitializeComponent();
            Load += new EventHandler(HTFrm_Load);
            // htButtonNormalSave is not declared in the designer file, so it comes from
            // HTBaseWinShow01.
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htNumericUpDownPayValue.ValueChanged += new EventHandler(htNumericUpDownPayValue_ValueChanged);
            htTextBoxPayVoucherNo.KeyDown += new KeyEventHandler(htTextBoxPayVoucherNo_KeyDown);
        }

        #region 属性

        /// <summary>
        /// 输入应付本币
        /// </summary>
        public decimal HTUnPay
        {
            get { return _decUnPay; }
            set { _decUnPay = value; }
        }

        /// <summary>
        /// 输入付款方式名称
        /// </summary>
        public string HTPayModeName
        {
            get { return _strPayModeName; }
            set { _strPayModeName = value; }
        }

        /// <summary>
        /// 输入本币支付值
        /// </summary>
        public decimal HTPayValue
        {
            get { return _decPayValue; }
            set { _decPayValue = value; }
        }

        /// <summary>
        /// 输出本币结算值
        /// </summary>
        public decimal HTCostValue
        {
            get { return _decCostValue; }
            set { _decCostValue = value; }
        }

        /// <summary>
        /// 输出备注
        /// </summary>
        public string HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }

        /// <summary>
        /// 输出付款凭证明细
        /// </summary>
        public GLPayVoucherDetailInfo ModelPayVoucherDetail
        {
            get { return _modelPayVoucherDetail; }
            set { _modelPayVoucherDetail = value; }
        }

        #endregion

        private void InitWin()
        {
            SetFrmImageTitle(_strPayModeName + " 付款");

            htTextBoxUnPay.Text = _decUnPay.ToString("0.00");
            // The pay value starts at the full amount owed, and the settlement box is set to the
            // same amount.
            htNumericUpDownPayValue.Value = _decUnPay;
            htTextBoxCostValue.Text = _decUnPay.ToString("0.00");
            htTextBoxPayVoucherNo.Text = "";
            htTextBoxRemark.Text = "";
            htTextBoxUnPay.ReadOnly = true;
            htTextBoxCostValue.ReadOnly = true;

            htNumericUpDownPayValue.Focus();
        }

        /// <summary>
        /// 修改凭证时的处理
        /// </summary>
        private void ChgVoucherNo()
        {
            string strVoucherNo = htTextBoxPayVoucherNo.Text.Trim();
            string strMsg = "";

            if (strVoucherNo == "")
            {
                // Clearing the model makes SaveData return false until a voucher number is
                // entered.
                _modelPayVoucherDetail = null;
                WriteMsg("请录入付款凭证！", false);
                return;
            }

            BLLGLPayVoucherDetail bll = BLLGLPayVoucherDetail.GetInstance();
            _modelPayVoucherDetail = bll.GetModel(strVoucherNo);

            if (_modelPayVoucherDetail == null)
            {
                strMsg = "付款凭证不正确！";
                WriteMsg(strMsg, true);
                return;
            }
 
            // The voucher's payment mode must match the mode this form was opened for, compared as
            // exact strings.
            if (_modelPayVoucherDetail.PayModeName != _strPayModeName)
            {
                _modelPayVoucherDetail = null;
                strMsg = "付款凭证与付款方式不区配！";
                WriteMsg(strMsg, true);
                return;
            }

            try
            {
                // CheckData reports a failure by throwing; the exception message is shown and the
                // voucher is dropped.
                bll.CheckData(_modelPayVoucherDetail);
            }
            catch (Exception ex)
            {
                _modelPayVoucherDetail = null;
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // A valid voucher overrides whatever amount the user typed with the voucher's own
            // MoneyValue.
            htNumericUpDownPayValue.Value=_modelPayVoucherDetail.MoneyValue;
            htTextBoxPayVoucherName.Text = _modelPayVoucherDetail.PayVoucherName;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            WriteMsg("", false);

            // The lookup runs again if no voucher has been accepted or the box text changed after
            // the last check. This means edits made without pressing Enter are still validated.
            if (_modelPayVoucherDetail == null || _modelPayVoucherDetail.PayVoucherNo != htTextBoxPayVoucherNo.Text.Trim())
            {
                ChgVoucherNo();
            }

            if (_modelPayVoucherDetail == null)
            {
                return false;
            }

            _decPayValue = htNumericUpDownPayValue.Value;
            // Parsed back from the text that ValueChanged writes in "0.00" form, so it holds the
            // capped amount rather than the raw pay value.
            _decCostValue =Convert.ToDecimal(htTextBoxCostValue.Text);
            _strRemark = htTextBoxRemark.Text;

            return true;
        }


        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData() == true)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                return;
            }

        }

        void htNumericUpDownPayValue_ValueChanged(object sender, EventArgs e)
        {
            decimal decPayValue=htNumericUpDownPayValue.Value;

            // The settlement value never exceeds the amount owed. For example, with 100.00 owed, a
            // pay value of 120 shows "100.00" and a pay value of 80 shows "80.00".
            if (decPayValue > _decUnPay)
            {
                decPayValue = _decUnPay;
            }

            htTextBoxCostValue.Text = decPayValue.ToString("0.00");
        }

        /// <summary>
        /// 键盘输入事件
        /// </summary>
        void htTextBoxPayVoucherNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChgVoucherNo();
            }
        }
    }
}
