/*
 * Runs a shop's sales counter screen: it loads the goods this shop may sell, turns their
 * categories and goods into buttons, and collects picks from those buttons or from the barcode box
 * into ticket lines shown in a grid. Every pick path ends in SellGoods(SLGoodsInfo), which merges
 * or creates a line, then rebinds the grid, reselects that line and recomputes the totals; the
 * quantity, give-away and discount actions follow the same rebind, select, total sequence on the
 * grid's current line. Two lists are shared throughout: _listGoods, the filtered goods used for
 * every lookup, and _listSellGoods, the open ticket. Paying passes the ticket total to a payment
 * dialog, saves the lines and payment as one bill, prints the receipt, empties the ticket and
 * reloads the goods, while a timer reloads them only when the ticket is empty.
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
    /// Sales screen. Goods and categories are loaded for the current shop, picked goods go into
    /// _listSellGoods as ticket lines, and payment saves them as one bill.
    /// </summary>
    public class HTFrmSLSellGoods : HTBaseWin03
    {
        #region IC
        /// <summary>
        /// These helpers are obtained through GetInstance when the form is created and kept for the
        /// life of the screen. The goods service loads sellable goods and saves bills, and the
        /// sell-goods business object supplies the stock refresh interval and the click-to-add
        /// setting.
        /// </summary>
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        private BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();
        private SVRGoods _SVRSellGoods = SVRGoods.GetInstance();
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        /// <summary>
        /// Used once, to record that the operator entered this screen.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Checks the operator's function rights; in this screen only the pay right is checked.
        /// </summary>
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Prints the receipt for a saved bill, keyed by the bill number that the save returns.
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Categories that still have at least one goods after the stock filter; rebuilt by each
        /// QueryData and used only to build the category buttons.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// Holds only goods this shop can sell now, after the stock filter in QueryData.
        /// </summary>
        private List<SLGoodsInfo> _listGoods;
        /// <summary>
        /// The open ticket; created in InitWin and emptied by ClearBill.
        /// </summary>
        private List<SLSellGoodsInfo> _listSellGoods;

        /// <summary>
        /// Price level of the current shop, which GetGoodsSellPrice uses to choose among the three
        /// price pairs. It starts at Level1, so prices can be read even if the shop's stored
        /// setting matches none of the three levels.
        /// </summary>
        private HTGoodsSellPriceType _ShopSellPrice = HTGoodsSellPriceType.Level1;

        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();

        /// <summary>
        /// Seconds between stock reloads; replaced from the settings in OpenWin.
        /// </summary>
        private int _nUpdateStorageTime = 30;//刷新库存时间

        /// <summary>
        /// When true, each repeated pick of the same goods adds another default unit.
        /// </summary>
        private bool _bClickGoodsAdd = true;
        #endregion

        #region 初始化
        /// <summary>
        /// Builds the controls, wires the buttons, the scan box and the timer to their handlers,
        /// then prepares the ticket and loads the data, so the screen is ready as soon as
        /// construction ends.
        /// </summary>
        public HTFrmSLSellGoods()
        {
            // Must come first, because every handler attached below belongs to a control that this
            // call creates.
            InitializeComponent();

            // Picking a category rebuilds the goods buttons; picking a goods adds it to the ticket
            // by the SysID key stored on its button.
            this.htButtonPanelGoodsType.ItemClick += htButtonPanelGoodsType_ItemClick;
            this.htButtonPanelGoods.ItemClick += htButtonPanelGoods_ItemClick;

            // Return in the scan box starts a barcode lookup; other keys only type into the box.
            this.htTextBoxScanCode.KeyDown += htTextBoxScanCode_KeyDown;
            this.htButtonNormalChgNum.Click += htButtonNormalChgNum_Click;
            this.htButtonNormalDel.Click += htButtonNormalDel_Click;
            this.htButtonNormalGoodsPresent.Click += htButtonNormalGoodsPresent_Click;
            this.htButtonNormalGoodsDiscount.Click += htButtonNormalGoodsDiscount_Click;
            this.htButtonNormalClearBill.Click += htButtonNormalClearBill_Click;
            this.htButtonNormalPay.Click += htButtonNormalPay_Click;
            // Each tick reloads goods and stock, but only while the ticket is empty.
            this.timer1.Tick += timer1_Tick;
            // InitWin must run before OpenWin, because the timer started there reads
            // _listSellGoods, which InitWin creates.
            InitWin();
            // Logs the entry, applies the pay right and the settings, starts the timer and does
            // the first data load.
            this.OpenWin();
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Count and money labels start at zero; after that SetTotal rewrites both with two
            // decimals.
            this.htLabelGoodsNum.Text        = "0";
            this.htLabelGoodsMoney.Text      = "0.00";
            this.htTextBoxScanCode.Text      = "";

            // The grid stays unbound here; the first FillSellGoods call binds it, which is why
            // every edit action checks for a null DataSource first.
            _listSellGoods = new List<SLSellGoodsInfo>();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // The log text and log type are fixed values that mark entry into this screen.
            string strLog = "进入窗口 ★商品销售";
            _BLLLog.Add(strLog, HTLogType.进入窗口, "");

            // If this operator lacks the pay right, the pay button is disabled; picking, editing
            // and clearing the ticket still work.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoods_Pay")) 
            {
                this.htButtonNormalPay.Enabled = false;
            }

            // Both settings are read only here, when the screen opens, so a change to them takes
            // effect the next time the screen is opened.
            _nUpdateStorageTime = _BLLSellGoods.GetRefreshStorageTime();
            _bClickGoodsAdd = _BLLSellGoods.IsClickAddGoods();
            // The setting is in seconds and the timer takes milliseconds, so 30 becomes 30000.
            // Timer.Interval rejects values below 1, so the setting must be at least 1.
            timer1.Interval = _nUpdateStorageTime * 1000;
            timer1.Start();

            // The price level is read before QueryData, so any goods buttons built from that load
            // show prices at this shop's level.
            GetShopSellPriceType();
            QueryData();
        }

        /// <summary>
        /// 获取门店销售价格类型
        /// </summary>
        private void GetShopSellPriceType()
        {
            // Any value other than the three levels leaves the price level as it was, which is
            // Level1 on the first load.
            int status = this._BLLShopGoods.GetGoodsSellPriceType(new Guid?(Guid.Parse(HTGlobalInfo.gsShopSysID)));
            // Each level is compared by its integer value; the three checks are independent, so at
            // most one of them matches.
            if (status ==  Convert.ToInt32(HTGoodsSellPriceType.Level1))
            {
                this._ShopSellPrice = HTGoodsSellPriceType.Level1;
            }
            if (status ==  Convert.ToInt32(HTGoodsSellPriceType.Level2))
            {
                this._ShopSellPrice = HTGoodsSellPriceType.Level2;
            }
            if (status ==  Convert.ToInt32(HTGoodsSellPriceType.Level3))
            {
                this._ShopSellPrice = HTGoodsSellPriceType.Level3;
            }
        }

        /// <summary>
        /// 获取商品销售价
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private Decimal GetGoodsSellPrice(SLGoodsInfo info, bool bIsEmp = false)
        {
            // Returns the normal or the employee price at the shop's level. Every caller in this
            // screen passes only the goods, so the normal price is used; for example, a goods with
            // SellPrice2 12.00 in a Level2 shop is sold and shown at 12.00.
            if (_ShopSellPrice == HTGoodsSellPriceType.Level1)
            {
                if (!bIsEmp)
                    return info.SellPrice1;
                else
                    return info.SellEmpPrice1;
            }
            if (_ShopSellPrice == HTGoodsSellPriceType.Level2)
            {
                if (!bIsEmp)
                    return info.SellPrice2;
                else
                    return info.SellEmpPrice2;
            }
            if (_ShopSellPrice == HTGoodsSellPriceType.Level3)
            {
                if (!bIsEmp)
                    return info.SellPrice3;
                else
                    return info.SellEmpPrice3;
            }
            // Not reached while _ShopSellPrice is only ever set to one of the three levels.
            return 0;
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message first, so an old error does not stay on screen after a
            // successful reload.
            WriteMsg("", false);
            string strExceptionMsg = "";
            List<SLGoodsTypeInfo> listGoodsType = new List<SLGoodsTypeInfo>();
            List<SLGoodsInfo> listGoods         = new List<SLGoodsInfo>();
            try
            {
                // Both lists are filled by reference. On failure the message is shown, and the
                // fields and buttons keep the previous load.
                _SVRSellGoods.GetShopGoodsCanSell(new Guid?(Guid.Parse(HTGlobalInfo.gsShopSysID)), out listGoodsType, out listGoods);
            }
            catch (Exception ex)
            {
                strExceptionMsg = ex.Message;
                WriteMsg(strExceptionMsg, true);
                return;
            }

            // The new lists replace the old ones only once the call has returned. Ticket lines
            // keep the goods fields copied into them when they were picked, so they keep their own
            // values when these lists are replaced.
            _listGoodsType = listGoodsType;
            _listGoods = listGoods;

            // Goods that track stock are kept only while their stock is above zero; goods that
            // don't track stock are always kept. The category filter must come after this, so a
            // category whose goods are all sold out gets no button.
            _listGoods = _listGoods.Where(a => !a.CanStore || a.StorageValue > 0).ToList();
            // For example, if a category's only goods are two stock-tracked goods both at zero
            // stock, both goods are dropped here and the category is dropped with them.
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            //适配数据
            FillGoodsType();

        }
        #endregion

        #region 商品类型处理
        /// <summary>
        /// 填充商品类型
        /// </summary>
        private void FillGoodsType()
        {
            // Clearing first ensures a reload leaves no button for a category that dropped out of
            // the list.
            htButtonPanelGoodsType.ClearButton();

            foreach (SLGoodsTypeInfo info in this._listGoodsType)
            {
                // The button key is the category SysID as text; ChgGoodsType compares each goods'
                // GoodsType text with that same string.
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }

            if (this._listGoodsType.Count > 0)
            {
                // After the category buttons are rebuilt, the first one is selected; with no
                // categories, none is selected.
                this.htButtonPanelGoodsType.SelectButton(0);
            }
        }
        /// <summary>
        /// 切换商品类型
        /// </summary>
        /// <param name="strGoodsTypeSysID"></param>
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // The goods buttons are rebuilt from scratch every time a category is chosen, so
            // prices and stock counts on them come from the latest load.
            htButtonPanelGoods.ClearButton();
            //按商品类型筛选，要销售的商品列表
            List<SLGoodsInfo> listGoods = (from a in _listGoods
                                           where a.GoodsType.ToString() == strGoodsTypeSysID
                                           select a).ToList();
            decimal nPrice = 0;
            string strShowtext = "";
            foreach (SLGoodsInfo info in listGoods)
            {
                nPrice = GetGoodsSellPrice(info);
                // The button text is the number, the name and the price with two decimals on
                // separate lines, plus the stock count for stock-tracked goods, for example "A01",
                // "Tea", "3.50", "12".
                strShowtext = info.GoodsNo + "\r\n" + info.GoodsName + "\r\n" + nPrice.ToString("0.00");
                if (info.CanStore)
                {
                    // (销售价)\r\n(库存数)
                    strShowtext = strShowtext + "\r\n" + info.StorageValue;
                }

                // The button key is the goods SysID as text; a click passes it to
                // SellGoods(String), which finds the goods again in _listGoods.
                AddGoods(info.SysID.ToString(), strShowtext);

            }
        }
        #endregion

        #region 商品类型按钮处理
        /// <summary>
        /// 添加商品类型按钮
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strActName"></param>
        private void AddGoodsType(string strSysID, string strActName)
        {
            // The first argument is the button key and the second its caption, in the same way as
            // AddGoods.
            this.htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }

        #endregion

        #region 商品按钮处理
        /// <summary>
        /// 添加商品按钮
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strPayModeName"></param>
        private void AddGoods(string strSysID, string strPayModeName)
        {
            // The second argument is the multi-line goods caption built in ChgGoodsType, whatever
            // its parameter name suggests.
            this.htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }
        #endregion

        #region 销售
        /// <summary>
        /// 填充销售清单
        /// </summary>
        private void FillSellGoods()
        {
            ((ISupportInitialize)this.htDataGridView1).BeginInit();
            // Every call binds the grid to a new collection, which puts the current row back at
            // the first. Callers that edited a line call PointCurrSellGoods afterwards to select
            // that line again.
            List<SLSellGoodsInfo> list = new List<SLSellGoodsInfo>();
            // The grid is first bound to an empty collection and then to one built over
            // _listSellGoods, so each call starts from a fresh binding of the current ticket.
            this.htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(list);

            this.htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(this._listSellGoods);
            this.htDataGridView1.AutoGenerateColumns = false;
            // Users may reorder and resize columns but cannot add, delete or resize rows, so the
            // grid is used only to view and select ticket lines.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;// 不重新计算列宽度，作用在列头行
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //不重新计算行高度，作用在列头行
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Single full-row selection keeps exactly one current line, which the quantity,
            // delete, give-away and discount actions read through the binding manager's Current.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The SysID column's visibility serves as the test: while it is visible, every column
            // is hidden, and once it is hidden this loop is skipped on later calls.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn colTemp in this.htDataGridView1.Columns)
                {
                    colTemp.Visible = false;
                }
            }

            // Each shown column gets a fixed header, width and alignment and is read-only; text
            // columns align left, amounts right, and unit and time are centred.
            DataGridViewColumn colGoodsTypeName = this.htDataGridView1.Columns["GoodsTypeName"];
            colGoodsTypeName.HeaderText = "类型";
            colGoodsTypeName.Width      = 120;
            colGoodsTypeName.ReadOnly   = true;
            colGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colGoodsNo = this.htDataGridView1.Columns["GoodsNoName"];
            colGoodsNo.HeaderText = "商品名称";
            colGoodsNo.Width      = 200;
            colGoodsNo.ReadOnly   = true;
            colGoodsNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colGoodsNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colGoodsUnitName = this.htDataGridView1.Columns["GoodsUnitName"];
            colGoodsUnitName.HeaderText = "单位";
            colGoodsUnitName.Width      = 70;
            colGoodsUnitName.ReadOnly   = true;
            colGoodsUnitName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colGoodsUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Quantities can be fractional, so they are shown with two decimals, like the money
            // columns.
            DataGridViewColumn colSellNum = this.htDataGridView1.Columns["SellNum"];
            colSellNum.HeaderText = "数量";
            colSellNum.Width      = 60;
            colSellNum.ReadOnly   = true;
            colSellNum.DefaultCellStyle.Format = "0.00";
            colSellNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colSellNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // RealValue is the line amount that SetTotal adds up for the ticket total.
            DataGridViewColumn colRealValue = this.htDataGridView1.Columns["RealValue"];
            colRealValue.HeaderText = "金额";
            colRealValue.Width      = 100;
            colRealValue.ReadOnly   = true;
            colRealValue.DefaultCellStyle.Format = "0.00";
            colRealValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colRealValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colSellPrice = this.htDataGridView1.Columns["SellPrice"];
            colSellPrice.HeaderText = "单价";
            colSellPrice.Width      = 80;
            colSellPrice.ReadOnly   = true;
            colSellPrice.DefaultCellStyle.Format = "0.00";
            colSellPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colSellPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colAddPrice = this.htDataGridView1.Columns["AddPrice"];
            colAddPrice.HeaderText = "加价";
            colAddPrice.Width      = 80;
            colAddPrice.ReadOnly   = true;
            colAddPrice.DefaultCellStyle.Format = "0.00";
            colAddPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colAddPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // CostValue is shown as the original amount; the give-away copies it into the present
            // value and the discount dialog starts from it.
            DataGridViewColumn colOriginalMoney = this.htDataGridView1.Columns["CostValue"];
            colOriginalMoney.HeaderText = "原价";
            colOriginalMoney.Width      = 100;
            colOriginalMoney.ReadOnly   = true;
            colOriginalMoney.DefaultCellStyle.Format = "0.00";
            colOriginalMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colOriginalMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colDiscountMoney = this.htDataGridView1.Columns["DiscountValue"];
            colDiscountMoney.HeaderText = "折扣";
            colDiscountMoney.Width      = 100;
            colDiscountMoney.ReadOnly   = true;
            colDiscountMoney.DefaultCellStyle.Format = "0.00";
            colDiscountMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDiscountMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colPresentMoney = this.htDataGridView1.Columns["PresentValue"];
            colPresentMoney.HeaderText = "免单";
            colPresentMoney.Width      = 100;
            colPresentMoney.ReadOnly   = true;
            colPresentMoney.DefaultCellStyle.Format = "0.00";
            colPresentMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPresentMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colCreateBy = this.htDataGridView1.Columns["CreateBy"];
            colCreateBy.HeaderText = "创建人";
            colCreateBy.Width      = 140;
            colCreateBy.ReadOnly   = true;
            colCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Shows the sale time to the second.
            DataGridViewColumn colAddTime = this.htDataGridView1.Columns["SellTime"];
            colAddTime.HeaderText = "销售时间";
            colAddTime.Width      = 150;
            colAddTime.ReadOnly   = true;
            colAddTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colAddTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colAddTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn colRemark = this.htDataGridView1.Columns["Remark"];
            colRemark.HeaderText = "备注";
            colRemark.Width      = 300;
            colRemark.ReadOnly   = true;
            colRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Each name here must match a bound property name used in the column lookups above.
            List<string> listCols = new List<string>();
            listCols.Add("GoodsTypeName");
            listCols.Add("GoodsNoName");
            listCols.Add("GoodsUnitName");
            listCols.Add("SellNum");
            listCols.Add("RealValue");
            listCols.Add("SellPrice");
            listCols.Add("AddPrice");
            listCols.Add("CostValue");
            listCols.Add("DiscountValue");
            listCols.Add("PresentValue");
            listCols.Add("CreateBy");
            listCols.Add("SellTime");
            listCols.Add("Remark");


            // The display order follows listCols, starting at index 0.
            int nIndex = 0;
            foreach (string strFiledName in listCols)
            {
                // Each named column is moved to its place in listCols, so GoodsTypeName ends at
                // index 0 and Remark at index 12.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strFiledName, nIndex++);
            }

            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }

        #endregion

        #region 扫描商品
        /// <summary>
        /// 扫描商品
        /// </summary>
        /// <param name="strScanCode">商品扫描码</param>
        private void ScanGoods(string strScanCode)
        {
            // The barcode must match exactly one goods in the filtered list. The match is exact
            // and case-sensitive, so sold-out stock goods and goods this shop can't sell both
            // report as not found. Duplicates are refused rather than picking one.
            List<SLGoodsInfo> list = (from a in _listGoods
                                      where a.ScanCode == strScanCode
                                      select a).ToList<SLGoodsInfo>();
            // Both the not-found and the duplicate case stop with an error message and leave the
            // ticket unchanged.
            if (list.Count == 0)
            {
                String strError = "条码不存在或无权售卖！";
                WriteMsg(strError, true);
                return;
            }
            if (list.Count > 1)
            {
                String strError = "条码有重复，请检查！";
                WriteMsg(strError, true);
                return;
            }
     
            //销售商品
            this.SellGoods(list[0]);
          
        }
        /// <summary>
        /// 销售商品
        /// </summary>
        /// <param name="strGoodsSysID">商品主键</param>
        private void SellGoods(String strGoodsSysID)
        {
            // The button key is compared with the goods' SysID text without regard to case.
            List<SLGoodsInfo> list = (from a in _listGoods
                                      where a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()
                                      select a).ToList<SLGoodsInfo>();

            // Both overloads end in SellGoods(SLGoodsInfo), so a scanned barcode and a clicked
            // goods button add to the ticket in the same way.
            this.SellGoods(list[0]);
        }

        #endregion

        #region 销售商品
        /// <summary>
        /// 商品加入清单方法（重载1  SLGoodsInfo）
        /// </summary>
        /// <param name="info"></param>
        private void SellGoods(SLGoodsInfo info)
        {
            // A pick joins an existing ticket line only when that line is uncommitted and has no
            // discount, present value or added price. A line that was given away or discounted
            // keeps its own amounts, so picking the same goods again starts a new line instead of
            // growing it.
            SLSellGoodsInfo SellGoodsInfo = null;

            //是否在销售列表里，已经存在
            List<SLSellGoodsInfo> list = (from a in _listSellGoods
                                          where a.IsCommit == false
                                             && a.DiscountValue == 0
                                             && a.PresentValue == 0
                                             && a.AddPrice == 0
                                             && a.Goods == info.SysID
                                          select a).ToList<SLSellGoodsInfo>();

            //不存在时，新建销售清单
            if (list.Count == 0)
            {
                // A new line gets a fresh SysID and is stamped with the current part, shop and
                // operator; the goods details are copied from the goods at this moment.
                SellGoodsInfo = new SLSellGoodsInfo();
                SellGoodsInfo.SysID        = new Guid?(Guid.NewGuid());
                SellGoodsInfo.RowStatus    = Convert.ToInt32(HTRowStatus.正常);
                SellGoodsInfo.RowUDTime    = new DateTime?(DateTime.Now);
                SellGoodsInfo.Part         = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID));
                SellGoodsInfo.Shop         = new Guid?(Guid.Parse(HTGlobalInfo.gsShopSysID));
                SellGoodsInfo.Goods        = info.SysID;
                SellGoodsInfo.GoodsNo      = info.GoodsNo;
                SellGoodsInfo.GoodsName    = info.GoodsName;
                SellGoodsInfo.GoodsType    = info.GoodsType;
                SellGoodsInfo.GoodsTypeName  = info.GoodsTypeName;
                SellGoodsInfo.GoodsUnitName  = info.UnitName;
                SellGoodsInfo.CanStore     = info.CanStore;
                SellGoodsInfo.SellTime     = new DateTime?(DateTime.Now);
                // The unit price is fixed at the shop's price level when the line is created;
                // later quantity changes keep this price.
                SellGoodsInfo.SellPrice    = GetGoodsSellPrice(info);
                SellGoodsInfo.AddPrice     = 0;
                SellGoodsInfo.CreateBy     = HTGlobalInfo.gsOprtNoName;
                SellGoodsInfo.CreateDay    = new DateTime?(DateTime.Now);
                SellGoodsInfo.Remark       = "";
                // An uncommitted line with no discount, present value or added price is the only
                // kind a later pick of the same goods can grow.
                SellGoodsInfo.IsCommit     = false;

                // Lines are appended, so the ticket keeps the order in which goods were first
                // picked.
                _listSellGoods.Add(SellGoodsInfo);
            }
            //存在时，修改数量
            else if (list.Count > 0)
            {
                // If more than one line matches, the first in ticket order is the one that grows.
                SellGoodsInfo = list[0];
            }

            //销售数量，判断是否重复计数
            if (SellGoodsInfo.SellNum == 0)
            {
                // A new line starts at zero, so it always gets one default unit. An existing line
                // grows only when click-to-add is on; with it off, picking the goods again just
                // reselects its line. For example, with UnitDefaultNum 0.5 and three picks, the
                // quantity is 1.5 with click-to-add on and stays 0.5 with it off.
                SellGoodsInfo.SellNum += info.UnitDefaultNum;
            }
            else if (_bClickGoodsAdd)
            {
                SellGoodsInfo.SellNum += info.UnitDefaultNum;
            }
           

            // Cost and real value are recomputed from the line after every quantity change, so the
            // totals follow SellNum.
            SellGoodsInfo.CostValue     = SellGoodsInfo.ComputerCostValue;
            SellGoodsInfo.RealValue     = SellGoodsInfo.ComputerRealValue;
            // Workstation and operator are written on every change to the line, not only when it
            // is created.
            SellGoodsInfo.Computer      = HTGlobalInfo.gsComputer;
            SellGoodsInfo.ComputerIP    = HTGlobalInfo.gsComputerIP;
            SellGoodsInfo.ModifyBy      = HTGlobalInfo.gsOprtNoName;
            SellGoodsInfo.ModifyDay     = new DateTime?(DateTime.Now);

            // After the rebind, the edited line is selected again so the next quantity, delete or
            // discount action applies to it, and then the labels are recomputed from the whole
            // ticket.
            FillSellGoods();
            PointCurrSellGoods(SellGoodsInfo);
            SetTotal();
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void SetTotal()
        {
            // Quantities of all lines are added regardless of unit, so the count can hold
            // fractions; it is shown with two decimals.
            Decimal nSumCount = 0;
            // For example, lines with SellNum 2 and 0.5 and RealValue 7.00 and 5.00 give a count
            // of 2.50 and a total of 12.00.
            Decimal nSumActPrice = 0;

            foreach (SLSellGoodsInfo info in this._listSellGoods)
            {
                nSumCount += info.SellNum;
                nSumActPrice += info.RealValue;
            }
            this.htLabelGoodsNum.Text      = nSumCount.ToString("0.00");
            this.htLabelGoodsMoney.Text    = nSumActPrice.ToString("0.00");
        }
        #endregion

        #region 修改数量
        /// <summary>
        /// 修改数量
        /// </summary>
        private void ChgGoodsNum()
        {
            // Clears any earlier message before acting on the selected line.
            this.WriteMsg("", false);
            // Nothing is bound until the first goods is added, so the grid may have no source yet.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The current line is read through the form's binding manager for the bound
            // collection, which FillSellGoods and PointCurrSellGoods also use.
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            if (currencyManager.Count == 0)
            {
                return;
            }
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)currencyManager.Current;

            // Without the goods in the loaded list there are no unit settings for the dialog, so
            // the quantity can't be changed.
            SLGoodsInfo goods = this._listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (goods == null)
                return;

            HTFrmChgNum win = new HTFrmChgNum();
            // The dialog follows the goods' unit settings: whether decimals are allowed and how
            // many.
            win.ShowTitle = currSellGoods.GoodsNoName;
            win.HTIsDecimal = goods.UnitIsDecimal;
            win.HTDecimalNum = goods.UnitDecimalNum;
            // These values set the dialog's range: from one default unit up to 100000 of them,
            // stepping by one unit. With UnitDefaultNum 0.5 that is 0.5 to 50000 in steps of 0.5.
            win.HTMinValue = goods.UnitDefaultNum;
            win.HTMaxValue = goods.UnitDefaultNum * 100000;
            win.HTIncremen = goods.UnitDefaultNum;
            // The dialog opens at the line's current quantity.
            win.HTCurrValue = currSellGoods.SellNum;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // The line changes only on OK; cancelling leaves its quantity and amounts as they
                // were.
                currSellGoods.SellNum = win.HTCurrValue;
                // Cost and real value are recomputed for the new quantity; present and discount
                // values already on the line are left as they were.
                currSellGoods.CostValue = currSellGoods.ComputerCostValue;
                currSellGoods.RealValue = currSellGoods.ComputerRealValue;
                currSellGoods.Computer = HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                currSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay = new DateTime?(DateTime.Now);

                FillSellGoods();
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        #endregion

        #region 删除商品
        /// <summary>
        /// Removes the grid's current line from the ticket and refreshes the grid and the totals.
        /// </summary>
        private void DelGoods()
        {
            this.WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            if (currencyManager.Count == 0)
            {
                return;
            }
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)currencyManager.Current;
            // Removes the selected line without confirmation.
            this._listSellGoods.Remove(currSellGoods);
            // No line is reselected afterwards, so the first remaining line becomes current.
            FillSellGoods();
            SetTotal();
        }

        #endregion

        #region 商品赠送
        /// <summary>
        /// 商品赠送
        /// </summary>
        private void GoodsPresent()
        {
            // Gives the selected line away, but only when the goods' CanPresent flag allows it and
            // the operator confirms.
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            if (currencyManager.Count == 0)
            {
                return;
            }

            string strError = "";
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)currencyManager.Current;
            // The goods is found by the line's Goods key so its CanPresent flag can be read.
            SLGoodsInfo goodsInfo = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (!goodsInfo.CanPresent)
            {
                strError = "此商品不可赠送！";
                WriteMsg(strError, true);
                return;
            }


            // Cancel stops here without changing the line; OK goes on to the give-away.
            if (MessageBox.Show("确实要赠送吗？", HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // Giving an item away clears any discount and sets the present value to the line's
            // full cost; RealValue is then recomputed from these. Afterwards the line is no longer
            // merged with new picks of the same goods.
            currSellGoods.DiscountValue = 0;
            // For example, a line with cost 7.00 and a discount of 1.00 ends with discount 0.00
            // and present value 7.00, and its real value is then taken from ComputerRealValue.
            currSellGoods.PresentValue  = currSellGoods.CostValue;
            currSellGoods.RealValue     = currSellGoods.ComputerRealValue;

            currSellGoods.Computer      = HTGlobalInfo.gsComputer;
            currSellGoods.ComputerIP    = HTGlobalInfo.gsComputerIP;
            currSellGoods.ModifyBy      = HTGlobalInfo.gsOprtNoName;
            currSellGoods.ModifyDay     = new DateTime?(DateTime.Now);
            // This remark replaces any earlier one on the line, including a discount remark.
            currSellGoods.Remark        = "商品赠送";

            FillSellGoods();
            PointCurrSellGoods(currSellGoods);
            SetTotal();
        }
        #endregion

        #region 商品打折
        /// <summary>
        /// 商品打折
        /// </summary>
        private void GoodsDiscount()
        {
            // Applies a money discount to the selected line when its goods' CanDiscount flag
            // allows it, using the real amount entered in the discount dialog.
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase currencyManager = this.BindingContext[this.htDataGridView1.DataSource];
            if (currencyManager.Count == 0)
            {
                return;
            }

            string strError = "";
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)currencyManager.Current;
            SLGoodsInfo goodsInfo = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (!goodsInfo.CanDiscount)
            {
                strError = "此商品不可打折！";
                WriteMsg(strError, true);
                return;
            }

            HTFrmDiscount win = new HTFrmDiscount();
            // The discount applies to what is left after any present value. For example, a cost of
            // 20.00 with no present value and 15.00 returned as the real money gives a discount of
            // 5.00.
            win.HTCostMoney = currSellGoods.CostValue - currSellGoods.PresentValue;
            if (win.ShowDialog() == DialogResult.OK)
            {
                // The discount is the offered amount minus the real amount the dialog returns; the
                // remark then records that discount with two decimals after a fixed prefix.
                currSellGoods.DiscountValue = win.HTCostMoney - win.HTRealMoney;
                currSellGoods.RealValue     = currSellGoods.ComputerRealValue;
                
                currSellGoods.Computer      = HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP    = HTGlobalInfo.gsComputerIP;
                currSellGoods.ModifyBy      = HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay     = new DateTime?(DateTime.Now);
                currSellGoods.Remark        = "商品打折 " + currSellGoods.DiscountValue.ToString("0.00");

                FillSellGoods();
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        #endregion

        #region 撤单
        /// <summary>
        /// 撤单
        /// </summary>
        private void ClearBill()
        {
            // Empties the ticket without asking. An empty ticket also lets the timer reload stock
            // again.
            this._listSellGoods.Clear();
            // Binding to the emptied list clears the grid, and SetTotal then writes 0.00 to both
            // labels.
            FillSellGoods();
            SetTotal();
        }

        #endregion

        #region 付款
        /// <summary>
        /// 付款
        /// </summary>
        private void Pay()
        {
            // Pays for the whole ticket at once; there is no payment for single lines.
            string errMsg = "";
            // The amount due is read back from the total label, so it is the sum of RealValue as
            // SetTotal last formatted it, with two decimals. Both the formatting and this
            // conversion use the current culture, so the text converts back.
            decimal dMoney = Convert.ToDecimal(htLabelGoodsMoney.Text);

            // An empty ticket is reported as a plain message, not an error.
            if (this._listSellGoods.Count == 0)
            {
                errMsg = "没有营业，不需付款！";
                WriteMsg(errMsg, false);
                return;
            }

            // The dialog receives the ticket total as the amount due and returns the payment list
            // and the amounts that are copied into PayInfo below.
            HTFrmPay win = new HTFrmPay();
            win.HTCostValue = dMoney;
            if (win.ShowDialog() == DialogResult.OK)
            {
                BillSellGoodsInfo bill = new BillSellGoodsInfo();
                // The bill holds the ticket list itself, not a copy, so it must be saved before
                // ClearBill empties that list.
                bill.ListSellGoods = _listSellGoods;
                bill.PayInfo.ListPay    = win.HTListPay;
                bill.PayInfo.RealValue  = win.HTRealValue;
                bill.PayInfo.CostValue  = win.HTCostValue;
                // RunValue, ServiceValue and LowPosValue are set to zero here; every other PayInfo
                // amount comes from the payment dialog.
                bill.PayInfo.RunValue   = 0;
                bill.PayInfo.DiscountValue = win.HTDiscountValue;
                bill.PayInfo.PresentValue = win.HTPresentValue;
                bill.PayInfo.ServiceValue = 0;
                bill.PayInfo.LowPosValue  = 0;
                bill.PayInfo.ZeroValue   = win.HTZeroValue;
                bill.PayInfo.PayCash    = win.HTPayCash;
                bill.PayInfo.PayCharge  = win.HTPayCharge;

                string strBillNo = "";
                try
                {
                    // The save returns the bill number that the receipt print uses below.
                    strBillNo = _SVRSellGoods.SaveSellGoodsBill(bill);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                    WriteMsg(errMsg, true);
                    return;
                }

                // The ticket is cleared only after the save returns. If saving throws, the lines
                // stay on screen so payment can be tried again.
                ClearBill();

                // The message shows the real value returned by the payment dialog, with two
                // decimals.
                errMsg = "付款成功，付款金额:" + win.HTRealValue.ToString("0.00");
                WriteMsg(errMsg, false);

                // The receipt is printed for the bill number returned by the save.
                _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.商品销售).ToString(), strBillNo, false);

                // Reloading after a sale refreshes the stock counts and drops goods that have just
                // sold out.
                QueryData();
            }
        }
        #endregion

        #region 工具
        /// <summary>
        /// 定位至当前销售商品数据行
        /// </summary>
        /// <param name="info"></param>
        private void PointCurrSellGoods(SLSellGoodsInfo info)
        {
            // The cast matches what FillSellGoods binds, a BindingCollection of ticket lines.
            BindingCollection<SLSellGoodsInfo> list = (BindingCollection<SLSellGoodsInfo>)this.htDataGridView1.DataSource;
            // Must run after FillSellGoods, because it looks up the line in the collection
            // currently bound to the grid.
            this.BindingContext[this.htDataGridView1.DataSource].Position = list.IndexOf(info);
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 商品类型按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Shows the goods of the clicked category, using the key stored on its button.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// 商品按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // Adds the clicked goods to the ticket, using the goods SysID stored on its button.
            SellGoods(e.ClickedItem.HTSysID);
        }
        /// <summary>
        /// 商品扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts a lookup, so a code is taken when Return arrives after it.
            if (e.KeyCode == Keys.Return)
            {
                // The box is cleared before the lookup, so the next scan starts empty even when
                // this one fails. Blank input is ignored.
                string strScanCode = this.htTextBoxScanCode.Text.Trim();
                this.htTextBoxScanCode.Clear();
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }
        /// <summary>
        /// 修改数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalChgNum_Click(object sender, EventArgs e)
        {
            // Opens the quantity dialog for the grid's current line.
            ChgGoodsNum();
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            // Deletes the grid's current line.
            DelGoods();
        }
        /// <summary>
        /// 商品赠送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalGoodsPresent_Click(object sender, EventArgs e)
        {
            // Starts the give-away for the grid's current line.
            GoodsPresent();
        }
        /// <summary>
        /// 商品打折
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalGoodsDiscount_Click(object sender, EventArgs e)
        {
            // Starts the discount for the grid's current line.
            GoodsDiscount();
        }
        /// <summary>
        /// 撤单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalClearBill_Click(object sender, EventArgs e)
        {
            // Empties the ticket at once, without a confirmation.
            ClearBill();
        }
        /// <summary>
        /// 付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            // This button stays disabled for operators without the pay right.
            Pay();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reload only on an empty ticket. QueryData rebuilds _listGoods and the buttons.
            // Quantity, present and discount look up a line's goods in _listGoods, so a line whose
            // goods dropped out of the list could no longer be found.
            if(this._listSellGoods.Count == 0)
            {
                // The tick interval is the refresh setting read in OpenWin, in milliseconds.
                QueryData();
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds the timer, so Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HTPanel htPanelT;
        private HTPanel htPanelTopLeft;
        private HTPanel htPanelTopRight;
        private HTPanel htPanelGoodsCode;
        private HTPanel htPanelDetail;
        private HTLabel htLabel2;
        private HTPanel htPanelTools;
        private HTButtonNormal htButtonNormalGoodsPresent;
        private HTButtonNormal htButtonNormalDel;
        private HTButtonNormal htButtonNormalPay;
        private HTButtonNormal htButtonNormalClearBill;
        private HTButtonNormal htButtonNormalChgNum;
        private HTTextBox htTextBoxScanCode;
        private HTLabel htLabel1;
        private HTPanel htPanelSum;
        private HTLabel htLabelGoodsMoney;
        private HTLabel htLabelGoodsNum;
        private HTLabel htLabel3;
        private HTLabel htLabel5;
        private HTDataGridView htDataGridView1;
        private HTLabel htLabel4;
        private HTPanel htPanelGoods;
        private HTLabel htLabel6;
        private HTPanel htPanelGoodsType;
        private HTLabel htLabel8;
        private HTLabel htLabel9;
        private HTLabel htLabel7;
        private HTButtonPanel htButtonPanelGoods;
        private HTButtonPanel htButtonPanelGoodsType;
        private HTButtonNormal htButtonNormalGoodsDiscount;
        /// <summary>
        /// Created inside the components container; OpenWin sets its interval and starts it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The owned components are released only when called with disposing true; the base
            // class then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the screen: the top strip holds the ticket grid with its count and total labels
        /// on the left and the action buttons over the scan box on the right; below a one-pixel
        /// black divider, the goods buttons fill the left and the category buttons sit on the
        /// right. The other thin black labels serve as dividers in the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelT = new HTPanel();
            this.htPanelTopRight = new HTPanel();
            this.htPanelDetail = new HTPanel();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelSum = new HTPanel();
            this.htLabel8 = new HTLabel();
            this.htLabelGoodsMoney = new HTLabel();
            this.htLabelGoodsNum = new HTLabel();
            this.htLabel3 = new HTLabel();
            this.htLabel5 = new HTLabel();
            this.htLabel1 = new HTLabel();
            this.htPanelTopLeft = new HTPanel();
            this.htPanelTools = new HTPanel();
            this.htButtonNormalGoodsDiscount = new HTButtonNormal();
            this.htLabel9 = new HTLabel();
            this.htButtonNormalDel = new HTButtonNormal();
            this.htButtonNormalPay = new HTButtonNormal();
            this.htButtonNormalClearBill = new HTButtonNormal();
            this.htButtonNormalChgNum = new HTButtonNormal();
            this.htButtonNormalGoodsPresent = new HTButtonNormal();
            this.htPanelGoodsCode = new HTPanel();
            this.htLabel7 = new HTLabel();
            this.htTextBoxScanCode = new HTTextBox();
            this.htLabel2 = new HTLabel();
            this.htLabel4 = new HTLabel();
            this.htPanelGoods = new HTPanel();
            this.htButtonPanelGoods = new HTButtonPanel();
            this.htLabel6 = new HTLabel();
            this.htPanelGoodsType = new HTPanel();
            this.htButtonPanelGoodsType = new HTButtonPanel();
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanelMain.SuspendLayout();
            this.htPanelT.SuspendLayout();
            this.htPanelTopRight.SuspendLayout();
            this.htPanelDetail.SuspendLayout();
            ((ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanelTopLeft.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelGoodsCode.SuspendLayout();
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
            this.htPanelMain.Size = new Size(900, 522);
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = Color.Transparent;
            this.htPanelT.Controls.Add(this.htPanelTopRight);
            this.htPanelT.Controls.Add(this.htPanelTopLeft);
            this.htPanelT.Dock = DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelT.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new Point(0, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new Size(900, 240);
            this.htPanelT.TabIndex = 0;
            // 
            // htPanelTopRight
            // 
            this.htPanelTopRight.AutoScroll = true;
            this.htPanelTopRight.BackColor = Color.Transparent;
            this.htPanelTopRight.Controls.Add(this.htPanelDetail);
            this.htPanelTopRight.Dock = DockStyle.Fill;
            this.htPanelTopRight.HTBGAlpha = ((byte)(0));
            this.htPanelTopRight.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopRight.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopRight.HTFrameWidth = 3;
            this.htPanelTopRight.HTRegionPad = new Padding(0);
            this.htPanelTopRight.HTShowFrame = false;
            this.htPanelTopRight.Location = new Point(0, 0);
            this.htPanelTopRight.Name = "htPanelTopRight";
            this.htPanelTopRight.Size = new Size(515, 240);
            this.htPanelTopRight.TabIndex = 1;
            // 
            // htPanelDetail
            // 
            this.htPanelDetail.AutoScroll = true;
            this.htPanelDetail.BackColor = Color.Transparent;
            this.htPanelDetail.Controls.Add(this.htDataGridView1);
            this.htPanelDetail.Controls.Add(this.htPanelSum);
            this.htPanelDetail.Controls.Add(this.htLabel1);
            this.htPanelDetail.Dock = DockStyle.Fill;
            this.htPanelDetail.HTBGAlpha = ((byte)(0));
            this.htPanelDetail.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelDetail.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelDetail.HTFrameWidth = 3;
            this.htPanelDetail.HTRegionPad = new Padding(0);
            this.htPanelDetail.HTShowFrame = false;
            this.htPanelDetail.Location = new Point(0, 0);
            this.htPanelDetail.Name = "htPanelDetail";
            this.htPanelDetail.Size = new Size(515, 240);
            this.htPanelDetail.TabIndex = 3;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new Size(514, 186);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabelGoodsNum);
            this.htPanelSum.Controls.Add(this.htLabel3);
            this.htPanelSum.Controls.Add(this.htLabel5);
            this.htPanelSum.Dock = DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelSum.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new Point(0, 186);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new Size(514, 54);
            this.htPanelSum.TabIndex = 11;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = Color.Black;
            this.htLabel8.Dock = DockStyle.Top;
            this.htLabel8.Font = new Font("宋体", 15F);
            this.htLabel8.Location = new Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new Size(514, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new Point(241, 15);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabelGoodsNum
            // 
            this.htLabelGoodsNum.AutoSize = true;
            this.htLabelGoodsNum.Font = new Font("宋体", 15F);
            this.htLabelGoodsNum.Location = new Point(81, 15);
            this.htLabelGoodsNum.Name = "htLabelGoodsNum";
            this.htLabelGoodsNum.Size = new Size(19, 20);
            this.htLabelGoodsNum.TabIndex = 2;
            this.htLabelGoodsNum.Text = "0";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new Font("宋体", 15F);
            this.htLabel3.Location = new Point(184, 15);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new Size(69, 20);
            this.htLabel3.TabIndex = 1;
            this.htLabel3.Text = "合计：";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new Font("宋体", 15F);
            this.htLabel5.Location = new Point(21, 15);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new Size(69, 20);
            this.htLabel5.TabIndex = 0;
            this.htLabel5.Text = "数量：";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = Color.Black;
            this.htLabel1.Dock = DockStyle.Right;
            this.htLabel1.Font = new Font("宋体", 15F);
            this.htLabel1.Location = new Point(514, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new Size(1, 240);
            this.htLabel1.TabIndex = 2;
            // 
            // htPanelTopLeft
            // 
            this.htPanelTopLeft.AutoScroll = true;
            this.htPanelTopLeft.BackColor = Color.Transparent;
            this.htPanelTopLeft.Controls.Add(this.htPanelTools);
            this.htPanelTopLeft.Controls.Add(this.htPanelGoodsCode);
            this.htPanelTopLeft.Dock = DockStyle.Right;
            this.htPanelTopLeft.HTBGAlpha = ((byte)(0));
            this.htPanelTopLeft.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelTopLeft.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelTopLeft.HTFrameWidth = 3;
            this.htPanelTopLeft.HTRegionPad = new Padding(0);
            this.htPanelTopLeft.HTShowFrame = false;
            this.htPanelTopLeft.Location = new Point(515, 0);
            this.htPanelTopLeft.Name = "htPanelTopLeft";
            this.htPanelTopLeft.Size = new Size(385, 240);
            this.htPanelTopLeft.TabIndex = 0;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsDiscount);
            this.htPanelTools.Controls.Add(this.htLabel9);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Controls.Add(this.htButtonNormalPay);
            this.htPanelTools.Controls.Add(this.htButtonNormalClearBill);
            this.htPanelTools.Controls.Add(this.htButtonNormalChgNum);
            this.htPanelTools.Controls.Add(this.htButtonNormalGoodsPresent);
            this.htPanelTools.Dock = DockStyle.Fill;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelTools.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new Point(0, 0);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new Size(385, 186);
            this.htPanelTools.TabIndex = 3;
            // 
            // htButtonNormalGoodsDiscount
            // 
            this.htButtonNormalGoodsDiscount.BackColor = Color.Transparent;
            this.htButtonNormalGoodsDiscount.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsDiscount.ForeColor = Color.White;
            this.htButtonNormalGoodsDiscount.HTAlphaMouse = 140;
            this.htButtonNormalGoodsDiscount.HTAlphaNormal = 180;
            this.htButtonNormalGoodsDiscount.HTAlphaSelect = 48;
            this.htButtonNormalGoodsDiscount.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsDiscount.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalGoodsDiscount.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalGoodsDiscount.HTColorSelect = Color.White;
            this.htButtonNormalGoodsDiscount.HTColorSelectMouse = Color.White;
            this.htButtonNormalGoodsDiscount.HTImage = null;
            this.htButtonNormalGoodsDiscount.HTRegionPad = new Padding(3);
            this.htButtonNormalGoodsDiscount.HTShowFrame = true;
            this.htButtonNormalGoodsDiscount.HTShowImage = true;
            this.htButtonNormalGoodsDiscount.HTShowSelect = false;
            this.htButtonNormalGoodsDiscount.HTShowText = true;
            this.htButtonNormalGoodsDiscount.HTSysID = "";
            this.htButtonNormalGoodsDiscount.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsDiscount.HTTextDiffImage = 5;
            this.htButtonNormalGoodsDiscount.Location = new Point(265, 21);
            this.htButtonNormalGoodsDiscount.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsDiscount.Name = "htButtonNormalGoodsDiscount";
            this.htButtonNormalGoodsDiscount.Size = new Size(108, 43);
            this.htButtonNormalGoodsDiscount.TabIndex = 18;
            this.htButtonNormalGoodsDiscount.Text = "折  扣";
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = Color.Black;
            this.htLabel9.Dock = DockStyle.Top;
            this.htLabel9.Font = new Font("宋体", 15F);
            this.htLabel9.Location = new Point(0, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new Size(385, 1);
            this.htLabel9.TabIndex = 17;
            // 
            // htButtonNormalDel
            // 
            this.htButtonNormalDel.BackColor = Color.Transparent;
            this.htButtonNormalDel.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalDel.ForeColor = Color.White;
            this.htButtonNormalDel.HTAlphaMouse = 140;
            this.htButtonNormalDel.HTAlphaNormal = 180;
            this.htButtonNormalDel.HTAlphaSelect = 48;
            this.htButtonNormalDel.HTAlphaSelectMouse = 80;
            this.htButtonNormalDel.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalDel.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalDel.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalDel.HTColorSelect = Color.White;
            this.htButtonNormalDel.HTColorSelectMouse = Color.White;
            this.htButtonNormalDel.HTImage = null;
            this.htButtonNormalDel.HTRegionPad = new Padding(3);
            this.htButtonNormalDel.HTShowFrame = true;
            this.htButtonNormalDel.HTShowImage = true;
            this.htButtonNormalDel.HTShowSelect = false;
            this.htButtonNormalDel.HTShowText = true;
            this.htButtonNormalDel.HTSysID = "";
            this.htButtonNormalDel.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalDel.HTTextDiffImage = 5;
            this.htButtonNormalDel.Location = new Point(23, 70);
            this.htButtonNormalDel.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htButtonNormalPay
            // 
            this.htButtonNormalPay.BackColor = Color.Transparent;
            this.htButtonNormalPay.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalPay.ForeColor = Color.White;
            this.htButtonNormalPay.HTAlphaMouse = 140;
            this.htButtonNormalPay.HTAlphaNormal = 180;
            this.htButtonNormalPay.HTAlphaSelect = 48;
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
            this.htButtonNormalPay.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalPay.HTTextDiffImage = 5;
            this.htButtonNormalPay.Location = new Point(144, 70);
            this.htButtonNormalPay.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalPay.Name = "htButtonNormalPay";
            this.htButtonNormalPay.Size = new Size(229, 95);
            this.htButtonNormalPay.TabIndex = 9;
            this.htButtonNormalPay.Text = "付  款";
            // 
            // htButtonNormalClearBill
            // 
            this.htButtonNormalClearBill.BackColor = Color.Transparent;
            this.htButtonNormalClearBill.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalClearBill.ForeColor = Color.White;
            this.htButtonNormalClearBill.HTAlphaMouse = 140;
            this.htButtonNormalClearBill.HTAlphaNormal = 180;
            this.htButtonNormalClearBill.HTAlphaSelect = 48;
            this.htButtonNormalClearBill.HTAlphaSelectMouse = 80;
            this.htButtonNormalClearBill.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalClearBill.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalClearBill.HTColorSelect = Color.White;
            this.htButtonNormalClearBill.HTColorSelectMouse = Color.White;
            this.htButtonNormalClearBill.HTImage = null;
            this.htButtonNormalClearBill.HTRegionPad = new Padding(3);
            this.htButtonNormalClearBill.HTShowFrame = true;
            this.htButtonNormalClearBill.HTShowImage = true;
            this.htButtonNormalClearBill.HTShowSelect = false;
            this.htButtonNormalClearBill.HTShowText = true;
            this.htButtonNormalClearBill.HTSysID = "";
            this.htButtonNormalClearBill.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalClearBill.HTTextDiffImage = 5;
            this.htButtonNormalClearBill.Location = new Point(23, 122);
            this.htButtonNormalClearBill.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalClearBill.Name = "htButtonNormalClearBill";
            this.htButtonNormalClearBill.Size = new Size(108, 43);
            this.htButtonNormalClearBill.TabIndex = 6;
            this.htButtonNormalClearBill.Text = "撤  单";
            // 
            // htButtonNormalChgNum
            // 
            this.htButtonNormalChgNum.BackColor = Color.Transparent;
            this.htButtonNormalChgNum.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalChgNum.ForeColor = Color.White;
            this.htButtonNormalChgNum.HTAlphaMouse = 140;
            this.htButtonNormalChgNum.HTAlphaNormal = 180;
            this.htButtonNormalChgNum.HTAlphaSelect = 48;
            this.htButtonNormalChgNum.HTAlphaSelectMouse = 80;
            this.htButtonNormalChgNum.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalChgNum.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalChgNum.HTColorSelect = Color.White;
            this.htButtonNormalChgNum.HTColorSelectMouse = Color.White;
            this.htButtonNormalChgNum.HTImage = null;
            this.htButtonNormalChgNum.HTRegionPad = new Padding(3);
            this.htButtonNormalChgNum.HTShowFrame = true;
            this.htButtonNormalChgNum.HTShowImage = true;
            this.htButtonNormalChgNum.HTShowSelect = false;
            this.htButtonNormalChgNum.HTShowText = true;
            this.htButtonNormalChgNum.HTSysID = "";
            this.htButtonNormalChgNum.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalChgNum.HTTextDiffImage = 5;
            this.htButtonNormalChgNum.Location = new Point(23, 19);
            this.htButtonNormalChgNum.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalChgNum.Name = "htButtonNormalChgNum";
            this.htButtonNormalChgNum.Size = new Size(108, 43);
            this.htButtonNormalChgNum.TabIndex = 4;
            this.htButtonNormalChgNum.Text = "数  量";
            // 
            // htButtonNormalGoodsPresent
            // 
            this.htButtonNormalGoodsPresent.BackColor = Color.Transparent;
            this.htButtonNormalGoodsPresent.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalGoodsPresent.ForeColor = Color.White;
            this.htButtonNormalGoodsPresent.HTAlphaMouse = 140;
            this.htButtonNormalGoodsPresent.HTAlphaNormal = 180;
            this.htButtonNormalGoodsPresent.HTAlphaSelect = 48;
            this.htButtonNormalGoodsPresent.HTAlphaSelectMouse = 80;
            this.htButtonNormalGoodsPresent.HTColorFrame = SystemColors.Highlight;
            this.htButtonNormalGoodsPresent.HTColorMouse = Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorNormal = Color.ForestGreen;
            this.htButtonNormalGoodsPresent.HTColorSelect = Color.White;
            this.htButtonNormalGoodsPresent.HTColorSelectMouse = Color.White;
            this.htButtonNormalGoodsPresent.HTImage = null;
            this.htButtonNormalGoodsPresent.HTRegionPad = new Padding(3);
            this.htButtonNormalGoodsPresent.HTShowFrame = true;
            this.htButtonNormalGoodsPresent.HTShowImage = true;
            this.htButtonNormalGoodsPresent.HTShowSelect = false;
            this.htButtonNormalGoodsPresent.HTShowText = true;
            this.htButtonNormalGoodsPresent.HTSysID = "";
            this.htButtonNormalGoodsPresent.HTTextAlign = HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalGoodsPresent.HTTextDiffImage = 5;
            this.htButtonNormalGoodsPresent.Location = new Point(144, 21);
            this.htButtonNormalGoodsPresent.Margin = new Padding(10, 3, 3, 3);
            this.htButtonNormalGoodsPresent.Name = "htButtonNormalGoodsPresent";
            this.htButtonNormalGoodsPresent.Size = new Size(108, 43);
            this.htButtonNormalGoodsPresent.TabIndex = 3;
            this.htButtonNormalGoodsPresent.Text = "赠  送";
            // 
            // htPanelGoodsCode
            // 
            this.htPanelGoodsCode.AutoScroll = true;
            this.htPanelGoodsCode.BackColor = Color.Transparent;
            this.htPanelGoodsCode.Controls.Add(this.htLabel7);
            this.htPanelGoodsCode.Controls.Add(this.htTextBoxScanCode);
            this.htPanelGoodsCode.Controls.Add(this.htLabel2);
            this.htPanelGoodsCode.Dock = DockStyle.Bottom;
            this.htPanelGoodsCode.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsCode.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsCode.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsCode.HTFrameWidth = 3;
            this.htPanelGoodsCode.HTRegionPad = new Padding(0);
            this.htPanelGoodsCode.HTShowFrame = false;
            this.htPanelGoodsCode.Location = new Point(0, 186);
            this.htPanelGoodsCode.Name = "htPanelGoodsCode";
            this.htPanelGoodsCode.Size = new Size(385, 54);
            this.htPanelGoodsCode.TabIndex = 1;
            // 
            // htLabel7
            // 
            this.htLabel7.BackColor = Color.Black;
            this.htLabel7.Dock = DockStyle.Top;
            this.htLabel7.Font = new Font("宋体", 15F);
            this.htLabel7.Location = new Point(0, 0);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new Size(385, 1);
            this.htLabel7.TabIndex = 4;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new Point(114, 10);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new Size(259, 30);
            this.htTextBoxScanCode.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new Font("宋体", 15F);
            this.htLabel2.Location = new Point(19, 15);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new Size(89, 20);
            this.htLabel2.TabIndex = 1;
            this.htLabel2.Text = "条码录单";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = Color.Black;
            this.htLabel4.Dock = DockStyle.Top;
            this.htLabel4.Font = new Font("宋体", 15F);
            this.htLabel4.Location = new Point(0, 240);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new Size(900, 1);
            this.htLabel4.TabIndex = 3;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelGoods);
            this.htPanelGoods.Controls.Add(this.htLabel6);
            this.htPanelGoods.Dock = DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoods.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new Point(0, 241);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new Size(596, 281);
            this.htPanelGoods.TabIndex = 6;
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.BackColor = Color.Transparent;
            this.htButtonPanelGoods.BorderStyle = BorderStyle.FixedSingle;
            this.htButtonPanelGoods.CurrButton = null;
            this.htButtonPanelGoods.Dock = DockStyle.Fill;
            this.htButtonPanelGoods.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoods.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoods.HTButtonAlphaSelect = 48;
            this.htButtonPanelGoods.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoods.HTButtonColorFrame = SystemColors.ControlDarkDark;
            this.htButtonPanelGoods.HTButtonColorMouse = Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorNormal = Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelect = Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelectMouse = Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonDiff = 10;
            this.htButtonPanelGoods.HTButtonImage = null;
            this.htButtonPanelGoods.HTButtonRegionPad = new Padding(5);
            this.htButtonPanelGoods.HTButtonShowFrame = true;
            this.htButtonPanelGoods.HTButtonShowImage = true;
            this.htButtonPanelGoods.HTButtonShowSelect = true;
            this.htButtonPanelGoods.HTButtonShowText = true;
            this.htButtonPanelGoods.HTButtonSize = new Size(130, 60);
            this.htButtonPanelGoods.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new Size(595, 281);
            this.htButtonPanelGoods.TabIndex = 186;
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = Color.Black;
            this.htLabel6.Dock = DockStyle.Right;
            this.htLabel6.Font = new Font("宋体", 15F);
            this.htLabel6.Location = new Point(595, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new Size(1, 281);
            this.htLabel6.TabIndex = 1;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelGoodsType);
            this.htPanelGoodsType.Dock = DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = Color.FromArgb(128, 255, 255, 255);
            this.htPanelGoodsType.HTColorNormal = Color.FromArgb(0, 255, 255, 255);
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new Point(596, 241);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new Size(304, 281);
            this.htPanelGoodsType.TabIndex = 5;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.BackColor = Color.Transparent;
            this.htButtonPanelGoodsType.BorderStyle = BorderStyle.FixedSingle;
            this.htButtonPanelGoodsType.CurrButton = null;
            this.htButtonPanelGoodsType.Dock = DockStyle.Fill;
            this.htButtonPanelGoodsType.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoodsType.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoodsType.HTButtonAlphaSelect = 200;
            this.htButtonPanelGoodsType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoodsType.HTButtonColorFrame = SystemColors.ControlDarkDark;
            this.htButtonPanelGoodsType.HTButtonColorMouse = Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorNormal = Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelect = Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelectMouse = Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonDiff = 10;
            this.htButtonPanelGoodsType.HTButtonImage = null;
            this.htButtonPanelGoodsType.HTButtonRegionPad = new Padding(5);
            this.htButtonPanelGoodsType.HTButtonShowFrame = true;
            this.htButtonPanelGoodsType.HTButtonShowImage = true;
            this.htButtonPanelGoodsType.HTButtonShowSelect = true;
            this.htButtonPanelGoodsType.HTButtonShowText = true;
            this.htButtonPanelGoodsType.HTButtonSize = new Size(130, 60);
            this.htButtonPanelGoodsType.HTButtonTextAlign = HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new Size(304, 281);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // HTFrmSLSellGoods
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.Name = "HTFrmSLSellGoods";
            this.Size = new Size(900, 560);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelT.ResumeLayout(false);
            this.htPanelTopRight.ResumeLayout(false);
            this.htPanelDetail.ResumeLayout(false);
            ((ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanelTopLeft.ResumeLayout(false);
            this.htPanelTools.ResumeLayout(false);
            this.htPanelGoodsCode.ResumeLayout(false);
            this.htPanelGoodsCode.PerformLayout();
            this.htPanelGoods.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
