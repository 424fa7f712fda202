/*
 * Lets the user choose which navigation windows belong to one navigation module, and then writes
 * the changes through BLLNavMoudleWin. The caller supplies the module, every window and the
 * module's existing window links. On load, the windows are split into an unlinked left grid and a
 * linked right grid. Double-clicking a row moves it to the other side by editing the two working
 * lists and refilling both grids, with a nearby row kept selected. Saving compares the right-hand
 * list with the existing links, deletes links that were dropped and adds records for new ones, and
 * then closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win {
    ///<summary>
    ///导航模块关联窗口
    ///</summary>
    public class HTFrmNavMoudleWin01 : HTBaseWinShow01 {
        /// <summary>
        /// These three public fields must be assigned before the form loads, because the Load
        /// handler reads all of them. SaveData also updates _listModel in place.
        /// </summary>
        public NavMoudleInfo _modelMoudle; //主模块
        public List<NavWinInfo> _listWin; //模块窗口
        public List<NavMoudleWinInfo> _listModel; //关联窗口

        /// <summary>
        /// Data access object, used only by SaveData for Delete and Add.
        /// </summary>
        private readonly BLLNavMoudleWin _BLLMoudleWin = BLLNavMoudleWin.GetInstance();

        public HTFrmNavMoudleWin01() {
            InitializeComponent();
            // Load triggers InitWin, so the lists are read when the form is first shown, not when
            // it is constructed.
            Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htDataGridViewLeft.DoubleClick += htDataGridViewLeft_DoubleClick;
            htDataGridViewRight.DoubleClick += htDataGridViewRight_DoubleClick;
        }

        /// <summary>
        /// Working copies behind the two grids. After InitWin, each entry of _listWin sits in
        /// exactly one of them. AddScope and DelScope keep that true by removing an item from one
        /// list and adding it to the other.
        /// </summary>
        private List<NavWinInfo> _listLeft = new List<NavWinInfo>();
        private List<NavWinInfo> _listRight = new List<NavWinInfo>();

        private void InitWin() {
            htLabelCurrMoudle.Text = _modelMoudle.MoudleName;
            _listLeft.Clear();
            _listRight.Clear();
            // A window counts as linked when some association's Win equals its SysID. The two
            // filters are exact complements of each other.
            _listLeft.AddRange(_listWin.Where(a => !_listModel.Any(b => b.Win == a.SysID)));
            _listRight.AddRange(_listWin.Where(a => _listModel.Any(b => b.Win == a.SysID)));
            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// Rebinds the left grid to a fresh wrapper around _listLeft and reapplies its read-only,
        /// single full-row selection layout; it runs again after every move. Each call binds a new
        /// data source object, so the CurrencyManager that BindingContext returns afterwards is a
        /// different one. That is why the refresh methods fetch the manager again after refilling.
        /// </summary>
        private void FillDataLeft() {
            //datagridview
            htDataGridViewLeft.BeginInit();
            List<NavWinInfo> list = new List<NavWinInfo>();
            htDataGridViewLeft.DataSource = new BindingCollection<NavWinInfo>(list);
            htDataGridViewLeft.DataSource = new BindingCollection<NavWinInfo>(_listLeft);

            //只读
            htDataGridViewLeft.AllowUserToAddRows = false; //禁用新行
            htDataGridViewLeft.AllowUserToDeleteRows = false; //禁用删除行
            htDataGridViewLeft.AllowUserToOrderColumns = true; //允许改变列顺序
            htDataGridViewLeft.AllowUserToResizeColumns = true; //允许改变列大小
            htDataGridViewLeft.AllowUserToResizeRows = false; //不可改变行大小
            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //一次选中整行
            htDataGridViewLeft.MultiSelect = false; //同时只能选中一行

            //改变标题高度
            htDataGridViewLeft.ColumnHeadersHeight = 28;

            //SysID是否隐藏
            if (htDataGridViewLeft.Columns["SysID"].Visible) {
                foreach (DataGridViewColumn c in htDataGridViewLeft.Columns) {
                    c.Visible = false;
                }
            }

            DataGridViewColumn column = null;
            column = htDataGridViewLeft.Columns["WinNo"];
            column.HeaderText = "编号";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = htDataGridViewLeft.Columns["WinName"];
            column.HeaderText = "名称";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            List<String> listColumns = new List<string>();
            listColumns.Add("WinNo");
            listColumns.Add("WinName");
            int count = 0;
            // Display indexes are handed out from 0 in list order, so WinNo is passed 0 and
            // WinName is passed 1.
            foreach (var va in listColumns) {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, va, count++);
            }

            htDataGridViewLeft.EndInit();
        }

        /// <summary>
        /// Same setup as FillDataLeft, but for the right grid over _listRight. Keep the two methods
        /// in step when changing either.
        /// </summary>
        private void FillDataRight() {
            //datagridview
            htDataGridViewRight.BeginInit();
            List<NavWinInfo> list = new List<NavWinInfo>();
            htDataGridViewRight.DataSource = new BindingCollection<NavWinInfo>(list);
            htDataGridViewRight.DataSource = new BindingCollection<NavWinInfo>(_listRight);

            //只读
            htDataGridViewRight.AllowUserToAddRows = false; //禁用新行
            htDataGridViewRight.AllowUserToDeleteRows = false; //禁用删除行
            htDataGridViewRight.AllowUserToOrderColumns = true; //允许改变列顺序
            htDataGridViewRight.AllowUserToResizeColumns = true; //允许改变列大小
            htDataGridViewRight.AllowUserToResizeRows = false; //不可改变行大小
            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //一次选中整行
            htDataGridViewRight.MultiSelect = false; //同时只能选中一行

            //改变标题高度
            htDataGridViewRight.ColumnHeadersHeight = 28;

            //SysID是否隐藏
            if (htDataGridViewRight.Columns["SysID"].Visible) {
                foreach (DataGridViewColumn c in htDataGridViewRight.Columns) {
                    c.Visible = false;
                }
            }

            DataGridViewColumn column = null;
            column = htDataGridViewRight.Columns["WinNo"];
            column.HeaderText = "编号";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column = htDataGridViewRight.Columns["WinName"];
            column.HeaderText = "名称";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            List<String> listColumns = new List<string>();
            listColumns.Add("WinNo");
            listColumns.Add("WinName");
            int count = 0;
            foreach (var va in listColumns) {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, va, count++);
            }

            htDataGridViewRight.EndInit();
        }

        /// <summary>
        /// Moves the left grid's current window to the right list. The left grid is then refilled
        /// keeping its row index, and the right grid is refilled with the moved window selected by
        /// its SysID. Nothing happens when the grid is unbound or has no rows.
        /// </summary>
        private void AddScope() {
            WriteMsg("");
            if (htDataGridViewLeft.DataSource == null) {
                return;
            }
            var p = BindingContext[htDataGridViewLeft.DataSource];
            if (p.Count == 0) {
                return;
            }
            NavWinInfo info = (NavWinInfo)p.Current;
            _listLeft.Remove(info);
            _listRight.Add(info);
            // With no argument this call resolves to the parameterless overload, because C#
            // prefers a candidate that needs no default argument. That overload restores the row
            // position rather than matching a SysID.
            RefreshDataLeft();
            RefreshDataRight(info.SysID.ToString());
        }

        /// <summary>
        /// Mirror of AddScope: returns the right grid's current window to the left list, restores
        /// the right grid's position and selects the returned window on the left.
        /// </summary>
        private void DelScope() {
            WriteMsg("");
            if (htDataGridViewRight.DataSource == null) {
                return;
            }
            var p = BindingContext[htDataGridViewRight.DataSource];
            if (p.Count == 0) {
                return;
            }
            NavWinInfo info = (NavWinInfo)p.Current;
            _listLeft.Add(info);
            _listRight.Remove(info);
            RefreshDataRight();
            RefreshDataLeft(info.SysID.ToString());
        }

        /// <summary>
        /// Refills the left grid and restores the saved row index, clamped to the new row count.
        /// Example: if the saved position is 4 and the refilled grid has 4 rows, the test 4 &gt; 4
        /// fails and 4 &gt; 3 holds, so position 3, the last row, is selected. A saved position of
        /// 2 stays 2. Returns without refilling when the grid has no data source or no rows.
        /// </summary>
        private void RefreshDataLeft() {
            if (htDataGridViewLeft.DataSource == null) {
                return;
            }
            var p = BindingContext[htDataGridViewLeft.DataSource];
            if (p.Count == 0) {
                return;
            }
            int position = p.Position;
            FillDataLeft();
            if (htDataGridViewLeft.DataSource == null) {
                return;
            }
            p = BindingContext[htDataGridViewLeft.DataSource];
            if (p.Count == 0) {
                return;
            }
            if (p.Count > position) {
                p.Position = position;
            } else if (p.Count > position - 1) {
                p.Position = position - 1;
            }
        }

        /// <summary>
        /// Same position-restoring refill for the right grid, used by DelScope after a row leaves
        /// it.
        /// </summary>
        private void RefreshDataRight() {
            if (htDataGridViewRight.DataSource == null) {
                return;
            }
            var p = BindingContext[htDataGridViewRight.DataSource];
            if (p.Count == 0) {
                return;
            }
            int position = p.Position;
            FillDataRight();
            if (htDataGridViewRight.DataSource == null) {
                return;
            }
            p = BindingContext[htDataGridViewRight.DataSource];
            if (p.Count == 0) {
                return;
            }
            if (p.Count > position) {
                p.Position = position;
            } else if (p.Count > position - 1) {
                p.Position = position - 1;
            }
        }

        /// <summary>
        /// Refills the left grid and reselects a row by SysID. It uses the given value, or else the
        /// current row's SysID read before refilling. An empty argument therefore means keep the
        /// current row.
        /// </summary>
        private void RefreshDataLeft(String strDataGridValue = "") {
            string dataGrid_SysID = "";
            if (strDataGridValue != "") {
                dataGrid_SysID = strDataGridValue;
            } else {
                // CurrentRow is null when no row is current, which leaves the SysID empty.
                if (htDataGridViewLeft.CurrentRow != null) {
                    dataGrid_SysID = htDataGridViewLeft.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            FillDataLeft();
            PointToDataGridLeft(dataGrid_SysID);
        }

        /// <summary>
        /// Linear scan for the first row whose SysID cell text equals strSysID. If no row matches,
        /// the position stays where the refill left it.
        /// </summary>
        private void PointToDataGridLeft(String strSysID) {            
            for (int i = 0; i < htDataGridViewLeft.Rows.Count; i++) {
                if (Convert.ToString(htDataGridViewLeft.Rows[i].Cells["SysID"].Value) == strSysID) {
                    BindingContext[htDataGridViewLeft.DataSource].Position = i;                    
                    break;
                }
            }
        }

        /// <summary>
        /// Right-grid counterpart of RefreshDataLeft(String), called by AddScope with the moved
        /// window's SysID.
        /// </summary>
        private void RefreshDataRight(String strDataGridValue = "") {
            string dataGrid_SysID = "";
            if (strDataGridValue != "") {
                dataGrid_SysID = strDataGridValue;
            } else {
                if (htDataGridViewRight.CurrentRow != null) {
                    dataGrid_SysID = htDataGridViewRight.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }
            FillDataRight();
            PointToDataGridRight(dataGrid_SysID);
        }

        private void PointToDataGridRight(String strSysID) {            
            for (int i = 0; i < htDataGridViewRight.Rows.Count; i++) {
                if (Convert.ToString(htDataGridViewRight.Rows[i].Cells["SysID"].Value) == strSysID) {
                    BindingContext[htDataGridViewRight.DataSource].Position = i;                    
                    break;
                }
            }
        }

        //保存菜单有删除和新增的区别
        public bool SaveData() {
            // Applies the edited right list to storage in two passes and keeps _listModel equal to
            // what was written, so a repeat call without further moves changes nothing. Returns
            // true once both passes finish; exceptions from the BLL are not caught here.
            WriteMsg("");

            //删除模块权限
            foreach (NavMoudleWinInfo del in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.Win)).ToList()) {
                _BLLMoudleWin.Delete(del);
                _listModel.Remove(del);
            }
            //新增模块权限
            NavMoudleWinInfo ins = null;
            // This query enumerates _listRight and only checks _listModel through Any, so adding
            // to _listModel inside the loop does not disturb the enumeration.
            foreach (NavWinInfo winInfo in _listRight.Where(a => !_listModel.Any(b => b.Win == a.SysID))) {
                // Each new link gets a fresh GUID and normal row status. It copies the module's
                // and the window's identifiers and display fields, and records the current
                // operator and local time as both creator and modifier.
                ins = new NavMoudleWinInfo();
                ins.SysID = Guid.NewGuid();
                ins.RowUDTime = DateTime.Now;
                ins.RowStatus = ((int)HTRowStatus.NORMAL);
                ins.Moudle = _modelMoudle.SysID;
                ins.MoudleName = _modelMoudle.MoudleName;
                ins.Win = winInfo.SysID;
                ins.WinNo = winInfo.WinNo;
                ins.WinName = winInfo.WinName;

                ins.CreateBy = HTGlobalInfo.gsOprtNoName;
                ins.CreateDay = DateTime.Now;
                ins.ModifyBy = HTGlobalInfo.gsOprtNoName;
                ins.ModifyDay = DateTime.Now;

                _BLLMoudleWin.Add(ins);
                _listModel.Add(ins);
            }
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e) {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e) {
            // The dialog closes with DialogResult.OK only when SaveData returns true.
            if (SaveData()) {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e) {
            AddScope();
        }

        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e) {
            DelScope();
        }

        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelCurr;
        private HTLabel htLabel4;
        private HTLabel htLabelCurrMoudle;
        private HTLabel htLabel2;
        private SplitContainer splitContainer1;
        private HTDataGridView htDataGridViewLeft;
        private HTLabel htLabel1;
        private HTDataGridView htDataGridViewRight;
        private HTLabel htLabel3;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel showing the module name, and a split container below it.
        /// The left side holds the unlinked grid (未关联项) and the right side the linked grid (已关联项),
        /// each docked to fill its panel under a heading label.
        /// </summary>
        private void InitializeComponent() {
            this.htPanelCurr = new HTPanel();
            this.htLabel4 = new HTLabel();
            this.htLabelCurrMoudle = new HTLabel();
            this.htLabel2 = new HTLabel();
            this.splitContainer1 = new SplitContainer();
            this.htDataGridViewLeft = new HTDataGridView();
            this.htLabel1 = new HTLabel();
            this.htDataGridViewRight = new HTDataGridView();
            this.htLabel3 = new HTLabel();
            this.htPanelCurr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelCurr
            // 
            this.htPanelCurr.AutoScroll = true;
            this.htPanelCurr.BackColor = System.Drawing.Color.Transparent;
            this.htPanelCurr.Controls.Add(this.htLabel4);
            this.htPanelCurr.Controls.Add(this.htLabelCurrMoudle);
            this.htPanelCurr.Controls.Add(this.htLabel2);
            this.htPanelCurr.Dock = DockStyle.Top;
            this.htPanelCurr.HTBGAlpha = ((byte)(0));
            this.htPanelCurr.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelCurr.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelCurr.HTFrameWidth = 3;
            this.htPanelCurr.HTRegionPad = new Padding(0);
            this.htPanelCurr.HTShowFrame = false;
            this.htPanelCurr.Location = new System.Drawing.Point(2, 51);
            this.htPanelCurr.Name = "htPanelCurr";
            this.htPanelCurr.Size = new System.Drawing.Size(901, 73);
            this.htPanelCurr.TabIndex = 14;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(716, 53);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(89, 12);
            this.htLabel4.TabIndex = 2;
            this.htLabel4.Text = "双击 添加/移除";
            // 
            // htLabelCurrMoudle
            // 
            this.htLabelCurrMoudle.AutoSize = true;
            this.htLabelCurrMoudle.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrMoudle.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCurrMoudle.Location = new System.Drawing.Point(255, 21);
            this.htLabelCurrMoudle.Name = "htLabelCurrMoudle";
            this.htLabelCurrMoudle.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrMoudle.TabIndex = 1;
            this.htLabelCurrMoudle.Text = "当前导航";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(74, 21);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(147, 33);
            this.htLabel2.TabIndex = 0;
            this.htLabel2.Text = "当前导航";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 124);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.htDataGridViewLeft);
            this.splitContainer1.Panel1.Controls.Add(this.htLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.htDataGridViewRight);
            this.splitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.splitContainer1.Size = new System.Drawing.Size(901, 332);
            this.splitContainer1.SplitterDistance = 428;
            this.splitContainer1.TabIndex = 15;
            // 
            // htDataGridViewLeft
            // 
            this.htDataGridViewLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewLeft.Dock = DockStyle.Fill;
            this.htDataGridViewLeft.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewLeft.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewLeft.Name = "htDataGridViewLeft";
            this.htDataGridViewLeft.RowTemplate.Height = 23;
            this.htDataGridViewLeft.Size = new System.Drawing.Size(426, 274);
            this.htDataGridViewLeft.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(426, 56);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "未关联项";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htDataGridViewRight
            // 
            this.htDataGridViewRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewRight.Dock = DockStyle.Fill;
            this.htDataGridViewRight.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewRight.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewRight.Name = "htDataGridViewRight";
            this.htDataGridViewRight.RowTemplate.Height = 23;
            this.htDataGridViewRight.Size = new System.Drawing.Size(467, 274);
            this.htDataGridViewRight.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(467, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "已关联项";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmNavMoudleWin01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.htPanelCurr);
            this.Name = "HTFrmNavMoudleWin01";
            this.Controls.SetChildIndex(this.htPanelCurr, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.htPanelCurr.ResumeLayout(false);
            this.htPanelCurr.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewRight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
