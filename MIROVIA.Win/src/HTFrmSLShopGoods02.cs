/*
 * Lets the user choose which goods belong to one shop, and writes that choice back as shop-goods
 * records. On Load, InitWin splits the full goods list into two in-memory lists: goods with no
 * existing record go to the left grid, and goods that have one go to the right. Double-clicking a
 * grid moves its current row to the other list and rebinds both grids; nothing is stored until
 * save. SaveData compares the right list with the original records, deleting records whose goods
 * were moved out and adding records for goods moved in. The caller must set _modelShop, _listGoods
 * and _listModel before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    // ========================================================
    // HTFrmSLShopGoods02

    public partial class HTFrmSLShopGoods02 : Controls.HTBaseWinShow01
    {
        #region 字段属性

        // 入口参数
        public MngShopInfo _modelShop = null;
        /// <summary>
        /// The full goods catalogue to split; InitWin enumerates it without a null check.
        /// </summary>
        public List<SLGoodsInfo> _listGoods = null;
        /// <summary>
        /// The shop's existing records as they were on entry; matched by ScopeValue against goods
        /// SysID in both InitWin and SaveData, and never updated by this form.
        /// </summary>
        public List<SLShopGoodsInfo> _listModel = null;

        /// <summary>
        /// Scope type stamped on every record SaveData creates; it is fixed here and not changed
        /// anywhere in the form.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.按商品);
        /// <summary>
        /// The two lists hold the current split; after InitWin each entry of _listGoods sits in
        /// exactly one of them, and AddScope/DelScope keep it that way by moving items rather than
        /// copying them.
        /// </summary>
        private List<SLGoodsInfo> _listLeft = new List<SLGoodsInfo>();
        private List<SLGoodsInfo> _listRight = new List<SLGoodsInfo>();

        /// <summary>
        /// Business-layer object obtained once and used only by SaveData for deletes and adds.
        /// </summary>
        private MIROVIA.BLL.BLLSLShopGoods _BLLShopGoods = MIROVIA.BLL.BLLSLShopGoods.GetInstance();

        #endregion
        #region 窗口

        public HTFrmSLShopGoods02()
        {
            // Handlers are attached after InitializeComponent because the grids must exist before
            // their events can be subscribed.
            InitializeComponent();

            // 添加相应函数
            this.Load += HTFrm_Load;
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;

            // Grid控件双击事件
            this.htDataGridViewLeft.DoubleClick += htDataGridViewLeft_DoubleClick;
            this.htDataGridViewRight.DoubleClick += htDataGridViewRight_DoubleClick;
        }

        // 窗体初始化
        private void InitWin()
        {
            // Dereferences _modelShop, so the caller must assign it before Load.
            this.htLabelCurrShop.Text = _modelShop.ShopName;

            // 选择项在右，所以左侧是剩下的商品
            _listLeft.Clear();
            _listRight.Clear();
            // Example: goods A, B, C with one record whose ScopeValue is B's SysID gives left [A,
            // C] and right [B]; the two filters are exact complements, so no item is lost or
            // duplicated.
            _listLeft.AddRange(_listGoods.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)));
            _listRight.AddRange(_listGoods.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID)));

            // 填充数据
            FillDataLeft();
            // Both grids are filled only after both lists are rebuilt, so each grid reflects the
            // finished split.
            FillDataRight();
        }

        // 填充数据
        private void FillDataLeft()
        {
            // Paired with EndInit at the end so that the rebinding and column setup below happen
            // as one batch.
            this.htDataGridViewLeft.BeginInit();

            // 绑定数据
            List<SLGoodsInfo> listContent = new List<SLGoodsInfo>();
            // The grid is first bound to an empty collection and then to a new wrapper over
            // _listLeft, so every call hands the grid a fresh data source object.
            this.htDataGridViewLeft.DataSource = new Controls.BindingCollection<SLGoodsInfo>(listContent);

            // 显示数据
            this.htDataGridViewLeft.DataSource = new Controls.BindingCollection<SLGoodsInfo>(_listLeft);

            // 定制表格当前风格
            this.htDataGridViewLeft.AllowUserToAddRows = false;
            this.htDataGridViewLeft.AllowUserToDeleteRows = false;
            this.htDataGridViewLeft.AllowUserToOrderColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeRows = false;
            this.htDataGridViewLeft.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewLeft.MultiSelect = false;
            this.htDataGridViewLeft.ColumnHeadersHeight = 28;
            // 转换，实际列不可见；Grid列依次排列
            if (this.htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in this.htDataGridViewLeft.Columns)
                {
                    column.Visible = false;
                }
            }

            // 列格式
            DataGridViewColumn columnGoodsTypeName = this.htDataGridViewLeft.Columns["GoodsTypeName"];
            columnGoodsTypeName.HeaderText = "商品类型";
            columnGoodsTypeName.Width = 200;
            columnGoodsTypeName.ReadOnly = true;
            columnGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn columnGoodsName = this.htDataGridViewLeft.Columns["GoodsName"];
            columnGoodsName.HeaderText = "商品名称";
            columnGoodsName.Width = 200;
            columnGoodsName.ReadOnly = true;
            columnGoodsName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 实际不可见，是列向后顺延
            List<string> listColNames = new List<string> { "GoodsTypeName", "GoodsName" };
            // Display indexes come from list order: GoodsTypeName gets 0 and GoodsName gets 1, so
            // the type column is shown first.
            int nDisplayIndex = 0;
            foreach (string colName in listColNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewLeft, colName, nDisplayIndex++);
            }

            this.htDataGridViewLeft.EndInit();
        }
        /// <summary>
        /// Same steps as FillDataLeft, applied to the right grid and _listRight.
        /// </summary>
        private void FillDataRight()
        {
            this.htDataGridViewRight.BeginInit();

            // 绑定数据
            List<SLGoodsInfo> listContent = new List<SLGoodsInfo>();
            this.htDataGridViewRight.DataSource = new Controls.BindingCollection<SLGoodsInfo>(listContent);

            // 显示数据
            this.htDataGridViewRight.DataSource = new Controls.BindingCollection<SLGoodsInfo>(_listRight);

            // 定制表格当前风格
            this.htDataGridViewRight.AllowUserToAddRows = false;
            this.htDataGridViewRight.AllowUserToDeleteRows = false;
            this.htDataGridViewRight.AllowUserToOrderColumns = true;
            this.htDataGridViewRight.AllowUserToResizeColumns = true;
            this.htDataGridViewRight.AllowUserToResizeRows = false;
            this.htDataGridViewRight.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewRight.MultiSelect = false;
            this.htDataGridViewRight.ColumnHeadersHeight = 28;
            // 转换，实际列不可见；Grid列依次排列
            if (this.htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in this.htDataGridViewRight.Columns)
                {
                    column.Visible = false;
                }
            }

            // 列格式
            DataGridViewColumn columnGoodsTypeName = this.htDataGridViewRight.Columns["GoodsTypeName"];
            columnGoodsTypeName.HeaderText = "商品类型";
            columnGoodsTypeName.Width = 200;
            columnGoodsTypeName.ReadOnly = true;
            columnGoodsTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn columnGoodsName = this.htDataGridViewRight.Columns["GoodsName"];
            columnGoodsName.HeaderText = "商品名称";
            columnGoodsName.Width = 200;
            columnGoodsName.ReadOnly = true;
            columnGoodsName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnGoodsName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 实际不可见，是列向后顺延
            List<string> listColNames = new List<string> { "GoodsTypeName", "GoodsName" };
            int nDisplayIndex = 0;
            foreach (string colName in listColNames)
            {
                // Gives the right grid the same column order as the left, so the two sides line
                // up.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewRight, colName, nDisplayIndex++);
            }

            this.htDataGridViewRight.EndInit();
        }
        #endregion
        #region 功能区

        // 新增商品
        private void AddScope()
        {
            // Clear Message
            base.WriteMsg("");

            // if it has no value then exit
            if (this.htDataGridViewLeft.DataSource == null)
                return;

            // get interaction object
            BindingManagerBase BindingMngr = this.BindingContext[this.htDataGridViewLeft.DataSource];

            // should be one at least
            if (BindingMngr.Count == 0)
                return;

            // Get current goods model
            SLGoodsInfo model = (SLGoodsInfo)BindingMngr.Current;

            // The same object is moved from one list to the other, which keeps the partition
            // intact. Example: left [A, C], right [B]; double-clicking C gives left [A], right [B,
            // C], with C appended at the end.
            _listRight.Add(model);
            _listLeft.Remove(model);

            // Fill grids
            FillDataLeft();
            // Both grids are rebuilt from the lists so they show the change; the left grid's
            // current row resets along with its new data source.
            FillDataRight();
        }
        // 移除商品
        private void DelScope()
        {
            // Clear Message
            base.WriteMsg("");

            // if it has no value then exit
            if (this.htDataGridViewRight.DataSource == null)
                return;

            // get interaction object
            BindingManagerBase BindingMngr = this.BindingContext[this.htDataGridViewRight.DataSource];

            // should be one at least
            if (BindingMngr.Count == 0)
                return;

            // Get current goods model
            SLGoodsInfo model = (SLGoodsInfo)BindingMngr.Current;

            // Mirror of AddScope: the item returns to the end of the left list, so left order may
            // differ from the order InitWin produced.
            _listRight.Remove(model);
            _listLeft.Add(model);

            // Fill grids
            FillDataLeft();
            FillDataRight();
        }

        // 保存信息
        public bool SaveData()
        {
            // Clear Message
            base.WriteMsg("");

            // 移除项
            foreach (SLShopGoodsInfo info in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.ScopeValue)))
            {
                // Delete
                _BLLShopGoods.Delete(info);
            }

            // 新的
            SLShopGoodsInfo model = null;
            // Runs after the deletes. Only goods with no original record are added; goods on the
            // right that already had a record are left untouched. Example: original records for B,
            // right list now [C]: B's record is deleted and a new record for C is added.
            foreach (SLGoodsInfo info in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                // Set value about current info
                model = new SLShopGoodsInfo();
                // Each new record gets a fresh key and timestamps from the local clock; the
                // separate DateTime.Now calls can differ by a few ticks.
                model.SysID = Guid.NewGuid();
                model.RowUDTime = DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.NORMAL);
                model.Shop = _modelShop.SysID;
                model.ShopName = _modelShop.ShopName;
                model.ScopeType = _nScopeType;
                model.ScopeValue = info.SysID;
                model.GoodsTypeName = info.GoodsTypeName;
                model.GoodsName = info.GoodsName;

                // Set from global
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                // Check to Add 
                _BLLShopGoods.Add(model);
            }

            // Always true once the loops finish, so the save handler closes the form unless a call
            // above throws.
            return true;
        }
        #endregion
        #region 事件

        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The lists are built at Load rather than in the constructor, so the public entry
            // fields can be assigned between construction and showing the form.
            InitWin();
        }

        // 保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // Setting DialogResult tells a modal caller to reload its data after the changes
                // are saved.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        // 添加/移除
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid acts on the binding manager's current row, not
            // on the exact cell that was clicked.
            AddScope();
        }
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            // Removal has the same trigger, reversed: the right grid's current row moves back to
            // the left.
            DelScope();
        }
        #endregion
    }
}
