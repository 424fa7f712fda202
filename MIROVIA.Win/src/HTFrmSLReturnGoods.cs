/*
 * Runs a goods-return screen. A bill number typed in the text box loads that bill's sale lines
 * into `_listSellGoods`, which is the single working list for the whole screen. The quantity,
 * delete and discount actions each change the current grid row's item in that list. Each then
 * calls `FillData` to rebind the grid and `SetTotal` to rewrite the two total labels. `Refund`
 * reads the refund amount back from the money label, collects payment details from a dialog, saves
 * the list as a refund bill, clears the screen and prints a record for the returned bill number.
 * The constructor wires every button and the Enter key to these actions, then prepares the list
 * before logging entry and checking the operator's refund right.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Return screen: loads the lines of one sales bill, lets the clerk lower quantities, drop
    /// lines or discount them, and saves what is left as a refund bill.
    /// </summary>
    public class HTFrmSLReturnGoods: HTBaseWin03
    {
        #region 变量

        #region 公用变量
        
        //销售商品业务
        private SVRGoods _SVRSellGoods = SVRGoods.GetInstance();
        /// <summary>
        /// Loads the sale lines of a bill by its bill number; `QueryData` is its only caller here.
        /// </summary>
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();

        /// <summary>
        /// Supplies the goods record for a line: its unit rules for the quantity dialog and its
        /// `CanDiscount` flag for discounting.
        /// </summary>
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        /// <summary>
        /// Used once, in `OpenWin`, to log that the screen was entered.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        //操作
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        //打印后台业务
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        #endregion

        //--

        /// <summary>
        /// 商品
        /// </summary>
        List<SLSellGoodsInfo> _listSellGoods;

        //--

        #endregion

        #region 构造

        public HTFrmSLReturnGoods()
        {
            // The controls are created here and must exist before the handlers below are attached.
            InitializeComponent();

            //--
            
            this.htTextBoxBillRecordNo.KeyDown += htTextBoxBillRecordNo_KeyDown;

            // Each button only forwards to one private action method, so the same logic can be
            // reached from more than one control, as the query is from both this button and the
            // Enter key.
            this.htButtonNormalQuery.Click+=htButtonNormalQuery_Click;
            this.htButtonNormalChgNum.Click+=htButtonNormalChgNum_Click;
            this.htButtonNormalDel.Click+=htButtonNormalDel_Click;

            // Discount and refund are wired like the others; the refund button may later be
            // disabled by `OpenWin`, which stops its Click from firing.
            this.htButtonNormalGoodsDiscount.Click += htButtonNormalGoodsDiscount_Click;
            this.htButtonNormalRefund.Click += htButtonNormalRefund_Click;

            //--

            InitWin();
            // `OpenWin` runs after `InitWin`, so the log entry and the permission check happen on
            // a screen whose list and labels are already reset.
            OpenWin();
        }

        #endregion

        //--

        #region 初始化窗口

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Starts with an empty bill number, so a query before anything is typed only clears
            // the screen.
            this.htTextBoxBillRecordNo.Text = "";
            // The quantity label starts as "0", but every later `SetTotal` writes it with two
            // decimals, as "0.00".
            this.htLabelGoodsNum.Text = "0";
            this.htLabelGoodsMoney.Text = "0.00";

            // ClearBill calls Clear on this list, so it must exist before the first query.
            _listSellGoods = new List<SLSellGoodsInfo>();

            //--
        }

        #endregion

        #region 显示窗口

        /// <summary>
        /// 显示窗口
        /// </summary>
        private void OpenWin()
        {
            // The log text is passed with `HTLogType.Normal` and an empty third argument.
            string vsLog = "进入窗口 ★商品退货";
            this._BLLLog.Add(vsLog, HTLogType.Normal, "");

            //--

            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLReturnGoods_Pay"))
            {
                // Operators without this function can still query and edit lines but cannot
                // refund.
                this.htButtonNormalRefund.Enabled = false;
            }
        }

        #endregion
        
        //--

        #region 查询数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clearing first means a blank number or a bill with no lines leaves an empty grid and
            // zero totals instead of the previous bill.
            this.ClearBill();

            // Trim means a number made only of spaces counts as blank, and the same trimmed text
            // is what gets looked up below.
            if (this.htTextBoxBillRecordNo.Text.Trim() == "")
            {
                // At this point `ClearBill` has already emptied the list and zeroed the totals.
                return;
            }

            // The field is pointed at the list the business layer returns; the list emptied by
            // `ClearBill` above is simply dropped.
            this._listSellGoods = _BLLSellGoods.GetModelListByBillRecordNo(this.htTextBoxBillRecordNo.Text.Trim());
            // Lines with a quantity of zero or less are not offered for return.
            this._listSellGoods = _listSellGoods.Where(a => a.SellNum > 0).ToList();
            
            // Rebinding must come before `SetTotal`, and both must run, because `Refund` trusts
            // the money label rather than the list.
            this.FillData();
            SetTotal();
        }

        #endregion

        //--

        #region 填充数据

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            #region 设置表格

            // `BeginInit` and `EndInit` bracket all the binding and column changes below as one
            // initialization of the grid.
            this.htDataGridView1.BeginInit();

            List<SLSellGoodsInfo> list = new List<SLSellGoodsInfo>();
            // The grid is first pointed at a fresh empty collection and then at a new wrapper
            // around the working list. Items changed in place by the quantity or discount actions
            // therefore show their new values after each rebind.
            this.htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(list);

            this.htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(this._listSellGoods);
            // While generation is still on, the binding above creates one column per
            // SLSellGoodsInfo property. Turning it off afterwards keeps those columns and the
            // settings below on every later rebind.
            this.htDataGridView1.AutoGenerateColumns = false;
            // No row can be added or deleted in the grid itself; lines only leave the list through
            // `DelGoods`.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Full-row, single selection keeps exactly one current item, which is what the actions
            // read through the binding manager.
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;

            // A fixed header height of 28 replaces the designer's AutoSize header mode, since the
            // line above switched the header sizing to EnableResizing.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //--

            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // The visibility of the `SysID` column acts as a flag: while it is visible, every
                // generated column is hidden. `SysID` is hidden too, so later rebinds skip this
                // loop unless something shows `SysID` again.
                foreach (DataGridViewColumn column in this.htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            //--

            DataGridViewColumn gridCol;
            
            // Each column is found by property name. Renaming a property of SLSellGoodsInfo makes
            // the indexer return null and the next line throw.
            gridCol = htDataGridView1.Columns["GoodsTypeName"];
            // Every configured column is read-only, so the grid is display only; quantities and
            // amounts change only through the action dialogs.
            gridCol.HeaderText = "类型";
            gridCol.Width = 120;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridCol = htDataGridView1.Columns["GoodsNoName"];
            gridCol.HeaderText = "商品名称";
            gridCol.Width = 200;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridCol = htDataGridView1.Columns["GoodsUnitName"];
            gridCol.HeaderText = "单位";
            gridCol.Width = 70;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantity is shown with two decimals even for whole units; 3 shows as 3.00.
            gridCol = htDataGridView1.Columns["SellNum"];
            gridCol.HeaderText = "数量";
            gridCol.Width = 60;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["RealValue"];
            gridCol.HeaderText = "金额";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["SellPrice"];
            gridCol.HeaderText = "单价";
            gridCol.Width = 80;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["AddPrice"];
            gridCol.HeaderText = "加价";
            gridCol.Width = 80;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["CostValue"];
            gridCol.HeaderText = "原价";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["DiscountValue"];
            gridCol.HeaderText = "折扣";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["PresentValue"];
            gridCol.HeaderText = "免单";
            gridCol.Width = 100;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "0.00";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            gridCol = htDataGridView1.Columns["CreateBy"];
            gridCol.HeaderText = "创建人";
            gridCol.Width = 140;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The sale time is formatted as year-month-day with a 24-hour clock.
            gridCol = htDataGridView1.Columns["SellTime"];
            gridCol.HeaderText = "销售时间";
            gridCol.Width = 150;
            gridCol.ReadOnly = true;
            gridCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            gridCol = htDataGridView1.Columns["Remark"];
            gridCol.HeaderText = "备注";
            gridCol.Width = 300;
            gridCol.ReadOnly = true;
            gridCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            //--

            List<string> list2 = new List<string>();
            // This list fixes the left-to-right order of the shown columns, which differs from the
            // order of the settings above; for example `RealValue` comes before `SellPrice`.
            list2.Add("GoodsTypeName");
            list2.Add("GoodsNoName");
            list2.Add("GoodsUnitName");
            list2.Add("SellNum");
            list2.Add("RealValue");
            list2.Add("SellPrice");
            list2.Add("AddPrice");
            list2.Add("CostValue");
            list2.Add("DiscountValue");
            list2.Add("PresentValue");
            list2.Add("CreateBy");
            list2.Add("SellTime");
            list2.Add("Remark");

            // Display order follows list2, starting at index 0.
            int i = 0;
            foreach (string vsName in list2)
            {
                // Each name in turn is given the next display position, so `GoodsTypeName` gets 0
                // and `Remark` gets 12.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, vsName, i++);
            }

            // Closes the `BeginInit` opened at the start of this method.
            this.htDataGridView1.EndInit();

            #endregion
        }

        /// <summary>
        /// Sums the quantity and real value of the remaining lines. For example, lines of 1.50 and
        /// 2.00 units worth 10.00 and 20.50 show 3.50 and 30.50.
        /// </summary>
        private void SetTotal()
        {
            // Both sums start at zero, so an empty list gives "0.00" for both labels.
            decimal vnGoodsNum = 0;
            decimal vnGoodsMoney = 0;
            foreach (SLSellGoodsInfo vInfo in _listSellGoods)
            {
                vnGoodsNum += vInfo.SellNum;
                vnGoodsMoney += vInfo.RealValue;
            }

            // These label texts are the only place the totals are kept, and `Refund` parses the
            // money text back into a decimal.
            this.htLabelGoodsNum.Text = vnGoodsNum.ToString("0.00");
            this.htLabelGoodsMoney.Text = vnGoodsMoney.ToString("0.00");
        }

        #endregion

        #region 修改商品数量

        /// <summary>
        /// 修改数量
        /// </summary>
        private void ChgGoodsNum()
        {
            // Each action starts by writing an empty, non-error message, so a message from an
            // earlier action is replaced.
            this.WriteMsg("", false);

            // Before any binding has been made there is no binding manager to ask for a current
            // row.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            //--

            BindingManagerBase vBind = this.BindingContext[this.htDataGridView1.DataSource];
            // With no rows there is no current line to work on.
            if (vBind.Count == 0)
            {
                return;
            }

            //--

            SLSellGoodsInfo vSellInfo = (SLSellGoodsInfo)vBind.Current;

            // A line whose goods record cannot be loaded is left unchanged, with no message.
            SLGoodsInfo vGoodsInfo = this._BLLGoods.GetModel(vSellInfo.Goods);
            // A null goods record makes the method return quietly, before any dialog opens.
            if (vGoodsInfo == null)
            {
                return;
            }

            // The dialog is given the line's name as its title and the unit's decimal rules for
            // the quantity.
            HTFrmChgNum frmDlg = new HTFrmChgNum();
            frmDlg.ShowTitle = vSellInfo.GoodsNoName;
            frmDlg.HTIsDecimal = vGoodsInfo.UnitIsDecimal;
            frmDlg.HTDecimalNum = vGoodsInfo.UnitDecimalNum;
            // Example: with a unit default of 1 and a line of 5, the dialog allows 1 to 5 in steps
            // of 1 and starts at 5.
            frmDlg.HTMinValue = vGoodsInfo.UnitDefaultNum;
            // The upper bound is the line's current quantity, and it drops after each accepted
            // change. A line can therefore only be lowered further until the bill is queried
            // again. The lower bound and the step are both the unit's default quantity.
            frmDlg.HTMaxValue = vSellInfo.SellNum;
            frmDlg.HTIncremen = vGoodsInfo.UnitDefaultNum;
            frmDlg.HTCurrValue = vSellInfo.SellNum;


            // Only OK applies the value; any other result leaves the line untouched.
            if (frmDlg.ShowDialog() == DialogResult.OK)
            {
                //修改数量
                vSellInfo.SellNum = frmDlg.HTCurrValue;
                
                // Cost and real value are recomputed from the new quantity, while DiscountValue
                // and PresentValue keep their earlier amounts.
                vSellInfo.CostValue = vSellInfo.ComputerCostValue;
                // The real value is recomputed after the cost value, in the same order as here.
                vSellInfo.RealValue = vSellInfo.ComputerRealValue;

                // Each edited line records the terminal and operator that last changed it.
                vSellInfo.Computer = HTGlobalInfo.gsComputer;
                // These stamps are written only when a change is accepted, not when the dialog is
                // cancelled.
                vSellInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                vSellInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                vSellInfo.ModifyDay = DateTime.Now;

                // The grid is rebound and the totals are recomputed, because the total labels feed
                // the refund amount.
                FillData();
                SetTotal();
            }
        }

        #endregion

        #region 删除商品

        /// <summary>
        /// Removes the grid's current line from the working list; the other lines are kept as they
        /// are.
        /// </summary>
        private void DelGoods()
        {
            // The same guard sequence as `ChgGoodsNum` is used: clear the message, require a data
            // source, require at least one row.
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            //--

            BindingManagerBase vBind = this.BindingContext[this.htDataGridView1.DataSource];
            if (vBind.Count == 0)
            {
                return;
            }

            //--

            SLSellGoodsInfo vSellInfo = (SLSellGoodsInfo)vBind.Current;

            // This only drops the line from the screen's list; nothing is saved until Refund.
            _listSellGoods.Remove(vSellInfo);
            // Rebinding after removal keeps the grid in step with the list, and `SetTotal` lowers
            // the totals by the removed line's quantity and value.
            FillData();
            SetTotal();
        }

        #endregion

        #region 折扣

        /// <summary>
        /// Applies a discount to the current line through a dialog, but only for goods whose record
        /// allows discounting.
        /// </summary>
        private void GoodsDiscount()
        {
            this.WriteMsg("", false);

            // The discount action has the same no-source and no-row guards as the other line
            // actions.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            //--

            BindingManagerBase vBind = this.BindingContext[this.htDataGridView1.DataSource];
            if (vBind.Count == 0)
            {
                return;
            }

            //--

            string vsMessage = "";

            // The current item is the one under the grid's selected row, because the grid and the
            // binding manager share one data source.
            SLSellGoodsInfo vSellInfo = (SLSellGoodsInfo)vBind.Current;

            // The goods record is fetched again for each discount, so the `CanDiscount` flag is
            // read as the business layer returns it at that moment.
            if (!this._BLLGoods.GetModel(vSellInfo.Goods).CanDiscount)
            {
                // The refusal is written as an error message and leaves the line unchanged.
                vsMessage = "此商品不可打折！";
                this.WriteMsg(vsMessage, true);
                return;
            }

            //--

            HTFrmDiscount vDlg = new HTFrmDiscount();
            vDlg.HTCostMoney = vSellInfo.CostValue - vSellInfo.PresentValue; //当前金额，去除免单金额
            // The starting amount already excludes the free portion, so a discount is only ever
            // taken from the part the customer paid for.
            if (vDlg.ShowDialog() == DialogResult.OK)
            {
                // The discount is what the dialog took off its starting amount. For example,
                // CostValue 100.00 and PresentValue 10.00 start the dialog at 90.00, and a real
                // amount of 72.00 gives a DiscountValue of 18.00.
                vSellInfo.DiscountValue = vDlg.HTCostMoney - vDlg.HTRealMoney;
                // The real value is recomputed after the new `DiscountValue` is stored, so it uses
                // the discount just entered.
                vSellInfo.RealValue = vSellInfo.ComputerRealValue;

                // The same terminal and operator stamps as a quantity change are written.
                vSellInfo.Computer = HTGlobalInfo.gsComputer;
                vSellInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                vSellInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                vSellInfo.ModifyDay = DateTime.Now;
                // This replaces any remark the line already had with the discount text.
                vSellInfo.Remark = "商品打折 " + vSellInfo.DiscountValue.ToString("0.00");

                // The total labels change here too, so the refund amount follows the discounted
                // values.
                FillData();
                SetTotal();
            }
        }

        #endregion

        //--

        #region 清单

        /// <summary>
        /// 清单
        /// </summary>
        private void ClearBill()
        {
            // Empties the list in place, which also empties any object still holding the same list
            // reference.
            _listSellGoods.Clear();

            // Rebinding an empty list leaves an empty grid, and `SetTotal` then writes "0.00" to
            // both labels.
            FillData();
            SetTotal();
        }

        #endregion

        #region 退款

        /// <summary>
        /// 退款
        /// </summary>
        private void Refund()
        {
            // `vsMessage` collects whichever message the refund path ends on.
            string vsMessage = "";
            // The refund amount is parsed back from the total label, not summed from the lines.
            // Every change to the list must therefore be followed by SetTotal, or the dialog opens
            // with a stale amount. Both the "0.00" text and this parse use the current culture.
            decimal vnCostMoney = Convert.ToDecimal(this.htLabelGoodsMoney.Text);

            // An empty list stops the refund before any dialog opens; the message is written as a
            // normal message, not an error.
            if (this._listSellGoods.Count == 0)
            {
                vsMessage = "没有退货，不需退款！";
                this.WriteMsg(vsMessage, false);
                return;
            }

            //--

            HTFrmRefund vDlg = new HTFrmRefund();
            // The dialog starts from the on-screen total. Example: lines worth 10.00 and 20.50
            // open it at 30.50.
            vDlg.HTCostValue = vnCostMoney;

            if (vDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The bill carries the screen's own list object, not a separate copy made here.
                BillSellGoodsInfo vBillInfo = new BillSellGoodsInfo();
                vBillInfo.ListSellGoods = this._listSellGoods;

                // The payment methods and every dialog amount copied below come from the dialog
                // after OK; cancelling saves nothing.
                vBillInfo.PayInfo.ListPay = vDlg.HTListPay;
                vBillInfo.PayInfo.RealValue = vDlg.HTRealValue;
                vBillInfo.PayInfo.CostValue = vDlg.HTCostValue;
                // RunValue, ServiceValue and LowPosValue are set to zero here rather than taken
                // from the dialog.
                vBillInfo.PayInfo.RunValue = 0;
                vBillInfo.PayInfo.DiscountValue = vDlg.HTDiscountValue;
                vBillInfo.PayInfo.PresentValue = vDlg.HTPresentValue;
                vBillInfo.PayInfo.ServiceValue = 0; 
                vBillInfo.PayInfo.LowPosValue = 0;
                // Zero, cash and charge amounts are taken from the dialog in the same way as the
                // real, discount and free amounts above.
                vBillInfo.PayInfo.ZeroValue = vDlg.HTZeroValue;
                vBillInfo.PayInfo.PayCash = vDlg.HTPayCash;
                vBillInfo.PayInfo.PayCharge = vDlg.HTPayCharge;

                // The bill number comes back from the save call and is needed later for printing.
                string vReturnBillRecordNo = "";
                // If the save throws, its message is shown and nothing is cleared or printed.
                try
                {
                    // The save call receives the whole bill, with its lines and its payment
                    // details, in one call.
                    vReturnBillRecordNo = this._SVRSellGoods.SaveRefundGoodsBill(vBillInfo);
                }
                catch (Exception ex)
                {
                    // The exception text is shown as an error, and the screen keeps its lines and
                    // totals.
                    vsMessage = ex.Message;
                    this.WriteMsg(vsMessage, true);
                    return;
                }


                // Clearing happens only after the save has returned, because ClearBill empties
                // _listSellGoods, the same list handed to the bill. On a failed save the catch
                // above returns first, so the lines stay for another try.
                this.ClearBill();
                // The receipt below is printed for the bill number the save returned, after the
                // screen has been cleared.
                vsMessage = "退款成功，退款金额:" + vDlg.HTRealValue.ToString("0.00");
                // The message reports the real value chosen in the dialog, not the label total the
                // dialog started from.
                this.WriteMsg(vsMessage, false);

                //打印消费记录
                _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.Bill).ToString(), vReturnBillRecordNo, false);
            }
        }

        #endregion

        //--

        #region 事件
        
        /// <summary>
        /// 键盘按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htTextBoxBillRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the bill number box runs the same query as the query button.
            if (e.KeyCode == Keys.Enter)
            {
                QueryData();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }
        
        /// <summary>
        /// 修改数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalChgNum_Click(object sender, EventArgs e)
        {
            ChgGoodsNum();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            DelGoods();
        }

        /// <summary>
        /// 折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalGoodsDiscount_Click(object sender, EventArgs e)
        {
            GoodsDiscount();
        }

        //--

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalRefund_Click(object sender, EventArgs e)
        {
            Refund();
        }

        #endregion

        #region 自动生成****************************************************************

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard designer cleanup: owned components are disposed only on an
            // explicit dispose, then the base class finishes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalGoodsDiscount = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalRefund = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalChgNum = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsNum = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelSum);
            this.htPanelMain.Controls.Add(this.htPanelTools);
            this.htPanelMain.Size = new System.Drawing.Size(900, 532);
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htLabel1);
            this.htPanelTools.Controls.Add(this.htButtonNormalQuery);
            this.htPanelTools.Controls.Add(this.htLabel2);
            this.htPanelTools.Controls.Add(this.htTextBoxBillRecordNo);
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsDiscount);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalRefund);
            this.htPanelTools.Controls.Add(this.htButtonNormalChgNum);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(639, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(261, 532);
            this.htPanelTools.TabIndex = 4;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(13, 98);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(108, 33);
            this.htButtonNormalQuery.TabIndex = 25;
            this.htButtonNormalQuery.Text = "查  询";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(9, 16);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(149, 20);
            this.htLabel2.TabIndex = 24;
            this.htLabel2.Text = "请输入营业单号";
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(13, 50);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(229, 30);
            this.htTextBoxBillRecordNo.TabIndex = 23;
            // 
            // htButtonNormalGoodsDiscount
            // 
            this.htButtonNormalGoodsDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalGoodsDiscount.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsDiscount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsDiscount.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTAlphaMouse = 140;
            this.htButtonNormalGoodsDiscount.HTAlphaNormal = 180;
            this.htButtonNormalGoodsDiscount.HTAlphaSelect = 48;
            this.htButtonNormalGoodsDiscount.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsDiscount.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsDiscount.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsDiscount.HTImage = null;
            this.htButtonNormalGoodsDiscount.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsDiscount.HTShowFrame = true;
            this.htButtonNormalGoodsDiscount.HTShowImage = true;
            this.htButtonNormalGoodsDiscount.HTShowSelect = false;
            this.htButtonNormalGoodsDiscount.HTShowText = true;
            this.htButtonNormalGoodsDiscount.HTSysID = "";
            this.htButtonNormalGoodsDiscount.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsDiscount.HTTextDiffImage = 5;
            this.htButtonNormalGoodsDiscount.Location = new System.Drawing.Point(13, 298);
            this.htButtonNormalGoodsDiscount.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsDiscount.Name = "htButtonNormalGoodsDiscount";
            this.htButtonNormalGoodsDiscount.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalGoodsDiscount.TabIndex = 18;
            this.htButtonNormalGoodsDiscount.Text = "折  扣";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(261, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htButtonNormalDel
            // 
            this.htButtonNormalDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalDel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDel.HTAlphaMouse = 140;
            this.htButtonNormalDel.HTAlphaNormal = 180;
            this.htButtonNormalDel.HTAlphaSelect = 48;
            this.htButtonNormalDel.HTAlphaSelectMouse = 80;
            this.htButtonNormalDel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDel.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDel.HTImage = null;
            this.htButtonNormalDel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDel.HTShowFrame = true;
            this.htButtonNormalDel.HTShowImage = true;
            this.htButtonNormalDel.HTShowSelect = false;
            this.htButtonNormalDel.HTShowText = true;
            this.htButtonNormalDel.HTSysID = "";
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(13, 249);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalRefund
            // 
            this.htButtonNormalRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalRefund.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalRefund.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalRefund.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalRefund.HTAlphaMouse = 140;
            this.htButtonNormalRefund.HTAlphaNormal = 180;
            this.htButtonNormalRefund.HTAlphaSelect = 48;
            this.htButtonNormalRefund.HTAlphaSelectMouse = 80;
            this.htButtonNormalRefund.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalRefund.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalRefund.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalRefund.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalRefund.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalRefund.HTImage = null;
            this.htButtonNormalRefund.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalRefund.HTShowFrame = true;
            this.htButtonNormalRefund.HTShowImage = true;
            this.htButtonNormalRefund.HTShowSelect = false;
            this.htButtonNormalRefund.HTShowText = true;
            this.htButtonNormalRefund.HTSysID = "";
            this.htButtonNormalRefund.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalRefund.HTTextDiffImage = 5;
            this.htButtonNormalRefund.Location = new System.Drawing.Point(13, 422);
            this.htButtonNormalRefund.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalRefund.Name = "htButtonNormalRefund";
            this.htButtonNormalRefund.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalRefund.TabIndex = 9;
            this.htButtonNormalRefund.Text = "退  款";
            // 
            // htButtonNormalChgNum
            // 
            this.htButtonNormalChgNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalChgNum.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalChgNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalChgNum.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTAlphaMouse = 140;
            this.htButtonNormalChgNum.HTAlphaNormal = 180;
            this.htButtonNormalChgNum.HTAlphaSelect = 48;
            this.htButtonNormalChgNum.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgNum.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalChgNum.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalChgNum.HTImage = null;
            this.htButtonNormalChgNum.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalChgNum.HTShowFrame = true;
            this.htButtonNormalChgNum.HTShowImage = true;
            this.htButtonNormalChgNum.HTShowSelect = false;
            this.htButtonNormalChgNum.HTShowText = true;
            this.htButtonNormalChgNum.HTSysID = "";
            this.htButtonNormalChgNum.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalChgNum.HTTextDiffImage = 5;
            this.htButtonNormalChgNum.Location = new System.Drawing.Point(13, 200);
            this.htButtonNormalChgNum.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgNum.Name = "htButtonNormalChgNum";
            this.htButtonNormalChgNum.Size = new System.Drawing.Size(229, 43);
            this.htButtonNormalChgNum.TabIndex = 4;
            this.htButtonNormalChgNum.Text = "数  量";
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabelGoodsNum);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Controls.Add(this.htLabel5);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 478);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(639, 54);
            this.htPanelSum.TabIndex = 12;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(639, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(241, 15);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabelGoodsNum
            // 
            this.htLabelGoodsNum.AutoSize = true;
            this.htLabelGoodsNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsNum.Location = new System.Drawing.Point(81, 15);
            this.htLabelGoodsNum.Name = "htLabelGoodsNum";
            this.htLabelGoodsNum.Size = new System.Drawing.Size(19, 20);
            this.htLabelGoodsNum.TabIndex = 2;
            this.htLabelGoodsNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(184, 15);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 1;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 15);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(69, 20);
            this.htLabel5.TabIndex = 0;
            this.htLabel5.Text = "数量：";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(639, 478);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 1);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 531);
            this.htLabel1.TabIndex = 26;
            // 
            // HTFrmSLReturnGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLReturnGoods";
            this.Size = new System.Drawing.Size(900, 570);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelTools.PerformLayout();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created in `InitializeComponent`. The constructor attaches handlers
        /// to the buttons and text box, and the action methods read the grid and write the two
        /// total labels.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsDiscount;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalRefund;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgNum;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        /// <summary>
        /// This label is both the displayed total and the value `Refund` parses, so its text must
        /// stay a plain decimal.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelGoodsMoney;
        private MIROVIA.Controls.HTLabel htLabelGoodsNum;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel5;
        /// <summary>
        /// This grid is the only data-bound view; its `DataSource` is the key into `BindingContext`
        /// for finding the current line.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// The query button shares `QueryData` with the Enter key in the bill number box.
        /// </summary>
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTLabel htLabel1;

        //--

        #endregion



    }
}
