/*
 * Runs a point-of-sale screen for tickets. It loads the shop's tickets and categories, shows them
 * as two button panels, and builds a pending bill in a grid as the operator presses ticket
 * buttons. A category click fills the ticket panel from _listTicket, and a ticket click turns that
 * ticket into a bill line, rebinds the grid, selects the new line and recomputes the totals.
 * Delete, give-free and discount act on the grid's current line through the form's BindingContext,
 * and each one ends with the same rebind, select and total steps. Pay sends the whole bill with
 * the payment dialog's amounts to the ticket service, then clears the bill, prints a receipt and
 * reloads the tickets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Win.Properties;

namespace MIROVIA.Win
{
    /// <summary>
    /// 门票销售
    /// </summary>
    public class HTFrmTKTicketSell : HTBaseWin03
    {
        /// <summary>
        /// These are the pending sale lines. They are bound to the grid, totalled by SetTotal, sent
        /// whole by Pay, and emptied after a successful save.
        /// </summary>
        private List<TKTicketBillInfo> _listTicketBill = new List<TKTicketBillInfo>();                                          // 明细列表

        private BLLTKTicketType _BLLTicketType = BLLTKTicketType.GetInstance();                                                 // 门票类别
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();                                                             // 门票
        private BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();                                                 // 门店门票
        /// <summary>
        /// This holds only the categories left after the filter in QueryData. FillTicketType builds
        /// the category buttons from it.
        /// </summary>
        private List<TKTicketTypeInfo> _listTicketType;                                                                         // 门票类别

        /// <summary>
        /// The same service both loads the shop's tickets in QueryData and saves the paid bill in
        /// Pay.
        /// </summary>
        private SVRTicket _SVRTicket = SVRTicket.GetInstance();                                                                 // 门票
        /// <summary>
        /// This is the filtered ticket list. ChgTicketType, SellTicket and DiscountData all look
        /// tickets up in it, so QueryData must have filled it before any ticket button or line
        /// action is used.
        /// </summary>
        private List<TKTicketInfo> _listTicket;                                                                                 // 门票

        private BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();                                                 // 门票销售明细
        /// <summary>
        /// The log is written only when the window opens.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();                                                                    // 日志
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Pay uses this to print the receipt for a saved bill.
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();                                                  // 打印

        public HTFrmTKTicketSell()
        {
            // This must run first, because every control used by the handlers and loaders below is
            // created here.
            InitializeComponent();

            // Handlers are attached before OpenWin loads data and fills the panels.
            htButtonPanelTicketType.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelTicketType_ItemClick);
            htButtonPanelTicket.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelTicket_ItemClick);

            htButtonNormalDel.Click += new EventHandler(htButtonNormalDel_Click);
            htButtonNormalClearBill.Click += new EventHandler(htButtonNormalClearBill_Click);
            htButtonNormalPresentData.Click += new EventHandler(htButtonNormalPresentData_Click);
            htButtonNormalDiscountData.Click += new EventHandler(htButtonNormalDiscountData_Click);
            htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);

            // InitWin sets the count and money labels to zero before OpenWin loads any data.
            InitWin();
            OpenWin();
        }

        #region 事件 -------------------------------------------------------------------------------------
        /// <summary>
        /// HTSysID is the category SysID text given to the button in FillTicketType, and it is
        /// passed on unchanged.
        /// </summary>
        private void htButtonPanelTicketType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            ChgTicketType(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// HTSysID here is the ticket SysID text given to the button in ChgTicketType.
        /// </summary>
        private void htButtonPanelTicket_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            SellTicket(e.ClickedItem.HTSysID);
        }

        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            DelTicket();
        }

        private void htButtonNormalPresentData_Click(object sender, EventArgs e)
        {
            PresentData();
        }

        private void htButtonNormalDiscountData_Click(object sender, EventArgs e)
        {
            DiscountData();
        }

        private void htButtonNormalClearBill_Click(object sender, EventArgs e)
        {
            ClearBill();
        }

        /// <summary>
        /// Pay is the only path that saves the bill.
        /// </summary>
        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            Pay();
        }
        #endregion

        #region 子程序 -----------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------------------------
        private void InitWin()
        {
            // Only the two summary labels are reset here. The grid gets no data source until the
            // first sale line calls FillSellTicketBill, which is why the line actions check for a
            // null DataSource.
            htLabelNum.Text = "0";
            htLabelMoney.Text = "0.00";
        }

        /// <summary>
        /// This runs once from the constructor. Later reloads call QueryData directly, as Pay does
        /// after a save.
        /// </summary>
        private void OpenWin()
        {
            //日志
            string strDetail = "进入窗口 ★门票销售";
            // Opening the window writes a log entry before any data is loaded.
            _BLLLog.Add(strDetail, HTLogType.门票销售, "");

            QueryData();
        }

        private void QueryData()
        {
            // Any earlier message is cleared before the reload.
            WriteMsg("", false);
            string strErr = "";

            // These locals receive the service's out lists. They replace the fields only when the
            // call returns without throwing.
            List<TKTicketTypeInfo> ListTicketType = new List<TKTicketTypeInfo>();
            List<TKTicketInfo> ListTicket = new List<TKTicketInfo>();
            // gsShopSysID must parse as a GUID. A parse failure throws inside this try and is
            // shown as an error, like any service failure.
            try
            {
                // 门票
                _SVRTicket.GetShopTicket(Guid.Parse(HTGlobalInfo.gsShopSysID), out ListTicketType, out ListTicket);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            // On failure above, the previous lists and buttons stay as they were.
            _listTicketType = ListTicketType;
            _listTicket = ListTicket;

            // Tickets with IsPricePlan set are dropped first. Categories are then kept only if at
            // least one remaining ticket belongs to them, so no empty category button is shown.
            // The two filters must run in this order.
            _listTicket = _listTicket.Where(a => a.IsPricePlan == false).ToList();      // 去掉优惠门票

            // For example, category A with plain ticket A1 and category B with only price-plan
            // ticket B1 leave ticket A1 and category A.
            _listTicketType = _listTicketType.Where(a => _listTicket.Any(b => b.TicketType == a.SysID)).ToList();                         // 门票类别


            // 门票类别
            FillTicketType();
        }

        //-------------------------------------------------------------------------------------------------
        private void FillTicketType()
        {
            // Category buttons are rebuilt on every load.
            htButtonPanelTicketType.ClearButton();

            // 门票类别
            foreach (TKTicketTypeInfo curTicketType in _listTicketType)
            {
                // The button key is the category SysID as text, and ChgTicketType later matches
                // tickets against that key.
                AddTicketType(curTicketType.SysID.ToString(), curTicketType.TicketTypeName);
            }

            if (_listTicketType.Count > 0)
            {
                // The first category is preselected only when at least one category exists.
                htButtonPanelTicketType.SelectButton(0);
            }
        }

        /// <summary>
        /// Only the ticket panel is rebuilt. The bill grid and totals are not touched, so switching
        /// category keeps any pending lines.
        /// </summary>
        private void ChgTicketType(string strTicketTypeSysID)
        {
            // The ticket panel is emptied before the chosen category's tickets are added.
            htButtonPanelTicket.ClearButton();

            // Buttons carry SysID.ToString(), so comparing against TicketType.ToString() uses the
            // same Guid text form.
            List<TKTicketInfo> ListTicket = _listTicket.Where(a => a.TicketType.ToString() == strTicketTypeSysID).ToList();
            // The button caption starts as the ticket name and may gain the price line below.
            string strTicketName = "";
            foreach (TKTicketInfo curTicket in ListTicket)
            {
                strTicketName = curTicket.TicketName;
                // After the filter in QueryData this is always true, so every ticket button shows
                // its price on a second line, e.g. a name followed by "50.00".
                if (curTicket.IsPricePlan == false)
                {
                    strTicketName = strTicketName + "\r\n" + curTicket.SellPrice.ToString("0.00");
                }
                // The button key is the ticket SysID text, which SellTicket matches back to the
                // ticket.
                AddTicket(curTicket.SysID.ToString(), strTicketName);
            }
        }

        //-------------------------------------------------------------------------------------------------
        private void AddTicketType(string strSysID, string strText)
        {
            // 加入按钮
            htButtonPanelTicketType.AddButton(strSysID, strText);
        }

        private void AddTicket(string strSysID, string strText)
        {
            // 加入按钮
            htButtonPanelTicket.AddButton(strSysID, strText);
        }

        //=================================================================================================
        private void FillSellTicketBill()
        {
            // 初始化列表
            ((ISupportInitialize)htDataGridView1).BeginInit();

            // 数据源
            List<TKTicketBillInfo> ListTicketBill = new List<TKTicketBillInfo>();
            // A new BindingCollection over _listTicketBill is built on every call. Every change to
            // _listTicketBill must be followed by this method so the grid and its BindingContext
            // position match the list.
            htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(ListTicketBill);
            htDataGridView1.DataSource = new BindingCollection<TKTicketBillInfo>(_listTicketBill);

            // 显示
            htDataGridView1.AutoGenerateColumns = false;
            // Rows cannot be added or deleted in the grid itself. Lines change only through the
            // buttons, which edit _listTicketBill and then rebind.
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
            // Full-row, single selection keeps BindingContext.Current on exactly one line, which
            // is the line that delete, give-free and discount act on.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // 隐藏列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // While the SysID column is visible, every column is hidden. Once SysID is hidden,
                // later rebinds skip this loop.
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // 显示列
            var columnTicketTypeName = htDataGridView1.Columns["TicketTypeName"];
            // Each column is looked up by name, so the bound type must expose a property with that
            // name, otherwise the lookup returns null.
            columnTicketTypeName.HeaderText = "类型";                      // 列标题
            columnTicketTypeName.Width = 120;                              // 列宽度
            columnTicketTypeName.ReadOnly = true;                          // 只读
            columnTicketTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;      // 列头的位置
            columnTicketTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;      // 列头的位置

            var columnTicketName = htDataGridView1.Columns["TicketName"];
            columnTicketName.HeaderText = "门票名称";                      // 列标题
            columnTicketName.Width = 200;                                  // 列宽度
            columnTicketName.ReadOnly = true;                              // 只读
            columnTicketName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;          // 列头的位置
            columnTicketName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;          // 列头的位置

            var columnTicketNo = htDataGridView1.Columns["TicketNo"];
            columnTicketNo.HeaderText = "票号";                            // 列标题
            columnTicketNo.Width = 70;                                     // 列宽度
            columnTicketNo.ReadOnly = true;                                // 只读
            columnTicketNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;          // 列头的位置
            columnTicketNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;          // 列头的位置

            var columnBillValue = htDataGridView1.Columns["BillValue"];
            columnBillValue.HeaderText = "金额";                           // 列标题
            columnBillValue.Width = 100;                                   // 列宽度
            columnBillValue.ReadOnly = true;                               // 只读
            // Amounts show two decimals, so a price of 50 appears as 50.00.
            columnBillValue.DefaultCellStyle.Format = "0.00";              // 数据格式
            columnBillValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;          // 列头的位置
            columnBillValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          // 列头的位置

            var columnCreateBy = htDataGridView1.Columns["CreateBy"];
            columnCreateBy.HeaderText = "创建人";                          // 列标题
            columnCreateBy.Width = 140;                                     // 列宽度
            columnCreateBy.ReadOnly = true;                                // 只读
            columnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;            // 列头的位置
            columnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;            // 列头的位置

            var columnSellTime = htDataGridView1.Columns["SellTime"];
            columnSellTime.HeaderText = "销售时间";                        // 列标题
            columnSellTime.Width = 150;                                     // 列宽度
            columnSellTime.ReadOnly = true;                                // 只读
            // The time shows date and seconds, such as a sale at 9:05:03 in the morning shown with
            // 09:05:03.
            columnSellTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; // 数据格式
            columnSellTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;          // 列头的位置
            columnSellTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;          // 列头的位置

            var columnRemark = htDataGridView1.Columns["Remark"];
            columnRemark.HeaderText = "备注";                              // 列标题
            columnRemark.Width = 300;                                      // 列宽度
            columnRemark.ReadOnly = true;                                  // 只读
            columnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;              // 列头的位置
            columnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;              // 列头的位置

            //--------------------------------------------------------------
            // 调整列顺序
            List<string> ListDataPropertyName = new List<string>();
            ListDataPropertyName.Add("TicketTypeName");
            ListDataPropertyName.Add("TicketName");
            ListDataPropertyName.Add("TicketNo");
            ListDataPropertyName.Add("BillValue");
            ListDataPropertyName.Add("CreateBy");
            ListDataPropertyName.Add("SellTime");
            ListDataPropertyName.Add("Remark");
            // Display indexes are assigned in list order, giving type, name, number, amount,
            // creator, time and remark from left to right.
            int i = 0;
            foreach (string DataPropertyName in ListDataPropertyName)
            {
                // The running index starts at 0 for TicketTypeName and ends at 6 for Remark.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, DataPropertyName, i++);
            }

            // 初始化列表
            ((ISupportInitialize)htDataGridView1).EndInit();

        }

        /// <summary>
        /// The button key is matched against each ticket's SysID text ignoring case, and the first
        /// match goes to the overload that builds the line.
        /// </summary>
        private void SellTicket(string strTicketSysID)
        {
            // 门票资料
            List<TKTicketInfo> ListTicket = _listTicket.Where(a => a.SysID.ToString().ToUpper() == strTicketSysID.ToUpper()).ToList();

            SellTicket(ListTicket[0]);
        }

        /// <summary>
        /// This builds one bill line from the ticket and adds it to _listTicketBill. It then
        /// rebinds the grid, selects the new line and updates the totals. The rebind must come
        /// before PointCurrTicketBill, which casts and reads the grid's new data source.
        /// </summary>
        private void SellTicket(TKTicketInfo modelTicket)
        {
            string strTicketNo = "";

            // Tickets without automatic numbering need a scanned number. Cancelling the scan adds
            // no line. Automatically numbered tickets keep an empty TicketNo.
            if (!modelTicket.IsAutoNo)
            {
                // The scan dialog is modal, and its TicketNo is read only after OK.
                HTFrmScanTicketNo curFrm = new HTFrmScanTicketNo();
                if (curFrm.ShowDialog() == DialogResult.OK)
                {
                    strTicketNo = curFrm.TicketNo;
                }
                else
                {
                    return;
                }
            }

            // Each line gets its own new SysID, so selling the same ticket twice gives two
            // separate lines.
            TKTicketBillInfo modelTicketBill = new TKTicketBillInfo();
            modelTicketBill.SysID = Guid.NewGuid();
            // The line starts as a normal row in sold status.
            modelTicketBill.RowStatus = (int)HTRowStatus.正常;
            modelTicketBill.RowUDTime = DateTime.Now;
            modelTicketBill.Ticket = modelTicket.SysID;
            modelTicketBill.TicketName = modelTicket.TicketName;
            modelTicketBill.TicketType = modelTicket.TicketType;
            modelTicketBill.TicketTypeName = modelTicket.TicketTypeName;
            modelTicketBill.SellTime = DateTime.Now;
            modelTicketBill.TicketNo = strTicketNo;
            modelTicketBill.TicketStatus = (int)HTTicketStatus.销售;
            // BillValue starts at the ticket's SellPrice. Give-free and discount later overwrite
            // it on the same line object.
            modelTicketBill.BillValue = modelTicket.SellPrice;
            // Lines made here are marked as manual POS sales to a visitor.
            modelTicketBill.SourceType = (int)HTTicketSourceType.Pos手动;
            modelTicketBill.OwnerType = (int)HTTicketOwnerType.游客;

            // 门票过期时间
            if (modelTicket.IsEndDay)
            {
                // A fixed end day is copied from the ticket as it is.
                modelTicketBill.EndDay = modelTicket.EndDay;
            }
            else
            {
                // Otherwise the expiry is counted from the moment of sale, so an EndDayNum of 3
                // for a sale at 10:00 expires at 10:00 three days later.
                modelTicketBill.EndDay = DateTime.Now.AddDays((double)modelTicket.EndDayNum);
            }

            // gsPartSysID and gsShopSysID must be GUID strings, because Guid.Parse throws
            // FormatException otherwise.
            modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            modelTicketBill.Computer = HTGlobalInfo.gsComputer;
            modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            // Creator and modifier start as the same operator, and both dates are the time of
            // sale.
            modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.CreateDay = DateTime.Now;
            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelTicketBill.ModifyDay = DateTime.Now;
            modelTicketBill.Remark = "";

            // The line is added to the end of the bill, so it becomes the last grid row before the
            // selection moves to it.
            _listTicketBill.Add(modelTicketBill);

            FillSellTicketBill();

            PointCurrTicketBill(modelTicketBill);

            SetTotal();
        }

        //-------------------------------------------------------------------------------------------------
        private void SetTotal()
        {
            // 求总价
            decimal dbNum = 0;
            // Each line counts once, whatever its value. Money is the sum of BillValue, e.g. 50.00
            // + 0.00 (given free) + 40.00 = 90.00.
            decimal dbMoney = 0;
            // With an empty bill the loop does not run and both totals stay 0.
            foreach (TKTicketBillInfo curTicketBill in _listTicketBill)
            {
                dbNum = dbNum + 1;
                dbMoney = dbMoney + curTicketBill.BillValue;

            }

            // 显示总和
            htLabelNum.Text = dbNum.ToString("0.00");
            // Pay reads this label back as the amount due, so it must be refreshed after every
            // change to the bill.
            htLabelMoney.Text = dbMoney.ToString("0.00");
        }

        private void DelTicket()
        {
            // Any earlier message is cleared before acting on the selected line.
            WriteMsg("", false);
            // DataSource stays null until the first line is added, and the BindingManager count is
            // 0 after the bill is cleared. In both cases there is nothing to remove.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            // Each rebind sets a new collection, so this returns the binding manager for the
            // latest one, whose Current follows the grid selection.
            BindingManagerBase BindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (BindingManager.Count == 0)
            {
                return;
            }
            // Current is the row selected in the grid. After the removal the grid is rebound and
            // the selection is not restored.
            TKTicketBillInfo ModelTicketBill = (TKTicketBillInfo)BindingManager.Current;
            // The line is removed from _listTicketBill itself. The grid shows the change only
            // after the rebind below.
            _listTicketBill.Remove(ModelTicketBill);

            FillSellTicketBill();

            SetTotal();
        }

        /// <summary>
        /// After the operator confirms, the current line's value is set to zero and the line is
        /// stamped with who changed it and where.
        /// </summary>
        private void PresentData()
        {
            WriteMsg("", false);
            // The same guards as deletion apply: there must be a bound grid with at least one
            // line.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase BindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (BindingManager.Count == 0)
            {
                return;
            }
            // The line is read before the confirmation, and the selection cannot change while the
            // modal message box is open.
            TKTicketBillInfo ModelTicketBill = (TKTicketBillInfo)BindingManager.Current;

            // Only OK continues. Cancel leaves the line unchanged.
            if (MessageBox.Show("确实要赠送吗？", HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Giving a line free sets its value to zero and overwrites any earlier remark,
            // including a discount remark.
            ModelTicketBill.BillValue = 0m;
            // Computer, IP, operator and time are refreshed to record who gave the ticket free.
            ModelTicketBill.Computer = HTGlobalInfo.gsComputer;
            ModelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
            ModelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
            ModelTicketBill.ModifyDay = DateTime.Now;
            ModelTicketBill.Remark = "门票赠送";

            // The rebind, reselect and total steps follow the same order as in SellTicket.
            FillSellTicketBill();

            PointCurrTicketBill(ModelTicketBill);
            SetTotal();
        }

        /// <summary>
        /// This opens the discount dialog for the current line and, on OK, replaces the line's
        /// value with the dialog's result.
        /// </summary>
        private void DiscountData()
        {
            WriteMsg("", false);
            // The same guards as deletion apply before a line is discounted.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase BindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (BindingManager.Count == 0)
            {
                return;
            }
            TKTicketBillInfo ModelTicketBill = (TKTicketBillInfo)BindingManager.Current;


            // 门票资料
            TKTicketInfo ModelTicket = _listTicket.FirstOrDefault(a => a.SysID == ModelTicketBill.Ticket);

            HTFrmDiscount frmDiscount = new HTFrmDiscount();
            // HTCostMoney gives the dialog its base price, and HTRealMoney is read back as the new
            // line value.
            frmDiscount.HTCostMoney = ModelTicket.SellPrice;

            // The line changes only when the discount dialog returns OK.
            if (frmDiscount.ShowDialog() == DialogResult.OK)
            {
                // Only BillValue and the stamp fields change. Ticket, number and expiry stay as
                // they were when the line was sold.
                ModelTicketBill.BillValue = frmDiscount.HTRealMoney;
                ModelTicketBill.Computer = HTGlobalInfo.gsComputer;
                ModelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                ModelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                ModelTicketBill.ModifyDay = DateTime.Now;
                // The remark records the resulting price, e.g. "商品打折 40.00".
                ModelTicketBill.Remark = "商品打折 " + ModelTicketBill.BillValue.ToString("0.00");

                FillSellTicketBill();

                PointCurrTicketBill(ModelTicketBill);
                SetTotal();
            }

        }

        /// <summary>
        /// The clear button uses this directly, and Pay uses it after a successful save.
        /// </summary>
        private void ClearBill()
        {
            // The list is emptied in place, so the grid, the totals and any object holding this
            // list all see zero lines.
            _listTicketBill.Clear();

            // Rebinding an empty list gives a binding manager count of 0, so later delete,
            // give-free and discount calls return early.
            FillSellTicketBill();

            SetTotal();
        }


        /// <summary>
        /// This takes payment for the pending bill, saves it with the payment breakdown, and resets
        /// the screen for the next sale.
        /// </summary>
        private void Pay()
        {
            string strErr = "";
            // The amount due is read back from the label text that SetTotal formats as "0.00". Any
            // change to that format or to the culture must keep it parseable by Convert.ToDecimal.
            // With an empty bill the label reads "0.00", so the parse succeeds before the empty
            // check returns.
            decimal costValue = Convert.ToDecimal(htLabelMoney.Text);

            // An empty bill is reported as a plain message and no payment dialog opens.
            if (_listTicketBill.Count == 0)
            {
                strErr = "没有营业，不需付款！";
                WriteMsg(strErr, false);
                return;
            }

            // HTCostValue tells the dialog the amount due. On OK the dialog supplies the payments,
            // received, discount, given, rounding, cash and charge amounts read below.
            HTFrmPay frm = new HTFrmPay();
            frm.HTCostValue = costValue;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                //===========================================================
                //===========================================================
                // 保存数据
                TicketBillViewModel Item = new TicketBillViewModel();
                // Item holds the same list object as _listTicketBill, not a copy, and ClearBill
                // below empties that list. The save must therefore finish before the bill is
                // cleared.
                Item.ListTicketBill = _listTicketBill;
                // 付款  
                Item.PayInfo.ListPay = frm.HTListPay;
                // The amount received and the amount due can differ, and the dialog's discount,
                // given and rounding figures are sent alongside them.
                Item.PayInfo.RealValue = frm.HTRealValue;               // 实收
                Item.PayInfo.CostValue = frm.HTCostValue;               // 应收
                // RunValue, ServiceValue and LowPosValue are always sent as 0 from this screen.
                // The other amounts come from the payment dialog.
                Item.PayInfo.RunValue = 0;                              // 找零
                Item.PayInfo.DiscountValue = frm.HTDiscountValue;       // 优惠
                Item.PayInfo.PresentValue = frm.HTPresentValue;         // 赠送
                Item.PayInfo.ServiceValue = 0;                          // 服务费
                Item.PayInfo.LowPosValue = 0;                           // 抹零
                Item.PayInfo.ZeroValue = frm.HTZeroValue;               // 舍零(实轧)
                Item.PayInfo.PayCash = frm.HTPayCash;                   // 付款时收的现金
                Item.PayInfo.PayCharge = frm.HTPayCharge;               // 付款应收的总计

                string strSysBillID = "";
                try
                {
                    // 保存
                    strSysBillID = _SVRTicket.SaveTicketBill(Item);
                }
                catch (Exception ex)
                {
                    // If the save throws, the bill, totals and grid are left untouched and nothing
                    // is printed. The operator can press pay again.
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }

                // The order is clear, print, reload, report. The receipt is looked up by the bill
                // ID returned from the save. The tickets are reloaded only after the bill is
                // empty, so no line can refer to a ticket that is missing from the new
                // _listTicket. The report comes last because QueryData clears the message area.
                ClearBill();


                // 打小票
                _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.WXSellTicket).ToString(), strSysBillID, false);

                QueryData();

                // The message shows the amount received from the dialog, not the amount due. For
                // example, 100.00 received for a 90.00 bill reports 100.00.
                strErr = "付款成功，付款金额:" + frm.HTRealValue.ToString("0.00");
                WriteMsg(strErr, false);
            }

        }

        //-------------------------------------------------------------------------------------------------
        private void PointCurrTicketBill(TKTicketBillInfo modelTicketBill)
        {
            // The cast expects the BindingCollection that FillSellTicketBill has just set. Every
            // call in this class comes straight after that method.
            BindingCollection<TKTicketBillInfo> ListTicketBill = (BindingCollection<TKTicketBillInfo>)htDataGridView1.DataSource;
            // IndexOf finds the same object because the new collection wraps _listTicketBill
            // itself. This moves the selection to the line just added or edited.
            this.BindingContext[htDataGridView1.DataSource].Position = ListTicketBill.IndexOf(modelTicketBill);
        }

        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// This holds components made by the designer, and Dispose frees them together with the
        /// form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit dispose, and the base class then releases
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This creates and lays out the controls. The top band holds the bill grid with its count
        /// and money labels beside the action buttons, and the lower band holds the ticket panel
        /// beside the category panel. htPanelMain is not created here; this method only adds
        /// children to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelT = new HTPanel();
            this.htPanelTopRight = new HTPanel();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelSum = new HTPanel();
            this.htLabelMoney = new HTLabel();
            this.htLabelNum = new HTLabel();
            this.htLabel3 = new HTLabel();
            this.htLabel1 = new HTLabel();
            this.htLabel8 = new HTLabel();
            this.htPanelTopLeft = new HTPanel();
            this.htPanelTools = new HTPanel();
            this.htButtonNormalDiscountData = new HTButtonNormal();
            this.htLabel9 = new HTLabel();
            this.htButtonNormalDel = new HTButtonNormal();
            this.htButtonNormalPay = new HTButtonNormal();
            this.htButtonNormalClearBill = new HTButtonNormal();
            this.htButtonNormalPresentData = new HTButtonNormal();
            this.htLabel4 = new HTLabel();
            this.htPanelGoods = new HTPanel();
            this.htButtonPanelTicket = new HTButtonPanel();
            this.htLabel6 = new HTLabel();
            this.htPanelGoodsType = new HTPanel();
            this.htButtonPanelTicketType = new HTButtonPanel();
            this.htLabel2 = new HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelGoods);
            this.htPanelMain.Controls.Add(this.htPanelGoodsType);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Size = new System.Drawing.Size(900, 522);
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htPanelTopRight);
            this.htPanelT.Controls.Add(this.htPanelTopLeft);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(0, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(900, 240);
            this.htPanelT.TabIndex = 0;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htDataGridView1);
            this.htPanelTopRight.Controls.Add(this.htPanelSum);
            this.htPanelTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new System.Drawing.Size(596, 240);
            this.htPanelTopRight.TabIndex = 1;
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
            this.htDataGridView1.Size = new System.Drawing.Size(596, 186);
            this.htDataGridView1.TabIndex = 17;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabelMoney);
            this.htPanelSum.Controls.Add(this.htLabelNum);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 186);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(596, 54);
            this.htPanelSum.TabIndex = 16;
            // 
            // htLabelMoney
            // 
            this.htLabelMoney.AutoSize = true;
            this.htLabelMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelMoney.Location = new System.Drawing.Point(268, 19);
            this.htLabelMoney.Name = "htLabelMoney";
            this.htLabelMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelMoney.TabIndex = 8;
            this.htLabelMoney.Text = "0.00";
            // 
            // htLabelNum
            // 
            this.htLabelNum.AutoSize = true;
            this.htLabelNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelNum.Location = new System.Drawing.Point(108, 19);
            this.htLabelNum.Name = "htLabelNum";
            this.htLabelNum.Size = new System.Drawing.Size(19, 20);
            this.htLabelNum.TabIndex = 7;
            this.htLabelNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(211, 19);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 6;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(48, 19);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 5;
            this.htLabel1.Text = "数量：";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(596, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new System.Drawing.Point(596, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new System.Drawing.Size(304, 240);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htLabel2);
            this.htPanelTools.Controls.Add(this.htButtonNormalDiscountData);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalPay);
            this.htPanelTools.Controls.Add(this.htButtonNormalClearBill);
            this.htPanelTools.Controls.Add(this.htButtonNormalPresentData);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(0, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(304, 240);
            this.htPanelTools.TabIndex = 3;
            // 
            // htButtonNormalDiscountData
            // 
            this.htButtonNormalDiscountData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalDiscountData.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDiscountData.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalDiscountData.HTAlphaMouse = 140;
            this.htButtonNormalDiscountData.HTAlphaNormal = 180;
            this.htButtonNormalDiscountData.HTAlphaSelect = 48;
            this.htButtonNormalDiscountData.HTAlphaSelectMouse = 80;
            this.htButtonNormalDiscountData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalDiscountData.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscountData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalDiscountData.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalDiscountData.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalDiscountData.HTImage = null;
            this.htButtonNormalDiscountData.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalDiscountData.HTShowFrame = true;
            this.htButtonNormalDiscountData.HTShowImage = true;
            this.htButtonNormalDiscountData.HTShowSelect = false;
            this.htButtonNormalDiscountData.HTShowText = true;
            this.htButtonNormalDiscountData.HTSysID = "";
            this.htButtonNormalDiscountData.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDiscountData.HTTextDiffImage = 5;
            this.htButtonNormalDiscountData.Location = new System.Drawing.Point(159, 70);
            this.htButtonNormalDiscountData.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDiscountData.Name = "htButtonNormalDiscountData";
            this.htButtonNormalDiscountData.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDiscountData.TabIndex = 18;
            this.htButtonNormalDiscountData.Text = "折  扣";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(304, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htButtonNormalDel
            // 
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
            this.htButtonNormalDel.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(38, 21);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 48;
            this.htButtonNormalPay.HTAlphaSelectMouse = 80;
            this.htButtonNormalPay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPay.HTImage = null;
            this.htButtonNormalPay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPay.HTShowFrame = true;
            this.htButtonNormalPay.HTShowImage = true;
            this.htButtonNormalPay.HTShowSelect = false;
            this.htButtonNormalPay.HTShowText = true;
            this.htButtonNormalPay.HTSysID = "";
            this.htButtonNormalPay.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new System.Drawing.Point(38, 122);
            this.htButtonNormalPay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new System.Drawing.Size(229, 95);
            this.htButtonNormalPay.TabIndex = 9;
            this.htButtonNormalPay.Text = "付  款";
            // 
            // htButtonNormalClearBill
            // 
            this.htButtonNormalClearBill.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClearBill.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClearBill.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTAlphaMouse = 140;
            this.htButtonNormalClearBill.HTAlphaNormal = 180;
            this.htButtonNormalClearBill.HTAlphaSelect = 48;
            this.htButtonNormalClearBill.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearBill.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClearBill.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClearBill.HTImage = null;
            this.htButtonNormalClearBill.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClearBill.HTShowFrame = true;
            this.htButtonNormalClearBill.HTShowImage = true;
            this.htButtonNormalClearBill.HTShowSelect = false;
            this.htButtonNormalClearBill.HTShowText = true;
            this.htButtonNormalClearBill.HTSysID = "";
            this.htButtonNormalClearBill.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearBill.HTTextDiffImage = 5;
            this.htButtonNormalClearBill.Location = new System.Drawing.Point(38, 73);
            this.htButtonNormalClearBill.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClearBill.Name = "htButtonNormalClearBill";
            this.htButtonNormalClearBill.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalClearBill.TabIndex = 6;
            this.htButtonNormalClearBill.Text = "撤  单";
            // 
            // htButtonNormalPresentData
            // 
            this.htButtonNormalPresentData.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalPresentData.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPresentData.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalPresentData.HTAlphaMouse = 140;
            this.htButtonNormalPresentData.HTAlphaNormal = 180;
            this.htButtonNormalPresentData.HTAlphaSelect = 48;
            this.htButtonNormalPresentData.HTAlphaSelectMouse = 80;
            this.htButtonNormalPresentData.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalPresentData.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresentData.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalPresentData.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalPresentData.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalPresentData.HTImage = null;
            this.htButtonNormalPresentData.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalPresentData.HTShowFrame = true;
            this.htButtonNormalPresentData.HTShowImage = true;
            this.htButtonNormalPresentData.HTShowSelect = false;
            this.htButtonNormalPresentData.HTShowText = true;
            this.htButtonNormalPresentData.HTSysID = "";
            this.htButtonNormalPresentData.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPresentData.HTTextDiffImage = 5;
            this.htButtonNormalPresentData.Location = new System.Drawing.Point(159, 21);
            this.htButtonNormalPresentData.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalPresentData.Name = "htButtonNormalPresentData";
            this.htButtonNormalPresentData.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalPresentData.TabIndex = 3;
            this.htButtonNormalPresentData.Text = "赠  送";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 240);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(900, 1);
            this.htLabel4.TabIndex = 3;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelTicket);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(0, 241);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(596, 281);
            this.htPanelGoods.TabIndex = 6;
            // 
            // htButtonPanelTicket
            // 
            this.htButtonPanelTicket.AutoScroll = true;
            this.htButtonPanelTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelTicket.CurrButton = null;
            this.htButtonPanelTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelTicket.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicket.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicket.HTButtonAlphaSelect = 48;
            this.htButtonPanelTicket.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicket.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelTicket.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicket.HTButtonDiff = 10;
            this.htButtonPanelTicket.HTButtonImage = null;
            this.htButtonPanelTicket.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelTicket.HTButtonShowFrame = true;
            this.htButtonPanelTicket.HTButtonShowImage = true;
            this.htButtonPanelTicket.HTButtonShowSelect = true;
            this.htButtonPanelTicket.HTButtonShowText = true;
            this.htButtonPanelTicket.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelTicket.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelTicket.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicket.HTViewArr = true;
            this.htButtonPanelTicket.HTViewRow = true;
            this.htButtonPanelTicket.HTViewSingle = false;
            this.htButtonPanelTicket.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicket.Name = "htButtonPanelTicket";
            this.htButtonPanelTicket.Size = new System.Drawing.Size(595, 281);
            this.htButtonPanelTicket.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(595, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(1, 281);
            this.htLabel6.TabIndex = 1;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelTicketType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(596, 241);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 281);
            this.htPanelGoodsType.TabIndex = 5;
            // 
            // htButtonPanelTicketType
            // 
            this.htButtonPanelTicketType.AutoScroll = true;
            this.htButtonPanelTicketType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelTicketType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelTicketType.CurrButton = null;
            this.htButtonPanelTicketType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelTicketType.HTButtonAlphaMouse = 64;
            this.htButtonPanelTicketType.HTButtonAlphaNormal = 32;
            this.htButtonPanelTicketType.HTButtonAlphaSelect = 200;
            this.htButtonPanelTicketType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelTicketType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelTicketType.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelTicketType.HTButtonDiff = 10;
            this.htButtonPanelTicketType.HTButtonImage = null;
            this.htButtonPanelTicketType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelTicketType.HTButtonShowFrame = true;
            this.htButtonPanelTicketType.HTButtonShowImage = true;
            this.htButtonPanelTicketType.HTButtonShowSelect = true;
            this.htButtonPanelTicketType.HTButtonShowText = true;
            this.htButtonPanelTicketType.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelTicketType.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelTicketType.HTButtonTextDiffImage = 10;
            this.htButtonPanelTicketType.HTViewArr = true;
            this.htButtonPanelTicketType.HTViewRow = true;
            this.htButtonPanelTicketType.HTViewSingle = false;
            this.htButtonPanelTicketType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelTicketType.Name = "htButtonPanelTicketType";
            this.htButtonPanelTicketType.Size = new System.Drawing.Size(304, 281);
            this.htButtonPanelTicketType.TabIndex = 187;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(0, 1);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(1, 239);
            this.htLabel2.TabIndex = 19;
            // 
            // HTFrmTKTicketSell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTKTicketSell";
            this.Size = new System.Drawing.Size(900, 560);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These designer fields are the layout panels, the two button panels that offer tickets,
        /// the five action buttons and the labels that show totals.
        /// </summary>
        private HTPanel htPanelT;
        private HTPanel htPanelTopLeft;
        private HTPanel htPanelTopRight;
        private HTPanel htPanelTools;
        /// <summary>
        /// The give-free, delete, pay and clear buttons get their Click handlers in the
        /// constructor, not in InitializeComponent.
        /// </summary>
        private HTButtonNormal htButtonNormalPresentData;
        private HTButtonNormal htButtonNormalDel;
        private HTButtonNormal htButtonNormalPay;
        private HTButtonNormal htButtonNormalClearBill;
        private HTLabel htLabel4;
        private HTPanel htPanelGoods;
        private HTLabel htLabel6;
        private HTPanel htPanelGoodsType;
        private HTLabel htLabel9;
        /// <summary>
        /// The ticket panel is cleared and refilled on every category change.
        /// </summary>
        private HTButtonPanel htButtonPanelTicket;
        /// <summary>
        /// The category panel is rebuilt on every data load, and the first category is preselected
        /// when one exists.
        /// </summary>
        private HTButtonPanel htButtonPanelTicketType;
        private HTButtonNormal htButtonNormalDiscountData;
        private HTPanel htPanelSum;
        /// <summary>
        /// The text of this label is also the source of the amount due in Pay.
        /// </summary>
        private HTLabel htLabelMoney;
        /// <summary>
        /// This label shows the number of lines in the bill.
        /// </summary>
        private HTLabel htLabelNum;
        private HTLabel htLabel3;
        private HTLabel htLabel1;
        private HTLabel htLabel8;
        /// <summary>
        /// The grid is rebound after every change to the bill, and its current row is the target of
        /// the line actions.
        /// </summary>
        private HTDataGridView htDataGridView1;
        private HTLabel htLabel2;
        #endregion

    }
}//namespace
