/*
 * Lets the user choose which venue types a shop is authorized for, splitting every type into an
 * unauthorized left grid and an authorized right grid. The caller must assign the public fields
 * _modelShop, _listVenueType and _listModel before the form loads, because HTFrm_Load calls
 * InitWin, which reads all three. Double-clicking a grid row moves the current item between
 * _listLeft and _listRight, and both grids are rebuilt after each move. Changes stay in memory
 * until the save button runs SaveData, which diffs _listRight against _listModel and deletes or
 * adds records through the BLL.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSptShopVenue01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Stored as ScopeType on each record that SaveData creates.
        /// </summary>
        private Int32 _nScopeType = Convert.ToInt32( HTScoreType.场馆类型 );

        //当前分店
        public MngShopInfo _modelShop = null;

        //全部的
        public List<SptVenueTypeInfo> _listVenueType = null;
        //当前已授权的
        public List<SptShopVenueInfo> _listModel = null;

        //左边
        private List<SptVenueTypeInfo> _listLeft = new List<SptVenueTypeInfo>();
        //右边
        private List<SptVenueTypeInfo> _listRight = new List<SptVenueTypeInfo>();

        /// <summary>
        /// Singleton that SaveData calls with one Delete or Add per changed record.
        /// </summary>
        private BLLSptShopVenue _BLLShopVenue = BLLSptShopVenue.GetInstance();

        /// <summary>
        /// The handlers are attached after InitializeComponent so that the grid fields already
        /// exist when they are referenced.
        /// </summary>
        public HTFrmSptShopVenue01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            this.htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            this.htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);
        }

        /// <summary>
        /// Throws NullReferenceException if _modelShop, _listVenueType or _listModel is null. Both
        /// lists are cleared first, so calling this again rebuilds them without duplicates.
        /// </summary>
        private void InitWin()
        {
            this.htLabelCurrShop.Text = _modelShop.ShopName;

            _listLeft.Clear();
            _listRight.Clear();

            // Example: for types A, B and C with one record whose ScopeValue is B's SysID, left
            // gets A and C and right gets B, both in _listVenueType order. A record matching no
            // type shows in neither grid, and two records for one type still give one row.
            _listLeft.AddRange(
                _listVenueType.Where( a => !_listModel.Any( b => b.ScopeValue == a.SysID ) )
                    );

            _listRight.AddRange(
                _listVenueType.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID))
                    );

            this.FillDataLeft();
            this.FillDataRight();
        }

        /// <summary>
        /// Rebinds the left grid to a new BindingCollection over _listLeft and restyles it; it runs
        /// on load and after every move.
        /// </summary>
        private void FillDataLeft()
        {
            this.htDataGridViewLeft.BeginInit();

            //清空数据源
            List<SptVenueTypeInfo> tempList = new List<SptVenueTypeInfo>();
            this.htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueTypeInfo>(tempList);

            //设置数据源
            this.htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueTypeInfo>(_listLeft);

            //DataGridView 相关属性--只读的这个要先设置
            this.htDataGridViewLeft.AllowUserToAddRows = false;
            this.htDataGridViewLeft.AllowUserToDeleteRows = false;
            this.htDataGridViewLeft.AllowUserToOrderColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeRows = false;

            this.htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewLeft.MultiSelect = false;
            this.htDataGridViewLeft.ColumnHeadersHeight = 28;

            int index = 0;

            // The columns come from the bound type, and the code expects columns named SysID and
            // VenueTypeName; a missing name gives null here or at c01.
            if (this.htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn o in this.htDataGridViewLeft.Columns)
                {
                    o.Visible = false;
                }
            }
            DataGridViewColumn c01 = this.htDataGridViewLeft.Columns["VenueTypeName"];
            c01.HeaderText = "场馆类型名称";
            c01.Width = 250;
            c01.ReadOnly = true;
            c01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //调整顺序
            List<String> colList = new List<string>();
            colList.Add("VenueTypeName");

            index = 0;
            foreach (String st in colList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, st, index++);
            }

            this.htDataGridViewLeft.EndInit();
        }

        /// <summary>
        /// Same steps as FillDataLeft on the right grid and _listRight; only the alignment of
        /// VenueTypeName differs (right instead of left).
        /// </summary>
        private void FillDataRight()
        {
            this.htDataGridViewRight.BeginInit();

            //清空数据源
            List<SptVenueTypeInfo> tempList = new List<SptVenueTypeInfo>();
            this.htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueTypeInfo>(tempList);

            //设置数据源
            this.htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<SptVenueTypeInfo>(_listRight);

            //DataGridView 相关属性--只读的这个要先设置
            this.htDataGridViewRight.AllowUserToAddRows = false;
            this.htDataGridViewRight.AllowUserToDeleteRows = false;
            this.htDataGridViewRight.AllowUserToOrderColumns = true;
            this.htDataGridViewRight.AllowUserToResizeColumns = true;
            this.htDataGridViewRight.AllowUserToResizeRows = false;

            this.htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewRight.MultiSelect = false;
            this.htDataGridViewRight.ColumnHeadersHeight = 28;

            int index = 0;

            if (this.htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn o in this.htDataGridViewRight.Columns)
                {
                    o.Visible = false;
                }
            }
            DataGridViewColumn c01 = this.htDataGridViewRight.Columns["VenueTypeName"];
            c01.HeaderText = "场馆类型名称";
            c01.Width = 250;
            c01.ReadOnly = true;
            c01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            c01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            c01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //调整顺序
            List<String> colList = new List<string>();
            colList.Add("VenueTypeName");

            index = 0;
            foreach (String st in colList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, st, index++);
            }

            this.htDataGridViewRight.EndInit();
        }

        /// <summary>
        /// Moves the left grid's current item to the end of _listRight, so the right list no longer
        /// follows _listVenueType order. It does nothing when the left grid has no data source or
        /// no rows.
        /// </summary>
        private void AddScope(){

            WriteMsg("", false);

            if (this.htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            // BindingContext is keyed by the DataSource object, and each Fill call binds a new
            // BindingCollection, so this reads the manager for the current binding; Current is the
            // selected row under single full-row selection.
            BindingManagerBase bindingLeft = this.BindingContext[this.htDataGridViewLeft.DataSource];
            if (bindingLeft.Count == 0)
            {
                return;
            }

            SptVenueTypeInfo model = (SptVenueTypeInfo)bindingLeft.Current;
            _listRight.Add( model );
            _listLeft.Remove( model );

            this.FillDataLeft();
            this.FillDataRight();
        }

        /// <summary>
        /// The reverse of AddScope: the right grid's current item is appended to _listLeft. The
        /// early returns are the same.
        /// </summary>
        private void DelScope()
        {
            WriteMsg("", false);

            if (this.htDataGridViewRight.DataSource == null)
            {
                return;
            }
            // The variable reads from the right grid despite its name.
            BindingManagerBase bindingLeft = this.BindingContext[this.htDataGridViewRight.DataSource];
            if (bindingLeft.Count == 0)
            {
                return;
            }

            SptVenueTypeInfo model = (SptVenueTypeInfo)bindingLeft.Current;
            _listRight.Remove(model);
            _listLeft.Add(model);

            this.FillDataLeft();
            this.FillDataRight();
        }

        public bool SaveData()
        {
            // Example: records exist for B and C and _listRight now holds A and C. B's record is
            // deleted, a record for A is added, and C is left untouched.
            WriteMsg("", false);

            //删除
            foreach( SptShopVenueInfo o in _listModel.Where( a=> !_listRight.Any( b=> b.SysID == a.ScopeValue ) ) )
            {
                // A record is deleted when no item in _listRight has a SysID equal to its
                // ScopeValue. All deletions run before any additions.
                _BLLShopVenue.Delete(o);
            }

            //增加
            SptShopVenueInfo modelItem = null;
            // A record is added for each right-list type that no existing record references, so
            // unchanged authorizations are not rewritten.
            foreach (SptVenueTypeInfo o in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                modelItem = new SptShopVenueInfo();
                // Each new record gets a fresh Guid as its key; the shop and venue type names are
                // copied onto it next to their ids.
                modelItem.SysID = Guid.NewGuid();
                modelItem.RowUDTime = DateTime.Now;
                modelItem.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelItem.Shop = _modelShop.SysID;
                modelItem.ShopName = _modelShop.ShopName;
                modelItem.ScopeType = _nScopeType;
                modelItem.ScopeValue = o.SysID;
                modelItem.VenueTypeName = o.VenueTypeName;

                // Guid.Parse throws FormatException if gsPartSysID is not a valid Guid string, and
                // that stops the remaining adds.
                modelItem.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelItem.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelItem.CreateDay = DateTime.Now;
                modelItem.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelItem.ModifyDay = DateTime.Now;

                _BLLShopVenue.Add(modelItem);
            }

            // Returns true on every path that completes; an exception from the BLL propagates to
            // the click handler.
            return true;
        }

        /// <summary>
        /// Deferred to Load so the caller can set the public fields after construction.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// The form closes with DialogResult.OK only after SaveData returns true; it stays open
        /// when an exception is thrown.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// A double-click anywhere in the grid acts on its current row, not necessarily the clicked
        /// cell.
        /// </summary>
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            this.AddScope();
        }

        /// <summary>
        /// Moves the right grid's current item back to the unauthorized side.
        /// </summary>
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            this.DelScope();
        }
    }
}
