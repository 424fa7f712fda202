/*
 * Lets an operator pick an open bill, build a list of goods to lease against it, and save that
 * list through the goods service. The bill comes from a hand card or a bill number typed into
 * htTextBoxRecordNo, or from a browse dialog. QueryData loads the shop's leasable goods and their
 * types, and drops out-of-stock goods and empty types before filling the type buttons. Picking a
 * type fills the goods buttons, and clicking a goods button or scanning a barcode adds a pending
 * row to _listLeaseGoods. FillLeaseGoods rebinds the grid after every change to that list. A timer
 * reloads the goods only while no rows are pending, and a save clears the bill and list before
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    /// <summary>
    /// htPanelTop and htPanelMain are used in InitializeComponent but not declared here, so they
    /// come from the base class.
    /// </summary>
    public class HTFrmSLGoodsLease : MIROVIA.Controls.HTBaseWin03
    {
        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        /// <summary>
        /// The bill the pending rows will be saved against. SetBillRecord sets it, ResetData sets
        /// it back to null, and SaveData refuses to run while it is null.
        /// </summary>
        private BSBillMasterInfo _modelBillMaster;

        /// <summary>
        /// Pending lease rows not yet sent to the service. The grid is bound to a wrapper over this
        /// list, and the timer skips reloading goods while it has any rows.
        /// </summary>
        List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();

        BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        MIROVIA.Service.SVRGoods _SVRSellGoods = MIROVIA.Service.SVRGoods.GetInstance();
        BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();

        /// <summary>
        /// Stays null until the first successful QueryData, and afterwards holds only types that
        /// still have at least one goods entry.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// The filtered goods list that barcode scans and goods-button clicks look up.
        /// </summary>
        private List<SLGoodsInfo> _listGoods = new List<SLGoodsInfo>();

        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// Refresh period in seconds. OpenWin replaces the default with GetRefreshStorageTime
        /// before the timer starts.
        /// </summary>
        int _nUpdateStorageTime = 30;

        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTPanel htPanelEmp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelDeposit;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabelBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxRecordNo;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTPanel htPanelT;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoodsType;
        private MIROVIA.Controls.HTPanel htPanelGoods;
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoods;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTPanel htPanelTools;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalDel;
        private System.Windows.Forms.Timer timer1;
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel12;

        #region "Init Win Methods"

        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls must exist first.
        /// InitWin then clears state, and OpenWin logs entry, starts the timer and loads the goods.
        /// </summary>
        public HTFrmSLGoodsLease()
        {
            InitializeComponent();

            this.htButtonNormalBrow.Click += new System.EventHandler(this.htButtonNormalBrow_Click);
            this.htTextBoxRecordNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBoxRecordNo_KeyDown);
            this.htButtonPanelGoodsType.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(this.htButtonPanelGoodsType_ItemClick);
            this.htButtonPanelGoods.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(this.htButtonPanelGoods_ItemClick);
            this.htTextBoxScanCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.htTextBoxScanCode_KeyDown);
            this.htButtonNormalDel.Click += new System.EventHandler(this.htButtonNormalDel_Click);
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.InitWin();
            this.OpenWin();
        }

        private void InitWin()
        {
            this.ResetData();
        }

        private void OpenWin()
        {
            string strActionName = "进入窗口 ★店内租赁";
            _BLLLog.Add(strActionName, MIROVIA.Model.HTLogType.窗口操作, "");

            // The setting is in seconds and the timer takes milliseconds, so a value of 30 gives
            // an Interval of 30000.
            _nUpdateStorageTime = this._BLLSellGoods.GetRefreshStorageTime();

            this.timer1.Interval = _nUpdateStorageTime * 1000;
            this.timer1.Start();

            // Goods load only after the timer has started, so the first refresh comes one full
            // interval after opening.
            this.QueryData();
            this.htTextBoxRecordNo.Focus();
        }

        /// <summary>
        /// Clears the bill, the pending rows and the input boxes. It runs at start-up, before a new
        /// bill is set and after a successful save.
        /// </summary>
        private void ResetData()
        {
            this.htTextBoxRecordNo.Text = "";
            this.htLabelBillRecordNo.Text = "";
            this.htLabelDeposit.Text = "0.00";
            this.htLabelRecordSign.Text = "";

            _modelBillMaster = null;
            _listLeaseGoods.Clear();
            // Rebinding is needed so the grid shows the now empty list instead of the old rows.
            this.FillLeaseGoods();

            this.htTextBoxScanCode.Text = "";
            this.htTextBoxRecordNo.Focus();
        }

        /// <summary>
        /// ResetData runs first, so switching to another bill throws away any rows pending for the
        /// previous one.
        /// </summary>
        private void SetBillRecord(BSBillMasterInfo model)
        {
            this.ResetData();

            this._modelBillMaster = model;
            this.htLabelBillRecordNo.Text = this._modelBillMaster.RecordNo;
            this.htLabelDeposit.Text = this._modelBillMaster.DepositValue.ToString("0.00");
            this.htLabelRecordSign.Text = this._modelBillMaster.RecordSign;

            this.htTextBoxScanCode.Focus();
        }

        /// <summary>
        /// The text is first tried as a hand card. A matching card must be in use and must link to
        /// a bill. Otherwise the text is treated as a bill record number. Either way the bill must
        /// have status 已开台 before it becomes current. Any exception is shown as a message and
        /// leaves the current bill as it was.
        /// </summary>
        private void QueryBillRecord()
        {
            string strRecordNo = this.htTextBoxRecordNo.Text;
            // The box is cleared before the lookup, so a failed entry also leaves it empty for the
            // next scan.
            this.htTextBoxRecordNo.Clear();
            
            try
            {
                BSBillMasterInfo bmInfo = null;

                SptHandCardInfo cardInfo = _BLLHandCard.GetModelByCardInfo(strRecordNo);
                if (cardInfo != null)
                {
                    // A known card that is not in use stops here, before any bill lookup.
                    if (!cardInfo.IsUse)
                    {
                        WriteMsg("手牌未使用！", true);
                        return;
                    }

                    bmInfo = _BLLBillMaster.GetModelByHandCard(cardInfo.SysID);
                    if (bmInfo == null)
                    {
                        this.WriteMsg("手牌未使用！", true);
                        return;
                    }
                }
                else
                {
                    bmInfo = _BLLBillMaster.GetModel(strRecordNo);
                    if (bmInfo == null)
                    {
                        this.WriteMsg("账单输入有误！", true);
                        return;
                    }
                }

                // This status check covers bills found by card and by record number alike.
                if (bmInfo.BillStatus != Convert.ToInt32(HTBillStatus.已开台))
                {
                    this.WriteMsg("账单状态有误！", true);
                    return;
                }

                this.SetBillRecord(bmInfo);
            }
            catch (Exception exp)
            {
                WriteMsg(exp.Message, true);
            }
        }

        /// <summary>
        /// Passes the list from GetModelListNoCheckOut to the browse dialog. When the dialog closes
        /// with OK, its _model is taken as the current bill.
        /// </summary>
        private void BrowBillRecord()
        {
            List<BSBillMasterInfo> listModel = _BLLBillMaster.GetModelListNoCheckOut(true);

            HTFrmBrowBillMaster win = new HTFrmBrowBillMaster();
            win._listModel = listModel;
            if (win.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BSBillMasterInfo model = win._model;
                this.SetBillRecord(model);
            }
        }

        /// <summary>
        /// Asks the service for the shop named by HTGlobalInfo.gsShopSysID. If the call throws, the
        /// message is shown and the lists and buttons already in place stay as they were.
        /// </summary>
        private void QueryData()
        {
            this.WriteMsg("", false);

            string strExp = "";
            List<SLGoodsTypeInfo> listGoodsType = new List<SLGoodsTypeInfo>();
            List<SLGoodsInfo> listGoods = new List<SLGoodsInfo>();
            try
            {
                _SVRSellGoods.GetShopGoodsCanLease(
                    new Guid(HTGlobalInfo.gsShopSysID),
                    out listGoodsType,
                    out listGoods);
            }
            catch (Exception exp)
            {
                strExp = exp.Message;
                this.WriteMsg(strExp, true);
                return;
            }

            this._listGoodsType = listGoodsType;
            this._listGoods = listGoods;
            
            // Keeps goods that are not stock-tracked, or that have storage above zero. A CanStore
            // item with StorageValue 0 is dropped, and a non-CanStore item with 0 is kept.
            this._listGoods = _listGoods.Where(a=>!a.CanStore || a.StorageValue > 0).ToList();
            // Uses the already filtered goods, so a type whose goods were all dropped gets no
            // button.
            this._listGoodsType =
                _listGoodsType.Where(
                    a => _listGoods.Any(
                        b => b.GoodsType == a.SysID)).ToList();

            this.FillGoodsType();
        }

        private void FillGoodsType()
        {
            this.htButtonPanelGoodsType.ClearButton();
            foreach (SLGoodsTypeInfo model in _listGoodsType)
            {
                this.AddGoodsType(model.SysID.ToString(), model.GoodsTypeName);
            }

            // The guard avoids selecting index 0 when the panel has no buttons.
            if (_listGoodsType.Count > 0)
            {
                this.htButtonPanelGoodsType.SelectButton(0);
            }
        }

        /// <summary>
        /// Matches on the type id as a string. The button's id came from SysID.ToString() in
        /// FillGoodsType, so both sides use the same Guid format.
        /// </summary>
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            this.htButtonPanelGoods.ClearButton();
            
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();
            String sData = "";
            foreach (SLGoodsInfo model in listGoods)
            {
                // Button text is goods number and name on separate lines. Stock-tracked goods get
                // a third line with current storage, so G01, its name and 5 show as three lines.
                sData = model.GoodsNo + "\r\n" + model.GoodsName;
                if (model.CanStore)
                {
                    sData = sData + "\r\n" + model.StorageValue;
                }
                this.AddGoods(model.SysID.ToString(), sData);
            }
        }
        
        private void AddGoodsType(string strSysID, string strActName)
        {
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }

        /// <summary>
        /// The id string becomes the button's HTSysID, which htButtonPanelGoods_ItemClick reads
        /// back to find the goods.
        /// </summary>
        private void AddGoods(string strSysID, string strPayModeName)
        {
            this.htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }

        /// <summary>
        /// Each call binds the grid to a new BindingCollection over _listLeaseGoods, then sets grid
        /// options, column headers, widths, formats and display order.
        /// </summary>
        private void FillLeaseGoods()
        {
            this.htDataGridView1.BeginInit();

            List<SLLeaseGoodsInfo> listGoodsType = new List<SLLeaseGoodsInfo>();
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>(listGoodsType);
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>(_listLeaseGoods);

            this.htDataGridView1.AutoGenerateColumns = false;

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
            this.htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // Reading Columns["SysID"] requires the grid to have a column by that name at this
            // point.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn col01 = this.htDataGridView1.Columns["GoodsTypeName"];
            col01.HeaderText = "类型";
            col01.Width = 120;
            col01.ReadOnly = true;
            col01.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col01.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col02 = this.htDataGridView1.Columns["GoodsNoName"];
            col02.HeaderText = "商品名称";
            col02.Width = 200;
            col02.ReadOnly = true;
            col02.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col02.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col03 = this.htDataGridView1.Columns["GoodsUnitName"];
            col03.HeaderText = "单位";
            col03.Width = 70;
            col03.ReadOnly = true;
            col03.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col03.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col04 = this.htDataGridView1.Columns["LeaseNum"];
            col04.HeaderText = "数量";
            col04.Width = 60;
            col04.ReadOnly = true;
            col04.DefaultCellStyle.Format = "0.00";
            col04.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col04.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn col05 = this.htDataGridView1.Columns["StartTime"];
            col05.HeaderText = "出租时间";
            col05.Width = 150;
            col05.ReadOnly = true;
            col05.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col05.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col05.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col07 = this.htDataGridView1.Columns["BillValue"];
            col07.HeaderText = "金额";
            col07.Width = 100;
            col07.ReadOnly = true;
            col07.DefaultCellStyle.Format = "0.00";
            col07.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            col07.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            
            DataGridViewColumn col08 = this.htDataGridView1.Columns["CreateBy"];
            col08.HeaderText = "创建人";
            col08.Width = 140;
            col08.ReadOnly = true;
            col08.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col08.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col12 = this.htDataGridView1.Columns["Remark"];
            col12.HeaderText = "备注";
            col12.Width = 300;
            col12.ReadOnly = true;
            col12.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col12.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            List<String> listColumn = new List<string>();
            listColumn.Add("GoodsTypeName");
            listColumn.Add("GoodsNoName");
            listColumn.Add("GoodsUnitName");
            listColumn.Add("LeaseNum");
            listColumn.Add("StartTime");
            listColumn.Add("BillValue");
            listColumn.Add("CreateBy");
            listColumn.Add("Remark");
            int k = 0;
            foreach (String strColName in listColumn)
            {
                // Display indexes follow the list order from 0, so GoodsTypeName shows first and
                // Remark eighth.
                MIROVIA.Fun.PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strColName, k++);
            }

            this.htDataGridView1.EndInit();
        }

        #endregion

        #region "Deal Methods"

        /// <summary>
        /// Matches the scanned code exactly and case-sensitively against the loaded goods. No match
        /// or more than one match shows a message, so only a single match adds a row.
        /// </summary>
        private void ScanGoods(string strScanCode)
        {
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();
            if (listGoods.Count == 0)
            {
                string sMsg = "条码不存在或无权售卖！";
                this.WriteMsg(sMsg, true);
                return;
            }
            else if (listGoods.Count > 1)
            {
                string sMsg = "条码有重复，请检查！";
                this.WriteMsg(sMsg, true);
                return;
            }

            this.LeaseGoods(listGoods[0]);
        }

        /// <summary>
        /// Matches the button id case-insensitively. The id must be present in _listGoods, or
        /// listGoods[0] throws.
        /// </summary>
        private void LeaseGoods(string strGoodsSysID)
        {
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            this.LeaseGoods(listGoods[0]); 
        }

        /// <summary>
        /// Builds a new pending row with its own SysID. Goods fields come from the picked item, and
        /// shop, operator and computer come from HTGlobalInfo. Every click or scan adds a separate
        /// row, even for goods already in the list.
        /// </summary>
        private void LeaseGoods(SLGoodsInfo info)
        {
            SLLeaseGoodsInfo model = new SLLeaseGoodsInfo();
            model.SysID = Guid.NewGuid();

            model.RowStatus = Convert.ToInt32(HTRowStatus.已建立);
            model.RowUDTime = DateTime.Now;
            model.Part = new Guid(HTGlobalInfo.gsPartSysID);
            model.Shop = new Guid(HTGlobalInfo.gsShopSysID);

            model.Goods = info.SysID;
            model.GoodsNo = info.GoodsNo;
            model.GoodsName = info.GoodsName;
            model.GoodsType = info.GoodsType;
            model.GoodsTypeName = info.GoodsTypeName;
            model.GoodsUnitName = info.UnitName;
            model.CanStore = info.CanStore;

            model.StartTime = DateTime.Now;
            // Quantity starts at the goods' default unit count and the grid shows it read-only, so
            // it cannot be changed on this screen.
            model.LeaseNum = info.UnitDefaultNum;

            // IsCommit stays false here, since the row has not yet been sent to the service.
            model.IsCommit = false;
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            model.Remark = "";

            this._listLeaseGoods.Add(model);
            this.FillLeaseGoods();
            // Runs after FillLeaseGoods, so the grid already wraps the list that holds the new row
            // and can select it.
            this.PointCurrLeaseGoods(model);
        }

        /// <summary>
        /// Removes the row at the grid's current binding position, then rebinds. It does nothing
        /// when there is no data source or the list is empty.
        /// </summary>
        private void DelGoods()
        {
            this.WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }

            // Current is the row the grid has selected. The grid uses full-row, single selection.
            SLLeaseGoodsInfo model = (SLLeaseGoodsInfo)bindingManager.Current;

            this._listLeaseGoods.Remove(model);
            this.FillLeaseGoods();
        }

        /// <summary>
        /// Needs a current bill and at least one pending row, and shows a message when either is
        /// missing. After a successful save it clears the screen and reloads goods so stock counts
        /// are current.
        /// </summary>
        private void SaveData()
        {
            string strMsg = "";

            if (this._modelBillMaster == null)
            {
                strMsg = "请指定账单！";
                this.WriteMsg(strMsg, false);
                return;
            }

            if (this._listLeaseGoods.Count == 0)
            {
                strMsg = "没有营业，不需付款！";
                this.WriteMsg(strMsg, false);
                return;
            }

            try
            {
                this._SVRSellGoods.SaveLeaseGoodsBill(
                    this._modelBillMaster.RecordNo,
                    this._listLeaseGoods);
            }
            catch (Exception exp)
            {
                strMsg = exp.Message;
                this.WriteMsg(strMsg, true);
                // On failure the bill and pending rows are kept, so the save can be tried again.
                return;
            }

            this.ResetData();
            this.QueryData();

            strMsg = "保存成功！";
            this.WriteMsg(strMsg, false);
        }
        
        #endregion

        #region "Win Statue Methods"

        /// <summary>
        /// Moves the grid's current position to the given row by its index in the bound collection.
        /// </summary>
        private void PointCurrLeaseGoods(SLLeaseGoodsInfo info)
        {
            MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo> bList = (MIROVIA.Controls.BindingCollection<SLLeaseGoodsInfo>)this.htDataGridView1.DataSource;
            BindingManagerBase bindingManager = this.BindingContext[htDataGridView1.DataSource];
            bindingManager.Position = bList.IndexOf(info);
        }
        
        #endregion

        #region "EventHanders"

        private void htButtonPanelGoodsType_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // HTSysID holds the type id set when the button was added in FillGoodsType.
            string strSysID = e.ClickedItem.HTSysID;
            this.ChgGoodsType(strSysID);
        }

        private void htButtonPanelGoods_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            string strSysID = e.ClickedItem.HTSysID;
            this.LeaseGoods(strSysID);
        }

        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return acts. The text is trimmed and the box cleared before the lookup, and
            // blank input is ignored.
            if (e.KeyCode == Keys.Return)
            {
                string strScanCode = this.htTextBoxScanCode.Text.Trim();
                this.htTextBoxScanCode.Clear();

                if (strScanCode.Length > 0)
                {
                    this.ScanGoods(strScanCode);
                }
            }
        }

        private void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            this.DelGoods();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Goods reload only while nothing is pending, so buttons and stock counts do not
            // change in the middle of an entry.
            if (_listLeaseGoods.Count == 0)
            {
                this.QueryData();
            }
        }

        private void htTextBoxRecordNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Return submits whatever is in the box as a hand card or bill number.
            if (e.KeyCode == Keys.Return)
            {
                this.QueryBillRecord();
            }
        }

        private void htButtonNormalBrow_Click(object sender, EventArgs e)
        {
            this.BrowBillRecord();
        }

        #endregion
        
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, so disposing it also stops the refresh timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelT = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htPanelTools = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalDel = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelGoods = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanelTools.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.htPanelGoods.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1103, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanelGoods);
            this.htPanelMain.Controls.Add(this.htPanelGoodsType);
            this.htPanelMain.Controls.Add(this.htPanelT);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1103, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(333, 592);
            this.htPanelEmp.TabIndex = 3;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 40);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 314);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(41, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 218);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 166);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 76);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 592);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelT
            // 
            this.htPanelT.AutoScroll = true;
            this.htPanelT.BackColor = System.Drawing.Color.Transparent;
            this.htPanelT.Controls.Add(this.htDataGridView1);
            this.htPanelT.Controls.Add(this.htPanelSum);
            this.htPanelT.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelT.HTBGAlpha = ((byte)(0));
            this.htPanelT.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelT.HTFrameWidth = 3;
            this.htPanelT.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelT.HTShowFrame = false;
            this.htPanelT.Location = new System.Drawing.Point(333, 0);
            this.htPanelT.Name = "htPanelT";
            this.htPanelT.Size = new System.Drawing.Size(770, 256);
            this.htPanelT.TabIndex = 4;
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
            this.htDataGridView1.Size = new System.Drawing.Size(770, 199);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htTextBoxScanCode);
            this.htPanelSum.Controls.Add(this.htLabel12);
            this.htPanelSum.Controls.Add(this.htPanelTools);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 199);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(770, 57);
            this.htPanelSum.TabIndex = 12;
            // 
            // htPanelTools
            // 
            this.htPanelTools.AutoScroll = true;
            this.htPanelTools.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTools.Controls.Add(this.htButtonNormalSave);
            this.htPanelTools.Controls.Add(this.htLabel6);
            this.htPanelTools.Controls.Add(this.htButtonNormalDel);
            this.htPanelTools.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelTools.HTBGAlpha = ((byte)(0));
            this.htPanelTools.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTools.HTFrameWidth = 3;
            this.htPanelTools.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTools.HTShowFrame = false;
            this.htPanelTools.Location = new System.Drawing.Point(415, 1);
            this.htPanelTools.Name = "htPanelTools";
            this.htPanelTools.Size = new System.Drawing.Size(355, 56);
            this.htPanelTools.TabIndex = 14;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.Purple;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(139, 6);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(192, 43);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.Text = "保  存";
            // 
            // htLabel6
            // 
            this.htLabel6.BackColor = System.Drawing.Color.Black;
            this.htLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(0, 0);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(355, 1);
            this.htLabel6.TabIndex = 17;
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
            this.htButtonNormalDel.Location = new System.Drawing.Point(18, 6);
            this.htButtonNormalDel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalDel.Name = "htButtonNormalDel";
            this.htButtonNormalDel.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalDel.TabIndex = 10;
            this.htButtonNormalDel.Text = "删  除";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(770, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelGoodsType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(799, 256);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 336);
            this.htPanelGoodsType.TabIndex = 7;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.AutoScroll = true;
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
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 336);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // htPanelGoods
            // 
            this.htPanelGoods.AutoScroll = true;
            this.htPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoods.Controls.Add(this.htButtonPanelGoods);
            this.htPanelGoods.Controls.Add(this.htLabel13);
            this.htPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanelGoods.HTBGAlpha = ((byte)(0));
            this.htPanelGoods.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoods.HTFrameWidth = 3;
            this.htPanelGoods.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoods.HTShowFrame = false;
            this.htPanelGoods.Location = new System.Drawing.Point(333, 256);
            this.htPanelGoods.Name = "htPanelGoods";
            this.htPanelGoods.Size = new System.Drawing.Size(466, 336);
            this.htPanelGoods.TabIndex = 8;
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.AutoScroll = true;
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
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Left;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(465, 336);
            this.htButtonPanelGoods.TabIndex = 186;
            // 
            // htLabel13
            // 
            this.htLabel13.BackColor = System.Drawing.Color.Black;
            this.htLabel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(465, 0);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(1, 336);
            this.htLabel13.TabIndex = 1;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(124, 13);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(259, 30);
            this.htTextBoxScanCode.TabIndex = 16;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(29, 18);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(89, 20);
            this.htLabel12.TabIndex = 15;
            this.htLabel12.Text = "条码录单";
            // 
            // HTFrmSLGoodsLease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoodsLease";
            this.Size = new System.Drawing.Size(1103, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanelTools.ResumeLayout(false);
            this.htPanelGoodsType.ResumeLayout(false);
            this.htPanelGoods.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
