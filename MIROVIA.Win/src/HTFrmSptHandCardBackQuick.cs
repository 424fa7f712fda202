/*
 * Runs the counter screen for a quick wristband return. Pressing Enter in the scan box runs
 * ChgHandCard, which checks the band, loads its open bill and the master bill, prices the rent,
 * fills the read-only fields, and stages the end time and amounts on the in-memory bill. SaveData
 * then passes that staged bill, the reversed refund and the chosen pay mode to QuickBackHandCard,
 * adds the bill to the session list, rebinds the grid, resets the screen and prints a receipt. The
 * two model fields link the two steps: ChgHandCard must fill them before SaveData can do anything,
 * and ResetData nulls them again.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using MIROVIA.Service;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Counter screen for a quick wristband return: scanning a band loads its open bill, prices the
    /// rental against the deposit, then settles and prints. Each band settled in this session is
    /// kept in _listModel and shown in the grid.
    /// </summary>
    public class HTFrmSptHandCardBackQuick : HTBaseWin03
    {
        /// <summary>
        /// The band found by the last scan. It is null after ResetData and when the lookup finds
        /// nothing. SaveData reads it only for the success message.
        /// </summary>
        private SptHandCardInfo _modelHandCard;
        /// <summary>
        /// The open bill staged by ChgHandCard. It is non-null only when the band passed every
        /// check. SaveData uses it as its gate.
        /// </summary>
        private SptHandCardBillInfo _modelHandCardBill;
        /// <summary>
        /// Grows by one bill per successful settlement and is never cleared here. FillData binds
        /// the grid to it.
        /// </summary>
        private List<SptHandCardBillInfo> _listModel = new List<SptHandCardBillInfo>();
        /// <summary>
        /// Each business and service object is fetched once through its GetInstance accessor and
        /// reused for the life of the screen.
        /// </summary>
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        private BLLSptHandCardType _BLLHandCardType = BLLSptHandCardType.GetInstance();
        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        private SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        private IContainer components;
        private HTPanel htPanel1;
        private HTNumericUpDown htNumericUpDownDeposit;
        private HTLabel htLabel5;
        private HTTextBox htTextBoxRemark;
        private HTLabel htLabel6;
        private HTTextBox htTextBoxHandCard;
        private HTLabel htLabel3;
        private HTButtonNormal htButtonNormalPay;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxHandCardShowNo;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxHandCardType;
        private HTDataGridView htDataGridView1;
        private HTNumericUpDown htNumericUpDownPosMoney;
        private HTLabel htLabel7;
        private HTRadioButton htRadioButtonPayBank;
        private HTRadioButton htRadioButtonPayMoney;
        private HTNumericUpDown htNumericUpDownBackMoney;
        private HTLabel htLabel4;

        /// <summary>
        /// The order matters. InitializeComponent creates the controls before the handlers attach.
        /// InitWin then clears the fields and sets the Pay button's visibility, before OpenWin logs
        /// the entry, binds the grid and focuses the scan box.
        /// </summary>
        public HTFrmSptHandCardBackQuick()
        {
            this.InitializeComponent();
            // Enter in the scan box drives both the lookup and, depending on the setting, the
            // settlement.
            this.htTextBoxHandCard.KeyDown += new KeyEventHandler(this.htTextBoxHandCard_KeyDown);
            this.htButtonNormalPay.Click += new EventHandler(this.htButtonNormalPay_Click);
            this.InitWin();
            this.OpenWin();
        }

        private void ChgHandCard()
        {
            // Clears any message left by the previous band before new results are written.
            base.WriteMsg("", false);
            // Read the scanned text before ResetData, because ResetData empties this box and the
            // lookup would then get an empty string.
            string hCInfo = this.htTextBoxHandCard.Text.Trim();
            // Clearing both models here means a band that fails any check below leaves
            // _modelHandCardBill null, so SaveData does nothing for it.
            this.ResetData();
            string msg = "";
            // Looks the band up by the trimmed scanned text. Null means no band in the system
            // matches it.
            this._modelHandCard = this._BLLHandCard.GetModelByCardInfo(hCInfo);
            if (this._modelHandCard == null)
            {
                msg = "非本系统手牌！";
                base.WriteMsg(msg, true);
            }
            else if (this._modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.回收完毕))
            {
                msg = "手牌不正常！";
                base.WriteMsg(msg, true);
            }
            else if (!this._modelHandCard.IsUse)
            {
                msg = "手牌未发放！";
                base.WriteMsg(msg, true);
            }
            else
            {
                this.htTextBoxHandCardType.Text = this._modelHandCard.CardTypeName;
                this.htTextBoxHandCardShowNo.Text = this._modelHandCard.CardShowNo;
                // These defaults are overwritten below from the bill and the master bill.
                this.htNumericUpDownDeposit.Value = decimal.Zero;
                this.htRadioButtonPayMoney.Checked = true;
                this.htTextBoxRemark.Text = "";
                // EndTime is fixed at scan time, so a pause before pressing the button does not
                // change the rent.
                DateTime startTime = DateTime.Now;
                DateTime endTime = DateTime.Now;
                // Loads the bill linked to this band by its SysID. The rent period runs from this
                // bill's StartTime to the endTime captured below.
                this._modelHandCardBill = this._BLLHandCardBill.GetModelByHandCard(this._modelHandCard.SysID);
                startTime = this._modelHandCardBill.StartTime.Value;
                endTime = DateTime.Now;
                this.htTextBoxRemark.Text = this._modelHandCardBill.Remark;
                // The master bill, found by the bill's BillRecordNo, supplies the deposit shown in
                // the deposit box.
                BSBillMasterInfo model = this._BLLBillMaster.GetModel(this._modelHandCardBill.BillRecordNo);
                this.htNumericUpDownDeposit.Value = model.DepositValue;
                // With no deposit, cash stays the selected refund mode. Otherwise the default
                // follows the first payment record on the bill.
                if (model.DepositValue > decimal.Zero)
                {
                    // Compares the first payment record's PayMode, as a string, with the global
                    // cash pay-mode id. Any other mode selects the bank-card refund.
                    BSBillPayInfo info2 = this._BLLBillPay.GetModelByBill(this._modelHandCardBill.BillRecordNo).FirstOrDefault<BSBillPayInfo>();
                    if (info2.PayMode.ToString() == HTGlobalInfo.gsPayModeMoneySysID)
                    {
                        this.htRadioButtonPayMoney.Checked = true;
                    }
                    else
                    {
                        this.htRadioButtonPayBank.Checked = true;
                    }
                }
                SptHandCardTypeInfo info3 = this._BLLHandCardType.GetModel(this._modelHandCard.CardType);
                // The service prices the rent from the band type's SysID and the start and end
                // times. The result must fall within the rent box's 0 to 1,000,000 range.
                decimal num = this._SVRHandCard.CalcHandCardLeasePrice(info3.SysID, startTime, endTime);
                this.htNumericUpDownPosMoney.Value = num;
                // Refund is deposit minus rent. Deposit 100.00 and rent 30.00 give 70.00. Deposit
                // 20.00 and rent 35.00 give -15.00, a balance the guest owes. This box allows
                // -1,000,000 to 1,000,000. The deposit and rent boxes allow 0 to 1,000,000, and a
                // value outside a box's range makes the Value setter throw.
                this.htNumericUpDownBackMoney.Value = this.htNumericUpDownDeposit.Value - num;
                // The refund mode can only be changed when money goes back to the guest. Otherwise
                // both buttons stay disabled from ResetData.
                if (this.htNumericUpDownBackMoney.Value > decimal.Zero)
                {
                    this.htRadioButtonPayBank.Enabled = true;
                    this.htRadioButtonPayMoney.Enabled = true;
                }
                // Only the in-memory bill is filled here. Nothing is stored until SaveData passes
                // it on.
                this._modelHandCardBill.EndTime = new DateTime?(endTime);
                // BillValue and CashMoney both get the rent, so the grid's amount column later
                // shows the rent and not the refund.
                this._modelHandCardBill.BillValue = num;
                this._modelHandCardBill.CashMoney = num;
            }
        }

        /// <summary>
        /// Rebinds the grid to _listModel and lays out its eight visible columns. It runs once when
        /// the window opens and again after each settlement.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            // With AutoGenerateColumns on, binding creates a column for each property of
            // SptHandCardBillInfo. That is why the columns below can be looked up by property
            // name.
            this.htDataGridView1.AutoGenerateColumns = true;
            List<SptHandCardBillInfo> list = new List<SptHandCardBillInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SptHandCardBillInfo>(list);
            // Each call wraps _listModel in a new BindingCollection, so bills added since the last
            // call show up as rows.
            this.htDataGridView1.DataSource = new BindingCollection<SptHandCardBillInfo>(this._listModel);
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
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
            // Sets the header row to 28 pixels.
            this.htDataGridView1.ColumnHeadersHeight = 0x1c;
            // Existing columns keep their settings across rebinds, so this hide-all pass runs only
            // while SysID is still visible, in practice on the first fill. The columns set up
            // below are made visible again.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }
            // Columns are looked up by property name. If SptHandCardBillInfo had no such property,
            // the indexer would return null and the next line would throw.
            DataGridViewColumn column2 = this.htDataGridView1.Columns["CardTypeName"];
            column2.HeaderText = "手牌类型";
            column2.Width = 100;
            column2.ReadOnly = true;
            column2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column3 = this.htDataGridView1.Columns["CardShowNo"];
            column3.HeaderText = "显示编号";
            column3.Width = 120;
            column3.ReadOnly = true;
            column3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column4 = this.htDataGridView1.Columns["CardNo"];
            column4.HeaderText = "手牌编号";
            column4.Width = 100;
            column4.ReadOnly = true;
            column4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column5 = this.htDataGridView1.Columns["StartTime"];
            column5.HeaderText = "发放时间";
            column5.Width = 140;
            column5.ReadOnly = true;
            // Times show as four-digit year through seconds on a 24-hour clock. For example, 2 pm
            // shows as 14:00:00.
            column5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column6 = this.htDataGridView1.Columns["EndTime"];
            column6.HeaderText = "回收时间";
            column6.Width = 140;
            column6.ReadOnly = true;
            column6.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column6.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column7 = this.htDataGridView1.Columns["BillValue"];
            column7.HeaderText = "金额";
            column7.Width = 140;
            column7.ReadOnly = true;
            // Amounts show with two decimals, so 30 shows as 30.00.
            column7.DefaultCellStyle.Format = "0.00";
            column7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column7.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column8 = this.htDataGridView1.Columns["CreateBy"];
            column8.HeaderText = "创建人";
            column8.Width = 140;
            column8.ReadOnly = true;
            column8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column8.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn column9 = this.htDataGridView1.Columns["Remark"];
            column9.HeaderText = "备注";
            column9.Width = 300;
            column9.ReadOnly = true;
            column9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column9.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            List<string> colNameArray = new List<string>();
            colNameArray.Add("CardTypeName");
            colNameArray.Add("CardShowNo");
            colNameArray.Add("CardNo");
            colNameArray.Add("StartTime");
            colNameArray.Add("EndTime");
            colNameArray.Add("BillValue");
            colNameArray.Add("CreateBy");
            colNameArray.Add("Remark");
            // Display order follows the order of colNameArray.
            int displayIndex = 0;
            foreach (string str2 in colNameArray)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, str2, displayIndex++);
            }
            // Closes the BeginInit opened at the top of this method, after all column changes are
            // made.
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// SaveData does nothing while no bill is staged. A second click after a successful
        /// settlement, which has already nulled the bill, has no effect.
        /// </summary>
        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void htTextBoxHandCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers the lookup. Other keys just type into the scan box.
            if (e.KeyCode == Keys.Return)
            {
                this.ChgHandCard();
                // When the quick-bill-click setting is off, Enter checks and settles in one step.
                // When it is on, the Pay button is shown (see InitWin) and staff confirm with it.
                if (!this._BLLHandCardBill.IsHandCardQuickBillClick())
                {
                    this.SaveData();
                }
            }
        }

        /// <summary>
        /// Builds the layout. The input panel is docked at the bottom, and the grid fills the space
        /// above it. Deposit, rent and refund are numeric boxes with two decimal places, and the
        /// refund box alone allows negative values.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new HTPanel();
            this.htNumericUpDownPosMoney = new HTNumericUpDown();
            this.htLabel7 = new HTLabel();
            this.htRadioButtonPayBank = new HTRadioButton();
            this.htRadioButtonPayMoney = new HTRadioButton();
            this.htNumericUpDownBackMoney = new HTNumericUpDown();
            this.htLabel4 = new HTLabel();
            this.htLabel1 = new HTLabel();
            this.htTextBoxHandCardShowNo = new HTTextBox();
            this.htLabel2 = new HTLabel();
            this.htTextBoxHandCardType = new HTTextBox();
            this.htButtonNormalPay = new HTButtonNormal();
            this.htNumericUpDownDeposit = new HTNumericUpDown();
            this.htLabel5 = new HTLabel();
            this.htTextBoxRemark = new HTTextBox();
            this.htLabel6 = new HTLabel();
            this.htTextBoxHandCard = new HTTextBox();
            this.htLabel3 = new HTLabel();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htNumericUpDownPosMoney.BeginInit();
            this.htNumericUpDownBackMoney.BeginInit();
            this.htNumericUpDownDeposit.BeginInit();
            this.htDataGridView1.BeginInit();
            base.SuspendLayout();
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new Size(900, 0x1e6);
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = Color.Transparent;
            this.htPanel1.Controls.Add(this.htNumericUpDownPosMoney);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Controls.Add(this.htRadioButtonPayBank);
            this.htPanel1.Controls.Add(this.htRadioButtonPayMoney);
            this.htPanel1.Controls.Add(this.htNumericUpDownBackMoney);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htTextBoxHandCardShowNo);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htTextBoxHandCardType);
            this.htPanel1.Controls.Add(this.htButtonNormalPay);
            this.htPanel1.Controls.Add(this.htNumericUpDownDeposit);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htTextBoxHandCard);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = DockStyle.Bottom;
            this.htPanel1.HTBGAlpha = 0;
            this.htPanel1.HTColorFrame = Color.FromArgb(0x80, 0xff, 0xff, 0xff);
            this.htPanel1.HTColorNormal = Color.FromArgb(0, 0xff, 0xff, 0xff);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new Point(0, 0x5c);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new Size(900, 0x18a);
            this.htPanel1.TabIndex = 0;
            this.htNumericUpDownPosMoney.BackColor = SystemColors.Window;
            this.htNumericUpDownPosMoney.DecimalPlaces = 2;
            this.htNumericUpDownPosMoney.Font = new System.Drawing.Font("宋体", 15f);
            this.htNumericUpDownPosMoney.Location = new Point(0x23b, 0xa4);
            this.htNumericUpDownPosMoney.Maximum = new decimal(new int[] { 0xf4240, 0, 0, 0 });
            this.htNumericUpDownPosMoney.Name = "htNumericUpDownPosMoney";
            this.htNumericUpDownPosMoney.Size = new Size(0x97, 30);
            this.htNumericUpDownPosMoney.TabIndex = 0xf1;
            this.htNumericUpDownPosMoney.TextAlign = HorizontalAlignment.Center;
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15f);
            this.htLabel7.Location = new Point(0x204, 0xa9);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(0x31, 20);
            this.htLabel7.TabIndex = 0xf2;
            this.htLabel7.Text = "租金";
            this.htRadioButtonPayBank.AutoSize = true;
            this.htRadioButtonPayBank.Font = new System.Drawing.Font("宋体", 15f);
            this.htRadioButtonPayBank.Location = new Point(0x253, 230);
            this.htRadioButtonPayBank.Name = "htRadioButtonPayBank";
            this.htRadioButtonPayBank.Size = new Size(0x7f, 0x18);
            this.htRadioButtonPayBank.TabIndex = 240;
            this.htRadioButtonPayBank.TabStop = true;
            this.htRadioButtonPayBank.Text = "银行卡退款";
            this.htRadioButtonPayBank.UseVisualStyleBackColor = true;
            this.htRadioButtonPayMoney.AutoSize = true;
            this.htRadioButtonPayMoney.Font = new System.Drawing.Font("宋体", 15f);
            this.htRadioButtonPayMoney.Location = new Point(0x1d8, 230);
            this.htRadioButtonPayMoney.Name = "htRadioButtonPayMoney";
            this.htRadioButtonPayMoney.Size = new Size(0x6b, 0x18);
            this.htRadioButtonPayMoney.TabIndex = 0xef;
            this.htRadioButtonPayMoney.TabStop = true;
            this.htRadioButtonPayMoney.Text = "现金退款";
            this.htRadioButtonPayMoney.UseVisualStyleBackColor = true;
            this.htNumericUpDownBackMoney.BackColor = SystemColors.Window;
            this.htNumericUpDownBackMoney.DecimalPlaces = 2;
            this.htNumericUpDownBackMoney.Font = new System.Drawing.Font("宋体", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.htNumericUpDownBackMoney.Location = new Point(0xef, 0xde);
            this.htNumericUpDownBackMoney.Maximum = new decimal(new int[] { 0xf4240, 0, 0, 0 });
            this.htNumericUpDownBackMoney.Minimum = new decimal(new int[] { 0xf4240, 0, 0, -2147483648 });
            this.htNumericUpDownBackMoney.Name = "htNumericUpDownBackMoney";
            this.htNumericUpDownBackMoney.Size = new Size(0xb1, 0x29);
            this.htNumericUpDownBackMoney.TabIndex = 0xed;
            this.htNumericUpDownBackMoney.TextAlign = HorizontalAlignment.Center;
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 24f, FontStyle.Bold);
            this.htLabel4.Location = new Point(0x98, 0xe2);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(0x51, 0x21);
            this.htLabel4.TabIndex = 0xee;
            this.htLabel4.Text = "退款";
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15f);
            this.htLabel1.Location = new Point(0x1b4, 0x75);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(0x81, 20);
            this.htLabel1.TabIndex = 0xec;
            this.htLabel1.Text = "手牌显示编号";
            this.htTextBoxHandCardShowNo.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxHandCardShowNo.Font = new System.Drawing.Font("宋体", 15f);
            this.htTextBoxHandCardShowNo.Location = new Point(0x23b, 0x70);
            this.htTextBoxHandCardShowNo.Name = "htTextBoxHandCardShowNo";
            this.htTextBoxHandCardShowNo.Size = new Size(0x97, 30);
            this.htTextBoxHandCardShowNo.TabIndex = 0xeb;
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15f);
            this.htLabel2.Location = new Point(0x90, 0x75);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(0x59, 20);
            this.htLabel2.TabIndex = 0xea;
            this.htLabel2.Text = "手牌类型";
            this.htTextBoxHandCardType.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxHandCardType.Font = new System.Drawing.Font("宋体", 15f);
            this.htTextBoxHandCardType.Location = new Point(0xef, 0x70);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.Size = new Size(0xb1, 30);
            this.htTextBoxHandCardType.TabIndex = 0xe9;
            this.htButtonNormalPay.BackColor = Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 15f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.htButtonNormalPay.ForeColor = Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 0x30;
            this.htButtonNormalPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPay.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalPay.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalPay.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalPay.HTColorSelect = Color.White;
            this.htButtonNormalPay.HTColorSelectMouse = Color.White;
            this.htButtonNormalPay.HTImage = null;
            this.htButtonNormalPay.HTRegionPad = new Padding(3);
            this.htButtonNormalPay.HTShowFrame = true;
            this.htButtonNormalPay.HTShowImage = true;
            this.htButtonNormalPay.HTShowSelect = false;
            this.htButtonNormalPay.HTShowText = true;
            this.htButtonNormalPay.HTSysID = "";
            this.htButtonNormalPay.HTTextAlign = HTButtonGlass.EnumTextAlign.ImageAfterText;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new Point(0x25c, 0x29);
            this.htButtonNormalPay.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new Size(0x76, 0x2c);
            this.htButtonNormalPay.TabIndex = 230;
            this.htButtonNormalPay.Text = "结  账";
            this.htNumericUpDownDeposit.BackColor = SystemColors.Window;
            this.htNumericUpDownDeposit.DecimalPlaces = 2;
            this.htNumericUpDownDeposit.Font = new System.Drawing.Font("宋体", 15f);
            this.htNumericUpDownDeposit.Location = new Point(0xef, 0xa4);
            this.htNumericUpDownDeposit.Maximum = new decimal(new int[] { 0xf4240, 0, 0, 0 });
            this.htNumericUpDownDeposit.Name = "htNumericUpDownDeposit";
            this.htNumericUpDownDeposit.Size = new Size(0xb1, 30);
            this.htNumericUpDownDeposit.TabIndex = 0xe1;
            this.htNumericUpDownDeposit.TextAlign = HorizontalAlignment.Center;
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15f);
            this.htLabel5.Location = new Point(0xb8, 0xa9);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(0x31, 20);
            this.htLabel5.TabIndex = 0xe5;
            this.htLabel5.Text = "押金";
            this.htTextBoxRemark.BorderStyle = BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15f);
            this.htTextBoxRemark.Location = new Point(0xef, 0x123);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new Size(0x1e3, 0x4a);
            this.htTextBoxRemark.TabIndex = 0xe2;
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15f);
            this.htLabel6.Location = new Point(0xb8, 0x123);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(0x31, 20);
            this.htLabel6.TabIndex = 0xe4;
            this.htLabel6.Text = "备注";
            this.htTextBoxHandCard.Font = new System.Drawing.Font("宋体", 24f, FontStyle.Bold);
            this.htTextBoxHandCard.Location = new Point(0xef, 0x29);
            this.htTextBoxHandCard.Name = "htTextBoxHandCard";
            this.htTextBoxHandCard.Size = new Size(0x146, 0x2c);
            this.htTextBoxHandCard.TabIndex = 0xe0;
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 24f, FontStyle.Bold);
            this.htLabel3.Location = new Point(0x77, 0x2f);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(0x72, 0x21);
            this.htLabel3.TabIndex = 0xe3;
            this.htLabel3.Text = "收手牌";
            this.htDataGridView1.BackgroundColor = SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 0x17;
            this.htDataGridView1.Size = new Size(900, 0x5c);
            this.htDataGridView1.TabIndex = 0x11;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            base.Name = "HTFrmSptHandCardBackQuick";
            base.Size = new Size(900, 0x20c);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htNumericUpDownPosMoney.EndInit();
            this.htNumericUpDownBackMoney.EndInit();
            this.htNumericUpDownDeposit.EndInit();
            this.htDataGridView1.EndInit();
            base.ResumeLayout(false);
        }

        private void InitWin()
        {
            // Starts the screen empty, with every computed field disabled and cash selected.
            this.ResetData();
            // The Pay button is shown only when settlement needs a separate confirmation.
            this.htButtonNormalPay.Visible = this._BLLHandCardBill.IsHandCardQuickBillClick();
        }

        /// <summary>
        /// Runs once from the constructor, after InitWin.
        /// </summary>
        private void OpenWin()
        {
            string operationContent = "进入窗口 ★快捷退手牌";
            // Writes an operation-record log entry noting that the window was opened.
            this._BLLLog.Add(operationContent, HTLogType.操作记录, "");
            // The first fill binds the still-empty list, so columns are created and laid out
            // before any band is settled.
            this.FillData();
            // Focus goes to the scan box so that scanner input lands there.
            this.htTextBoxHandCard.Focus();
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true, then hands off to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clears the screen and both models and leaves the scan box empty for the next band. It
        /// runs before every lookup and after every successful settlement.
        /// </summary>
        private void ResetData()
        {
            // The computed fields are disabled so the operator cannot edit values taken from the
            // bill. The remark box stays editable, and SaveData stores its text.
            this.htTextBoxHandCardType.Enabled = false;
            this.htTextBoxHandCardShowNo.Enabled = false;
            this.htNumericUpDownDeposit.Enabled = false;
            this.htNumericUpDownPosMoney.Enabled = false;
            this.htNumericUpDownBackMoney.Enabled = false;
            this.htRadioButtonPayMoney.Enabled = false;
            this.htRadioButtonPayBank.Enabled = false;
            this.htTextBoxHandCard.Text = "";
            this.htTextBoxHandCardType.Text = "";
            this.htTextBoxHandCardShowNo.Text = "";
            this.htNumericUpDownDeposit.Value = decimal.Zero;
            this.htNumericUpDownPosMoney.Value = decimal.Zero;
            this.htNumericUpDownBackMoney.Value = decimal.Zero;
            // Cash is the refund mode after every reset. ChgHandCard may switch it to bank from
            // the payment record.
            this.htRadioButtonPayMoney.Checked = true;
            this.htTextBoxRemark.Text = "";
            this._modelHandCard = null;
            this._modelHandCardBill = null;
        }

        /// <summary>
        /// Settles the staged bill through the service and readies the screen for the next band.
        /// </summary>
        private void SaveData()
        {
            base.WriteMsg("", false);
            // Does nothing unless a band passed every check in ChgHandCard.
            if (this._modelHandCardBill != null)
            {
                string msg = "";
                // The service takes the refund with its sign reversed. A refund of 70.00 is passed
                // as -70.00, and a shortfall of 15.00 is passed as 15.00.
                decimal backValue = -this.htNumericUpDownBackMoney.Value;
                string payModeSysID = "";
                // The pay mode comes from whichever button is checked, even while both are
                // disabled. For example, a 20.00 deposit paid by bank card with 35.00 rent leaves
                // bank checked and disabled, so the bank id is sent with a backValue of 15.00.
                if (this.htRadioButtonPayMoney.Checked)
                {
                    payModeSysID = HTGlobalInfo.gsPayModeMoneySysID;
                }
                else
                {
                    payModeSysID = HTGlobalInfo.gsPayModeBankCardSysID;
                }
                // Marks the bill with the 回收计费 status before handing it to the service.
                this._modelHandCardBill.BillStatus = Convert.ToInt32(HTHandCardBillStatus.回收计费);
                // Stamps the bill with this workstation's name and IP, the operator and the
                // current time, all taken from HTGlobalInfo.
                this._modelHandCardBill.Computer = HTGlobalInfo.gsComputer;
                this._modelHandCardBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                this._modelHandCardBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                this._modelHandCardBill.ModifyDay = new DateTime?(DateTime.Now);
                // Takes the remark from the box, so edits made after the scan are saved with the
                // bill.
                this._modelHandCardBill.Remark = this.htTextBoxRemark.Text;
                // Keep the bill number now, because ResetData below nulls the model and the
                // receipt still needs it.
                string billRecordNo = this._modelHandCardBill.BillRecordNo;
                try
                {
                    // Guid.Parse sits inside the try, so a pay-mode id that cannot be parsed is
                    // reported like any other failure.
                    this._SVRHandCard.QuickBackHandCard(this._modelHandCardBill, backValue, new Guid?(Guid.Parse(payModeSysID)));
                }
                catch (Exception exception)
                {
                    msg = exception.Message;
                    base.WriteMsg(msg, true);
                    // On failure the screen and the loaded bill are kept, so the operator can
                    // retry without scanning again.
                    return;
                }
                // This reads _modelHandCard before ResetData sets it to null.
                msg = "回收成功，手牌:" + this._modelHandCard.CardShowNo;
                base.WriteMsg(msg, false);
                // The grid lists the same bill object that was just settled.
                this._listModel.Add(this._modelHandCardBill);
                // Rebinding makes the newly added bill appear as the newest row.
                this.FillData();
                this.ResetData();
                // The receipt is printed last, after the screen is ready for the next scan, using
                // the bill number saved above.
                this._SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), billRecordNo, false);
            }
        }
    }
}
