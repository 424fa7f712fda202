/*
 * Runs the checkout dialog for one bill. The caller sets HTCostValue, and optionally HTShowEmp,
 * before showing the form. On Load, InitWin fills the read-only summary boxes and computes the
 * round-off, payable and outstanding amounts, and OpenWin adds one button per active pay mode.
 * Each pay-mode click opens a mode-specific dialog, appends a BSBillPayInfo to _listPay, rebinds
 * the grid and recomputes what is still owed. Double-clicking the grid removes the current
 * payment, and the whole-bill discount and free-of-charge buttons clear every recorded payment.
 * The amounts live in the text boxes as "0.00" strings that each calculation parses again.
 * SaveData checks the totals and copies them into the public properties, which the caller reads
 * after DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 付款
    /// </summary>
    public partial class HTFrmPay : HTBaseWinShow01
    {
        #region 参数
        /// <summary>
        /// Read only by InitPayMode, which runs on Load, so it must be set before the form is
        /// shown; false hides the member-card pay mode.
        /// </summary>
        private bool _bShowEmp = true;
        /// <summary>
        /// 显示会员卡付款方式
        /// </summary>
        public bool HTShowEmp
        {
            get { return _bShowEmp; }
            set { _bShowEmp = value; }
        }
        /// <summary>
        /// Input from the caller. InitWin copies it into the bill box, and BillPresent and
        /// BillDiscount use it as their base amount; SaveData never writes it back.
        /// </summary>
        private decimal _decCostValue = 0;
        /// <summary>
        /// 账单本币额
        /// </summary>
        public decimal HTCostValue
        {
            get { return _decCostValue; }
            set { _decCostValue = value; }
        }
        /// <summary>
        /// Output only: the discount box always starts at "0.00" whatever this holds, and SaveData
        /// overwrites it from that box.
        /// </summary>
        private decimal _decDiscountValue = 0;
        /// <summary>
        /// 全单折扣额
        /// </summary>
        public decimal HTDiscountValue
        {
            get { return _decDiscountValue; }
            set { _decDiscountValue = value; }
        }
        /// <summary>
        /// Output only, like the discount field: the free-of-charge box starts at "0.00", and
        /// SaveData copies it back here.
        /// </summary>
        private decimal _decPresentValue = 0;
        /// <summary>
        /// 免单额
        /// </summary>
        public decimal HTPresentValue
        {
            get { return _decPresentValue; }
            set { _decPresentValue = value; }
        }
        /// <summary>
        /// Filled by SaveData from the round-off box, whose value comes from BLLApp.GetZeroMoney in
        /// SetZeroMoney.
        /// </summary>
        private decimal _decZeroValue = 0;
        /// <summary>
        /// 抹零额
        /// </summary>
        public decimal HTZeroValue
        {
            get { return _decZeroValue; }
            set { _decZeroValue = value; }
        }
        /// <summary>
        /// SaveData stores the payable amount here (bill minus round-off, discount and free
        /// amount), not the sum of the payments.
        /// </summary>
        private decimal _decRealValue = 0;
        /// <summary>
        /// 付款额
        /// </summary>
        public decimal HTRealValue
        {
            get { return _decRealValue; }
            set { _decRealValue = value; }
        }
        /// <summary>
        /// Cash left in the numeric box at save time. Cash typed there is kept only here and is
        /// never added to _listPay.
        /// </summary>
        private decimal _decPayCash = 0;
        /// <summary>
        /// 现金付款额
        /// </summary>
        public decimal HTPayCash
        {
            get { return _decPayCash; }
            set { _decPayCash = value; }
        }
        /// <summary>
        /// Change due at save time; SaveData refuses to return true while it is negative, so a
        /// saved value is zero or more.
        /// </summary>
        private decimal _decPayCharge = 0;
        /// <summary>
        /// 现金找零额
        /// </summary>
        public decimal HTPayCharge
        {
            get { return _decPayCharge; }
            set { _decPayCharge = value; }
        }
        /// <summary>
        /// Payment records added by the AddPay* methods and removed by DeletePay. Every row counts
        /// toward the amount already paid through its CostValue.
        /// </summary>
        private List<BSBillPayInfo> _listPay = new List<BSBillPayInfo>();
        /// <summary>
        /// 付款列表
        /// </summary>
        public List<BSBillPayInfo> HTListPay
        {
            // Returns the live list rather than a copy, so the caller sees exactly the rows
            // present when the dialog closed.
            get { return _listPay; }
        }
        /// <summary>
        /// 付款方式列表
        /// </summary>
        private List<GLPayModeInfo> _listPayMode;
        /// <summary>
        /// 付款方式BLL
        /// </summary>
        private BLLGLPayMode _BLLPayMode = BLLGLPayMode.GetInstance();
        /// <summary>
        /// 数据库BLL
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmPay()
        {
            // Handlers are wired after InitializeComponent because the controls exist only once it
            // has run.
            InitializeComponent();

            // All amount setup waits for Load, so HTCostValue and HTShowEmp set after construction
            // and before showing still take effect.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            // Each generated pay-mode button reports its HTSysID through ItemClick, and AddPay
            // turns that id into a payment.
            this.htButtonPanelPay.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelPay_ItemClick);
            // This handler also fires when SetCashMoney assigns Value from code, not only when the
            // user edits the cash amount.
            this.htNumericUpDownPayCash.ValueChanged += new EventHandler(htNumericUpDownPayCash_ValueChanged);

            this.htButtonNormalDiscount.Click += new EventHandler(htButtonNormalDiscount_Click);
            this.htButtonNormalPresent.Click += new EventHandler(htButtonNormalPresent_Click);
            // A double-click anywhere on the grid deletes the current payment row; there is no
            // confirmation step.
            this.htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }
        #endregion

        #region 窗体初始化
        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("结账付款");

            this.htTextBoxBillMoney.ReadOnly = true;
            // The bill box is the source that every later calculation parses, e.g. 123.4 becomes
            // "123.40".
            this.htTextBoxBillMoney.Text = _decCostValue.ToString("0.00");
            
            this.htTextBoxDiscountValue.ReadOnly = true;
            // The discount and free-of-charge boxes must hold parseable text before SetZeroMoney
            // runs, because Convert.ToDecimal on an empty string throws.
            this.htTextBoxDiscountValue.Text = "0.00";

            this.htTextBoxPresentValue.ReadOnly = true;
            this.htTextBoxPresentValue.Text = "0.00";

            // The round-off box is left empty here; SetZeroMoney fills it, and it does not read
            // this box itself.
            this.htTextBoxZeroMoney.ReadOnly = true;

            this.htTextBoxPayMoney.ReadOnly = true;

            // Order matters: the round-off amount feeds SetPayMoney, and the payable amount feeds
            // SetCashMoney.
            SetZeroMoney();
            SetPayMoney();
            SetCashMoney();
            // With _listPay still empty, this binds an empty grid and sets up its columns.
            FillData();
        }
        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            // Pay-mode buttons are added only after the amounts exist, so no click can reach
            // AddPay before the payable box has a value.
            InitPayMode();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            // Rebinding and column setup are wrapped in BeginInit/EndInit so the grid applies them
            // as one batch.
            htDataGridView1.BeginInit();

            List<BSBillPayInfo> listPay = new List<BSBillPayInfo>();
            // Binds an empty collection first and then a new BindingCollection over _listPay.
            // Every caller runs FillData after changing _listPay, so this rebind is how added or
            // removed rows reach the grid.
            htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(listPay);
            htDataGridView1.DataSource = new BindingCollection<BSBillPayInfo>(_listPay);
            // Turned off only after binding, so the first call still generates one column per
            // BSBillPayInfo property and later rebinds keep those columns.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            // Freshly generated columns are visible. SysID being visible marks that state, so all
            // columns are hidden once, and later calls, where SysID is already hidden, skip the
            // loop.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn dcOld in htDataGridView1.Columns)
                {
                    dcOld.Visible = false;
                }
            }

            // Each lookup uses a BSBillPayInfo property name; if no column has that name, the
            // indexer returns null and the next line throws.
            DataGridViewColumn dtcCashTime = htDataGridView1.Columns["PayTime"];
            dtcCashTime.HeaderText = "付款时间";
            dtcCashTime.Width = 150;
            dtcCashTime.ReadOnly = true;
            dtcCashTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dtcCashTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dtcCashTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dtcPayModeName = htDataGridView1.Columns["PayModeName"];
            dtcPayModeName.HeaderText = "付款方式";
            dtcPayModeName.Width = 120;
            dtcPayModeName.ReadOnly = true;
            dtcPayModeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtcPayModeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dtcCostValue = htDataGridView1.Columns["CostValue"];
            dtcCostValue.HeaderText = "本币额";
            dtcCostValue.Width = 80;
            dtcCostValue.ReadOnly = true;
            dtcCostValue.DefaultCellStyle.Format = "0.00";
            dtcCostValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtcCostValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn dtcPayValue = htDataGridView1.Columns["PayValue"];
            dtcPayValue.HeaderText = "付款";
            dtcPayValue.Width = 80;
            dtcPayValue.ReadOnly = true;
            dtcPayValue.DefaultCellStyle.Format = "0.00";
            dtcPayValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtcPayValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn dtcChargeValue = htDataGridView1.Columns["ChargeValue"];
            dtcChargeValue.HeaderText = "找零";
            dtcChargeValue.Width = 100;
            dtcChargeValue.ReadOnly = true;
            dtcChargeValue.DefaultCellStyle.Format = "0.00";
            dtcChargeValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtcChargeValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn dtcRealValue = htDataGridView1.Columns["RealValue"];
            dtcRealValue.HeaderText = "实付额";
            dtcRealValue.Width = 100;
            dtcRealValue.ReadOnly = true;
            dtcRealValue.DefaultCellStyle.Format = "0.00";
            dtcRealValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtcRealValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn dtcPayRate = htDataGridView1.Columns["PayRate"];
            dtcPayRate.HeaderText = "汇率";
            dtcPayRate.Width = 100;
            dtcPayRate.ReadOnly = true;
            dtcPayRate.DefaultCellStyle.Format = "0.00";
            dtcPayRate.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dtcPayRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn dtcEmpNoName = htDataGridView1.Columns["EmpNoName"];
            dtcEmpNoName.HeaderText = "会员";
            dtcEmpNoName.Width = 100;
            dtcEmpNoName.ReadOnly = true;
            dtcEmpNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtcEmpNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dtcAppName = htDataGridView1.Columns["AppName"];
            dtcAppName.HeaderText = "应用";
            dtcAppName.Width = 100;
            dtcAppName.ReadOnly = true;
            dtcAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtcAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dtcPayVoucherNo = htDataGridView1.Columns["PayVoucherNo"];
            dtcPayVoucherNo.HeaderText = "付款凭证";
            dtcPayVoucherNo.Width = 120;
            dtcPayVoucherNo.ReadOnly = true;
            dtcPayVoucherNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtcPayVoucherNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dtcRemark = htDataGridView1.Columns["Remark"];
            dtcRemark.HeaderText = "备注";
            dtcRemark.Width = 300;
            dtcRemark.ReadOnly = true;
            dtcRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dtcRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list fixes the left-to-right order of the displayed columns.
            List<string> listColumns = new List<string>();
            listColumns.Add("PayTime");
            listColumns.Add("PayModeName");
            listColumns.Add("CostValue");
            listColumns.Add("PayValue");
            listColumns.Add("ChargeValue");
            listColumns.Add("RealValue");
            listColumns.Add("PayRate");
            listColumns.Add("EmpNoName");
            listColumns.Add("AppName");
            listColumns.Add("PayVoucherNo");
            listColumns.Add("Remark");
            int iTemp = 0;
            foreach (string strColumnName in listColumns)
            {
                // iTemp++ passes 0 for PayTime up to 10 for Remark, matching the order of
                // listColumns.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, iTemp++);
            }

            htDataGridView1.EndInit();
        }
        #endregion

        #region 计算付款额、找零额
        /// <summary>
        /// 计算抹零额
        /// </summary>
        private void SetZeroMoney()
        {
            // Reads the amounts back from the boxes rather than the fields, so edits made by
            // BillDiscount and BillPresent are included.
            decimal decCostValue = System.Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decDiscountValue = System.Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = System.Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());
            // Example: bill 100.00, discount 10.00, free 5.00 gives 85.00, the net amount passed
            // on for rounding.
            decimal decTempValue = decCostValue - decDiscountValue - decPresentValue;
            // BLLApp decides the round-off amount for that net value; this method only formats it
            // to two decimals.
            decimal decZeroMoney = BLLApp.GetInstance().GetZeroMoney(decTempValue);
            this.htTextBoxZeroMoney.Text = decZeroMoney.ToString("0.00");
        }
        /// <summary>
        /// 计算付款额
        /// </summary>
        private void SetPayMoney()
        {
            // Must run after SetZeroMoney, because it parses the round-off box that method fills.
            decimal decCostValue = System.Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decZeroValue = System.Convert.ToDecimal(this.htTextBoxZeroMoney.Text.Trim());
            decimal decDiscountValue = System.Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = System.Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());
            // Example: 100.00 - 0.50 - 10.00 - 5.00 = 84.50 shown as the payable amount.
            this.htTextBoxPayMoney.Text = (decCostValue - decZeroValue - decDiscountValue - decPresentValue).ToString("0.00");
        }
        /// <summary>
        /// 计算现金额及找零额
        /// </summary>
        private void SetCashMoney()
        {
            WriteMsg();

            // The payable amount, not the raw bill, is the target the recorded payments and cash
            // must cover.
            decimal decPayMoney = System.Convert.ToDecimal(this.htTextBoxPayMoney.Text.Trim());
            decimal decPayValue = 0;
            // Sums CostValue over every recorded payment, the same measure SaveData and the
            // ValueChanged handler use.
            foreach (BSBillPayInfo infoBillPay in _listPay)
            {
                decPayValue += infoBillPay.CostValue;
            }
            // Example: payable 84.50 with 60.00 already paid leaves a difference of 24.50.
            decimal decDiffValue = decPayMoney - decPayValue;
            if(decDiffValue>= 0)
            {
                // Puts the whole outstanding amount in the cash box as a suggestion and shows no
                // change. This also clears any cash the user typed.
                this.htNumericUpDownPayCash.Value = decDiffValue;
                this.htTextBoxPayCharge.Text = "0.00";
            }
            else
            {
                // When payments exceed the payable amount, cash is held at 0 (the control's
                // default minimum does not allow a negative value) and the overpayment is shown as
                // change, e.g. 90.00 paid against 84.50 shows 5.50.
                this.htNumericUpDownPayCash.Value = 0;
                this.htTextBoxPayCharge.Text = (-decDiffValue).ToString("0.00");
            }
        }
        #endregion

        #region 付款方式
        /// <summary>
        /// 收款方式
        /// </summary>
        private void InitPayMode()
        {
            // Returns the active pay modes from the pay-mode BLL; AddPay later searches this same
            // list, so a mode missing here can never be paid.
            _listPayMode = _BLLPayMode.GetModelAllAtciveWithCache();

            foreach (GLPayModeInfo infoPayMode in _listPayMode)
            {
                // GUID strings are upper-cased on both sides so the match ignores letter case.
                if (infoPayMode.SysID.ToString().ToUpper() == HTGlobalInfo.gsPayModeMoneySysID.ToUpper())
                {//不显示现金，由专门的文本框方式显示
                    continue;
                }
                // The member-card mode is filtered only when HTShowEmp is false; any other mode is
                // always added.
                if (_bShowEmp == false)
                {
                    if (infoPayMode.SysID.ToString().ToUpper() == HTGlobalInfo.gsPayModeEmpCardSysID.ToUpper())
                    {//不显示会员卡
                        continue;
                    }
                }
                // The mode's SysID string becomes the button key that htButtonPanelPay_ItemClick
                // hands back to AddPay.
                AddPayMode(infoPayMode.SysID.ToString(), infoPayMode.PayModeName);
            }
        }
        /// <summary>
        /// 加付款方式
        /// </summary>
        public void AddPayMode(string strSysID, string strPayModeName)
        {
            // Public, so a caller can add extra buttons. AddPay ignores any id that is not in
            // _listPayMode.
            this.htButtonPanelPay.AddButton(strSysID, strPayModeName);
        }
        /// <summary>
        /// 付款方式点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonPanelPay_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked button's HTSysID is the pay-mode id registered in InitPayMode.
            string strPayMode = e.ClickedItem.HTSysID;
            AddPay(strPayMode);
        }
        #endregion

        #region 账单模式
        /// <summary>
        /// 账单免单
        /// </summary>
        private void BillPresent()
        {
            // The base for the free-of-charge dialog is the bill less any whole-bill discount
            // already applied, e.g. 100.00 - 10.00 = 90.00.
            decimal decCostValue = _decCostValue;
            decCostValue -= System.Convert.ToDecimal(htTextBoxDiscountValue.Text);
            
            HTFrmPresent frmTemp = new HTFrmPresent();
            frmTemp.HTCostValue = decCostValue;
            if (frmTemp.ShowDialog() == DialogResult.OK)
            {
                // The free amount is what the dialog took off its base, e.g. base 90.00 with a
                // real value of 80.00 stores 10.00.
                this.htTextBoxPresentValue.Text = (frmTemp.HTCostValue - frmTemp.HTRealValue).ToString("0.00");

                // Round-off and payable amounts are recomputed in that order, since the payable
                // amount depends on the new round-off.
                SetZeroMoney();
                SetPayMoney();
                // Recorded payments no longer fit the changed amount, so all of them are cleared
                // before the grid is rebound and the cash box is reset to the full payable amount.
                _listPay.Clear();
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 账单全单折扣
        /// </summary>
        private void BillDiscount()
        {
            // Mirror of BillPresent: the discount dialog's base is the bill less any free amount
            // already set, so the two reductions never overlap.
            decimal decCostValue = _decCostValue;
            decCostValue -= System.Convert.ToDecimal(htTextBoxPresentValue.Text);

            HTFrmDiscount frmTemp = new HTFrmDiscount();
            frmTemp.HTCostMoney = decCostValue;
            if (frmTemp.ShowDialog() == DialogResult.OK)
            {
                // Discount equals the dialog's cost minus its real money, e.g. 90.00 - 81.00 =
                // 9.00.
                this.htTextBoxDiscountValue.Text = (frmTemp.HTCostMoney - frmTemp.HTRealMoney).ToString("0.00");

                SetZeroMoney();
                SetPayMoney();
                // As in BillPresent, changing the discount drops all recorded payments.
                _listPay.Clear();
                FillData();
                SetCashMoney();
            }
        }
        #endregion

        #region 付款
        /// <summary>
        /// 付款
        /// </summary>
        private void AddPay(string strPayMode)
        {
            // Recomputes the outstanding amount first, so the value handed to the dialog ignores
            // any cash the user typed into the box.
            SetCashMoney();
            // After SetCashMoney, this value is the unpaid remainder (payable minus recorded
            // payments), or 0 once that is covered.
            decimal iCashValue = this.htNumericUpDownPayCash.Value;
            // A remainder of 0 means recorded payments already cover or exceed the payable amount,
            // so no dialog opens.
            if (iCashValue == 0)
            {
                WriteMsg("已付完款！");
                return;
            }

            // Matches the clicked id against the cached modes without regard to letter case.
            GLPayModeInfo infoPayMode = _listPayMode.FirstOrDefault(a => a.SysID.ToString().ToUpper() == strPayMode.ToUpper());
            // An id with no matching active mode is ignored without a message.
            if (infoPayMode == null)
            {
                return;
            }
            // Dispatches on PayModeType; a type outside the listed cases falls through and records
            // nothing.
            if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Money))
            {//现金
                AddPayMoney(infoPayMode, iCashValue);
            }
            else if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Bank))
            {//银行卡
                AddPayBank(infoPayMode, iCashValue);
            }
            else if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Emp))
            {//会员
                AddPayEmp(infoPayMode, iCashValue);
            }
            else if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Voucher))
            {//票/劵
                AddPayVoucher(infoPayMode, iCashValue);
            }
            else if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Online)
                || infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Web))
            {//网络/线上
                // The Online and Web types share one dialog, which is told the exact type.
                AddPayNet(infoPayMode, iCashValue);
            }
            else if (infoPayMode.PayModeType == Convert.ToInt32(HTPayModeType.Coupon))
            {//优惠券
                AddPayCoupon(infoPayMode, iCashValue);
            }
        }
        /// <summary>
        /// 付款-现金
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayMoney(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // The dialog receives the unpaid remainder, the mode's rate and its name, and decides
            // the amounts itself.
            HTFrmPayMoney frmMoney = new HTFrmPayMoney();
            frmMoney.HTUnPay = decPayMoney;
            frmMoney.HTRate = payModeInfo.PayRate;
            frmMoney.HTPayModeName = payModeInfo.PayModeName;
            if (frmMoney.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                // Each payment gets a new GUID, so adding the same mode twice creates two
                // independent rows.
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType= payModeInfo.PayModeType;
                // Part and Shop are parsed from global GUID strings, so those globals must hold
                // valid GUID text.
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                // CostValue is the amount counted toward the bill by SetCashMoney and SaveData;
                // PayValue and RealValue carry the dialog's own figures.
                infoBillPay.CostValue = frmMoney.HTCostValue;
                infoBillPay.RealValue = frmMoney.HTRealValue;
                infoBillPay.PayValue = frmMoney.HTPayValue;
                // This is the only pay path that records change; every other AddPay* stores 0.
                infoBillPay.ChargeValue = frmMoney.HTChargeValue;
                infoBillPay.PayRate = payModeInfo.PayRate;
                infoBillPay.PayVoucherNo = frmMoney.HTPayVoucher;
                // CashMoney repeats the counted amount here, as it does in the bank, online and
                // coupon paths.
                infoBillPay.CashMoney = frmMoney.HTCostValue;
                infoBillPay.Remark = frmMoney.HTRemark;

                // Adding the row, rebinding the grid and then recomputing the cash box keep all
                // three in step; the same sequence closes every AddPay* method.
                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 付款-银行卡
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayBank(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // Unlike the cash dialog, the bank dialog is also told whether the mode needs a
            // voucher.
            HTFrmPayBank frmBank = new HTFrmPayBank();
            frmBank.HTUnPay = decPayMoney;
            frmBank.HTRate = payModeInfo.PayRate;
            frmBank.HTPayModeName = payModeInfo.PayModeName;
            // IsVoucher is passed only to the bank and online dialogs.
            frmBank.HTIsVoucher = payModeInfo.IsVoucher;
            if (frmBank.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType = payModeInfo.PayModeType;
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                infoBillPay.CostValue = frmBank.HTCostValue;
                // Real and pay values both come from HTPayValue, while CostValue, which counts
                // toward the bill, comes from HTCostValue.
                infoBillPay.RealValue = frmBank.HTPayValue;
                infoBillPay.PayValue = frmBank.HTPayValue;
                // Card payments never produce change.
                infoBillPay.ChargeValue = 0;
                infoBillPay.PayRate = payModeInfo.PayRate;
                infoBillPay.PayVoucherNo = frmBank.HTPayVoucher;
                infoBillPay.CashMoney = frmBank.HTCostValue;
                infoBillPay.Remark = frmBank.HTRemark;

                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 付款-会员
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayEmp(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // The member dialog gets no rate; the rate stored on the row comes straight from the
            // pay mode.
            HTFrmPayEmp frmEmp = new HTFrmPayEmp();
            frmEmp.HTUnPay = decPayMoney;
            frmEmp.HTPayModeName = payModeInfo.PayModeName;
            if (frmEmp.ShowDialog() == DialogResult.OK)
            {//选好了会员卡
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType = payModeInfo.PayModeType;
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                // All three amounts use HTPayValue, so this row counts toward the bill without any
                // rate applied.
                infoBillPay.CostValue = frmEmp.HTPayValue;
                infoBillPay.RealValue = frmEmp.HTPayValue;
                infoBillPay.PayValue = frmEmp.HTPayValue;
                infoBillPay.ChargeValue = 0;
                infoBillPay.PayRate = payModeInfo.PayRate;
                // CashMoney comes from a separate HTCashValue on the member dialog rather than
                // from the counted amount.
                infoBillPay.CashMoney = frmEmp.HTCashValue;
                infoBillPay.Remark = frmEmp.HTRemark;
                infoBillPay.Emp = frmEmp.EmpAppInfo.Emp;
                infoBillPay.EmpNo = frmEmp.EmpAppInfo.EmpNo;
                infoBillPay.EmpName = frmEmp.EmpAppInfo.EmpName;
                // Card is assigned only when the dialog returns a non-empty card id; otherwise it
                // keeps its default.
                if (frmEmp.HTCardSysID != "")
                {
                    infoBillPay.Card = new Guid(frmEmp.HTCardSysID);
                }
                // The member's application id and name fill the grid's 应用 column.
                infoBillPay.SysApp = frmEmp.EmpAppInfo.SysApp;
                infoBillPay.AppName = frmEmp.EmpAppInfo.AppName;

                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 付款-网络/线上
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayNet(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // Online and web payments share this dialog, and PayModeType tells it which one
            // applies.
            HTFrmPayNet frmNet = new HTFrmPayNet();
            frmNet.HTUnPay = decPayMoney;
            frmNet.HTRate = payModeInfo.PayRate;
            // Only this dialog receives the pay-mode type.
            frmNet.PayModeType = payModeInfo.PayModeType;
            frmNet.HTPayModeName = payModeInfo.PayModeName;
            frmNet.HTIsVoucher = payModeInfo.IsVoucher;
            if (frmNet.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType = payModeInfo.PayModeType;
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                // Cost, pay and real values are mapped as in the bank path.
                infoBillPay.CostValue = frmNet.HTCostValue;
                infoBillPay.RealValue = frmNet.HTPayValue;
                infoBillPay.PayValue = frmNet.HTPayValue;
                infoBillPay.ChargeValue = 0;
                infoBillPay.PayRate = payModeInfo.PayRate;
                infoBillPay.PayVoucherNo = frmNet.HTPayVoucher;
                infoBillPay.CashMoney = frmNet.HTCostValue;
                infoBillPay.Remark = frmNet.HTRemark;

                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 付款-优惠券
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayCoupon(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // The coupon dialog gets only the remainder and the mode name.
            HTFrmPayCoupon frmCoupon = new HTFrmPayCoupon();
            frmCoupon.HTUnPay = decPayMoney;
            frmCoupon.HTPayModeName = payModeInfo.PayModeName;
            if (frmCoupon.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType = payModeInfo.PayModeType;
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                // Counted amount comes from HTCostValue, and real and pay values from HTPayValue.
                infoBillPay.CostValue = frmCoupon.HTCostValue;
                infoBillPay.RealValue = frmCoupon.HTPayValue;
                infoBillPay.PayValue = frmCoupon.HTPayValue;
                infoBillPay.ChargeValue = 0;
                infoBillPay.PayRate = payModeInfo.PayRate;
                infoBillPay.PayVoucherNo = frmCoupon.HTPayVoucher;
                infoBillPay.CashMoney = frmCoupon.HTCostValue;
                infoBillPay.Remark = frmCoupon.HTRemark;

                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 付款-票/劵
        /// </summary>
        /// <param name="payModeInfo"></param>
        /// <param name="decPayMoney"></param>
        private void AddPayVoucher(GLPayModeInfo payModeInfo, decimal decPayMoney)
        {
            // The voucher dialog gets only the remainder and the mode name.
            HTFrmPayVoucher frmPayVoucher = new HTFrmPayVoucher();
            frmPayVoucher.HTUnPay = decPayMoney;
            frmPayVoucher.HTPayModeName = payModeInfo.PayModeName;
            if (frmPayVoucher.ShowDialog() == DialogResult.OK)
            {
                BSBillPayInfo infoBillPay = new BSBillPayInfo();
                infoBillPay.SysID = Guid.NewGuid();
                infoBillPay.RowStatus = Convert.ToInt32(HTRowStatus.Active);
                infoBillPay.RowUDTime = DateTime.Now;
                infoBillPay.PayTime = DateTime.Now;
                infoBillPay.PayMode = payModeInfo.SysID;
                infoBillPay.PayModeName = payModeInfo.PayModeName;
                infoBillPay.PayModeType = payModeInfo.PayModeType;
                infoBillPay.Part = new Guid(HTGlobalInfo.gsPartSysID);
                infoBillPay.Shop = new Guid(HTGlobalInfo.gsShopSysID);
                infoBillPay.Computer = HTGlobalInfo.gsComputer;
                infoBillPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                infoBillPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.CreateDay = DateTime.Now;
                infoBillPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                infoBillPay.ModifyDay = DateTime.Now;

                // Voucher id, name and number come from the dialog's selected voucher detail
                // rather than from separate properties.
                infoBillPay.PayVoucher = frmPayVoucher.ModelPayVoucherDetail.PayVoucher;
                infoBillPay.PayVoucherName = frmPayVoucher.ModelPayVoucherDetail.PayVoucherName;
                infoBillPay.PayVoucherNo = frmPayVoucher.ModelPayVoucherDetail.PayVoucherNo;

                infoBillPay.CostValue = frmPayVoucher.HTCostValue;
                infoBillPay.RealValue = frmPayVoucher.HTPayValue;
                infoBillPay.PayValue = frmPayVoucher.HTPayValue;
                infoBillPay.ChargeValue = 0;
                infoBillPay.PayRate = payModeInfo.PayRate;
                infoBillPay.CashMoney = frmPayVoucher.HTCostValue;
                infoBillPay.Remark = frmPayVoucher.HTRemark;

                _listPay.Add(infoBillPay);
                FillData();
                SetCashMoney();
            }
        }
        /// <summary>
        /// 删除付款
        /// </summary>
        private void DeletePay()
        {
            WriteMsg();
            // Guard for a grid with no bound source.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // The grid's currency manager supplies the current row, the one the double-click
            // selected.
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            // With FullRowSelect and MultiSelect off, exactly one payment is current here.
            BSBillPayInfo payInfo = (BSBillPayInfo)bmb.Current;
            // Removes that payment from _listPay; nothing is removed from the grid directly.
            _listPay.Remove(payInfo);
                
            // Rebinds the grid and then recomputes the cash box, so the deleted amount shows as
            // owed again.
            FillData();
            SetCashMoney();
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            WriteMsg();

            string strMessage = "";

            // All checks use the boxes' current text, so the saved figures match what is on
            // screen.
            decimal decCostValue = System.Convert.ToDecimal(this.htTextBoxBillMoney.Text.Trim());
            decimal decZeroValue = System.Convert.ToDecimal(this.htTextBoxZeroMoney.Text.Trim());
            decimal decDiscountValue = System.Convert.ToDecimal(this.htTextBoxDiscountValue.Text.Trim());
            decimal decPresentValue = System.Convert.ToDecimal(this.htTextBoxPresentValue.Text.Trim());
            decimal decPayMoney = System.Convert.ToDecimal(this.htTextBoxPayMoney.Text.Trim());
            decimal decCashValue = this.htNumericUpDownPayCash.Value;
            decimal decChargeValue;
            // The change box is not read-only and may hold typed text, so it is parsed with
            // TryParse and a bad entry is reported instead of throwing.
            if (!decimal.TryParse(this.htTextBoxPayCharge.Text.Trim(), out decChargeValue))
            {
                strMessage = "找零额不正确，请检查！";
                WriteMsg(strMessage, true);
                return false;
            }

            // Total settled = recorded payments + cash - change, e.g. 60.00 + 30.00 - 5.50 =
            // 84.50.
            decimal decPayValue = 0;
            foreach (BSBillPayInfo infoBillPay in _listPay)
            {
                decPayValue += infoBillPay.CostValue;
            }
            decPayValue += decCashValue;
            decPayValue -= decChargeValue;
            // Exact decimal comparison against the payable amount; any difference rejects the
            // save.
            if (decPayValue != decPayMoney)
            {//实际付款不正确
                strMessage = "付款额不正确，请检查！";
                WriteMsg(strMessage, true);
                return false;
            }
            // A negative change means cash is short. Example: payable 84.50, paid 60.00, cash
            // 20.00 gives change -4.50; the total 60 + 20 + 4.50 still equals 84.50, so only this
            // check blocks it.
            if (decChargeValue < 0)
            {//实际付款不正确
                strMessage = "需付款，请检查！";
                WriteMsg(strMessage, true);
                return false;
            }

            // Output fields are written only after every check passes, so a failed save leaves
            // them unchanged.
            _decDiscountValue = decDiscountValue;
            _decPresentValue = decPresentValue;
            _decZeroValue = decZeroValue;
            // The payable amount is stored as the real value, even when payments plus cash exceed
            // it and the excess is shown as change.
            _decRealValue = decPayMoney;
            _decPayCash = decCashValue;
            _decPayCharge = decChargeValue;

            // True only when the totals balance and the change is zero or more; the save handler
            // closes the form only then.
            return true;
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 窗体显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin must run first: it sets the amounts that pay-mode clicks rely on.
            InitWin();

            // Builds the pay-mode buttons from the cached active modes.
            OpenWin();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On failure SaveData has already shown its message, so the form simply stays open.
            bool bSave = SaveData();
            if(bSave==false)
            {
                return;
            }
            
            // OK tells the caller that the public properties and HTListPay now hold the validated
            // result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 改变现金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htNumericUpDownPayCash_ValueChanged(object sender, EventArgs e)
        {
            WriteMsg();
            
            // Parses the payable box without trimming; it holds text formatted by SetPayMoney.
            decimal decTempPayMoney = System.Convert.ToDecimal(this.htTextBoxPayMoney.Text);
            decimal decTempPayDone = 0;
            decimal decTempPayDiff;
            foreach(BSBillPayInfo infoTempPay in _listPay)
            {
                decTempPayDone+= infoTempPay.CostValue;
            }
            // Outstanding = payable minus recorded payments, e.g. 84.50 - 60.00 = 24.50.
            decTempPayDiff = decTempPayMoney - decTempPayDone;

            decimal decPayCash = this.htNumericUpDownPayCash.Value;
            // Change = cash minus outstanding, e.g. 30.00 - 24.50 = 5.50; a cash amount below the
            // outstanding gives a negative value, which SaveData rejects.
            this.htTextBoxPayCharge.Text = (decPayCash - decTempPayDiff).ToString("0.00");
        }
        /// <summary>
        /// 全单免单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalPresent_Click(object sender, EventArgs e)
        {
            // Opens the free-of-charge dialog; accepting it clears all recorded payments.
            BillPresent();
        }
        /// <summary>
        /// 全单折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalDiscount_Click(object sender, EventArgs e)
        {
            // Opens the whole-bill discount dialog; accepting it clears all recorded payments.
            BillDiscount();
        }
        /// <summary>
        /// 删除已付账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Deletes the current payment row and restores its amount to the outstanding total.
            DeletePay();
        }
        #endregion
    }
}
