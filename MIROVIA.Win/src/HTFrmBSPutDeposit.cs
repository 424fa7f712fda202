/*
 * Lets an operator add a deposit top-up to a chosen bill. A bill is picked either by typing a
 * hand-card code or bill number and pressing Enter, or through a browse dialog; both routes end in
 * SetBillRecord, which fills the side labels, loads the bill's detail rows into the grid and
 * totals them. The amount comes from the numeric box, which a row of preset buttons built from
 * BLLBSBillDeposit.GetMaxUseDeposit can fill. The pay button runs SaveData, which opens HTFrmPay
 * and, on OK, hands the bill number, amount, payment breakdown and remark to SVRBill.AddDeposit,
 * then resets the form. _modelBillMaster is the shared state, and null means no bill is chosen.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// 补交押金
    public partial class HTFrmBSPutDeposit : HTBaseWin03
    {
        #region 【变量定义】

            /// <summary>
            /// Bill currently selected. It is null until a lookup or browse succeeds and again
            /// after every ResetData, and SaveData refuses to go on while it is null.
            /// </summary>
            private BSBillMasterInfo _modelBillMaster = null;
            /// <summary>
            /// Detail rows of the selected bill, bound to the grid by FillData and summed by
            /// SetTotal. SetBillRecord replaces the list object, while ResetData empties it in
            /// place.
            /// </summary>
            private List<BSBillDetailInfo> _listBillDetail = new List<BSBillDetailInfo>();

            /// <summary>
            /// Logic and service objects are shared instances fetched once per form through
            /// GetInstance.
            /// </summary>
            private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
            private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
            private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
            private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();
            private SVRBill _SVRBill = SVRBill.GetInstance();
            private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
            private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
            private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        #endregion

        #region 【构造函数】

            /// 构造函数
            public HTFrmBSPutDeposit()
            {
                // Controls must exist before handlers are attached and before InitWin and OpenWin
                // touch them, so InitializeComponent runs first.
                InitializeComponent();

                //初始化Event
                this.htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);
                this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
                this.htTextBoxRecordNo.KeyDown += new KeyEventHandler(htTextBoxRecordNo_KeyDown);

                // The preset amount buttons added in OpenWin raise this event, and the handler
                // copies the clicked button's value into the amount box.
                this.htButtonPanelDepositValue.ItemClick +=
                    new HTButtonGlassListItemClickedEventHandler(htButtonPanelDepositValue_ItemClick);

                //初始化窗体
                this.InitWin();
                // InitWin clears every field first. OpenWin then logs the entry, builds the preset
                // buttons and focuses the input box, so the form opens empty and ready for input.
                this.OpenWin();
            }

        #endregion

        #region 【内部方法】

            /// 初始化窗体
            private void InitWin()
            {
                this.ResetData();
                return;
            }

            /// 打开窗口
            private void OpenWin()
            {
                //记录日志
                string logMsg = "进入窗口 ★补交押金";
                _BLLLog.Add(logMsg, HTLogType.BSPutDeposit, "");

                //加载押金列表
                List<decimal> listDeposit = _BLLBillDeposit.GetMaxUseDeposit(10);
                // The argument 10 is passed to GetMaxUseDeposit, and each returned amount becomes
                // a button. The panel is cleared first so buttons are not appended twice.
                this.htButtonPanelDepositValue.ClearButton();
                foreach (decimal value in listDeposit)
                {
                    // The amount is formatted with "0" for both the caption and HTSysID, so it is
                    // stored as whole-number text, e.g. 500 gives "500". The item-click handler
                    // parses this HTSysID back to a decimal.
                    this.htButtonPanelDepositValue.AddButton(value.ToString("0"), value.ToString("0"));
                }
                
                //设置焦点
                this.htTextBoxRecordNo.Focus();
                return;
            }

            /// 数据重置
            private void ResetData()
            {
                //清空数据
                this.htNumericUpDownMoney.Value = 0;
                // Together with the amount reset above, this returns all inputs to empty. It runs
                // on open, before any bill is loaded, and after a successful save.
                this.htTextBoxRemark.Text = "";
                this.htTextBoxRecordNo.Text = "";

                this.htLabelBillRecordNo.Text = "";
                this.htLabelDeposit.Text = "0.00";
                this.htLabelRecordSign.Text = "";

                // Dropping the bill and its rows, then refilling the grid from the now empty list,
                // leaves the grid with its columns but no rows.
                this._modelBillMaster = null;
                this._listBillDetail.Clear();
                this.FillData();

                // The total is set directly here; SetTotal would give the same 0.00 for an empty
                // list.
                this.htLabelBillMoney.Text = "0.00";
                return;
            }

            /// 设置账单数据
            private void SetBillRecord(BSBillMasterInfo model)
            {
                // Resetting first clears any amount or remark already typed and the previous
                // bill's rows, so nothing from an earlier bill carries over.
                this.ResetData();
                this._modelBillMaster = model;

                //显示数据
                this.htLabelBillRecordNo.Text = this._modelBillMaster.RecordNo;
                this.htLabelDeposit.Text = this._modelBillMaster.DepositValue.ToString("0.00");
                this.htLabelRecordSign.Text = this._modelBillMaster.RecordSign;

                // Rows are loaded by the bill's RecordNo and replace the list object. FillData
                // rebinds them and SetTotal recomputes the sum label.
                this._listBillDetail = _BLLBillDetail.GetModelListByRecordNo(this._modelBillMaster.RecordNo);
                this.FillData();
                this.SetTotal();
                return;
            }

            /// 填充数据
            private void FillData()
            {
                //控制DataGridView显示
                this.htDataGridView1.BeginInit();

                //清空Grid
                List<BSBillDetailInfo> listEmpty = new List<BSBillDetailInfo>();
                // Binding an empty collection first empties the grid before the real rows are
                // bound. AutoGenerateColumns is still at its default during these binds and is
                // switched off only afterwards.
                this.htDataGridView1.DataSource = new BindingCollection<BSBillDetailInfo>(listEmpty);

                //填充数据
                this.htDataGridView1.DataSource = new BindingCollection<BSBillDetailInfo>(this._listBillDetail);

                //控制列表格式
                this.htDataGridView1.AutoGenerateColumns = false;
                // Rows are fixed: users may reorder and resize columns but may not add, delete or
                // resize rows, and they select one full row at a time.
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

                //先隐藏所有列
                if (this.htDataGridView1.Columns["SysID"].Visible)
                {
                    // The loop runs only while SysID is still visible. Once the loop has hidden
                    // it, later calls skip the loop.
                    foreach (DataGridViewColumn item in this.htDataGridView1.Columns)
                    { item.Visible = false; }
                }

                //设置列样式
                DataGridViewColumn columnBillTime = this.htDataGridView1.Columns["BillTime"];
                // Each column is fetched by name, so these names must match BSBillDetailInfo
                // properties. Otherwise the indexer returns null and the property set throws.
                // BillTime shows a full date and time.
                columnBillTime.HeaderText = "营业时间";
                columnBillTime.Width = 150;
                columnBillTime.ReadOnly = true;
                columnBillTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                columnBillTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                columnBillTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewColumn columnAppName = this.htDataGridView1.Columns["AppName"];
                columnAppName.HeaderText = "应用";
                columnAppName.Width = 80;
                columnAppName.ReadOnly = true;
                columnAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                columnAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridViewColumn columnCostValue = this.htDataGridView1.Columns["CostValue"];
                columnCostValue.HeaderText = "金额";
                columnCostValue.Width = 80;
                columnCostValue.ReadOnly = true;
                // Amounts show two decimals, e.g. 12.5 is shown as 12.50, and are aligned right.
                columnCostValue.DefaultCellStyle.Format = "0.00";
                columnCostValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                columnCostValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                DataGridViewColumn columnTypeName = this.htDataGridView1.Columns["BillTypeName"];
                columnTypeName.HeaderText = "类型";
                columnTypeName.Width = 60;
                columnTypeName.ReadOnly = true;
                columnTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                columnTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                DataGridViewColumn columnInfo = this.htDataGridView1.Columns["BillInfo"];
                columnInfo.HeaderText = "营业信息";
                columnInfo.Width = 300;
                columnInfo.ReadOnly = true;
                columnInfo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                columnInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridViewColumn columnCreateBy = this.htDataGridView1.Columns["CreateBy"];
                columnCreateBy.HeaderText = "创建人";
                columnCreateBy.Width = 140;
                columnCreateBy.ReadOnly = true;
                columnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                columnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                DataGridViewColumn columnRemark = this.htDataGridView1.Columns["Remark"];
                columnRemark.HeaderText = "备注";
                columnRemark.Width = 300;
                columnRemark.ReadOnly = true;
                columnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                columnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                //设置列显示顺序
                List<string> listColumnName = new List<string>();
                // The order of this list sets the display order: ChangeColumnDisplayIndex gives
                // BillTime index 0, AppName 1, and so on through Remark at 6.
                listColumnName.Add("BillTime");
                listColumnName.Add("AppName");
                listColumnName.Add("CostValue");
                listColumnName.Add("BillTypeName");
                listColumnName.Add("BillInfo");
                listColumnName.Add("CreateBy");
                listColumnName.Add("Remark");
                int i = 0;
                foreach (string item in listColumnName)
                { PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, i++); }

                // Pairs with the BeginInit at the top of the method.
                this.htDataGridView1.EndInit();
                return;
            }

            /// 统计金额
            private void SetTotal()
            {
                // Only rows with no SysApp value are summed, using RealValue. For example, rows of
                // 50 and 30 without SysApp plus a row of 20 with SysApp give 80.00.
                decimal total = 0;
                foreach (BSBillDetailInfo item in this._listBillDetail)
                {
                    if (!item.SysApp.HasValue) { total += item.RealValue; }
                }
                this.htLabelBillMoney.Text = total.ToString("0.00");
                return;
            }

            /// 查询账单信息
            private void QueryBillRecord()
            {
                // The box is cleared right after it is read, so it is empty for the next entry
                // whether or not the lookup succeeds.
                string infoNo = htTextBoxRecordNo.Text;
                this.htTextBoxRecordNo.Clear();
                BSBillMasterInfo model = null;
                try
                {
                    //先尝试通过手牌查找账单
                    SptHandCardInfo handCard = this._BLLHandCard.GetModelByCardInfo(infoNo);
                    // The input is first tried as a hand-card code and is used as a bill number
                    // only when no card matches. A card that is not in use, or that has no bill
                    // attached, ends the search with an error.
                    if (handCard != null)
                    {
                        if (!handCard.IsUse)
                        { throw new Exception("手牌未使用！"); }

                        model = this._BLLBillMaster.GetModelByHandCard(handCard.SysID);
                        if (model == null)
                        { throw new Exception("手牌未使用！"); }
                    }
                    else
                    {
                        model = this._BLLBillMaster.GetModel(infoNo);
                        if (model == null)
                        { throw new Exception("账单输入有误！"); }
                    }
                    // Both lookup paths must end on a bill that SVRBill.AddDeposit accepts: an
                    // open, to-pay or settled bill; any other status is refused.
                    if (model.BillStatus != (int)HTBillStatus.SettledAccount
                        && model.BillStatus != (int)HTBillStatus.Consume
                        && model.BillStatus != (int)HTBillStatus.Pay)
                    { throw new Exception("账单状态有误！"); }
                    // This line is reached only when a bill has passed the status check. Any
                    // failure above is shown through WriteMsg with true, and the previously
                    // selected bill stays in place.
                    this.SetBillRecord(model);
                }
                catch (Exception ex)
                { base.WriteMsg(ex.Message, true); }
            }

            /// 浏览账单信息
            private void BrowBillRecord()
            {
                //初始化数据
                List<BSBillMasterInfo> listModel = this._BLLBillMaster.GetModelListNoCheckOut(true);
                // The dialog receives the bills from GetModelListNoCheckOut(true) and returns its
                // choice in _model when closed with OK. Cancelling leaves the current bill and
                // inputs untouched.
                HTFrmBrowBillMaster frmBrow = new HTFrmBrowBillMaster();
                frmBrow._listModel = listModel;

                if (frmBrow.ShowDialog() == DialogResult.OK)
                {
                    BSBillMasterInfo model = frmBrow._model;
                    this.SetBillRecord(model);
                }
                return;
            }

            /// 保存数据
            public void SaveData()
            {
                string errMsg = "";
                // Clears any earlier message before validating.
                base.WriteMsg("", false);

                //1、基础校验

                //有效性检测
                if (this._modelBillMaster == null)
                {
                    errMsg = "请指定账单！";
                    base.WriteMsg(errMsg, false);
                    return;
                }
                // Zero is the only amount rejected here. The designer limits the box to 0 through
                // 1000000 with two decimals.
                if (this.htNumericUpDownMoney.Value == 0)
                {
                    errMsg = "请输入补交金额！";
                    base.WriteMsg(errMsg, false);
                    return;
                }

                //启动结算窗口
                HTFrmPay frmPay = new HTFrmPay();
                // The payment dialog is given the top-up amount as the cost to settle. Closing it
                // without OK ends SaveData with no message and no change.
                frmPay.HTCostValue = htNumericUpDownMoney.Value;
                if (frmPay.ShowDialog() == DialogResult.OK)
                {
                    //获取结算数据
                    SavePayInfo payInfo = new SavePayInfo();
                    payInfo.ListPay = frmPay.HTListPay;
                    payInfo.RealValue = frmPay.HTRealValue;
                    payInfo.CostValue = frmPay.HTCostValue;
                    // RunValue, ServiceValue and LowPosValue are fixed at 0, and the other fields
                    // are copied from the dialog's results.
                    payInfo.RunValue = 0;
                    payInfo.DiscountValue = frmPay.HTDiscountValue;
                    payInfo.PresentValue = frmPay.HTPresentValue;
                    payInfo.ServiceValue = 0;
                    payInfo.LowPosValue = 0;
                    payInfo.ZeroValue = frmPay.HTZeroValue;
                    payInfo.PayCash = frmPay.HTPayCash;
                    payInfo.PayCharge = frmPay.HTPayCharge;

                    //调用服务接口保存数据
                    try
                    {
                        // The deposit amount passed is the numeric box value, while payInfo
                        // carries what the payment dialog reports as paid. On an exception the
                        // message is shown and the form keeps its data.
                        this._SVRBill.AddDeposit(this._modelBillMaster.RecordNo, htNumericUpDownMoney.Value,
                            payInfo, htTextBoxRemark.Text);
                    }
                    catch (Exception ex)
                    {
                        errMsg = ex.Message;
                        base.WriteMsg(errMsg, true);
                        return;
                    }

                    //执行成功
                    errMsg = "补交押金成功！";
                    base.WriteMsg(errMsg, false);
                    // Only a successful save clears the form, including the selected bill.
                    ResetData();
                }
                return;
            }

        #endregion

        #region 【事件处理】

            private void htButtonNormalPay_Click(object sender, EventArgs e)
            {
                this.SaveData();
                return;
            }

            private void htButtonPanelDepositValue_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
            {
                // HTSysID holds the whole-number text set in OpenWin, e.g. "500", which
                // Convert.ToDecimal turns back into 500 for the amount box.
                this.htNumericUpDownMoney.Value = Convert.ToDecimal(e.ClickedItem.HTSysID);
            }

            /// 含单据键盘输入
            private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
            {
                // Only Enter starts the lookup; other keys go into the box as typed.
                if (e.KeyCode == Keys.Enter)
                {
                    //检索账单
                    this.QueryBillRecord();
                }
            }

            /// 含单据输入-单击事件
            private void htButtonNormalBrow_Click(object sender, EventArgs e)
            {
                // Picking a bill here skips the status check that the typed lookup applies.
                this.BrowBillRecord();
            }

        #endregion
    }
}
