/*
 * Lets the user pick which pages belong to one navigation entry, then writes the changes through
 * the business layer. On Load, the full page list `_listPage` is split against the existing link
 * rows in `_listModel`. Unlinked pages go to the left grid and linked ones to the right.
 * Double-clicking a row moves the grid's current item between the two working lists and rebinds
 * both grids, and nothing is persisted until Save. Save deletes link rows whose page left the
 * right side, inserts rows for newly added pages, and keeps `_listModel` in step, so the three
 * public fields must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Service;
using Microsoft.Reporting.WinForms;

namespace MIROVIA.Win
{
    public class HTFrmNavNavigatePage01 : HTBaseWinShow01
    {
        /// <summary>
        /// The navigation entry being edited; `InitWin` and `SaveData` read its name and `SysID`.
        /// </summary>
        public NavNavigateInfo _modelNavigate;
        public List<NavPageInfo> _listPage;
        /// <summary>
        /// Link rows already stored for `_modelNavigate`; `SaveData` removes and adds entries here,
        /// so after Save it matches what was sent to `_BLLNavigatePage`.
        /// </summary>
        public List<NavNavigatePageInfo> _listModel;
        /// <summary>
        /// Working lists for the two grids; they hold the same `NavPageInfo` objects as
        /// `_listPage`, and edits to them stay in memory until `SaveData`.
        /// </summary>
        private List<NavPageInfo> _listLeft = new List<NavPageInfo>();
        private List<NavPageInfo> _listRight = new List<NavPageInfo>();
        private BLLNavNavigatePage _BLLNavigatePage = BLLNavNavigatePage.GetInstance();
        public HTFrmNavNavigatePage01()
        {
            InitializeComponent();
            this.Load += HTFrm_Load;
            htButtonNormalSave.Click += htButtonNormalSave_Click;

            htDataGridViewLeft.DoubleClick += htDataGridViewLeft_DoubleClick;
            htDataGridViewRight.DoubleClick += htDataGridViewRight_DoubleClick;
        }
        private void InitWin()
        {
            htLabelCurrNavigate.Text = _modelNavigate.NavigateName;
            // Clearing first keeps a repeated call from appending pages a second time.
            _listLeft.Clear();
            _listRight.Clear();
            // A page is linked when some link row's `Page` equals its `SysID`. Example: pages A,
            // B, C with one link row pointing at B gives left A, C and right B. A link row whose
            // `Page` matches nothing in `_listPage` appears on neither side.
            _listLeft.AddRange(_listPage.Where(a => !_listModel.Any(b => b.Page == a.SysID)));
            _listRight.AddRange(_listPage.Where(a => _listModel.Any(b => b.Page == a.SysID)));
            FillDataLeft();
            FillDataRight();
        }
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();
            List<NavPageInfo> listData = new List<NavPageInfo>();
            // The grid is bound to an empty collection, then rebound to a new `BindingCollection`
            // over `_listLeft`. Each call therefore yields a new data-source object, and
            // `AddScope` looks up its `BindingContext` entry.
            htDataGridViewLeft.DataSource = new BindingCollection<NavPageInfo>(listData);
            htDataGridViewLeft.DataSource = new BindingCollection<NavPageInfo>(_listLeft);

            htDataGridViewLeft.AllowUserToAddRows = false;
            htDataGridViewLeft.AllowUserToDeleteRows = false;
            htDataGridViewLeft.AllowUserToOrderColumns = true;
            htDataGridViewLeft.AllowUserToResizeColumns = true;
            htDataGridViewLeft.AllowUserToResizeRows = false;


            htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewLeft.MultiSelect = false;
            htDataGridViewLeft.ColumnHeadersHeight = 28;

            //隐藏主键
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewLeft.Columns)
                {
                    item.Visible = false;
                }
            }
            htDataGridViewLeft.Columns["PageName"].HeaderText = "导航页";
            htDataGridViewLeft.Columns["PageName"].Width = 250;
            htDataGridViewLeft.Columns["PageName"].ReadOnly = true;

            htDataGridViewLeft.Columns["PageName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htDataGridViewLeft.Columns["PageName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htDataGridViewLeft.Columns["PageName"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Names listed here get display indexes 0, 1, … in list order; currently only
            // `PageName` is placed, at index 0.
            List<string> listField = new List<string>();
            listField.Add("PageName");
            int index = 0;
            foreach (string str in listField)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, str, index++);
            }
            htDataGridViewLeft.EndInit();
        }
        private void FillDataRight()
        {
            // Mirror of `FillDataLeft` applied to the right grid and `_listRight`; a layout change
            // made in one should be made in the other.
            htDataGridViewRight.BeginInit();
            List<NavPageInfo> listData = new List<NavPageInfo>();
            htDataGridViewRight.DataSource = new BindingCollection<NavPageInfo>(listData);
            htDataGridViewRight.DataSource = new BindingCollection<NavPageInfo>(_listRight);

            htDataGridViewRight.AllowUserToAddRows = false;
            htDataGridViewRight.AllowUserToDeleteRows = false;
            htDataGridViewRight.AllowUserToOrderColumns = true;
            htDataGridViewRight.AllowUserToResizeColumns = true;
            htDataGridViewRight.AllowUserToResizeRows = false;


            htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridViewRight.MultiSelect = false;
            htDataGridViewRight.ColumnHeadersHeight = 28;

            //隐藏主键
            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewRight.Columns)
                {
                    item.Visible = false;
                }
            }
            htDataGridViewRight.Columns["PageName"].HeaderText = "导航页";
            htDataGridViewRight.Columns["PageName"].Width = 250;
            htDataGridViewRight.Columns["PageName"].ReadOnly = true;

            htDataGridViewRight.Columns["PageName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htDataGridViewRight.Columns["PageName"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htDataGridViewRight.Columns["PageName"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<string> listField = new List<string>();
            listField.Add("PageName");
            int index = 0;
            foreach (string str in listField)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, str, index++);
            }
            htDataGridViewRight.EndInit();
        }
        /// <summary>
        /// Moves the current row of the left grid into the linked list. It returns without change
        /// when the grid has no source or no rows. Single full-row selection makes `Current` the
        /// one highlighted page.
        /// </summary>
        private void AddScope()
        {
            WriteMsg("", false);
            if (htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridViewLeft.DataSource];
            if (bindingManagerBase.Count == 0)
            {
                return;
            }
            // `Current` comes from the binding manager of the exact object now in `DataSource`,
            // which is why both grids are rebuilt after each move.
            NavPageInfo modelPage = (NavPageInfo)bindingManagerBase.Current;
            _listRight.Add(modelPage);
            // The object is added to the right list before it is removed from the left, and both
            // grids are then rebound to show the new split.
            _listLeft.Remove(modelPage);
            FillDataLeft();
            FillDataRight();
            return;
        }
        /// <summary>
        /// Inverse of `AddScope`: takes the right grid's current page out of the linked list and
        /// returns it to the left, with the same early exits on a missing source or an empty grid.
        /// </summary>
        private void DelScope()
        {
            WriteMsg("", false);
            if (htDataGridViewRight.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManagerBase = BindingContext[htDataGridViewRight.DataSource];
            if (bindingManagerBase.Count == 0)
            {
                return;
            }
            NavPageInfo modelPage = (NavPageInfo)bindingManagerBase.Current;
            _listRight.Remove(modelPage);
            _listLeft.Add(modelPage);
            FillDataLeft();
            FillDataRight();
            return;
        }

        /// <summary>
        /// Runs a delete pass, then an insert pass. It returns true once both finish; any exception
        /// from the business layer reaches the caller, and rows handled before the exception keep
        /// their changes.
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("", false);
            //移除的项
            List<NavNavigatePageInfo> listRow = _listModel.Where(a => !_listRight.Any(b => b.SysID == a.Page)).ToList();
            foreach (var item in listRow)
            {
                _BLLNavigatePage.Delete(item);
                _listModel.Remove(item);
            }
            NavNavigatePageInfo modelDel = null;
            // This query is evaluated item by item, so rows added to `_listModel` inside the loop
            // count for later items. A page appearing twice in `_listRight` gets only one new row.
            foreach (NavPageInfo item in _listRight.Where(a => !_listModel.Any(b => b.Page == a.SysID)))
            {
                // Each new link row gets a fresh `Guid` key, the insert row status and the current
                // time as update time.
                modelDel = new NavNavigatePageInfo();
                modelDel.SysID = Guid.NewGuid();
                modelDel.RowUDTime = System.DateTime.Now;
                modelDel.RowStatus = Convert.ToInt32(HTRowStatus.Insert);

                // The navigation and page names are copied next to their ids, so the row carries
                // both.
                modelDel.Navigate = _modelNavigate.SysID;
                modelDel.NavigateName = _modelNavigate.NavigateName;
                modelDel.Page = item.SysID;
                modelDel.PageName = item.PageName;

                // Creator and modifier both come from the global operator field, and the create
                // and modify times are stamped with the same save.
                modelDel.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelDel.CreateDay = System.DateTime.Now;
                modelDel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelDel.ModifyDay = System.DateTime.Now;

                _BLLNavigatePage.Add(modelDel);
                _listModel.Add(modelDel);
            }
            return true;
        }
        #region 窗体事件
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The grids are filled only on Load, so the public fields can be assigned after
            // construction but before `Show` or `ShowDialog`.
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // `DialogResult` is set before `Close` so a caller using `ShowDialog` receives OK
                // and can reload its data.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            AddScope();
        }
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DelScope();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private HTPanel htPanelCurr;
        private HTLabel htLabel4;
        private HTLabel htLabelCurrNavigate;
        private HTLabel htLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private HTDataGridView htDataGridViewLeft;
        private HTLabel htLabel1;
        private HTDataGridView htDataGridViewRight;
        private HTLabel htLabel3;

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release the rest.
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
        /// Builds the layout: a top panel showing the current navigation name and a "double-click
        /// to add/remove" hint, over a split container. Its left half holds the unlinked-items
        /// title and grid; its right half holds the linked-items title and grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelCurr = new MIROVIA.Controls.HTPanel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelCurrNavigate = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.htDataGridViewLeft = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridViewRight = new MIROVIA.Controls.HTDataGridView();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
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
            this.htPanelCurr.Controls.Add(this.htLabelCurrNavigate);
            this.htPanelCurr.Controls.Add(this.htLabel2);
            this.htPanelCurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelCurr.HTBGAlpha = ((byte)(0));
            this.htPanelCurr.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelCurr.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelCurr.HTFrameWidth = 3;
            this.htPanelCurr.HTRegionPad = new System.Windows.Forms.Padding(0);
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
            // htLabelCurrNavigate
            // 
            this.htLabelCurrNavigate.AutoSize = true;
            this.htLabelCurrNavigate.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelCurrNavigate.ForeColor = System.Drawing.Color.Blue;
            this.htLabelCurrNavigate.Location = new System.Drawing.Point(255, 21);
            this.htLabelCurrNavigate.Name = "htLabelCurrNavigate";
            this.htLabelCurrNavigate.Size = new System.Drawing.Size(147, 33);
            this.htLabelCurrNavigate.TabIndex = 1;
            this.htLabelCurrNavigate.Text = "当前导航";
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
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 124);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.htDataGridViewLeft);
            this.splitContainer1.Panel1.Controls.Add(this.htLabel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.htDataGridViewRight);
            this.splitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.splitContainer1.Size = new System.Drawing.Size(901, 332);
            this.splitContainer1.SplitterDistance = 428;
            this.splitContainer1.TabIndex = 15;
            // 
            // htDataGridViewLeft
            // 
            this.htDataGridViewLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewLeft.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewLeft.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewLeft.Name = "htDataGridViewLeft";
            this.htDataGridViewLeft.RowTemplate.Height = 23;
            this.htDataGridViewLeft.Size = new System.Drawing.Size(426, 274);
            this.htDataGridViewLeft.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewRight.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewRight.Location = new System.Drawing.Point(0, 56);
            this.htDataGridViewRight.Name = "htDataGridViewRight";
            this.htDataGridViewRight.RowTemplate.Height = 23;
            this.htDataGridViewRight.Size = new System.Drawing.Size(467, 274);
            this.htDataGridViewRight.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(467, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "已关联项";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmNavNavigatePage01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.htPanelCurr);
            this.Name = "HTFrmNavNavigatePage01";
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
