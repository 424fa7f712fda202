/*
 * Lets the operator choose which venues belong to the current shop. When the form loads, the full
 * venue list is split into two lists. A venue goes to the right-hand (assigned) grid if an
 * existing shop-venue record's ScopeValue matches its SysID, and to the left-hand (unassigned)
 * grid otherwise. Double-clicking a grid moves its current row to the other list and rebinds both
 * grids. Saving compares the right list with the original records: it deletes records whose venue
 * was removed and adds records for newly assigned venues. The caller must set _modelShop,
 * _listVenue and _listModel before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Win.WebSvrRef;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 场馆设置
    /// </summary>
    public partial class HTFrmSptShopVenue02 : HTBaseWinShow01
    {
        /// <summary>
        /// These public fields are set by the caller before Load fires. InitWin reads all three, so
        /// none may be null at that point.
        /// </summary>
        public MngShopInfo _modelShop; //当前分店
        public List<SptVenueInfo> _listVenue; //所有场馆

        /// <summary>
        /// Existing shop-venue records, whose ScopeValue holds a venue SysID. They are the baseline
        /// that InitWin and SaveData compare against, and this form never changes the list itself.
        /// </summary>
        public List<SptShopVenueInfo> _listModel; //可以场馆

        /// <summary>
        /// Working copies that AddScope and DelScope change. After InitWin, each venue from
        /// _listVenue sits in exactly one of the two lists.
        /// </summary>
        private List<SptVenueInfo> _listLeft = new List<SptVenueInfo>();
        private List<SptVenueInfo> _listRight = new List<SptVenueInfo>();

        /// <summary>
        /// Scope type written into every record that SaveData creates.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.场馆);

        BLLSptShopVenue _BLLShopVenue = BLLSptShopVenue.GetInstance();

        public HTFrmSptShopVenue02()
        {
            InitializeComponent();
            
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitWin()
        {
            htLabelCurrShop.Text = _modelShop.ShopName;
            _listLeft.Clear();
            _listRight.Clear();
            // The two predicates are exact opposites. Example: with venues A, B, C and one record
            // whose ScopeValue is B.SysID, left gets A and C, and right gets B. Clearing the lists
            // first keeps repeated calls from duplicating entries.
            _listLeft.AddRange(_listVenue.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)));
            _listRight.AddRange(_listVenue.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID)));
            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 填充左边数据
        /// </summary>
        private void FillDataLeft()
        {
            htDataGridViewLeft.BeginInit();
            List<SptVenueInfo> listData = new List<SptVenueInfo>();
            htDataGridViewLeft.DataSource = new BindingCollection<SptVenueInfo>(listData);
            // Each call binds a new BindingCollection. Changes to _listLeft therefore show in the
            // grid only after this method runs again.
            htDataGridViewLeft.DataSource = new BindingCollection<SptVenueInfo>(_listLeft);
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

            //隐藏列
            if (htDataGridViewLeft.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dc in htDataGridViewLeft.Columns)
                {
                    dc.Visible = false;
                }
            }
            // Indexing by name assumes the bound SptVenueInfo type has properties with these
            // names, so renaming them breaks this lookup.
            DataGridViewColumn dType = htDataGridViewLeft.Columns["VenueTypeName"];
            dType.HeaderText = "场馆类型";
            dType.Width = 200;
            dType.ReadOnly = true;
            dType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dName = htDataGridViewLeft.Columns["VenueName"];
            dName.HeaderText = "场馆名称";
            dName.Width = 200;
            dName.ReadOnly = true;
            dName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //指定顺序
            List<string> listColumn = new List<string>();
            listColumn.Add("VenueTypeName");
            listColumn.Add("VenueName");
            // n gives the display positions: VenueTypeName goes to 0 and VenueName to 1.
            int n = 0;
            foreach (string on in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, on, n++);
            }

            // Closes the BeginInit above. Every path that begins initialisation must reach this
            // line.
            htDataGridViewLeft.EndInit();
        }

        /// <summary>
        /// 填充右边数据
        /// </summary>
        private void FillDataRight()
        {
            // Mirrors FillDataLeft for the right grid and _listRight. Any change to the column
            // setup must be made in both methods.
            htDataGridViewRight.BeginInit();
            List<SptVenueInfo> listData = new List<SptVenueInfo>();
            htDataGridViewRight.DataSource = new BindingCollection<SptVenueInfo>(listData);
            htDataGridViewRight.DataSource = new BindingCollection<SptVenueInfo>(_listRight);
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

            //隐藏列
            if (htDataGridViewRight.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dc in htDataGridViewRight.Columns)
                {
                    dc.Visible = false;
                }
            }
            DataGridViewColumn dType = htDataGridViewRight.Columns["VenueTypeName"];
            dType.HeaderText = "场馆类型";
            dType.Width = 200;
            dType.ReadOnly = true;
            dType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            DataGridViewColumn dName = htDataGridViewRight.Columns["VenueName"];
            dName.HeaderText = "场馆名称";
            dName.Width = 200;
            dName.ReadOnly = true;
            dName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //指定顺序
            List<string> listColumn = new List<string>();
            listColumn.Add("VenueTypeName");
            listColumn.Add("VenueName");
            int n = 0;
            foreach (string on in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, on, n++);
            }

            htDataGridViewRight.EndInit();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void AddScope()
        {
            WriteMsg("", false);
            // With no binding, there is no current row to move.
            if (htDataGridViewLeft.DataSource == null)
            {
                return;
            }
            // The currency manager for the bound collection tracks the selected row. Because
            // MultiSelect is off, Current is a single SptVenueInfo.
            BindingManagerBase bm = this.BindingContext[htDataGridViewLeft.DataSource];
            // An empty list has no Current item, so the method stops here.
            if (bm.Count == 0)
            {
                return;
            }
            SptVenueInfo model = (SptVenueInfo)bm.Current;
            // The model is added to the end of the right list, so its position differs from the
            // one InitWin gave it. Both grids are then rebuilt so their bindings see the changed
            // lists.
            _listRight.Add(model);
            _listLeft.Remove(model);
            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 移除
        /// </summary>
        private void DelScope()
        {
            WriteMsg("", false);
            if (htDataGridViewRight.DataSource == null)
            {
                return;
            }
            BindingManagerBase bm = this.BindingContext[htDataGridViewRight.DataSource];
            if (bm.Count == 0)
            {
                return;
            }
            SptVenueInfo model = (SptVenueInfo)bm.Current;
            // This is the reverse of AddScope: the venue is appended to the left list and both
            // grids are rebound.
            _listRight.Remove(model);
            _listLeft.Add(model);
            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public Boolean SaveData()
        {
            WriteMsg("", false);
            //原始有，现在无
            foreach (SptShopVenueInfo model in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.ScopeValue)))
            {
                _BLLShopVenue.Delete(model);
            }
            //现在有，原始无
            SptShopVenueInfo mNew = null;
            // Addition pass: only venues with no matching original record get a new one. A venue
            // moved left and then back right still matches its old record and is not added twice.
            foreach (SptVenueInfo temp in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                mNew = new SptShopVenueInfo();
                mNew.SysID = Guid.NewGuid();
                mNew.RowUDTime = DateTime.Now;
                mNew.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                mNew.Shop = _modelShop.SysID;
                mNew.ShopName = _modelShop.ShopName;
                mNew.ScopeType = _nScopeType;
                mNew.ScopeValue = temp.SysID;
                mNew.VenueTypeName = temp.VenueTypeName;
                mNew.VenueName = temp.VenueName;
                // Guid.Parse throws a FormatException if the global part ID string is not a valid
                // GUID.
                mNew.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                mNew.CreateBy = HTGlobalInfo.gsOprtNoName;
                mNew.CreateDay = DateTime.Now;
                mNew.ModifyBy = HTGlobalInfo.gsOprtNoName;
                mNew.ModifyDay = DateTime.Now;
                _BLLShopVenue.Add(mNew);
            }
            // The results of Delete and Add are not checked, so the save click always goes on to
            // close the form.
            return true;
        }

        #region 事件
        /// <summary>
        /// Loading builds both lists, so the public fields must already be set when the form is
        /// shown.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        //保存
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // DialogResult OK tells the caller that the save ran.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //添加/移除
        void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the left grid assigns its current venue.
            AddScope();
        }

        void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the right grid unassigns its current venue.
            DelScope();
        }
        #endregion
    }
}
