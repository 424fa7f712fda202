/*
 * Lets an operator settle a bill: load it by typing its number and pressing Enter, or by picking
 * it in a browse dialog, then list the leased goods tied to it in the grid. Return and Lose settle
 * the selected row, and Return All settles every row still in Lease status. Each settlement sets
 * the end time, prices the lease through SVRGoods, saves it with BackGoods, and restores the row's
 * fields if the save fails. SetTotal then puts the deposit minus the summed row values in the
 * refund box, and Pay uses its sign to open a refund or a payment dialog before CheckOut, printing
 * and reset. The handlers share _modelBillMaster and _listModel, and FillData must run after
 * _listModel changes so the grid shows the new rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Model;

using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public partial class HTFrmSLBackGoodsQuick : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Each helper comes from GetInstance when the form is constructed and is reused by every
        /// handler below.
        /// </summary>
        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();
        SVRGoods _SVRGoods = SVRGoods.GetInstance();
        SVRBill _SVRBill = SVRBill.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// 账单信息
        /// </summary>
        private BSBillMasterInfo _modelBillMaster;
        /// <summary>
        /// List
        /// </summary>
        private List<SLLeaseGoodsInfo> _listModel = new List<SLLeaseGoodsInfo>();

        /// <summary>
        /// InitializeComponent must run before the handlers are attached because it creates the
        /// controls. InitWin clears every field and binds the empty list, then OpenWin logs entry
        /// and binds again.
        /// </summary>
        public HTFrmSLBackGoodsQuick()
        {
            InitializeComponent();

            #region 初始化事件

            this.htTextBoxBillRecordNo.KeyDown += new KeyEventHandler(htTextBoxBillRecordNo_KeyDown);
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalBackAll.Click += new EventHandler(htButtonNormalBackAll_Click);
            this.htButtonNormalBack.Click += new EventHandler(htButtonNormalBack_Click);
            this.htButtonNormalLose.Click += new EventHandler(htButtonNormalLose_Click);
            this.htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);

            #endregion

            InitWin();
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            ResetData();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            string sMsg = "进入窗口 ★商品快捷归还";
            _BLLLog.Add(sMsg, HTLogType.Oprt, "");

            FillData();

            // Focus goes to the bill number box so the operator can type a number and press Enter
            // at once.
            this.htTextBoxBillRecordNo.Focus();
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void ResetData()
        {
            // Clears every input, label and the grid, leaving the form as if no bill were loaded.
            this.htTextBoxBillRecordNo.Text = "";

            this.htLabelBillRecordNo.Text = "";
            // The deposit label goes back to "0.00" rather than empty because SetTotal parses this
            // text with Convert.ToDecimal.
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";
            this.htLabelRemark.Text = "";

            this.htNumericUpDownOutMoney.Value = 0;

            this.htTextBoxRemark.Text = "";

            // Clear empties whatever list _listModel currently refers to, and FillData then
            // rebinds the grid so it shows no rows.
            _listModel.Clear();
            FillData();

            // With the bill cleared, SaveData refuses to check out until another bill is loaded.
            _modelBillMaster = null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole rebind. Both binds below happen while
            // AutoGenerateColumns is true, so the grid builds its columns from SLLeaseGoodsInfo
            // properties, and the flag is switched off only afterwards.
            this.htDataGridView1.BeginInit();
            this.htDataGridView1.AutoGenerateColumns = true;
            List<SLLeaseGoodsInfo> listVirtual = new List<SLLeaseGoodsInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(listVirtual);

            this.htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(_listModel);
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
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // SysID works as a marker: while that column is visible, the loop hides every column,
            // including the ten styled below.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            #region 列样式

            DataGridViewColumn col0 = this.htDataGridView1.Columns["BillStatusName"];
            col0.HeaderText = "状态";
            col0.Width = 80;
            col0.ReadOnly = true;
            col0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col1 = this.htDataGridView1.Columns["GoodsTypeName"];
            col1.HeaderText = "类型";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col2 = this.htDataGridView1.Columns["GoodsNoName"];
            col2.HeaderText = "商品名称";
            col2.Width = 200;
            col2.ReadOnly = true;
            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col3 = this.htDataGridView1.Columns["GoodsUnitName"];
            col3.HeaderText = "单位";
            col3.Width = 70;
            col3.ReadOnly = true;
            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col4 = this.htDataGridView1.Columns["LeaseNum"];
            col4.HeaderText = "数量";
            col4.Width = 60;
            col4.ReadOnly = true;
            // Quantities and amounts show two decimals, for example 3 shows as 3.00. Start and end
            // times show to the second.
            col4.DefaultCellStyle.Format = "0.00";
            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col5 = this.htDataGridView1.Columns["StartTime"];
            col5.HeaderText = "出租时间";
            col5.Width = 150;
            col5.ReadOnly = true;
            col5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col6 = this.htDataGridView1.Columns["EndTime"];
            col6.HeaderText = "归还时间";
            col6.Width = 150;
            col6.ReadOnly = true;
            col6.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col7 = this.htDataGridView1.Columns["BillValue"];
            col7.HeaderText = "金额";
            col7.Width = 100;
            col7.ReadOnly = true;
            col7.DefaultCellStyle.Format = "0.00";
            col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col20 = this.htDataGridView1.Columns["CreateBy"];
            col20.HeaderText = "创建人";
            col20.Width = 140;
            col20.ReadOnly = true;
            col20.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col21 = this.htDataGridView1.Columns["Remark"];
            col21.HeaderText = "备注";
            col21.Width = 300;
            col21.ReadOnly = true;
            col21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            #endregion

            // Each name is passed with an index counting up from 0 in list order, so
            // BillStatusName gets 0 and Remark gets 9.
            List<string> listIndex = new List<string>();
            listIndex.Add(col0.Name);
            listIndex.Add(col1.Name);
            listIndex.Add(col2.Name);
            listIndex.Add(col3.Name);
            listIndex.Add(col4.Name);
            listIndex.Add(col5.Name);
            listIndex.Add(col6.Name);
            listIndex.Add(col7.Name);
            listIndex.Add(col20.Name);
            listIndex.Add(col21.Name);
            int iIndex = 0;
            foreach (string lst in listIndex)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, lst, iIndex++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 浏览账单
        /// </summary>
        private void BrowBillRecord()
        {
            // The bill list is handed to the browse dialog. Only an OK result loads the chosen
            // bill, so Cancel leaves the current bill as it is. Unlike typing a number, this path
            // does not call ResetData first.
            List<BSBillMasterInfo> listBillMaster = _BLLBillMaster.GetModelListNoCheckOut(true);

            HTFrmBrowBillMaster frm = new HTFrmBrowBillMaster();
            frm._listModel = listBillMaster;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ChgBill(frm._model);
            }
        }

        /// <summary>
        /// 改变账单
        /// </summary>
        private void ChgBill()
        {
            this.WriteMsg("", false);

            // The number is read before ResetData runs, because ResetData empties this text box.
            string sBillRecordNo = this.htTextBoxBillRecordNo.Text.Trim();

            ResetData();

            // The result can be null for an unknown number, and the overload below handles that
            // case.
            BSBillMasterInfo model = _BLLBillMaster.GetModel(sBillRecordNo);

            ChgBill(model);
        }

        /// <summary>
        /// Stores the bill before validating it. A null bill, or one whose status is not None,
        /// UnCheckOut or PreCheckOut, shows a message and leaves _modelBillMaster null, so SaveData
        /// refuses it. A valid bill fills the labels, loads its lease rows, rebinds the grid and
        /// recomputes the refund.
        /// </summary>
        private void ChgBill(BSBillMasterInfo model)
        {
            _modelBillMaster = model;
            string msg = "";
            if (_modelBillMaster == null)
            {
                msg = "账单不存在！";
                this.WriteMsg(msg, true);
                return;
            }
            if (_modelBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.None)
                && _modelBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.UnCheckOut)
                && _modelBillMaster.BillStatus != Convert.ToInt32(HTBillStatus.PreCheckOut))
            {
                msg = "账单不可结账！";
                this.WriteMsg(msg, true);
                _modelBillMaster = null;
                return;
            }

            this.htLabelBillRecordNo.Text = _modelBillMaster.RecordNo;
            this.htLabelRecordSign.Text = _modelBillMaster.RecordSign;
            // The deposit is formatted "0.00" because SetTotal parses this label text back into a
            // decimal.
            this.htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRemark.Text = _modelBillMaster.Remark;
            this.htTextBoxRemark.Text = _modelBillMaster.Remark;

            // _listModel now refers to a new list from the lease layer, and FillData rebinds the
            // grid to it.
            _listModel = _BLLLeaseGoods.GetModelListByBillRecordNo(_modelBillMaster.RecordNo);

            FillData();

            SetTotal();
        }

        /// <summary>
        /// 计算所有
        /// </summary>
        private void CalcAll()
        {
            // Only rows in Lease status are passed on. Each row is priced and saved on its own,
            // with a rebind and total after every row. A row whose save fails shows its error and
            // keeps its old values, and the loop goes on to the next row.
            foreach (SLLeaseGoodsInfo model in _listModel)
            {
                if (model.BillStatus == Convert.ToInt32(HTGoodsLeaseBillStatus.Lease)) //未处理
                {
                    CalcMoney(model, false);
                }
            }
        }

        /// <summary>
        /// 计算当前行市场租赁单结算
        /// bLose 是否丢失
        /// </summary>
        private void CalcMoney(bool bLose = false)
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The grid's CurrencyManager gives the selected row. An unbound grid or an empty list
            // returns quietly with nothing changed.
            CurrencyManager cm = (CurrencyManager)(this.BindingContext[this.htDataGridView1.DataSource]);
            if (cm.Count == 0)
            {
                return;
            }
            SLLeaseGoodsInfo model = (SLLeaseGoodsInfo)cm.Current;
            CalcMoney(model, bLose);
        }
        /// <summary>
        /// 计算当前行市场租赁单结算
        /// bLose 是否丢失
        /// </summary>
        private void CalcMoney(SLLeaseGoodsInfo model, bool bLose = false)
        {
            string msg = "";
            // Rows already returned or lost are refused, so one lease cannot be settled or saved
            // twice.
            if (model.BillStatus != Convert.ToInt32(HTGoodsLeaseBillStatus.Lease)) //未处理
            {
                msg = "商品已处理！";
                this.WriteMsg(msg, true);
                return;
            }

            // The five fields changed below are saved first so a failed save can restore them.
            var oldStatus = model.BillStatus;
            var oldEndTime = model.EndTime;
            var oldBillValue = model.BillValue;
            var oldModifyBy = model.ModifyBy;
            var oldModifyDay = model.ModifyDay;

            // Lose and Return differ only in the status written. Both are priced over the same
            // span from StartTime to now.
            if (bLose)    //丢失
            {
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.Lose);
            }
            else
            {
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.BackGoods);
            }

            model.EndTime = DateTime.Now;
            // The price covers StartTime up to the EndTime just set, so a row settled later costs
            // whatever CalcGoodsLeasePrice gives for the longer span.
            decimal price = _SVRGoods.CalcGoodsLeasePrice(model.Goods, model.StartTime.Value, model.EndTime.Value);

            model.BillValue = price;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // BackGoods saves the row. If it throws, the restore below puts the in-memory row back
            // in sync with what was stored, so the same row can be retried.
            try
            {
                _SVRGoods.BackGoods(model);
            }
            catch (Exception ex)
            {
                model.BillStatus = oldStatus;
                model.EndTime = oldEndTime;
                model.BillValue = oldBillValue;
                model.ModifyBy = oldModifyBy;
                model.ModifyDay = oldModifyDay;
                msg = ex.Message;
                this.WriteMsg(msg, true);
                return;
            }

            // The grid is rebound so the new status, end time and amount show, and the refund
            // figure is recomputed.
            FillData();
            SetTotal();
        }

        private void SetTotal()
        {
            // 押金
            decimal deposit = Convert.ToDecimal(this.htLabelDeposit.Text);
            // 计算总收入
            decimal sum = 0;
            // Every row's BillValue is summed, whatever its status, so rows not yet settled count
            // with the value they were loaded with.
            foreach (SLLeaseGoodsInfo model in _listModel)
            {
                sum += model.BillValue;
            }
            // For example, a deposit of 200.00 with rows of 35.50 and 80.00 gives 84.50 to refund.
            // Rows of 150.00 and 120.00 give -70.00, an amount still owed.
            decimal money = deposit - sum;
            // The box accepts only values from -1,000,000 to 1,000,000, so a result outside that
            // range throws.
            this.htNumericUpDownOutMoney.Value = money;
        }

        /// <summary>
        /// 结账
        /// </summary>
        private void SaveData()
        {
            this.WriteMsg("", false);

            string msg = "";
            // Checkout needs a bill loaded and validated by ChgBill.
            if (_modelBillMaster == null)
            {
                msg = "请选择账单！";
                this.WriteMsg(msg, true);
                return;
            }

            // The sign decides the flow. A positive value opens the refund dialog for that amount.
            // A negative value opens the pay dialog for its absolute value and sets bNegative.
            // Zero opens neither dialog and checks out with an empty SavePayInfo and bNegative
            // false.
            decimal moneyOut = this.htNumericUpDownOutMoney.Value;
            SavePayInfo payTotal = new SavePayInfo();
            bool bNegative = false;

            if (moneyOut > 0)
            {
                #region 退款

                bNegative = false;

                HTFrmRefund frmRefund = new HTFrmRefund();

                frmRefund.HTCostValue = moneyOut;

                // Cancelling the refund dialog ends the checkout here with nothing saved.
                if (frmRefund.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                payTotal.ListPay = frmRefund.HTListPay;
                payTotal.RealValue = frmRefund.HTRealValue;
                payTotal.CostValue = frmRefund.HTCostValue;
                // RunValue, ServiceValue and LowPosValue are always 0. The other amounts and the
                // payment list come from the dialog.
                payTotal.RunValue = 0;
                payTotal.DiscountValue = frmRefund.HTDiscountValue;
                payTotal.PresentValue = frmRefund.HTPresentValue;
                payTotal.ServiceValue = 0;
                payTotal.LowPosValue = 0;
                payTotal.ZeroValue = frmRefund.HTZeroValue;

                payTotal.PayCash = frmRefund.HTPayCash;
                payTotal.PayCharge = frmRefund.HTPayCharge;
                #endregion
            }
            else if (moneyOut < 0)
            {
                #region 续费
                bNegative = true;

                HTFrmPay frmPay = new HTFrmPay();

                // For example, -70.00 in the box asks the pay dialog for 70.00.
                frmPay.HTCostValue = -moneyOut;

                if (frmPay.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                payTotal.ListPay = frmPay.HTListPay;
                payTotal.RealValue = frmPay.HTRealValue;
                payTotal.CostValue = frmPay.HTCostValue;
                payTotal.RunValue = 0;
                payTotal.DiscountValue = frmPay.HTDiscountValue;
                payTotal.PresentValue = frmPay.HTPresentValue;
                payTotal.ServiceValue = 0;
                payTotal.LowPosValue = 0;
                payTotal.ZeroValue = frmPay.HTZeroValue;

                payTotal.PayCash = frmPay.HTPayCash;
                payTotal.PayCharge = frmPay.HTPayCharge;

                #endregion
            }

            try
            {
                // If CheckOut throws, the error is shown and the bill stays loaded, so the
                // operator can try again.
                _SVRBill.CheckOut(this._modelBillMaster.RecordNo, bNegative, payTotal, "");
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                this.WriteMsg(msg, true);
                return;
            }

            // The success message stays on screen because ResetData below does not clear messages.
            msg = "结账成功，账单:" + this._modelBillMaster.RecordNo;
            this.WriteMsg(msg, false);

            //打印账单
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.BillMaster).ToString(),
                _modelBillMaster.RecordNo, false);

            // Resetting after printing clears the bill, so the same bill cannot be checked out
            // twice from this form.
            ResetData();
        }


        #region 事件

        void htButtonNormalBackAll_Click(object sender, EventArgs e)
        {
            // Settles every row still in Lease status, as CalcAll does above.
            CalcAll();
        }

        void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        void htTextBoxBillRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a lookup, so typing the number triggers nothing until it
            // is confirmed.
            if (e.KeyCode == Keys.Return)
            {
                ChgBill();
            }
        }

        void htButtonNormalLose_Click(object sender, EventArgs e)
        {
            // Marks the selected grid row as lost and prices it.
            CalcMoney(true);
        }

        void htButtonNormalBack_Click(object sender, EventArgs e)
        {
            // Marks the selected grid row as returned and prices it.
            CalcMoney(false);
        }

        void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Opens the bill browser as an alternative to typing a bill number.
            BrowBillRecord();
        }

        #endregion

    }
}
