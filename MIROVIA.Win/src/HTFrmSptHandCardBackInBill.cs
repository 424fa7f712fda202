/*
 * Lists the hand cards held on one bill as buttons and lets the operator mark each card returned,
 * by typing or scanning its number and pressing Enter, or lost, by clicking its button. On Load,
 * InitWin shows the bill number and sign and clears the inputs, then OpenWin loads the bill's
 * cards into _listHandCardBill and builds one button per card keyed by SysID. Both paths check the
 * card against that list and its status, then share BackHandCard(model, status), which prices the
 * lease, saves through SVRHandCard and refreshes the matching button. _BillRecordNo and
 * _RecordSign are read on Load, so callers set them before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCardBackInBill : HTBaseWinShow01
    {
        /// <summary>
        /// Cards of the current bill, filled by OpenWin; every card lookup here searches only this
        /// list, so it stays null until Load has run.
        /// </summary>
        private List<SptHandCardBillInfo> _listHandCardBill;
        private SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();

        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();
        public string _BillRecordNo = "";
        public string _RecordSign = "";

        public HTFrmSptHandCardBackInBill()
        {
            InitializeComponent();
            // Load runs InitWin before OpenWin, so the labels show the bill before its cards are
            // fetched.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // Enter in the card box starts a return, and a click on a card button starts a loss.
            htTextBoxHandCard.KeyDown += new KeyEventHandler(htTextBoxHandCard_KeyDown);
            htButtonPanelHandCard.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelHandCard_ItemClick);
        }

        private void InitWin()
        {
            htLabelBillRecordNo.Text = _BillRecordNo;
            htLabelRecordSign.Text = _RecordSign;
            htTextBoxHandCard.Text = "";
            htTextBoxRemark.Text = "";
            // Focus goes to the card box so a scanner can type into it at once.
            htTextBoxHandCard.Focus();
            HideSaveButton();
        }

        private void OpenWin()
        {
            _listHandCardBill = _BLLHandCardBill.GetModelListByRecordNo(_BillRecordNo);
            // Old buttons are cleared first so that reopening the bill does not duplicate them.
            htButtonPanelHandCard.ClearButton();
            foreach (SptHandCardBillInfo model in _listHandCardBill)
            {
                // The button id is SysID as a string; LoseHandCard and the refresh loop in
                // BackHandCard match on this same string.
                htButtonPanelHandCard.AddButton(model.SysID.ToString(), GetButtonText(model));
            }
        }

        private string GetButtonText(SptHandCardBillInfo model)
        {
            // Two lines of button text: the status name, then the displayed card number.
            return model.BillStatusName + "\r\n" + model.CardShowNo;
        }

        private void BackHandCard()
        {
            string strValue = htTextBoxHandCard.Text;
            // The box is emptied before validation, so the next scan starts blank even when this
            // input is rejected.
            htTextBoxHandCard.Text = "";
            if (strValue == "") return;

            string strError = "";
            // The input is tried against CardNo, then CardShowNo, then CardSN, and the first card
            // in list order wins; a value equal to one card's CardNo and another card's CardShowNo
            // picks the CardNo card.
            SptHandCardBillInfo model = _listHandCardBill.FirstOrDefault(a => a.CardNo == strValue);
            if (model == null) model = _listHandCardBill.FirstOrDefault(a => a.CardShowNo == strValue);
            if (model == null) model = _listHandCardBill.FirstOrDefault(a => a.CardSN == strValue);
            if (model == null)
            {
                strError = "非本账单手牌！";
                WriteMsg(strError, true);
                return;
            }
            // Lost and returned cards are not processed again; only cards in other statuses reach
            // the save.
            if (model.BillStatus == Convert.ToInt32(HTHandCardBillStatus.Lose))
            {
                strError = "手牌已丢失！";
                WriteMsg(strError, true);
                return;
            }
            if (model.BillStatus == Convert.ToInt32(HTHandCardBillStatus.GoOut))
            {
                strError = "手牌已归还！";
                WriteMsg(strError, true);
                return;
            }
            BackHandCard(model, Convert.ToInt32(HTHandCardBillStatus.GoOut));
        }

        private void LoseHandCard(string strSysID)
        {
            // The previous message is cleared before the click is handled.
            WriteMsg("", false);
            string strError = "";
            SptHandCardBillInfo model = _listHandCardBill.FirstOrDefault(a => a.SysID.ToString() == strSysID);
            if (model == null)
            {
                strError = "非本账单手牌！";
                WriteMsg(strError, true);
                return;
            }
            if (model.BillStatus == Convert.ToInt32(HTHandCardBillStatus.Lose))
            {
                strError = "手牌已丢失！";
                WriteMsg(strError, true);
                return;
            }
            if (model.BillStatus == Convert.ToInt32(HTHandCardBillStatus.GoOut))
            {
                strError = "手牌已归还！";
                WriteMsg(strError, true);
                return;
            }
            // A loss still stamps EndTime and charges the lease fee, the same as a return.
            BackHandCard(model, Convert.ToInt32(HTHandCardBillStatus.Lose));
        }

        /// <summary>
        /// Shared by return and loss; the caller passes the new BillStatus, which is put back if the
        /// save fails. The fee runs from StartTime to now, and StartTime must have a value or .Value
        /// throws.
        /// </summary>
        private void BackHandCard(SptHandCardBillInfo model, int nBillStatus)
        {
            string strError = "";
            // Only BillStatus is put back if the save throws.
            int nOldBillStatus = model.BillStatus;
            model.BillStatus = nBillStatus;
            model.EndTime = DateTime.Now;
            decimal dec = _SVRHandCard.CalcHandCardLeasePrice(model.CardType, model.StartTime.Value, model.EndTime.Value);
            model.BillValue = dec;
            model.CashMoney = dec;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            try
            {
                // The remark box text is saved together with the model.
                _SVRHandCard.BackHandCard(model, htTextBoxRemark.Text);
            }
            catch (Exception ex)
            {
                model.BillStatus = nOldBillStatus;
                strError = ex.Message;
                WriteMsg(strError, true);
                return;
            }
            HTButtonGlass btn = null;
            // Only after a successful save, the panel's direct child buttons are scanned and the
            // one whose HTSysID matches gets its new status text.
            foreach (Control ctrl in htButtonPanelHandCard.Controls)
            {
                if (ctrl is HTButtonGlass)
                {
                    btn = (HTButtonGlass)ctrl;
                    if (btn.HTSysID == model.SysID.ToString())
                    {
                        btn.Text = GetButtonText(model);
                        btn.Refresh();
                    }
                }
            }
        }

        #region Event handlers

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
        }

        private void htTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a return; other keys type normally.
            if (e.KeyCode == Keys.Return)
            {
                BackHandCard();
            }
        }

        private void htButtonPanelHandCard_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            LoseHandCard(e.ClickedItem.HTSysID);
        }

        #endregion
    }
}
