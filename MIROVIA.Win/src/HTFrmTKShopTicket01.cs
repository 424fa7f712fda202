/*
 * Lets the user pick which ticket types belong to one shop, using two grids: types the shop does
 * not have on the left and types it has on the right. On load, the caller-supplied ticket types
 * are split by whether any existing assignment row has a ScopeValue equal to the type's SysID.
 * Double-clicking a row moves the grid's current item to the other list and rebinds both grids.
 * Saving compares the right list with the original rows, deletes rows whose type left the right
 * side, and adds a row for each newly placed type. The caller must set _modelShop, _listTicketType
 * and _listModel before the form loads, because InitWin reads all three.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmTKShopTicket01 : HTBaseWinShow01
    {
        /// <summary>
        /// Stored as ScopeType on every new assignment row, so rows this dialog writes carry the
        /// TicketType kind.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.TicketType);
        /// <summary>
        /// Supplies the shop SysID and name for the header label and for every new assignment row.
        /// </summary>
        public MngShopInfo _modelShop;
        /// <summary>
        /// Every ticket type the dialog can offer; InitWin splits it between the two working lists.
        /// </summary>
        public List<TKTicketTypeInfo> _listTicketType;
        /// <summary>
        /// Assignment rows that existed when the dialog opened, matched to ticket types by
        /// ScopeValue == SysID. This code only reads it, so SaveData always measures changes
        /// against the opening state.
        /// </summary>
        public List<TKShopTicketInfo> _listModel;

        /// <summary>
        /// Working lists behind the two grids. After InitWin, each ticket type sits in one of them,
        /// and AddScope and DelScope keep that true by moving items rather than copying them.
        /// </summary>
        private List<TKTicketTypeInfo> _listLeft = new List<TKTicketTypeInfo>();
        private List<TKTicketTypeInfo> _listRight = new List<TKTicketTypeInfo>();

        /// <summary>
        /// Business-layer object through which SaveData deletes and adds assignment rows.
        /// </summary>
        BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();

        public HTFrmTKShopTicket01()
        {
            // Must run before the handlers below are attached, because it creates the grids they
            // subscribe to.
            InitializeComponent();

            this.Load += HTFrm_Load;

            htButtonNormalSave.Click += htButtonNormalSave_Click;

            htDataGridViewLeft.DoubleClick += htDataGridViewLeft_DoubleClick;
            htDataGridViewRight.DoubleClick += htDataGridViewRight_DoubleClick;
        }

        private void InitWin()
        {
            htLabelCurrShop.Text = _modelShop.ShopName;

            // Both lists are cleared first so that calling InitWin again does not list a ticket
            // type twice.
            _listLeft.Clear();
            _listRight.Clear();

            // The two filters use the same test with opposite results. Example: with types A, B
            // and C and one existing row whose ScopeValue is B's SysID, the left list gets A and C
            // and the right list gets B.
            _listLeft.AddRange(_listTicketType.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID) == false));
            _listRight.AddRange(_listTicketType.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID) == true));

            FillDataLeft();

            FillDataRight();

        }

        /// <summary>
        /// Rebinds the left grid to _listLeft and resets its options and columns, so it must run
        /// after every change to that list.
        /// </summary>
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();
            List<TKTicketTypeInfo> _modelList = new List<TKTicketTypeInfo>();
            // The grid is first bound to an empty collection and then to _listLeft; only the
            // second binding remains as the DataSource.
            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketTypeInfo>(_modelList);

            htDataGridViewLeft.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketTypeInfo>(_listLeft);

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


            #region 调整列


            // When the SysID column is visible, every generated column is hidden before
            // TicketTypeName is set up.
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn _col in htDataGridViewLeft.Columns)
                {
                    _col.Visible = false;
                }
            }

            #region GridView

            // Relies on TKTicketTypeInfo exposing a TicketTypeName property; Columns returns null
            // for an unknown name, and the next line would then throw.
            DataGridViewColumn _colGV01 = htDataGridViewLeft.Columns["TicketTypeName"];
            _colGV01.HeaderText = "门票类型名称";
            _colGV01.Width = 250;
            _colGV01.ReadOnly = true;

            _colGV01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _colGV01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            _colGV01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion


            #region 调整Column显示顺序

            List<string> _nameList = new List<string>();

            //0
            _nameList.Add("TicketTypeName");


            // Each name's position in _nameList becomes its display index, so TicketTypeName is
            // shown first, at index 0.
            int _nIndex = 0;
            foreach (string _name in _nameList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, _name, _nIndex++);
            }


            #endregion

            #endregion

            htDataGridViewLeft.EndInit();

        }

        /// <summary>
        /// Same steps as FillDataLeft but for _listRight, except that the name column is
        /// right-aligned.
        /// </summary>
        private void FillDataRight()
        {
            htDataGridViewRight.BeginInit();
            List<TKTicketTypeInfo> _modelList = new List<TKTicketTypeInfo>();
            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketTypeInfo>(_modelList);

            htDataGridViewRight.DataSource = new MIROVIA.Controls.BindingCollection<TKTicketTypeInfo>(_listRight);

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


            #region 调整列


            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn _col in htDataGridViewRight.Columns)
                {
                    _col.Visible = false;
                }
            }

            #region GridView

            DataGridViewColumn _colGV01 = htDataGridViewRight.Columns["TicketTypeName"];
            _colGV01.HeaderText = "门票类型名称";
            _colGV01.Width = 250;
            _colGV01.ReadOnly = true;

            _colGV01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _colGV01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            _colGV01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            #endregion


            #region 调整Column显示顺序

            List<string> _nameList = new List<string>();

            //0
            _nameList.Add("TicketTypeName");


            int _nIndex = 0;
            foreach (string _name in _nameList)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, _name, _nIndex++);
            }


            #endregion

            #endregion

            htDataGridViewRight.EndInit();

        }


        /// <summary>
        /// Moves the left grid's current ticket type to the right list and then redraws both grids.
        /// </summary>
        private void AddScope()
        {
            WriteMsg("");

            if (htDataGridViewLeft.DataSource == null)
            {
                return;
            }

            // The currency manager for the grid's data source tracks the selected row, so Current
            // is the item the user double-clicked.
            BindingManagerBase _BaseBinding = this.BindingContext[htDataGridViewLeft.DataSource];

            #region 判空

            // An empty list has no current item; returning here makes a double-click on an empty
            // grid do nothing.
            if (_BaseBinding.Count == 0)
            {
                return;
            }

            #endregion

            TKTicketTypeInfo _curModel = (TKTicketTypeInfo)_BaseBinding.Current;

            // The same object reference moves between the lists, and Remove finds it through the
            // type's equality, which is reference equality unless TKTicketTypeInfo overrides it.
            _listRight.Add(_curModel);
            _listLeft.Remove(_curModel);


            FillDataLeft();

            FillDataRight();


        }

        /// <summary>
        /// Mirror of AddScope: moves the right grid's current ticket type back to the left list.
        /// </summary>
        private void DelScope()
        {
            WriteMsg("");

            if (htDataGridViewRight.DataSource == null)
            {
                return;
            }

            BindingManagerBase _BaseBinding = this.BindingContext[htDataGridViewRight.DataSource];

            #region 判空

            if (_BaseBinding.Count == 0)
            {
                return;
            }

            #endregion

            TKTicketTypeInfo _curModel = (TKTicketTypeInfo)_BaseBinding.Current;

            _listRight.Remove(_curModel);
            _listLeft.Add(_curModel);


            FillDataLeft();

            FillDataRight();


        }

        /// <summary>
        /// Writes the difference between the opening rows and the right list. Deletions run first,
        /// then additions. A type moved out and back in before saving matches an existing row and
        /// is neither deleted nor added.
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("");
            //先保存删除的记录
            foreach (TKShopTicketInfo _cur in _listModel.Where(a => _listRight.Any(b => b.SysID == a.ScopeValue) == false).ToList())
            {
                _BLLShopTicket.Delete(_cur);
            }

            TKShopTicketInfo _modelAdd = null;
            //保存添加的记录
            foreach (TKTicketTypeInfo _cur in _listRight.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID) == false).ToList())
            {
                _modelAdd = new TKShopTicketInfo();
                _modelAdd.SysID = Guid.NewGuid();
                _modelAdd.RowUDTime = DateTime.Now;
                _modelAdd.RowStatus = Convert.ToInt32(HTRowStatus.Active);

                _modelAdd.Shop = _modelShop.SysID;
                _modelAdd.ShopName = _modelShop.ShopName;
                _modelAdd.ScopeType = _nScopeType;
                // ScopeValue holds the ticket type's SysID, which is the key the matching in
                // InitWin and SaveData uses.
                _modelAdd.ScopeValue = _cur.SysID;

                _modelAdd.TicketTypeName = _cur.TicketTypeName;

                //当前操作机构
                _modelAdd.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);


                _modelAdd.CreateBy = HTGlobalInfo.gsOprtNoName;
                _modelAdd.CreateDay = DateTime.Now;
                _modelAdd.ModifyBy = HTGlobalInfo.gsOprtNoName;
                _modelAdd.ModifyDay = DateTime.Now;


                _BLLShopTicket.Add(_modelAdd);
            }




            // Always returns true when no exception is thrown, so the save handler always closes
            // the dialog after a save that finishes.
            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// Closes the dialog with DialogResult.OK so the caller can tell that a save ran.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }            
        }

        /// <summary>
        /// A double-click anywhere on the left grid adds its current row, even when the click lands
        /// on a header.
        /// </summary>
        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            AddScope();
        }

        /// <summary>
        /// A double-click on the right grid removes its current row from the shop's selection.
        /// </summary>
        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DelScope();
        }


    }
}
