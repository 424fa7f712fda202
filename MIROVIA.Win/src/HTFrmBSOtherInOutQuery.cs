/*
 * Shows other income and expense entries in a paged, filtered grid, with reprint and export for
 * the selected row. The constructor builds the controls and wires the buttons. InitWin prepares
 * the paging controls in a disabled state, and OpenWin logs the visit and applies permissions.
 * Pressing Query makes QueryData rebuild the shared filter and sort lists. QueryPage then counts
 * the matches and sizes the paging, and ChgPage fetches one page and passes it to FillData for
 * binding and column layout. The paging links reuse the same lists and only call ChgPage, and the
 * cell formatting handler blanks the amount that does not match each row's type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win {
	/// <summary>
	/// 窗口：其它收支查询
	/// </summary>
	public class HTFrmBSOtherInOutQuery : HTBaseWin03 {

		#region 声明变量

		/// <summary>BLL 实体类</summary>
		BLLBSOtherInOut _BLLModel = BLLBSOtherInOut.GetInstance();

		/// <summary>BLL 窗口操作记录</summary>
		BLLMngLog _BLLLog = BLLMngLog.GetInstance();

		/// <summary>SVR 操作员操作</summary>
		SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

		/// <summary>SVR 单据打印</summary>
		SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

		/// <summary>DATA 数据列表</summary>
		List<BSOtherInOutInfo> _listModel;

		/// <summary>LIST 查询条件</summary>
		List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

		/// <summary>LIST 排序条件</summary>
		List<HTSortInfo> _listSort = new List<HTSortInfo>();

		/// <summary>INT 总行数</summary>
		int _nQueryTotal;

		/// <summary>INT 每页显示行数</summary>
		int _nPageSize;

		/// <summary>INT 总页数</summary>
		int _nPageCount;

		/// <summary>INT 当前页</summary>
		int _nPageIndex;
		#endregion
		#region 构造析构

		/// <summary>
		/// 构造函数
		/// </summary>
		public HTFrmBSOtherInOutQuery() {
			// The controls are created here, so every handler subscription below must come after
			// this call or it would reference null fields.
			InitializeComponent();

			// The buttons are wired in code rather than in InitializeComponent, so each handler is
			// attached once for each window instance.
			this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
			this.htButtonNormalPrint.Click += new EventHandler(htButtonNormalPrint_Click);
			this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

			// Formatting fires for each displayed cell, so the income and expense blanking applies
			// again after every page load without an explicit call.
			this.htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);

			// InitWin must come first so the paging links exist in their disabled state. No query
			// runs when the window opens, so the grid stays empty until Query is pressed or
			// RefreshWin is called.
			InitWin();
			// OpenWin runs after InitWin. Its permission checks only switch buttons off, and
			// nothing later in this window switches them back on.
			OpenWin();
		}
		#endregion

		#region 分页处理

		/// <summary>
		/// 初始化页码
		/// </summary>
		private void InitPage() {
			// Handlers are added here, so InitPage must run only once. A second call would
			// subscribe each link twice and load every page twice.
			this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
			this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
			this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
			this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
			this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
			// Pressing Enter in the page box is a second way to jump, besides the jump link, and
			// both end in ChgPage.
			this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

			// 置不可操作状态
			this.htLinkLabelFirstPage.Enabled = false;
			this.htLinkLabelPrevPage.Enabled = false;
			this.htLinkLabelNextPage.Enabled = false;
			this.htLinkLabelLastPage.Enabled = false;
			this.htLinkLabelGotoPage.Enabled = false;

			// Nothing listens to ValueChanged, so setting the page box here or in QueryPage never
			// loads a page by itself.
			this.htNumericUpDownPageIndex.Value = 1;
			// Value is set first, while the designer range of 1 to 1000 still holds it. Minimum
			// and Maximum then both become 1, so the box can only show 1 until QueryPage widens
			// the range.
			this.htNumericUpDownPageIndex.Minimum = 1;
			this.htNumericUpDownPageIndex.Maximum = 1;

			// This replaces the designer's placeholder page text until the first query writes the
			// row and page counts.
			this.labelPageInfo.Text = "";
		}

		/// <summary>
		/// 根据查询条件，执行行数统计
		/// </summary>
		private void QueryPage() {
			// 获得总行数
			_nQueryTotal = _BLLModel.GetModelCount(_listQuery);

			// 当前每页大小
			_nPageSize = HTGlobalInfo.gnPageSize;

			// 获得总页数
			_nPageCount = _nQueryTotal / _nPageSize;
			// Rounds the page count up. For example, 45 rows at 20 per page give 45 / 20 = 2 full
			// pages and a remainder of 5, so there are 3 pages. gnPageSize must be above zero, or
			// the division above throws.
			if (_nQueryTotal % _nPageSize > 0) {
				_nPageCount += 1;
			}

			// Minimum is restored to 1 before Maximum is set, because a previous query with no
			// rows pulled it down to 0. Setting it to 1 raises Maximum to 1 first, and the next
			// line then lowers Maximum to the real count.
			this.htNumericUpDownPageIndex.Minimum = 1;
			// Limits the page box to the last page. When the count is 0, NumericUpDown pulls
			// Minimum down to the new Maximum, so the box then holds 0.
			this.htNumericUpDownPageIndex.Maximum = _nPageCount;

			// 重置页码
			ChgPage(1);
		}

		/// <summary>
		/// 转到指定页码
		/// </summary>
		/// <param name="nPageIndex">指定页码</param>
		private void ChgPage(int nPageIndex) {
			// The argument may be out of range, because the previous, next and last handlers pass
			// raw values. The two checks below bring it back into 1..page count.
			_nPageIndex = nPageIndex;
			if (_nPageIndex < 1) { _nPageIndex = 1; }
			// With no matching rows _nPageCount is 0. The check above lifts the index to 1 and
			// this one drops it back to 0, so GetModelList is asked for page 0 and the label reads
			// 0 / 0.
			if (_nPageIndex > _nPageCount) { _nPageIndex = _nPageCount; }

			// 置不可操作状态
			this.htLinkLabelGotoPage.Enabled = false;
			this.htLinkLabelFirstPage.Enabled = false;
			this.htLinkLabelPrevPage.Enabled = false;
			this.htLinkLabelNextPage.Enabled = false;
			this.htLinkLabelLastPage.Enabled = false;

			// Jumping is allowed whenever there is at least one page. First and previous need an
			// index above 1, and next and last need pages beyond the current one.
			if (_nPageCount > 0) { this.htLinkLabelGotoPage.Enabled = true; }
			// For example, on page 1 of 3 only next, last and jump are enabled, on page 2 of 3 all
			// five are enabled, and on page 3 of 3 only first, previous and jump are enabled.
			if (_nPageIndex > 1) {
				this.htLinkLabelFirstPage.Enabled = true;
				this.htLinkLabelPrevPage.Enabled = true;
			}
			if (_nPageCount > _nPageIndex) {
				this.htLinkLabelNextPage.Enabled = true;
				this.htLinkLabelLastPage.Enabled = true;
			}

			// 显示页码
			this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

			// 准备数据
			_listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

			// 填充数据
			FillData();
		}

		/// <summary>
		/// 第一页
		/// </summary>
		private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// ChgPage stores its own clamped copy of the index, so with zero pages this still ends
			// at 0, not 1.
			_nPageIndex = 1;
			ChgPage(_nPageIndex);
		}

		/// <summary>
		/// 上一页
		/// </summary>
		private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Going below 1 or past the last page is caught by the clamping in ChgPage.
			_nPageIndex--;
			ChgPage(_nPageIndex);
		}

		/// <summary>
		/// 下一页
		/// </summary>
		private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// For example, on page 3 of 3 the index becomes 4, and ChgPage clamps it back to 3
			// before fetching anything.
			_nPageIndex++;
			ChgPage(_nPageIndex);
		}

		/// <summary>
		/// 最后一页
		/// </summary>
		private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// With no matching rows this passes 0, which ChgPage keeps at 0 after its two clamps.
			_nPageIndex = _nPageCount;
			ChgPage(_nPageIndex);
		}

		/// <summary>
		/// 跳转到指定页
		/// </summary>
		private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Value cannot leave the Minimum to Maximum range that QueryPage set, so n is an
			// existing page, or 0 when there are no rows. ChgPage clamps it again anyway.
			int n = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
			// The reload is skipped when the chosen page is already shown.
			if (n != _nPageIndex) {
				ChgPage(n);
			}
		}

		/// <summary>
		/// 输入值改变后转入
		/// </summary>
		private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e) {
			// This acts only on Enter in the box, and it reloads only when the number
			// differs from the current page.
			if (e.KeyCode != Keys.Enter) {
				return;
			}
			// This is the same check as the jump link, so pressing Enter on the page already shown
			// reloads nothing.
			int n = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
			if (n != _nPageIndex) {
				ChgPage(n);
			}
		}
		#endregion
		#region 窗口处理

		/// <summary>
		/// 初始化窗口
		/// </summary>
		private void InitWin() {
			// Because InitPage subscribes the paging handlers, InitWin carries the same rule that
			// it may run only once.
			InitPage();

			// By default the date filter is off and the store and workstation filters are on, so
			// the first query covers all dates for this store and this computer.
			this.htCheckBoxInOutTime.Checked = false;
			// The start value is midnight today, which pairs with the 23:59:59 end value below to
			// cover one whole day.
			this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
			// Midnight today plus one day minus one second gives 23:59:59 of today, so the range
			// covers the whole day.
			this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
			this.htCheckBoxShop.Checked = true;
			this.htCheckBoxComputer.Checked = true;
			// The text filters start empty. QueryData adds no condition for a box whose trimmed
			// text is empty.
			this.htTextBoxBillRecordNo.Text = "";
			this.htTextBoxComputer.Text = "";
			this.htTextBoxOprt.Text = "";
			this.textBoxTextRemark.Text = "";
		}

		/// <summary>
		/// 打开窗口处理
		/// </summary>
		private void OpenWin() {
			// 写日志
			string strLogInfo = "进入窗口 ★其它收支查询";
			// The visit is logged before the permissions are checked, so it is recorded even when
			// every button ends up disabled.
			_BLLLog.Add(strLogInfo, HTLogType.营业720_进出查询, "");

			// 检查操作权限
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSOtherInOutQuery_Query")) {
				// These checks only disable buttons. A button whose permission passes keeps the
				// enabled state it has from the designer.
				this.htButtonNormalQuery.Enabled = false;
			}
			// Each button has its own permission code, and each code is checked against the
			// operator ID held in HTGlobalInfo.gsOprtSysID.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSOtherInOutQuery_RePrint")) {
				this.htButtonNormalPrint.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSOtherInOutQuery_Export")) {
				this.htButtonNormalExport.Enabled = false;
			}
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		private void QueryData() {
			WriteMsg("", false);

			// 形成查询条件
			_listQuery.Clear();
			// Paging reuses these lists, so the page links keep the filters from the last query
			// even after the user edits the controls without pressing Query.
			_listSort.Clear();

			// These two holders are reassigned for each condition. Every HTQueryInfo takes the
			// field that was looked up just before it is created.
			HTQueryField hTQueryField = null;
			HTSortField hTSortField = null;

			// 操作时间
			if (this.htCheckBoxInOutTime.Checked) {
				// Both bounds are sent as date text without a time of day, so the 23:59:59 set on
				// the end picker never reaches the query.
				hTQueryField = _BLLModel.GetQueryField("InOutTime");
				// The InOutTime field backs both bounds, with 大于等于 for the start date and 小于等于 for
				// the end date. Like every condition built here, they are joined with 并且.
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.大于等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.小于等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
			}

			// 单据编号
			if (this.htTextBoxBillRecordNo.Text.Trim().Length > 0) {
				hTQueryField = _BLLModel.GetQueryField("BillRecordNo");
				// Bill numbers match by containment of the trimmed text, so typing part of a
				// number finds every record that contains it.
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.包含, this.htTextBoxBillRecordNo.Text.Trim(), false));
			}

			// 门店
			if (this.htCheckBoxShop.Checked) {
				hTQueryField = _BLLModel.GetQueryField("Shop");
				// The store condition compares exactly with HTGlobalInfo.gsShopSysID. Unticking
				// the box drops the store restriction completely.
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.等于, HTGlobalInfo.gsShopSysID, false));
			}

			// 本机
			if (this.htCheckBoxComputer.Checked) {
				// This and the typed computer text below can both apply. They are joined with 并且
				// on the same field, so the typed text must also be contained in this
				// workstation's name.
				hTQueryField = _BLLModel.GetQueryField("Computer");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.等于, HTGlobalInfo.gsComputer, false));
			}

			// 操作电脑
			if (this.htTextBoxComputer.Text.Trim().Length > 0) {
				hTQueryField = _BLLModel.GetQueryField("Computer");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.包含, this.htTextBoxComputer.Text.Trim(), false));
			}

			// 操作员
			if (this.htTextBoxOprt.Text.Trim().Length > 0) {
				// The operator box is matched against CreateBy by containment, so it filters on
				// who created an entry and not on who last modified it.
				hTQueryField = _BLLModel.GetQueryField("CreateBy");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.包含, this.htTextBoxOprt.Text.Trim(), false));
			}

			// 备注
			if (this.textBoxTextRemark.Text.Trim() != "") {
				// Comparing the trimmed text with "" behaves the same as the Length > 0 checks
				// used for the other text boxes.
				hTQueryField = _BLLModel.GetQueryField("Remark");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, hTQueryField, HTQueryOperator.包含, this.textBoxTextRemark.Text.Trim(), false));
			}

			// 形成排序条件
			// 操作时间
			hTSortField = _BLLModel.GetSortField("InOutTime");
			// This is the only sort, newest first. Page boundaries depend on it staying the same
			// between page requests.
			_listSort.Add(new HTSortInfo(hTSortField, HTQuerySortType.降序));

			// 重置分页
			QueryPage();
		}

		/// <summary>
		/// 显示数据
		/// </summary>
		private void FillData() {
			// BeginInit and the matching EndInit at the end wrap the rebinding and column setup,
			// so the grid handles them as one batch.
			htDataGridView1.BeginInit();

			// 清空原有数据
			List<BSOtherInOutInfo> list = new List<BSOtherInOutInfo>();
			// AutoGenerateColumns is switched off only after these bindings. On the first call the
			// columns that the code below looks up by name come from this binding. Later calls
			// bind against the columns already present.
			htDataGridView1.DataSource = new BindingCollection<BSOtherInOutInfo>(list);

			// 显示源数据
			htDataGridView1.DataSource = new BindingCollection<BSOtherInOutInfo>(_listModel);

			//设置DataGridView
			htDataGridView1.AutoGenerateColumns = false;
			// With adding rows turned off, no blank new row is appended. Rows.Count then equals
			// the bound entries that PointToDataGrid walks through.
			htDataGridView1.AllowUserToAddRows = false;
			htDataGridView1.AllowUserToDeleteRows = false;
			htDataGridView1.AllowUserToOrderColumns = true;       //设置为True,可以手工交换列的顺序
			htDataGridView1.AllowUserToResizeColumns = true;      // 设置为True,可以手工改变列的宽度
			htDataGridView1.AllowUserToResizeRows = false;        // 设置为False,不允许手工改变行的高度

			htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);                                                 // 网格单元格边距

			// 网格控件
			htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			// Switching from the designer's AutoSize mode to EnableResizing lets the fixed header
			// height of 28 set below take effect.
			htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
			// Full-row single selection keeps one current row at a time, which is the row
			// PrintData and RefreshData read.
			htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			htDataGridView1.MultiSelect = false;
			htDataGridView1.ColumnHeadersHeight = 28;         // 标题行高度

			// 先隐藏所有列
			if (htDataGridView1.Columns["SysID"].Visible == true) {
				// SysID serves as a marker. On the first fill it is visible from auto-generation,
				// so every column is hidden. On later fills it is already hidden, so the loop is
				// skipped.
				foreach (DataGridViewColumn dgvcAll in htDataGridView1.Columns) {
					dgvcAll.Visible = false;
				}
			}

			// 显示列 - 营业单号
			DataGridViewColumn dgvcBillRecordNo = htDataGridView1.Columns["BillRecordNo"];
			// Columns[name] returns null for a name with no column, so each name used here must be
			// a bound property of BSOtherInOutInfo or the next line throws.
			dgvcBillRecordNo.HeaderText = "营业单号";
			dgvcBillRecordNo.Width = 120;
			dgvcBillRecordNo.ReadOnly = true;
			dgvcBillRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcBillRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 付款单号
			DataGridViewColumn dgvcPayRecordNo = htDataGridView1.Columns["PayRecordNo"];
			dgvcPayRecordNo.HeaderText = "付款单号";
			dgvcPayRecordNo.Width = 120;
			dgvcPayRecordNo.ReadOnly = true;
			dgvcPayRecordNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcPayRecordNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 操作
			DataGridViewColumn dgvcInoutTypeName = htDataGridView1.Columns["InOutTypeName"];
			dgvcInoutTypeName.HeaderText = "操作";
			dgvcInoutTypeName.Width = 80;
			dgvcInoutTypeName.ReadOnly = true;
			dgvcInoutTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcInoutTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 类型
			DataGridViewColumn dgvcInOutClass = htDataGridView1.Columns["InOutClass"];
			dgvcInOutClass.HeaderText = "类型";
			dgvcInOutClass.Width = 120;
			dgvcInOutClass.ReadOnly = true;
			dgvcInOutClass.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcInOutClass.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 操作时间
			DataGridViewColumn dgvc = htDataGridView1.Columns["InOutTime"];
			dgvc.HeaderText = "操作时间";
			dgvc.Width = 150;
			dgvc.ReadOnly = true;
			// The format applies to date-time values and shows the date with a 24-hour time
			// including seconds.
			dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";                // 显示格式
			dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; // 标题居中
			dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 列内容居中

			// 显示列 - 收入
			DataGridViewColumn htdgvcInValue = htDataGridView1.Columns["InValue"];
			htdgvcInValue.HeaderText = "收入";
			htdgvcInValue.Width = 80;
			htdgvcInValue.ReadOnly = true;
			// The "0.00" format gives two decimals, so 12.5 shows as 12.50. When the formatting
			// handler has already replaced the value with blank text, this format leaves that text
			// unchanged.
			htdgvcInValue.DefaultCellStyle.Format = "0.00";                // 显示格式
			htdgvcInValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; // 标题右对齐
			htdgvcInValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 列内容右对齐

			// 显示列 - 支出
			DataGridViewColumn dgvcOutValue = htDataGridView1.Columns["OutValue"];
			dgvcOutValue.HeaderText = "支出";
			dgvcOutValue.Width = 100;
			dgvcOutValue.ReadOnly = true;
			dgvcOutValue.DefaultCellStyle.Format = "0.00";                // 显示格式
			dgvcOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; // 标题右对齐
			dgvcOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; // 列内容右对齐

			// 显示列 - 创建电脑
			DataGridViewColumn dgvcComputer = htDataGridView1.Columns["Computer"];
			dgvcComputer.HeaderText = "计算机";
			dgvcComputer.Width = 120;
			dgvcComputer.ReadOnly = true;
			dgvcComputer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcComputer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 创建电脑IP
			DataGridViewColumn dgvcComputerIP = htDataGridView1.Columns["ComputerIP"];
			dgvcComputerIP.HeaderText = "IP地址";
			dgvcComputerIP.Width = 120;
			dgvcComputerIP.ReadOnly = true;
			dgvcComputerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcComputerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 创建员工
			DataGridViewColumn dgvcCreateBy = htDataGridView1.Columns["CreateBy"];
			dgvcCreateBy.HeaderText = "创建人";
			dgvcCreateBy.Width = 140;
			dgvcCreateBy.ReadOnly = true;
			dgvcCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 创建时间
			DataGridViewColumn dgvcCreateLastTime = htDataGridView1.Columns["CreateDay"];
			dgvcCreateLastTime.HeaderText = "创建时间";
			dgvcCreateLastTime.Width = 150;
			dgvcCreateLastTime.ReadOnly = true;
			dgvcCreateLastTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";                // 显示格式
			dgvcCreateLastTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; // 标题居中
			dgvcCreateLastTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 列内容居中

			// 显示列 - 修改员工
			DataGridViewColumn dgvcModifyBy = htDataGridView1.Columns["ModifyBy"];
			dgvcModifyBy.HeaderText = "修改人";
			dgvcModifyBy.Width = 140;
			dgvcModifyBy.ReadOnly = true;
			dgvcModifyBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			dgvcModifyBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 - 修改时间
			DataGridViewColumn dgvcModifyLastTime = htDataGridView1.Columns["ModifyDay"];
			dgvcModifyLastTime.HeaderText = "修改时间";
			dgvcModifyLastTime.Width = 150;
			dgvcModifyLastTime.ReadOnly = true;
			dgvcModifyLastTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";                // 显示格式
			dgvcModifyLastTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; // 标题居中
			dgvcModifyLastTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 列内容居中

			// 显示列 - 备注
			DataGridViewColumn htdgvcColRemark = htDataGridView1.Columns["Remark"];
			htdgvcColRemark.HeaderText = "备注";
			htdgvcColRemark.Width = 300;
			htdgvcColRemark.ReadOnly = true;
			htdgvcColRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; // 标题左对齐
			htdgvcColRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; // 列内容左对齐

			// 显示列 – 设置列的显示顺序
			List<string> list1 = new List<string> {
							"InOutTime",
							"InOutTypeName",
							"InOutClass",
							"InValue",
							"OutValue",
							"BillRecordNo",
							"PayRecordNo",
							"Computer",
							"ComputerIP",
							"CreateBy",
							"CreateDay",
							"ModifyBy",
							"ModifyDay",
							"Remark"
			};
			// Display positions follow the order of list1, starting at 0. Each name must match an
			// existing column name.
			int n = 0;
			// This runs on every page load, so any column order the user has dragged into place is
			// reset to this list each time.
			foreach (string strColName in list1) {
				PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, n++);
			}

			htDataGridView1.EndInit();
		}

		/// <summary>
		/// 打印数据
		/// </summary>
		private void PrintData() {
			WriteMsg("", false);
			// DataSource stays null until the first query binds a page, so pressing Print before
			// any query does nothing.
			if (htDataGridView1.DataSource == null) { return; }
			// The entry to reprint is the binding manager's current item. It returns silently when
			// nothing is bound or the page is empty.
			BindingManagerBase bindingManager1 = this.BindingContext[htDataGridView1.DataSource];
			if (bindingManager1.Count == 0) { return; }

			// 当前实体
			BSOtherInOutInfo model = (BSOtherInOutInfo)bindingManager1.Current;

			// 补打单据
			_SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.补打单其它收支).ToString(), model.BillRecordNo, true);
		}

		/// <summary>
		/// 导出数据
		/// </summary>
		private void ExportData() {
			// 导出
			htDataGridView1.Export();
		}

		/// <summary>
		/// 刷新窗口数据
		/// </summary>
		public override void RefreshWin() {
			// The base refresh runs first, and then the grid is queried again while trying to keep
			// the selected record.
			base.RefreshWin();
			// An empty argument makes RefreshData take the key from the current grid row.
			RefreshData("");
		}

		/// <summary>
		/// 刷新窗口数据
		/// </summary>
		private void RefreshData(string strDataGridValue = "") {
			// 记住原来位置
			string strSysID = "";
			if (strDataGridValue != "") {
				strSysID = strDataGridValue;
			} else {
				if (htDataGridView1.CurrentRow != null) {
					// The SysID column is hidden but still carries each row's key, and
					// PointToDataGrid matches on that key after the new query.
					strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
				}
			}

			// 查询数据
			QueryData();

			// 定位到原来记录
			PointToDataGrid(strSysID);
		}

		/// <summary>
		/// 定位到数据表格中的指定记录
		/// </summary>
		private void PointToDataGrid(string strSysID) {
			// QueryData has just reset to page 1. A record that now falls on a later page is not
			// found, and the position stays where the binding left it.
			for (int i = 0; i < htDataGridView1.Rows.Count; i++) {
				// Convert.ToString turns a null cell value into an empty string instead of
				// throwing.
				if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID) {
					// This moves the binding position rather than CurrentRow, so PrintData, which
					// reads bindingManager1.Current, prints the row selected here.
					this.BindingContext[htDataGridView1.DataSource].Position = i;
					// The loop stops at the first row whose SysID matches.
					break;
				}
			}
		}
		#endregion
		#region 窗口事件

		/// <summary>
		/// 响应[查询指定条件]按钮
		/// </summary>
		private void htButtonNormalQuery_Click(object sender, EventArgs e) {
			// Unlike RefreshWin, the Query button does not try to keep the selected record, so the
			// position is whatever the new binding sets.
			QueryData();
		}

		/// <summary>
		/// 响应[补打单]按钮
		/// </summary>
		private void htButtonNormalPrint_Click(object sender, EventArgs e) {
			PrintData();
		}

		/// <summary>
		/// 响应[导出]按钮
		/// </summary>
		private void htButtonNormalExport_Click(object sender, EventArgs e) {
			ExportData();
		}

		/// <summary>
		/// 定义单元格样式
		/// </summary>
		private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			try {
				// Column names are compared in upper case, so the match does not depend on the
				// casing of DataPropertyName.
				string s = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
				// The row is read from the bound collection by RowIndex, so grid rows must stay in
				// collection order. Any exception here, such as a failed cast, leaves the cell
				// with its unformatted value.
				BSOtherInOutInfo model = ((BindingCollection<BSOtherInOutInfo>)htDataGridView1.DataSource)[e.RowIndex];

				// 收入
				if (s == "InValue".ToUpper()) {
					// Each entry carries one amount. The income cell is blanked unless the type is
					// cash income, and the expense cell is blanked unless it is cash expense, so a
					// row never shows both.
					if (model.InOutType != Convert.ToInt32(HTOtherInOutType.现金收入)) {
						// For example, a cash-expense row with an income value of 0 shows an empty
						// income cell instead of 0.00.
						e.Value = "";
					}
				} else if (s == "OutValue".ToUpper()) {
					// 支出
					if (model.InOutType != Convert.ToInt32(HTOtherInOutType.现金支出)) {
						// A cash-income row therefore shows its amount only under 收入, and a
						// cash-expense row only under 支出. Any other type leaves both cells blank.
						e.Value = "";
					}
				}
			} catch { }
		}
		#endregion

		#region Windows Form 设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.htPanelRpt01 = new HTPanel();
			this.htCheckBoxComputer = new HTCheckBox();
			this.htCheckBoxShop = new HTCheckBox();
			this.htTextBoxOprt = new HTTextBox();
			this.htTextBoxComputer = new HTTextBox();
			this.htLabel8 = new HTLabel();
			this.htTextBoxBillRecordNo = new HTTextBox();
			this.htLabel4 = new HTLabel();
			this.textBoxTextRemark = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.htCheckBoxInOutTime = new HTCheckBox();
			this.htLabel5 = new HTLabel();
			this.htButtonNormalQuery = new HTButtonNormal();
			this.htDateTimePickerEndDay = new HTDateTimePicker();
			this.htLabel2 = new HTLabel();
			this.htDateTimePickerStartDay = new HTDateTimePicker();
			this.htLabel1 = new HTLabel();
			this.htPanel1Page = new HTPanel();
			this.htPanelPageLeft = new HTPanel();
			this.labelPageInfo = new System.Windows.Forms.Label();
			this.htPanelPageRight = new HTPanel();
			this.htLinkLabelGotoPage = new HTLinkLabel();
			this.htNumericUpDownPageIndex = new HTNumericUpDown();
			this.htLinkLabelLastPage = new HTLinkLabel();
			this.htLinkLabelNextPage = new HTLinkLabel();
			this.htLinkLabelPrevPage = new HTLinkLabel();
			this.htLinkLabelFirstPage = new HTLinkLabel();
			this.htDataGridView1 = new HTDataGridView();
			this.htPanel1 = new HTPanel();
			this.htButtonNormalPrint = new HTButtonNormal();
			this.htPanel3 = new HTPanel();
			this.htPanel5 = new HTPanel();
			this.htButtonNormalExport = new HTButtonNormal();
			this.htPanel2 = new HTPanel();
			this.htPanelTop.SuspendLayout();
			this.htPanelMain.SuspendLayout();
			this.htPanelRpt01.SuspendLayout();
			this.htPanel1Page.SuspendLayout();
			this.htPanelPageLeft.SuspendLayout();
			this.htPanelPageRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
			this.htPanel1.SuspendLayout();
			this.htPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// htPanelTop
			// 
			this.htPanelTop.Controls.Add(this.htPanel1);
			this.htPanelTop.Controls.Add(this.htPanel3);
			this.htPanelTop.Controls.Add(this.htPanel5);
			this.htPanelTop.Controls.Add(this.htPanel2);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
			// 
			// htPanelMain
			// 
			this.htPanelMain.Controls.Add(this.htDataGridView1);
			this.htPanelMain.Controls.Add(this.htPanel1Page);
			this.htPanelMain.Controls.Add(this.htPanelRpt01);
			this.htPanelMain.Size = new System.Drawing.Size(900, 528);
			// 
			// htPanelRpt01
			// 
			this.htPanelRpt01.AutoScroll = true;
			this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
			this.htPanelRpt01.Controls.Add(this.htCheckBoxComputer);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxShop);
			this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
			this.htPanelRpt01.Controls.Add(this.htTextBoxComputer);
			this.htPanelRpt01.Controls.Add(this.htLabel8);
			this.htPanelRpt01.Controls.Add(this.htTextBoxBillRecordNo);
			this.htPanelRpt01.Controls.Add(this.htLabel4);
			this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
			this.htPanelRpt01.Controls.Add(this.label1);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxInOutTime);
			this.htPanelRpt01.Controls.Add(this.htLabel5);
			this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
			this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
			this.htPanelRpt01.Controls.Add(this.htLabel2);
			this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
			this.htPanelRpt01.Controls.Add(this.htLabel1);
			this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
			this.htPanelRpt01.HTBGAlpha = ((byte)(0));
			this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelRpt01.HTFrameWidth = 3;
			this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelRpt01.HTShowFrame = false;
			this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
			this.htPanelRpt01.Name = "htPanelRpt01";
			this.htPanelRpt01.Size = new System.Drawing.Size(246, 528);
			this.htPanelRpt01.TabIndex = 9;
			// 
			// htCheckBoxComputer
			// 
			this.htCheckBoxComputer.AutoSize = true;
			this.htCheckBoxComputer.Location = new System.Drawing.Point(117, 187);
			this.htCheckBoxComputer.Name = "htCheckBoxComputer";
			this.htCheckBoxComputer.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxComputer.TabIndex = 111;
			this.htCheckBoxComputer.Text = "只查本机";
			this.htCheckBoxComputer.UseVisualStyleBackColor = true;
			// 
			// htCheckBoxShop
			// 
			this.htCheckBoxShop.AutoSize = true;
			this.htCheckBoxShop.Location = new System.Drawing.Point(18, 187);
			this.htCheckBoxShop.Name = "htCheckBoxShop";
			this.htCheckBoxShop.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxShop.TabIndex = 110;
			this.htCheckBoxShop.Text = "只查本店";
			this.htCheckBoxShop.UseVisualStyleBackColor = true;
			// 
			// htTextBoxOprt
			// 
			this.htTextBoxOprt.Location = new System.Drawing.Point(72, 354);
			this.htTextBoxOprt.Name = "htTextBoxOprt";
			this.htTextBoxOprt.Size = new System.Drawing.Size(135, 21);
			this.htTextBoxOprt.TabIndex = 109;
			// 
			// htTextBoxComputer
			// 
			this.htTextBoxComputer.Location = new System.Drawing.Point(15, 311);
			this.htTextBoxComputer.Name = "htTextBoxComputer";
			this.htTextBoxComputer.Size = new System.Drawing.Size(192, 21);
			this.htTextBoxComputer.TabIndex = 106;
			// 
			// htLabel8
			// 
			this.htLabel8.AutoSize = true;
			this.htLabel8.Location = new System.Drawing.Point(13, 286);
			this.htLabel8.Name = "htLabel8";
			this.htLabel8.Size = new System.Drawing.Size(53, 12);
			this.htLabel8.TabIndex = 108;
			this.htLabel8.Text = "操作电脑";
			// 
			// htTextBoxBillRecordNo
			// 
			this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(15, 249);
			this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
			this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(192, 21);
			this.htTextBoxBillRecordNo.TabIndex = 105;
			// 
			// htLabel4
			// 
			this.htLabel4.AutoSize = true;
			this.htLabel4.Location = new System.Drawing.Point(13, 224);
			this.htLabel4.Name = "htLabel4";
			this.htLabel4.Size = new System.Drawing.Size(53, 12);
			this.htLabel4.TabIndex = 107;
			this.htLabel4.Text = "营业单号";
			// 
			// textBoxTextRemark
			// 
			this.textBoxTextRemark.Location = new System.Drawing.Point(70, 391);
			this.textBoxTextRemark.Multiline = true;
			this.textBoxTextRemark.Name = "textBoxTextRemark";
			this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
			this.textBoxTextRemark.TabIndex = 102;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(35, 394);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 103;
			this.label1.Text = "备注";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// htCheckBoxInOutTime
			// 
			this.htCheckBoxInOutTime.AutoSize = true;
			this.htCheckBoxInOutTime.Location = new System.Drawing.Point(15, 78);
			this.htCheckBoxInOutTime.Name = "htCheckBoxInOutTime";
			this.htCheckBoxInOutTime.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxInOutTime.TabIndex = 101;
			this.htCheckBoxInOutTime.Text = "操作时间";
			this.htCheckBoxInOutTime.UseVisualStyleBackColor = true;
			// 
			// htLabel5
			// 
			this.htLabel5.AutoSize = true;
			this.htLabel5.Location = new System.Drawing.Point(23, 358);
			this.htLabel5.Name = "htLabel5";
			this.htLabel5.Size = new System.Drawing.Size(41, 12);
			this.htLabel5.TabIndex = 23;
			this.htLabel5.Text = "操作员";
			// 
			// htButtonNormalQuery
			// 
			this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalQuery.HTAlphaMouse = 140;
			this.htButtonNormalQuery.HTAlphaNormal = 180;
			this.htButtonNormalQuery.HTAlphaSelect = 48;
			this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
			this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalQuery.HTImage = null;
			this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalQuery.HTShowFrame = true;
			this.htButtonNormalQuery.HTShowImage = true;
			this.htButtonNormalQuery.HTShowSelect = false;
			this.htButtonNormalQuery.HTShowText = true;
			this.htButtonNormalQuery.HTSysID = "";
			this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalQuery.HTTextDiffImage = 5;
			this.htButtonNormalQuery.Location = new System.Drawing.Point(15, 25);
			this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalQuery.Name = "htButtonNormalQuery";
			this.htButtonNormalQuery.Size = new System.Drawing.Size(192, 27);
			this.htButtonNormalQuery.TabIndex = 4;
			this.htButtonNormalQuery.TabStop = false;
			this.htButtonNormalQuery.Text = "查询指定条件";
			// 
			// htDateTimePickerEndDay
			// 
			this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
			this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerEndDay.Location = new System.Drawing.Point(72, 138);
			this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
			this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
			this.htDateTimePickerEndDay.TabIndex = 1;
			// 
			// htLabel2
			// 
			this.htLabel2.AutoSize = true;
			this.htLabel2.Location = new System.Drawing.Point(13, 142);
			this.htLabel2.Name = "htLabel2";
			this.htLabel2.Size = new System.Drawing.Size(53, 12);
			this.htLabel2.TabIndex = 2;
			this.htLabel2.Text = "截止日期";
			// 
			// htDateTimePickerStartDay
			// 
			this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
			this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerStartDay.Location = new System.Drawing.Point(72, 106);
			this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
			this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
			this.htDateTimePickerStartDay.TabIndex = 0;
			// 
			// htLabel1
			// 
			this.htLabel1.AutoSize = true;
			this.htLabel1.Location = new System.Drawing.Point(13, 110);
			this.htLabel1.Name = "htLabel1";
			this.htLabel1.Size = new System.Drawing.Size(53, 12);
			this.htLabel1.TabIndex = 0;
			this.htLabel1.Text = "起始日期";
			// 
			// htPanel1Page
			// 
			this.htPanel1Page.AutoScroll = true;
			this.htPanel1Page.BackColor = System.Drawing.Color.Transparent;
			this.htPanel1Page.Controls.Add(this.htPanelPageLeft);
			this.htPanel1Page.Controls.Add(this.htPanelPageRight);
			this.htPanel1Page.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.htPanel1Page.HTBGAlpha = ((byte)(0));
			this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel1Page.HTFrameWidth = 3;
			this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel1Page.HTShowFrame = false;
			this.htPanel1Page.Location = new System.Drawing.Point(246, 490);
			this.htPanel1Page.Name = "htPanel1Page";
			this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
			this.htPanel1Page.TabIndex = 10;
			// 
			// htPanelPageLeft
			// 
			this.htPanelPageLeft.AutoScroll = true;
			this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
			this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
			this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htPanelPageLeft.HTBGAlpha = ((byte)(0));
			this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelPageLeft.HTFrameWidth = 3;
			this.htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelPageLeft.HTShowFrame = false;
			this.htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
			this.htPanelPageLeft.Name = "htPanelPageLeft";
			this.htPanelPageLeft.Size = new System.Drawing.Size(324, 38);
			this.htPanelPageLeft.TabIndex = 3;
			// 
			// labelPageInfo
			// 
			this.labelPageInfo.AutoSize = true;
			this.labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPageInfo.Location = new System.Drawing.Point(23, 14);
			this.labelPageInfo.Name = "labelPageInfo";
			this.labelPageInfo.Size = new System.Drawing.Size(47, 12);
			this.labelPageInfo.TabIndex = 88;
			this.labelPageInfo.Text = "1 / 100";
			this.labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// htPanelPageRight
			// 
			this.htPanelPageRight.AutoScroll = true;
			this.htPanelPageRight.BackColor = System.Drawing.Color.Transparent;
			this.htPanelPageRight.Controls.Add(this.htLinkLabelGotoPage);
			this.htPanelPageRight.Controls.Add(this.htNumericUpDownPageIndex);
			this.htPanelPageRight.Controls.Add(this.htLinkLabelLastPage);
			this.htPanelPageRight.Controls.Add(this.htLinkLabelNextPage);
			this.htPanelPageRight.Controls.Add(this.htLinkLabelPrevPage);
			this.htPanelPageRight.Controls.Add(this.htLinkLabelFirstPage);
			this.htPanelPageRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanelPageRight.HTBGAlpha = ((byte)(0));
			this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanelPageRight.HTFrameWidth = 3;
			this.htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelPageRight.HTShowFrame = false;
			this.htPanelPageRight.Location = new System.Drawing.Point(324, 0);
			this.htPanelPageRight.Name = "htPanelPageRight";
			this.htPanelPageRight.Size = new System.Drawing.Size(330, 38);
			this.htPanelPageRight.TabIndex = 2;
			// 
			// htLinkLabelGotoPage
			// 
			this.htLinkLabelGotoPage.AutoSize = true;
			this.htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
			this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
			this.htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
			this.htLinkLabelGotoPage.TabIndex = 5;
			this.htLinkLabelGotoPage.TabStop = true;
			this.htLinkLabelGotoPage.Text = "跳转";
			// 
			// htNumericUpDownPageIndex
			// 
			this.htNumericUpDownPageIndex.Location = new System.Drawing.Point(200, 10);
			this.htNumericUpDownPageIndex.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.htNumericUpDownPageIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
			this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
			this.htNumericUpDownPageIndex.TabIndex = 4;
			this.htNumericUpDownPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// htLinkLabelLastPage
			// 
			this.htLinkLabelLastPage.AutoSize = true;
			this.htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
			this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
			this.htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
			this.htLinkLabelLastPage.TabIndex = 3;
			this.htLinkLabelLastPage.TabStop = true;
			this.htLinkLabelLastPage.Text = "末页";
			// 
			// htLinkLabelNextPage
			// 
			this.htLinkLabelNextPage.AutoSize = true;
			this.htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
			this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
			this.htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
			this.htLinkLabelNextPage.TabIndex = 2;
			this.htLinkLabelNextPage.TabStop = true;
			this.htLinkLabelNextPage.Text = "下一页";
			// 
			// htLinkLabelPrevPage
			// 
			this.htLinkLabelPrevPage.AutoSize = true;
			this.htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
			this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
			this.htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
			this.htLinkLabelPrevPage.TabIndex = 1;
			this.htLinkLabelPrevPage.TabStop = true;
			this.htLinkLabelPrevPage.Text = "上一页";
			// 
			// htLinkLabelFirstPage
			// 
			this.htLinkLabelFirstPage.AutoSize = true;
			this.htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
			this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
			this.htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
			this.htLinkLabelFirstPage.TabIndex = 0;
			this.htLinkLabelFirstPage.TabStop = true;
			this.htLinkLabelFirstPage.Text = "首页";
			// 
			// htDataGridView1
			// 
			this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
			this.htDataGridView1.Location = new System.Drawing.Point(246, 0);
			this.htDataGridView1.Name = "htDataGridView1";
			this.htDataGridView1.RowTemplate.Height = 23;
			this.htDataGridView1.Size = new System.Drawing.Size(654, 490);
			this.htDataGridView1.TabIndex = 11;
			// 
			// htPanel1
			// 
			this.htPanel1.AutoScroll = true;
			this.htPanel1.BackColor = System.Drawing.Color.Transparent;
			this.htPanel1.Controls.Add(this.htButtonNormalPrint);
			this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel1.HTBGAlpha = ((byte)(0));
			this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel1.HTFrameWidth = 3;
			this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel1.HTShowFrame = false;
			this.htPanel1.Location = new System.Drawing.Point(640, 0);
			this.htPanel1.Name = "htPanel1";
			this.htPanel1.Size = new System.Drawing.Size(90, 37);
			this.htPanel1.TabIndex = 75;
			// 
			// htButtonNormalPrint
			// 
			this.htButtonNormalPrint.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalPrint.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalPrint.HTAlphaMouse = 140;
			this.htButtonNormalPrint.HTAlphaNormal = 180;
			this.htButtonNormalPrint.HTAlphaSelect = 48;
			this.htButtonNormalPrint.HTAlphaSelectMouse = 80;
			this.htButtonNormalPrint.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalPrint.HTColorMouse = System.Drawing.Color.DarkGoldenrod;
			this.htButtonNormalPrint.HTColorNormal = System.Drawing.Color.DarkGoldenrod;
			this.htButtonNormalPrint.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalPrint.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalPrint.HTImage = null;
			this.htButtonNormalPrint.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalPrint.HTShowFrame = true;
			this.htButtonNormalPrint.HTShowImage = true;
			this.htButtonNormalPrint.HTShowSelect = false;
			this.htButtonNormalPrint.HTShowText = true;
			this.htButtonNormalPrint.HTSysID = "";
			this.htButtonNormalPrint.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalPrint.HTTextDiffImage = 5;
			this.htButtonNormalPrint.Location = new System.Drawing.Point(5, 5);
			this.htButtonNormalPrint.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalPrint.Name = "htButtonNormalPrint";
			this.htButtonNormalPrint.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalPrint.TabIndex = 1;
			this.htButtonNormalPrint.Text = "补打单";
			// 
			// htPanel3
			// 
			this.htPanel3.AutoScroll = true;
			this.htPanel3.BackColor = System.Drawing.Color.Transparent;
			this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel3.HTBGAlpha = ((byte)(0));
			this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel3.HTFrameWidth = 3;
			this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel3.HTShowFrame = false;
			this.htPanel3.Location = new System.Drawing.Point(730, 0);
			this.htPanel3.Name = "htPanel3";
			this.htPanel3.Size = new System.Drawing.Size(40, 37);
			this.htPanel3.TabIndex = 74;
			// 
			// htPanel5
			// 
			this.htPanel5.AutoScroll = true;
			this.htPanel5.BackColor = System.Drawing.Color.Transparent;
			this.htPanel5.Controls.Add(this.htButtonNormalExport);
			this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel5.HTBGAlpha = ((byte)(0));
			this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel5.HTFrameWidth = 3;
			this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel5.HTShowFrame = false;
			this.htPanel5.Location = new System.Drawing.Point(770, 0);
			this.htPanel5.Name = "htPanel5";
			this.htPanel5.Size = new System.Drawing.Size(90, 37);
			this.htPanel5.TabIndex = 73;
			// 
			// htButtonNormalExport
			// 
			this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalExport.HTAlphaMouse = 140;
			this.htButtonNormalExport.HTAlphaNormal = 180;
			this.htButtonNormalExport.HTAlphaSelect = 48;
			this.htButtonNormalExport.HTAlphaSelectMouse = 80;
			this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalExport.HTImage = null;
			this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalExport.HTShowFrame = true;
			this.htButtonNormalExport.HTShowImage = true;
			this.htButtonNormalExport.HTShowSelect = false;
			this.htButtonNormalExport.HTShowText = true;
			this.htButtonNormalExport.HTSysID = "";
			this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalExport.HTTextDiffImage = 5;
			this.htButtonNormalExport.Location = new System.Drawing.Point(5, 5);
			this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalExport.Name = "htButtonNormalExport";
			this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalExport.TabIndex = 4;
			this.htButtonNormalExport.Text = "导  出";
			// 
			// htPanel2
			// 
			this.htPanel2.AutoScroll = true;
			this.htPanel2.BackColor = System.Drawing.Color.Transparent;
			this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel2.HTBGAlpha = ((byte)(0));
			this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htPanel2.HTFrameWidth = 3;
			this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel2.HTShowFrame = false;
			this.htPanel2.Location = new System.Drawing.Point(860, 0);
			this.htPanel2.Name = "htPanel2";
			this.htPanel2.Size = new System.Drawing.Size(40, 37);
			this.htPanel2.TabIndex = 72;
			// 
			// HTFrmBSOtherInOutQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Name = "HTFrmBSOtherInOutQuery";
			this.Size = new System.Drawing.Size(900, 566);
			this.htPanelTop.ResumeLayout(false);
			this.htPanelTop.PerformLayout();
			this.htPanelMain.ResumeLayout(false);
			this.htPanelRpt01.ResumeLayout(false);
			this.htPanelRpt01.PerformLayout();
			this.htPanel1Page.ResumeLayout(false);
			this.htPanelPageLeft.ResumeLayout(false);
			this.htPanelPageLeft.PerformLayout();
			this.htPanelPageRight.ResumeLayout(false);
			this.htPanelPageRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
			this.htPanel1.ResumeLayout(false);
			this.htPanel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Windows Form 设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// This is the standard designer cleanup. base.Dispose runs whether or not components
			// was ever created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private HTPanel htPanelRpt01;
		private HTTextBox htTextBoxComputer;
		private HTLabel htLabel8;
		private HTTextBox htTextBoxBillRecordNo;
		private HTLabel htLabel4;
		private System.Windows.Forms.TextBox textBoxTextRemark;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// This box is unticked by InitWin, so the two date pickers have no effect on a query until
		/// it is ticked.
		/// </summary>
		private HTCheckBox htCheckBoxInOutTime;
		private HTLabel htLabel5;
		private HTButtonNormal htButtonNormalQuery;
		private HTDateTimePicker htDateTimePickerEndDay;
		private HTLabel htLabel2;
		private HTDateTimePicker htDateTimePickerStartDay;
		private HTLabel htLabel1;
		private HTPanel htPanel1Page;
		private HTPanel htPanelPageLeft;
		private System.Windows.Forms.Label labelPageInfo;
		private HTPanel htPanelPageRight;
		private HTLinkLabel htLinkLabelGotoPage;
		/// <summary>
		/// InitPage and QueryPage replace this box's designer range of 1 to 1000 by setting Minimum
		/// and Maximum from the page count.
		/// </summary>
		private HTNumericUpDown htNumericUpDownPageIndex;
		private HTLinkLabel htLinkLabelLastPage;
		private HTLinkLabel htLinkLabelNextPage;
		private HTLinkLabel htLinkLabelPrevPage;
		private HTLinkLabel htLinkLabelFirstPage;
		/// <summary>
		/// FillData binds every fetched page to this grid as a BindingCollection, and the cell
		/// formatting handler and PrintData read rows back through that binding.
		/// </summary>
		private HTDataGridView htDataGridView1;
		private HTPanel htPanel1;
		private HTPanel htPanel3;
		private HTPanel htPanel5;
		private HTPanel htPanel2;
		private HTButtonNormal htButtonNormalExport;
		private HTButtonNormal htButtonNormalPrint;
		private HTTextBox htTextBoxOprt;
		private HTCheckBox htCheckBoxComputer;
		/// <summary>
		/// This box is ticked by InitWin, so by default QueryData limits results to the store
		/// identified by HTGlobalInfo.gsShopSysID.
		/// </summary>
		private HTCheckBox htCheckBoxShop;


		#endregion
	}
}
