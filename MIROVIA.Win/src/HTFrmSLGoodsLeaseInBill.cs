/*
 * Drives a rental-entry screen for an existing bill: on load it looks up the bill by
 * _BillRecordNo, fetches the shop's rentable goods and shows them as type buttons and goods
 * buttons. Clicking a goods button or scanning a barcode appends a new rental row to
 * _listLeaseGoods, which is the only source for the grid and the quantity total. After any change
 * to that list the code rebinds the grid and recomputes the total, always in that order. Saving
 * hands the bill number and the whole list to the goods service and closes the window with an OK
 * result if the call does not throw.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 租赁订单输入，租赁商品
    /// </summary>
    public partial class HTFrmSLGoodsLeaseInBill : HTBaseWinShow01
    {
        /// <summary>
        /// 账单索引号
        /// </summary>
        public string _BillRecordNo = "";

        /// <summary>
        /// Bill loaded in OpenWin; stays null when the lookup fails, and SaveData then refuses to
        /// save.
        /// </summary>
        private BSBillMasterInfo _modelBillMaster = null;

        //数据操作的业务逻辑对象
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();

        /// <summary>
        /// Null until QueryData succeeds; after that it holds only the types that still have at
        /// least one goods entry left in _listGoods.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// Rentable goods after QueryData's stock filter; the button panels, ScanGoods and
        /// LeaseGoods all look goods up here.
        /// </summary>
        private List<SLGoodsInfo> _listGoods = new List<SLGoodsInfo>();

        /// <summary>
        /// Rental rows picked in this window and not yet saved; the grid, SetTotal, DelGoods and
        /// SaveData all work on this same list.
        /// </summary>
        private List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();


        //数据操作的业务逻辑对象
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        //数据操作的业务逻辑对象
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        //门店商品
        private BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();

        //销售商品服务对象
        private MIROVIA.Service.SVRGoods _SVRSellGoods = MIROVIA.Service.SVRGoods.GetInstance();
        //数据操作的业务逻辑对象
        private BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();

        //数据操作的业务逻辑对象
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        //操作业务服务
        private Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        //打印小票
        private Service.SVRRecordPrint _SVRRecordPrint = Service.SVRRecordPrint.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLGoodsLeaseInBill()
        {
            // Controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            // Loading is deferred to the Load event, so callers can set _BillRecordNo after
            // construction and before the window is shown.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            // Type clicks refill the goods panel; goods clicks add a rental row.
            htButtonPanelGoodsType.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoodsType_ItemClick);
            htButtonPanelGoods.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoods_ItemClick);

            // The scan box is read on Enter, the usual end of a barcode scanner's input.
            htTextBoxScanCode.KeyDown += new KeyEventHandler(htTextBoxScanCode_KeyDown);
            htButtonNormalDel.Click += new EventHandler(htButtonNormalDel_Click);
        }

        #region 窗体
        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        private void InitWin()
        {
            // Resets the count and scan box, then binds the grid to the current rental list, which
            // is empty on first load.
            htLabelGoodsNum.Text = "0";
            htTextBoxScanCode.Text = "";

            FillLeaseGoods();
        }
        /// <summary>
        /// 加载后调用
        /// </summary>
        private void OpenWin()
        {
            //操作日志
            string strlog = string.Format("进入窗口 ★商品租赁");
            // The log entry is written before the bill check, so it is recorded even if the bill
            // turns out to be missing.
            _BLLLog.Add(strlog, HTLogType.其他, "");


            // _BillRecordNo must already be set; with an unknown number the method stops here and
            // no goods are queried, leaving both button panels empty.
            _modelBillMaster = _BLLBillMaster.GetModel(_BillRecordNo);
            if (_modelBillMaster == null)
            {
                WriteMsg("账单有误！", true);
                return;
            }

            htLabelRecordNo.Text = _modelBillMaster.RecordNo;
            htLabelRecordSign.Text = _modelBillMaster.RecordSign;

            // Goods are loaded only after the bill is confirmed and its number and sign are shown
            // in the header.
            QueryData();
        }
        #endregion 窗体

        #region 数据
        /// <summary>
        /// 查询头数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message so a stale error is not left on screen after a successful
            // load.
            WriteMsg("", false);

            string strmsg = "";
            List<SLGoodsTypeInfo> templistGoodsType = new List<SLGoodsTypeInfo>();
            List<SLGoodsInfo> templistGoods = new List<SLGoodsInfo>();
            try
            {
                // The shop id is parsed inside the try, so a bad global shop id is shown as a
                // message just like a service failure.
                _SVRSellGoods.GetShopGoodsCanLease(Guid.Parse(HTGlobalInfo.gsShopSysID), out templistGoodsType, out templistGoods);
            }
            catch (Exception er)
            {
                // On failure both cached lists stay as they were and the panels are not refilled.
                strmsg = er.Message;
                WriteMsg(strmsg, true);
                return;
            }

            _listGoodsType = templistGoodsType;
            _listGoods = templistGoods;

            // Keeps goods that are not stock-tracked, or stock-tracked goods with stock above
            // zero; for example an item with CanStore true and StorageValue 0 is dropped.
            _listGoods = _listGoods.Where(a => a.CanStore == false || a.StorageValue > 0).ToList();
            // Must run after the goods filter: a type whose goods were all dropped above, e.g. all
            // out of stock, gets no button.
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            FillGoodsType();
        }

        /// <summary>
        /// 填充购买类型
        /// </summary>
        private void FillGoodsType()
        {
            // Buttons are cleared first so calling this again does not duplicate types.
            htButtonPanelGoodsType.ClearButton();

            foreach (var item in _listGoodsType)
            {
                // The button id is the type's SysID text, which ChgGoodsType later compares
                // against GoodsType.ToString().
                AddGoodsType(item.SysID.ToString(), item.GoodsTypeName);
            }

            // Selects the first type when there is one; with an empty list no type is selected.
            if (_listGoodsType.Count > 0) htButtonPanelGoodsType.SelectButton(0);
        }

        /// <summary>
        /// 根据购买类型填充商品
        /// </summary>
        /// <param name="strGoodsTypeSysID"></param>
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // The goods panel is rebuilt from scratch on every type change, so only the chosen
            // type's goods are shown.
            htButtonPanelGoods.ClearButton();

            // Matching is an exact string comparison of Guid text, which works because both sides
            // come from Guid.ToString().
            var tempListGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();

            string strtext = "";
            foreach (var item in tempListGoods)
            {
                // Builds a multi-line button caption; for a stock-tracked item with number A01,
                // name Ball and stock 5 the text is "A01\r\nBall\r\n5", and untracked items omit
                // the last line.
                strtext = item.GoodsNo + "\r\n" + item.GoodsName;
                if (item.CanStore == true) strtext += "\r\n" + item.StorageValue;
                // The button id is the goods SysID text, read back by
                // htButtonPanelGoods_ItemClick.
                AddGoods(item.SysID.ToString(), strtext);
            }
        }

        /// <summary>
        /// 增加购买类型
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strActName"></param>
        private void AddGoodsType(string strSysID, string strActName)
        {
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }
        /// <summary>
        /// 增加商品
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strPayModeName"></param>
        private void AddGoods(string strSysID, string strPayModeName)
        {
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }

        private void FillLeaseGoods()
        {
            // Grid changes are wrapped in BeginInit/EndInit so the property and column edits below
            // are applied as one batch.
            htDataGridView1.BeginInit();

            List<SLLeaseGoodsInfo> tempList = new List<SLLeaseGoodsInfo>();
            htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(tempList);
            // Each call rebinds the grid to a new BindingCollection over _listLeaseGoods, which is
            // how list additions and removals become visible.
            htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(_listLeaseGoods);

            // With AutoGenerateColumns turned off after binding, the grid keeps the columns built
            // from SLLeaseGoodsInfo's properties, and the named lookups below rely on them.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;

            //是否可以调整行
            htDataGridView1.AllowUserToResizeRows = false;

            //内补丁
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            //列标题调整方式
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;

            //行标题调整方式
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            //选择方式
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;

            // The hide-all pass runs only while the SysID column is still visible.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            // These column names must match SLLeaseGoodsInfo property names; an unknown name
            // returns no column and the following lines would fail.
            DataGridViewColumn col = htDataGridView1.Columns["GoodsTypeName"];
            col.HeaderText = "类型";
            col.Width = 120;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["GoodsNoName"];
            col.HeaderText = "商品名称";
            col.Width = 200;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["GoodsUnitName"];
            col.HeaderText = "单位";
            col.Width = 70;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            col = htDataGridView1.Columns["LeaseNum"];
            col.HeaderText = "数量";
            col.Width = 60;
            col.ReadOnly = true;
            // Quantities show two decimals, e.g. 1 as 1.00, matching the total label.
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["StartTime"];
            col.HeaderText = "出租时间";
            col.Width = 150;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            col = htDataGridView1.Columns["BillValue"];
            col.HeaderText = "金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["CreateBy"];
            col.HeaderText = "创建人";
            col.Width = 140;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            col = htDataGridView1.Columns["Remark"];
            col.HeaderText = "备注";
            col.Width = 300;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Order of this list is the display order: GoodsTypeName gets index 0, GoodsNoName 1,
            // and so on up to Remark at 7.
            List<String> templisttxt = new List<string>();

            templisttxt.Add("GoodsTypeName");
            templisttxt.Add("GoodsNoName");
            templisttxt.Add("GoodsUnitName");
            templisttxt.Add("LeaseNum");
            templisttxt.Add("StartTime");
            templisttxt.Add("BillValue");
            templisttxt.Add("CreateBy");
            templisttxt.Add("Remark");

            int l = 0;
            foreach (var item in templisttxt)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, item, l++);
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 扫码条码
        /// </summary>
        /// <param name="strScanCode"></param>
        private void ScanGoods(string strScanCode)
        {
            // The barcode must match exactly one goods entry among the filtered rentable goods.
            List<SLGoodsInfo> tempListGoods = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();
            if (tempListGoods.Count == 0)
            {
                // No match also covers out-of-stock stock-tracked goods, since QueryData removed
                // them from _listGoods.
                string strmsg = "条码不存在或无权售卖！";
                WriteMsg(strmsg, true);
                return;
            }
            // Two goods sharing one barcode are rejected instead of picking one.
            if (tempListGoods.Count > 1)
            {
                string strmsg = "条码有重复，请检查！";
                WriteMsg(strmsg, true);
                return;
            }

            LeaseGoods(tempListGoods[0]);
        }

        /// <summary>
        /// 点购按钮选中商品
        /// </summary>
        /// <param name="strGoodsSysID"></param>
        private void LeaseGoods(string strGoodsSysID)
        {
            // The comparison ignores letter case, so Guid text in either case matches the button's
            // id.
            var tempListGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            LeaseGoods(tempListGoods[0]);
        }
        /// <summary>
        /// 对选中商品计数
        /// </summary>
        /// <param name="info"></param>
        private void LeaseGoods(SLGoodsInfo info)
        {
            // Each call creates a new row with a fresh SysID; picking the same goods twice gives
            // two rows instead of raising one row's quantity.
            SLLeaseGoodsInfo tempinfo = new SLLeaseGoodsInfo();
            tempinfo.SysID = System.Guid.NewGuid();
            tempinfo.RowStatus = Convert.ToInt32(Model.HTRowStatus.正常);
            tempinfo.RowUDTime = System.DateTime.Now;

            // Part and shop come from the global login info, so they reflect the current
            // operator's session.
            tempinfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            tempinfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

            tempinfo.Goods = info.SysID;
            tempinfo.GoodsNo = info.GoodsNo;
            tempinfo.GoodsName = info.GoodsName;
            tempinfo.GoodsType = info.GoodsType;
            tempinfo.GoodsTypeName = info.GoodsTypeName;
            tempinfo.GoodsUnitName = info.UnitName;
            tempinfo.CanStore = info.CanStore;

            tempinfo.StartTime = System.DateTime.Now;

            //出租商品一个为指定数量
            tempinfo.LeaseNum = info.UnitDefaultNum;

            // New rows start uncommitted; only SaveData passes them to the service.
            tempinfo.IsCommit = false;

            tempinfo.Computer = HTGlobalInfo.gsComputer;
            tempinfo.ComputerIP = HTGlobalInfo.gsComputerIP;
            tempinfo.CreateBy = HTGlobalInfo.gsOprtNoName;
            tempinfo.CreateDay = System.DateTime.Now;
            tempinfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            tempinfo.ModifyDay = System.DateTime.Now;
            tempinfo.Remark = "";

            // Rows are added only to the in-memory list; nothing is stored until save.
            _listLeaseGoods.Add(tempinfo);

            // Rebind, recount, then position: PointCurrLeaseGoods reads the new data source, so it
            // must run after FillLeaseGoods.
            FillLeaseGoods();
            SetTotal();

            PointCurrLeaseGoods(tempinfo);
        }

        /// <summary>
        /// 统计总计数量
        /// </summary>
        private void SetTotal()
        {
            // Sums LeaseNum over all rows; for rows of 1 and 2.5 the label shows 3.50, and an
            // empty list shows 0.00.
            decimal tempTotalNum = 0;

            foreach (SLLeaseGoodsInfo item in _listLeaseGoods)
            {
                tempTotalNum = tempTotalNum + item.LeaseNum;
            }

            htLabelGoodsNum.Text = tempTotalNum.ToString("0.00");
        }

        /// <summary>
        /// 删除已选商品
        /// </summary>
        private void DelGoods()
        {
            WriteMsg("", false);

            // Nothing to remove when the grid is unbound or has no rows.
            if (htDataGridView1.DataSource == null) return;
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0) return;

            BindingManagerBase tempManager = this.BindingContext[htDataGridView1.DataSource];
            // The binding manager's current item is the selected grid row, since selection is
            // full-row and single-row.
            SLLeaseGoodsInfo tempSellGoods = (SLLeaseGoodsInfo)tempManager.Current;

            // The row is removed from the list itself; the grid and total are then rebuilt from
            // it.
            _listLeaseGoods.Remove(tempSellGoods);
            FillLeaseGoods();
            SetTotal();
        }
        #endregion 数据

        #region 服务
        /// <summary>
        /// 保存商品租赁信息
        /// </summary>
        private bool SaveData()
        {
            string strmsg = "";

            // Here and for the empty list the message is written with false, unlike the service
            // failure below, which uses true.
            if (_modelBillMaster == null)
            {
                strmsg = "请指定账单！";
                WriteMsg(strmsg, false);
                return false;
            }
            // Saving with no rows is refused, so the window cannot close with OK on an empty list.
            if (_listLeaseGoods.Count == 0)
            {
                strmsg = "没有营业，不需付款！";
                WriteMsg(strmsg, false);
                return false;
            }

            try
            {
                // The bill number and the whole list are passed in one call; any exception is
                // caught and shown, and the window stays open.
                _SVRSellGoods.SaveLeaseGoodsBill(_modelBillMaster.RecordNo, _listLeaseGoods);
            }
            catch (Exception er)
            {
                strmsg = er.Message;
                WriteMsg(strmsg, true);

                return false;
            }

            return true;
        }
        #endregion 服务

        #region 定位
        /// <summary>
        /// 定位到当前对象
        /// </summary>
        /// <param name="info"></param>
        private void PointCurrLeaseGoods(SLLeaseGoodsInfo info)
        {
            // The data source is the BindingCollection set in FillLeaseGoods, so this cast holds
            // only after that method has run.
            var tempBindingCollection = (BindingCollection<SLLeaseGoodsInfo>)htDataGridView1.DataSource;

            // Moves the grid's current row to the given item; this is what selects a newly added
            // row.
            this.BindingContext[htDataGridView1.DataSource].Position = tempBindingCollection.IndexOf(info);
        }
        #endregion 定位

        #region 事件
        /// <summary>
        /// 点击购买类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the type SysID text given in FillGoodsType.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }
        /// <summary>
        /// 选中商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the goods SysID text given in ChgGoodsType.
            LeaseGoods(e.ClickedItem.HTSysID);
        }
        /// <summary>
        /// 扫码键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup; other keys just type into the box.
            if (e.KeyCode == Keys.Return)
            {
                string strScanCode = htTextBoxScanCode.Text.Trim();
                // The box is cleared before the lookup, so the next scan starts empty even if this
                // one is rejected.
                htTextBoxScanCode.Clear();

                // Blank or whitespace-only input is ignored without a message.
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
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
        /// 加载后初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始化窗体
            //加载数据
            InitWin();
            // InitWin runs first so the grid is bound before OpenWin and any later row additions
            // use it.
            OpenWin();

        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            //保存
            if (SaveData()) { this.DialogResult = DialogResult.OK; this.Close(); }
        }
        #endregion 事件
    }
}
