/*
 * Lets the user pick a navigation entry in the left grid and view, link and reorder the pages tied
 * to it in the right grid. The constructor wires the buttons and the left grid, then OpenWin
 * writes a log entry, disables buttons the operator lacks rights for, and QueryData loads every
 * navigation and page and binds the navigations to the left grid. Moving the current cell in the
 * left grid stores that navigation in _modelNavigate, and ChgNavigate loads its links into
 * _listModel and binds them to the right grid. The link and sort buttons open dialogs that receive
 * these same list references; on OK the link path re-queries the links, while the sort path only
 * rebinds the list it already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 网站导航页--导航页关联
    /// 功能：
    /// 1.关联导航页
    /// 排序：同级别，仅记录同级别
    /// </summary>
    public partial class HTFrmNavNavigatePage : HTBaseWin03
    {
        #region "变量"

        /// <summary>
        /// All navigation entries from the last successful QueryData, bound to the left grid; a
        /// failed query keeps the previous value, which is null before the first load.
        /// </summary>
        private List<NavNavigateInfo> _listNavigate = null;
        /// <summary>
        /// Navigation chosen in the left grid; null until a row becomes current, and SetData and
        /// SortData do nothing while it is null.
        /// </summary>
        private NavNavigateInfo _modelNavigate = null;
        /// <summary>
        /// Every page, loaded with the navigations and handed to the link dialog as the set of
        /// pages to choose from.
        /// </summary>
        private List<NavPageInfo> _listPage = null;
        /// <summary>
        /// Links of the current navigation, replaced on each ChgNavigate and bound to the right
        /// grid by FillData; the dialogs get this same list object.
        /// </summary>
        private List<NavNavigatePageInfo> _listModel = null;

        /// <summary>
        /// Business objects come from GetInstance, so this form shares them rather than creating
        /// its own.
        /// </summary>
        private BLLNavNavigate _BLLNavigate = BLLNavNavigate.GetInstance();
        private BLLNavPage _BLLPage = BLLNavPage.GetInstance();
        private BLLNavNavigatePage _BLLModel = BLLNavNavigatePage.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion "变量"

        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmNavNavigatePage()
        {
            this.InitializeComponent();

            // The handlers are attached after InitializeComponent because the buttons and grids
            // only exist once it has run.
            this.htButtonNormalLink.Click += this.htButtonNormalLink_Click;
            this.htButtonNormalSort.Click += this.htButtonNormalSort_Click;
            
            // This handler is attached before OpenWin, so any current-cell change raised while
            // QueryData binds the left grid already loads the matching links.
            this.htDataGridViewNavigate.CurrentCellChanged += this.htDataGridViewNavigate_CurrentCellChanged;

            this.InitWin();
            this.OpenWin();
        }

        #region "操作"

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            String sInfo = "进入窗口 ★导航页关联";
            this._BLLLog.Add(sInfo, HTLogType.运营日志, "");

            // Each permission is checked by the logged-in operator ID and a function key; failing
            // it only disables the button, and the click handlers do not check again.
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavNavigatePage_Set"))
            {
                this.htButtonNormalLink.Enabled = false;
            }

            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavNavigatePage_Sort"))
            {
                this.htButtonNormalSort.Enabled = false;
            }

            this.QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message before loading.
            this.WriteMsg("", false);

            String sErr = "";
            try
            {
                this._listNavigate = this._BLLNavigate.GetModelAll();
                this._listPage = this._BLLPage.GetModelAll();
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the left grid is not refilled, so it keeps
                // whatever it showed before.
                sErr = ex.Message;
                this.WriteMsg(sErr, true);
                return;
            }

            // Only the left grid is filled here; the right grid follows once a navigation row
            // becomes current.
            this.FillDataNavigate();
        }

        /// <summary>
        /// 填充DG
        /// </summary>
        private void FillData()
        {
            // BeginInit and EndInit bracket the whole column setup so the grid applies it as one
            // change.
            this.htDataGridView1.BeginInit();

            // 必须这么设置，否则会异常！
            List<NavNavigatePageInfo> list = new List<NavNavigatePageInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<NavNavigatePageInfo>(list);

            //选择数据源
            this.htDataGridView1.DataSource = new BindingCollection<NavNavigatePageInfo>(this._listModel);

            //设置数据表属性
            this.htDataGridView1.AutoGenerateColumns = false;          //是否列创建时自动创建
            // Rows come only from _listModel; the grid itself cannot add or remove them.
            this.htDataGridView1.AllowUserToAddRows = false;           //是否允许新增
            this.htDataGridView1.AllowUserToDeleteRows = false;        //是否允许删除
            this.htDataGridView1.AllowUserToOrderColumns = true;       //是否允许拖动列
            this.htDataGridView1.AllowUserToResizeColumns = true;      //是否允许拖动列大小
            this.htDataGridView1.AllowUserToResizeRows = false;        //是否允许拖动行大小
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // 列设置
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                //去掉原显示的列
                foreach (DataGridViewColumn dgvc in this.htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            // Columns are looked up by name, so the bound type must expose NavigateName, PageName,
            // CreateBy, CreateDay, ModifyBy, ModifyDay and Remark, or the lookup yields null and
            // the next line throws.
            DataGridViewColumn dgvc01 = this.htDataGridView1.Columns["NavigateName"];
            dgvc01.HeaderText = "导航";
            dgvc01.Width = 200;
            dgvc01.ReadOnly = true;
            dgvc01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvc02 = this.htDataGridView1.Columns["PageName"];
            dgvc02.HeaderText = "导航页";
            dgvc02.Width = 200;
            dgvc02.ReadOnly = true;
            dgvc02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvc05 = this.htDataGridView1.Columns["CreateBy"];
            dgvc05.HeaderText = "创建人";
            dgvc05.Width = 140;
            dgvc05.ReadOnly = true;
            dgvc05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvc06 = this.htDataGridView1.Columns["CreateDay"];
            dgvc06.HeaderText = "创建时间";
            dgvc06.Width = 150;
            dgvc06.ReadOnly = true;
            // Dates show as, for example, 2020-01-05 09:03:07.
            dgvc06.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvc08 = this.htDataGridView1.Columns["ModifyBy"];
            dgvc08.HeaderText = "修改人";
            dgvc08.Width = 140;
            dgvc08.ReadOnly = true;
            dgvc08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvc09 = this.htDataGridView1.Columns["ModifyDay"];
            dgvc09.HeaderText = "修改时间";
            dgvc09.Width = 150;
            dgvc09.ReadOnly = true;
            dgvc09.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dgvc09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn dgvc10 = this.htDataGridView1.Columns["Remark"];
            dgvc10.HeaderText = "备注";
            dgvc10.Width = 300;
            dgvc10.ReadOnly = true;
            dgvc10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The order of this list sets the display order: NavigateName gets index 0, PageName
            // 1, and so on up to Remark at 6.
            List<String> listCol = new List<String>();
            listCol.Add("NavigateName");
            listCol.Add("PageName");
            listCol.Add("CreateBy");
            listCol.Add("CreateDay");
            listCol.Add("ModifyBy");
            listCol.Add("ModifyDay");
            listCol.Add("Remark");
            int i = 0;
            foreach (String sName in listCol)
            {
                // The counter is post-incremented, so the first name is placed at index 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, sName, i++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Binds _listNavigate to the left grid with the same pattern as FillData, leaving only the
        /// NavigateName column configured.
        /// </summary>
        private void FillDataNavigate()
        {
            this.htDataGridViewNavigate.BeginInit();

            // 必须这么设置，否则会异常！
            List<NavNavigateInfo> list = new List<NavNavigateInfo>();
            // The empty collection is bound first, the same step FillData takes before binding the
            // real list.
            this.htDataGridViewNavigate.DataSource = new BindingCollection<NavNavigateInfo>(list);

            //选择数据源
            this.htDataGridViewNavigate.DataSource = new BindingCollection<NavNavigateInfo>(this._listNavigate);

            //设置数据表属性
            this.htDataGridViewNavigate.AllowUserToAddRows = false;           //是否允许新增
            this.htDataGridViewNavigate.AllowUserToDeleteRows = false;        //是否允许删除
            this.htDataGridViewNavigate.AllowUserToOrderColumns = true;       //是否允许拖动列
            this.htDataGridViewNavigate.AllowUserToResizeColumns = true;      //是否允许拖动列大小
            this.htDataGridViewNavigate.AllowUserToResizeRows = false;        //是否允许拖动行大小
            this.htDataGridViewNavigate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridViewNavigate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridViewNavigate.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridViewNavigate.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridViewNavigate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridViewNavigate.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridViewNavigate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridViewNavigate.MultiSelect = false;
            this.htDataGridViewNavigate.ColumnHeadersHeight = 28;

            // 列设置
            if (this.htDataGridViewNavigate.Columns["SysID"].Visible == true)
            {
                //去掉原显示的列
                foreach (DataGridViewColumn dgvc in this.htDataGridViewNavigate.Columns)
                {
                    dgvc.Visible = false;
                }
            }

            DataGridViewColumn dgvc01 = this.htDataGridViewNavigate.Columns["NavigateName"];
            dgvc01.HeaderText = "导航";
            dgvc01.Width = 250;
            dgvc01.ReadOnly = true;
            dgvc01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // With wrapping on and a fixed width of 250, long navigation names break onto further
            // lines inside the cell.
            dgvc01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            List<String> listCol = new List<String>();
            listCol.Add("NavigateName");
            int i = 0;
            foreach (String sName in listCol)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewNavigate, sName, i++);
            }

            this.htDataGridViewNavigate.EndInit();
        }

        /// <summary>
        /// 改变导航
        /// </summary>
        private void ChgNavigate()
        {
            // 获取导航页
            this._listModel = this._BLLModel.GetModelListByNavigate(this._modelNavigate.SysID);

            // FillData rebinds the right grid to the list fetched above, so it always shows the
            // links of the navigation now in _modelNavigate.
            this.FillData();
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetData()
        {
            this.WriteMsg("", false);

            if (this._modelNavigate == null) { return; }

            // The dialog gets the current navigation, its links and all pages by reference.
            HTFrmNavNavigatePage01 frm = new HTFrmNavNavigatePage01();
            frm._modelNavigate = this._modelNavigate;
            frm._listModel = this._listModel;
            frm._listPage = this._listPage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the links are read again from the BLL, so the right grid shows what the
                // dialog saved rather than the list it was given.
                this.ChgNavigate();
            }
        }

        private void SortData()
        {
            if (this._modelNavigate == null) { return; }

            HTFrmNavNavigatePage02 frm = new HTFrmNavNavigatePage02();
            frm._listModel = this._listModel;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // No query is made here: the grid is rebound to _listModel as it stands after the
                // dialog, so any new order must be in that same list object.
                FillData();

                String sErr = "排序成功！";
                this.WriteMsg(sErr, false);
            }
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            // A window refresh reloads the data while trying to keep the right grid's selection.
            this.RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(String strDataGridValue = "")
        {
            // The row to reselect is either the given SysID or, when none is given, the SysID of
            // the right grid's current row.
            String sSel = "";
            if (strDataGridValue != "")
            {
                sSel = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    sSel = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData reloads navigations and pages and refills the left grid before the saved
            // ID is looked up.
            this.QueryData();

            // The saved ID is searched for among the rows the right grid holds at this point.
            this.PointToDataGrid(sSel);
        }

        /// <summary>
        /// 指向树
        /// </summary>
        /// <param name="strTreeTag"></param>
        private void PointToTree(TreeView tv, String strTreeTag)
        {
            // An empty tag or an empty tree ends the search at once.
            if (strTreeTag == "") { return; }

            if (tv.Nodes.Count == 0) { return; }

            foreach (TreeNode tn in tv.Nodes)
            {
                // Each top-level node starts a depth-first search, and the loop stops at the first
                // branch that finds the tag.
                if (this.PointToTree(tv, tn, strTreeTag) == true)
                {
                    break;
                }
            }
        }

        private bool PointToTree(TreeView tv, TreeNode nodeRoot, String strTreeTag)
        {
            // A node matches when its Tag text equals the tag, so every node searched needs a
            // non-null Tag. For example, with tag "B" and root "A" holding child "B", the root
            // fails, the child matches and becomes the selected node.
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }

            foreach (TreeNode tn in nodeRoot.Nodes)
            {
                if (this.PointToTree(tv, tn, strTreeTag) == true)
                {
                    return true;
                }
            }

            // Nothing in this node or below matched, so the caller goes on to the next sibling.
            return false;
        }

        /// <summary>
        /// 指向DG
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(String strSysID)
        {
            // The first row whose SysID text equals the ID wins; if none matches, the current row
            // is left unchanged.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // The current row is moved through the binding manager of the data source,
                    // which relies on the row index matching the item's position in the bound
                    // list.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion "操作"

        #region "事件"

        /// <summary>
        /// 修改数据
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            //修改完界面上方的导航菜单
            if (nCode == Convert.ToInt32(HTUpdateCode.重载菜单))
            {
                this.RefreshWin();
            }
        }

        /// <summary>
        /// 关联数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalLink_Click(object sender, EventArgs e)
        {
            this.SetData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            this.SortData();
        }

        /// <summary>
        /// 导航页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htDataGridViewNavigate_CurrentCellChanged(object sender, EventArgs e)
        {
            this.WriteMsg("", false);

            if (this.htDataGridViewNavigate.DataSource == null) { return; }

            // 加上这个才有效
            BindingManagerBase bindManager = this.BindingContext[this.htDataGridViewNavigate.DataSource];
            if (bindManager.Count == 0) { return; }

            // The current item is read from the binding manager rather than from a grid cell, and
            // it must be a NavNavigateInfo since the left grid is bound to that type.
            NavNavigateInfo model = (NavNavigateInfo)bindManager.Current;

            this._modelNavigate = model;
            // Any change of current cell, including a move to another column on the same row,
            // reloads the links from the BLL.
            this.ChgNavigate();
        }
        #endregion "事件"
    }
}
