/*
 * Runs a stock count for one warehouse. It loads that warehouse's per-goods inventory rows into
 * the grid, lets the operator change the counted quantity of the current row, and saves the whole
 * list as one count document. The constructor wires events, InitWin resets the display, and
 * OpenWin logs entry, applies the save permission and preselects the warehouse matching the global
 * storage ID. QueryData, ModifyData and ClearData each end with FillData then SetTotal, because
 * the grid is rebound from _listStorageInventoryData and the total label is recomputed from it.
 * SaveData reads that label back as the document sum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using System.Linq;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using System.Transactions;


namespace MIROVIA.Win
{
    /// <summary>
    /// 盘点制单
    /// </summary>
    public partial class HTFrmInvStorageInventory : HTBaseWin03
    {
        private BLLInvStorage _BLLStorage = BLLInvStorage.GetInstance();
        private BLLInvStorageInventoryData _BLLInventoryData = BLLInvStorageInventoryData.GetInstance();
        private SVRStore _SVRStore = SVRStore.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Loaded once in OpenWin and handed to the browse dialog; _currStorage stays null until a
        /// global-ID match or a dialog pick, and QueryData and SaveData refuse to run while it is
        /// null.
        /// </summary>
        private List<InvStorageInfo> _listStorage;
        private InvStorageInfo _currStorage;

        /// <summary>
        /// The single row list behind the grid, the totals and the save; QueryData replaces it with
        /// a new list, while ModifyData and ClearData change it in place.
        /// </summary>
        private List<InvStorageInventoryDataInfo> _listStorageInventoryData;

        public HTFrmInvStorageInventory()
        {
            InitializeComponent();

            // Keeps the side panel (goods name, quantity, price, money) in step with whichever
            // grid row becomes current.
            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            htButtonNormalBrowStorage.Click += htButtonNormalBrowStorage_Click;
            htButtonNormalQuery.Click += htButtonNormalQuery_Click;
            htButtonNormalModify.Click += htButtonNormalModify_Click;
            htButtonNormalSave.Click += htButtonNormalSave_Click;

            // InitWin must come first: it blanks the storage text box, which OpenWin then fills,
            // and it creates the empty row list that SetTotal and ClearData iterate before any
            // query.
            InitWin();
            OpenWin();
        }

        private void InitWin()
        {
            this.htTextBoxStorage.Text = "";
            htLabelGoodsMoney.Text = "0.00";
            htLabelGoods.Text = "";
            htTextBoxCurrValue.Text = "0.0000";
            htTextBoxCurrPrice.Text = "0.0000";
            htTextBoxCurrMoney.Text = "0.00";
            // An empty list rather than null, so totals and clearing work before the first query.
            _listStorageInventoryData = new List<InvStorageInventoryDataInfo>();
        }

        private void OpenWin()
        {
            string sTemp = "进入窗口 ★盘点制单";
            _BLLLog.Add(sTemp, HTLogType.功能窗口操作, "");

            //权限
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInventory_Save"))
            {
                // Without the named function right only the save button is disabled; querying and
                // editing stay available.
                this.htButtonNormalSave.Enabled = false;
            }

            _listStorage = _BLLStorage.GetModelAll();

            // Guid.Parse throws if the global storage ID is not a valid GUID; if no warehouse
            // matches, _currStorage stays null and the operator must pick one with the browse
            // button.
            _currStorage = _listStorage.FirstOrDefault(a => a.SysID == Guid.Parse(HTGlobalInfo.gsStorageSysID));
            if (_currStorage != null)
            {
                this.htTextBoxStorage.Text = _currStorage.StorageName;
            }
        }

        private void QueryData()
        {
            WriteMsg("");

            string sMsg = "";

            if (_currStorage == null)
            {
                sMsg = "请选择仓库！";
                WriteMsg(sMsg, true);
                return;
            }

            // Replaces the list wholesale, so quantities edited but not yet saved are discarded.
            _listStorageInventoryData = _BLLInventoryData.GetModelByStorage(_currStorage.SysID);
            FillData();
            SetTotal();
        }

        private void FillData()
        {
            // Layout changes are bracketed by BeginInit/EndInit so the grid applies them together.
            htDataGridView1.BeginInit();

            List<InvStorageInventoryDataInfo> listNullValue = new List<InvStorageInventoryDataInfo>();

            // Each call wraps the list in a new BindingCollection, so rows changed in place by
            // ModifyData are shown after rebinding; the empty collection is bound first.
            htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryDataInfo>(listNullValue);
            htDataGridView1.DataSource = new BindingCollection<InvStorageInventoryDataInfo>(_listStorageInventoryData);

            //0.置属性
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

            //0.1隐藏所有列
            if (htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            DataGridViewColumn col;
            // Columns are looked up by property name; a missing property makes the indexer return
            // null and the property sets below throw.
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

            col = htDataGridView1.Columns["SysValue"];
            col.HeaderText = "系统数量";
            col.Width = 80;
            col.ReadOnly = true;
            // Quantities and prices show four decimals and money two, matching the side panel
            // formats and the rounding in ModifyData.
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            col = htDataGridView1.Columns["SysMoney"];
            col.HeaderText = "系统金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["SysPrice"];
            col.HeaderText = "系统单价";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["CurrValue"];
            col.HeaderText = "库存数量";
            col.Width = 80;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.0000";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["CurrMoney"];
            col.HeaderText = "库存金额";
            col.Width = 100;
            col.ReadOnly = true;
            col.DefaultCellStyle.Format = "0.00";
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            col = htDataGridView1.Columns["CurrPrice"];
            col.HeaderText = "库存单价";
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

            //定义一个有序字符串列，规定要显示的列的显示次序
            List<string> listColNameOrder = new List<string>();
            listColNameOrder.Add("GoodsNoName");
            listColNameOrder.Add("GoodsUnitName");
            listColNameOrder.Add("SysValue");
            listColNameOrder.Add("SysPrice");
            listColNameOrder.Add("SysMoney");
            listColNameOrder.Add("CurrValue");
            listColNameOrder.Add("CurrPrice");
            listColNameOrder.Add("CurrMoney");
            listColNameOrder.Add("CreateBy");
            listColNameOrder.Add("Remark");

            //按规定次序改变次序
            int iDisplayIndex = 0;
            // Gives the ten listed columns display positions 0 through 9 in list order.
            foreach (string sColName in listColNameOrder)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, sColName, iDisplayIndex++);
            }

            htDataGridView1.EndInit();
        }

        private void ModifyData()
        {
            WriteMsg("");

            // Returns silently when nothing is bound or the grid is empty.
            if (htDataGridView1.DataSource == null)
                return;

            // The currency manager for the bound collection yields the same row the grid shows as
            // current.
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];

            if (bm.Count == 0)
                return;

            InvStorageInventoryDataInfo info = (InvStorageInventoryDataInfo)bm.Current;

            HTFrmChgNum htFrmChgNum = new HTFrmChgNum();
            htFrmChgNum.ShowTitle = info.GoodsNoName;
            htFrmChgNum.HTIsDecimal = true;
            htFrmChgNum.HTDecimalNum = 4;
            // The dialog opens on the row's current counted quantity and accepts up to four
            // decimals.
            htFrmChgNum.HTCurrValue = info.CurrValue;

            if (htFrmChgNum.ShowDialog() == DialogResult.OK)
            {
                decimal dCurrValue = htFrmChgNum.HTCurrValue;
                decimal dCurrPrice = info.CurrPrice;
                // Money is quantity times price rounded half away from zero: quantity 2, price
                // 1.1725 gives 2.345, stored as 2.35, where banker's rounding would give 2.34.
                decimal dCurrMoney = dCurrValue * dCurrPrice;
                dCurrMoney = Math.Round(dCurrMoney, 2, MidpointRounding.AwayFromZero);

                info.CurrValue = dCurrValue;
                // Price is written back unchanged; only quantity and money differ after an edit.
                info.CurrPrice = dCurrPrice;
                info.CurrMoney = dCurrMoney;

                // Rebinding can move the current row, so PointCurrGoods puts it back on the edited
                // item before the total is refreshed.
                FillData();

                PointCurrGoods(info);

                SetTotal();
            }
        }

        private void SetTotal()
        {
            // Only the money sum reaches the label; an empty list shows 0.00.
            decimal dSumValue = 0;
            decimal dSumMoney = 0;

            foreach (InvStorageInventoryDataInfo info in _listStorageInventoryData)
            {
                dSumValue = dSumValue + info.CurrValue;
                dSumMoney = dSumMoney + info.CurrMoney;
            }

            this.htLabelGoodsMoney.Text = dSumMoney.ToString("0.00");
        }

        private void ChgData()
        {
            WriteMsg("");

            if (htDataGridView1.DataSource == null)
                return;

            // Same guards as ModifyData; on an empty grid the side panel keeps its previous
            // values.
            BindingManagerBase bm = this.BindingContext[htDataGridView1.DataSource];

            if (bm.Count == 0)
                return;

            InvStorageInventoryDataInfo info = (InvStorageInventoryDataInfo)bm.Current;
            
            this.htLabelGoods.Text = info.GoodsNoName;
            htTextBoxCurrValue.Text = info.CurrValue.ToString("0.0000");
            htTextBoxCurrPrice.Text = info.CurrPrice.ToString("0.0000");
            htTextBoxCurrMoney.Text = info.CurrMoney.ToString("0.00");
        }

        private void BrowStorage()
        {
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the warehouse changes here; rows loaded for the previous warehouse stay in
                // the grid until the next query or clear.
                _currStorage = frm._model;
                this.htTextBoxStorage.Text = _currStorage.StorageName;
            }
        }

        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void ClearData()
        {
            // Clears the existing list object rather than replacing it, so the grid rebinds to the
            // same, now empty, list; the warehouse selection is kept.
            _listStorageInventoryData.Clear();
            FillData();
            SetTotal();

            this.htTextBoxRemark.Text = "";
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgData();
        }

        private void htButtonNormalBrowStorage_Click(object sender, EventArgs e)
        {
            BrowStorage();
        }

        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            string sMsg = "";


            if (_currStorage == null)
            {
                sMsg = "请选择仓库";
                WriteMsg(sMsg, true);
                return;
            }


            //新单：
            //1.制单：
            InvSaveStorageInventoryInfo saveInventoryInfo = new InvSaveStorageInventoryInfo();
            saveInventoryInfo.Storage = _currStorage;
            saveInventoryInfo.Remark = this.htTextBoxRemark.Text;
            // The sum is parsed from the label text SetTotal wrote, so it reflects the last
            // SetTotal call, rounded to two decimals.
            saveInventoryInfo.SumMoney = Convert.ToDecimal(this.htLabelGoodsMoney.Text);
            // The detail is the live list reference, so the ClearData call after a successful save
            // empties this same list.
            saveInventoryInfo.ListDetail = _listStorageInventoryData;

            string sInventorySysID = "";

            try
            {
                // On failure the message is shown and the rows and remark are left untouched so
                // the operator can retry.
                sInventorySysID = _SVRStore.SaveStorageInventory(saveInventoryInfo);
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
                base.WriteMsg(sMsg, true);
                return;
            }

            // Runs only after a successful save, before the success message and printing, so the
            // form is ready for the next count.
            ClearData();

            sMsg = "制单成功，单据号:" + sInventorySysID;
            base.WriteMsg(sMsg, false);

            // Prints the new document by passing the record-type enum value as a numeric string
            // together with the returned document ID.
            this._SVRRecordPrint.PrintRecord(((int)HTRecordPrint.库存盘点单).ToString(), sInventorySysID, false);
        }

        private void PointCurrGoods(InvStorageInventoryDataInfo info)
        {
            //指到单据当前行       
            BindingCollection<InvStorageInventoryDataInfo> bc = (BindingCollection<InvStorageInventoryDataInfo>)htDataGridView1.DataSource;
            // Finds the edited object in the freshly bound collection and moves the currency
            // manager to it, which also moves the grid row and triggers the side-panel refresh.
            this.BindingContext[htDataGridView1.DataSource].Position = bc.IndexOf(info);
        }
    }
}
