/*
 * Issues hand cards against a bill and optionally takes a deposit for it. On load it shows the
 * bill number and sign from the public fields, clears the inputs and fills a panel with suggested
 * deposit amounts; clicking one copies it into the money box. Pressing Enter in the hand-card box
 * checks the card and registers it with the bill at once, apart from Save. Save takes payment for
 * a nonzero deposit through a pay dialog, records it, and closes the form with OK only on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCardSendInBill : HTBaseWinShow01
    {
        public HTFrmSptHandCardSendInBill()
        {
            InitializeComponent();
            //初始化
            this.Load += HTFrm_Load;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            this.htTextBoxHandCard.KeyDown += htTextBoxHandCard_KeyDown;
            this.htButtonPanelDepositValue.ItemClick += htButtonPanelDepositValue_ItemClick;
        }

        #region 变量

        /// <summary>
        /// The caller sets these before the form loads; Load copies them into the header labels,
        /// and _BillRecordNo is the bill key passed to both service calls.
        /// </summary>
        public string _BillRecordNo = "";
        public string _RecordSign = "";

        SVRBill _SVRBill = SVRBill.GetInstance();
        SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();

        #endregion

        #region 控制

        private void InitWin()
        {

            this.htLabelBillRecordNo.Text = _BillRecordNo;
            this.htLabelRecordSign.Text = _RecordSign;
            this.htTextBoxHandCard.Text = "";
            this.htTextBoxRemark.Text = "";
            this.htTextBoxHandCard.Focus();
        }

        private void OpenWin()
        {
            // Asks for up to 10 amounts; each button uses the amount formatted "0" as both id and
            // text, so 50.00 becomes "50".
            List<decimal> listDepositValue = _BLLBillDeposit.GetMaxUseDeposit(10);
            this.htButtonPanelDepositValue.ClearButton();
            foreach (decimal d in listDepositValue)
            {
                this.htButtonPanelDepositValue.AddButton(d.ToString("0"), d.ToString("0"));
            }
        }

        void htButtonPanelDepositValue_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // The id is the whole-number string built in OpenWin, so clicking "50" sets the money
            // box to 50.
            this.htNumericUpDownMoney.Value = Convert.ToDecimal(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// Clears the box before any check, so the next entry starts empty even when this card is
        /// rejected.
        /// </summary>
        void AddHandCard()
        {
            //获取文本
            string HTInfo = this.htTextBoxHandCard.Text;
            //查询对应的待使用手牌
            this.htTextBoxHandCard.Text = "";
            string msg = "";

            //获取手牌数据
            SptHandCardInfo mHandCard = this._BLLHandCard.GetModelByCardInfo(HTInfo);
            
            // Checks run in order: unknown card, then abnormal status, then already in use; each
            // shows its message and stops.
            if(mHandCard == null)
            {
                msg = "非本系统手牌！";
                this.WriteMsg(msg, true);
                return;
            }

            if (mHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.Normal))
            {
                msg = "手牌状态不正常，不可使用！";
                this.WriteMsg(msg, true);
                return;
            }

            if (mHandCard.IsUse)
            {
                msg = "手牌正在使用中！";
                this.WriteMsg(msg, true);
                return;
            }

            try
            {
                // The card is registered here; if the service throws, its message is shown and no
                // button is added.
                this._SVRHandCard.AddHandCard(this._BillRecordNo, mHandCard, this.htTextBoxRemark.Text);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                this.WriteMsg(msg, true);
                return;
            }

            // Each accepted card gets a button with its SysID as id and CardShowNo as text.
            this.htButtonPanelHandCard.AddButton(mHandCard.SysID.ToString(), mHandCard.CardShowNo);
        }

        public bool SaveData()
        {
            this.WriteMsg("", false);

            //检查
            string msg = "";

            // A zero deposit skips payment and returns true, so Save closes with OK and records no
            // deposit.
            if (this.htNumericUpDownMoney.Value == 0)
            {
                return true;
            }

            // 支付
            HTFrmPay frmPay = new HTFrmPay();
            frmPay.HTCostValue = this.htNumericUpDownMoney.Value;
            // Cancelling payment returns false and the form stays open.
            if (frmPay.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }

            SavePayInfo modelPayInfo = new BLL.SavePayInfo();
            modelPayInfo.ListPay = frmPay.HTListPay;
            modelPayInfo.RealValue = frmPay.HTRealValue;
            modelPayInfo.CostValue = frmPay.HTCostValue;
            // Run, service and low-pos values are fixed at 0; the others come from the pay dialog.
            modelPayInfo.RunValue = 0;
            modelPayInfo.DiscountValue = frmPay.HTDiscountValue;
            modelPayInfo.PresentValue = frmPay.HTPresentValue;
            modelPayInfo.ServiceValue = 0;
            modelPayInfo.LowPosValue = 0;
            modelPayInfo.ZeroValue = frmPay.HTZeroValue;
            modelPayInfo.PayCash = frmPay.HTPayCash;
            modelPayInfo.PayCharge = frmPay.HTPayCharge;
            try
            {
                _SVRBill.AddDeposit(this._BillRecordNo, this.htNumericUpDownMoney.Value, modelPayInfo, this.htTextBoxRemark.Text);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                this.WriteMsg(msg, true);
                return false;
            }
            
            return true;
        }
        #endregion

        #region 事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
            this.OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // False leaves the form open with any error message shown.
            if(this.SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void htTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                AddHandCard();
            }
        }
        #endregion
    }
}
