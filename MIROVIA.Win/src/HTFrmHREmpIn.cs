/*
 * Runs the member top-up window, with member and card on the left and activity choice and amounts
 * on the right. Picking an activity button sets _currAppAct, and a card or member lookup sets
 * _currEmpCard and _currEmp; ChgAct and the numeric ValueChanged handlers then recompute the
 * displayed balance, expiry and charge through SetEmpAppBefore, SetEmpAppAfter and SetAddInfo.
 * Setting a numeric control in code fires its handler too, so one change can cascade: AddNum
 * rewrites AddValue, which runs ChgAddValue before ChgAddNum finishes. PutMoney takes payment in a
 * dialog, saves the bill through the service, clears the member and card, and prints a receipt.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 会员充值
    /// </summary>
    public partial class HTFrmHREmpIn : HTBaseWin03
    {
        #region 字段
        /// <summary>
        /// Activities offered by this shop, loaded in OpenWin; button SysIDs and ItemClick lookups
        /// both refer to this list.
        /// </summary>
        private BLLMngAppAct _BLLAppAct = BLLMngAppAct.GetInstance();
        List<MngAppActInfo> _listAppAct;
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();
        private SVREmp _SVREmpInOut = SVREmp.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Card used for the lookup; stays null when the member was found by typing member info
        /// directly, and is passed to the bill as-is.
        /// </summary>
        private HREmpCardInfo _currEmpCard = null;
        private HREmpInfo _currEmp = null;
        private MngAppActInfo _currAppAct = null;
        #endregion

        #region 窗口
        /// <summary>
        /// Handlers are attached before InitWin, so the resets in ResetData already reach them;
        /// they do nothing yet because _currAppAct is still null.
        /// </summary>
        public HTFrmHREmpIn()
        {
            InitializeComponent();

            #region 绑定事件

            htButtonPanelAct.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelAct_ItemClick);

            htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);

            htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);

            htNumericUpDownAddValue.ValueChanged += new EventHandler(htNumericUpDownAddValue_ValueChanged);
            htNumericUpDownAddNum.ValueChanged += new EventHandler(htNumericUpDownAddNum_ValueChanged);
            htNumericUpDownDiscount.ValueChanged += new EventHandler(htNumericUpDownDiscount_ValueChanged);
            htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);
            #endregion

            InitWin();
            OpenWin();
        }
        #endregion

        private void InitWin()
        {
            ResetData(false);
        }
        private void OpenWin()
        {
            string sLog = "进入窗口 ★会员充值";
            _BLLLog.Add(sLog, HTLogType.操作流程, "");

            // Without the pay permission the window still shows and calculates, but the top-up
            // cannot be started.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpIn_Pay") == false)
            {
                htButtonNormalPay.Enabled = false;
            }

            _listAppAct = _BLLAppAct.GetModelByShop();
            FillDataAct();
            // Selection happens only when the shop has at least one activity; otherwise
            // _currAppAct stays null and every calculation returns early.
            if (_listAppAct.Count > 0)
            {
                htButtonPanelAct.SelectButton(0);
            }
            htTextBoxCardInfo.Focus();
        }

        /// <summary>
        /// 重置资料
        /// </summary>
        private void ResetData(bool bAll = false)
        {
            // Text boxes are cleared before the numeric controls are reset, so the ValueChanged
            // handlers that fire find EndDayBefore empty and SetEmpAppAfter returns without
            // touching the expiry picker.
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";

            htLabelCurrSysApp.Text = "";
            htCheckBoxCanModify.Checked = false;

            htTextBoxValueBefore.Text = "";
            htTextBoxEndDayBefore.Text = "";
            htTextBoxUseNum.Text = "";
            htTextBoxRemark.Text = "";

            htNumericUpDownAddValue.Value = Decimal.Zero;
            htNumericUpDownAddNum.Value = Decimal.One;
            htNumericUpDownDiscount.Value = new decimal(100);
            htTextBoxValueAfter.Text = "";
            htDateTimePickerEndDayAfter.Value = DateTime.Now;

            // Set last because resetting the numeric controls can run SetAddInfo, which writes its
            // own charge into this box first.
            htTextBoxCostMoney.Text = "0.00";

            // With false the current member and card survive, which ChgEmp and ChgCard rely on to
            // clear only what they choose.
            if (bAll == true)
            {
                _currEmp = null;
                _currEmpCard = null;
            }
        }


        /// <summary>
        /// 增加所有应用活动
        /// </summary>
        public void FillDataAct()
        {
            foreach (MngAppActInfo model in _listAppAct)
            {
                AddAct(model.SysID.ToString(), model.ActName);
            }
        }
        /// <summary>
        /// 增加应用活动
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strActName"></param>
        public void AddAct(string strSysID, string strActName)
        {
            // The activity SysID is stored as the button's id and is matched back as a string in
            // the ItemClick handler.
            htButtonPanelAct.AddButton(strSysID, strActName);
        }


        private void htButtonPanelAct_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // No matching activity yields null, and ChgAct then leaves the screen unchanged.
            _currAppAct = _listAppAct.Where(a => a.SysID.ToString() == e.ClickedItem.HTSysID).FirstOrDefault();

            ChgAct();
        }

        #region 业务处理

        /// <summary>
        /// 变更会员
        /// </summary>
        private void ChgEmp()
        {
            WriteMsg("", false);

            // Read before ResetData, which empties this box.
            string strEmpInfo = htTextBoxEmpInfo.Text.Trim();

            ResetData();
            _currEmp = null;

            string sMsg = "";

            var Model = _BLLEmp.GetModelByEmpInfo(strEmpInfo);
            try
            {
                // Any exception from the status check aborts here with its message shown, leaving
                // _currEmp null so pay and the calculations stay inactive.
                _BLLEmp.CheckEmpStatus(Model);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }
            _currEmp = Model;
            htTextBoxEmpInfo.Text = Model.EmpNoName;
            htTextBoxEmpRemark.Text = Model.Remark;

            // Re-applies the selected activity so the before and after values reflect the newly
            // found member.
            ChgAct();
        }
        /// <summary>
        /// 变更卡
        /// </summary>
        private void ChgCard()
        {
            WriteMsg("", false);

            string strCardInfo = htTextBoxCardInfo.Text.Trim();

            ResetData();
            // Both member and card are dropped first, so a failed card check leaves no stale
            // member behind.
            _currEmpCard = null;
            _currEmp = null;

            string sMsg = "";

            var ModelCard = _BLLEmpCard.GetModelByCardInfo(strCardInfo, false);
            try
            {
                _BLLEmpCard.CheckCardStatus(ModelCard);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                WriteMsg(sMsg, true);
                return;
            }
            _currEmpCard = ModelCard;
            htTextBoxCardInfo.Text = ModelCard.CardShowNo;

            // The card's member number is fed into the member box and resolved through the normal
            // member path.
            htTextBoxEmpInfo.Text = ModelCard.EmpNo;
            ChgEmp();
        }
        /// <summary>
        /// 变更活动
        /// </summary>
        private void ChgAct()
        {
            if (_currAppAct == null)
            {
                return;
            }

            htLabelCurrSysApp.Text = _currAppAct.AppName;

            // CanModify switches between two modes: when true the operator types the added value,
            // expiry and charge directly and quantity and discount are locked; when false only
            // quantity and discount can be changed and the rest is derived.
            bool bCanModify = _currAppAct.CanModify;
            htCheckBoxCanModify.Checked = bCanModify;

            htNumericUpDownAddNum.Enabled = !bCanModify;
            htNumericUpDownDiscount.Enabled = !bCanModify;

            htTextBoxValueBefore.Enabled = false;
            htTextBoxEndDayBefore.Enabled = false;
            htTextBoxUseNum.Enabled = false;
            htTextBoxValueAfter.Enabled = false;

            htDateTimePickerEndDayAfter.Enabled = bCanModify;
            htNumericUpDownAddValue.Enabled = bCanModify;

            htTextBoxCostMoney.Enabled = bCanModify;

            SetEmpAppBefore();

            // Balance and count activities add ActValue per unit, shown with two or zero decimals;
            // the special type adds ActDay days instead. These assignments fire ChgAddValue.
            if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额))
            {
                htNumericUpDownAddValue.Value = _currAppAct.ActValue;
                htNumericUpDownAddValue.DecimalPlaces = 2;
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
            {
                htNumericUpDownAddValue.Value = _currAppAct.ActValue;
                htNumericUpDownAddValue.DecimalPlaces = 0;
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.特殊))
            {
                htNumericUpDownAddValue.Value = _currAppAct.ActDay;
                htNumericUpDownAddValue.DecimalPlaces = 0;
            }

            // Resetting quantity to one may fire ChgAddNum; the explicit calls below still run in
            // case neither value actually changed and no handler fired.
            htNumericUpDownAddNum.Value = Decimal.One;

            SetEmpAppAfter();
            SetAddInfo();
        }

        /// <summary>
        /// 设置会员应用活动信息（处理前）
        /// </summary>
        private void SetEmpAppBefore()
        {
            if (_currEmp == null)
            {
                return;
            }
            if (_currAppAct == null)
            {
                return;
            }

            // Defaults used when the member has no record for this app yet: zero balance, zero
            // uses, expiry today.
            int dUseNum = 0;
            decimal dCurrValue = 0;
            DateTime dEndDay = DateTime.Now.Date;

            var ModelEmpApp = _BLLEmpApp.GetModelByEmpApp(_currEmp.SysID.Value, _currAppAct.SysApp.Value);
            if (ModelEmpApp != null)
            {
                dUseNum = ModelEmpApp.UseNum;
                dCurrValue = ModelEmpApp.CurrValue;
                dEndDay = ModelEmpApp.EndDay.Value;
            }

            if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额))
            {
                htTextBoxValueBefore.Text = dCurrValue.ToString("0.00");
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
            {
                htTextBoxValueBefore.Text = dCurrValue.ToString("0");
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.特殊))
            {
                htTextBoxValueBefore.Text = "";
            }

            // Leading space is kept in the display; SetEmpAppAfter and PutMoney parse these texts
            // back.
            htTextBoxEndDayBefore.Text = dEndDay.ToString(" yyyy-MM-dd");
            htTextBoxUseNum.Text = dUseNum.ToString(" 0");
        }
        /// <summary>
        /// 设置会员应用活动信息（处理后）
        /// </summary>
        private void SetEmpAppAfter()
        {
            if (_currEmp == null)
            {
                return;
            }

            if (_currAppAct == null)
            {
                return;
            }
            // Empty only after ResetData or before a member is loaded, so this guard stops
            // calculation on a cleared form.
            if (htTextBoxEndDayBefore.Text.Trim() == "")
            {
                return;
            }

            DateTime dEndDayBefore = Convert.ToDateTime(htTextBoxEndDayBefore.Text);

            decimal dValueBefore = 0;
            decimal dValueAdd = 0;
            decimal dValueAfter = 0;
            int iAddDayPromotion = 0;

            if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额) || _currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
            {
                dValueBefore = Convert.ToDecimal(htTextBoxValueBefore.Text);
                dValueAdd = htNumericUpDownAddValue.Value;

                // Reset activities replace the balance instead of adding to it: before 50.00, add
                // 100.00 gives 100.00 with reset and 150.00 without.
                if (_currAppAct.IsResetValue)
                {
                    dValueAfter = dValueAdd;
                }
                else
                {
                    dValueAfter = dValueBefore + dValueAdd;
                }
                if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额))
                {
                    htTextBoxValueAfter.Text = dValueAfter.ToString(" 0.00");
                }
                else
                {
                    htTextBoxValueAfter.Text = dValueAfter.ToString(" 0");
                }
                // Bonus days scale with the amount added: ActValue 100, ActDay 30 and 50 added
                // gives 15 days; 25 added gives 7.5, which Convert.ToInt32 rounds to the even 8.
                // With ActValue 0 the full ActDay is granted.
                if (_currAppAct.ActValue > 0)
                {
                    iAddDayPromotion = Convert.ToInt32((dValueAdd / _currAppAct.ActValue) * _currAppAct.ActDay);
                }
                else
                {
                    iAddDayPromotion = _currAppAct.ActDay;
                }
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.特殊))
            {
                htTextBoxValueAfter.Text = "";
                // For the special type the added value already is a day count.
                iAddDayPromotion = Convert.ToInt32(htNumericUpDownAddValue.Value);
            }

            //处理有效期
            if (_currAppAct.IsResetDay)
            {
                htDateTimePickerEndDayAfter.Value = DateTime.Now.Date.AddDays(iAddDayPromotion);
            }
            else
            {
                htDateTimePickerEndDayAfter.Value = dEndDayBefore.AddDays(iAddDayPromotion);

                if (dEndDayBefore < DateTime.Now.Date && _currAppAct.IsResetDayTimeout)
                {
                    htDateTimePickerEndDayAfter.Value = DateTime.Now.Date.AddDays(iAddDayPromotion);
                }
            }
        }

        private void SetAddInfo()
        {
            if (_currAppAct == null)
            {
                return;
            }

            decimal dAddValue = htNumericUpDownAddValue.Value;
            decimal dCostValue = 0;

            // Charge is proportional to the added value: ActValue 100, ActMoney 90 and 200 added
            // gives 180.
            if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额) || _currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
            {
                if (_currAppAct.ActValue > 0)
                {
                    dCostValue = (dAddValue / _currAppAct.ActValue) * _currAppAct.ActMoney;
                }
                else
                {
                    dCostValue = _currAppAct.ActMoney;
                }
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.特殊))
            {
                dCostValue = (dAddValue / _currAppAct.ActDay) * _currAppAct.ActMoney;
            }

            // Price activities ignore the proportional charge above and charge ActMoney per unit
            // added.
            if (_currAppAct.IsPrice)
            {
                dCostValue = dAddValue * _currAppAct.ActMoney;
            }

            // Discount is a percentage where 100 means full price: 180 at 90 gives 162.00.
            dCostValue = dCostValue * htNumericUpDownDiscount.Value / 100;

            htTextBoxCostMoney.Text = dCostValue.ToString("0.00");
        }

        /// <summary>
        /// 修改数量
        /// </summary>
        private void ChgAddNum()
        {
            if (_currAppAct == null)
            {
                return;
            }

            if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额) || _currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
            {
                // AddValue has Maximum 1000000 and minimum 0; a product outside that range makes
                // the Value assignment throw. This assignment fires ChgAddValue, so the two calls
                // below may repeat work already done.
                htNumericUpDownAddValue.Value = _currAppAct.ActValue * htNumericUpDownAddNum.Value;
            }
            else if (_currAppAct.AppType == Convert.ToInt32(HTAppType.特殊))
            {
                htNumericUpDownAddValue.Value = _currAppAct.ActDay * htNumericUpDownAddNum.Value;
            }

            SetEmpAppAfter();
            SetAddInfo();
        }
        /// <summary>
        /// Discount only affects the charge, so expiry and balance are left alone.
        /// </summary>
        private void ChgDiscount()
        {
            SetAddInfo();
        }

        private void ChgAddValue()
        {
            SetEmpAppAfter();
            SetAddInfo();
        }
        #endregion

        private void SaveEmpRemark()
        {
            if (_currEmp == null)
            {
                return;
            }

            // Remark is written into the in-memory member model before Update, so the model keeps
            // the new text even if Update fails.
            _currEmp.Remark = htTextBoxEmpRemark.Text.Trim();
            _BLLEmp.Update(_currEmp);

            string sMsg = "保存成功！";
            WriteMsg(sMsg, false);
        }

        /// <summary>
        /// 充值
        /// </summary>
        private void PutMoney()
        {
            WriteMsg("", false);

            if (_currEmp == null)
            {
                return;
            }
            if (_currAppAct == null)
            {
                return;
            }

            string sMsg = "";
            // The charge is read back from the text box, which the operator can edit when the
            // activity allows modification; that text must parse as a decimal.
            decimal dCostValue = Convert.ToDecimal(htTextBoxCostMoney.Text);

            HTFrmPay FrmPay = new HTFrmPay();
            FrmPay.HTCostValue = dCostValue;

            // Nothing is saved unless the payment dialog returns OK.
            if (FrmPay.ShowDialog() == DialogResult.OK)
            {
                BillEmpInOutInfo BillIn = new BillEmpInOutInfo();

                BillIn.HTEmpInfo = _currEmp;
                BillIn.HTEmpCardInfo = _currEmpCard;
                BillIn.HTAppActInfo = _currAppAct;

                // Special activities send no value; their effect is carried only by HTEndDay.
                if (_currAppAct.AppType == Convert.ToInt32(HTAppType.余额) || _currAppAct.AppType == Convert.ToInt32(HTAppType.次数))
                {
                    BillIn.HTInOutValue = htNumericUpDownAddValue.Value;
                }

                BillIn.HTEndDay = htDateTimePickerEndDayAfter.Value;
                // Uses count is the displayed pre-top-up value parsed back from text.
                BillIn.HTUseNum = Convert.ToInt32(htTextBoxUseNum.Text);
                BillIn.HTRemark = htTextBoxRemark.Text;
                BillIn.PayInfo.ListPay = FrmPay.HTListPay;
                BillIn.PayInfo.RealValue = FrmPay.HTRealValue;
                BillIn.PayInfo.CostValue = FrmPay.HTCostValue;
                // Run, service and low-pos amounts are always zero for a top-up; the remaining
                // payment figures come from the dialog.
                BillIn.PayInfo.RunValue = Decimal.Zero;
                BillIn.PayInfo.DiscountValue = FrmPay.HTDiscountValue;
                BillIn.PayInfo.PresentValue = FrmPay.HTPresentValue;
                BillIn.PayInfo.ServiceValue = Decimal.Zero;
                BillIn.PayInfo.LowPosValue = Decimal.Zero;
                BillIn.PayInfo.ZeroValue = FrmPay.HTZeroValue;
                BillIn.PayInfo.PayCash = FrmPay.HTPayCash;
                BillIn.PayInfo.PayCharge = FrmPay.HTPayCharge;

                string sBillInfo = "";

                try
                {
                    sBillInfo = _SVREmpInOut.SaveInMoney(BillIn);
                }
                catch (Exception ex)
                {
                    // On failure the form keeps its data so the operator can retry.
                    sMsg = ex.Message;
                    WriteMsg(sMsg, true);
                    return;
                }

                // Member and card are cleared but the selected activity stays, ready for the next
                // member.
                ResetData(true);

                sMsg = "充值成功，付款金额:" + FrmPay.HTRealValue.ToString("0.00");
                WriteMsg(sMsg, false);

                // Receipt printing uses the bill info returned by the save.
                _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.会员充值单).ToString(), sBillInfo, false);
            }
        }

        #region 事件
        void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A member typed directly is not tied to any card, so a previously found card is
                // dropped.
                _currEmpCard = null;
                ChgEmp();
            }
        }
        void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChgCard();
            }
        }

        /// <summary>
        /// Only the member field and reference are cleared; the displayed balances stay until the
        /// next lookup.
        /// </summary>
        void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }
        void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }
        void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        private void htNumericUpDownAddNum_ValueChanged(object sender, EventArgs e)
        {
            ChgAddNum();
        }
        private void htNumericUpDownAddValue_ValueChanged(object sender, EventArgs e)
        {
            ChgAddValue();
        }
        private void htNumericUpDownDiscount_ValueChanged(object sender, EventArgs e)
        {
            ChgDiscount();
        }

        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            PutMoney();
        }
        #endregion

    }
}
