/*
 * Builds the sale lines for one bill in a touch and barcode screen. Load runs InitWin and then
 * OpenWin. OpenWin logs the opening, fetches the bill by _BillRecordNo, reads the click-add
 * setting and the price tier, and calls QueryData to fill the category buttons from the shop's
 * sellable goods. Clicking goods or scanning a barcode ends in SellGoods(SLGoodsInfo), which
 * creates or extends a line in _listSellGoods, rebinds the grid through FillSellGoods, reselects
 * that line and recomputes the totals. The quantity, delete, present and discount buttons act in
 * the same way on the grid's current line. The save button passes the whole list and the bill
 * number to the goods service, and the form closes with OK only when that call returns without an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// Form for adding sale lines to one open bill. Lines are kept in memory in _listSellGoods and
    /// are only sent to the bill when Save succeeds.
    /// </summary>
    public class HTFrmSLGoodsSellInBill : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Set by OpenWin from the bill lookup. It stays null when the record number matches no
        /// bill, and in that case the goods panels are never filled.
        /// </summary>
        private MIROVIA.Model.BSBillMasterInfo _modelBillMaster = null;

        /// <summary>
        /// Categories returned by the service, narrowed by QueryData to those that still have at
        /// least one goods left in _listGoods.
        /// </summary>
        private List<MIROVIA.Model.SLGoodsTypeInfo> _listGoodsType = null;

        /// <summary>
        /// Sellable goods after the stock filter in QueryData. Scans, button clicks and every row
        /// action look up goods here by barcode or SysID.
        /// </summary>
        private List<MIROVIA.Model.SLGoodsInfo> _listGoods = null;

        /// <summary>
        /// The one list of sale lines. The grid binds to it, SetTotal sums it and SaveData sends
        /// it, so each edit changes these objects in place and then refreshes the view.
        /// </summary>
        private List<MIROVIA.Model.SLSellGoodsInfo> _listSellGoods = null;

        private MIROVIA.BLL.BLLBSBillMaster _BLLBillMaster = MIROVIA.BLL.BLLBSBillMaster.GetInstance();

        private MIROVIA.BLL.BLLSLGoodsType _BLLGoodsType = MIROVIA.BLL.BLLSLGoodsType.GetInstance();

        private MIROVIA.BLL.BLLSLGoods _BLLGoods = MIROVIA.BLL.BLLSLGoods.GetInstance();

        private MIROVIA.BLL.BLLSLShopGoods _BLLShopGoods = MIROVIA.BLL.BLLSLShopGoods.GetInstance();

        /// <summary>
        /// Used both to load the shop's sellable categories and goods and to save the finished
        /// lines against the bill.
        /// </summary>
        private MIROVIA.Service.SVRGoods _SVRSellGoods = MIROVIA.Service.SVRGoods.GetInstance();

        private MIROVIA.BLL.BLLSLSellGoods _BLLSellGoods = MIROVIA.BLL.BLLSLSellGoods.GetInstance();

        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();

        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        private MIROVIA.Service.SVRRecordPrint _SVRRecordPrint = MIROVIA.Service.SVRRecordPrint.GetInstance();

        /// <summary>
        /// Price tier read by GetGoodsSellPrice whenever a goods button is labelled or a new line
        /// is priced.
        /// </summary>
        private MIROVIA.Model.HTGoodsSellPriceType _ShopSellPrice = MIROVIA.Model.HTGoodsSellPriceType.SellPrice1;

        private MIROVIA.BLL.BLLMngParam _BLLParam = MIROVIA.BLL.BLLMngParam.GetInstance();

        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads it to fetch the
        /// bill.
        /// </summary>
        public string _BillRecordNo = "";

        /// <summary>
        /// True until OpenWin reads the real setting. When it is true, every repeat pick of the
        /// same goods adds another default unit to the open line.
        /// </summary>
        private bool _bClickGoodsAdd = true;

        public HTFrmSLGoodsSellInBill()
        {
            // The controls are created here, so this call must come before the handlers below are
            // attached, or each += would throw a NullReferenceException on a null control.
            this.InitializeComponent();

            base.Load += new System.EventHandler(this.HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            // Category buttons lead to ChgGoodsType and goods buttons lead to SellGoods. Both pass
            // the HTSysID string that the button was given when it was added.
            htButtonPanelGoodsType.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanelGoodsType_ItemClick);
            htButtonPanelGoods.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonPanelGoods_ItemClick);
            htTextBoxScanCode.KeyDown += new KeyEventHandler(htTextBoxScanCode_KeyDown);
            htButtonNormalChgNum.Click += new EventHandler(htButtonNormalChgNum_Click);
            htButtonNormalDel.Click += new EventHandler(htButtonNormalDel_Click);
            htButtonNormalGoodsPresent.Click += new EventHandler(htButtonNormalGoodsPresent_Click);
            htButtonNormalGoodsDiscount.Click += new EventHandler(htButtonNormalGoodsDiscount_Click);
        }

        #region 初始页面的方法

        /// <summary>
        /// Resets the visible totals and the scan box before any bill data is read.
        /// </summary>
        private void InitWin()
        {
            // Starts as "0", while every later refresh by SetTotal writes two decimals, for
            // example "0.00".
            htLabelGoodsNum.Text = "0";
            htLabelGoodsMoney.Text = "0.00";

            htTextBoxScanCode.Text = "";

            // Each opening starts with an empty list; lines from earlier sessions are not loaded.
            _listSellGoods = new List<MIROVIA.Model.SLSellGoodsInfo>();
        }

        private void OpenWin()
        {
            // The open is logged before the bill is checked, so an attempt with an unknown record
            // number is still recorded.
            string s = "进入窗口 ★售卖商品-■商品销售";
            _BLLLog.Add(s, MIROVIA.Model.HTLogType.OpenWin, "");

            _modelBillMaster = _BLLBillMaster.GetModel(_BillRecordNo);
            // With an unknown bill number, loading stops here, so no categories or goods are
            // filled.
            if (_modelBillMaster == null)
            {
                base.WriteMsg("账单有误！", true);

                return;
            }
            // Shows the bill's own record number and sign, which replace the label texts set in
            // the designer.
            htLabelRecordNo.Text = _modelBillMaster.RecordNo;
            htLabelRecordSign.Text = _modelBillMaster.RecordSign;

            // The click-add setting is read once per opening of the form.
            _bClickGoodsAdd = _BLLSellGoods.IsClickAddGoods();
            GetShopSellPriceType();
            QueryData();
        }

        private void GetShopSellPriceType()
        {
            // The tier is fixed at SellPrice1 here, so sale lines use that price.
            _ShopSellPrice = MIROVIA.Model.HTGoodsSellPriceType.SellPrice1;

        }

        /// <summary>
        /// bIsEmp picks the employee price of the same tier. A tier outside SellPrice1, 2 and 3 yields
        /// a price of 0.
        /// </summary>
        private Decimal GetGoodsSellPrice(MIROVIA.Model.SLGoodsInfo info, bool bIsEmp = false)
        {
            // Example: with tier SellPrice1, SellPrice1 3.50 and SellEmpPrice1 3.00, the result is
            // 3.50, or 3.00 when bIsEmp is true. Every call in this form leaves bIsEmp false, so
            // the ordinary price is used.
            if (_ShopSellPrice == MIROVIA.Model.HTGoodsSellPriceType.SellPrice1)
            {
                return bIsEmp ? info.SellEmpPrice1 : info.SellPrice1;
            }
            else if (_ShopSellPrice == MIROVIA.Model.HTGoodsSellPriceType.SellPrice2)
            {
                return bIsEmp ? info.SellEmpPrice2 : info.SellPrice2;
            }
            else if (_ShopSellPrice == MIROVIA.Model.HTGoodsSellPriceType.SellPrice3)
            {
                return bIsEmp ? info.SellEmpPrice3 : info.SellPrice3;
            }

            return 0;
        }

        #endregion

        private void QueryData()
        {
            // Clears any earlier message, so a failure below shows only its own text.
            this.WriteMsg("", false);

            string strInfo = "";

            List<MIROVIA.Model.SLGoodsTypeInfo> listGoodsType = new List<MIROVIA.Model.SLGoodsTypeInfo>();
            List<MIROVIA.Model.SLGoodsInfo> listGoods = new List<MIROVIA.Model.SLGoodsInfo>();
            try
            {
                // The shop ID comes from the global shop string. A parse failure is thrown inside
                // this try, so it is reported through the same message path as a service error.
                _SVRSellGoods.GetShopGoodsCanSell(
                Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID),
                out listGoodsType, out listGoods);
            }
            catch (Exception ex)
            {
                // On any failure the earlier lists and buttons are left as they were, because
                // nothing is assigned until the call returns.
                strInfo = ex.Message;
                this.WriteMsg(strInfo, true);

                return;
            }

            // The fields are replaced only after the service call succeeds.
            _listGoodsType = listGoodsType;
            _listGoods = listGoods;

            //去掉已经停售的商品
            _listGoods = _listGoods.Where(a => !a.CanStore || a.StorageValue > 0).ToList();
            // Goods that track stock are dropped when StorageValue is zero or less, while goods
            // that don't track stock always stay. Only categories with at least one remaining
            // goods keep a button.
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            // Rebuilds the category buttons from the filtered lists.
            FillGoodsType();
        }

        private void FillGoodsType()
        {
            // Old category buttons are cleared first, so a repeated fill never leaves duplicates
            // behind.
            htButtonPanelGoodsType.ClearButton();
            foreach (MIROVIA.Model.SLGoodsTypeInfo info in _listGoodsType)
            {
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }
            // When no category remains, nothing is selected and the goods panel stays empty.
            if (_listGoodsType.Count > 0)
            {
                // Selects the first category in _listGoodsType order.
                htButtonPanelGoodsType.SelectButton(0);
            }
        }

        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // Goods buttons from the category shown before are removed before the new set is
            // added.
            htButtonPanelGoods.ClearButton();

            // Category buttons carry SysID.ToString(), so comparing the string form matches the
            // same Guid format.
            List<MIROVIA.Model.SLGoodsInfo> listGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();

            MIROVIA.Model.SLGoodsInfo goodsInfo = null;

            Decimal dSell = 0;
            string strShow = "";
            foreach (MIROVIA.Model.SLGoodsInfo xInfo in listGoods)
            {
                goodsInfo = xInfo;
                // The price uses the current tier, so the button shows the same figure that a new
                // sale line would get.
                dSell = GetGoodsSellPrice(xInfo);
                // Button text is goods number, name, price to two decimals and, for stock-tracked
                // goods, current stock. Example: "A01", "Cola", "3.50", "12", each on its own
                // line.
                strShow = goodsInfo.GoodsNo + "\r\n" + goodsInfo.GoodsName + "\r\n" + dSell.ToString("0.00");
                if (xInfo.CanStore)
                {
                    strShow += "\r\n" + xInfo.StorageValue.ToString();
                }

                // The button ID is the goods SysID string that SellGoods(string) later matches
                // without regard to case.
                AddGoods(goodsInfo.SysID.ToString(), strShow);
            }
        }

        private void AddGoodsType(string strSysID,string strActName)
        {
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }

        private void AddGoods(string strSysID, string strPayModeName)
        {
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }

        private void FillSellGoods()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();
            List<MIROVIA.Model.SLSellGoodsInfo> listSellGoods = new List<MIROVIA.Model.SLSellGoodsInfo>();
            // The second assignment is the one the grid keeps. It wraps the live _listSellGoods,
            // so later edits to those objects appear on the next refill.
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLSellGoodsInfo>(listSellGoods);
            htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLSellGoodsInfo>(_listSellGoods);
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

            // The SysID column serves as a marker. When it is visible, every generated column is
            // hidden before the named columns below are given their headers, widths and formats.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            //调整显示顺序
            DataGridViewColumn data;
            // Every name used here must be a property of SLSellGoodsInfo. The column indexer
            // returns null for an unknown name, and the next member access would then throw.
            data = htDataGridView1.Columns["GoodsTypeName"]; data.HeaderText = "类型"; data.Width = 120; data.ReadOnly = true; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            data = htDataGridView1.Columns["GoodsNoName"]; data.HeaderText = "商品名称"; data.Width = 200; data.ReadOnly = true; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            data = htDataGridView1.Columns["GoodsUnitName"]; data.HeaderText = "单位"; data.Width = 70; data.ReadOnly = true; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantities use the "0.00" format, so a decimal quantity such as 0.5 shows as 0.50 in
            // the grid.
            data = htDataGridView1.Columns["SellNum"]; data.HeaderText = "数量"; data.Width = 60; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            data = htDataGridView1.Columns["RealValue"]; data.HeaderText = "金额"; data.Width = 100; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            data = htDataGridView1.Columns["SellPrice"]; data.HeaderText = "单价"; data.Width = 80; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            data = htDataGridView1.Columns["AddPrice"]; data.HeaderText = "加价"; data.Width = 80; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            data = htDataGridView1.Columns["CostValue"]; data.HeaderText = "原价"; data.Width = 100; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            data = htDataGridView1.Columns["DiscountValue"]; data.HeaderText = "折扣"; data.Width = 100; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            data = htDataGridView1.Columns["PresentValue"]; data.HeaderText = "免单"; data.Width = 100; data.ReadOnly = true; data.DefaultCellStyle.Format = "0.00"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            data = htDataGridView1.Columns["CreateBy"]; data.HeaderText = "创建人"; data.Width = 140; data.ReadOnly = true; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Sale time is shown to the second, as set from DateTime.Now when the line is created.
            data = htDataGridView1.Columns["SellTime"]; data.HeaderText = "销售时间"; data.Width = 150; data.ReadOnly = true; data.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            data = htDataGridView1.Columns["Remark"]; data.HeaderText = "备注"; data.Width = 300; data.ReadOnly = true; data.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; data.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> listColOrder = new List<string>();
            listColOrder.Add("GoodsTypeName");
            listColOrder.Add("GoodsNoName");
            listColOrder.Add("GoodsUnitName");
            listColOrder.Add("SellNum");
            listColOrder.Add("RealValue");
            listColOrder.Add("SellPrice");
            listColOrder.Add("AddPrice");
            listColOrder.Add("CostValue");
            listColOrder.Add("DiscountValue");
            listColOrder.Add("PresentValue");
            listColOrder.Add("CreateBy");
            listColOrder.Add("SellTime");
            listColOrder.Add("Remark");
            // Display indexes are given from 0 in list order, so this list sets the on-screen
            // column order.
            int index = 0;
            foreach (string strCol in listColOrder)
            {
                // The helper is given the grid, the column name and its target position, starting
                // at 0 and rising by 1 for each name.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strCol, index++);
            }
            ((ISupportInitialize)htDataGridView1).EndInit();
        }

        private void ScanGoods(string strScanCode)
        {
            // Barcodes must match exactly after the trim in the key handler.
            List<MIROVIA.Model.SLGoodsInfo> listGoods = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();

            // A barcode with no match and a barcode shared by several goods are both rejected with
            // a message, and nothing is added.
            if (listGoods.Count == 0)
            {
                string strInfo = "条码不存在或无权售卖！";
                this.WriteMsg(strInfo, true);

                return;
            }

            if (listGoods.Count > 1)
            {
                string strInfo = "条码有重复，请检查！";
                this.WriteMsg(strInfo, true);

                return;
            }

            // A single match takes the same path as a goods button click.
            SellGoods(listGoods[0]);
        }

        private void SellGoods(string strGoodsSysID)
        {
            // Goods button IDs come from SysID.ToString(). The comparison ignores case so it
            // matches however the ID is cased.
            List<MIROVIA.Model.SLGoodsInfo> listGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            // Once the ID is resolved, the click goes on through the shared path that takes a
            // goods object.
            SellGoods(listGoods[0]);
        }


        private void SellGoods(MIROVIA.Model.SLGoodsInfo info)
        {
            // 当前商品
            MIROVIA.Model.SLSellGoodsInfo sellGoodsInfo = null;
            
            // A repeat pick of the same goods adds to its existing line only when that line is
            // uncommitted and has no add-price. Committed lines and lines with an add-price are
            // never merged into, so a new line is created beside them.
            List<MIROVIA.Model.SLSellGoodsInfo> listGoodsSell = _listSellGoods.Where(a => !a.IsCommit && a.AddPrice == 0 && a.Goods == info.SysID).ToList();

            if (listGoodsSell.Count == 0)
            {
                sellGoodsInfo = new MIROVIA.Model.SLSellGoodsInfo();

                // Each new line gets its own Guid, so two lines for the same goods can still be
                // told apart.
                sellGoodsInfo.SysID = Guid.NewGuid();
                sellGoodsInfo.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal);
                sellGoodsInfo.RowUDTime = DateTime.Now;

                // Part and shop are parsed from the global ID strings when the line is created.
                sellGoodsInfo.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                sellGoodsInfo.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                sellGoodsInfo.Goods = info.SysID;
                sellGoodsInfo.GoodsNo = info.GoodsNo;
                sellGoodsInfo.GoodsName = info.GoodsName;
                sellGoodsInfo.GoodsType = info.GoodsType;
                sellGoodsInfo.GoodsTypeName = info.GoodsTypeName;
                sellGoodsInfo.GoodsUnitName = info.UnitName;
                sellGoodsInfo.CanStore = info.CanStore;

                sellGoodsInfo.SellTime = DateTime.Now;
                // The price is taken once when the line is created. Later picks on the same line
                // change only the quantity.
                sellGoodsInfo.SellPrice = GetGoodsSellPrice(info);
                sellGoodsInfo.AddPrice = 0;

                sellGoodsInfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                sellGoodsInfo.CreateDay = DateTime.Now;
                sellGoodsInfo.Remark = "";
                // New lines start uncommitted, which keeps them open to merging by later picks in
                // this session.
                sellGoodsInfo.IsCommit = false;

                _listSellGoods.Add(sellGoodsInfo);
            }
            else if (listGoodsSell.Count > 0)
            {
                sellGoodsInfo = listGoodsSell[0];
            }

            // The first pick always sets the quantity to one default unit. Later picks add another
            // unit only when the click-add setting is on; otherwise they just select the existing
            // line.
            if (sellGoodsInfo.SellNum == 0)
            {
                // Example: with UnitDefaultNum 1, the first pick gives SellNum 1. A second pick
                // gives 2 when click-add is on and leaves 1 when it is off.
                sellGoodsInfo.SellNum += info.UnitDefaultNum;
            }
            else if (_bClickGoodsAdd)
            {
                sellGoodsInfo.SellNum += info.UnitDefaultNum;
            }

            // CostValue is refreshed before RealValue after every quantity change, so both match
            // the new SellNum.
            sellGoodsInfo.CostValue = sellGoodsInfo.ComputerCostValue;
            sellGoodsInfo.RealValue = sellGoodsInfo.ComputerRealValue;

            // The workstation and operator are stamped on each change, not only when the line is
            // created.
            sellGoodsInfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
            sellGoodsInfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;

            sellGoodsInfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            sellGoodsInfo.ModifyDay = DateTime.Now;

            // Rebinding resets the grid position, so the edited line is reselected before the
            // totals are refreshed.
            FillSellGoods();
            PointCurrSellGoods(sellGoodsInfo);
            SetTotal();
        }

        /// <summary>
        /// Quantity and amount are summed over all lines whatever their units. Example: 2.00 and
        /// 0.50 show as "2.50".
        /// </summary>
        private void SetTotal()
        {
            Decimal dGoodsNum = 0;
            Decimal dGoodsValue = 0;

            // Lines of every kind are counted, whether they were presented free, discounted or
            // committed.
            foreach (MIROVIA.Model.SLSellGoodsInfo info in _listSellGoods)
            {
                dGoodsNum = dGoodsNum + info.SellNum;
                dGoodsValue = dGoodsValue + info.RealValue;
            }
            // The quantity label uses the same two-decimal format as the money label.
            htLabelGoodsNum.Text = dGoodsNum.ToString("0.00");
            htLabelGoodsMoney.Text = dGoodsValue.ToString("0.00");
        }

        private void ChgGoodsNum()
        {
            this.WriteMsg("", false);

            // Before the first pick the grid has no data source, so the button does nothing.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            // The binding manager's current item is the row selected in the grid. An empty grid
            // makes every row action a no-op.
            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            // The cast holds because FillSellGoods always binds a collection of SLSellGoodsInfo.
            MIROVIA.Model.SLSellGoodsInfo currSellGoods = (MIROVIA.Model.SLSellGoodsInfo)bind.Current;
            
            // A line whose goods is not in the sellable list cannot have its quantity changed, and
            // no message is shown.
            MIROVIA.Model.SLGoodsInfo goodsInfo = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (goodsInfo == null)
            {
                return;
            }

            // The dialog works in steps of the goods' default unit. Example: UnitDefaultNum 0.5
            // gives a minimum of 0.5, a step of 0.5 and a maximum of 5000.
            HTFrmChgNum frm = new HTFrmChgNum();
            frm.ShowTitle = currSellGoods.GoodsNoName;
            // Whether decimals are allowed, and how many, come from the goods' unit settings.
            frm.HTIsDecimal = goodsInfo.UnitIsDecimal;
            frm.HTDecimalNum = goodsInfo.UnitDecimalNum;
            frm.HTMinValue = goodsInfo.UnitDefaultNum;
            frm.HTMaxValue = goodsInfo.UnitDefaultNum * 10000;
            frm.HTIncremen = goodsInfo.UnitDefaultNum;

            // The dialog opens at the line's current quantity.
            frm.HTCurrValue = currSellGoods.SellNum;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The quantity is changed only when the dialog closes with OK. Any other result
                // leaves the line and the grid as they were.
                currSellGoods.SellNum = frm.HTCurrValue;

                // Cost is recomputed before the real value, as in SellGoods, so both follow the
                // new quantity.
                currSellGoods.CostValue = currSellGoods.ComputerCostValue;
                currSellGoods.RealValue = currSellGoods.ComputerRealValue;

                currSellGoods.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;

                currSellGoods.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay = DateTime.Now;

                FillSellGoods();
                // The edited line is reselected after the rebind, as in SellGoods.
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        private void DelGoods()
        {
            this.WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            // The grid's current row decides which line is removed.
            MIROVIA.Model.SLSellGoodsInfo info = (MIROVIA.Model.SLSellGoodsInfo)bind.Current;

            // The line is removed by reference. The grid is rebound without reselecting, so the
            // selection moves to another row.
            _listSellGoods.Remove(info);

            FillSellGoods();
            // Totals are summed again from the lines that remain. Removing the last line shows
            // 0.00 for both quantity and money.
            SetTotal();
        }

        private void GoodsPresent()
        {
            this.WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            string strInfo = "";

            MIROVIA.Model.SLSellGoodsInfo currSellGoods = (MIROVIA.Model.SLSellGoodsInfo)bind.Current;
            // The CanPresent flag is read from the goods record that matches the line's Goods ID.
            bool bCanPresent = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods).CanPresent;
            if (!bCanPresent)
            {
                strInfo = "此商品不可赠送！";
                this.WriteMsg(strInfo, true);

                return;
            }

            // Giving an item free clears any earlier discount and marks the whole CostValue as
            // presented. RealValue is then refreshed from those two values.
            currSellGoods.DiscountValue = 0;
            // Example: a line with CostValue 30.00 and DiscountValue 6.00 ends with DiscountValue
            // 0 and PresentValue 30.00.
            currSellGoods.PresentValue = currSellGoods.CostValue;
            currSellGoods.RealValue = currSellGoods.ComputerRealValue;

            currSellGoods.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
            currSellGoods.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;

            currSellGoods.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            currSellGoods.ModifyDay = DateTime.Now;

            // This overwrites any discount remark on the line.
            currSellGoods.Remark = "商品赠送";

            FillSellGoods();
            // The same line stays selected, so the operator can see the change at once.
            PointCurrSellGoods(currSellGoods);
            SetTotal();
        }

        private void GoodsDiscount()
        {
            this.WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bind = this.BindingContext[htDataGridView1.DataSource];
            if (bind.Count == 0)
            {
                return;
            }

            string strInfo = "";

            MIROVIA.Model.SLSellGoodsInfo currSellGoods = (MIROVIA.Model.SLSellGoodsInfo)bind.Current;
            // The CanDiscount flag is read from the goods record that matches the line's Goods ID.
            bool bCanDiscount = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods).CanDiscount;
            if (!bCanDiscount)
            {
                strInfo = "此商品不可打折！";
                this.WriteMsg(strInfo, true);

                return;
            }

            //计算最大可折
            HTFrmDiscount frm = new HTFrmDiscount();
            // The discount base leaves out any amount already given free. Example: CostValue 30.00
            // and PresentValue 0 give a base of 30.00.
            frm.HTCostMoney = currSellGoods.CostValue - currSellGoods.PresentValue;


            // A cancelled dialog leaves the line, the remark and the totals unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The discount is stored as the base minus the amount the user accepts. Example:
                // base 30.00 and real money 24.00 give DiscountValue 6.00.
                currSellGoods.DiscountValue = frm.HTCostMoney - frm.HTRealMoney;
                // RealValue is recomputed after the new DiscountValue, so the grid and totals show
                // the amount after the discount.
                currSellGoods.RealValue = currSellGoods.ComputerRealValue;

                currSellGoods.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;

                currSellGoods.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay = DateTime.Now;

                // Each discount overwrites the remark, so only the latest amount is recorded, e.g.
                // "商品打折 6.00".
                currSellGoods.Remark = "商品打折 " + currSellGoods.DiscountValue.ToString("0.00");

                FillSellGoods();
                // The discounted line is reselected after the rebind.
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        private bool SaveData()
        {
            string strInfo = "";
            // This value is read from the money label but is not used later in the method.
            Decimal dGoodsMoney = 0;
            // The label always holds text formatted as "0.00", by InitWin or SetTotal, so the
            // conversion sees a decimal string.
            dGoodsMoney = Convert.ToDecimal(htLabelGoodsMoney.Text);
            
            // An empty bill is reported as information, not as an error. Save returns false and
            // the form stays open.
            if (_listSellGoods.Count == 0)
            {
                strInfo = "没有营业，不需付款！";
                this.WriteMsg(strInfo, false);

                return false;
            }

            try
            {
                // All lines are sent together with the bill number. If this throws, the message is
                // shown and the lines stay in memory for another try.
                _SVRSellGoods.SaveSellGoodsBill(
                    _BillRecordNo, 
                    _listSellGoods
                );
            }
            catch (Exception ex)
            {
                strInfo = ex.Message;
                this.WriteMsg(strInfo, true);

                return false;
            }

            // True only when the service call returns without an exception, and that result
            // decides whether the form closes.
            return true;
        }

        private void PointCurrSellGoods(MIROVIA.Model.SLSellGoodsInfo info)
        {
            // The cast holds because FillSellGoods always sets the data source to this collection
            // type.
            MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLSellGoodsInfo> listSellGoods = (MIROVIA.Controls.BindingCollection<MIROVIA.Model.SLSellGoodsInfo>)htDataGridView1.DataSource;
            // Moving the binding position to the line's index selects that row, and the row
            // actions then read it as Current.
            this.BindingContext[htDataGridView1.DataSource].Position = listSellGoods.IndexOf(info);
        }

        #region button事件

        private void htButtonPanelGoodsType_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked button's HTSysID is the category SysID string given in FillGoodsType.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }

        private void htButtonPanelGoods_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked button's HTSysID is the goods SysID string given in ChgGoodsType.
            SellGoods(e.ClickedItem.HTSysID);
        }

        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup. Other keys just type into the box.
            if (e.KeyCode == Keys.Enter)
            {
                // The box is cleared before the lookup, so the next scan starts empty even when
                // this one fails. Blank input is ignored.
                string strScanCode = htTextBoxScanCode.Text.Trim();

                htTextBoxScanCode.Clear();

                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }

        private void htButtonNormalChgNum_Click(object sender, EventArgs e)
        {
            // The button handlers below pass straight on to the row actions on the grid's current
            // line.
            ChgGoodsNum();
        }

        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            DelGoods();
        }

        private void htButtonNormalGoodsPresent_Click(object sender, EventArgs e)
        {
            GoodsPresent();
        }

        private void htButtonNormalGoodsDiscount_Click(object sender, EventArgs e)
        {
            GoodsDiscount();
        }

        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin must run first so the sale list exists before OpenWin fills the goods
            // panels.
            InitWin();
            OpenWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful save.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Container for designer components. It is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is released only on an explicit dispose and when it exists, and the base
        /// Dispose is always called after it.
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
        /// Lays out the screen from top to bottom: a bill header with record number and sign, then
        /// the line grid beside the tool buttons and the scan and total area, then the goods button
        /// panel beside the category panel. The record number and sign texts set here are
        /// overwritten by OpenWin.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htPanelTopRight = new MIROVIA.Controls.HTPanel();
            this.htPanelDetail = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanelTopLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalGoodsDiscount = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalChgNum = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalGoodsPresent = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelGoodsCode = new MIROVIA.Controls.HTPanel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsNum = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanel4.SuspendLayout();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            this.htPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelGoodsCode.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabelRecordSign);
            this.htPanel4.Controls.Add(this.htLabelRecordNo);
            this.htPanel4.Controls.Add(this.htLabel12);
            this.htPanel4.Controls.Add(this.htLabel13);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(901, 64);
            this.htPanel4.TabIndex = 11;
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.Location = new System.Drawing.Point(378, 23);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(480, 20);
            this.htLabelRecordSign.TabIndex = 9;
            this.htLabelRecordSign.Text = "3号场[10:30--11:00]";
            // 
            // htLabelRecordNo
            // 
            this.htLabelRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordNo.Location = new System.Drawing.Point(107, 23);
            this.htLabelRecordNo.Name = "htLabelRecordNo";
            this.htLabelRecordNo.Size = new System.Drawing.Size(208, 20);
            this.htLabelRecordNo.TabIndex = 8;
            this.htLabelRecordNo.Text = "Y2015102300023";
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(321, 23);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(69, 20);
            this.htLabel12.TabIndex = 7;
            this.htLabel12.Text = "标识：";
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(47, 23);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(69, 20);
            this.htLabel13.TabIndex = 6;
            this.htLabel13.Text = "账单：";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 63);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(901, 1);
            this.htLabel4.TabIndex = 5;
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htPanelTopRight);
            this.htPanelT.Controls.Add(this.htPanelTopLeft);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(2, 115);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(901, 236);
            this.htPanelT.TabIndex = 12;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htPanelDetail);
            this.htPanelTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new System.Drawing.Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new System.Drawing.Size(597, 236);
            this.htPanelTopRight.TabIndex = 1;
            // 
            // htPanelDetail
            // 
            this.htPanelDetail.AutoScroll = true;
            this.htPanelDetail.BackColor = System.Drawing.Color.Transparent;
            this.htPanelDetail.Controls.Add(this.htDataGridView1);
            this.htPanelDetail.Controls.Add(this.htLabel1);
            this.htPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelDetail.HTBGAlpha = ((byte)(0));
            this.htPanelDetail.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelDetail.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelDetail.HTFrameWidth = 3;
            this.htPanelDetail.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelDetail.HTShowFrame = false;
            this.htPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.htPanelDetail.Name = "htPanelDetail";
            this.htPanelDetail.Size = new System.Drawing.Size(597, 236);
            this.htPanelDetail.TabIndex = 3;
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
            this.htDataGridView1.Size = new System.Drawing.Size(596, 236);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(596, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(1, 236);
            this.htLabel1.TabIndex = 2;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Controls.Add(this.htPanelGoodsCode);
            this.htPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new System.Drawing.Point(597, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new System.Drawing.Size(304, 236);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsDiscount);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalChgNum);
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsPresent);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(0, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(304, 130);
            this.htPanelTools.TabIndex = 3;
            // 
            // htButtonNormalGoodsDiscount
            // 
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
            this.htButtonNormalGoodsDiscount.Location = new System.Drawing.Point(154, 69);
            this.htButtonNormalGoodsDiscount.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsDiscount.Name = "htButtonNormalGoodsDiscount";
            this.htButtonNormalGoodsDiscount.Size = new System.Drawing.Size(108, 43);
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
            this.htButtonNormalDel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new System.Drawing.Point(32, 69);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalChgNum
            // 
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
            this.htButtonNormalChgNum.Location = new System.Drawing.Point(32, 18);
            this.htButtonNormalChgNum.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalChgNum.Name = "htButtonNormalChgNum";
            this.htButtonNormalChgNum.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalChgNum.TabIndex = 4;
            this.htButtonNormalChgNum.Text = "数  量";
            // 
            // htButtonNormalGoodsPresent
            // 
            this.htButtonNormalGoodsPresent.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalGoodsPresent.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsPresent.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTAlphaMouse = 140;
            this.htButtonNormalGoodsPresent.HTAlphaNormal = 180;
            this.htButtonNormalGoodsPresent.HTAlphaSelect = 48;
            this.htButtonNormalGoodsPresent.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsPresent.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalGoodsPresent.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalGoodsPresent.HTImage = null;
            this.htButtonNormalGoodsPresent.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalGoodsPresent.HTShowFrame = true;
            this.htButtonNormalGoodsPresent.HTShowImage = true;
            this.htButtonNormalGoodsPresent.HTShowSelect = false;
            this.htButtonNormalGoodsPresent.HTShowText = true;
            this.htButtonNormalGoodsPresent.HTSysID = "";
            this.htButtonNormalGoodsPresent.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsPresent.HTTextDiffImage = 5;
            this.htButtonNormalGoodsPresent.Location = new System.Drawing.Point(153, 20);
            this.htButtonNormalGoodsPresent.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsPresent.Name = "htButtonNormalGoodsPresent";
            this.htButtonNormalGoodsPresent.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalGoodsPresent.TabIndex = 3;
            this.htButtonNormalGoodsPresent.Text = "赠  送";
            // 
            // htPanelGoodsCode
            // 
            this.htPanelGoodsCode.AutoScroll = true;
            this.htPanelGoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsCode.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelGoodsCode.Controls.Add(this.htLabelGoodsNum);
            this.htPanelGoodsCode.Controls.Add(this.htLabel3);
            this.htPanelGoodsCode.Controls.Add(this.htLabel5);
            this.htPanelGoodsCode.Controls.Add(this.htLabel7);
            this.htPanelGoodsCode.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoodsCode.Controls.Add(this.htLabel2);
            this.htPanelGoodsCode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelGoodsCode.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsCode.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsCode.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsCode.HTFrameWidth = 3;
            this.htPanelGoodsCode.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsCode.HTShowFrame = false;
            this.htPanelGoodsCode.Location = new System.Drawing.Point(0, 130);
            this.htPanelGoodsCode.Name = "htPanelGoodsCode";
            this.htPanelGoodsCode.Size = new System.Drawing.Size(304, 106);
            this.htPanelGoodsCode.TabIndex = 1;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(223, 62);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 8;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabelGoodsNum
            // 
            this.htLabelGoodsNum.AutoSize = true;
            this.htLabelGoodsNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsNum.Location = new System.Drawing.Point(77, 62);
            this.htLabelGoodsNum.Name = "htLabelGoodsNum";
            this.htLabelGoodsNum.Size = new System.Drawing.Size(19, 20);
            this.htLabelGoodsNum.TabIndex = 7;
            this.htLabelGoodsNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(166, 62);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 6;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(17, 62);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(69, 20);
            this.htLabel5.TabIndex = 5;
            this.htLabel5.Text = "数量：";
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = System.Drawing.Color.Black;
            this.htLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(304, 1);
            this.htLabel7.TabIndex = 4;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(75, 14);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(213, 30);
            this.htTextBoxScanCode.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(17, 24);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "条码";
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelGoodsType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(599, 351);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 248);
            this.htPanelGoodsType.TabIndex = 13;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoodsType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoodsType.CurrButton = null;
            this.htButtonPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoodsType.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoodsType.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoodsType.HTButtonAlphaSelect = 200;
            this.htButtonPanelGoodsType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoodsType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoodsType.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonDiff = 10;
            this.htButtonPanelGoodsType.HTButtonImage = null;
            this.htButtonPanelGoodsType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoodsType.HTButtonShowFrame = true;
            this.htButtonPanelGoodsType.HTButtonShowImage = true;
            this.htButtonPanelGoodsType.HTButtonShowSelect = true;
            this.htButtonPanelGoodsType.HTButtonShowText = true;
            this.htButtonPanelGoodsType.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 248);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelGoods);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(2, 351);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(597, 248);
            this.htPanelGoods.TabIndex = 14;
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoods.CurrButton = null;
            this.htButtonPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoods.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoods.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoods.HTButtonAlphaSelect = 48;
            this.htButtonPanelGoods.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoods.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoods.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonDiff = 10;
            this.htButtonPanelGoods.HTButtonImage = null;
            this.htButtonPanelGoods.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoods.HTButtonShowFrame = true;
            this.htButtonPanelGoods.HTButtonShowImage = true;
            this.htButtonPanelGoods.HTButtonShowSelect = true;
            this.htButtonPanelGoods.HTButtonShowText = true;
            this.htButtonPanelGoods.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(596, 248);
            this.htButtonPanelGoods.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(596, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(1, 248);
            this.htLabel6.TabIndex = 1;
            // 
            // HTFrmSLGoodsSellInBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 655);
            this.Controls.Add(this.htPanelGoods);
            this.Controls.Add(this.htPanelGoodsType);
            this.Controls.Add(this.htPanelT);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSLGoodsSellInBill";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanelT, 0);
            this.Controls.SetChildIndex(this.htPanelGoodsType, 0);
            this.Controls.SetChildIndex(this.htPanelGoods, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            this.htPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelGoodsCode.ResumeLayout(false);
            this.htPanelGoodsCode.PerformLayout();
            this.htPanelGoodsType.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created by the designer. Outside the layout code, only the grid, both button
        /// panels, the scan box, the four row-action buttons and four labels are read or changed.
        /// </summary>
        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTPanel htPanelTopRight;
        private MIROVIA.Controls.HTPanel htPanelDetail;
        /// <summary>
        /// Rebound to _listSellGoods on every FillSellGoods call.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanelTopLeft;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsDiscount;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalChgNum;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalGoodsPresent;
        private MIROVIA.Controls.HTPanel htPanelGoodsCode;
        private MIROVIA.Controls.HTLabel htLabel7;
        /// <summary>
        /// Cleared on every Enter press before its trimmed text is looked up.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        /// <summary>
        /// Filled by FillGoodsType. Its clicks fill the goods panel through ChgGoodsType.
        /// </summary>
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoodsType;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabelRecordNo;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTLabel htLabel4;
        /// <summary>
        /// Written by InitWin and SetTotal, and converted back to a decimal in SaveData.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelGoodsMoney;
        private MIROVIA.Controls.HTLabel htLabelGoodsNum;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        /// <summary>
        /// Filled per category by ChgGoodsType. Each click adds or extends a sale line.
        /// </summary>
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoods;
        private MIROVIA.Controls.HTLabel htLabel6;
    }
}
