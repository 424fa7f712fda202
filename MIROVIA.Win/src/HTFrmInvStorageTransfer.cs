/*
 * Builds a stock transfer document that moves goods from a source storage to a target storage.
 * Opening the window logs access, checks the save permission and defaults the source to the
 * workstation's storage; QueryData then loads that storage's goods that have stock, grouped by
 * goods type, into two button panels. Picking a goods button or scanning a barcode opens a
 * quantity/price dialog, and each confirmed entry is added to _listStorageTransferDetail, which
 * FillData rebinds to the grid and SetTotal sums into the total label. SaveData validates both
 * storages and the lines, sends everything to SVRStore, then clears the lines and prints the saved
 * document by its returned number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Win;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageTransfer : HTBaseWin03
    {
        #region 全局变量与基本信息

        /// <summary>
        /// Shared business and service objects, each obtained once through its GetInstance
        /// accessor.
        /// </summary>
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        private BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        private BLLInvStorage _BLLStorage = BLLInvStorage.GetInstance();
        private SVRStore _SVRStore = SVRStore.GetInstance();
        private BLLInvStorageInOut _BLLStorageInOut=BLLInvStorageInOut.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Goods types that own at least one goods entry in _listGoods; rebuilt on every QueryData
        /// call.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// Stock records of the current source storage whose CurrValue is above zero; both the
        /// goods buttons and barcode lookups search only this list.
        /// </summary>
        private List<InvStorageGoodsInfo> _listGoods = new List<InvStorageGoodsInfo>();
        /// <summary>
        /// Every storage, loaded once in OpenWin and offered by both storage pickers.
        /// </summary>
        private List<InvStorageInfo> _listStorage;

        /// <summary>
        /// Source and target storages; SaveData refuses to save while either is null.
        /// </summary>
        private InvStorageInfo _currStorageSrc = null;
        private InvStorageInfo _currStorageTar = null;
        /// <summary>
        /// Lines of the document being built; the grid is bound to this list and the total is
        /// summed from it.
        /// </summary>
        private List<InvStorageTransferDetailInfo> _listStorageTransferDetail;
        #endregion

        /// <summary>
        /// Event handlers are attached before InitWin and OpenWin run, so the first type selection
        /// made by FillGoodsType already reaches a wired panel.
        /// </summary>
        public HTFrmInvStorageTransfer()
        {
            InitializeComponent();
            
            htButtonPanelGoodsType.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoodsType_ItemClick);
            htButtonPanelGoods.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoods_ItemClick);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);

            htTextBoxScanCode.KeyDown += new KeyEventHandler(htTextBoxScanCode_KeyDown);
            htButtonNormalBrowStorageSrc.Click += new EventHandler(htButtonNormalBrowStorageSrc_Click);
            htButtonNormalBrowStorageTar.Click += new EventHandler(htButtonNormalBrowStorageTar_Click);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalCancel.Click += new EventHandler(htButtonNormalCancel_Click);

            InitWin();
            OpenWin();
        }

        #region 初始化及打开窗口
        /// <summary>
        /// Resets the storage boxes, total, scan box and detail list; the storage fields themselves
        /// are not reset here.
        /// </summary>
        private void InitWin()
        {
            htTextBoxStorageSrc.Text = "";
            htTextBoxStorageTar.Text = "";
            htLabelGoodsMoney.Text = "0.00";
            htTextBoxScanCode.Text = "";
            _listStorageTransferDetail = new List<InvStorageTransferDetailInfo>();
        }
        /// <summary>
        /// Runs once from the constructor, after InitWin.
        /// </summary>
        private void OpenWin()
        {
            string strOprtInfo = "进入窗口 ★调拨制单";
            _BLLLog.Add(strOprtInfo, HTLogType.PageAccess, "");

            // Without the save permission the save button is disabled, but goods can still be
            // picked and lines built.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageTransfer_Save") == false)
            {
                htButtonNormalSave.Enabled = false;
            }


            // Guid.Parse throws if HTGlobalInfo.gsStorageSysID is not a valid GUID; if it parses
            // but matches no storage, the source stays null and QueryData loads nothing.
            _listStorage = _BLLStorage.GetModelAll();
            _currStorageSrc = _listStorage.FirstOrDefault(a => a.SysID == Guid.Parse(HTGlobalInfo.gsStorageSysID));
            if (_currStorageSrc != null)
            {
                htTextBoxStorageSrc.Text = _currStorageSrc.StorageName;
            }
            QueryData();
            htTextBoxScanCode.Focus();
        }
        #endregion

        #region 数据处理
        
        #region 载入数据
        /// <summary>
        /// Reloads the goods and goods types for _currStorageSrc, and returns without clearing
        /// anything when no source is chosen.
        /// </summary>
        private void QueryData()
        {
            if (_currStorageSrc == null)
            {
                return;
            }
            WriteMsg("");
            _listGoodsType = _BLLGoodsType.GetModelAll();
            _listGoods = _BLLStorageGoods.GetModelByStorage(_currStorageSrc.SysID);

            // Only goods with positive stock are kept, and the type list is then reduced to types
            // having at least one such goods. For example, a type whose only goods has CurrValue 0
            // gets no button.
            _listGoods = _listGoods.Where(a => (a.CurrValue > 0)).ToList();
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            FillGoodsType();
        }

        /// <summary>
        /// Rebuilds the type buttons, using each type's SysID as the button key, then selects the
        /// first one when any exist.
        /// </summary>
        private void FillGoodsType()
        {
            htButtonPanelGoodsType.ClearButton();
            foreach (SLGoodsTypeInfo info in _listGoodsType)
            {
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }
            if (_listGoodsType.Count > 0)
            {
                htButtonPanelGoodsType.SelectButton(0);
            }
        }

        /// <summary>
        /// Shows the goods of one type. The type key arrives as the button's HTSysID string and is
        /// compared with GoodsType.ToString(), so both sides use the default Guid text form.
        /// </summary>
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            htButtonPanelGoods.ClearButton();
            List<InvStorageGoodsInfo> list = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();
            string strGoods = "";
            foreach (InvStorageGoodsInfo info in list)
            {
                // The button text has three lines: goods number, name, and stock shown with four
                // decimals, so CurrValue 12.5 displays as "12.5000".
                strGoods = info.GoodsNo + "\r\n" + info.GoodsName + "\r\n" + info.CurrValue.ToString("0.0000");
                // The button key is the stock record's SysID, not the Goods id; OutGoods(string)
                // looks it up by that SysID.
                AddGoods(info.SysID.ToString(), strGoods);
            }
        }

        private void AddGoodsType(string strSysID, string strActName)
        {
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }
        private void AddGoods(string strSysID, string strPayModeName)
        {
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }
        #endregion

        #region 显示数据
        /// <summary>
        /// Rebinds the grid to the current detail list and applies column layout. It is called
        /// after every add, delete or clear.
        /// </summary>
        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();

            // The grid is first bound to an empty collection and then to a new BindingCollection
            // over the detail list, so each call rebinds from scratch.
            List<InvStorageTransferDetailInfo> listTemp = new List<InvStorageTransferDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageTransferDetailInfo>(listTemp);

            htDataGridView1.DataSource = new BindingCollection<InvStorageTransferDetailInfo>(_listStorageTransferDetail);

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

            // On the first bind the generated columns are visible, so all of them are hidden once.
            // Later calls find SysID already hidden and skip this step.
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            // Columns[name] returns null for an unknown name, so each property named below must
            // exist on InvStorageTransferDetailInfo or the following lines throw.
            DataGridViewColumn colGoodsNoName = htDataGridView1.Columns["GoodsNoName"];
            colGoodsNoName.HeaderText = "商品名称";
            colGoodsNoName.Width = 200;
            colGoodsNoName.ReadOnly = true;
            colGoodsNoName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colGoodsNoName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn colGoodsUnitName = htDataGridView1.Columns["GoodsUnitName"];
            colGoodsUnitName.HeaderText = "单位";
            colGoodsUnitName.Width = 70;
            colGoodsUnitName.ReadOnly = true;
            colGoodsUnitName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colGoodsUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn colOutValue = htDataGridView1.Columns["OutValue"];
            colOutValue.HeaderText = "数量";
            colOutValue.Width = 80;
            colOutValue.ReadOnly = true;
            colOutValue.DefaultCellStyle.Format = "0.0000";
            colOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colOutMoney = htDataGridView1.Columns["OutMoney"];
            colOutMoney.HeaderText = "金额";
            colOutMoney.Width = 100;
            colOutMoney.ReadOnly = true;
            colOutMoney.DefaultCellStyle.Format = "0.0000";
            colOutMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colOutMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewColumn colOutPrice = htDataGridView1.Columns["OutPrice"];
            colOutPrice.HeaderText = "单价";
            colOutPrice.Width = 80;
            colOutPrice.ReadOnly = true;
            colOutPrice.DefaultCellStyle.Format = "0.0000";
            colOutPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colOutPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn colCreateBy = htDataGridView1.Columns["CreateBy"];
            colCreateBy.HeaderText = "创建人";
            colCreateBy.Width = 140;
            colCreateBy.ReadOnly = true;
            colCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colRemark = htDataGridView1.Columns["Remark"];
            colRemark.HeaderText = "备注";
            colRemark.Width = 300;
            colRemark.ReadOnly = true;
            colRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Display order of the grid columns: each name gets the next index starting at 0, so
            // GoodsNoName comes first and Remark is seventh.
            List<string> listDesign = new List<string>();
            listDesign.Add("GoodsNoName");
            listDesign.Add("GoodsUnitName");
            listDesign.Add("OutValue");
            listDesign.Add("OutPrice");
            listDesign.Add("OutMoney");
            listDesign.Add("CreateBy");
            listDesign.Add("Remark");
            int iCol = 0;
            foreach (string stReqMealSysID in listDesign)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, stReqMealSysID, iCol++);
            }

            ((ISupportInitialize)htDataGridView1).EndInit();
        }
        #endregion

        #region 扫码录单
        /// <summary>
        /// Looks up a scanned code by exact match on GoodsScanCode within the current source's
        /// in-stock goods. No match and several matches each show an error, and only a single match
        /// proceeds.
        /// </summary>
        private void ScanGoods(string strScanCode)
        {
            List<InvStorageGoodsInfo> listTemp = _listGoods.Where(a => a.GoodsScanCode == strScanCode).ToList();
            if (listTemp.Count == 0)
            {
                string strMsg = "条码不存在或无权调拨！";
                WriteMsg(strMsg, true);
                return;
            }
            if (listTemp.Count > 1)
            {
                string strMsg = "条码有重复，请检查！";
                WriteMsg(strMsg, true);
                return;
            }
            OutGoods(listTemp[0]);
        }
        #endregion
        #region 商品处理
        /// <summary>
        /// Handles a goods button click. The key is matched case-insensitively against SysID, and
        /// nothing happens on zero or multiple matches, without any message.
        /// </summary>
        private void OutGoods(string strGoodsSysID)
        {
            List<InvStorageGoodsInfo> listTemp = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();
            if (listTemp.Count == 0)
            {
                return;
            }
            if (listTemp.Count > 1)
            {
                return;
            }
            OutGoods(listTemp[0]);
        }


        /// <summary>
        /// Opens the quantity dialog, prefilled with the goods name and its current price.
        /// Cancelling adds nothing. Focus returns to the scan box in either case so the next scan
        /// can follow directly.
        /// </summary>
        private void OutGoods(InvStorageGoodsInfo info)
        {
            WriteMsg("");
            decimal decPrice = info.CurrPrice;
            HTFrmInputNumPrice frm = new HTFrmInputNumPrice();
            frm.ItemName = info.GoodsNoName;
            frm.Price = decPrice;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Value, Price and Money are taken from the dialog as returned, so the line amount
                // is whatever the dialog computed, not recalculated here.
                OutGoods(info, frm.Value, frm.Price, frm.Money);
            }
            htTextBoxScanCode.Focus();
        }
        /// <summary>
        /// Appends one new detail line per call; the same goods picked twice gives two separate
        /// lines.
        /// </summary>
        private void OutGoods(InvStorageGoodsInfo info, decimal decValue, decimal decPrice, decimal decMoeny)
        {
            InvStorageTransferDetailInfo outputInfo = new InvStorageTransferDetailInfo();
            outputInfo.SysID = Guid.NewGuid();
            outputInfo.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            outputInfo.RowUDTime = DateTime.Now;
            // Part and shop come from the logged-in globals; Guid.Parse throws if either is not a
            // valid GUID.
            outputInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            outputInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            outputInfo.Goods = info.Goods;
            outputInfo.GoodsNo = info.GoodsNo;
            outputInfo.GoodsName = info.GoodsName;
            outputInfo.GoodsUnitName = info.GoodsUnitName;
            outputInfo.OutValue = decValue;
            outputInfo.OutPrice = decPrice;
            outputInfo.OutMoney = decMoeny;
            outputInfo.Computer = HTGlobalInfo.gsComputer;
            outputInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
            outputInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
            outputInfo.CreateDay = DateTime.Now;
            outputInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            outputInfo.ModifyDay = DateTime.Now;
            outputInfo.Remark = "";

            _listStorageTransferDetail.Add(outputInfo);
            // The order matters: FillData rebinds the grid before PointCurrGoods searches the new
            // binding for the added line, and SetTotal then refreshes the label.
            FillData();
            PointCurrGoods(outputInfo);
            SetTotal();
        }
        /// <summary>
        /// Sums OutMoney over every line and shows it with two decimals. For example, lines of
        /// 10.1234 and 5.5 give 15.6234, shown as "15.62".
        /// </summary>
        private void SetTotal()
        {
            decimal decGoodsValue = 0;
            decimal decGoodsMoney = 0;
            foreach (InvStorageTransferDetailInfo info in _listStorageTransferDetail)
            {
                decGoodsValue += info.OutValue;
                decGoodsMoney += info.OutMoney;
            }
            htLabelGoodsMoney.Text = decGoodsMoney.ToString("0.00");
        }

        #endregion 

        #region 调拨处理

        /// <summary>
        /// Choosing a new source reloads the goods and type buttons from that storage. Cancelling
        /// the picker keeps the current source.
        /// </summary>
        private void BrowStorageSrc()
        {
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _currStorageSrc = frm._model;
                htTextBoxStorageSrc.Text = _currStorageSrc.StorageName;
                QueryData();
            }
        }
        /// <summary>
        /// Only stores the target and its name; no goods are reloaded.
        /// </summary>
        private void BrowStorageTar()
        {
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _currStorageTar = frm._model;
                htTextBoxStorageTar.Text = _currStorageTar.StorageName;
            }
        }

        /// <summary>
        /// Removes the grid's current row from the detail list, found through the binding manager's
        /// Current, then rebinds and recalculates the total. It returns quietly when nothing is
        /// bound or the list is empty.
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("");
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bmd = BindingContext[htDataGridView1.DataSource];
            if (bmd.Count == 0)
            {
                return;
            }
            InvStorageTransferDetailInfo info = (InvStorageTransferDetailInfo)bmd.Current;
            _listStorageTransferDetail.Remove(info);
            FillData();
            SetTotal();

        }

        /// <summary>
        /// Empties the lines and remark and sets the total back to 0.00, but leaves the chosen
        /// storages in place for the next document.
        /// </summary>
        private void ClearData()
        {
            _listStorageTransferDetail.Clear();
            FillData();
            SetTotal();
            htTextBoxRemark.Text = "";
        }

        /// <summary>
        /// Checks run in this order: target, then source, then at least one line, and the first
        /// failure is the message shown.
        /// </summary>
        private void SaveData()
        {
            string strMsg = "";
            if (_currStorageTar == null)
            {
                strMsg = "请选择调入仓库";
                WriteMsg(strMsg, true);
                return;
            }
            if (_currStorageSrc == null)
            {
                strMsg = "请选择调出仓库";
                WriteMsg(strMsg, true);
                return;
            }
            if (_listStorageTransferDetail.Count == 0)
            {
                strMsg = "请选择商品";
                WriteMsg(strMsg, true);
                return;
            }
            InvSaveStorageTransferInfo saveInfo = new InvSaveStorageTransferInfo();
            saveInfo.StorageSrc = _currStorageSrc;
            saveInfo.StorageTar = _currStorageTar;
            saveInfo.Remark = htTextBoxRemark.Text;
            // The total is parsed back from the label, so the saved sum is the two-decimal figure
            // SetTotal displayed rather than the exact decimal sum.
            saveInfo.SumMoney = Convert.ToDecimal(htLabelGoodsMoney.Text);
            // The list itself is passed, not a copy; ClearData empties that same list only after
            // SaveStorageTransfer has returned.
            saveInfo.ListDetail = _listStorageTransferDetail;
            string strSaleID = "";
            try
            {
                strSaleID = _SVRStore.SaveStorageTransfer(saveInfo);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            ClearData();
            strMsg = "制单成功，单据号:" + strSaleID;
            WriteMsg(strMsg);
            // Printing runs after the success message, using the document number the save
            // returned.
            _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.InvStorageTransfer).ToString(), strSaleID, false);
            return;
        }

        #endregion 

        #endregion

        #region 工具
        /// <summary>
        /// Selects the given line in the grid by moving the binding position to its index in the
        /// freshly bound collection.
        /// </summary>
        private void PointCurrGoods(InvStorageTransferDetailInfo info)
        {
            BindingCollection<InvStorageTransferDetailInfo> list = (BindingCollection<InvStorageTransferDetailInfo>)htDataGridView1.DataSource;
            BindingContext[htDataGridView1.DataSource].Position = list.IndexOf(info);
        }

        #endregion 工具

        #region 事件处理 ###########################
        private void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            ChgGoodsType(e.ClickedItem.HTSysID);
        }

        private void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            OutGoods(e.ClickedItem.HTSysID);
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DeleteData();
        }
        /// <summary>
        /// Only Enter triggers a lookup. The box is cleared before scanning so the next scan starts
        /// empty, and blank input is ignored.
        /// </summary>
        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string strScanCode = htTextBoxScanCode.Text.Trim();
                htTextBoxScanCode.Clear();
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }

        /// <summary>
        /// Discards all lines and the remark without saving.
        /// </summary>
        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void htButtonNormalBrowStorageTar_Click(object sender, EventArgs e)
        {
            BrowStorageTar();
        }

        private void htButtonNormalBrowStorageSrc_Click(object sender, EventArgs e)
        {
            BrowStorageSrc();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }


        #endregion
    }
}
