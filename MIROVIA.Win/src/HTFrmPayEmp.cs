/*
 * Collects a payment from a member's account: the caller sets the unpaid amount and payment mode
 * name, shows the form, and on DialogResult.OK reads back the chosen account, the deducted value
 * and the derived cash value through the properties. Typing member or card details and pressing
 * Enter runs a status check, then lists that member's accounts as buttons. Clicking a button
 * selects the account and sets up the deduction field. Saving checks the selection, password,
 * expiry and balance before writing the results, so the outputs are only meaningful after a
 * successful save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmPayEmp : MIROVIA.Controls.HTBaseWinShow01
    {

        /// <summary>
        /// These business-layer instances are fetched once per form and shared by the lookup,
        /// status check, password and remark calls below.
        /// </summary>
        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
       
            private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
       
            private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();

            /// <summary>
            /// Used only to ask whether the logged-in operator holds the function that skips the
            /// consumption password.
            /// </summary>
            private MIROVIA.Service.SVRLoginOprt _oprtSVR = MIROVIA.Service.SVRLoginOprt.GetInstance();

            /// <summary>
            /// Accounts of the currently loaded member, filled by ChgEmp and searched by ChgApp and
            /// SaveData; it stays null until a member lookup succeeds.
            /// </summary>
            List<HREmpAppInfo> _listEmpApp = null;

            string _strPayModeName = "";

            /// <summary>
            /// ID of the account button last clicked; while it is empty, SaveData, CheckEmpPWD and
            /// SaveEmpRemark all stop early.
            /// </summary>
            string _strEmpAppSysID = "";

            string _strEmpSysID = "";

            string _strCardSysID = "";

            string _strRemark = "";

            /// <summary>
            /// Unpaid amount supplied through HTUnPay; InitWin makes it the deduction ceiling and
            /// ChgApp caps the default deduction by it.
            /// </summary>
            decimal _decUnPay;

            HREmpAppInfo _empAppInfo = null;

            decimal _decPayValue;

            decimal _decCashValue;

            public HTFrmPayEmp()
        {
            // Handlers are attached after InitializeComponent because they hook controls it
            // creates.
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonPanelApp.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelApp_ItemClick);
            this.htTextBoxEmpInfo.KeyDown += new KeyEventHandler(htTextBoxEmpInfo_KeyDown);
            this.htTextBoxCardInfo.KeyDown += new KeyEventHandler(htTextBoxCardInfo_KeyDown);
            this.htButtonNormalClearEmp.Click += new EventHandler(htButtonNormalClearEmp_Click);
            this.htButtonNormalClearCard.Click += new EventHandler(htButtonNormalClearCard_Click);
            this.htButtonNormalSaveEmpRemark.Click += new EventHandler(htButtonNormalSaveEmpRemark_Click);
        }

        #region 属性

        /// <summary>
        /// 未支付金额
        /// </summary>
        public decimal HTUnPay
        {
            get { return _decUnPay; }
            set { _decUnPay = value; }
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
        /// 应用信息
        /// </summary>
        public HREmpAppInfo EmpAppInfo
        {
            // Written by SaveData with the validated account, so read it only after the form
            // closes with OK.
            get
            {
                return _empAppInfo;
            }
            set
            {
                _empAppInfo = value;
            }
        }

        /// <summary>
        /// 卡编号
        /// </summary>
        public string HTCardSysID
        {
            // Set by ChgCard only after the card's member passes its checks; it stays empty when
            // the member was typed in directly.
            get { return this._strCardSysID; }
            set { _strCardSysID = value; }
        }

        /// <summary>
        /// 扣值
        /// </summary>
        public decimal HTPayValue
        {
            // Written by SaveData from the deduction field once every check passes.
            get { return this._decPayValue; }
            set { this._decPayValue = value; }
        }

        /// <summary>
        /// 计现值
        /// </summary>
        public decimal HTCashValue
        {
            // Derived in SaveData as the deducted share of the account's cash money.
            get { return this._decCashValue; }
            set { _decCashValue = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string HTRemark
        {
            get { return this._strRemark; }
            set { _strRemark = value; }
        }

        #endregion

        #region 其它
        private void InitWin()
        {
            // The title is the payment mode name followed by " 付款", so HTPayModeName must be set
            // before the form loads.
            this.SetFrmImageTitle(_strPayModeName + " 付款", null);
            // The upper limit is the unpaid amount, so staff can never deduct more than is owed.
            // It is set before Value, so an unpaid amount above the designer Maximum is accepted.
            htNumericUpDownOutValue.Maximum = _decUnPay;
            htNumericUpDownOutValue.Value = _decUnPay;
            htTextBoxRemark.Text = "";

            htNumericUpDownOutValue.Focus();
        }

        private void htButtonPanelApp_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Each button's HTSysID is the account SysID string passed to AddApp in FillDataApp,
            // which ChgApp matches against.
            _strEmpAppSysID = e.ClickedItem.HTSysID;
            ChgApp();
        }

        /// <summary>
        /// 绑定员工应用
        /// </summary>
        public void FillDataApp()
        {
            // Old buttons are cleared so a second lookup does not append to the previous member's
            // accounts.
            htButtonPanelApp.ClearButton();
                     
            string strName = "";
            int i = 0;
            foreach (HREmpAppInfo tInfo in _listEmpApp)
            {
                i = tInfo.AppType;
                // Each caption has three lines: the name, the balance and the end date. An amount
                // card shows two decimals (125.5 gives "125.50") and a discount card a whole
                // number. Other types get a blank line so the date stays on the third line.
                strName = tInfo.AppName + "\r\n";
                if (i == Convert.ToInt32(HTAppType.金额卡))
                {
                    strName += tInfo.CurrValue.ToString("0.00") + "\r\n";
                }
                else if (i == Convert.ToInt32(HTAppType.优惠卡))
                {
                    strName += tInfo.CurrValue.ToString("0") + "\r\n";
                }
                else
                {
                    strName += "\r\n";
                }

                // EndDay is read with .Value, so every listed account needs an end date here.
                strName += tInfo.EndDay.Value.ToString("yyyy-MM-dd");

                AddApp(tInfo.SysID.ToString(), strName);
            }       
            // The first button is pre-selected when the list is non-empty; an empty list leaves
            // the panel bare.
            if (_listEmpApp.Count > 0)
            {
                htButtonPanelApp.SelectButton(0);
            }              
        }

        public void AddApp(string strSysID, string strAppName)
        {
            htButtonPanelApp.AddButton(strSysID, strAppName);
        }

        /// <summary>
        /// 变更会员
        /// </summary>
        private bool ChgEmp()
        {
            // The message, remark and password are cleared first. A failed lookup therefore leaves
            // them blank, while the earlier member's ID and account list stay as they were.
            WriteMsg("", false);
            htTextBoxEmpRemark.Text = "";
            htTextBoxEmpPWD.Text = "";

            string strErr = "";
            string strEmpInfo = htTextBoxEmpInfo.Text.Trim();
            HREmpInfo tEmpInfo = _BLLEmp.GetModelByEmpInfo(strEmpInfo);            
            
            try
            {
                // Any exception from the status check becomes the shown message and stops the
                // change before any field is updated.
                _BLLEmp.CheckEmpStatus(tEmpInfo);
            }
            catch (Exception exp)
            {
                strErr = exp.Message;
                WriteMsg(strErr, true);
                return false;
            }

            _strEmpSysID = tEmpInfo.SysID.ToString();
            htTextBoxEmpInfo.Text = tEmpInfo.EmpNoName + " -" + tEmpInfo.EmpTypeName;
            htTextBoxEmpRemark.Text = tEmpInfo.Remark;

            // The member's account list is reloaded and redrawn on every successful lookup.
            _listEmpApp = _BLLEmpApp.GetModelListByEmp(tEmpInfo.SysID);
            FillDataApp();
            return true;
        }

        /// <summary>
        /// 变更卡
        /// </summary>
        private void ChgCard()
        {
            WriteMsg("", false);
            // Member text is cleared before the card check so that a rejected card leaves no stale
            // member shown.
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpRemark.Text = "";

            string strErr = "";
            string strCardInfo = htTextBoxCardInfo.Text.Trim();
            HREmpCardInfo tCardInfo = _BLLEmpCard.GetModelByCardInfo(strCardInfo, false);

            try
            {
                _BLLEmpCard.CheckCardStatus(tCardInfo);
            }
            catch (Exception exp)
            {
                strErr = exp.Message;
                WriteMsg(strErr, true);
                return;
            }

            htTextBoxCardInfo.Text = tCardInfo.CardShowNo + " -" + tCardInfo.CardTypeName;            
            // ChgEmp reads the member from htTextBoxEmpInfo, so the card's member number is placed
            // there before calling it.
            htTextBoxEmpInfo.Text = tCardInfo.EmpNo;
        
            // The card ID is stored only when the member check succeeds; otherwise the earlier
            // member stays.
            if (!ChgEmp())
            {
                return;
            }
            _strCardSysID = tCardInfo.SysID.ToString();
        }

        /// <summary>
        /// 变更应用
        /// </summary>
        private void ChgApp()
        {
            // Both sides are upper-cased, so letter case in the GUID text does not affect the
            // match.
            HREmpAppInfo tAppInfo = _listEmpApp.FirstOrDefault(a => a.SysID.ToString().ToUpper() == _strEmpAppSysID.ToUpper());
            // An unknown ID leaves the label and deduction field unchanged.
            if (tAppInfo == null)
            {
                return;
            }

            htLabelCurrSysApp.Text = tAppInfo.AppName;

            // An amount card allows cents and a discount card only whole units. A term card
            // disables the field, which SaveData then treats as a refusal.
            if (tAppInfo.AppType == Convert.ToInt32(HTAppType.金额卡))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 2;
            }
            else if (tAppInfo.AppType == Convert.ToInt32(HTAppType.优惠卡))
            {
                htNumericUpDownOutValue.Enabled = true;
                htNumericUpDownOutValue.DecimalPlaces = 0;
            }
            else if (tAppInfo.AppType == Convert.ToInt32(HTAppType.期限卡))
            {
                htNumericUpDownOutValue.Enabled = false;
            }
            // The default deduction is the lesser of the unpaid amount and the balance: unpaid 80
            // with balance 50 gives 50, and unpaid 30 gives 30.
            htNumericUpDownOutValue.Value = _decUnPay < tAppInfo.CurrValue ? _decUnPay : tAppInfo.CurrValue;
        }

        private bool CheckEmpPWD()
        {
            if (_strEmpAppSysID == "")
            {
                return false;
            }

            // Operators holding the function "HTFrmHREmp_IgnorePWD" pass without entering the
            // password.
            if (_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_IgnorePWD"))
            {
                return true;
            }

            string strPWD = htTextBoxEmpPWD.Text;
            string strErr = "";
            bool bIsPass = true;
            // The entered text is checked against the loaded member's consumption password; a
            // mismatch shows the message and returns false.
            if (!_BLLEmp.CheckPosPWD(Guid.Parse(_strEmpSysID), strPWD))
            {
                strErr = "消费密码错误，请重新输入！";
                WriteMsg(strErr, true);
                return false;
            }
            return bIsPass;

        }

        public bool SaveData()
        {
            string strErr = "";
            if (_strEmpAppSysID == "")
            {
                return false;
            }

            // A disabled field means ChgApp found a term card.
            if (!htNumericUpDownOutValue.Enabled)
            {
                strErr = "期限卡，不可扣值!";
                WriteMsg(strErr, false);
                return false;
            }

            // The password is checked before expiry and balance, so a wrong password is reported
            // first.
            if (!CheckEmpPWD())
            {
                return false;
            }

            HREmpAppInfo tAppInfo = _listEmpApp.FirstOrDefault(a => a.SysID.ToString().ToUpper() == _strEmpAppSysID.ToUpper());
            if (tAppInfo == null)
            {
                return false;
            }

            // An account ending today still passes; a null EndDay compares as false and is not
            // rejected here.
            if (tAppInfo.EndDay < DateTime.Now.Date)
            {
                strErr = "已过期，不可消费!";
                WriteMsg(strErr, true);
                return false;
            }

            // decAppCashRate holds the current balance; it is the divisor in the cash value below.
            decimal decAppCashRate = tAppInfo.CurrValue;
            decimal decAppCashMoney = tAppInfo.CashMoney;
            decimal decAppCurrValue = tAppInfo.CurrValue;

            // The deduction may not exceed the balance; the field's Maximum only caps it at the
            // unpaid amount.
            if (htNumericUpDownOutValue.Value > decAppCurrValue)
            {
                strErr = "超出限额！";
                WriteMsg(strErr, true);
                return false;
            }

            this._empAppInfo = tAppInfo;
            this._decPayValue = htNumericUpDownOutValue.Value;
            // Cash value is the deducted share of CashMoney: balance 200, CashMoney 150 and
            // deduction 40 give 40 / 200 * 150 = 30. A zero balance yields 0 instead of dividing
            // by zero.
            this._decCashValue = decAppCashRate == 0 ? 0 : _decPayValue / decAppCashRate * decAppCashMoney;

            return true;
        }

        private void SaveEmpRemark()
        {
            // This requires a chosen account, which in the shown flow exists only after ChgEmp has
            // set _strEmpSysID, so Guid.Parse receives a loaded member's ID.
            if (_strEmpAppSysID == "")
            {
                return;
            }

            string strErr = "";
            string strRemark = htTextBoxEmpRemark.Text;
            try
            {
                // A save error is shown and skips the success message.
                _BLLEmp.SaveRemark(Guid.Parse(_strEmpSysID), strRemark);
            }
            catch (Exception exp)
            {
                strErr = exp.Message;
                WriteMsg(strErr, true);
                return;
            }

            strErr = "保存成功！";
            WriteMsg(strErr, false);
        }        
        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// 按[保存]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when SaveData accepted the input, so the caller reads
            // the output properties only in that case.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htTextBoxEmpInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgEmp();
            }
        }

        private void htTextBoxCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ChgCard();
            }
        }

        /// <summary>
        /// 按[保存备注]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSaveEmpRemark_Click(object sender, EventArgs e)
        {
            SaveEmpRemark();
        }

        private void htButtonNormalClearEmp_Click(object sender, EventArgs e)
        {
            // Only the text is cleared; the loaded member, accounts and selection remain until the
            // next lookup.
            htTextBoxEmpInfo.Text = "";
            htTextBoxEmpInfo.Focus();
        }

        private void htButtonNormalClearCard_Click(object sender, EventArgs e)
        {
            htTextBoxCardInfo.Text = "";
            htTextBoxCardInfo.Focus();
        }


    }
}
