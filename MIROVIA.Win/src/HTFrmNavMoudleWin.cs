/*
 * Lists every module in the left grid and, whenever a module row becomes current, loads that
 * module's module-window links into the right grid. QueryData fills _listMoudle and _listWin and
 * binds the left grid; the left grid's CurrentCellChanged handler stores _modelMoudle and calls
 * ChgMoudle, which reloads _listModel and runs FillData. The link, sort and default buttons act on
 * that shared state: the first two open dialogs that receive the same list instances, and the
 * third persists a default and then mirrors it in memory. In OpenWin each button is disabled when
 * the operator lacks its function right.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
	/// <summary>
	/// 模块窗口关联
	/// </summary>
	public partial class HTFrmNavMoudleWin : HTBaseWin03
	{
		/// <summary>
		/// 模块业务类
		/// </summary>
		BLLNavMoudle _BLLMoudle = BLLNavMoudle.GetInstance();
		/// <summary>
		/// 窗口业务类
		/// </summary>
		BLLNavWin _BLLWin = BLLNavWin.GetInstance();
		/// <summary>
		/// 模块窗口关联业务类
		/// </summary>
		BLLNavMoudleWin _BLLModel = BLLNavMoudleWin.GetInstance();
		/// <summary>
		/// 操作日志业务类
		/// </summary>
		BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		/// <summary>
		/// 功能服务类
		/// </summary>
		SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

		/// <summary>
		/// 模块集合
		/// </summary>
		private List<NavMoudleInfo> _listMoudle = null;
		/// <summary>
		/// 当前模块
		/// </summary>
		private NavMoudleInfo _modelMoudle = null;
		/// <summary>
		/// 窗口集合
		/// </summary>
		private List<NavWinInfo> _listWin = null;
		/// <summary>
		/// 模块窗口关联集合
		/// </summary>
		private List<NavMoudleWinInfo> _listModel = null;

		/// <summary>
		/// 初始化
		/// </summary>
		public HTFrmNavMoudleWin()
		{
			// Controls are created here, so the event subscriptions below must come after this
			// call or they would hit null fields.
			InitializeComponent();
			htButtonNormalLink.Click += new EventHandler(htButtonNormalLink_Click);
			htButtonNormalSort.Click += new EventHandler(htButtonNormalSort_Click);
			htButtonNormalSetDefault.Click += new EventHandler(htButtonNormalSetDefault_Click);
			// Selecting a module is the only path that loads _listModel, so until this event runs
			// the right grid has nothing bound.
			htDataGridViewMoudle.CurrentCellChanged += new EventHandler(htDataGridViewMoudle_CurrentCellChanged);

			InitWin();

			// OpenWin logs entry, applies rights and runs the first query; InitWin before it does
			// nothing.
			OpenWin();
		}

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
			string strLog = "进入窗口 ★模块窗口关联";
			_BLLLog.Add(strLog, HTLogType.WORK, "");

			//设置操作权限
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavMoudleWin_Set"))
				htButtonNormalLink.Enabled = false;
			// Each check only disables its button when the right is missing; nothing here enables
			// a button again.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavMoudleWin_Sort"))
				htButtonNormalSort.Enabled = false;
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmNavMoudleWin_SetDefault"))
				htButtonNormalSetDefault.Enabled = false;

			// Rights are applied before any data is loaded.
			QueryData();
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		private void QueryData()
		{
			// Clears any earlier message so a failure below is the only one shown.
			WriteMsg("", false);
			string strErr = "";

			//提取数据
			try
			{
				// Both lists are read inside one try: if the window query throws after the module
				// query succeeded, _listMoudle is already replaced while _listWin keeps its
				// earlier value, and the grid is not rebound.
				_listMoudle = _BLLMoudle.GetModelAll();
				_listWin = _BLLWin.GetModelAll();
			}
			catch (Exception ex)
			{
				strErr = ex.Message;
				// On error the message is shown and FillDataMoudle is skipped, so the left grid
				// keeps its previous binding.
				WriteMsg(strErr, true);
				return;
			}

			//显示数据
			FillDataMoudle();
		}

		/// <summary>
		/// 填充数据
		/// </summary>
		private void FillData()
		{
			// BeginInit/EndInit bracket the whole rebind and column setup.
			htDataGridView1.BeginInit();
			//绑定数据
			List<NavMoudleWinInfo> listTmp = new List<NavMoudleWinInfo>();
			// Binding an empty collection first, then _listModel, replaces whatever binding a
			// previously selected module left behind.
			htDataGridView1.DataSource = new BindingCollection<NavMoudleWinInfo>(listTmp);
			htDataGridView1.DataSource = new BindingCollection<NavMoudleWinInfo>(_listModel);
			//设置表格属性
			htDataGridView1.AutoGenerateColumns = false;
			htDataGridView1.AllowUserToAddRows = false;
			htDataGridView1.AllowUserToDeleteRows = false;
			htDataGridView1.AllowUserToOrderColumns = true;
			htDataGridView1.AllowUserToResizeColumns = true;
			htDataGridView1.AllowUserToResizeRows = false;
			htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
			htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
			htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //缩放列模式
			htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //缩放行模式
			htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //表头高度调整模式
			htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //表头宽度调整模式
			htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式
			htDataGridView1.MultiSelect = false;
			htDataGridView1.ColumnHeadersHeight = 28; //列头高度

			//隐藏列
			if (htDataGridView1.Columns["SysID"].Visible)
			{
				// Runs only while SysID is still visible, that is on a freshly generated column
				// set; every column including SysID is hidden here.
				foreach (DataGridViewColumn col in htDataGridView1.Columns)
				{
					col.Visible = false;
				}
			}
			//设置列格式
			DataGridViewColumn col01 = htDataGridView1.Columns["MoudleName"];
			// The Columns string indexer returns null for an unknown name, so each name here must
			// match a property of NavMoudleWinInfo or the next line throws.
			col01.HeaderText = "模块";
			col01.Width = 200;
			col01.ReadOnly = true;
			col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewColumn col02 = htDataGridView1.Columns["WinName"];
			col02.HeaderText = "窗口";
			col02.Width = 200;
			col02.ReadOnly = true;
			col02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewColumn col03 = htDataGridView1.Columns["IsDefault"];
			col03.HeaderText = "默认";
			col03.Width = 80;
			col03.ReadOnly = true;
			col03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewColumn col09 = htDataGridView1.Columns["CreateBy"];
			col09.HeaderText = "创建人";
			col09.Width = 140;
			col09.ReadOnly = true;
			col09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewColumn col10 = htDataGridView1.Columns["CreateDay"];
			col10.HeaderText = "创建时间";
			col10.Width = 150;
			col10.ReadOnly = true;
			// Applies only when the bound value is formattable, e.g. a DateTime renders with a
			// 24-hour clock and seconds.
			col10.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
			col10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			col10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewColumn col11 = htDataGridView1.Columns["ModifyBy"];
			col11.HeaderText = "修改人";
			col11.Width = 140;
			col11.ReadOnly = true;
			col11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewColumn col12 = htDataGridView1.Columns["ModifyDay"];
			col12.HeaderText = "修改时间";
			col12.Width = 150;
			col12.ReadOnly = true;
			col12.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
			col12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			col12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewColumn col13 = htDataGridView1.Columns["Remark"];
			col13.HeaderText = "备注";
			col13.Width = 300;
			col13.ReadOnly = true;
			col13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			//显示列位置
			List<string> listIndex = new List<string>();
			listIndex.Add("MoudleName");
			listIndex.Add("WinName");
			listIndex.Add("IsDefault");
			listIndex.Add("CreateBy");
			listIndex.Add("CreateDay");
			listIndex.Add("ModifyBy");
			listIndex.Add("ModifyDay");
			listIndex.Add("Remark");
			// Post-increment gives MoudleName position 0, WinName 1, and so on up to Remark at 7,
			// following the list order.
			int iDisplayIndex = 0;
			foreach (string str in listIndex)
			{
				PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, str, iDisplayIndex++);
			}

			htDataGridView1.EndInit();
		}

		/// <summary>
		/// 填充数据
		/// </summary>
		private void FillDataMoudle()
		{
			// Same bind-and-configure pattern as FillData, for the module grid, with MoudleName as
			// the only configured column.
			htDataGridViewMoudle.BeginInit();
			//绑定数据
			List<NavMoudleInfo> listTmp = new List<NavMoudleInfo>();
			htDataGridViewMoudle.DataSource = new BindingCollection<NavMoudleInfo>(listTmp);
			htDataGridViewMoudle.DataSource = new BindingCollection<NavMoudleInfo>(_listMoudle);
			//设置表格属性
			htDataGridViewMoudle.AllowUserToAddRows = false;
			htDataGridViewMoudle.AllowUserToDeleteRows = false;
			htDataGridViewMoudle.AllowUserToOrderColumns = true;
			htDataGridViewMoudle.AllowUserToResizeColumns = true;
			htDataGridViewMoudle.AllowUserToResizeRows = false;
			htDataGridViewMoudle.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
			htDataGridViewMoudle.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行
			htDataGridViewMoudle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //缩放列模式
			htDataGridViewMoudle.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None; //缩放行模式
			htDataGridViewMoudle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing; //表头高度调整模式
			htDataGridViewMoudle.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //表头宽度调整模式
			htDataGridViewMoudle.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //选择模式
			htDataGridViewMoudle.MultiSelect = false;
			htDataGridViewMoudle.ColumnHeadersHeight = 28; //列头高度

			//隐藏列
			if (htDataGridViewMoudle.Columns["SysID"].Visible)
			{
				// As in FillData, all columns are hidden only on the first pass after columns are
				// generated.
				foreach (DataGridViewColumn col in htDataGridViewMoudle.Columns)
				{
					col.Visible = false;
				}
			}
			//设置列格式
			DataGridViewColumn col01 = htDataGridViewMoudle.Columns["MoudleName"];
			col01.HeaderText = "模块";
			col01.Width = 250;
			col01.ReadOnly = true;
			col01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			col01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			// Wrapping is also set on the column itself, in addition to the grid-wide default
			// above.
			col01.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //自动换行

			//显示列位置
			List<string> listIndex = new List<string>();
			listIndex.Add("MoudleName");
			int iDisplayIndex = 0;
			foreach (string str in listIndex)
			{
				// One name, so MoudleName is placed at display position 0.
				PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewMoudle, str, iDisplayIndex++);
			}

			htDataGridViewMoudle.EndInit();
		}

		/// <summary>
		/// 模块改变
		/// </summary>
		private void ChgMoudle()
		{
			// Needs _modelMoudle to be non-null; the selection handler sets it first and SetData
			// checks it. The list is fetched fresh from the BLL, replacing _listModel.
			_listModel = _BLLModel.GetModelListByMoudle(_modelMoudle.SysID);
			//显示数据
			FillData();
		}

		/// <summary>
		/// 设置
		/// </summary>
		private void SetData()
		{
			// Clears the message area before opening the link dialog.
			WriteMsg("", false);

			// Without a selected module there is nothing to link, so the method returns quietly.
			if (_modelMoudle == null)
				return;

			DialogResult result = DialogResult.Cancel;
			// The dialog gets the current module, the current link list and all windows, all as
			// the same object instances this form holds.
			HTFrmNavMoudleWin01 frmWin = new HTFrmNavMoudleWin01();
			frmWin._modelMoudle = _modelMoudle;
			frmWin._listModel = _listModel;
			frmWin._listWin = _listWin;
			result = frmWin.ShowDialog();
			// Only OK leads to a reload; ChgMoudle re-reads the links from the BLL rather than
			// trusting the in-memory list.
			if (result != DialogResult.OK)
				return;

			//刷新页面
			ChgMoudle();
		}

		/// <summary>
		/// 默认
		/// </summary>
		private void SetDefault()
		{
			WriteMsg("", false);
			string strErr = "";

			// Reads the current row of the right grid through its binding manager; no source or
			// zero rows means nothing to mark.
			if (htDataGridView1.DataSource == null)
				return;
			BindingManagerBase bmBase = this.BindingContext[htDataGridView1.DataSource];
			if (bmBase.Count == 0)
				return;
			NavMoudleWinInfo model = (NavMoudleWinInfo)bmBase.Current;

			//设置默认
			try
			{
				// The default is persisted first; on failure the method returns before touching
				// the in-memory flags.
				_BLLModel.SetDefault(model);
			}
			catch (Exception ex)
			{
				strErr = ex.Message;
				WriteMsg(strErr, true);
				return;
			}

			//修改变量值
			foreach (NavMoudleWinInfo mod in _listModel)
			{
				// Clears the flag on every link in _listModel, then sets it on the chosen row, and
				// FillData redraws without a second BLL call.
				mod.IsDefault = false;
			}
			model.IsDefault = true;
			//显示数据
			FillData();
		}

		/// <summary>
		/// 排序
		/// </summary>
		private void SortData()
		{
			// Unlike the other actions, the message area is not cleared here.
			if (_modelMoudle == null)
				return;

			//弹出设置窗口
			DialogResult result = DialogResult.Cancel;
			HTFrmNavMoudleWin02 frmWin = new HTFrmNavMoudleWin02();
			// The dialog receives the same list instance; after OK, FillData redraws from
			// _listModel without reloading, so the shown order is whatever that list holds.
			frmWin._listModel = _listModel;
			result = frmWin.ShowDialog();
			if (result != DialogResult.OK)
				return;

			//显示数据
			FillData();
			// Reported with the non-error flag, as in the cleared-message calls elsewhere.
			string strErr = "排序成功！";
			WriteMsg(strErr, false);
		}
		
		/// <summary>
		/// 刷新窗口
		/// </summary>
		public override void RefreshWin()
		{
			//继承刷新窗口
			base.RefreshWin();
			//刷新数据
			RefreshData();
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		/// <param name="strDataGridValue">指向值</param>
		private void RefreshData(string strDataGridValue = "")
		{
			// Remembers a link id before reloading so the same row can be reselected afterwards;
			// an explicit argument wins over the current row.
			string strSysID = "";
			if (strDataGridValue != "")
			{
				strSysID = strDataGridValue;
			}
			else
			{
				// With no current row in the right grid the id stays empty.
				if (htDataGridView1.CurrentRow != null)
					strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
			}

			//查询数据
			QueryData();
			//定位
			PointToDataGrid(strSysID);
		}

		/// <summary>
		/// 指向树
		/// </summary>
		/// <param name="tv">树</param>
		/// <param name="strTreeTag">对应ID</param>
		private void PointToTree(TreeView tv, string strTreeTag)
		{
			// An empty tag or an empty tree ends the search at once.
			if (strTreeTag == "")
				return;
			if (tv.Nodes.Count == 0)
				return;
			//遍历节点
			foreach (TreeNode node in tv.Nodes)
			{
				if (PointToTree(tv, node, strTreeTag))
					return;
			}
		}

		/// <summary>
		/// 指向树
		/// </summary>
		/// <param name="tv">树</param>
		/// <param name="nodeRoot">节点</param>
		/// <param name="strTreeTag">对应ID</param>
		/// <returns></returns>
		private bool PointToTree(TreeView tv, TreeNode nodeRoot, string strTreeTag)
		{
			// Every visited node must have a non-null Tag, because it is compared through
			// ToString.
			if (nodeRoot.Tag.ToString() == strTreeTag)
			{
				tv.SelectedNode = nodeRoot;
				return true;
			}
			//遍历子节点
			foreach (TreeNode node in nodeRoot.Nodes)
			{
				// Depth-first, parent before children: the first match in tree order is selected
				// and true stops all outer loops.
				if (PointToTree(tv, node, strTreeTag))
					return true;
			}
			// False tells the caller to keep searching sibling branches.
			return false;
		}

		/// <summary>
		/// 指向表格
		/// </summary>
		/// <param name="strSysID">SysID</param>
		private void PointToDataGrid(string strSysID)
		{
			// Linear scan of the right grid; the first row whose SysID text matches wins, and if
			// none matches the position is left unchanged.
			for (int i = 0; i < htDataGridView1.Rows.Count; i++)
			{
				if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
				{
					// Moving the binding manager's Position changes the current row, instead of
					// just highlighting a cell.
					this.BindingContext[htDataGridView1.DataSource].Position = i;
					break;
				}
			}
		}

		/// <summary>
		/// 刷新通知页面
		/// </summary>
		/// <param name="nCode">更新代码</param>
		/// <param name="objValue">更新值</param>
		/// <param name="sender">发送者集合</param>
		public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
		{
			//继承
			base.UpdateData(nCode, objValue, sender);
			//刷新窗口
			if (nCode == Convert.ToInt32(HTUpdateCode.ModelChange))
				this.RefreshWin();
		}

		/// <summary>
		/// 关联
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void htButtonNormalLink_Click(object sender, EventArgs e)
		{
			//设置
			SetData();
		}

		/// <summary>
		/// 排序
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void htButtonNormalSort_Click(object sender, EventArgs e)
		{
			//排序
			SortData();
		}

		/// <summary>
		/// 默认
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void htButtonNormalSetDefault_Click(object sender, EventArgs e)
		{
			//默认
			SetDefault();
		}

		/// <summary>
		/// 模块选中
		/// <para>当选择的单元格发生变化时</para>
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void htDataGridViewMoudle_CurrentCellChanged(object sender, EventArgs e)
		{
			// Fires on every current-cell change, so the message area is cleared each time the
			// module selection moves.
			this.WriteMsg("", false);
			if (this.htDataGridViewMoudle.DataSource == null)
				return;
			BindingManagerBase bmBase = this.BindingContext[this.htDataGridViewMoudle.DataSource];
			if (bmBase.Count == 0)
				return;
			// The current item of the bound collection is the selected NavMoudleInfo; it is stored
			// before ChgMoudle, which reads it.
			NavMoudleInfo model = (NavMoudleInfo)bmBase.Current;

			//记录
			_modelMoudle = model;
			
			//模块改变
			ChgMoudle();
		}
	}
}
