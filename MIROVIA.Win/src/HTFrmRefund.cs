/*
 * Runs a refund dialog for one settled bill. The caller's amount fills the bill box, the optional
 * discount and free dialogs reduce it, a rounding figure is subtracted, and what remains is the
 * refund due. The operator adds refund lines by clicking mode buttons, and each click opens a
 * mode-specific dialog capped at the amount still outstanding. Lines are removed by
 * double-clicking the grid. _listPay is the shared state: every add, delete, discount or free
 * change rebuilds the grid from it and recomputes the cash and change boxes. Load runs InitWin
 * before OpenWin, and Save closes with OK only when SaveData balances lines, cash and change
 * against the refund due.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Refund dialog for a settled bill. The caller sets HTCostValue before showing it. After it
    /// closes with OK, the caller reads the MIROVIA* amounts and HTListPay.
    /// </summary>
    public class HTFrmRefund : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Refund bill amount supplied through HTCostValue. InitWin shows it, and BillPresent and
        /// BillDiscount use it as the base they pass to their dialogs.
        /// </summary>
        private decimal _decCostValue = 0;
        /// <summary>
        /// This field and the five below start at 0 and are written inside the form only by a
        /// successful SaveData. A caller reading them after Cancel sees 0 or whatever it set
        /// through the setters.
        /// </summary>
        private decimal _decDiscountValue = 0;
        private decimal _decPresentValue = 0;
        private decimal _decZeroValue = 0;
        private decimal _decRealValue = 0;
        private decimal _decPayCash = 0;
        private decimal _decPayCharge = 0;

        /// <summary>
        /// Read only by InitPayMode during Load, so it must be set before the form is shown.
        /// </summary>
        private bool _bShowEmp = true;

        /// <summary>
        /// Refund lines the operator has entered. Only their CostValue is summed toward the refund
        /// total. PayValue, RealValue and ChargeValue are never summed in this form.
        /// </summary>
        private List<BSBillPayInfo> _listPay = new List<BSBillPayInfo>();
        /// <summary>
        /// Active pay modes loaded by InitPayMode. It is null until Load runs, and AddPay resolves
        /// each clicked button's id against it.
        /// </summary>
        private List<GLPayModeInfo> _listPayMode; 

        /// <summary>
        /// Shared business instances. The pay-mode one feeds InitPayMode, and the employee and app
        /// ones resolve the member and app records in AddPayEmp.
        /// </summary>
        BLLGLPayMode _BLLPayMode = BLLGLPayMode.GetInstance();
        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        BLLMngApp _BLLApp = BLLMngApp.GetInstance();
        BLLDB _BLLDB = BLLDB.GetInstance();

        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelBill;
        private HTButtonNormal htButtonNormalPresent;
        private HTButtonNormal htButtonNormalDiscount;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxPresentValue;
        private HTTextBox htTextBoxBillMoney;
        private HTLabel htLabel8;
        private HTTextBox htTextBoxDiscountValue;
        private HTLabel htLabel6;
        private HTLabel htLabel1;
        private HTLabel htLabel3;
        private HTTextBox htTextBoxPayMoney;
        private HTTextBox htTextBoxZeroMoney;
        private HTLabel htLabel4;
        private HTPanel htPanelPay;
        private HTDataGridView htDataGridView1;
        private HTPanel htPanelPayRight;
        /// <summary>
        /// Change box. SetCashMoney and the cash ValueChanged handler write it. It is not made
        /// read-only, so SaveData parses it with TryParse instead of Convert.ToDecimal.
        /// </summary>
        private HTTextBox htTextBoxPayCharge;
        private HTLabel htLabel19;
        /// <summary>
        /// Cash box, with two decimal places and Maximum 100000000. Minimum is never set, so it
        /// stays at 0.
        /// </summary>
        private HTNumericUpDown htNumericUpDownPayCash;
        private HTLabel htLabel18;
        private HTButtonPanel htButtonPanelPay;

        public HTFrmRefund()
        {
            // Builds the controls only. No amounts, grid data or mode buttons exist until Load.
            this.InitializeComponent();

            // Load runs InitWin before OpenWin, so all totals are in place before any refund-mode
            // button exists.
            this.Load += new EventHandler(this.HTFrm_Load);

            // These six handlers are the only places where the refund state changes after Load.
            this.htButtonNormalSave.Click += new EventHandler(this.htButtonNormalSave_Click);
            this.htButtonPanelPay.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelPay_ItemClick);
            this.htNumericUpDownPayCash.ValueChanged += new EventHandler(htNumericUpDownPayCash_ValueChanged);
            this.htButtonNormalDiscount.Click += new EventHandler(htButtonNormalDiscount_Click);
            this.htButtonNormalPresent.Click += new EventHandler(htButtonNormalPresent_Click);
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        #region 属性

        /// <summary>
        /// False leaves every Emp-type mode without a button, so no member refund line can be added
        /// in that case.
        /// </summary>
        public bool HTShowEmp
        {
            set { this._bShowEmp = value; }
            get { return this._bShowEmp; }
        }


        /// <summary>
        /// Must be set before Load: InitWin copies it into the bill box once and never reads it
        /// again. SaveData does not change it.
        /// </summary>
        public decimal HTCostValue
        {
            set { this._decCostValue = value; }
            get { return this._decCostValue; }
        }

        /// <summary>
        /// Output only. InitWin starts the discount and free amounts at 0.00 whatever the caller
        /// set. This and the amounts below are written only by a successful SaveData.
        /// </summary>
        public decimal HTDiscountValue
        {
            set { this._decDiscountValue = value; }
            get { return this._decDiscountValue; }
        }

        /// <summary>
        /// Free amount accepted by the last successful SaveData.
        /// </summary>
        public decimal HTPresentValue
        {
            set { this._decPresentValue = value; }
            get { return this._decPresentValue; }
        }

        /// <summary>
        /// Rounding amount accepted by the last successful SaveData.
        /// </summary>
        public decimal HTZeroValue
        {
            set { this._decZeroValue = value; }
            get { return this._decZeroValue; }
        }

        /// <summary>
        /// Refund due (bill − rounding − discount − free) as accepted by SaveData.
        /// </summary>
        public decimal HTRealValue
        {
            set { this._decRealValue = value; }
            get { return this._decRealValue; }
        }

        /// <summary>
        /// Cash amount accepted by SaveData.
        /// </summary>
        public decimal HTPayCash
        {
            set { this._decPayCash = value; }
            get { return this._decPayCash; }
        }

        /// <summary>
        /// Change accepted by SaveData. A successful save never stores a negative value here,
        /// because SaveData rejects negative change first.
        /// </summary>
        public decimal HTPayCharge
        {
            set { this._decPayCharge = value; }
            get { return this._decPayCharge; }
        }

        /// <summary>
        /// Returns the live list, not a copy. It holds the lines that were in place when SaveData
        /// last succeeded.
        /// </summary>
        public List<BSBillPayInfo> HTListPay
        {
            get { return this._listPay; }
        }

        #endregion

        #region 私有函数


        /// <summary>
        /// The discount, free, rounding and refund boxes are read-only. Their text changes only
        /// through the "0.00" strings this form writes, which Convert.ToDecimal parses back later.
        /// </summary>
        private void InitWin()
        {
            base.SetFrmImageTitle("☆结账退款", null);

            this.htTextBoxBillMoney.ReadOnly = true;
            // Formatted to two places. Every later calculation parses this text, so an amount with
            // more decimals is rounded here and all totals use the rounded figure.
            this.htTextBoxBillMoney.Text = this._decCostValue.ToString("0.00");

            this.htTextBoxDiscountValue.ReadOnly = true;
            this.htTextBoxDiscountValue.Text = "0.00";

            this.htTextBoxPresentValue.ReadOnly = true;
            this.htTextBoxPresentValue.Text = "0.00";

            // The rounding box gets its first text from SetZeroMoney, called just below.
            this.htTextBoxZeroMoney.ReadOnly = true;
            this.htTextBoxPayMoney.ReadOnly = true;

            // Order matters: rounding is derived from bill, discount and free. The refund amount
            // reads the rounding box, and the cash figure reads the refund box.
            this.SetZeroMoney();
            this.SetPayMoney();
            this.SetCashMoney();
            // On first Load _listPay is empty, so the grid starts with no rows and cash holds the
            // whole refund due.
            this.FillData();
        }

        private void OpenWin() {
            // Fills _listPayMode, which AddPay searches. Refund-mode buttons only appear after
            // this, so a click always finds the list filled.
            this.InitPayMode();        
        }

        #region DataGridView

        /// <summary>
        /// Rebinds the grid to a new collection over _listPay after every change. _listPay is the
        /// source of truth; grid cells are all read-only.
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebuild, including the column settings
            // below.
            this.htDataGridView1.BeginInit();
            List<BSBillPayInfo> listTemp = new List<BSBillPayInfo>();
            // The grid is bound to an empty collection first and then to _listPay. Each call
            // therefore hands it a new collection object, even though _listPay is the same list.
            this.htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(listTemp);

            this.htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(this._listPay);
            // The column settings below are reapplied on every call. Each column name used must
            // exist on the bound model, or the name lookup gives null and the property sets that
            // follow throw.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;//用户禁止删除数据行
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // Acts only while SysID is still visible, so later calls do not hide columns again.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dataCol in this.htDataGridView1.Columns)
                {
                    dataCol.Visible = false;
                }
            }

            DataGridViewColumn dgvc = this.htDataGridView1.Columns["PayTime"];
            dgvc.HeaderText = "退款时间";
            dgvc.Width = 150;
            dgvc.ReadOnly = true;
            // HH gives a 24-hour clock.
            dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvc = this.htDataGridView1.Columns["PayModeName"];
            dgvc.HeaderText = "退款方式";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // CostValue is the column whose values the totals in SetCashMoney, ValueChanged and
            // SaveData add up.
            dgvc = this.htDataGridView1.Columns["CostValue"];
            dgvc.HeaderText = "本币额";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc = this.htDataGridView1.Columns["PayValue"];
            dgvc.HeaderText = "退款";
            dgvc.Width = 80;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc = this.htDataGridView1.Columns["ChargeValue"];
            dgvc.HeaderText = "找零";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc = this.htDataGridView1.Columns["RealValue"];
            dgvc.HeaderText = "实退额";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // PayRate comes from the pay-mode record when the line is built, not from the mode
            // dialog.
            dgvc = this.htDataGridView1.Columns["PayRate"];
            dgvc.HeaderText = "汇率";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.DefaultCellStyle.Format = "0.00";
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvc = this.htDataGridView1.Columns["EmpNoName"];
            dgvc.HeaderText = "会员";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // AddPayEmp is the only method here that sets a line's app fields.
            dgvc = this.htDataGridView1.Columns["AppName"];
            dgvc.HeaderText = "应用";
            dgvc.Width = 100;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Cash, bank and coupon lines set a voucher number. Member lines leave it unset.
            dgvc = this.htDataGridView1.Columns["PayVoucherNo"];
            dgvc.HeaderText = "退款凭证";
            dgvc.Width = 120;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvc = this.htDataGridView1.Columns["Remark"];
            dgvc.HeaderText = "备注";
            dgvc.Width = 300;
            dgvc.ReadOnly = true;
            dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // A new column configured above must also be added to this list to get a display
            // position.
            List<string> lstColNameHidden = new List<string>();
            lstColNameHidden.Add("PayTime");
            lstColNameHidden.Add("PayModeName");
            lstColNameHidden.Add("CostValue");
            lstColNameHidden.Add("PayValue");
            lstColNameHidden.Add("ChargeValue");
            lstColNameHidden.Add("RealValue");
            lstColNameHidden.Add("PayRate");
            lstColNameHidden.Add("EmpNoName");
            lstColNameHidden.Add("AppName");
            lstColNameHidden.Add("PayVoucherNo");
            lstColNameHidden.Add("Remark");

            // Display positions follow list order: PayTime at 0 through Remark at 10.
            int iIndex = 0;
            foreach (string str in lstColNameHidden)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, str, iIndex++);
            }

            this.htDataGridView1.EndInit();
        }

        #endregion

        /// <summary>
        /// Rounding is taken from the amount left after discount and free. Example: bill 200.00,
        /// discount 20.00, free 30.50 gives 149.50. If GetZeroMoney returns 0.50, the refund box
        /// then shows 149.00.
        /// </summary>
        private void SetZeroMoney()
        {
            decimal decBillMoney = Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decDiscountValue = Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());

            // Example: bill 100.00, discount 10.00 and free 0.00 give 90.00 as the base passed for
            // rounding.
            decimal decPayMoney = decBillMoney - decDiscountValue - decPresentValue;
            decimal decZeroValue = BLLApp.GetInstance().GetZeroMoney(decPayMoney);

            this.htTextBoxZeroMoney.Text = decZeroValue.ToString("0.00");
        }

        private void SetPayMoney()
        {
            // Example: bill 100.00, rounding 0.30, discount 10.00 and free 0.00 give a refund due
            // of 89.70.
            decimal decBillMoney = Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decZeroValue = Convert.ToDecimal(this.htTextBoxZeroMoney.Text.Trim());
            decimal decDiscountValue = Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());

            // Refund due = bill − rounding − discount − free. It has no lower bound here.
            this.htTextBoxPayMoney.Text = (decBillMoney - decZeroValue - decDiscountValue - decPresentValue).ToString("0.00");
        }

        private void SetCashMoney()
        {
            // Clears the status line, so any earlier message disappears whenever cash is
            // recomputed.
            this.WriteMsg("", false);
            decimal decPayMoney = Convert.ToDecimal(this.htTextBoxPayMoney.Text.Trim());
            decimal decPayValue = 0;
            decimal decNoPayValue = 0;
            // Adds up every entered line's CostValue. An empty list gives 0, so the whole refund
            // due goes into cash.
            foreach(BSBillPayInfo billPayInfo in this._listPay){
                decPayValue += billPayInfo.CostValue;
            }

            // Example: a due amount of 149.00 with lines of 100.00 and 30.00 leaves 19.00 for cash
            // and 0.00 change. Lines totalling 160.00 give −11.00, so cash becomes 0 and change
            // shows 11.00.
            decNoPayValue = decPayMoney - decPayValue;
            // NumericUpDown.Value throws outside Minimum..Maximum. Minimum stays at its default of
            // 0, so a negative remainder must not be written to it.
            if (decNoPayValue >= 0)
            {
                // Setting Value raises ValueChanged when the value differs, and that handler also
                // rewrites the change box. The next line sets the same result either way.
                this.htNumericUpDownPayCash.Value = decNoPayValue;
                this.htTextBoxPayCharge.Text = "0.00";
            }
            else {
                // Setting 0 can also raise ValueChanged. That handler works out 0 − (−11.00) =
                // 11.00, the same change the next line writes.
                this.htNumericUpDownPayCash.Value = 0;
                this.htTextBoxPayCharge.Text = (-1*decNoPayValue).ToString("0.00");
            }
        }

        #region 支付方式

        /// <summary>
        /// 参数初始化
        /// </summary>
        private void InitPayMode()
        {
            // Every skipped mode below still stays in _listPayMode; only its button is left out.
            this._listPayMode = this._BLLPayMode.GetModelAllAtciveWithCache();

            // Buttons appear in the order the business layer returns the modes.
            foreach (GLPayModeInfo payModeInfo in this._listPayMode)
            {
                // Guid.ToString gives lowercase text, so both sides are upper-cased before
                // comparing. This mode gets no button.
                if (payModeInfo.SysID.ToString().ToUpper() == HTGlobalInfo.gsPayModeMoneySysID.ToUpper()) { 
                    continue;
                }
                // Member-type modes are dropped only when HTShowEmp was set false before Load.
                if (!this._bShowEmp && payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Emp))
                {
                    continue;
                }
                // Free-type modes never get a button here. This form sets a free amount only
                // through BillPresent.
                if (payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Free))
                {
                    continue;
                }
                // The button id is the mode's GUID text, which AddPay matches back to _listPayMode
                // ignoring case.
                this.AddPayMode(payModeInfo.SysID.ToString(), payModeInfo.PayModeName);
            }
        }

        /// <summary>
        /// 增加项目
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strPayModeName"></param>
        public void AddPayMode(string strSysID, string strPayModeName)
        {
            // Public, so a caller can add a button after Load. AddPay still acts on a click only
            // if the id matches a mode in _listPayMode.
            this.htButtonPanelPay.AddButton(strSysID, strPayModeName);
        }

        private void htButtonPanelPay_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID carries the GUID string that AddPayMode gave the button.
            string strPaySysID = e.ClickedItem.HTSysID;
            AddPay(strPaySysID);
        }

        #endregion

        #region 活动选择

        /// <summary>
        /// 免单
        /// </summary>
        private void BillPresent()
        {
            // The free amount is worked out on the bill after the current discount. Example: bill
            // 200.00 and discount 20.00 send 180.00. A returned real value of 150.00 sets free to
            // 30.00.
            decimal decTemp = this._decCostValue;
            decTemp -= Convert.ToDecimal(this.htTextBoxDiscountValue.Text);

            HTFrmPresent win = new HTFrmPresent();
            win.HTCostValue = decTemp;
            if (win.ShowDialog() == DialogResult.OK)
            {
                this.htTextBoxPresentValue.Text = (win.HTCostValue - win.HTRealValue).ToString("0.00");
                // Rounding and refund due are recomputed from the new free amount before the lines
                // are cleared.
                this.SetZeroMoney();
                this.SetPayMoney();

                // Lines split against the old total no longer add up, so all of them are dropped
                // and cash is re-filled with the new refund due.
                this._listPay.Clear(); FillData(); SetCashMoney();
            }
        }

        private void BillDiscount()
        {
            // Mirrors BillPresent: the discount is worked out on the bill after the current free
            // amount, and existing lines are dropped.
            decimal decTemp = this._decCostValue;
            // Example: bill 200.00 and free 30.00 send 170.00. A returned real amount of 153.00
            // sets the discount to 17.00.
            decTemp -= Convert.ToDecimal(this.htTextBoxPresentValue.Text);
           
            HTFrmDiscount win = new HTFrmDiscount();
            win.HTCostMoney = decTemp;
            // Cancel leaves discount, rounding, refund due and lines untouched.
            if (win.ShowDialog() == DialogResult.OK)
            {
                this.htTextBoxDiscountValue.Text = (win.HTCostMoney - win.HTRealMoney).ToString("0.00");

                this.SetZeroMoney();
                this.SetPayMoney();

                this._listPay.Clear(); FillData(); SetCashMoney();
            }
        }


        #endregion

        #region 结账处理

        private void AddPay(string strPayMode)
        {
            // Resets the cash box to the outstanding amount, discarding any cash the operator
            // typed. That amount becomes the cap passed to the mode dialog.
            this.SetCashMoney();
            // Read after SetCashMoney, so this equals refund due minus line total, or 0 when that
            // would be negative.
            decimal decPayMoney = this.htNumericUpDownPayCash.Value;
            // Zero also occurs when the lines already exceed the refund due, because SetCashMoney
            // then writes 0.
            if (decPayMoney == 0)
            {
                this.WriteMsg("已退完款！", false);
                return;
            }

            // A mode type other than Money, Bank, Emp or Coupon falls through with no dialog.
            GLPayModeInfo payModeInfo = this._listPayMode.FirstOrDefault(a => a.SysID.ToString().ToUpper() == strPayMode.ToUpper());
            // A clicked id that matches no loaded mode is ignored, with no message.
            if (payModeInfo == null) { return; }

            if (payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Money))
            {
                this.AddPayMoney(payModeInfo, decPayMoney);
                return;
            }
            if (payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Bank))
            {
                this.AddPayBank(payModeInfo, decPayMoney);
                return;
            }
            if (payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Emp))
            {
                this.AddPayEmp(payModeInfo, decPayMoney);
                return;
            }
            if (payModeInfo.PayModeType == Convert.ToInt32(HTPayModeType.Coupon))
            {
                this.AddPayCoupon(payModeInfo, decPayMoney);
                return;
            }
        }

        #region 业务处理

        /// <summary>
        /// Nothing changes unless the dialog returns OK. Each mode builds a full line with a new
        /// SysID and the operator, shop and computer data from HTGlobalInfo.
        /// </summary>
        private void AddPayMoney(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            HTFrmRefundMoney win = new HTFrmRefundMoney();

            // HTUnPay is the outstanding amount from AddPay. HTRate is the mode's exchange rate,
            // which the line stores as well.
            win.HTUnPay = decPayMoney;
            win.HTRate = payModeInfo.PayRate;
            win.HTPayModeName = payModeInfo.PayModeName;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // Each time field below reads DateTime.Now separately, so PayTime, RowUDTime and
                // the create and modify days can differ slightly.
                BSBillPayInfo payInfo = new BSBillPayInfo();
                payInfo.SysID = Guid.NewGuid();
                payInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                payInfo.RowUDTime = DateTime.Now;

                payInfo.PayTime = DateTime.Now;
                payInfo.PayMode = payModeInfo.SysID;
                payInfo.PayModeName = payModeInfo.PayModeName;

                // Guid.Parse throws FormatException if the global part or shop id text is not in
                // GUID form. That exception would escape the click handler.
                payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                payInfo.Computer = HTGlobalInfo.gsComputer;
                payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                payInfo.CreateDay = DateTime.Now;
                payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                payInfo.ModifyDay = DateTime.Now;

                // CostValue is the figure the totals use. PayValue and RealValue are stored on the
                // line and shown in the grid.
                payInfo.CostValue = win.HTCostValue;
                payInfo.RealValue = win.HTRealValue;
                payInfo.PayValue = win.HTPayValue;
                // Only this mode takes change from its dialog. Bank, member and coupon lines
                // record 0.
                payInfo.ChargeValue = win.HTChargeValue;
                payInfo.PayRate = payModeInfo.PayRate;
                payInfo.PayVoucherNo = win.HTPayVoucher;
                // For cash lines CashMoney repeats CostValue.
                payInfo.CashMoney = win.HTCostValue;
                payInfo.Remark = win.HTRemark;

                // Add the line, rebuild the grid, then recompute cash. All four mode handlers end
                // with these three steps, and DeletePay ends the same way after removing a line.
                this._listPay.Add(payInfo);
                this.FillData();
                this.SetCashMoney();
            }
        }

        private void AddPayBank(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            HTFrmRefundBank win = new HTFrmRefundBank();

            win.HTUnPay = decPayMoney;
            win.HTRate = payModeInfo.PayRate;
            win.HTPayModeName = payModeInfo.PayModeName;
            // Only the bank dialog receives the mode's IsVoucher flag. Only the cash and bank
            // dialogs receive the rate.
            win.HTIsVoucher = payModeInfo.IsVoucher;

            if (win.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo payInfo = new BSBillPayInfo();
                payInfo.SysID = Guid.NewGuid();
                payInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                payInfo.RowUDTime = DateTime.Now;

                payInfo.PayTime = DateTime.Now;
                payInfo.PayMode = payModeInfo.SysID;
                payInfo.PayModeName = payModeInfo.PayModeName;

                payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                payInfo.Computer = HTGlobalInfo.gsComputer;
                payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                payInfo.CreateDay = DateTime.Now;
                payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                payInfo.ModifyDay = DateTime.Now;

                payInfo.CostValue = win.HTCostValue;
                // RealValue takes the dialog's pay value, since this dialog supplies no separate
                // real value. Change is fixed at 0 for bank lines.
                payInfo.RealValue = win.HTPayValue;
                payInfo.PayValue = win.HTPayValue;
                payInfo.ChargeValue = 0;
                payInfo.PayRate = payModeInfo.PayRate;
                payInfo.PayVoucherNo = win.HTPayVoucher;
                payInfo.CashMoney = win.HTCostValue;
                payInfo.Remark = win.HTRemark;

                this._listPay.Add(payInfo);
                this.FillData();
                this.SetCashMoney();
            }
        }

        private void AddPayEmp(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            HTFrmRefundEmp win = new HTFrmRefundEmp();

            // The member dialog gets no rate, but the line still records the mode's PayRate.
            win.HTUnPay = decPayMoney;
            win.HTPayModeName = payModeInfo.PayModeName;

            if (win.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo payInfo = new BSBillPayInfo();
                payInfo.SysID = Guid.NewGuid();
                payInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                payInfo.RowUDTime = DateTime.Now;

                payInfo.PayTime = DateTime.Now;
                payInfo.PayMode = payModeInfo.SysID;
                payInfo.PayModeName = payModeInfo.PayModeName;

                payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                payInfo.Computer = HTGlobalInfo.gsComputer;
                payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                payInfo.CreateDay = DateTime.Now;
                payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                payInfo.ModifyDay = DateTime.Now;

                // For member lines, CostValue equals the paid value, and CashMoney comes from the
                // dialog's separate cash figure.
                payInfo.CostValue = win.HTPayValue;
                payInfo.RealValue = win.HTPayValue;
                payInfo.PayValue = win.HTPayValue;
                payInfo.ChargeValue = 0;
                payInfo.PayRate = payModeInfo.PayRate;
                payInfo.CashMoney = win.HTCashValue;
                payInfo.Remark = win.HTRemark;

                // Guid.Parse throws on text that is not a GUID. Both lookups are used without a
                // null check.
                HREmpInfo empInfo = this._BLLEmp.GetModel(Guid.Parse(win.HTEmpSysID));
                MngAppInfo appInfo = this._BLLApp.GetModel(Guid.Parse(win.HTAppSysID));

                // Member number and name come from the looked-up employee record, not from dialog
                // text.
                payInfo.Emp = empInfo.SysID;
                payInfo.EmpNo = empInfo.EmpNo;
                payInfo.EmpName = empInfo.EmpName;
                // Card is left unset when the dialog returns no card id.
                if (win.HTCardSysID != "")
                {
                    payInfo.Card = Guid.Parse(win.HTCardSysID);
                }
                // App id and name come from the looked-up app record.
                payInfo.SysApp = appInfo.SysID;
                payInfo.AppName = appInfo.AppName;

                this._listPay.Add(payInfo);
                this.FillData();
                this.SetCashMoney();
            }
        }

        private void AddPayCoupon(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            HTFrmRefundCoupon win = new HTFrmRefundCoupon();

            // Like the member dialog, the coupon dialog gets no rate.
            win.HTUnPay = decPayMoney;
            win.HTPayModeName = payModeInfo.PayModeName;
            if (win.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo payInfo = new BSBillPayInfo();
                payInfo.SysID = Guid.NewGuid();
                payInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                payInfo.RowUDTime = DateTime.Now;

                payInfo.PayTime = DateTime.Now;
                payInfo.PayMode = payModeInfo.SysID;
                payInfo.PayModeName = payModeInfo.PayModeName;

                payInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                payInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                payInfo.Computer = HTGlobalInfo.gsComputer;
                payInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                payInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                payInfo.CreateDay = DateTime.Now;
                payInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                payInfo.ModifyDay = DateTime.Now;

                // CostValue takes the dialog's cost figure while RealValue and PayValue take its
                // pay figure, so these can differ on a coupon line.
                payInfo.CostValue = win.HTCostValue;
                payInfo.RealValue = win.HTPayValue;
                payInfo.PayValue = win.HTPayValue;
                payInfo.ChargeValue = 0;
                payInfo.PayRate = payModeInfo.PayRate;
                payInfo.PayVoucherNo = win.HTPayVoucher;
                payInfo.CashMoney = win.HTCostValue;
                payInfo.Remark = win.HTRemark;

                this._listPay.Add(payInfo);
                this.FillData();
                this.SetCashMoney();
            }
        }


        #endregion

        /// <summary>
        /// 删除支付方式
        /// </summary>
        private void DeletePay()
        {
            // The status line is cleared before either early return.
            this.WriteMsg("", false);
            // FillData sets DataSource during Load, so this guard matters only if the grid is used
            // before then.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // Current is not valid on an empty list, so an empty grid returns first.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }

            // Removes the line at the grid's current position with no confirmation, then
            // recomputes cash.
            BSBillPayInfo billPayInfo = (BSBillPayInfo)bmb.Current;
            // Remove relies on the model's equality with the object Current returned from the
            // collection built over _listPay.
            this._listPay.Remove(billPayInfo);
            this.FillData();
            this.SetCashMoney();
        }

        #endregion

        /// <summary>
        /// Accepts only when line CostValues + cash − change equal the refund due. The MIROVIA*
        /// fields are copied only on success; on failure the message is shown and false returned.
        /// </summary>
        public bool SaveData()
        {
            // Every box is read again here, so the figures checked are exactly the ones the
            // operator sees.
            this.WriteMsg("", false);
            string strResult = "";
            decimal decBillMoney = Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decZeroMoney = Convert.ToDecimal(this.htTextBoxZeroMoney.Text.Trim());
            decimal decDiscountValue = Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());
            decimal decPayMoney = Convert.ToDecimal(this.htTextBoxPayMoney.Text.Trim());
            decimal decPayCash = this.htNumericUpDownPayCash.Value;
            decimal decPayCharge;
            // The other boxes only ever hold text this form formats. The change box can be edited,
            // so bad text ends the save with a message.
            if (!decimal.TryParse(this.htTextBoxPayCharge.Text.Trim(), out decPayCharge))
            {
                strResult = "找零额不正确，请检查！";
                this.WriteMsg(strResult, true);
                return false;
            }

            decimal decPayValue = 0;
            foreach (BSBillPayInfo b in this._listPay)
            {
                decPayValue += b.CostValue;
            }

            decPayValue += decPayCash;
            decPayValue -= decPayCharge;

            // The decimal comparison is exact, so a difference of even 0.01 fails.
            if (decPayValue != decPayMoney)
            {
                strResult = "退款额不正确，请检查！";
                this.WriteMsg(strResult, true);
                return false;
            }

            // Needed besides the equality check. While the change box holds the value ValueChanged
            // wrote (cash − outstanding), the sum always equals the due amount. So cash set below
            // the outstanding amount is caught only here.
            if (decPayCharge < 0) {
                strResult = "需退款，请检查！";
                this.WriteMsg(strResult, true);
                return false;
            }

            // Reached only after both checks pass. An early return leaves the outputs from any
            // earlier successful save.
            this._decDiscountValue = decDiscountValue;
            this._decPresentValue = decPresentValue;
            this._decZeroValue = decZeroMoney;
            this._decRealValue = decPayMoney;
            this._decPayCash = decPayCash;
            this._decPayCharge = decPayCharge;

            return true;
        }

        #endregion

        #region 页面事件


        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
            this.OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false the dialog stays open with SaveData's message.
            if (this.SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Runs for typed values and for values SetCashMoney writes. Change = cash − outstanding,
        /// and it goes negative when cash is lowered below what is still owed. Example: outstanding
        /// 20.00 and cash 15.00 give −5.00, which SaveData rejects.
        /// </summary>
        private void htNumericUpDownPayCash_ValueChanged(object sender, EventArgs e)
        {
            // Clears the status line, then recomputes the outstanding amount from the lines
            // without changing cash.
            this.WriteMsg("", false);
            decimal decPayMoney = Convert.ToDecimal(this.htTextBoxPayMoney.Text);
            decimal decPayValue = 0;
            decimal decNoPayValue = 0;
            foreach (BSBillPayInfo billPayInfo in this._listPay)
            {
                decPayValue += billPayInfo.CostValue;
            }
            decNoPayValue = decPayMoney - decPayValue;

            decimal decPayCash = this.htNumericUpDownPayCash.Value;
            this.htTextBoxPayCharge.Text = (decPayCash - decNoPayValue).ToString("0.00");
        }

        private void htButtonNormalPresent_Click(object sender, EventArgs e)
        {
            // Opens the free dialog. An OK result clears every entered line.
            BillPresent();
        }

        private void htButtonNormalDiscount_Click(object sender, EventArgs e)
        {
            // Opens the discount dialog. An OK result clears every entered line.
            BillDiscount();
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid is the only way this form removes a refund line.
            DeletePay();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only if it
            // exists. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the bill panel on top, holding the amount boxes and the discount and free
        /// buttons. The pay panel fills the rest: mode buttons on top, the grid on the left, and
        /// cash and change on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelBill = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalPresent = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalDiscount = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPresentValue = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxBillMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDiscountValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPayMoney = new MIROVIA.Controls.HTTextBox();
            this.htTextBoxZeroMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanelPay = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelPayRight = new MIROVIA.Controls.HTPanel();
            this.htTextBoxPayCharge = new MIROVIA.Controls.HTTextBox();
            this.htLabel19 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPayCash = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelPay = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelBill.SuspendLayout();
            this.htPanelPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelPayRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayCash)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelBill
            // 
            this.htPanelBill.AutoScroll = true;
            this.htPanelBill.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBill.Controls.Add(this.htButtonNormalPresent);
            this.htPanelBill.Controls.Add(this.htButtonNormalDiscount);
            this.htPanelBill.Controls.Add(this.htLabel2);
            this.htPanelBill.Controls.Add(this.htTextBoxPresentValue);
            this.htPanelBill.Controls.Add(this.htTextBoxBillMoney);
            this.htPanelBill.Controls.Add(this.htLabel8);
            this.htPanelBill.Controls.Add(this.htTextBoxDiscountValue);
            this.htPanelBill.Controls.Add(this.htLabel6);
            this.htPanelBill.Controls.Add(this.htLabel1);
            this.htPanelBill.Controls.Add(this.htLabel3);
            this.htPanelBill.Controls.Add(this.htTextBoxPayMoney);
            this.htPanelBill.Controls.Add(this.htTextBoxZeroMoney);
            this.htPanelBill.Controls.Add(this.htLabel4);
            this.htPanelBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelBill.HTBGAlpha = ((byte)(0));
            this.htPanelBill.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelBill.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelBill.HTFrameWidth = 3;
            this.htPanelBill.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBill.HTShowFrame = false;
            this.htPanelBill.Location = new System.Drawing.Point(2, 51);
            this.htPanelBill.Name = "htPanelBill";
            this.htPanelBill.Size = new System.Drawing.Size(839, 167);
            this.htPanelBill.TabIndex = 19;
            // 
            // htButtonNormalPresent
            // 
            this.htButtonNormalPresent.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPresent.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalPresent.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTAlphaMouse = 140;
            this.htButtonNormalPresent.HTAlphaNormal = 180;
            this.htButtonNormalPresent.HTAlphaSelect = 48;
            this.htButtonNormalPresent.HTAlphaSelectMouse = 80;
            this.htButtonNormalPresent.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPresent.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresent.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresent.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPresent.HTImage = null;
            this.htButtonNormalPresent.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPresent.HTShowFrame = true;
            this.htButtonNormalPresent.HTShowImage = true;
            this.htButtonNormalPresent.HTShowSelect = false;
            this.htButtonNormalPresent.HTShowText = true;
            this.htButtonNormalPresent.HTSysID = "";
            this.htButtonNormalPresent.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPresent.HTTextDiffImage = 5;
            this.htButtonNormalPresent.Location = new System.Drawing.Point(712, 58);
            this.htButtonNormalPresent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPresent.Name = "htButtonNormalPresent";
            this.htButtonNormalPresent.Size = new System.Drawing.Size(88, 30);
            this.htButtonNormalPresent.TabIndex = 71;
            this.htButtonNormalPresent.Text = "免  单";
            // 
            // htButtonNormalDiscount
            // 
            this.htButtonNormalDiscount.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDiscount.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalDiscount.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTAlphaMouse = 140;
            this.htButtonNormalDiscount.HTAlphaNormal = 180;
            this.htButtonNormalDiscount.HTAlphaSelect = 48;
            this.htButtonNormalDiscount.HTAlphaSelectMouse = 80;
            this.htButtonNormalDiscount.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDiscount.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscount.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscount.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDiscount.HTImage = null;
            this.htButtonNormalDiscount.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDiscount.HTShowFrame = true;
            this.htButtonNormalDiscount.HTShowImage = true;
            this.htButtonNormalDiscount.HTShowSelect = false;
            this.htButtonNormalDiscount.HTShowText = true;
            this.htButtonNormalDiscount.HTSysID = "";
            this.htButtonNormalDiscount.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDiscount.HTTextDiffImage = 5;
            this.htButtonNormalDiscount.Location = new System.Drawing.Point(711, 15);
            this.htButtonNormalDiscount.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDiscount.Name = "htButtonNormalDiscount";
            this.htButtonNormalDiscount.Size = new System.Drawing.Size(88, 30);
            this.htButtonNormalDiscount.TabIndex = 70;
            this.htButtonNormalDiscount.Text = "全单折";
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Location = new System.Drawing.Point(0, 166);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(839, 1);
            this.htLabel2.TabIndex = 88;
            // 
            // htTextBoxPresentValue
            // 
            this.htTextBoxPresentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPresentValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPresentValue.Location = new System.Drawing.Point(501, 58);
            this.htTextBoxPresentValue.Name = "htTextBoxPresentValue";
            this.htTextBoxPresentValue.Size = new System.Drawing.Size(198, 30);
            this.htTextBoxPresentValue.TabIndex = 69;
            this.htTextBoxPresentValue.TabStop = false;
            // 
            // htTextBoxBillMoney
            // 
            this.htTextBoxBillMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillMoney.Location = new System.Drawing.Point(141, 15);
            this.htTextBoxBillMoney.Name = "htTextBoxBillMoney";
            this.htTextBoxBillMoney.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxBillMoney.TabIndex = 57;
            this.htTextBoxBillMoney.TabStop = false;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel8.ForeColor = System.Drawing.Color.Blue;
            this.htLabel8.Location = new System.Drawing.Point(423, 63);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(72, 20);
            this.htLabel8.TabIndex = 68;
            this.htLabel8.Text = "免单额";
            // 
            // htTextBoxDiscountValue
            // 
            this.htTextBoxDiscountValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDiscountValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDiscountValue.Location = new System.Drawing.Point(501, 15);
            this.htTextBoxDiscountValue.Name = "htTextBoxDiscountValue";
            this.htTextBoxDiscountValue.Size = new System.Drawing.Size(198, 30);
            this.htTextBoxDiscountValue.TabIndex = 67;
            this.htTextBoxDiscountValue.TabStop = false;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel6.ForeColor = System.Drawing.Color.Blue;
            this.htLabel6.Location = new System.Drawing.Point(379, 20);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(114, 20);
            this.htLabel6.TabIndex = 66;
            this.htLabel6.Text = "全单折扣额";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel1.ForeColor = System.Drawing.Color.Blue;
            this.htLabel1.Location = new System.Drawing.Point(63, 20);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(72, 20);
            this.htLabel1.TabIndex = 56;
            this.htLabel1.Text = "退款额";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel3.ForeColor = System.Drawing.Color.Blue;
            this.htLabel3.Location = new System.Drawing.Point(206, 121);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(72, 20);
            this.htLabel3.TabIndex = 58;
            this.htLabel3.Text = "应退额";
            // 
            // htTextBoxPayMoney
            // 
            this.htTextBoxPayMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayMoney.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold);
            this.htTextBoxPayMoney.Location = new System.Drawing.Point(284, 109);
            this.htTextBoxPayMoney.Name = "htTextBoxPayMoney";
            this.htTextBoxPayMoney.Size = new System.Drawing.Size(235, 44);
            this.htTextBoxPayMoney.TabIndex = 59;
            this.htTextBoxPayMoney.TabStop = false;
            // 
            // htTextBoxZeroMoney
            // 
            this.htTextBoxZeroMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxZeroMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxZeroMoney.Location = new System.Drawing.Point(141, 58);
            this.htTextBoxZeroMoney.Name = "htTextBoxZeroMoney";
            this.htTextBoxZeroMoney.Size = new System.Drawing.Size(183, 30);
            this.htTextBoxZeroMoney.TabIndex = 63;
            this.htTextBoxZeroMoney.TabStop = false;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(63, 63);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 20);
            this.htLabel4.TabIndex = 62;
            this.htLabel4.Text = "抹零额";
            // 
            // htPanelPay
            // 
            this.htPanelPay.AutoScroll = true;
            this.htPanelPay.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPay.Controls.Add(this.htDataGridView1);
            this.htPanelPay.Controls.Add(this.htPanelPayRight);
            this.htPanelPay.Controls.Add(this.htButtonPanelPay);
            this.htPanelPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelPay.HTBGAlpha = ((byte)(0));
            this.htPanelPay.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPay.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPay.HTFrameWidth = 3;
            this.htPanelPay.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPay.HTShowFrame = false;
            this.htPanelPay.Location = new System.Drawing.Point(2, 218);
            this.htPanelPay.Name = "htPanelPay";
            this.htPanelPay.Size = new System.Drawing.Size(839, 252);
            this.htPanelPay.TabIndex = 20;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 120);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(589, 132);
            this.htDataGridView1.TabIndex = 146;
            // 
            // htPanelPayRight
            // 
            this.htPanelPayRight.AutoScroll = true;
            this.htPanelPayRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPayRight.Controls.Add(this.htTextBoxPayCharge);
            this.htPanelPayRight.Controls.Add(this.htLabel19);
            this.htPanelPayRight.Controls.Add(this.htNumericUpDownPayCash);
            this.htPanelPayRight.Controls.Add(this.htLabel18);
            this.htPanelPayRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelPayRight.HTBGAlpha = ((byte)(0));
            this.htPanelPayRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelPayRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelPayRight.HTFrameWidth = 3;
            this.htPanelPayRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelPayRight.HTShowFrame = false;
            this.htPanelPayRight.Location = new System.Drawing.Point(589, 120);
            this.htPanelPayRight.Name = "htPanelPayRight";
            this.htPanelPayRight.Size = new System.Drawing.Size(250, 132);
            this.htPanelPayRight.TabIndex = 145;
            // 
            // htTextBoxPayCharge
            // 
            this.htTextBoxPayCharge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPayCharge.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxPayCharge.Location = new System.Drawing.Point(75, 79);
            this.htTextBoxPayCharge.Name = "htTextBoxPayCharge";
            this.htTextBoxPayCharge.Size = new System.Drawing.Size(161, 35);
            this.htTextBoxPayCharge.TabIndex = 45;
            // 
            // htLabel19
            // 
            this.htLabel19.AutoSize = true;
            this.htLabel19.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel19.Location = new System.Drawing.Point(13, 84);
            this.htLabel19.Name = "htLabel19";
            this.htLabel19.Size = new System.Drawing.Size(60, 24);
            this.htLabel19.TabIndex = 44;
            this.htLabel19.Text = "找零";
            // 
            // htNumericUpDownPayCash
            // 
            this.htNumericUpDownPayCash.BackColor = System.Drawing.SystemColors.Window;
            this.htNumericUpDownPayCash.DecimalPlaces = 2;
            this.htNumericUpDownPayCash.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownPayCash.Location = new System.Drawing.Point(75, 21);
            this.htNumericUpDownPayCash.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.htNumericUpDownPayCash.Name = "htNumericUpDownPayCash";
            this.htNumericUpDownPayCash.Size = new System.Drawing.Size(161, 35);
            this.htNumericUpDownPayCash.TabIndex = 29;
            // 
            // htLabel18
            // 
            this.htLabel18.AutoSize = true;
            this.htLabel18.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel18.Location = new System.Drawing.Point(13, 26);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(60, 24);
            this.htLabel18.TabIndex = 28;
            this.htLabel18.Text = "现金";
            // 
            // htButtonPanelPay
            // 
            this.htButtonPanelPay.AutoScroll = true;
            this.htButtonPanelPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelPay.CurrButton = null;
            this.htButtonPanelPay.Dock = System.Windows.Forms.DockStyle.Top;
            this.htButtonPanelPay.HTButtonAlphaMouse = 64;
            this.htButtonPanelPay.HTButtonAlphaNormal = 32;
            this.htButtonPanelPay.HTButtonAlphaSelect = 48;
            this.htButtonPanelPay.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelPay.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelPay.HTButtonColorMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorNormal = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorSelect = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonColorSelectMouse = System.Drawing.Color.MediumTurquoise;
            this.htButtonPanelPay.HTButtonDiff = 10;
            this.htButtonPanelPay.HTButtonImage = null;
            this.htButtonPanelPay.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelPay.HTButtonShowFrame = true;
            this.htButtonPanelPay.HTButtonShowImage = true;
            this.htButtonPanelPay.HTButtonShowSelect = true;
            this.htButtonPanelPay.HTButtonShowText = true;
            this.htButtonPanelPay.HTButtonSize = new System.Drawing.Size(100, 60);
            this.htButtonPanelPay.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelPay.HTButtonTextDiffImage = 10;
            this.htButtonPanelPay.HTViewArr = true;
            this.htButtonPanelPay.HTViewRow = true;
            this.htButtonPanelPay.HTViewSingle = true;
            this.htButtonPanelPay.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelPay.Name = "htButtonPanelPay";
            this.htButtonPanelPay.Size = new System.Drawing.Size(839, 120);
            this.htButtonPanelPay.TabIndex = 144;
            // 
            // HTFrmRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(843, 526);
            this.Controls.Add(this.htPanelPay);
            this.Controls.Add(this.htPanelBill);
            this.Name = "HTFrmRefund";
            this.Controls.SetChildIndex(this.htPanelBill, 0);
            this.Controls.SetChildIndex(this.htPanelPay, 0);
            this.htPanelBill.ResumeLayout(false);
            this.htPanelBill.PerformLayout();
            this.htPanelPay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelPayRight.ResumeLayout(false);
            this.htPanelPayRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPayCash)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
