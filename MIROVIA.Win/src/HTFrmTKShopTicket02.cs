/*
 * A dialog that edits which tickets are linked to one shop. The caller fills _modelShop,
 * _listTicket and _listModel, then shows the form; on Load, InitWin splits the tickets into the
 * unlinked list shown in the left grid and the linked list shown in the right grid.
 * Double-clicking a row moves the current ticket to the other list, and both grids are rebound
 * from the lists. Saving compares the right list with the links loaded at open, deletes links that
 * are gone, adds links for new tickets, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;


namespace MIROVIA.Win
{
    public partial class HTFrmTKShopTicket02 : HTBaseWinShow01
    {
        /// <summary>
        /// Integer form of HTScoreType.Ticket, written into ScopeType of every link that SaveData
        /// creates.
        /// </summary>
        private int _nScopeType = Convert.ToInt32(HTScoreType.Ticket);

        /// <summary>
        /// Working copies shown in the grids: _listLeft holds unlinked tickets and _listRight
        /// linked ones. A ticket sits in at most one of them, since InitWin splits _listTicket by
        /// one test and AddScope and DelScope move items from one list to the other.
        /// </summary>
        private List<TKTicketInfo> _listLeft = new List<TKTicketInfo>();
        private List<TKTicketInfo> _listRight = new List<TKTicketInfo>();

        /// <summary>
        /// Must be set before the form loads, because InitWin reads _modelShop, _listTicket and
        /// _listModel directly. _listModel holds the links as loaded and is not changed here;
        /// SaveData diffs against it.
        /// </summary>
        public MngShopInfo _modelShop;
        public List<TKTicketInfo> _listTicket;
        public List<TKShopTicketInfo> _listModel;

        BLLTKShopTicket _BLLShopTicket = BLLTKShopTicket.GetInstance();

        public HTFrmTKShopTicket02()
        {
            // Controls must exist before the handlers below are attached to them.
            InitializeComponent();

            #region 加载

            // Load runs InitWin, so the public inputs must be assigned between construction and
            // showing the form.
            this.Load += new EventHandler(HTFrm_Load);

            #endregion

            #region 事件注册

            #region 按钮 保存

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            #endregion
            
            #region datagridview 双击使用

            this.htDataGridViewLeft.DoubleClick += new EventHandler(htDataGridViewLeft_DoubleClick);
            this.htDataGridViewRight.DoubleClick += new EventHandler(htDataGridViewRight_DoubleClick);

            #endregion

            #endregion
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitWin()
        {
            // Shows the shop's name in the large header label.
            this.htLabelCurrShop.Text = _modelShop.ShopName;

            // Clearing first means a second call rebuilds the lists instead of appending to them.
            _listLeft.Clear();
            _listRight.Clear();

            // A ticket is linked when some link's ScopeValue equals its SysID. For example, with
            // tickets A, B, C and links pointing at B, the left list gets A and C and the right
            // list gets B. Each ticket is tested once, so duplicate links still yield one row.
            _listLeft.AddRange(_listTicket.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)));
            _listRight.AddRange(_listTicket.Where(a => _listModel.Any(b => b.ScopeValue == a.SysID)));

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 左边 Grid – 赋值
        /// </summary>
        private void FillDataLeft()
        {
            // The grid is bound to a new wrapper around _listLeft, so after AddScope or DelScope
            // it shows the list's current contents.
            this.htDataGridViewLeft.BeginInit();

            this.htDataGridViewLeft.DataSource = new BindingCollection<TKTicketInfo>(new List<TKTicketInfo>());

            this.htDataGridViewLeft.DataSource = new BindingCollection<TKTicketInfo>(_listLeft);

            this.htDataGridViewLeft.AllowUserToAddRows = false;	//是否允许用户往DataGridView中添加数据。
            this.htDataGridViewLeft.AllowUserToDeleteRows = false;
            this.htDataGridViewLeft.AllowUserToOrderColumns = true; //是否允许重排列 
            this.htDataGridViewLeft.AllowUserToResizeColumns = true;
            this.htDataGridViewLeft.AllowUserToResizeRows = false;//是否允许拖放DataGridView的行。

            this.htDataGridViewLeft.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewLeft.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // 换行
            this.htDataGridViewLeft.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewLeft.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewLeft.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewLeft.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewLeft.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewLeft.MultiSelect = false;

            this.htDataGridViewLeft.ColumnHeadersHeight = 28; // 列头高度

            // The bound type must yield a column named SysID, since the indexer result is used
            // without a check. When that column is visible, every column is hidden before the two
            // named columns are styled.
            if (this.htDataGridViewLeft.Columns["SysID"].Visible == true)  // 当前表main_grid中要确保有SysID字段
            {
                foreach (DataGridViewColumn c in this.htDataGridViewLeft.Columns)  // 关闭所有表列
                {
                    c.Visible = false;
                }
            }

            // 第零部分 view
            var gcType = this.htDataGridViewLeft.Columns["TicketTypeName"];
            gcType.HeaderText = "门票类型";
            gcType.Width = 200;
            gcType.ReadOnly = true;
            gcType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 第一部分 view
            var gcName = this.htDataGridViewLeft.Columns["TicketName"];
            gcName.HeaderText = "门票名称";
            gcName.Width = 200;
            gcName.ReadOnly = true;
            gcName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // nDisIndex++ places TicketTypeName at display index 0 and TicketName at 1.
            int nDisIndex = 0;
            List<string> Colmns = new List<string>();
            Colmns.Add("TicketTypeName");
            Colmns.Add("TicketName");
            foreach (string sColumns in Colmns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewLeft, sColumns, nDisIndex++);
            }

            this.htDataGridViewLeft.EndInit();
        }
        /// <summary>
        /// 右边 Grid – 赋值
        /// </summary>
        private void FillDataRight()
        {
            // Same setup as FillDataLeft, but bound to _listRight.
            this.htDataGridViewRight.BeginInit();

            this.htDataGridViewRight.DataSource = new BindingCollection<TKTicketInfo>(new List<TKTicketInfo>());

            this.htDataGridViewRight.DataSource = new BindingCollection<TKTicketInfo>(_listRight);

            this.htDataGridViewRight.AllowUserToAddRows = false;	//是否允许用户往DataGridView中添加数据。
            this.htDataGridViewRight.AllowUserToDeleteRows = false;
            this.htDataGridViewRight.AllowUserToOrderColumns = true; //是否允许重排列 
            this.htDataGridViewRight.AllowUserToResizeColumns = true;
            this.htDataGridViewRight.AllowUserToResizeRows = false;//是否允许拖放DataGridView的行。

            this.htDataGridViewRight.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridViewRight.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // 换行
            this.htDataGridViewRight.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewRight.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewRight.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewRight.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewRight.MultiSelect = false;

            this.htDataGridViewRight.ColumnHeadersHeight = 28; // 列头高度

            // As on the left grid, a column named SysID must exist here.
            if (this.htDataGridViewRight.Columns["SysID"].Visible == true)  // 当前表main_grid中要确保有SysID字段
            {
                foreach (DataGridViewColumn c in this.htDataGridViewRight.Columns)  // 关闭所有表列
                {
                    c.Visible = false;
                }
            }

            // 第零部分 view
            var gcType = this.htDataGridViewRight.Columns["TicketTypeName"];
            gcType.HeaderText = "门票类型";
            gcType.Width = 200;
            gcType.ReadOnly = true;
            gcType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcType.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // 第一部分 view
            var gcName = this.htDataGridViewRight.Columns["TicketName"];
            gcName.HeaderText = "门票名称";
            gcName.Width = 200;
            gcName.ReadOnly = true;
            gcName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gcName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Gives the same column order as the left grid: type at 0, name at 1.
            int nDisIndex = 0;
            List<string> Colmns = new List<string>();
            Colmns.Add("TicketTypeName");
            Colmns.Add("TicketName");
            foreach (string sColumns in Colmns)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewRight, sColumns, nDisIndex++);
            }

            this.htDataGridViewRight.EndInit();
        }

        /// <summary>
        /// 增加
        /// </summary>
        private void AddScope()
        {
            WriteMsg("", false);

            if (this.htDataGridViewLeft.DataSource == null)
            {
                return;
            }

            // The currency manager for the grid's data source supplies the selected row as
            // Current. A Count of 0 means an empty grid, so nothing is moved.
            BindingManagerBase bm = this.BindingContext[this.htDataGridViewLeft.DataSource];

            if (bm.Count == 0)
            {
                return;
            }

            // The current row is moved from the left list to the right one, then both grids are
            // rebound so each shows its list's new contents.
            TKTicketInfo model = (TKTicketInfo)bm.Current;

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

            if (this.htDataGridViewRight.DataSource == null)
            {
                return;
            }

            // Mirrors AddScope: the current row of the right grid goes back to the left list.
            // Nothing is written to storage until SaveData runs.
            BindingManagerBase bm = this.BindingContext[this.htDataGridViewRight.DataSource];

            if (bm.Count == 0)
            {
                return;
            }

            TKTicketInfo model = (TKTicketInfo)bm.Current;

            _listRight.Remove(model);
            _listLeft.Add(model);

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// Applies the edits as a diff against the links loaded at open. With links for A and B and
        /// the right list holding B and C, the link for A is deleted, a link for C is added, and B
        /// is left alone. Returns true whenever it finishes.
        /// </summary>
        public bool SaveData()
        {
            WriteMsg("", false);

            //删除掉的
            foreach (TKShopTicketInfo item in _listModel.Where(a => !_listRight.Any(b => b.SysID == a.ScopeValue)))
            {
                _BLLShopTicket.Delete(item);
            }

            TKShopTicketInfo model = null;
            // Only right-side tickets with no existing link get a new row, so saving twice without
            // reopening keeps the same _listModel and would add the new links again.
            foreach (TKTicketInfo item in _listRight.Where(a => !_listModel.Any(b => b.ScopeValue == a.SysID)))
            {
                model = new TKShopTicketInfo();

                // Each new link gets a fresh SysID, is stamped with the current time, and is
                // marked with the Normal row status.
                model.SysID = Guid.NewGuid();
                model.RowUDTime = DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

                // Copies the shop's id and name into the link.
                model.Shop = _modelShop.SysID;
                model.ShopName = _modelShop.ShopName;

                model.ScopeType = _nScopeType;
                // ScopeValue holds the ticket's SysID; InitWin and SaveData match links on this
                // field. The type and name are copied so the link row carries them as well.
                model.ScopeValue = item.SysID;
                model.TicketTypeName = item.TicketTypeName;
                model.TicketName = item.TicketName;

                // The department id comes from the global session value and is parsed as a Guid.
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);//部门

                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                _BLLShopTicket.Add(model);
            }

            return true;
        }

        #region 事件

        #region 加载

        /// <summary>
        /// 窗体 – 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        #endregion

        #region 按钮 保存

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // Closes the dialog with OK only when SaveData returns true. The caller can then
            // reload the links.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region datagridview 双击使用

        private void htDataGridViewLeft_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the left grid adds the current ticket to the shop's linked items.
            this.AddScope();
        }

        private void htDataGridViewRight_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the right grid removes the current ticket from the linked items.
            this.DelScope();
        }

        #endregion

        #endregion
    }
}
