/*
 * Tops up the deposit on one bill. The caller sets _BillRecordNo and _BillDeposit before the form
 * loads, because the Load handler copies them into the header labels and then builds quick-pick
 * amount buttons. Saving checks the entered amount and takes it through the HTFrmPay dialog. It
 * then packs that dialog's results into a SavePayInfo and records the deposit with
 * _SVRBill.AddDeposit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
	public partial class HTFrmPutDepositInBill : HTBaseWinShow01
    {
        /// <summary>
        /// Shown in the header and passed to AddDeposit as the bill to top up.
        /// </summary>
        public string _BillRecordNo = "";
        /// <summary>
        /// Only displayed, formatted "0.00", so 150.5 shows as "150.50"; saving never reads it.
        /// </summary>
        public decimal _BillDeposit = decimal.Zero;
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownMoney;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelDepositValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private SVRBill _SVRBill = SVRBill.GetInstance();
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();

        public HTFrmPutDepositInBill()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonPanelDepositValue.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanelDepositValue_ItemClick);
        }
    
        private void InitWin()
        {
            htLabelBillRecordNo.Text = _BillRecordNo;
            htLabelDeposit.Text = _BillDeposit.ToString("0.00");

            // Starts at zero, so SaveData refuses to save until an amount is typed or picked.
            htNumericUpDownMoney.Value = decimal.Zero;
            htNumericUpDownMoney.Focus();
        }

        /// <summary>
        /// Clears the buttons first, then adds one per value from GetMaxUseDeposit(10). Each
        /// button's text and ID are the value formatted with no decimals, so 200.00 becomes "200".
        /// </summary>
        private void OpenWin()
        {
            //最大允许使用押金的金额
            List<decimal> maxValue = _BLLBillDeposit.GetMaxUseDeposit(10);
            htButtonPanelDepositValue.ClearButton();
            foreach (decimal value in maxValue)
            {
                htButtonPanelDepositValue.AddButton(value.ToString("0"), value.ToString("0"));
            }
        }

        private void htButtonPanelDepositValue_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // Parses the button ID back to a decimal. Because the ID was formatted "0", a value of
            // 50.5 would arrive here as 51.
            htNumericUpDownMoney.Value = Convert.ToDecimal(e.ClickedItem.HTSysID);
        }

        public bool SaveData()
        {
            string strWriteMsg = "";
            // Clears any message left from an earlier attempt before validating.
            WriteMsg("", false);
            if (htNumericUpDownMoney.Value == decimal.Zero)
            {
                strWriteMsg = "请输入补交金额！";
                WriteMsg(strWriteMsg, false);
                return false;
            }

            // The payment dialog is charged the entered amount. Its outcome fields fill
            // SavePayInfo, with the run, service and low-pos values fixed at zero.
            HTFrmPay frm = new HTFrmPay();
            frm.HTCostValue = htNumericUpDownMoney.Value;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SavePayInfo savePayInfo = new SavePayInfo();
                savePayInfo.ListPay = frm.HTListPay;
                savePayInfo.RealValue = frm.HTRealValue;
                savePayInfo.CostValue = frm.HTCostValue;
                savePayInfo.RunValue = decimal.Zero;
                savePayInfo.DiscountValue = frm.HTDiscountValue;
                savePayInfo.PresentValue = frm.HTPresentValue;
                savePayInfo.ServiceValue = decimal.Zero;
                savePayInfo.LowPosValue = decimal.Zero;
                savePayInfo.ZeroValue = frm.HTZeroValue;
                savePayInfo.PayCash = frm.HTPayCash;
                savePayInfo.PayCharge = frm.HTPayCharge;
                try
                {
                    // A thrown exception is reported with WriteMsg's flag set to true, and the
                    // method returns false, leaving the form open.
                    _SVRBill.AddDeposit(_BillRecordNo, htNumericUpDownMoney.Value, savePayInfo, htTextBoxRemark.Text);
                }
                catch (Exception ex)
                {
                    strWriteMsg = ex.Message;
                    WriteMsg(strWriteMsg, true);
                    return false;
                }
            }
            else
            {
                // Cancelling the payment dialog records nothing and keeps this form open.
                return false;
            }

            return true;

        }

        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save, so the caller can rely on
            // DialogResult.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
