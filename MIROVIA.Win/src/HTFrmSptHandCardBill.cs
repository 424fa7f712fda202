/*
 * A hand-card bill screen that keeps one current bill master in _modelBillMaster and its detail
 * rows in _listBillDetail, and shows them in the header labels, the grid and the total. A bill
 * becomes current in one of three ways: the typed card text is submitted with Enter, an
 * unchecked-out bill is picked in a browse dialog, or the service creates a new one. All three
 * paths go through SetBillRecord. Most actions refuse to run while no bill is current. Otherwise
 * they open a modal dialog keyed by the bill's RecordNo, and on OK they reload the master or the
 * details from the BLL and refresh the grid and total. Pay settles the gap between the deposit and
 * the total through a pay or refund dialog, then checks out, prints and clears the screen.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Controls;


namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCardBill : HTBaseWin03
    {
        /// <summary>
        /// Business-layer and service objects are obtained through GetInstance, and every handler
        /// below shares them.
        /// </summary>
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        private SVRBill _SVRBill = SVRBill.GetInstance();
        private SVRHandCard _SVRHandCard = SVRHandCard.GetInstance();

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Holds the current bill, or null when none is loaded. Every bill action checks for null
        /// first and shows a message instead of proceeding.
        /// </summary>
        BSBillMasterInfo _modelBillMaster;

        /// <summary>
        /// Detail rows of the current bill. Loading replaces the whole list from
        /// GetModelListByRecordNo. ClearBill empties the list object in place.
        /// </summary>
        List<BSBillDetailInfo> _listBillDetail = new List<BSBillDetailInfo>();

        public HTFrmSptHandCardBill()
        {
            // The controls are created inside InitializeComponent, so the event subscriptions
            // below must come after it.
            InitializeComponent();

            this.htButtonNormalSaveRemark.Click += new EventHandler(HtButtonNormalSaveRemark_Click);
            this.htButtonNormalClearData.Click += new EventHandler(htButtonNormalClearData_Click);
            this.htButtonNormalNewRecord.Click += new EventHandler(htButtonNormalNewRecord_Click);
            this.htButtonNormalQueryRecord.Click += new EventHandler(htButtonNormalQueryRecord_Click);
            this.htTextBoxHandCardInfo.KeyDown += new KeyEventHandler(htTextBoxHandCardInfo_KeyDown);

            this.htButtonNormalPrintRecord.Click += new EventHandler(htButtonNormalPrintRecord_Click);

            this.htButtonNormalEmpInVenue.Click += new EventHandler(htButtonNormalEmpInVenue_Click);
            this.htButtonNormalDeposit.Click += new EventHandler(htButtonNormalDeposit_Click);
            this.htButtonNormalHandCardSend.Click += new EventHandler(htButtonNormalHandCardSend_Click);
            this.htButtonNormalHandCardBack.Click += new EventHandler(htButtonNormalHandCardBack_Click);
            this.htButtonNormalGoodsSell.Click += new EventHandler(htButtonNormalGoodsSell_Click);
            this.htButtonNormalGoodsLease.Click += new EventHandler(htButtonNormalGoodsLease_Click);
            this.htButtonNormalGoodsBack.Click += new EventHandler(htButtonNormalGoodsBack_Click);
            this.htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);
            this.htButtonNormalTicketSell.Click += new EventHandler(htButtonNormalTicketSell_Click);
            this.htButtonNormalTicketChange.Click += new EventHandler(htButtonNormalTicketChange_Click);

            // InitWin resets the header labels and OpenWin writes the log entry, so the screen
            // starts with no bill and the card box focused.
            InitWin();
            OpenWin();
        }
        private void InitWin()
        {
            // These assignments replace the design-time placeholder texts of the labels with empty
            // or zero values.
            htTextBoxHandCardInfo.Text = "";

            htLabelBillRecordNo.Text = "";
            htLabelDeposit.Text = "0.00";
            htLabelBillMoney.Text = "0.00";
            htLabelRecordSign.Text = "";
        }
        private void OpenWin()
        {
            // Records the window opening in the operation log under the OpenWin log type.
            string strLog = "进入窗口 ★系统营业";
            _BLLLog.Add(strLog, HTLogType.OpenWin);

            // Focus goes to the card box so that card text can be entered and submitted with Enter
            // right away.
            htTextBoxHandCardInfo.Focus();
        }

        #region "填充显示函数"
        /// <summary>
        /// Rebinds the grid to _listBillDetail and lays out its columns. Columns are looked up by
        /// model property name, so the binding must already have produced them before any column is
        /// styled. BeginInit and EndInit bracket the whole setup.
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            List<BSBillDetailInfo> listModel = new List<BSBillDetailInfo>();
            // An empty collection is bound first, and only then is a new collection over the
            // current detail list bound.
            htDataGridView1.DataSource = new Controls.BindingCollection<BSBillDetailInfo>(listModel);

            htDataGridView1.DataSource = new Controls.BindingCollection<BSBillDetailInfo>(_listBillDetail);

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

            // The SysID column's visibility is tested here. When it is visible, every column in
            // the grid is hidden.
            if (htDataGridView1.Columns["SysID"].Visible == true)
                foreach (DataGridViewColumn dc in htDataGridView1.Columns)
                {
                    dc.Visible = false;
                }

            DataGridViewColumn dgvCol;

            // Each block takes one bound column by property name and sets its header, width,
            // read-only flag, alignment and, where needed, a format. BillTime shows date and time,
            // and CostValue shows two decimals.
            dgvCol = htDataGridView1.Columns["BillTime"];
            dgvCol.HeaderText = "营业时间";
            dgvCol.Width = 150;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = htDataGridView1.Columns["AppName"];
            dgvCol.HeaderText = "应用";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = htDataGridView1.Columns["CostValue"];
            dgvCol.HeaderText = "金额";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvCol = htDataGridView1.Columns["BillTypeName"];
            dgvCol.HeaderText = "类型";
            dgvCol.Width = 60;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = htDataGridView1.Columns["BillInfo"];
            dgvCol.HeaderText = "营业信息";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = htDataGridView1.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = htDataGridView1.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // These names fix the column order on screen. The i++ passes positions 0 through 6, so
            // BillTime comes first and Remark comes last.
            List<string> objList = new List<string>();

            objList.Add("BillTime");
            objList.Add("AppName");
            objList.Add("CostValue");
            objList.Add("BillTypeName");
            objList.Add("BillInfo");
            objList.Add("CreateBy");
            objList.Add("Remark");

            int i = 0;
            foreach (string s in objList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, i++);
            }

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// Sums RealValue only over rows whose SysApp is null, and skips rows that carry a SysApp.
        /// For example, rows of 20.00 (SysApp null), 15.00 (SysApp set) and 5.50 (SysApp null) show
        /// 25.50. An empty list shows 0.00.
        /// </summary>
        private void SetTotal()
        {
            decimal decSum = 0;

            foreach (BSBillDetailInfo model in _listBillDetail)
            {
                if (model.SysApp == null)
                    decSum += model.RealValue;
            }
            // The "0.00" format matters later, because Pay reads this label text back with
            // Convert.ToDecimal.
            htLabelBillMoney.Text = decSum.ToString("0.00");
        }
        /// <summary>
        /// Drops the current bill and resets the header labels, the grid and the total, then
        /// returns focus to the card box. SetBillRecord calls this before loading, so each load
        /// starts from a blank screen.
        /// </summary>
        private void ClearBill()
        {
            _modelBillMaster = null;
            htLabelBillRecordNo.Text = "";
            htLabelDeposit.Text = "0.00";
            htLabelRecordSign.Text = "";
            htLabelBillMoney.Text = "0.00";

            // The list is emptied in place and then rebound, so the grid shows no rows and
            // SetTotal yields 0.00.
            _listBillDetail.Clear();
            FillData();
            SetTotal();

            htTextBoxHandCardInfo.Focus();
        }

        /// <summary>
        /// Copies the remark box, the operator name and the current time onto the in-memory master,
        /// then saves it with Update. If Update throws, only the message is shown, and the
        /// in-memory model keeps the new values.
        /// </summary>
        private void SaveRemark()
        {
            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }
            _modelBillMaster.Remark = htTextBoxRemark.Text;

            _modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _modelBillMaster.ModifyDay = DateTime.Now;

            try
            {
                _BLLBillMaster.Update(_modelBillMaster);
            }
            catch (Exception vEx)
            {
                WriteMsg(vEx.Message, true);
                return;
            }

            WriteMsg("保存成功！");
        }
        /// <summary>
        /// Makes the given bill current. ClearBill sets _modelBillMaster to null, so the assignment
        /// has to come after that call. The details are then fetched by the bill's RecordNo, and
        /// the grid and total are rebuilt.
        /// </summary>
        private void SetBillRecord(BSBillMasterInfo model)
        {
            ClearBill();

            _modelBillMaster = model;
            htLabelBillRecordNo.Text = _modelBillMaster.RecordNo;
            htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            htLabelRecordSign.Text = _modelBillMaster.RecordSign;
            htTextBoxRemark.Text = _modelBillMaster.Remark;

            _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);
            FillData();
            SetTotal();
        }

        /// <summary>
        /// Looks up a bill from the text typed into the card box. The card is resolved first, then
        /// the bill linked to that card's SysID.
        /// </summary>
        private void QueryBillRecord()
        {
            string sHandCard = htTextBoxHandCardInfo.Text;

            // The box is cleared before the lookup. The next entry therefore starts empty, whether
            // or not the lookup succeeds.
            htTextBoxHandCardInfo.Clear();

            try
            {
                // 获取手牌
                var modelHandCard = _BLLHandCard.GetModelByCardInfo(sHandCard);
                // There are three rejection cases: no matching card, a card whose IsUse is false,
                // and a card with no bill. The last two show the same message. Any exception from
                // the lookups is shown as a message as well.
                if (modelHandCard == null)
                {
                    WriteMsg("非本系统手牌！", true);
                    return;
                }
                else
                {
                    if (!modelHandCard.IsUse)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }
                }

                // 获取账单
                BSBillMasterInfo modelBill = _BLLBillMaster.GetModelByHandCard(modelHandCard.SysID);
                if (modelBill == null)
                {
                    WriteMsg("手牌未使用！", true);
                    return;
                }
                SetBillRecord(modelBill);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
            }
        }
        /// <summary>
        /// Offers the bills returned by GetModelListNoCheckOut(true) in a browse dialog. Only OK
        /// loads the chosen _model, and cancelling leaves the current bill unchanged.
        /// </summary>
        private void BrowBillRecord()
        {
            var listBill = _BLLBillMaster.GetModelListNoCheckOut(true);

            HTFrmBrowBillMaster frmBrow = new HTFrmBrowBillMaster();
            frmBrow._listModel = listBill;
            if (frmBrow.ShowDialog() == DialogResult.OK)
            {
                BSBillMasterInfo model = frmBrow._model;

                SetBillRecord(model);
            }
        }
        /// <summary>
        /// The service creates the new bill. If it throws, SetBillRecord is never reached and the
        /// screen keeps its previous bill.
        /// </summary>
        private void NewBillRecord()
        {
            try
            {
                BSBillMasterInfo model = _SVRHandCard.NewBillRecord();
                SetBillRecord(model);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
            }
        }

        /// <summary>
        /// Sends the bill print type, passed as the integer value of HTRecordPrint.Bill turned into
        /// a string, together with the bill's RecordNo. The print button passes bRePrint as true,
        /// while Pay uses the default false.
        /// </summary>
        private void PrintRecord(bool bRePrint = false)
        {
            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }

            _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.Bill).ToString(), _modelBillMaster.RecordNo,bRePrint);
        }
        private void PutDeposit()
        {
            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }

            // The dialog receives the RecordNo and the current deposit. On OK the master is
            // fetched again by SysID, and the deposit label is updated from the stored value.
            HTFrmPutDepositInBill frmPutDepositInBill = new HTFrmPutDepositInBill();
            frmPutDepositInBill._BillRecordNo = _modelBillMaster.RecordNo;
            frmPutDepositInBill._BillDeposit = _modelBillMaster.DepositValue;

            if (frmPutDepositInBill.ShowDialog() == DialogResult.OK)
            {
                _modelBillMaster = _BLLBillMaster.GetModel(_modelBillMaster.SysID);

                htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            }
        }
        private void SendHandCard()
        {
            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }

            // The card-issue dialog needs both RecordNo and RecordSign. On OK the reloaded master
            // refreshes the deposit and sign labels. The detail grid is not reloaded here.
            HTFrmSptHandCardSendInBill frmSptHandCardSendInBill = new HTFrmSptHandCardSendInBill();
            frmSptHandCardSendInBill._BillRecordNo = _modelBillMaster.RecordNo;
            frmSptHandCardSendInBill._RecordSign = _modelBillMaster.RecordSign;

            if (frmSptHandCardSendInBill.ShowDialog() == DialogResult.OK)
            {
                _modelBillMaster = _BLLBillMaster.GetModel(_modelBillMaster.SysID);

                htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
                htLabelRecordSign.Text = _modelBillMaster.RecordSign;
            }
        }
        private void BackHandCard()
        {
            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }


            // On OK this reloads the master by SysID and the details by RecordNo, then rebuilds
            // the grid and total.
            HTFrmSptHandCardBackInBill frmSptHandCardBackInBill = new HTFrmSptHandCardBackInBill();
            frmSptHandCardBackInBill._BillRecordNo = _modelBillMaster.RecordNo;
            frmSptHandCardBackInBill._RecordSign = _modelBillMaster.RecordSign;

            if (frmSptHandCardBackInBill.ShowDialog() == DialogResult.OK)
            {
                _modelBillMaster = _BLLBillMaster.GetModel(_modelBillMaster.SysID);

                _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);

                FillData();
                SetTotal();
            }
        }

        private void EmpInVenue()
        {
            // Clears any earlier message before the checks run.
            WriteMsg("");

            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }

            HTFrmSptVenueInInBill frmSptVenueInInBill = new HTFrmSptVenueInInBill();
            // This dialog receives the whole master object rather than only the RecordNo. On OK
            // only the details, grid and total are refreshed.
            frmSptVenueInInBill._modelBillMaster = _modelBillMaster;

            if (frmSptVenueInInBill.ShowDialog() == DialogResult.OK)
            {
                _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);

                FillData();
                SetTotal();
            }
        }

        private void SellGoods()
        {
            WriteMsg("");

            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }


            // The goods sale dialog works on the RecordNo. Detail rows are reloaded only when the
            // dialog returns OK.
            HTFrmSLGoodsSellInBill frmSLGoodsSellInBill = new HTFrmSLGoodsSellInBill();
            frmSLGoodsSellInBill._BillRecordNo = _modelBillMaster.RecordNo;

            if (frmSLGoodsSellInBill.ShowDialog() == DialogResult.OK)
            {
                _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);

                FillData();
                SetTotal();
            }
        }
        private void LeaseGoods()
        {
            WriteMsg("");

            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }


            // Follows the same pattern as SellGoods, using the lease dialog.
            HTFrmSLGoodsLeaseInBill frmSLGoodsLeaseInBill = new HTFrmSLGoodsLeaseInBill();
            frmSLGoodsLeaseInBill._BillRecordNo = _modelBillMaster.RecordNo;

            if (frmSLGoodsLeaseInBill.ShowDialog() == DialogResult.OK)
            {
                _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);

                FillData();
                SetTotal();
            }
        }
        private void BackGoods()
        {
            WriteMsg("");

            if (_modelBillMaster == null)
            {
                WriteMsg("请选择账单！", true);
                return;
            }


            // The dialog result is not checked here, so the details, grid and total are reloaded
            // however the return dialog is closed.
            HTFrmSLGoodsBackInBill frmSLGoodsBackInBill = new HTFrmSLGoodsBackInBill();
            frmSLGoodsBackInBill._BillRecordNo = _modelBillMaster.RecordNo;
            frmSLGoodsBackInBill.ShowDialog();

            _listBillDetail = _BLLBillDetail.GetModelListByRecordNo(_modelBillMaster.RecordNo);

            FillData();
            SetTotal();
        }

        /// <summary>
        /// Settles the current bill. It stops with a message if no bill is loaded or if the
        /// in-memory status is already CheckOut. Otherwise it reloads the bill and asks CanCheckOut
        /// for approval. It then collects payment or a refund for the difference, calls CheckOut,
        /// prints and clears.
        /// </summary>
        private void Pay()
        {
            WriteMsg("");
            var strMsg = "";

            if (_modelBillMaster == null)
            {
                strMsg = "请指定账单！";
                WriteMsg(strMsg, true);
                return;
            }
            if (_modelBillMaster.BillStatus == (int)HTBillStatus.CheckOut)
            {
                strMsg = "账单已结账！";
                WriteMsg(strMsg, true);
                return;
            }

            // Fetches a fresh copy of the bill by its RecordNo. SetBillRecord then refreshes the
            // deposit label, the detail list and the total label from stored data, and the
            // comparison below uses those values.
            BSBillMasterInfo modelBill = _BLLBillMaster.GetModel(_modelBillMaster.RecordNo);
            if (modelBill == null)
            {
                WriteMsg("手牌未使用！", true);
                return;
            }
            SetBillRecord(modelBill);
            try
            {
                // CanCheckOut signals refusal by throwing, and its message is shown without any
                // change being made.
                _BLLBillMaster.CanCheckOut(_modelBillMaster);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // The deposit and the total are parsed back from the label texts that SetBillRecord
            // and SetTotal just wrote in "0.00" form.
            decimal decCost = Convert.ToDecimal(htLabelDeposit.Text);
            decimal decReal = Convert.ToDecimal(htLabelBillMoney.Text);

            SavePayInfo paySave = new SavePayInfo();
            // Worked example: a deposit of 100.00 and a total of 135.50 give 35.50, which opens
            // the pay dialog with bPayIn set to true. A deposit of 200.00 and a total of 135.50
            // give -64.50, which is negated to 64.50 for the refund dialog with bPayIn set to
            // false. A difference of exactly 0 opens no dialog, and CheckOut receives a freshly
            // constructed SavePayInfo.
            decimal decDiff = decReal - decCost;
            bool bPayIn = false;

            if (decDiff > 0)
            {
                bPayIn = true;

                HTFrmPay frmPay = new HTFrmPay();
                frmPay.HTCostValue = decDiff;
                // Cancelling the pay dialog returns before CheckOut, so the bill stays open.
                if (frmPay.ShowDialog() != DialogResult.OK)
                    return;

                paySave.ListPay = frmPay.HTListPay;
                paySave.RealValue = frmPay.HTRealValue;
                paySave.CostValue = frmPay.HTCostValue;
                // RunValue, ServiceValue and LowPosValue are fixed at 0, and the other amounts
                // come from the dialog's properties.
                paySave.RunValue = 0;
                paySave.DiscountValue = frmPay.HTDiscountValue;
                paySave.PresentValue = frmPay.HTPresentValue;
                paySave.ServiceValue = 0;
                paySave.LowPosValue = 0;
                paySave.ZeroValue = frmPay.HTZeroValue;

                paySave.PayCash = frmPay.HTPayCash;
                paySave.PayCharge = frmPay.HTPayCharge;
            }
            else if (decDiff < 0)
            {
                bPayIn = false;

                decDiff = -decDiff;
                HTFrmRefund frmRefund = new HTFrmRefund();
                frmRefund.HTCostValue = decDiff;
                // Cancelling the refund dialog also returns without checking out.
                if (frmRefund.ShowDialog() != DialogResult.OK)
                    return;

                paySave.ListPay = frmRefund.HTListPay;
                paySave.RealValue = frmRefund.HTRealValue;
                paySave.CostValue = frmRefund.HTCostValue;
                paySave.RunValue = 0;
                paySave.DiscountValue = frmRefund.HTDiscountValue;
                paySave.PresentValue = frmRefund.HTPresentValue;
                paySave.ServiceValue = 0;
                paySave.LowPosValue = 0;
                paySave.ZeroValue = frmRefund.HTZeroValue;

                paySave.PayCash = frmRefund.HTPayCash;
                paySave.PayCharge = frmRefund.HTPayCharge;
            }

            try
            {
                // If CheckOut throws, the error is shown and the method returns before printing or
                // clearing, so the bill stays on screen.
                _SVRBill.CheckOut(_modelBillMaster.RecordNo, bPayIn, paySave);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }

            // The receipt prints as a first print, and then the screen is reset for the next
            // customer.
            PrintRecord();

            ClearBill();
        }
        #endregion

        #region "自定义事件"
        private void HtButtonNormalSaveRemark_Click(object sender, EventArgs e)
        {
            SaveRemark();
        }

        private void htTextBoxHandCardInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key submits the typed card text, and all other keys are ignored.
            if (e.KeyCode == Keys.Enter)
                QueryBillRecord();
        }

        private void htButtonNormalQueryRecord_Click(object sender, EventArgs e)
        {
            BrowBillRecord();
        }

        private void htButtonNormalNewRecord_Click(object sender, EventArgs e)
        {
            NewBillRecord();
        }

        private void htButtonNormalClearData_Click(object sender, EventArgs e)
        {
            ClearBill();
        }

        private void htButtonNormalPrintRecord_Click(object sender, EventArgs e)
        {
            PrintRecord(true);
        }

        private void htButtonNormalDeposit_Click(object sender, EventArgs e)
        {
            PutDeposit();
        }

        private void htButtonNormalHandCardSend_Click(object sender, EventArgs e)
        {
            SendHandCard();
        }

        private void htButtonNormalHandCardBack_Click(object sender, EventArgs e)
        {
            BackHandCard();
        }

        private void htButtonNormalGoodsSell_Click(object sender, EventArgs e)
        {
            SellGoods();
        }

        private void htButtonNormalGoodsBack_Click(object sender, EventArgs e)
        {
            BackGoods();
        }

        private void htButtonNormalGoodsLease_Click(object sender, EventArgs e)
        {
            LeaseGoods();
        }

        private void htButtonNormalEmpInVenue_Click(object sender, EventArgs e)
        {
            EmpInVenue();
        }

        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            Pay();
        }

        private void htButtonNormalTicketSell_Click(object sender, EventArgs e)
        {
            // The ticket sale and ticket change dialogs open independently of whether a bill is
            // loaded.
            new HTFrmSellTicket().ShowDialog();
        }

        private void htButtonNormalTicketChange_Click(object sender, EventArgs e)
        {
            new HTFrmChangeTicket().ShowDialog();
        }
        #endregion
    }
}
