/*
 * Runs a member refund screen: the operator enters a card or member, picks one of that member's
 * apps from the button panel, sets how much value to take off, and gets a suggested refund amount.
 * Pressing Enter in the card box runs ChgCard, which fills the member box and calls ChgEmp. ChgEmp
 * loads _listEmpApp and builds one button per app. Picking a button runs ChgEmpApp, which fills
 * the "before" fields and then recomputes the "after" and money fields. _currEmp, _currEmpCard and
 * _currEmpApp hold the selection that OutMoney turns into a BillEmpInOutInfo. After a successful
 * save, OutMoney clears everything and prints a record.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using MIROVIA.BLL;
using MIROVIA.Controls;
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
    /// 会员退款窗口
    /// </summary>
    public partial class HTFrmHREmpOut : HTBaseWin03
    {
        #region 字段属性

        /// <summary>
        /// Business objects fetched once per form: member lookup, status check and update; card
        /// lookup; the member's app list and single-app reads; plus one that is not used in this
        /// file.
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();

        /// <summary>
        /// Service objects: the refund save, the window-entry log, the operator permission check
        /// and receipt printing.
        /// </summary>
        private SVREmp _SVREmpInOut = SVREmp.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        // 身份应用集合
        private List<HREmpAppInfo> _listEmpApp;
        // 当前会员卡片
        private HREmpCardInfo _currEmpCard = null;
        // 当前会员
        private HREmpInfo _currEmp = null;
        // 当前会员应用
        private HREmpAppInfo _currEmpApp = null;

        #endregion

        #region 构造

        /// <summary>
        /// InitializeComponent must run first because the handlers below attach to controls created
        /// there. The handlers are wired before InitWin, so value changes made during the reset can
        /// already fire ValueChanged; the null guards in SetEmpAppAfter and SetCostInfo make those
        /// calls return early.
        /// </summary>
        public HTFrmHREmpOut()
        {
            InitializeComponent();
            htButtonPanelApp.ItemClick += htButtonPanelApp_ItemClick;

            // 文本框回车事件
            htTextBoxEmpInfo.KeyDown += htTextBoxEmpInfo_KeyDown;
            htTextBoxCardInfo.KeyDown += htTextBoxCardInfo_KeyDown;

            // 按钮事件
            htButtonNormalClearEmp.Click += htButtonNormalClearEmp_Click;
            htButtonNormalClearCard.Click += htButtonNormalClearCard_Click;
            htButtonNormalSaveEmpRemark.Click += htButtonNormalSaveEmpRemark_Click;

            htNumericUpDownOutValue.ValueChanged += htNumericUpDownOutValue_ValueChanged;

            htButtonNormalPay.Click += htButtonNormalPay_Click;

            InitWin();
            OpenWin();
        }

        // 初始化
        private void InitWin()
        {
            ResetData();
        }

        // 打开窗口
        private void OpenWin()
        {
            String strLog = "";

            #region 日志

            strLog = "进入窗口 ★会员退款";
            _BLLLog.Add(strLog, HTLogType.进入菜单, "");

            #endregion

            #region 权限

            // Only the refund button depends on the "HTFrmHREmpOut_Pay" function; lookup and
            // remark saving stay available without it.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpOut_Pay")) { htButtonNormalPay.Enabled = false; }

            #endregion

            htTextBoxCardInfo.Focus();
        }

        #endregion

        #region 方法

        // 重置
        private void ResetData(Boolean bAll = false)
        {
            // Without bAll, only the displayed fields are cleared and the cached member, card and
            // app stay set, so callers null the ones they need.
            htTextBoxEmpInfo.Text = "";
            htTextBoxCardInfo.Text = "";
            htTextBoxEmpRemark.Text = "";
            htLabelCurrSysApp.Text = "";
            htTextBoxValueBefore.Text = "";
            htTextBoxEndDayBefore.Text = "";
            htTextBoxUseNum.Text = "";
            htTextBoxCashMoney.Text = "";
            htTextBoxRemark.Text = "";
            // With the before-date box already emptied, the ValueChanged this may raise stops in
            // SetEmpAppAfter. SetCostInfo can still write PayMoney if _currEmpApp is set, for
            // example CashMoney when CurrValue is 0.
            htNumericUpDownOutValue.Value = 0;
            htTextBoxEmpPWD.Text = "";
            htTextBoxValueAfter.Text = "";
            htDateTimePickerEndDayAfter.Value = DateTime.Now;
            // Set after OutValue so that any PayMoney written by the ValueChanged above is
            // overwritten with 0.
            htNumericUpDownPayMoney.Value = 0;
            if (bAll)
            {
                // _listEmpApp is null until ChgEmp loads a member. This branch runs only after a
                // refund for a loaded member, so the list exists by then.
                _listEmpApp.Clear();
                htButtonPanelApp.ClearButton();
                _currEmp = null;
                _currEmpCard = null;
                _currEmpApp = null;
            }
        }

        // 填充应用按钮
        public void FillDataEmpApp()
        {
            htButtonPanelApp.ClearButton();

            String strActName = "";
            foreach (HREmpAppInfo mRD in _listEmpApp)
            {
                // Each caption has three lines: the app name; then the value with 2 decimals for
                // HTAppType.储值, as a whole number for HTAppType.计次, or blank otherwise; then the
                // end date. For example, a 储值 app with CurrValue 12.5 gives "name\r\n12.50\r\n"
                // followed by its date.
                strActName = mRD.AppName;
                if (mRD.AppType == Convert.ToInt32(HTAppType.储值))
                {
                    strActName = strActName + "\r\n" + mRD.CurrValue.ToString("0.00");
                }
                else if (mRD.AppType == Convert.ToInt32(HTAppType.计次))
                {
                    strActName = strActName + "\r\n" + mRD.CurrValue.ToString("0");
                }
                else
                {
                    strActName = strActName + "\r\n";
                }
                // EndDay is read through .Value, so each app in the list must have an end day.
                strActName = strActName + "\r\n" + mRD.EndDay.Value.ToString("yyyy-MM-dd");
                // The button id is SysID as a string, which is what htButtonPanelApp_ItemClick
                // compares against.
                AddAct(mRD.SysID.ToString(), strActName);
            }
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="strSysID">按钮ID</param>
        /// <param name="strActName">按钮名称</param>
        public void AddAct(String strSysID, String strActName)
        {
            htButtonPanelApp.AddButton(strSysID, strActName);
        }

        #endregion

        #region 事件

        // 应用选择事件
        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // If no app matches, this is null and ChgEmpApp returns without changing anything.
            _currEmpApp = _listEmpApp.Where(a => a.SysID.ToString() == e.ClickedItem.HTSysID)
                .FirstOrDefault();
            ChgEmpApp();
        }

        // 会员切换事件
        private void ChgEmp()
        {
            WriteMsg("", false);
            // The text is read before ResetData because ResetData empties this box.
            String strEmpInfo = htTextBoxEmpInfo.Text.Trim();

            ResetData();
            _currEmp = null;
            _currEmpApp = null;
            String strMsg = "";
            HREmpInfo mRE = _BLLEmp.GetModelByEmpInfo(strEmpInfo);
            try
            {
                // A member that fails the status check shows the exception message and leaves the
                // form cleared with no member set.
                this._BLLEmp.CheckEmpStatus(mRE);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            _currEmp = mRE;
            // The box is rewritten with the member's number and name, replacing whatever the
            // operator typed.
            htTextBoxEmpInfo.Text = mRE.EmpNoName;
            htTextBoxEmpRemark.Text = mRE.Remark;

            _listEmpApp = _BLLEmpApp.GetModelListByEmp(mRE.SysID);
            FillDataEmpApp();

            if (_listEmpApp.Count > 0)
            {
                // If the member has no apps, no button is selected and the app fields stay blank.
                htButtonPanelApp.SelectButton(0);
            }
        }

        // 卡片切换事件
        private void ChgCard()
        {
            WriteMsg("", false);
            // Read before ResetData empties the card box.
            String strCardInfo = htTextBoxCardInfo.Text.Trim();

            ResetData();
            _currEmpCard = null;
            _currEmp = null;
            _currEmpApp = null;
            String strMsg = "";
            HREmpCardInfo mREC = _BLLEmpCard.GetModelByCardInfo(strCardInfo, false);
            try
            {
                _BLLEmpCard.CheckCardStatus(mREC);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            _currEmpCard = mREC;
            // ChgEmp then resets the form again, which empties the card box. _currEmpCard stays
            // set, so the card still goes into the refund record.
            htTextBoxCardInfo.Text = mREC.CardShowNo;
            htTextBoxEmpInfo.Text = mREC.EmpNo;

            // The card's EmpNo, just put into the member box, is what ChgEmp looks up.
            ChgEmp();
        }

        // 应用切换
        private void ChgEmpApp()
        {
            if (_currEmpApp == null) { return; }
            htLabelCurrSysApp.Text = _currEmpApp.AppName;

            htTextBoxValueBefore.Enabled = false;
            htTextBoxEndDayBefore.Enabled = false;
            htTextBoxUseNum.Enabled = false;
            htTextBoxCashMoney.Enabled = false;
            htTextBoxValueAfter.Enabled = false;

            // SetEmpAppBefore runs first because it sets OutValue's Maximum. Setting Value above
            // the Maximum makes NumericUpDown throw.
            SetEmpAppBefore();

            htNumericUpDownOutValue.Enabled = true;
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值))
            {
                // The default is to refund the whole current value. For example, 储值 CurrValue 100
                // puts 100.00 here.
                htNumericUpDownOutValue.Value = _currEmpApp.CurrValue;
                htNumericUpDownOutValue.DecimalPlaces = 2;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                htNumericUpDownOutValue.Value = _currEmpApp.CurrValue;
                htNumericUpDownOutValue.DecimalPlaces = 0;
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.不计值))
            {
                htNumericUpDownOutValue.Value = 0;
                htNumericUpDownOutValue.DecimalPlaces = 0;
                htNumericUpDownOutValue.Enabled = false;
            }

            // The new end day defaults to the day before today.
            htDateTimePickerEndDayAfter.Value = DateTime.Now.AddDays(-1);

            // These are called directly because setting Value to the value it already has raises
            // no ValueChanged.
            SetEmpAppAfter();
            SetCostInfo();
        }

        // 设置退款前的值、有效期和使用次数
        private void SetEmpAppBefore()
        {
            if (_currEmp == null) { return; }
            if (_currEmpApp == null) { return; }

            Int32 iUseNum = 0;
            Decimal dCurrValue = 0;
            DateTime dtEndDay = DateTime.Now.Date;
            // The app is read again by member and SysApp, so the "before" figures come from this
            // fresh read. When nothing is found they fall back to 0 uses, value 0 and today.
            HREmpAppInfo mREA = _BLLEmpApp.GetModelByEmpApp(_currEmp.SysID, _currEmpApp.SysApp);
            if (mREA != null)
            {
                iUseNum = mREA.UseNum;
                dCurrValue = mREA.CurrValue;
                dtEndDay = mREA.EndDay.Value;
            }

            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值))
            {
                // The leading space in these formats is part of the shown text. Convert.ToDecimal
                // and Convert.ToInt32 accept it when these boxes are parsed later.
                htTextBoxValueBefore.Text = dCurrValue.ToString(" 0.00");
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                htTextBoxValueBefore.Text = dCurrValue.ToString(" 0");
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.不计值))
            {
                htTextBoxValueBefore.Text = "";
            }

            htTextBoxEndDayBefore.Text = dtEndDay.ToString(" yyyy-MM-dd");
            htTextBoxUseNum.Text = iUseNum.ToString(" 0");
            htTextBoxCashMoney.Text = _currEmpApp.CashMoney.ToString(" 0.00");

            // Both limits come from the app in the list, not from the fresh read, so the refund
            // can never exceed the listed CashMoney or CurrValue.
            htNumericUpDownPayMoney.Maximum = _currEmpApp.CashMoney;

            htNumericUpDownOutValue.Maximum = _currEmpApp.CurrValue;
        }

        // 设置退款后的值
        private void SetEmpAppAfter()
        {
            if (_currEmp == null) { return; }
            if (_currEmpApp == null) { return; }
            // A blank before-date means no app has been shown since the last reset, so there is
            // nothing to compute.
            if (htTextBoxEndDayBefore.Text.Trim() == "") { return; }

            Decimal dValueOut = 0;
            Decimal dCashMoney = 0;

            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值) ||
                _currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                Decimal dBefore = Convert.ToDecimal(htTextBoxValueBefore.Text);
                dValueOut = htNumericUpDownOutValue.Value;
                // Despite its name, dCashMoney is the remaining value. For example, before 100.00
                // and out 30 gives " 70.00".
                dCashMoney = dBefore - dValueOut;

                if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值))
                {
                    htTextBoxValueAfter.Text = dCashMoney.ToString(" 0.00");
                }
                else
                {
                    htTextBoxValueAfter.Text = dCashMoney.ToString(" 0");
                }
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.不计值))
            {
                htTextBoxValueAfter.Text = "";
            }
        }

        // 应收实收
        private void SetCostInfo()
        {
            if (_currEmpApp == null) { return; }

            Decimal dOutValue = htNumericUpDownOutValue.Value;
            Decimal dPayValue = 0;
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值) ||
                _currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                if (_currEmpApp.CurrValue > 0)
                {
                    // The refund is proportional to the value taken off. For example, CurrValue
                    // 10, CashMoney 200 and out 4 give 4 / 10 * 200 = 80. Because OutValue's
                    // Maximum is CurrValue, the result stays within PayMoney's Maximum of
                    // CashMoney.
                    dPayValue = (dOutValue / _currEmpApp.CurrValue * _currEmpApp.CashMoney);
                }
                else
                {
                    // With nothing left to divide by, the full CashMoney is suggested.
                    dPayValue = _currEmpApp.CashMoney;
                }
            }
            else if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.不计值))
            {
                dPayValue = _currEmpApp.CashMoney;
            }

            htNumericUpDownPayMoney.Value = dPayValue;
        }

        // 输出值变化
        private void ChgOutValue()
        {
            // Any change to the out value recomputes PayMoney, replacing an amount the operator
            // typed by hand.
            SetEmpAppAfter();
            SetCostInfo();
        }

        // 保存会员备注
        private void SaveEmpRemark()
        {
            if (_currEmp == null) { return; }

            _currEmp.Remark = htTextBoxEmpRemark.Text.Trim();
            // Nothing is caught here, so if Update throws, the success message is not written.
            _BLLEmp.Update(_currEmp);

            String strMsg = "保存成功！";
            WriteMsg(strMsg, false);
        }

        // 退款
        private void OutMoney()
        {
            WriteMsg("", false);
            if (_currEmp == null) { return; }
            if (_currEmpApp == null) { return; }

            String strMsg = "";

            #region 显示付款界面

            // The refund dialog starts from PayMoney. Anything other than OK aborts before any
            // record is built.
            Decimal value = htNumericUpDownPayMoney.Value;
            HTFrmRefund m = new HTFrmRefund();
            m.HTShowEmp = false;
            m.HTCostValue = value;
            if (m.ShowDialog() == DialogResult.OK)
            { }
            else { return; }

            #endregion

            #region 应用退款

            BillEmpInOutInfo mBEIO = new BillEmpInOutInfo();
            mBEIO.HTEmpInfo = _currEmp;
            mBEIO.HTEmpCardInfo = _currEmpCard;
            mBEIO.HTEmpAppInfo = _currEmpApp;
            if (_currEmpApp.AppType == Convert.ToInt32(HTAppType.储值) ||
                _currEmpApp.AppType == Convert.ToInt32(HTAppType.计次))
            {
                // For other app types HTInOutValue is left unassigned.
                mBEIO.HTInOutValue = htNumericUpDownOutValue.Value;   // 扣值
            }
            mBEIO.HTEndDay = htDateTimePickerEndDayAfter.Value;                 // 有效期
            // The use-count box is filled by SetEmpAppBefore whenever an app is shown, so it
            // parses here.
            mBEIO.HTUseNum = Convert.ToInt32(htTextBoxUseNum.Text);            // 使用次数
            mBEIO.HTRemark = htTextBoxRemark.Text;                              // 备注

            mBEIO.PayInfo.ListPay = m.HTListPay;
            mBEIO.PayInfo.RealValue = m.HTRealValue;
            mBEIO.PayInfo.CostValue = m.HTCostValue;
            // The run, service and low-pos amounts are fixed at 0; the other payment figures come
            // from the dialog.
            mBEIO.PayInfo.RunValue = 0;
            mBEIO.PayInfo.DiscountValue = m.HTDiscountValue;
            mBEIO.PayInfo.PresentValue = m.HTPresentValue;
            mBEIO.PayInfo.ServiceValue = 0;
            mBEIO.PayInfo.LowPosValue = 0;
            mBEIO.PayInfo.ZeroValue = m.HTZeroValue;
            mBEIO.PayInfo.PayCash = m.HTPayCash;
            mBEIO.PayInfo.PayCharge = m.HTPayCharge;

            String strRecordNo = "";
            try
            {
                // On failure the message is shown and the selection is kept, so the operator can
                // retry.
                strRecordNo = _SVREmpInOut.SaveOutMoney(mBEIO);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            ResetData(true);

            #endregion

            // The message reports the dialog's real value, which can differ from PayMoney.
            strMsg = "退款成功，退款金额:" + m.HTRealValue.ToString("0.00");
            WriteMsg(strMsg, false);

            // The record type is the number of HTRecordPrint.会员退款 as a string, paired with the
            // number the save returned.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.会员退款).ToString(), strRecordNo, false);
        }

        // 会员文本框回车
        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Looking a member up by text drops any card, so the record is then saved without a
            // card.
            if (e.KeyCode == Keys.Enter) { _currEmpCard = null; ChgEmp(); }
        }

        // 卡片文本框回车
        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { ChgCard(); }
        }

        // 清会员
        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the member is dropped. The app fields stay on screen, but OutMoney returns
            // early because _currEmp is null.
            _currEmp = null;
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        // 清卡
        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            _currEmpCard = null;
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }

        // 保存会员备注
        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        // 扣值变化
        private void htNumericUpDownOutValue_ValueChanged(object sender, EventArgs e)
        {
            // This also fires when code sets Value, for example in ResetData and ChgEmpApp.
            ChgOutValue();
        }

        // 退款
        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            OutMoney();
        }

        #endregion
    }
}
