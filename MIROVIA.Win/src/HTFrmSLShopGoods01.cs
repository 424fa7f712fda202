/*
 * Lets the user choose which goods types one shop carries. InitWin splits the goods types into an
 * unassigned list on the left and an assigned list on the right. Double-clicking a row moves it to
 * the other side, and both grids are rebuilt after each move. Saving compares the right list with
 * the original _listModel, deletes records for types that were removed, and adds records for types
 * that are new. The caller must set _modelShop, _listGoodsType and _listModel before the form
 * loads, because the Load handler reads them straight away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System.Linq;

namespace MIROVIA.Win
{
    public partial class HTFrmSLShopGoods01 : HTBaseWinShow01
    {
        /// <summary>
        /// The shop being edited; InitWin shows its ShopName, and SaveData copies its SysID and
        /// ShopName into each record it adds.
        /// </summary>
        public MngShopInfo _modelShop;

        /// <summary>
        /// Every goods type that can be offered; InitWin puts each entry into exactly one of the
        /// two working lists.
        /// </summary>
        public List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// The shop's existing records, matched to goods types by ScopeValue == SysID. Nothing here
        /// changes this list, so it stays the baseline that SaveData compares against.
        /// </summary>
        public List<SLShopGoodsInfo> _listModel;

        private BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();

        /// <summary>
        /// Written as ScopeType on every record that SaveData creates.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.按商品类型);

        /// <summary>
        /// Working lists behind the left (unassigned) and right (assigned) grids. AddScope and
        /// DelScope move the same object instances between them.
        /// </summary>
        private List<SLGoodsTypeInfo> _listLeft = new List<SLGoodsTypeInfo>();
        private List<SLGoodsTypeInfo> _listRight = new List<SLGoodsTypeInfo>();

        public HTFrmSLShopGoods01()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);

        }

        #region 界面初始化
        /// <summary>
        /// Partitions goods types by whether a record exists for them. For example, with types A, B
        /// and C and one record whose ScopeValue is B's SysID, the left list gets A and C and the
        /// right list gets B. Both lists are cleared first, so a second call does not duplicate
        /// rows.
        /// </summary>
        void InitWin()
        {
            htLabelCurrShop.Text = _modelShop.ShopName;

            _listLeft.Clear();
            _listRight.Clear();

            _listLeft.AddRange(_listGoodsType.Where((a) => { return !_listModel.Any((b) => { return b.ScopeValue == a.SysID; }); }));
            _listRight.AddRange(_listGoodsType.Where((a) => { return _listModel.Any((b) => { return b.ScopeValue == a.SysID; }); }));
            

            FillDataLeft();
            FillDataRight();

        }

        /// <summary>
        /// Rebinds the left grid to the current contents of _listLeft and sets up its columns; call
        /// it again after any change to _listLeft.
        /// </summary>
        void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();

            List<SLGoodsTypeInfo> listGrd = new List<SLGoodsTypeInfo>();
            htDataGridViewLeft.DataSource = new BindingCollection<SLGoodsTypeInfo>(listGrd);

            // A new BindingCollection is created on each call, so the grid shows _listLeft as it
            // is at this moment, and the binding manager that AddScope looks up belongs to this
            // new source.
            htDataGridViewLeft.DataSource = new BindingCollection<SLGoodsTypeInfo>(_listLeft);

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

            // Columns are generated from SLGoodsTypeInfo properties; when the SysID column is
            // visible, every column is hidden.
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (var v in htDataGridViewLeft.Columns)
                {
                    ((DataGridViewColumn)v).Visible = false;
                }
            }

            DataGridViewColumn column;

            column = htDataGridViewLeft.Columns[SLGoodsTypeInfo._GoodsTypeName];
            column.HeaderText = "商品类型名称";
            column.Width = 250;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Each name's position in this list becomes its display index; the single entry here
            // goes to index 0.
            List<string> listCol = new List<string>();
            listCol.Add(SLGoodsTypeInfo._GoodsTypeName);//放在最左边

            Int32 i = 0;
            foreach (string v in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, v, i++);
            }


            htDataGridViewLeft.EndInit();
        }

        /// <summary>
        /// Same as FillDataLeft but for _listRight; the only difference is that the name column is
        /// right-aligned.
        /// </summary>
        void FillDataRight()
        {
            htDataGridViewRight.BeginInit();

            List<SLGoodsTypeInfo> listGrd = new List<SLGoodsTypeInfo>();
            htDataGridViewRight.DataSource = new BindingCollection<SLGoodsTypeInfo>(listGrd);

            htDataGridViewRight.DataSource = new BindingCollection<SLGoodsTypeInfo>(_listRight);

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

            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (var v in htDataGridViewRight.Columns)
                {
                    ((DataGridViewColumn)v).Visible = false;
                }
            }

            DataGridViewColumn column;

            column = htDataGridViewRight.Columns[SLGoodsTypeInfo._GoodsTypeName];
            column.HeaderText = "商品类型名称";
            column.Width = 250;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<string> listCol = new List<string>();
            listCol.Add(SLGoodsTypeInfo._GoodsTypeName);//放在最左边

            Int32 i = 0;
            foreach (string v in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, v, i++);
            }

            htDataGridViewRight.EndInit();
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// Moves the left grid's current row to the assigned list. It returns without doing
        /// anything when the grid has no data source or no rows.
        /// </summary>
        void AddScope()
        {
            WriteMsg("");

            if (htDataGridViewLeft.DataSource == null)
            {
                return;
            }

            // BindingContext is keyed by the DataSource object, so this is the manager for the
            // collection most recently bound by FillDataLeft, and its Current is the selected row.
            BindingManagerBase bindManager = BindingContext[htDataGridViewLeft.DataSource];
            if (bindManager.Count == 0)
            {
                return;
            }

            SLGoodsTypeInfo model = (SLGoodsTypeInfo)bindManager.Current;

            _listRight.Add(model);
            // Remove finds the same instance that Current returned; both grids are then rebuilt so
            // they show the change.
            _listLeft.Remove(model);

            FillDataLeft();
            FillDataRight();

        }

        /// <summary>
        /// Mirror of AddScope: moves the right grid's current row back to the unassigned list, with
        /// the same early returns.
        /// </summary>
        void DelScope()
        {
            WriteMsg("");

            if (htDataGridViewRight.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindManager = BindingContext[htDataGridViewRight.DataSource];
            if (bindManager.Count == 0)
            {
                return;
            }

            SLGoodsTypeInfo model = (SLGoodsTypeInfo)bindManager.Current;

            _listRight.Remove(model);
            _listLeft.Add(model);

            FillDataLeft();
            FillDataRight();

        }


        /// <summary>
        /// Applies the difference between the original records and the right list to storage. For
        /// example, if the records cover B and C and the right list now holds A and B, the record
        /// for C is deleted, a record for A is added, and B is left alone. It returns true
        /// unconditionally; the results of Delete and Add are not checked.
        /// </summary>
        public Boolean SaveData()
        {
            WriteMsg("");

            //先去删除有后添加，主要是删除
            IEnumerable<SLShopGoodsInfo> whereA = _listModel.Where((a) =>
            {
                // A record is kept while any type in the right list has a SysID equal to its
                // ScopeValue; values are compared, not object references.
                return !_listRight.Any((b) =>
                    {
                        return b.SysID == a.ScopeValue;
                    });
            });
            foreach (SLShopGoodsInfo v in whereA)
            {
                _BLLShopGoods.Delete(v);
            }

            //添加有后删除，
            SLShopGoodsInfo nModel;
            // Types in the right list with no existing record are the ones to add. The query is
            // lazy, but _listModel does not change during the loop, so the result is stable.
            IEnumerable<SLGoodsTypeInfo> whereB = _listRight.Where((a) =>
            {
                return !_listModel.Any((b) =>
                {
                    return b.ScopeValue == a.SysID;
                });
            });
            foreach (SLGoodsTypeInfo v in whereB)
            {
                nModel = new SLShopGoodsInfo();

                // Each new record gets a new key, a Normal row status and the current time.
                nModel.SysID = Guid.NewGuid();
                nModel.RowUDTime = DateTime.Now;
                nModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

                //分店信息
                nModel.Shop = _modelShop.SysID;
                nModel.ShopName = _modelShop.ShopName;

                //条目对象
                nModel.ScopeType = _nScopeType;
                nModel.ScopeValue = v.SysID;
                nModel.GoodsTypeName = v.GoodsTypeName;

                //初始化数据
                nModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                nModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                nModel.CreateDay = DateTime.Now;
                nModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                nModel.ModifyDay = DateTime.Now;
                _BLLShopGoods.Add(nModel);
            }

            return true;
        }

        #endregion

        #region 界面按钮的操作

        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        /// <summary>
        /// Because SaveData only returns true, the form closes with OK unless an exception escapes.
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                DialogResult = DialogResult.OK;

                this.Close();
            }
        }

        /// <summary>
        /// Double-clicking the left grid assigns the current goods type.
        /// </summary>
        void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            AddScope();
        }

        /// <summary>
        /// Double-clicking the right grid unassigns the current goods type.
        /// </summary>
        void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            DelScope();
        }


        #endregion

    }
}
