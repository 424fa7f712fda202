/*
 * A point-of-sale form that adds goods sales to an open bill. The cashier first chooses a bill in
 * one of two ways: by typing hand-card text or a bill number into the record box, or by picking
 * from a browse dialog; only bills whose status is ToPay are accepted. The shop's sellable goods
 * are loaded into a type button panel and a goods button panel, and clicking a goods button or
 * scanning a barcode adds or increments a pending line in _listSellGoods. The quantity, delete,
 * present and discount buttons act on the grid's current row, then rebind the grid, restore the
 * selection and recompute the totals. Save passes all lines and the bill's record number to the
 * goods service, then clears the form and reloads; a timer reloads goods only while no lines are
 * pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSLGoodsSell : HTBaseWin03
    {
        #region 声明
        /// <summary>
        /// Resolves a bill in three ways: from a hand card's SysID, from a typed bill number, or as
        /// a list of bills not yet checked out for the browse dialog.
        /// </summary>
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();     //业务逻辑(账单)
        /// <summary>
        /// Looks up a hand card from the typed text; a null result makes QueryBillRecord treat the
        /// same text as a bill number.
        /// </summary>
        private BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();

        /// <summary>
        /// The chosen bill, null until QueryBillRecord or BrowBillRecord succeeds; ResetData sets
        /// it back to null, and SaveData refuses to save while it is null.
        /// </summary>
        private BSBillMasterInfo _modelBillMaster = null;//账单
        /// <summary>
        /// Pending sale lines for the current bill. FillSellGoods binds the grid to this list,
        /// SetTotal sums it, and the timer refreshes goods only while it is empty.
        /// </summary>
        private List<SLSellGoodsInfo> _listSellGoods = new List<SLSellGoodsInfo>();
        
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();        //业务逻辑(商品类型)
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();                    //业务逻辑(商品)
        private BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();        //业务逻辑(门店商品)
        /// <summary>
        /// Used in two places: QueryData loads the sellable types and goods, and SaveData writes
        /// the lines against the bill.
        /// </summary>
        private SVRGoods _SVRSellGoods = SVRGoods.GetInstance();                    //业务逻辑(销售商品)
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();        //业务逻辑(销售商品)
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();                        //业务逻辑(操作日志)

        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();                 //服务(登录)

        /// <summary>
        /// Stays null until the first successful QueryData, which replaces it with the filtered
        /// type list.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType = null;        //类型数据集
        /// <summary>
        /// Holds the filtered goods list. Button clicks and scans look goods up here, and the
        /// quantity, present and discount actions read unit and permission flags from it.
        /// </summary>
        private List<SLGoodsInfo> _listGoods = new List<SLGoodsInfo>();                //商品数据集
        /// <summary>
        /// Stays SellPrice1 when the shop's stored value matches none of the three tiers.
        /// </summary>
        private HTGoodsSellPriceType _ShopSellPrice = HTGoodsSellPriceType.SellPrice1;  //门店售卖价

        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();                  //业务逻辑(参数)
        /// <summary>
        /// Measured in seconds. OpenWin replaces it with the configured value and multiplies it by
        /// 1000 for the timer, so 30 becomes an interval of 30000 ms.
        /// </summary>
        private int _nUpdateStorageTime = 30;                                       //刷新库存时间
        /// <summary>
        /// When true, each further click on the same goods adds another default unit. When false,
        /// only the first click sets the quantity.
        /// </summary>
        private bool _bClickGoodsAdd = true;     //商品再次点击数量+1
        #endregion

        #region 初始化
        /// <summary>
        /// The handlers are wired after InitializeComponent because the controls must exist first.
        /// InitWin and OpenWin then run inside the constructor, so data is loaded before the form
        /// is shown.
        /// </summary>
        public HTFrmSLGoodsSell()
        {
            InitializeComponent();

            this.htButtonNormalBrow.Click += new EventHandler(htButtonNormalBrow_Click);
            this.htTextBoxRecordNo.KeyDown += new KeyEventHandler(htTextBoxRecordNo_KeyDown);
            this.htButtonPanelGoodsType.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoodsType_ItemClick);
            this.htButtonPanelGoods.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoods_ItemClick);
            this.htTextBoxScanCode.KeyDown += new KeyEventHandler(htTextBoxScanCode_KeyDown);
            this.htButtonNormalChgNum.Click += new EventHandler(htButtonNormalChgNum_Click);
            this.htButtonNormalDel.Click += new EventHandler(htButtonNormalDel_Click);
            this.htButtonNormalGoodsPresent.Click += new EventHandler(htButtonNormalGoodsPresent_Click);
            this.htButtonNormalGoodsDiscount.Click += new EventHandler(htButtonNormalGoodsDiscount_Click);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.timer1.Tick += new EventHandler(timer1_Tick);

            // InitWin clears all state before OpenWin loads goods and starts the timer.
            InitWin();
            OpenWin();
        }
        //加载窗体
        private void InitWin()
        {
            // Clears the labels, the bill and the pending lines, and binds the grid to the empty
            // list.
            ResetData();
        }
        //打开窗口
        private void OpenWin()
        {
            string strNote = "进入窗口 ★商品销售";
            // Writes an open-window entry to the operation log.
            _BLLLog.Add(strNote, HTLogType.OpenWin, "");

            // Both settings are read before the timer starts, so the interval uses the configured
            // refresh time and not the default of 30.
            _nUpdateStorageTime = _BLLSellGoods.GetRefreshStorageTime();
            _bClickGoodsAdd = _BLLSellGoods.IsClickAddGoods();

            timer1.Interval = _nUpdateStorageTime * 1000;
            timer1.Start();
            // The price tier must be set before QueryData, because ChgGoodsType prices every goods
            // button through GetGoodsSellPrice, which reads _ShopSellPrice.
            GetShopSellPriceType();
            QueryData();
            this.htTextBoxRecordNo.Focus();
        }
            
        //复位数据
        private void ResetData()
        {
            // Clears the bill header shown on the left panel: record number, deposit and sign.
            this.htTextBoxRecordNo.Text = "";
            this.htLabelBillRecordNo.Text = "";
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";
            
            // Dropping the bill and clearing the lines together keeps SaveData from saving lines
            // against a bill they were not entered for.
            _modelBillMaster = null;
            _listSellGoods.Clear();
            // Rebinds the grid so it shows the now-empty list.
            FillSellGoods();

            this.htLabelGoodsNum.Text = "0";
            this.htLabelGoodsMoney.Text = "0.00";
            this.htTextBoxScanCode.Text = "";
            this.htTextBoxRecordNo.Focus();
        }

        //指定账单
        private void SetBillRecord(BSBillMasterInfo model)
        {
            // Any lines pending for the previously chosen bill are discarded when another bill is
            // set.
            ResetData();

            _modelBillMaster = model;
            this.htLabelBillRecordNo.Text = _modelBillMaster.RecordNo;
            // The deposit is shown with two decimals, so 100 displays as 100.00.
            this.htLabelDeposit.Text = _modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRecordSign.Text = _modelBillMaster.RecordSign;
            // Focus moves to the barcode box so scanning can start right after a bill is chosen.
            this.htTextBoxScanCode.Focus();
        }

        //查询账单
        private void QueryBillRecord()
        {
            // The text is read and then cleared at once, so the box is empty whether the lookup
            // succeeds or fails.
            string carid = htTextBoxRecordNo.Text;
            htTextBoxRecordNo.Clear();

            BSBillMasterInfo model = null;
            try
            {
                // The input is tried as hand-card text first. When a card is found it must be in
                // use and linked to a bill through its SysID; otherwise the same text is looked up
                // as a bill number.
                SptHandCardInfo hcinfo = _BLLHandCard.GetModelByCardInfo(carid);
                if (hcinfo != null)
                {
                    // An unused card and an in-use card with no bill both give the same message.
                    if (hcinfo.IsUse == false)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }

                    model = _BLLBillMaster.GetModelByHandCard(hcinfo.SysID);
                    if (model == null)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }
                }
                else
                {
                    model = _BLLBillMaster.GetModel(carid);
                    if (model == null)
                    {
                        WriteMsg("账单输入有误！", true);
                        return;
                    }
                }


                // Only bills in ToPay status are accepted. On any failure SetBillRecord is not
                // called, so the previously chosen bill and its lines stay as they were.
                if (model.BillStatus != Convert.ToInt32(HTBillStatus.ToPay))
                {
                    WriteMsg("账单状态有误！", true);
                    return;
                }

                SetBillRecord(model);
            }
            catch (Exception exp)
            {
                // An exception from any lookup is shown as a message, and the form state is left
                // unchanged.
                WriteMsg(exp.Message, true);
            }
        }

        //查看账单
        private void BrowBillRecord()
        {
            // The list is fetched fresh on each browse and handed to the dialog through its public
            // field. The chosen bill is read back from _model only when the dialog returns OK.
            List<BSBillMasterInfo> listModel = _BLLBillMaster.GetModelListNoCheckOut(true);
            HTFrmBrowBillMaster frm = new HTFrmBrowBillMaster();
            frm._listModel = listModel;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BSBillMasterInfo model = frm._model;
                // Choosing a bill here also resets the pending lines, through SetBillRecord.
                SetBillRecord(model);
            }
        }

        //查看门店售卖价
        private void GetShopSellPriceType()
        {
            // The shop id comes from a global string through Guid.Parse. The integer result is
            // compared with each tier separately, and at most one comparison can match.
            int nShopSellPrice = _BLLShopGoods.GetGoodsSellPriceType(Guid.Parse(HTGlobalInfo.gsShopSysID));
            if (nShopSellPrice == Convert.ToInt32(HTGoodsSellPriceType.SellPrice1))
            {
                _ShopSellPrice = HTGoodsSellPriceType.SellPrice1;
            }
            if (nShopSellPrice == Convert.ToInt32(HTGoodsSellPriceType.SellPrice2))
            {
                _ShopSellPrice = HTGoodsSellPriceType.SellPrice2;
            }
            if (nShopSellPrice == Convert.ToInt32(HTGoodsSellPriceType.SellPrice3))
            {
                _ShopSellPrice = HTGoodsSellPriceType.SellPrice3;
            }
        }

        //获得商品售价
        private decimal GetGoodsSellPrice(SLGoodsInfo info, bool bIsEmp = false)
        {
            // With bIsEmp true the employee price of the same tier is returned; every caller in
            // this form uses the default of false. An unknown tier gives 0.00.
            if (_ShopSellPrice == HTGoodsSellPriceType.SellPrice1)
            {
                return bIsEmp ? info.SellEmpPrice1 : info.SellPrice1;
            }
            if (_ShopSellPrice == HTGoodsSellPriceType.SellPrice2)
            {
                return bIsEmp ? info.SellEmpPrice2 : info.SellPrice2;
            }
            if (_ShopSellPrice == HTGoodsSellPriceType.SellPrice3)
            {
                return bIsEmp ? info.SellEmpPrice3 : info.SellPrice3;
            }
            return 0.00m;
        }

        //查询数据
        private void QueryData()
        {
            // Clears any earlier message before loading.
            WriteMsg("", false);

            string strError = "";
            List<SLGoodsTypeInfo> listGoodsType = new List<SLGoodsTypeInfo>();
            List<SLGoodsInfo> listGoods = new List<SLGoodsInfo>();

            try
            {
                // Both lists are filled through out parameters. On an exception the method returns
                // before assignment, so the previous lists and buttons stay in place.
                _SVRSellGoods.GetShopGoodsCanSell(Guid.Parse(HTGlobalInfo.gsShopSysID),
                                                    out listGoodsType, out listGoods);
            }
            catch (Exception exp)
            {
                strError = exp.Message;
                WriteMsg(strError, true);
                return;
            }

            _listGoodsType = listGoodsType;
            _listGoods = listGoods;
            // Keeps goods that are not stock-tracked, or that are stock-tracked with stock above
            // zero. A stock-tracked item with StorageValue 0 is dropped and can then be neither
            // clicked nor scanned.
            _listGoods = _listGoods.Where(a => a.CanStore == false || a.StorageValue > 0).ToList();
            // Types left with no goods after the filter are removed, so no empty type button
            // appears. This filter must run after the goods filter.
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            FillGoodsType();
        }

        //填充类型
        private void FillGoodsType()
        {
            // The panel is cleared first, so each refresh rebuilds the buttons instead of adding
            // duplicates.
            this.htButtonPanelGoodsType.ClearButton();

            foreach (SLGoodsTypeInfo info in _listGoodsType)
            {
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }

            // When no type survives the filter, no type is selected.
            if (_listGoodsType.Count > 0)
            {
                this.htButtonPanelGoodsType.SelectButton(0);
            }
        }

        //更改类型
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // The goods panel is cleared before the goods of the chosen type are added.
            this.htButtonPanelGoods.ClearButton();

            // The string id comes from a button built with info.SysID.ToString() in FillGoodsType,
            // so both sides use the same Guid format.
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();
            decimal nPrice = 0.00m;
            string strContext = "";

            foreach (SLGoodsInfo info in listGoods)
            {
                nPrice = GetGoodsSellPrice(info);
                // Button text has three lines: goods number, name and price with two decimals, so
                // a price of 12.5 shows as 12.50. Stock-tracked goods get a fourth line with the
                // current stock.
                strContext = info.GoodsNo + "\r\n" +
                             info.GoodsName + "\r\n" +
                             nPrice.ToString("0.00");
                if (info.CanStore == true)
                {
                    strContext = strContext + "\r\n" + info.StorageValue;
                }
                // The button's id is the goods SysID string, which SellGoods(string) later matches
                // against _listGoods.
                AddGoods(info.SysID.ToString(), strContext);
            }
        }

        //增加商品类型
        private void AddGoodsType(string strSysID, string strActName)
        {
            // The first argument becomes the button's HTSysID, which
            // htButtonPanelGoodsType_ItemClick passes on to ChgGoodsType.
            this.htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }

        //增加商品
        private void AddGoods(string strSysID, string strPayModeName)
        {
            // The second argument is the multi-line button text built in ChgGoodsType.
            this.htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }

        //填充销售商品
        private void FillSellGoods()
        {
            // BeginInit here pairs with EndInit at the end of the method, so the rebinding and
            // column setup happen as one batch.
            htDataGridView1.BeginInit();

            //数据集
            List<SLSellGoodsInfo> list = new List<SLSellGoodsInfo>();
            // Each call binds a new BindingCollection built over _listSellGoods. This makes
            // changes to the list show in the grid; callers that need a row selected call
            // PointCurrSellGoods afterwards.
            htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(list);
            htDataGridView1.DataSource = new BindingCollection<SLSellGoodsInfo>(_listSellGoods);

            //表格格式
            htDataGridView1.AutoGenerateColumns = false;                                                  // 不自动产生列
            htDataGridView1.AllowUserToAddRows = false;                                                   // 不允许添加
            htDataGridView1.AllowUserToDeleteRows = false;                                                // 不允许删除
            htDataGridView1.AllowUserToOrderColumns = true;                                               // 允许改变列显示顺序
            htDataGridView1.AllowUserToResizeColumns = true;                                              // 允许改变列宽            
            htDataGridView1.AllowUserToResizeRows = false;                                               // 不允许改变行高
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);                           // 四边边距
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                        // 换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;                   // 不改变列宽                       
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;                         // 不改变行高
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; // 钉轴高度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; // 行宽
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;                      // 最多选中一行 
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;                                                     // 钉轴高度   

            //隐藏所有列(为了显示列显示顺序)
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                // This runs only while the SysID column is still visible. Once every column has
                // been hidden, SysID stays hidden, so later refills skip the loop.
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }

            // The column names below must exist in the grid; a name lookup that finds no column
            // returns null. Every column is made read-only, so all edits go through the buttons.
            DataGridViewColumn GoodsTypeName = htDataGridView1.Columns["GoodsTypeName"];
            GoodsTypeName.HeaderText = "类型";
            GoodsTypeName.Width = 120;
            GoodsTypeName.ReadOnly = true;
            GoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn GoodsNoName = htDataGridView1.Columns["GoodsNoName"];
            GoodsNoName.HeaderText = "商品名称";
            GoodsNoName.Width = 200;
            GoodsNoName.ReadOnly = true;
            GoodsNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GoodsNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn GoodsUnitName = htDataGridView1.Columns["GoodsUnitName"];
            GoodsUnitName.HeaderText = "单位";
            GoodsUnitName.Width = 70;
            GoodsUnitName.ReadOnly = true;
            GoodsUnitName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GoodsUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn SellNum = htDataGridView1.Columns["SellNum"];
            SellNum.HeaderText = "数量";
            SellNum.Width = 60;
            SellNum.ReadOnly = true;
            // Quantities always show two decimals, so 3 appears as 3.00.
            SellNum.DefaultCellStyle.Format = "0.00";
            SellNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            SellNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn RealValue = htDataGridView1.Columns["RealValue"];
            RealValue.HeaderText = "金额";
            RealValue.Width = 100;
            RealValue.ReadOnly = true;
            RealValue.DefaultCellStyle.Format = "0.00";
            RealValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            RealValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn SellPrice = htDataGridView1.Columns["SellPrice"];
            SellPrice.HeaderText = "单价";
            SellPrice.Width = 80;
            SellPrice.ReadOnly = true;
            SellPrice.DefaultCellStyle.Format = "0.00";
            SellPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            SellPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn AddPrice = htDataGridView1.Columns["AddPrice"];
            AddPrice.HeaderText = "加价";
            AddPrice.Width = 80;
            AddPrice.ReadOnly = true;
            AddPrice.DefaultCellStyle.Format = "0.00";
            AddPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            AddPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn CostValue = htDataGridView1.Columns["CostValue"];
            CostValue.HeaderText = "原价";
            CostValue.Width = 100;
            CostValue.ReadOnly = true;
            CostValue.DefaultCellStyle.Format = "0.00";
            CostValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            CostValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn DiscountValue = htDataGridView1.Columns["DiscountValue"];
            DiscountValue.HeaderText = "折扣";
            DiscountValue.Width = 100;
            DiscountValue.ReadOnly = true;
            DiscountValue.DefaultCellStyle.Format = "0.00";
            DiscountValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            DiscountValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn PresentValue = htDataGridView1.Columns["PresentValue"];
            PresentValue.HeaderText = "免单";
            PresentValue.Width = 100;
            PresentValue.ReadOnly = true;
            PresentValue.DefaultCellStyle.Format = "0.00";
            PresentValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            PresentValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            DataGridViewColumn CreateBy = htDataGridView1.Columns["CreateBy"];
            CreateBy.HeaderText = "创建人";
            CreateBy.Width = 140;
            CreateBy.ReadOnly = true;
            CreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn SellTime = htDataGridView1.Columns["SellTime"];
            SellTime.HeaderText = "销售时间";
            SellTime.Width = 150;
            SellTime.ReadOnly = true;
            // Sale times show to the second in 24-hour form.
            SellTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            SellTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SellTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn Remark = htDataGridView1.Columns["Remark"];
            Remark.HeaderText = "备注";
            Remark.Width = 300;
            Remark.ReadOnly = true;
            Remark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Remark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列顺序
            List<string> listColumnName = new List<string>();
            // This list sets the display order of the columns.
            listColumnName.Add("GoodsTypeName");
            listColumnName.Add("GoodsNoName");
            listColumnName.Add("GoodsUnitName");
            listColumnName.Add("SellNum");
            listColumnName.Add("RealValue");
            listColumnName.Add("SellPrice");
            listColumnName.Add("AddPrice");
            listColumnName.Add("CostValue");
            listColumnName.Add("DiscountValue");
            listColumnName.Add("PresentValue");
            listColumnName.Add("CreateBy");
            listColumnName.Add("SellTime");
            listColumnName.Add("Remark");
            int i = 0;
            foreach (string strColumnName in listColumnName)
            {
                // Post-increment gives the first name index 0 and the last, Remark, index 12.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, (i++));
            }

            htDataGridView1.EndInit();
        }

        //扫描商品
        private void ScanGoods(string strScanCode)
        {
            // Matches the exact barcode against the filtered list, so out-of-stock items report as
            // missing. No match and more than one match are both errors, and nothing is added.
            List<SLGoodsInfo> listInfo = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();
            if (listInfo.Count == 0)
            {
                string strError = "条码不存在或无权售卖！";
                WriteMsg(strError, true);
                return;
            }
            if (listInfo.Count > 1)
            {
                string strError = "条码有重复，请检查！";
                WriteMsg(strError, true);
                return;
            }
            SellGoods(listInfo[0]);
        }

        //售卖商品
        private void SellGoods(string strGoodsSysID)
        {
            // Matches the button's id against each goods SysID without regard to case.
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();
            SellGoods(listGoods[0]);
        }

        //售卖商品
        private void SellGoods(SLGoodsInfo info)
        {
            SLSellGoodsInfo modelSellGoods = null;
            // A line is reused only when it is uncommitted, has no discount, present or added
            // price, and is for the same goods. After a line has been discounted or given away,
            // the next click on that goods opens a new line.
            List<SLSellGoodsInfo> listFind = _listSellGoods.Where(a => a.IsCommit == false &&
                                                                        a.DiscountValue == 0.00m &&
                                                                        a.PresentValue == 0.00m &&
                                                                        a.AddPrice == 0.00m &&
                                                                        a.Goods == info.SysID).ToList();
            if (listFind.Count == 0)
            {
                // A new line takes its part, shop and operator from the global session values, and
                // its goods details from the chosen item.
                modelSellGoods = new SLSellGoodsInfo();
                modelSellGoods.SysID = Guid.NewGuid();
                modelSellGoods.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                modelSellGoods.RowUDTime = DateTime.Now;
                modelSellGoods.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelSellGoods.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelSellGoods.Goods = info.SysID;
                modelSellGoods.GoodsNo = info.GoodsNo;
                modelSellGoods.GoodsName = info.GoodsName;
                modelSellGoods.GoodsType = info.GoodsType;
                modelSellGoods.GoodsTypeName = info.GoodsTypeName;
                modelSellGoods.GoodsUnitName = info.UnitName;
                modelSellGoods.CanStore = info.CanStore;
                modelSellGoods.SellTime = DateTime.Now;
                // The price is fixed from the shop's tier at the moment the line is created.
                modelSellGoods.SellPrice = GetGoodsSellPrice(info);
                modelSellGoods.AddPrice = 0.00m;
                modelSellGoods.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelSellGoods.CreateDay = DateTime.Now;
                modelSellGoods.Remark = "";
                modelSellGoods.IsCommit = false;

                _listSellGoods.Add(modelSellGoods);
            }
            else if (listFind.Count > 0)
            {
                // The first matching line is the one that gets incremented.
                modelSellGoods = listFind[0];
            }

            // A line still at 0.00 always gets one default unit. An existing line grows only when
            // _bClickGoodsAdd is on: with UnitDefaultNum 1, two clicks give 2 with the setting on
            // and 1 with it off.
            if(modelSellGoods.SellNum == 0.00m)
            {
                modelSellGoods.SellNum += info.UnitDefaultNum;
            }
            else if(_bClickGoodsAdd)
            {
                modelSellGoods.SellNum += info.UnitDefaultNum;
            }          
            // Cost and real amounts are recomputed from the model's computed properties after
            // every quantity change.
            modelSellGoods.CostValue = modelSellGoods.ComputerCostValue;
            modelSellGoods.RealValue = modelSellGoods.ComputerRealValue;
            modelSellGoods.Computer = HTGlobalInfo.gsComputer;
            modelSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
            modelSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelSellGoods.ModifyDay = DateTime.Now;
            // Every edit ends with the same three steps: rebind the grid, select the edited line
            // again, then refresh the totals.
            FillSellGoods();
            PointCurrSellGoods(modelSellGoods);
            SetTotal();
        }

        //设定合计
        private void SetTotal()
        {
            // Sums quantity and real amount over all lines, given-away lines included. Lines of 1
            // and 2.5 show 3.50 as the total quantity.
            decimal nGoodsNum = 0.00m, nRealValue = 0.00m;
            foreach (SLSellGoodsInfo info in _listSellGoods)
            {
                nGoodsNum += info.SellNum;
                nRealValue += info.RealValue;
            }
            this.htLabelGoodsNum.Text = nGoodsNum.ToString("0.00");
            this.htLabelGoodsMoney.Text = nRealValue.ToString("0.00");
        }


        //——修改数量数量
        private void ChgGoodsNum()
        {
            WriteMsg("", false);
            // Returns quietly when nothing is bound or the grid has no rows.
            if (this.htDataGridView1.DataSource == null) return;
            BindingManagerBase mb = this.BindingContext[this.htDataGridView1.DataSource];
            if (mb.Count == 0) return;

            // The binding manager's Current is the grid's selected row.
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)mb.Current;
            // Returns without a message when the line's goods is no longer in _listGoods, for
            // example after a reload dropped it.
            SLGoodsInfo info = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (info == null)
            {
                return;
            }

            HTFrmChgNum frm = new HTFrmChgNum();
            frm.ShowTitle = currSellGoods.GoodsNoName;
            frm.HTIsDecimal = info.UnitIsDecimal;
            frm.HTDecimalNum = info.UnitDecimalNum;
            // The dialog range comes from the unit's default quantity. For a default of 0.5 the
            // minimum is 0.5, the maximum is 50000 and the step is 0.5.
            frm.HTMinValue = info.UnitDefaultNum;
            frm.HTMaxValue = info.UnitDefaultNum * 100000;
            frm.HTIncremen = info.UnitDefaultNum;
            frm.HTCurrValue = currSellGoods.SellNum;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result writes the value back, and the amounts are then recomputed.
                currSellGoods.SellNum = frm.HTCurrValue;
                currSellGoods.CostValue = currSellGoods.ComputerCostValue;
                currSellGoods.RealValue = currSellGoods.ComputerRealValue;
                currSellGoods.Computer = HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                currSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay = DateTime.Now;
                FillSellGoods();
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        //——删除商品
        private void DelGoods()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null) return;
            BindingManagerBase mb = this.BindingContext[this.htDataGridView1.DataSource];
            if (mb.Count == 0) return;

            SLSellGoodsInfo model = (SLSellGoodsInfo)mb.Current;
            // Removes the current row's line from _listSellGoods.
            _listSellGoods.Remove(model);

            // No row is selected again after a delete; only the grid and the totals are refreshed.
            FillSellGoods();
            SetTotal();
        }

        //——商品赠送
        private void GoodsPresent()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null) return;
            BindingManagerBase mb = this.BindingContext[this.htDataGridView1.DataSource];
            if (mb.Count == 0) return;

            string strError = "";
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)mb.Current;

            // The present permission is read from the goods record, not from the sale line.
            SLGoodsInfo goods = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (goods.CanPresent == false)
            {
                strError = "此商品不可赠送！";
                WriteMsg(strError, true);
                return;
            }

            // Giving a line away clears any discount and sets the present value to the whole cost,
            // so the real amount is recomputed from those two values. The remark is overwritten
            // with the present note.
            currSellGoods.DiscountValue = 0.00m;
            currSellGoods.PresentValue = currSellGoods.CostValue;
            currSellGoods.RealValue = currSellGoods.ComputerRealValue;
            currSellGoods.Computer = HTGlobalInfo.gsComputer;
            currSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
            currSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
            currSellGoods.ModifyDay = DateTime.Now;
            currSellGoods.Remark = "商品赠送";
            FillSellGoods();
            PointCurrSellGoods(currSellGoods);
            SetTotal();
        }

        //——商品打折
        private void GoodsDiscount()
        {
            WriteMsg("", false);
            if (this.htDataGridView1.DataSource == null) return;
            BindingManagerBase mb = this.BindingContext[this.htDataGridView1.DataSource];
            if (mb.Count == 0) return;

            string strError = "";
            SLSellGoodsInfo currSellGoods = (SLSellGoodsInfo)mb.Current;

            SLGoodsInfo goods = _listGoods.FirstOrDefault(a => a.SysID == currSellGoods.Goods);
            if (goods.CanDiscount == false)
            {
                strError = "此商品不可打折！";
                WriteMsg(strError, true);
                return;
            }

            HTFrmDiscount frm = new HTFrmDiscount();
            // The dialog starts from the cost less any present value. The discount is that base
            // minus the amount entered: a cost of 50 with no present and an entered 40 gives a
            // discount of 10 and the remark 商品打折 10.00.
            frm.HTCostMoney = currSellGoods.CostValue - currSellGoods.PresentValue;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                currSellGoods.DiscountValue = frm.HTCostMoney - frm.HTRealMoney;
                currSellGoods.RealValue = currSellGoods.ComputerRealValue;
                currSellGoods.Computer = HTGlobalInfo.gsComputer;
                currSellGoods.ComputerIP = HTGlobalInfo.gsComputerIP;
                currSellGoods.ModifyBy = HTGlobalInfo.gsOprtNoName;
                currSellGoods.ModifyDay = DateTime.Now;
                currSellGoods.Remark = "商品打折 " + currSellGoods.DiscountValue.ToString("0.00");
                FillSellGoods();
                PointCurrSellGoods(currSellGoods);
                SetTotal();
            }
        }

        //保存数据
        private void SaveData()
        {
            string strError = "";
            // The total is read from the label before the checks below.
            decimal nRealValue = Convert.ToDecimal(htLabelGoodsMoney.Text);

            // A missing bill or an empty line list is reported with the non-error message flag.
            if (_modelBillMaster == null)
            {
                strError = "请指定账单！";
                WriteMsg(strError, false);
                return;
            }

            if (_listSellGoods.Count == 0)
            {
                strError = "没有营业，不需付款！";
                WriteMsg(strError, false);
                return;
            }

            try
            {
                // All pending lines are sent together with the bill's record number. On an
                // exception the lines and the bill stay in place, so the save can be tried again.
                _SVRSellGoods.SaveSellGoodsBill(_modelBillMaster.RecordNo, _listSellGoods);
            }
            catch (Exception exp)
            {
                strError = exp.Message;
                WriteMsg(strError, true);
                return;
            }

            // After a successful save the bill and the lines are cleared, and the goods are
            // reloaded so the stock counts on the buttons are current.
            ResetData();
            QueryData();
            strError = "保存成功！";
            WriteMsg(strError, false);
        }

        //定位销售商品
        private void PointCurrSellGoods(SLSellGoodsInfo info)
        {
            // Assumes the grid's DataSource is the BindingCollection set by FillSellGoods. The
            // line's index in that collection becomes the binding position, which selects its row.
            BindingCollection<SLSellGoodsInfo> dataSource = (BindingCollection<SLSellGoodsInfo>)this.htDataGridView1.DataSource;
            int index = dataSource.IndexOf(info);
            this.BindingContext[this.htDataGridView1.DataSource].Position = index;
        }
        #endregion

        #region 事件
        //——选择商品类型
        private void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the type id string given to AddGoodsType.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }
        //——选择商品
        private void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the goods id string given to AddGoods.
            SellGoods(e.ClickedItem.HTSysID);
        }
        //——扫描商品条码
        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The code is trimmed and the box cleared before the lookup, so the next scan
                // starts empty; blank input is ignored.
                string strScanCode = this.htTextBoxScanCode.Text.Trim();
                htTextBoxScanCode.Clear();
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }

        //——修改数量数量
        private void htButtonNormalChgNum_Click(object sender, EventArgs e)
        {
            ChgGoodsNum();
        }
        //——商品删除
        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            DelGoods();
        }
        //——商品赠送
        private void htButtonNormalGoodsPresent_Click(object sender, EventArgs e)
        {
            GoodsPresent();
        }
        //——商品打折
        private void htButtonNormalGoodsDiscount_Click(object sender, EventArgs e)
        {
            GoodsDiscount();
        }
        //——保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        //——循环刷新
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Goods are reloaded only while no lines are pending, so the buttons are not rebuilt
            // in the middle of a sale. The interval was set in OpenWin.
            if (_listSellGoods.Count == 0)
            {
                QueryData();
            }
        }

        //——录入订单号
        private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // Enter starts the bill lookup using the typed text.
                QueryBillRecord();
            }
        }
        //——选择订单
        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            // Opens the bill list so a bill can be picked instead of typed.
            BrowBillRecord();
        }
        #endregion
    }
}
