/*
 * Builds a stock-in (purchase receipt) document from goods the current shop may store. Goods and
 * goods types are loaded once into lists; clicking a type fills the goods button panel, and a
 * goods click or a barcode scan opens a quantity/price dialog whose result becomes a row in
 * _listStorageInDetail. That list is the single store of pending lines: the grid rebinds to it
 * through FillData, SetTotal sums it into the money label, and SaveData sends it together with the
 * chosen storage and supplier. InitWin must run before any row is added, because it creates the
 * detail list; OpenWin then loads reference data and preselects the storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmInvStorageIn : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Each business and service object is taken from its class's GetInstance accessor when the
        /// form is built.
        /// </summary>
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        private BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        private BLLInvStorage _BLLStorage = BLLInvStorage.GetInstance();
        private BLLInvSupplier _BLLSupplier = BLLInvSupplier.GetInstance();
        private SVRStore _SVRStore = SVRStore.GetInstance();
        private BLLInvStorageInOut _BLLStorageInOut = BLLInvStorageInOut.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();


        /// <summary>
        /// Goods types and goods are filled by QueryData; types are later narrowed to those that
        /// own at least one goods.
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        private List<SLGoodsInfo> _listGoods = new List<SLGoodsInfo>();
        private List<InvStorageInfo> _listStorage;
        /// <summary>
        /// Null until a storage is preselected in OpenWin or picked in BrowStorage; InGoods and
        /// SaveData both refuse to proceed while it is null.
        /// </summary>
        private InvStorageInfo _currStorage;
        private List<InvSupplierInfo> _listSupplier;
        /// <summary>
        /// Only set by BrowSupplier, so a supplier must always be picked by hand before SaveData
        /// will accept the document.
        /// </summary>
        private InvSupplierInfo _currSupplier;

        /// <summary>
        /// Pending receipt lines; bound to the grid, summed by SetTotal and passed as the document
        /// detail on save.
        /// </summary>
        private List<InvStorageInDetailInfo> _listStorageInDetail;

        public HTFrmInvStorageIn()
        {
            // The designer controls must exist before the handlers below can be attached to them.
            InitializeComponent();

            htButtonPanelGoodsType.ItemClick += htButtonPanelGoodsType_ItemClick;
            htButtonPanelGoods.ItemClick += htButtonPanelGoods_ItemClick;
            htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;
            htTextBoxScanCode.KeyDown += htTextBoxScanCode_KeyDown;

            htButtonNormalBrowStorage.Click += htButtonNormalBrowStorage_Click;
            htButtonNormalBrowSupplier.Click += htButtonNormalBrowSupplier_Click;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalCancel.Click += htButtonNormalCancel_Click;

            // InitWin runs first so the detail list exists before OpenWin loads data and the user
            // can start adding lines.
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            // Resets every input and the total label to empty, and starts a fresh detail list.
            htTextBoxStorage.Text = "";
            htTextBoxSupplier.Text = "";
            htLabelGoodsMoney.Text = "0.00";
            htTextBoxScanCode.Text = "";

            _listStorageInDetail = new List<InvStorageInDetailInfo>();

        }

        private void OpenWin()
        {
            string strMsg = "进入窗口 ★入库制单";
            // Records in the operation log that the operator opened this window.
            _BLLLog.Add(strMsg, HTLogType.TabletOprt, "");

            //判断权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageIn_Save"))
            {
                // Without the save permission the form still works for building lines, but the
                // document cannot be generated.
                htButtonNormalSave.Enabled = false;
            }

            _listStorage = _BLLStorage.GetModelAll();
            // Only suppliers with the Provider identity are offered in the supplier browser.
            _listSupplier = _BLLSupplier.GetModelAll(Convert.ToInt32(HTSupplierIdentity.Provider));

            // Preselects the storage whose SysID equals the global storage id; if none matches,
            // _currStorage stays null and the storage box stays empty until one is browsed.
            _currStorage = _listStorage.FirstOrDefault(a => a.SysID == Guid.Parse(HTGlobalInfo.gsStorageSysID));
            if (_currStorage != null)
            { 
                htTextBoxStorage.Text = _currStorage.StorageName;
            }

            QueryData();

            htTextBoxScanCode.Focus();
        }

        private void QueryData()
        {
            // Clears any earlier message before reloading.
            WriteMsg("", false);

            string strError="";
            List<SLGoodsTypeInfo> listGoodsType = new List<SLGoodsTypeInfo>();
            List<SLGoodsInfo> listGoods = new List<SLGoodsInfo>();
            try
            {
                SVRGoods.GetInstance().GetShopGoodsCanStore(Guid.Parse(HTGlobalInfo.gsShopSysID), out listGoodsType, out listGoods);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                WriteMsg(strError, true);
                // On failure the error is shown and the previous goods and type lists are kept
                // unchanged.
                return;
            }

            _listGoodsType = listGoodsType;
            _listGoods = listGoods;

            // Drops types that have no goods; for example, types A, B and C with goods only in A
            // and C leave just A and C as buttons.
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();


            FillGoodsType();

        }

        private void FillGoodsType()
        {
            foreach (SLGoodsTypeInfo info in _listGoodsType)
            { 
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }

            // When at least one type exists, the first type button is selected so the panel does
            // not start with nothing chosen.
            if (_listGoodsType.Count > 0)
            {
                htButtonPanelGoodsType.SelectButton(0);
            }
        }

        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // Goods buttons are rebuilt from scratch for the chosen type; the type id arrives as a
            // string, so each goods GoodsType is compared in its string form.
            htButtonPanelGoods.ClearButton();
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();
            string strShow = "";
            foreach (SLGoodsInfo info in listGoods)
            {
                // Button caption puts the goods number and name on two lines.
                strShow = info.GoodsNo + "\r\n" + info.GoodsName;
                AddGoods(info.SysID.ToString(), strShow);
            }
        }

        private void AddGoodsType(string strSysID, string strActName)
        {
            // The type SysID is stored as the button id, which ChgGoodsType later receives back
            // from the click event.
            htButtonPanelGoodsType.AddButton(strSysID, strActName);

        }

        private void AddGoods(string strSysID, string strPayModeName)
        {
            // The goods SysID is stored as the button id; InGoods(string) uses it to find the
            // goods again.
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);

        }

        private void FillData()
        {
            ((ISupportInitialize)htDataGridView1).BeginInit();

            // Binding first to an empty collection and then to the detail list makes the grid drop
            // its earlier binding and show the list's current contents.
            List<InvStorageInDetailInfo> listTemp = new List<InvStorageInDetailInfo>();

            htDataGridView1.DataSource = new BindingCollection<InvStorageInDetailInfo>(listTemp);

            htDataGridView1.DataSource = new BindingCollection<InvStorageInDetailInfo>(_listStorageInDetail);

            // Rows are only added through InGoods and removed through DeleteData, so direct grid
            // add and delete are turned off.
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


            //定义列排序
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn info in htDataGridView1.Columns)
                {
                    info.Visible = false;
                }
            }

            DataGridViewColumn col = htDataGridView1.Columns["GoodsNoName"];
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

            col = htDataGridView1.Columns["InValue"];
            col.HeaderText = "数量";
            col.Width = 80;
            col.ReadOnly = true;
            // Quantity, money and price are shown with four decimals, while the total label uses
            // two.
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["InMoney"];
            col.HeaderText = "金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["InPrice"];
            col.HeaderText = "单价";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.0000";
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

            // Display order of the configured columns: name, unit, quantity, price, money,
            // creator, remark, taking positions 0 to 6 in that order.
            List<string> listColField = new List<string>();


            listColField.Add("GoodsNoName");
            listColField.Add("GoodsUnitName");
            listColField.Add("InValue");
            listColField.Add("InPrice");
            listColField.Add("InMoney");
            listColField.Add("CreateBy");
            listColField.Add("Remark");

            int nIndex = 0;
            foreach (string a in listColField)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, a, nIndex++);
            }


            ((ISupportInitialize)htDataGridView1).EndInit();

        }

        private void ScanGoods(string strScanCode)
        {
            // Barcode lookup is an exact match on ScanCode within the goods this shop may store.
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();
            if (listGoods.Count == 0)
            {
                // No match means the code is unknown or the goods is outside the storable list.
                string strError = "条码不存在或无权入库！";
                WriteMsg(strError, true);
                return;
            }
            if (listGoods.Count > 1)
            {
                // More than one goods sharing a barcode is rejected instead of choosing one.
                string strError = "条码有重复，请检查！";
                WriteMsg(strError, true);
                return;
            }

            InGoods(listGoods[0]);
        }

        private void InGoods(string strGoodsSysID)
        {
            // Ids are compared after upper-casing both sides, so a difference in letter case
            // between the button id and the Guid text does not prevent a match.
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            InGoods(listGoods[0]);
        }

        private void InGoods(SLGoodsInfo info)
        { 
            WriteMsg("", false);

            // A storage is required first because the suggested price is looked up per storage.
            if (_currStorage == null)
            {
                WriteMsg("请选择仓库", true);
                return;
            }
            // The suggested in-price for this storage and goods seeds the dialog; the user may
            // change it before confirming.
            decimal decPrice = _BLLStorageInOut.GetInPrice(_currStorage.SysID, info.SysID);

            HTFrmInputNumPrice frm = new HTFrmInputNumPrice();
            frm.ItemName = info.GoodsNoName;
            frm.Price = decPrice;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed dialog adds a line; the value, price and money entered there
                // are used as given.
                InGoods(info, frm.Value, frm.Price, frm.Money);
            }

            // Focus returns to the scan box whether or not a line was added, ready for the next
            // barcode.
            htTextBoxScanCode.Focus();
        }

        /// <summary>
        /// Every call adds a new line, even for goods already in the list, so the same goods
        /// scanned twice gives two rows.
        /// </summary>
        private void InGoods(SLGoodsInfo info, decimal decValue, decimal decPrice, decimal decMoeny)
        {
            InvStorageInDetailInfo detailInfo = new InvStorageInDetailInfo();
            detailInfo.SysID = Guid.NewGuid();
            // New lines carry the Edited row status and the current part, shop, computer and
            // operator from the global session values.
            detailInfo.RowStatus = Convert.ToInt32(HTRowStatus.Edited);
            detailInfo.RowUDTime = DateTime.Now;
            detailInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            detailInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            detailInfo.Goods = info.SysID;
            detailInfo.GoodsNo = info.GoodsNo;
            detailInfo.GoodsName = info.GoodsName;
            detailInfo.GoodsUnitName = info.UnitName;
            detailInfo.InValue = decValue;
            detailInfo.InPrice = decPrice;
            detailInfo.InMoney = decMoeny;
            detailInfo.Computer = HTGlobalInfo.gsComputer;
            detailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
            detailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
            detailInfo.CreateDay = DateTime.Now;
            detailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
            detailInfo.ModifyDay = DateTime.Now;
            detailInfo.Remark = "";

            _listStorageInDetail.Add(detailInfo);

            // Rebind, move the current row to the new line, then refresh the total, in that order,
            // so PointCurrGoods finds the line in the new binding.
            FillData();
            PointCurrGoods(detailInfo);
            SetTotal();
        }

        private void SetTotal()
        {
            decimal decTotalValue = 0;
            decimal decTotalMoney = 0;
            foreach (InvStorageInDetailInfo info in _listStorageInDetail)
            {
                decTotalValue += info.InValue;
                decTotalMoney += info.InMoney;
            }
            htLabelGoodsMoney.Text = decTotalMoney.ToString("0.00");
        }

        private void BrowStorage()
        {
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            // The current storage changes only when the browser closes with OK; cancelling keeps
            // the earlier choice.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _currStorage = frm._model;
                htTextBoxStorage.Text = _currStorage.StorageName;
            }
        }

        private void BrowSupplier()
        {
            HTFrmBrowSupplier frm = new HTFrmBrowSupplier();
            frm._listModel = _listSupplier;
            // The browser is told the Provider identity, matching the filter used when the
            // suppliers were loaded.
            frm._nIdentity = Convert.ToInt32(HTSupplierIdentity.Provider);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _currSupplier = frm._model;
                htTextBoxSupplier.Text = _currSupplier.SupplierName;
            }
        }

        private void DeleteData()
        {
            WriteMsg("", false);

            if (htDataGridView1.DataSource == null)
                return;

            // The current row is read from the form's binding manager for the grid's data source,
            // so the removed line is the one the user last selected.
            BindingManagerBase cmTemp = this.BindingContext[htDataGridView1.DataSource];
            if (cmTemp.Count == 0)
                return;
            InvStorageInDetailInfo info = (InvStorageInDetailInfo)cmTemp.Current;
            // The line is removed from the backing list and the grid is rebound, since the grid
            // only shows what that list holds.
            _listStorageInDetail.Remove(info);
            FillData();
            SetTotal();
        }

        private void ClearData()
        {
            // Shared by the cancel button and a successful save: empties the lines, refreshes grid
            // and total, and clears the remark.
            _listStorageInDetail.Clear();
            FillData();
            SetTotal();
            htTextBoxRemark.Text = "";
        }

        private void SaveData()
        {
            string strError = "";

            // Checks run in order supplier, storage, lines; the first failing check is the only
            // message shown.
            if (_currSupplier == null)
            {
                strError = "请选择供应商";
                WriteMsg(strError, true);
                return;
            }

            if (_currStorage == null)
            {
                strError = "请选择仓库";
                WriteMsg(strError, true);
                return;
            }

            if (_listStorageInDetail.Count == 0)
            {
                strError = "请选择商品";
                WriteMsg(strError, true);
                return;
            }

            InvSaveStorageInInfo infoSave = new InvSaveStorageInInfo();
            infoSave.Storage = _currStorage;
            infoSave.Supplier = _currSupplier;
            infoSave.Remark = htTextBoxRemark.Text;
            infoSave.InType = Convert.ToInt32(HTStorageInOutType.FromPurchase);
            // The sum is parsed back from the two-decimal label; lines totalling 3.2346 give a
            // saved sum of 3.23.
            infoSave.SumMoney = Convert.ToDecimal(htLabelGoodsMoney.Text);
            infoSave.ListDetail = _listStorageInDetail;

            string strDocNO = "";
            try
            {
                // The service returns the new document number; on an exception the message is
                // shown and all lines stay in place for another try.
                strDocNO = _SVRStore.SaveStorageIn(infoSave);
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                WriteMsg(strError, true);
                return;
            }

            ClearData();

            strError = "制单成功，单据号:"+strDocNO;
            WriteMsg(strError, false);

            // The receipt is printed by document number only after the lines were cleared and the
            // success message shown.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.InvSaveStorageIn).ToString(), strDocNO, false);
        }

        private void PointCurrGoods(InvStorageInDetailInfo info)
        {
            // Moves the grid's current row to the given line by its index in the bound collection.
            BindingCollection<InvStorageInDetailInfo> bind = (BindingCollection<InvStorageInDetailInfo>)htDataGridView1.DataSource;
            this.BindingContext[htDataGridView1.DataSource].Position = bind.IndexOf(info);
        }

        private void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked type button's id is the goods type SysID set in AddGoodsType.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }

        private void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            InGoods(e.ClickedItem.HTSysID);

        }



        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the grid removes the current line without asking for confirmation.
            DeleteData();
        }

        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The box is cleared before the lookup so the next scan starts empty; blank input
                // after trimming is ignored.
                string strScanCode = htTextBoxScanCode.Text.Trim();
                htTextBoxScanCode.Clear();
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }

        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void htButtonNormalBrowSupplier_Click(object sender, EventArgs e)
        {
            BrowSupplier();
        }

        private void htButtonNormalBrowStorage_Click(object sender, EventArgs e)
        {
            BrowStorage();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
    }
}
