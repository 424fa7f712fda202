/*
 * Runs a member grid screen whose rows come from BLLHREmp one page at a time. The constructor
 * wires the buttons and grid, InitWin resets the search panel and paging bar, and OpenWin logs the
 * opening, turns off buttons the operator has no right to and loads member and card types.
 * QueryData turns the panel into _listQuery and _listSort, QueryPage counts the matches, and
 * ChgPage fetches one page into _listModel, which FillData binds to the grid. Row actions work on
 * the binding manager's current object, then patch _listModel or that object in place instead of
 * querying again. The _n paging fields are shared by every page link handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
	/// <summary>
	/// Membership desk screen. Rows come from BLLHREmp one page at a time, and each button is
	/// enabled by the operator's rights.
	/// </summary>
	public class HTFrmHREmp : MIROVIA.Controls.HTBaseWin03
	{
		#region 构造方法
		/// <summary>
		/// Controls must exist before handlers are attached. InitWin has to run before OpenWin,
		/// because OpenWin may disable buttons that InitWin leaves alone.
		/// </summary>
		public HTFrmHREmp()
		{
			this.InitializeComponent();

			// Query and Export are wired here, but the paging links are wired inside InitPage,
			// which InitWin calls below.
			this.htButtonNormalQuery.Click += new System.EventHandler(htButtonNormalQuery_Click);
			this.htButtonNormalExport.Click += new System.EventHandler(htButtonNormalExport_Click);

			this.htButtonNormalNew.Click += new System.EventHandler(htButtonNormalNew_Click);
			this.htButtonNormalModify.Click += new System.EventHandler(htButtonNormalModify_Click);
			this.htButtonNormalDelete.Click += new System.EventHandler(htButtonNormalDelete_Click);
			this.htButtonNormalChgPWD.Click += new System.EventHandler(htButtonNormalChgPWD_Click);

			this.htButtonNormalFaKa.Click += new System.EventHandler(htButtonNormalFaKa_Click);
			this.htButtonNormalDongJie.Click += new System.EventHandler(htButtonNormalDongJie_Click);
			this.htButtonNormalJieDong.Click += new System.EventHandler(htButtonNormalJieDong_Click);
			
			// A grid double-click edits only while the Modify button is enabled, so it follows the
			// same right.
			this.htDataGridView1.DoubleClick += new System.EventHandler(htDataGridView1_DoubleClick);

			// Neither call fetches member rows; the grid stays empty until Query is pressed or
			// RefreshWin runs.
			this.InitWin();
			this.OpenWin();
		}
		#endregion

		#region 页面控制
		/// <summary>
		/// Rows of the page shown now. FillData binds this list, and add, delete, freeze and
		/// unfreeze edit it in place instead of querying again.
		/// </summary>
		private List<HREmpInfo> _listModel = new List<HREmpInfo>();

		/// <summary>
		/// Singletons taken once per form. _BLLModel serves the counts, the pages, the card-info
		/// lookup, the query and sort field descriptors and the deletes.
		/// </summary>
		private BLLHREmp _BLLModel = BLLHREmp.GetInstance();
		private BLLHREmpType _BLLEmpType = BLLHREmpType.GetInstance();
		private BLLHRCardType _BLLCardType = BLLHRCardType.GetInstance();
		/// <summary>
		/// _SVREmp makes the status changes behind DongJie and JieDong, and _SVROprt answers the
		/// right checks in OpenWin.
		/// </summary>
		private SVREmp _SVREmp = SVREmp.GetInstance();
        /// <summary>
        /// _BLLLog records only the window-open entry in OpenWin.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
		private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

		/// <summary>
		/// Filled once in OpenWin, and the same list objects are handed to the child dialogs. Each
		/// stays null if the load throws before it is assigned.
		/// </summary>
		private List<HREmpTypeInfo> _listEmpType;
		private List<HRCardTypeInfo> _listCardType;

		/// <summary>
		/// The filter and sort built by the last QueryData. Paging reuses them as they were, so
		/// page links keep the old filter even after the search fields are edited.
		/// </summary>
		private List<HTQueryInfo> _listQuery;
		/// <summary>
		/// OpenWin creates both lists, and QueryData calls Clear on them, so QueryData relies on
		/// OpenWin having run first.
		/// </summary>
		private List<HTSortInfo> _listSort;

		/// <summary>
		/// _nPageCount is 0 when the query matches nothing, and _nPageIndex can then be 0 too.
		/// </summary>
		private int _nQueryTotal;
		/// <summary>
		/// Copied from HTGlobalInfo.gnPageSize on each QueryPage, so a changed global takes effect
		/// at the next query and not on page moves.
		/// </summary>
		private int _nPageSize;
		/// <summary>
		/// Set only in QueryPage. Adds and deletes done in memory leave it and _nQueryTotal
		/// unchanged.
		/// </summary>
		private int _nPageCount;
		/// <summary>
		/// Holds the page last passed to ChgPage after clamping. The link handlers adjust it first,
		/// and ChgPage then assigns it again.
		/// </summary>
		private int _nPageIndex;

		/// <summary>
		/// Attaches the paging handlers and starts with every link off. Nothing is paged until the
		/// first query.
		/// </summary>
		private void InitPage()
		{
			// InitPage is reached only through InitWin in the constructor, so each handler is
			// attached once. A second call would attach them twice, and each click would load the
			// page twice.
			this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
			this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
			this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
			this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
			this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
			this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

			this.htLinkLabelFirstPage.Enabled = false;
			this.htLinkLabelPrevPage.Enabled = false;
			this.htLinkLabelNextPage.Enabled = false;
			this.htLinkLabelLastPage.Enabled = false;
			this.htLinkLabelGotoPage.Enabled = false;

			// The designer range is 1 to 1000. Here it is narrowed to exactly 1, so no other page
			// can be chosen before a query sets the real range.
			this.htNumericUpDownPageIndex.Value = 1;
			this.htNumericUpDownPageIndex.Minimum = 1;
			this.htNumericUpDownPageIndex.Maximum = 1;
			// Clears the designer's placeholder page text so that nothing shows before the first
			// query.
			this.labelPageInfo.Text = "";
		}

		/// <summary>
		/// Counts matching rows, works out the page count and shows page 1. HTGlobalInfo.gnPageSize
		/// must be above zero, or the division throws.
		/// </summary>
		private void QueryPage()
		{
			// Counts with the same _listQuery that ChgPage later passes to GetModelList, so the
			// total and the fetched pages describe the same filter.
			_nQueryTotal = _BLLModel.GetModelCount(_listQuery);
			_nPageSize = HTGlobalInfo.gnPageSize;
			// Rounds up. With 45 rows and a page size of 20, 45 / 20 = 2 with 5 left over, so
			// there are 3 pages.
			_nPageCount = _nQueryTotal / _nPageSize;
			if ((_nQueryTotal % _nPageSize) > 0)
			{
				_nPageCount++;
			}

			// Keeps the page box within the new page count.
			this.htNumericUpDownPageIndex.Minimum = 1;
			// With 0 matches this sets Maximum below Minimum, and NumericUpDown then lowers
			// Minimum to 0 as well. The Minimum = 1 line above raises the range again on the next
			// query.
			this.htNumericUpDownPageIndex.Maximum = _nPageCount;

			// Always restarts at page 1. ChgPage does the fetch, so QueryPage never loads rows
			// itself.
			ChgPage(1);
		}

		/// <summary>
		/// Clamps the requested page, sets which links can be used, updates the summary label and
		/// loads that page.
		/// </summary>
		private void ChgPage(int nPageIndex)
		{
			_nPageIndex = nPageIndex;
			// Example with 5 pages: a request for 0 becomes 1 here, and a request for 9 becomes 5
			// just below.
			if (_nPageIndex < 1)
			{
				_nPageIndex = 1;
			}
			// This runs after the lower clamp, so the upper bound wins. With 0 pages the index
			// ends at 0, the label reads "0 / 0" and page 0 is requested.
			if (_nPageIndex > _nPageCount)
			{
				_nPageIndex = _nPageCount;
			}

			// All links are reset first, then enabled only where a move is possible. Stale states
			// from the previous page can't survive.
			this.htLinkLabelGotoPage.Enabled = false;
			this.htLinkLabelFirstPage.Enabled = false;
			this.htLinkLabelPrevPage.Enabled = false;
			this.htLinkLabelNextPage.Enabled = false;
			this.htLinkLabelLastPage.Enabled = false;
			// Goto is enabled whenever at least one page exists, even a single page. With one page
			// the same-page check in its handlers makes it do nothing.
			if (_nPageCount > 0)
			{
				this.htLinkLabelGotoPage.Enabled = true;
			}
			// First and previous only make sense past page 1.
			if (_nPageIndex > 1)
			{
				this.htLinkLabelFirstPage.Enabled = true;
				this.htLinkLabelPrevPage.Enabled = true;
			}
			// Next and last only make sense while later pages remain.
			if (_nPageCount > _nPageIndex)
			{
				this.htLinkLabelNextPage.Enabled = true;
				this.htLinkLabelLastPage.Enabled = true;
			}

			// Example: 45 rows while on page 2 of 3 show a total of 45 and then 2 / 3.
			this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
							+ "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

			// The fetched page replaces _listModel, which drops any rows that were added or
			// removed in memory on the page shown before.
			_listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
			FillData();
		}

		private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			_nPageIndex = 1;
			ChgPage(_nPageIndex);
		}

		private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// May step to 0 or past the last page. ChgPage clamps it.
			_nPageIndex--;
			ChgPage(_nPageIndex);
		}

		private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Next is enabled only while a later page exists, so a click can't go past
			// _nPageCount. ChgPage still clamps the value.
			_nPageIndex++;
			ChgPage(_nPageIndex);
		}

		private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// With 0 pages this would pass 0, but the link is disabled in that state.
			_nPageIndex = _nPageCount;
			ChgPage(_nPageIndex);
		}

		private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Skipped when the page is already shown, so the same page is not fetched twice.
			int nPage = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
			if (nPage != _nPageIndex)
			{
				ChgPage(nPage);
			}
		}

		/// <summary>
		/// Acts only on Enter. The same-page check keeps it from querying again when the value
		/// equals the current page.
		/// </summary>
		private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Enter)
			{
				return;
			}
			// Same path as the Goto link: the box value is turned into an int and passed to
			// ChgPage, which clamps it.
			int nPage = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
			if (nPage != _nPageIndex)
			{
				ChgPage(nPage);
			}
		}
		#endregion

		#region 初始化
		/// <summary>
		/// Starts with every filter empty or unchecked, so the first query is unfiltered.
		/// </summary>
		private void InitWin()
		{
			// Attaches the paging handlers here, so they exist from construction on, even when
			// OpenWin returns early.
			InitPage();

			// All four date checkboxes start off, so the two pickers have no effect on a query
			// until one of them is checked.
			this.htCheckBoxCreateDay.Checked = false;
			this.htCheckBoxModifyDay.Checked = false;
			this.htCheckBoxStartDay.Checked = false;
			this.htCheckBoxEndDay.Checked = false;
			// The start is today at midnight. Together with the end picker below, both bounds
			// default to today's date.
			this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
			// Today at 23:59:59. QueryData sends only the "yyyy-MM-dd" part of both pickers, so
			// this time is dropped from the filter.
			this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
			this.htTextBoxEmpInfo.Text = "";
			this.htTextBoxLinkInfo.Text = "";
			this.htTextBoxCardInfo.Text = "";
			this.htTextBoxEmpType.Text = "";
			this.htTextBoxOprt.Text = "";
			this.textBoxTextRemark.Text = "";
			List<DictionaryEntry> list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTEmpStatus));
			// The blank first entry means "any status". QueryData skips the status filter when the
			// shown text is empty.
			list.Insert(0, new DictionaryEntry("", ""));
			// DisplayMember and ValueMember bind to the DictionaryEntry Key and Value, so the list
			// shows Key and SelectedValue yields Value.
			this.htComboBoxEmpStatus.DisplayMember = "Key";
			this.htComboBoxEmpStatus.ValueMember = "Value";
			// DataSource is assigned after the member names, so the very first binding already
			// uses them.
			this.htComboBoxEmpStatus.DataSource = list;
			// DropDownList blocks typed text, so the combo's Text is always the Key of a listed
			// entry. QueryData tests that text for emptiness.
			this.htComboBoxEmpStatus.DropDownStyle = ComboBoxStyle.DropDownList;
			// Index 0 is the blank entry inserted above, so the form opens with no status filter
			// chosen.
			if (this.htComboBoxEmpStatus.Items.Count > 0)
			{
				this.htComboBoxEmpStatus.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Logs the opening, turns off buttons the operator has no right to, and loads lookup
		/// lists. Each right code string has to match a right that is granted to operators.
		/// </summary>
		private void OpenWin()
		{
			#region LOGIN
			string strLog = "进入窗口 ★会员管理";
			// Logged before the right checks, so the opening is recorded no matter which buttons
			// end up disabled.
			_BLLLog.Add(strLog, HTLogType.WinOpen, "");
			#endregion

			#region OPERATOR
			// The checks only ever disable. No code in the form enables a button again, so a right
			// missing here stays missing while the form is open.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_Query"))
			{
				this.htButtonNormalQuery.Enabled = false;
			}
			// ExportData's only caller is this button's handler, so disabling the button also
			// blocks export.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_Export"))
			{
				this.htButtonNormalExport.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_New"))
			{
				this.htButtonNormalNew.Enabled = false;
			}
			// The Modify button's enabled state also decides whether a grid double-click opens the
			// edit dialog.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_Modify"))
			{
				this.htButtonNormalModify.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_Delete"))
			{
				this.htButtonNormalDelete.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_ChgPWD"))
			{
				this.htButtonNormalChgPWD.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_FaKa"))
			{
				this.htButtonNormalFaKa.Enabled = false;
			}
			// DongJie and JieDong are checked separately, so an operator can hold one right
			// without the other.
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_DongJie"))
			{
				this.htButtonNormalDongJie.Enabled = false;
			}
			if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_JieDong"))
			{
				this.htButtonNormalJieDong.Enabled = false;
			}
			#endregion

			// Built before the lookup load so that querying and paging still work when that load
			// fails.
			_listQuery = new List<HTQueryInfo>();
			_listSort = new List<HTSortInfo>();

			// Member types and card types are loaded once and handed to the add, edit and card
			// dialogs. If this fails, the message is shown and the grid is left unfilled.
			try
			{
				// Both loads share one try block, so when the member type load throws, the card
				// type load is never attempted.
				_listEmpType = _BLLEmpType.GetModelAll();
				_listCardType = _BLLCardType.GetModelAll();
			}
			catch (Exception ex)
			{
				// The exception is not rethrown. The form stays open, and search and paging still
				// work, because the query and sort lists already exist.
				string err = "";
				err = ex.Message;
				WriteMsg(err, true);
				return;
			}

			// _listModel is still empty here. The grid gets its columns and layout but no rows
			// until a query runs.
			FillData();
		}
		#endregion

		#region 辅助函数
		#region ABC.查询
		/// <summary>
		/// Builds the filter and sort from the search panel and shows page 1. The four date
		/// checkboxes all share one start and end range.
		/// </summary>
		private void QueryData()
		{
			// A card search replaces every other filter and bypasses paging. The page label and
			// links keep their last state. The text is passed untrimmed, although the check trims
			// it.
			if (this.htTextBoxCardInfo.Text.Trim().Length > 0)
			{
				// The result replaces _listModel, but _listQuery keeps the previous filter. A
				// later page click therefore brings back pages of that earlier filtered query.
				_listModel = _BLLModel.GetModelListByCardInfo(this.htTextBoxCardInfo.Text);
				FillData();
				return;
			}

			// The message area is cleared only on the filtered path, so the card-info path keeps
			// any earlier message.
			WriteMsg("", false);

			// These lists are reused by paging, so they must be rebuilt from scratch and never
			// appended to.
			_listQuery.Clear();
			_listSort.Clear();

			HTQueryField qf = null;
			HTSortField sf = null;

			// Each checked box adds a pair of AND conditions bounded by the same two pickers. With
			// CreateDay and EndDay both checked, four conditions are added.
			if (this.htCheckBoxCreateDay.Checked)
			{
				qf = _BLLModel.GetQueryField("CreateDay");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
			}
			if (this.htCheckBoxModifyDay.Checked)
			{
				qf = _BLLModel.GetQueryField("ModifyDay");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
			}
			if (this.htCheckBoxStartDay.Checked)
			{
				qf = _BLLModel.GetQueryField("StartDay");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
			}
			if (this.htCheckBoxEndDay.Checked)
			{
				qf = _BLLModel.GetQueryField("EndDay");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.MoreEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.LessEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
			}
			if (this.htTextBoxEmpInfo.Text.Trim().Length > 0)
			{
				// Several fields are tested against one text with OR. The first entry of each
				// group passes true as the second argument, and the last passes true as the final
				// one. Keep that pairing when adding or removing a field from a group.
				qf = _BLLModel.GetQueryField("EmpNo");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));
				qf = _BLLModel.GetQueryField("EmpName");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), false));
				qf = _BLLModel.GetQueryField("EmpJX");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.Like, this.htTextBoxEmpInfo.Text.Trim(), true));
			}
			// The same three-field OR group as above, matching one text against EmpIDNo, LinkInfo
			// and Address.
			if (this.htTextBoxLinkInfo.Text.Trim().Length > 0)
			{
				qf = _BLLModel.GetQueryField("EmpIDNo");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), false));
				qf = _BLLModel.GetQueryField("LinkInfo");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), false));
				qf = _BLLModel.GetQueryField("Address");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.Like, this.htTextBoxLinkInfo.Text.Trim(), true));
			}
			if (this.htComboBoxEmpStatus.Text.Trim().Length > 0)
			{
				qf = _BLLModel.GetQueryField("EmpStatus");
				// Filters on the enum value behind the chosen entry, not on its display text.
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Equal, Convert.ToString(this.htComboBoxEmpStatus.SelectedValue), false));
			}
			// This is a Like match on typed text against EmpTypeName. It does not use the member
			// type list loaded in OpenWin.
			if (this.htTextBoxEmpType.Text.Trim() != "")
			{
				qf = _BLLModel.GetQueryField("EmpTypeName");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Like, this.htTextBoxEmpType.Text.Trim(), false));
			}
			// A two-field OR group: the text matches rows where either CreateBy or ModifyBy is
			// like it.
			if (this.htTextBoxOprt.Text.Trim().Length > 0)
			{
				qf = _BLLModel.GetQueryField("CreateBy");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, true, qf, HTQueryOperator.Like, this.htTextBoxOprt.Text.Trim(), false));
				qf = _BLLModel.GetQueryField("ModifyBy");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.Or, false, qf, HTQueryOperator.Like, this.htTextBoxOprt.Text.Trim(), true));
			}
			// The multiline box is trimmed, so leading or trailing line breaks are left out of the
			// Like value, while inner ones remain.
			if (this.textBoxTextRemark.Text.Trim() != "")
			{
				qf = _BLLModel.GetQueryField("Remark");
				_listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.And, false, qf, HTQueryOperator.Like, this.textBoxTextRemark.Text.Trim(), false));
			}

			// Newest member numbers come first. This is the only sort key.
			sf = _BLLModel.GetSortField("EmpNo");
			_listSort.Add(new HTSortInfo(sf, HTQuerySortType.DESC));

			// QueryPage counts with the lists just built and always shows page 1.
			QueryPage();
		}
		#endregion

		#region BCD.填充
		/// <summary>
		/// Binds _listModel to the grid and lays out the columns. The column names must match
		/// HREmpInfo properties, because a missing name makes the column lookup return null and the
		/// next setter throws.
		/// </summary>
		private void FillData()
		{
			// BeginInit here and EndInit at the end bracket the rebinding and all the column
			// settings as one initialization of the grid.
			this.htDataGridView1.BeginInit();
			// Columns are generated from HREmpInfo only while binding. Generation is turned off
			// afterwards, so later rebinds don't replace the settings below.
			this.htDataGridView1.AutoGenerateColumns = true;
			List<HREmpInfo> list = new List<HREmpInfo>();
			this.htDataGridView1.DataSource = new BindingCollection<HREmpInfo>(list);
			// Each call wraps _listModel in a new BindingCollection. The BindingContext is keyed
			// by that new object, so the current position starts over, which is why the add and
			// edit paths call PointToDataGrid after FillData.
			this.htDataGridView1.DataSource = new BindingCollection<HREmpInfo>(_listModel);

			this.htDataGridView1.AutoGenerateColumns = false;
			this.htDataGridView1.AllowUserToAddRows = false;
			this.htDataGridView1.AllowUserToDeleteRows = false;
			// Users may drag columns around, but the display index loop at the end puts them back
			// in the listed order on each fill.
			this.htDataGridView1.AllowUserToOrderColumns = true;
			this.htDataGridView1.AllowUserToResizeColumns = true;
			this.htDataGridView1.AllowUserToResizeRows = false;
			this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
			this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
			this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
			// Full-row, single selection gives the row actions exactly one current HREmpInfo to
			// work on.
			this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.htDataGridView1.MultiSelect = false;
			// Sets a fixed header height. The size mode set above replaces the designer's AutoSize
			// header mode, so this value is kept.
			this.htDataGridView1.ColumnHeadersHeight = 28;

			// SysID serves as the marker. The hide-all loop runs only while SysID is still
			// visible, which is the state of freshly generated columns.
			if (this.htDataGridView1.Columns["SysID"].Visible)
			{
				foreach (DataGridViewColumn dgvc in this.htDataGridView1.Columns)
				{
					dgvc.Visible = false;
				}
			}

			#region 设置栏
			DataGridViewColumn dgvc01 = this.htDataGridView1.Columns["EmpNo"];
			dgvc01.HeaderText = "会员编号";
			dgvc01.Width = 100;
			dgvc01.ReadOnly = true;
			dgvc01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc01.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc02 = this.htDataGridView1.Columns["EmpName"];
			dgvc02.HeaderText = "会员姓名";
			dgvc02.Width = 120;
			dgvc02.ReadOnly = true;
			dgvc02.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc02.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc02.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc03 = this.htDataGridView1.Columns["EmpTypeName"];
			dgvc03.HeaderText = "会员类型";
			dgvc03.Width = 100;
			dgvc03.ReadOnly = true;
			dgvc03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc03.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc04 = this.htDataGridView1.Columns["EmpStatusName"];
			dgvc04.HeaderText = "状态";
			dgvc04.Width = 80;
			dgvc04.ReadOnly = true;
			dgvc04.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc04.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc04.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc05 = this.htDataGridView1.Columns["EmpJX"];
			dgvc05.HeaderText = "简写";
			dgvc05.Width = 100;
			dgvc05.ReadOnly = true;
			dgvc05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc05.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			// EmpSex gets a narrow 60-pixel centered column.
			DataGridViewColumn dgvc06 = this.htDataGridView1.Columns["EmpSex"];
			dgvc06.HeaderText = "男？";
			dgvc06.Width = 60;
			dgvc06.ReadOnly = true;
			dgvc06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc06.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			// StartDay, EndDay and Birthday use a date-only format, while CreateDay and ModifyDay
			// also show hours, minutes and seconds.
			DataGridViewColumn dgvc07 = this.htDataGridView1.Columns["StartDay"];
			dgvc07.HeaderText = "生效日期";
			dgvc07.Width = 100;
			dgvc07.ReadOnly = true;
			dgvc07.DefaultCellStyle.Format = "yyyy-MM-dd";
			dgvc07.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc07.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc07.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc08 = this.htDataGridView1.Columns["EndDay"];
			dgvc08.HeaderText = "失效日期";
			dgvc08.Width = 100;
			dgvc08.ReadOnly = true;
			dgvc08.DefaultCellStyle.Format = "yyyy-MM-dd";
			dgvc08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc08.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc09 = this.htDataGridView1.Columns["EmpIDNo"];
			dgvc09.HeaderText = "证件号";
			dgvc09.Width = 120;
			dgvc09.ReadOnly = true;
			dgvc09.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc09.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc09.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc10 = this.htDataGridView1.Columns["LinkInfo"];
			dgvc10.HeaderText = "联系方式";
			dgvc10.Width = 120;
			dgvc10.ReadOnly = true;
			dgvc10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc10.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc11 = this.htDataGridView1.Columns["Birthday"];
			dgvc11.HeaderText = "生日";
			dgvc11.Width = 100;
			dgvc11.ReadOnly = true;
			dgvc11.DefaultCellStyle.Format = "yyyy-MM-dd";
			dgvc11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc12 = this.htDataGridView1.Columns["Address"];
			dgvc12.HeaderText = "地址";
			dgvc12.Width = 150;
			dgvc12.ReadOnly = true;
			dgvc12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc13 = this.htDataGridView1.Columns["CreateBy"];
			dgvc13.HeaderText = "创建人";
			dgvc13.Width = 140;
			dgvc13.ReadOnly = true;
			dgvc13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc13.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			// Creation and modification times get 150 pixels to fit the longer date-and-time
			// format.
			DataGridViewColumn dgvc14 = this.htDataGridView1.Columns["CreateDay"];
			dgvc14.HeaderText = "创建时间";
			dgvc14.Width = 150;
			dgvc14.ReadOnly = true;
			dgvc14.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
			dgvc14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc14.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc15 = this.htDataGridView1.Columns["ModifyBy"];
			dgvc15.HeaderText = "修改人";
			dgvc15.Width = 140;
			dgvc15.ReadOnly = true;
			dgvc15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc15.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			DataGridViewColumn dgvc16 = this.htDataGridView1.Columns["ModifyDay"];
			dgvc16.HeaderText = "修改时间";
			dgvc16.Width = 150;
			dgvc16.ReadOnly = true;
			dgvc16.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
			dgvc16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvc16.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

			// Remark gets the widest column, 300 pixels, with wrapping kept on for long notes.
			DataGridViewColumn dgvc18 = this.htDataGridView1.Columns["Remark"];
			dgvc18.HeaderText = "备注";
			dgvc18.Width = 300;
			dgvc18.ReadOnly = true;
			dgvc18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvc18.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			#endregion

			#region Index
			// Display order follows this list's order, with positions 0 upward.
			List<string> listCol = new List<string>();
			listCol.Add("EmpNo");
			listCol.Add("EmpName");
			listCol.Add("EmpTypeName");
			listCol.Add("EmpStatusName");
			listCol.Add("EmpJX");
			listCol.Add("EmpSex");
			listCol.Add("StartDay");
			listCol.Add("EndDay");
			listCol.Add("EmpIDNo");
			listCol.Add("LinkInfo");
			listCol.Add("Birthday");
			listCol.Add("Address");
			listCol.Add("CreateBy");
			listCol.Add("CreateDay");
			listCol.Add("ModifyBy");
			listCol.Add("ModifyDay");
			listCol.Add("Remark");


			int i = 0;
			// Example: EmpNo gets display index 0, EmpName 1, and so on through Remark at 16. The
			// 17 names match the 17 columns set up above.
			foreach (string s in listCol)
			{
				// i++ passes the current value and then increments, so the first name gets index
				// 0.
				PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, s, i++);
			}
			#endregion

			this.htDataGridView1.EndInit();
		}
		#endregion

		#region 1.基本操作
		/// <summary>
		/// Adds through the edit dialog in New mode.
		/// </summary>
		private void NewData()
		{
			// A new dialog each time. Only the member type list is passed, since adding a member
			// needs no card types.
			HTFrmHREmp01 frmChd = new HTFrmHREmp01();
			frmChd._WinStatus = WinStatus.New;
			frmChd._listEmpType = _listEmpType;
			if (frmChd.ShowDialog() == DialogResult.OK)
			{
				// The new row is appended to the page held in memory, not fetched again. It shows
				// regardless of the filter and sort, and the total in the page label is not
				// updated.
				_listModel.Add(frmChd._model);
				FillData();

				// Selects the new row so the user sees what was added.
				PointToDataGrid(frmChd._model.SysID.ToString());
				// NoticeTo with LeftMenuMakeData is sent after add, edit and delete, but not after
				// ChgPWD, FaKa, DongJie or JieDong.
				NoticeTo((int)HTUpdateCode.LeftMenuMakeData);
			}
		}

		/// <summary>
		/// Edits the selected row. The dialog is given the same object the grid is bound to.
		/// </summary>
		private void ModifyData()
		{
			WriteMsg("", false);
			// DataSource is null until FillData first runs, which includes the case where OpenWin
			// returned early. After a fill it is a collection that may be empty, which the Count
			// check covers.
			if (this.htDataGridView1.DataSource == null) return;
			// The binding manager's Current gives the selected HREmpInfo. The Count check returns
			// early on an empty page.
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			// The cast holds because every binding FillData makes wraps a list of HREmpInfo.
			HREmpInfo model = (HREmpInfo)cm.Current;

			HTFrmHREmp01 frmChd = new HTFrmHREmp01();
			frmChd._WinStatus = WinStatus.Modify;
			frmChd._listEmpType = _listEmpType;
			frmChd._model = model;
			if (frmChd.ShowDialog() == DialogResult.OK)
			{
				// No fetch is done. The grid is redrawn from _listModel, so it shows whatever is
				// in the objects it holds.
				FillData();
				// model is still the same object held in _listModel, so its SysID finds the row
				// again after the rebinding.
				PointToDataGrid(model.SysID.ToString());
				NoticeTo((int)HTUpdateCode.LeftMenuMakeData);
			}
		}

		/// <summary>
		/// Deletes the selected member after a confirmation. The row leaves _listModel only once
		/// the delete has gone through.
		/// </summary>
		private void DeleteData()
		{
			WriteMsg("", false);
			if (this.htDataGridView1.DataSource == null) return;
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			HREmpInfo model = (HREmpInfo)cm.Current;

			string strMsg = "";
			// EmpNoName is used only to build the prompt text.
			strMsg = "将要删除会员  " + model.EmpNoName + " ，请确认！";
			// Closing the box without choosing also returns Cancel, so only an explicit OK goes on
			// to the delete.
			if (MessageBox.Show(strMsg, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				return;
			}
			try
			{
				// A false result and an exception both return early, so _listModel and the grid
				// stay as they were.
				if (!_BLLModel.Delete(model))
				{
					WriteMsg(strMsg, true);
					return;
				}
			}
			catch (Exception ex)
			{
				strMsg = ex.Message;
				WriteMsg(strMsg, true);
				return;
			}

			// The page now holds one row fewer, but _nQueryTotal and the page label keep their old
			// counts until the next query.
			_listModel.Remove(model);
			FillData();
			WriteMsg("删除成功！", false);
			NoticeTo((int)HTUpdateCode.LeftMenuMakeData);
		}

		/// <summary>
		/// The dialog's result is ignored and the grid is not refreshed.
		/// </summary>
		private void ChgPWD()
		{
			WriteMsg("", false);
			if (this.htDataGridView1.DataSource == null) return;
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			HREmpInfo model = (HREmpInfo)cm.Current;

			HTFrmHREmp03 frmChd = new HTFrmHREmp03();
			frmChd._model = model;
			frmChd.ShowDialog();
		}

		/// <summary>
		/// Issues a card through its own dialog, with the card types loaded at opening. The
		/// dialog's result is ignored and the grid is not refreshed.
		/// </summary>
		private void FaKa()
		{
			WriteMsg("", false);
			if (this.htDataGridView1.DataSource == null) return;
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			HREmpInfo model = (HREmpInfo)cm.Current;

			HTFrmHREmp04 frmChd = new HTFrmHREmp04();
			// The card dialog gets the member object and the card type list loaded in OpenWin.
			// That list stays null if the load threw.
			frmChd._modelEmp = model;
			frmChd._listCardType = _listCardType;
			frmChd.ShowDialog();
		}

		/// <summary>
		/// Freezes a member. It is allowed only from Normal status, and a reason has to be chosen
		/// first.
		/// </summary>
		private void DongJie()
		{
			WriteMsg("", false);
			if (this.htDataGridView1.DataSource == null) return;
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			HREmpInfo model = (HREmpInfo)cm.Current;

			string strMsg = "";
			string szReason = "";

			// EmpStatus is an int, so it is compared with the enum value converted through
			// Convert.ToInt32.
			if (model.EmpStatus != Convert.ToInt32(HTEmpStatus.Normal))
			{
				strMsg = "会员状态不正常，不能冻结！";
				WriteMsg(strMsg, true);
				return;
			}

			HTFrmSelectReason frmChd = new HTFrmSelectReason();
			// The reason type is passed as an int, and the chosen text comes back through
			// _ReasonText.
			frmChd._ReasonType = Convert.ToInt32(HTReasonType.RetireAccountReason);
			// Cancelling the reason dialog leaves the member unchanged.
			if (frmChd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			szReason = frmChd._ReasonText;

			try
			{
				// When the call throws, its message is shown and the local EmpStatus is left as it
				// was.
				_SVREmp.Emp_DongJie(model, szReason);
			}
			catch (Exception ex)
			{
				strMsg = ex.Message;
				WriteMsg(strMsg, true);
				return;
			}
			strMsg = "冻结成功！";
			WriteMsg(strMsg, false);
			// The local status is changed only after the service call succeeds. Refresh redraws
			// the grid from the updated object.
			model.EmpStatus = Convert.ToInt32(HTEmpStatus.Stop);
			// Refresh repaints without rebinding, so the selected row and the current page are
			// kept.
			this.htDataGridView1.Refresh();
		}

		/// <summary>
		/// Unfreezes a member. It is allowed only from Stop status, and the local status returns to
		/// Normal only after the service call succeeds.
		/// </summary>
		private void JieDong()
		{
			WriteMsg("", false);
			if (this.htDataGridView1.DataSource == null) return;
			BindingManagerBase cm = this.BindingContext[this.htDataGridView1.DataSource];
			if (cm.Count == 0) return;
			HREmpInfo model = (HREmpInfo)cm.Current;

			string strMsg = "";

			// Mirrors DongJie, but works from Stop and goes back to Normal.
			if (model.EmpStatus != Convert.ToInt32(HTEmpStatus.Stop))
			{
				strMsg = "会员状态不为冻结，不能解冻！";
				WriteMsg(strMsg, true);
				return;
			}

			try
			{
				// Unlike DongJie, no reason dialog runs, and the service receives only the model.
				_SVREmp.Emp_JieDong(model);
			}
			catch (Exception ex)
			{
				strMsg = ex.Message;
				WriteMsg(strMsg, true);
				return;
			}
			strMsg = "解冻成功！";
			WriteMsg(strMsg, false);
			model.EmpStatus = Convert.ToInt32(HTEmpStatus.Normal);
			this.htDataGridView1.Refresh();
		}

		private void ExportData()
		{
			// Export is left entirely to HTDataGridView, and nothing from this form is passed to
			// it.
			this.htDataGridView1.Export();
		}
		#endregion

		#region MH.菜单触发
		public override void RefreshWin()
		{
			// The base refresh runs first. Then the query is rebuilt from whatever the search
			// panel holds now, not from the last query's lists.
			base.RefreshWin();
			RefreshData();
		}

		/// <summary>
		/// Runs the query again and reselects a row. The row is the given SysID, or the current row
		/// when none is given. Querying again returns to page 1, so a row on a later page is not
		/// reselected.
		/// </summary>
		private void RefreshData(string strDataGridValue = "")
		{
			string strID = "";
			// With no argument, the current row's SysID is captured here, before QueryData
			// replaces the rows.
			if (strDataGridValue != "")
			{
				strID = strDataGridValue;
			}
			else
			{
				// CurrentRow is null when the grid has no rows, and then no row is reselected
				// afterwards.
				if (this.htDataGridView1.CurrentRow != null)
				{
					strID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
				}
			}

			// When the card-info box is filled, QueryData takes the card path. The rows change,
			// but the paging bar keeps its last state.
			QueryData();
			PointToDataGrid(strID);
		}

		/// <summary>
		/// Finds the row by SysID with a linear scan. Setting the binding position moves the
		/// current row too, so later actions act on it. When nothing matches, the selection stays
		/// as it was.
		/// </summary>
		private void PointToDataGrid(string strSysID)
		{
			// Example: rows with SysID values 7, 12 and 30 and a target of "12" stop the loop at i
			// = 1.
			for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
			{
				// Convert.ToString turns a null cell value into an empty string instead of
				// throwing.
				if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
				{
					// The grid row index i is used directly as the binding position.
					this.BindingContext[this.htDataGridView1.DataSource].Position = i;
					return;
				}
			}
		}
		#endregion
		#endregion

		#region 事件触发
		/// <summary>
		/// Each button handler only forwards to its action. The rights were applied earlier by
		/// disabling buttons in OpenWin.
		/// </summary>
		private void htButtonNormalQuery_Click(object sender, EventArgs e)
		{
			QueryData();
		}

		private void htButtonNormalExport_Click(object sender, EventArgs e)
		{
			ExportData();
		}

		private void htButtonNormalNew_Click(object sender, EventArgs e)
		{
			NewData();
		}

		private void htButtonNormalModify_Click(object sender, EventArgs e)
		{
			ModifyData();
		}

		private void htButtonNormalDelete_Click(object sender, EventArgs e)
		{
			DeleteData();
		}

		private void htButtonNormalChgPWD_Click(object sender, EventArgs e)
		{
			ChgPWD();
		}

		private void htButtonNormalFaKa_Click(object sender, EventArgs e)
		{
			FaKa();
		}

		private void htButtonNormalDongJie_Click(object sender, EventArgs e)
		{
			DongJie();
		}

		private void htButtonNormalJieDong_Click(object sender, EventArgs e)
		{
			JieDong();
		}

		private void htDataGridView1_DoubleClick(object sender, EventArgs e)
		{
			// Double-click respects the Modify right through the button's enabled state.
			if (this.htButtonNormalModify.Enabled)
			{
				ModifyData();
			}
		}
		#endregion

		#region 窗体设计
		/// <summary>
		/// InitializeComponent never assigns components, so it stays null and Dispose just passes
		/// on to the base.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Toolbar button panels dock right in htPanelTop with narrow spacer
		/// panels between them, the search panel docks left in htPanelMain, the paging bar docks at
		/// its bottom and the grid fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.htPanel5 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel2 = new MIROVIA.Controls.HTPanel();
			this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
			this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
			this.htLabel5 = new MIROVIA.Controls.HTLabel();
			this.htTextBoxEmpType = new MIROVIA.Controls.HTTextBox();
			this.htLabel3 = new MIROVIA.Controls.HTLabel();
			this.htComboBoxEmpStatus = new MIROVIA.Controls.HTComboBox();
			this.htLabel6 = new MIROVIA.Controls.HTLabel();
			this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
			this.htCheckBoxStartDay = new MIROVIA.Controls.HTCheckBox();
			this.htCheckBoxEndDay = new MIROVIA.Controls.HTCheckBox();
			this.htCheckBoxCreateDay = new MIROVIA.Controls.HTCheckBox();
			this.textBoxTextRemark = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.htTextBoxCardInfo = new MIROVIA.Controls.HTTextBox();
			this.htLabel7 = new MIROVIA.Controls.HTLabel();
			this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
			this.htLabel8 = new MIROVIA.Controls.HTLabel();
			this.htTextBoxEmpInfo = new MIROVIA.Controls.HTTextBox();
			this.htLabel4 = new MIROVIA.Controls.HTLabel();
			this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
			this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
			this.htLabel2 = new MIROVIA.Controls.HTLabel();
			this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
			this.htLabel1 = new MIROVIA.Controls.HTLabel();
			this.htPanel1Page = new MIROVIA.Controls.HTPanel();
			this.htPanelPageLeft = new MIROVIA.Controls.HTPanel();
			this.labelPageInfo = new System.Windows.Forms.Label();
			this.htPanelPageRight = new MIROVIA.Controls.HTPanel();
			this.htLinkLabelGotoPage = new MIROVIA.Controls.HTLinkLabel();
			this.htNumericUpDownPageIndex = new MIROVIA.Controls.HTNumericUpDown();
			this.htLinkLabelLastPage = new MIROVIA.Controls.HTLinkLabel();
			this.htLinkLabelNextPage = new MIROVIA.Controls.HTLinkLabel();
			this.htLinkLabelPrevPage = new MIROVIA.Controls.HTLinkLabel();
			this.htLinkLabelFirstPage = new MIROVIA.Controls.HTLinkLabel();
			this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
			this.htPanel10 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalChgPWD = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel8 = new MIROVIA.Controls.HTPanel();
			this.htPanel7 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalNew = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel6 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel1 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalDelete = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel4 = new MIROVIA.Controls.HTPanel();
			this.htPanel14 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalJieDong = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel12 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalDongJie = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel13 = new MIROVIA.Controls.HTPanel();
			this.htPanel11 = new MIROVIA.Controls.HTPanel();
			this.htButtonNormalFaKa = new MIROVIA.Controls.HTButtonNormal();
			this.htPanel9 = new MIROVIA.Controls.HTPanel();
			this.htPanelTop.SuspendLayout();
			this.htPanelMain.SuspendLayout();
			this.htPanel5.SuspendLayout();
			this.htPanelRpt01.SuspendLayout();
			this.htPanel1Page.SuspendLayout();
			this.htPanelPageLeft.SuspendLayout();
			this.htPanelPageRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
			this.htPanel10.SuspendLayout();
			this.htPanel7.SuspendLayout();
			this.htPanel6.SuspendLayout();
			this.htPanel1.SuspendLayout();
			this.htPanel14.SuspendLayout();
			this.htPanel12.SuspendLayout();
			this.htPanel11.SuspendLayout();
			this.SuspendLayout();
			// 
			// htPanelTop
			// 
			this.htPanelTop.Controls.Add(this.htPanel11);
			this.htPanelTop.Controls.Add(this.htPanel9);
			this.htPanelTop.Controls.Add(this.htPanel14);
			this.htPanelTop.Controls.Add(this.htPanel12);
			this.htPanelTop.Controls.Add(this.htPanel13);
			this.htPanelTop.Controls.Add(this.htPanel10);
			this.htPanelTop.Controls.Add(this.htPanel8);
			this.htPanelTop.Controls.Add(this.htPanel7);
			this.htPanelTop.Controls.Add(this.htPanel6);
			this.htPanelTop.Controls.Add(this.htPanel1);
			this.htPanelTop.Controls.Add(this.htPanel4);
			this.htPanelTop.Controls.Add(this.htPanel5);
			this.htPanelTop.Controls.Add(this.htPanel2);
			this.htPanelTop.Size = new System.Drawing.Size(1111, 38);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel1, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel6, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel7, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel10, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel13, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel12, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel14, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel9, 0);
			this.htPanelTop.Controls.SetChildIndex(this.htPanel11, 0);
			// 
			// htPanelMain
			// 
			this.htPanelMain.Controls.Add(this.htDataGridView1);
			this.htPanelMain.Controls.Add(this.htPanel1Page);
			this.htPanelMain.Controls.Add(this.htPanelRpt01);
			this.htPanelMain.Size = new System.Drawing.Size(1111, 600);
			// 
			// htPanel5
			// 
			this.htPanel5.AutoScroll = true;
			this.htPanel5.BackColor = System.Drawing.Color.Transparent;
			this.htPanel5.Controls.Add(this.htButtonNormalExport);
			this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel5.HTBGAlpha = 0;
			this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel5.HTFrameWidth = 3;
			this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel5.HTShowFrame = false;
			this.htPanel5.Location = new System.Drawing.Point(981, 0);
			this.htPanel5.Name = "htPanel5";
			this.htPanel5.Size = new System.Drawing.Size(90, 37);
			this.htPanel5.TabIndex = 58;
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
			this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalExport.HTTextDiffImage = 5;
			this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalExport.Name = "htButtonNormalExport";
			this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalExport.TabIndex = 2;
			this.htButtonNormalExport.Text = "导  出";
			// 
			// htPanel2
			// 
			this.htPanel2.AutoScroll = true;
			this.htPanel2.BackColor = System.Drawing.Color.Transparent;
			this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel2.HTBGAlpha = 0;
			this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel2.HTFrameWidth = 3;
			this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel2.HTShowFrame = false;
			this.htPanel2.Location = new System.Drawing.Point(1071, 0);
			this.htPanel2.Name = "htPanel2";
			this.htPanel2.Size = new System.Drawing.Size(40, 37);
			this.htPanel2.TabIndex = 57;
			// 
			// htPanelRpt01
			// 
			this.htPanelRpt01.AutoScroll = true;
			this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
			this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
			this.htPanelRpt01.Controls.Add(this.htLabel5);
			this.htPanelRpt01.Controls.Add(this.htTextBoxEmpType);
			this.htPanelRpt01.Controls.Add(this.htLabel3);
			this.htPanelRpt01.Controls.Add(this.htComboBoxEmpStatus);
			this.htPanelRpt01.Controls.Add(this.htLabel6);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxStartDay);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxEndDay);
			this.htPanelRpt01.Controls.Add(this.htCheckBoxCreateDay);
			this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
			this.htPanelRpt01.Controls.Add(this.label1);
			this.htPanelRpt01.Controls.Add(this.htTextBoxCardInfo);
			this.htPanelRpt01.Controls.Add(this.htLabel7);
			this.htPanelRpt01.Controls.Add(this.htTextBoxLinkInfo);
			this.htPanelRpt01.Controls.Add(this.htLabel8);
			this.htPanelRpt01.Controls.Add(this.htTextBoxEmpInfo);
			this.htPanelRpt01.Controls.Add(this.htLabel4);
			this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
			this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
			this.htPanelRpt01.Controls.Add(this.htLabel2);
			this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
			this.htPanelRpt01.Controls.Add(this.htLabel1);
			this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Left;
			this.htPanelRpt01.HTBGAlpha = 0;
			this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanelRpt01.HTFrameWidth = 3;
			this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelRpt01.HTShowFrame = false;
			this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
			this.htPanelRpt01.Name = "htPanelRpt01";
			this.htPanelRpt01.Size = new System.Drawing.Size(246, 600);
			this.htPanelRpt01.TabIndex = 6;
			// 
			// htTextBoxOprt
			// 
			this.htTextBoxOprt.Location = new System.Drawing.Point(73, 467);
			this.htTextBoxOprt.Name = "htTextBoxOprt";
			this.htTextBoxOprt.Size = new System.Drawing.Size(139, 21);
			this.htTextBoxOprt.TabIndex = 150;
			// 
			// htLabel5
			// 
			this.htLabel5.AutoSize = true;
			this.htLabel5.Location = new System.Drawing.Point(26, 471);
			this.htLabel5.Name = "htLabel5";
			this.htLabel5.Size = new System.Drawing.Size(41, 12);
			this.htLabel5.TabIndex = 151;
			this.htLabel5.Text = "操作员";
			// 
			// htTextBoxEmpType
			// 
			this.htTextBoxEmpType.Location = new System.Drawing.Point(73, 431);
			this.htTextBoxEmpType.Name = "htTextBoxEmpType";
			this.htTextBoxEmpType.Size = new System.Drawing.Size(137, 21);
			this.htTextBoxEmpType.TabIndex = 111;
			// 
			// htLabel3
			// 
			this.htLabel3.AutoSize = true;
			this.htLabel3.Location = new System.Drawing.Point(14, 435);
			this.htLabel3.Name = "htLabel3";
			this.htLabel3.Size = new System.Drawing.Size(53, 12);
			this.htLabel3.TabIndex = 110;
			this.htLabel3.Text = "会员类型";
			// 
			// htComboBoxEmpStatus
			// 
			this.htComboBoxEmpStatus.FormattingEnabled = true;
			this.htComboBoxEmpStatus.Location = new System.Drawing.Point(73, 399);
			this.htComboBoxEmpStatus.Name = "htComboBoxEmpStatus";
			this.htComboBoxEmpStatus.Size = new System.Drawing.Size(137, 20);
			this.htComboBoxEmpStatus.TabIndex = 108;
			// 
			// htLabel6
			// 
			this.htLabel6.AutoSize = true;
			this.htLabel6.Location = new System.Drawing.Point(14, 402);
			this.htLabel6.Name = "htLabel6";
			this.htLabel6.Size = new System.Drawing.Size(53, 12);
			this.htLabel6.TabIndex = 109;
			this.htLabel6.Text = "会员状态";
			// 
			// htCheckBoxModifyDay
			// 
			this.htCheckBoxModifyDay.AutoSize = true;
			this.htCheckBoxModifyDay.Location = new System.Drawing.Point(140, 64);
			this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
			this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxModifyDay.TabIndex = 107;
			this.htCheckBoxModifyDay.Text = "修改日期";
			this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
			// 
			// htCheckBoxStartDay
			// 
			this.htCheckBoxStartDay.AutoSize = true;
			this.htCheckBoxStartDay.Location = new System.Drawing.Point(20, 96);
			this.htCheckBoxStartDay.Name = "htCheckBoxStartDay";
			this.htCheckBoxStartDay.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxStartDay.TabIndex = 105;
			this.htCheckBoxStartDay.Text = "生效日期";
			this.htCheckBoxStartDay.UseVisualStyleBackColor = true;
			// 
			// htCheckBoxEndDay
			// 
			this.htCheckBoxEndDay.AutoSize = true;
			this.htCheckBoxEndDay.Location = new System.Drawing.Point(140, 96);
			this.htCheckBoxEndDay.Name = "htCheckBoxEndDay";
			this.htCheckBoxEndDay.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxEndDay.TabIndex = 106;
			this.htCheckBoxEndDay.Text = "失效日期";
			this.htCheckBoxEndDay.UseVisualStyleBackColor = true;
			// 
			// htCheckBoxCreateDay
			// 
			this.htCheckBoxCreateDay.AutoSize = true;
			this.htCheckBoxCreateDay.Location = new System.Drawing.Point(20, 64);
			this.htCheckBoxCreateDay.Name = "htCheckBoxCreateDay";
			this.htCheckBoxCreateDay.Size = new System.Drawing.Size(72, 16);
			this.htCheckBoxCreateDay.TabIndex = 104;
			this.htCheckBoxCreateDay.Text = "开户日期";
			this.htCheckBoxCreateDay.UseVisualStyleBackColor = true;
			// 
			// textBoxTextRemark
			// 
			this.textBoxTextRemark.Location = new System.Drawing.Point(73, 504);
			this.textBoxTextRemark.Multiline = true;
			this.textBoxTextRemark.Name = "textBoxTextRemark";
			this.textBoxTextRemark.Size = new System.Drawing.Size(137, 63);
			this.textBoxTextRemark.TabIndex = 102;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(38, 507);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 103;
			this.label1.Text = "备注";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// htTextBoxCardInfo
			// 
			this.htTextBoxCardInfo.Location = new System.Drawing.Point(18, 357);
			this.htTextBoxCardInfo.Name = "htTextBoxCardInfo";
			this.htTextBoxCardInfo.Size = new System.Drawing.Size(192, 21);
			this.htTextBoxCardInfo.TabIndex = 95;
			// 
			// htLabel7
			// 
			this.htLabel7.AutoSize = true;
			this.htLabel7.Location = new System.Drawing.Point(16, 332);
			this.htLabel7.Name = "htLabel7";
			this.htLabel7.Size = new System.Drawing.Size(149, 12);
			this.htLabel7.TabIndex = 96;
			this.htLabel7.Text = "卡号、卡显示编号、卡标识";
			// 
			// htTextBoxLinkInfo
			// 
			this.htTextBoxLinkInfo.Location = new System.Drawing.Point(18, 295);
			this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
			this.htTextBoxLinkInfo.Size = new System.Drawing.Size(192, 21);
			this.htTextBoxLinkInfo.TabIndex = 3;
			// 
			// htLabel8
			// 
			this.htLabel8.AutoSize = true;
			this.htLabel8.Location = new System.Drawing.Point(16, 270);
			this.htLabel8.Name = "htLabel8";
			this.htLabel8.Size = new System.Drawing.Size(149, 12);
			this.htLabel8.TabIndex = 89;
			this.htLabel8.Text = "身份证号、联系方式、地址";
			// 
			// htTextBoxEmpInfo
			// 
			this.htTextBoxEmpInfo.Location = new System.Drawing.Point(18, 233);
			this.htTextBoxEmpInfo.Name = "htTextBoxEmpInfo";
			this.htTextBoxEmpInfo.Size = new System.Drawing.Size(192, 21);
			this.htTextBoxEmpInfo.TabIndex = 2;
			// 
			// htLabel4
			// 
			this.htLabel4.AutoSize = true;
			this.htLabel4.Location = new System.Drawing.Point(16, 208);
			this.htLabel4.Name = "htLabel4";
			this.htLabel4.Size = new System.Drawing.Size(113, 12);
			this.htLabel4.TabIndex = 87;
			this.htLabel4.Text = "会员号、姓名、简写";
			// 
			// htButtonNormalQuery
			// 
			this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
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
			this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalQuery.HTTextDiffImage = 5;
			this.htButtonNormalQuery.Location = new System.Drawing.Point(18, 16);
			this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalQuery.Name = "htButtonNormalQuery";
			this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
			this.htButtonNormalQuery.TabIndex = 4;
			this.htButtonNormalQuery.TabStop = false;
			this.htButtonNormalQuery.Text = "查询指定数据";
			// 
			// htDateTimePickerEndDay
			// 
			this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
			this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerEndDay.Location = new System.Drawing.Point(75, 159);
			this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
			this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
			this.htDateTimePickerEndDay.TabIndex = 1;
			// 
			// htLabel2
			// 
			this.htLabel2.AutoSize = true;
			this.htLabel2.Location = new System.Drawing.Point(16, 163);
			this.htLabel2.Name = "htLabel2";
			this.htLabel2.Size = new System.Drawing.Size(53, 12);
			this.htLabel2.TabIndex = 2;
			this.htLabel2.Text = "截止日期";
			// 
			// htDateTimePickerStartDay
			// 
			this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
			this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerStartDay.Location = new System.Drawing.Point(75, 127);
			this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
			this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
			this.htDateTimePickerStartDay.TabIndex = 0;
			// 
			// htLabel1
			// 
			this.htLabel1.AutoSize = true;
			this.htLabel1.Location = new System.Drawing.Point(16, 131);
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
			this.htPanel1Page.HTBGAlpha = 0;
			this.htPanel1Page.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel1Page.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel1Page.HTFrameWidth = 3;
			this.htPanel1Page.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel1Page.HTShowFrame = false;
			this.htPanel1Page.Location = new System.Drawing.Point(246, 562);
			this.htPanel1Page.Name = "htPanel1Page";
			this.htPanel1Page.Size = new System.Drawing.Size(865, 38);
			this.htPanel1Page.TabIndex = 7;
			// 
			// htPanelPageLeft
			// 
			this.htPanelPageLeft.AutoScroll = true;
			this.htPanelPageLeft.BackColor = System.Drawing.Color.Transparent;
			this.htPanelPageLeft.Controls.Add(this.labelPageInfo);
			this.htPanelPageLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htPanelPageLeft.HTBGAlpha = 0;
			this.htPanelPageLeft.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanelPageLeft.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanelPageLeft.HTFrameWidth = 3;
			this.htPanelPageLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelPageLeft.HTShowFrame = false;
			this.htPanelPageLeft.Location = new System.Drawing.Point(0, 0);
			this.htPanelPageLeft.Name = "htPanelPageLeft";
			this.htPanelPageLeft.Size = new System.Drawing.Size(535, 38);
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
			this.htPanelPageRight.HTBGAlpha = 0;
			this.htPanelPageRight.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanelPageRight.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanelPageRight.HTFrameWidth = 3;
			this.htPanelPageRight.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanelPageRight.HTShowFrame = false;
			this.htPanelPageRight.Location = new System.Drawing.Point(535, 0);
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
			this.htNumericUpDownPageIndex.Maximum = 1000;
			this.htNumericUpDownPageIndex.Minimum = 1;
			this.htNumericUpDownPageIndex.Name = "htNumericUpDownPageIndex";
			this.htNumericUpDownPageIndex.Size = new System.Drawing.Size(54, 21);
			this.htNumericUpDownPageIndex.TabIndex = 4;
			this.htNumericUpDownPageIndex.Value = 1;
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
			this.htDataGridView1.Size = new System.Drawing.Size(865, 562);
			this.htDataGridView1.TabIndex = 8;
			// 
			// htPanel10
			// 
			this.htPanel10.AutoScroll = true;
			this.htPanel10.BackColor = System.Drawing.Color.Transparent;
			this.htPanel10.Controls.Add(this.htButtonNormalChgPWD);
			this.htPanel10.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel10.HTBGAlpha = 0;
			this.htPanel10.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel10.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel10.HTFrameWidth = 3;
			this.htPanel10.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel10.HTShowFrame = false;
			this.htPanel10.Location = new System.Drawing.Point(581, 0);
			this.htPanel10.Name = "htPanel10";
			this.htPanel10.Size = new System.Drawing.Size(90, 37);
			this.htPanel10.TabIndex = 64;
			// 
			// htButtonNormalChgPWD
			// 
			this.htButtonNormalChgPWD.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalChgPWD.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalChgPWD.HTAlphaMouse = 64;
			this.htButtonNormalChgPWD.HTAlphaNormal = 180;
			this.htButtonNormalChgPWD.HTAlphaSelect = 48;
			this.htButtonNormalChgPWD.HTAlphaSelectMouse = 80;
			this.htButtonNormalChgPWD.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalChgPWD.HTColorMouse = System.Drawing.Color.Salmon;
			this.htButtonNormalChgPWD.HTColorNormal = System.Drawing.Color.Salmon;
			this.htButtonNormalChgPWD.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalChgPWD.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalChgPWD.HTImage = null;
			this.htButtonNormalChgPWD.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalChgPWD.HTShowFrame = true;
			this.htButtonNormalChgPWD.HTShowImage = true;
			this.htButtonNormalChgPWD.HTShowSelect = false;
			this.htButtonNormalChgPWD.HTShowText = true;
			this.htButtonNormalChgPWD.HTSysID = "";
			this.htButtonNormalChgPWD.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalChgPWD.HTTextDiffImage = 5;
			this.htButtonNormalChgPWD.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalChgPWD.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalChgPWD.Name = "htButtonNormalChgPWD";
			this.htButtonNormalChgPWD.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalChgPWD.TabIndex = 4;
			this.htButtonNormalChgPWD.Text = "修改密码";
			// 
			// htPanel8
			// 
			this.htPanel8.AutoScroll = true;
			this.htPanel8.BackColor = System.Drawing.Color.Transparent;
			this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel8.HTBGAlpha = 0;
			this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel8.HTFrameWidth = 3;
			this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel8.HTShowFrame = false;
			this.htPanel8.Location = new System.Drawing.Point(671, 0);
			this.htPanel8.Name = "htPanel8";
			this.htPanel8.Size = new System.Drawing.Size(20, 37);
			this.htPanel8.TabIndex = 63;
			// 
			// htPanel7
			// 
			this.htPanel7.AutoScroll = true;
			this.htPanel7.BackColor = System.Drawing.Color.Transparent;
			this.htPanel7.Controls.Add(this.htButtonNormalNew);
			this.htPanel7.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel7.HTBGAlpha = 0;
			this.htPanel7.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel7.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel7.HTFrameWidth = 3;
			this.htPanel7.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel7.HTShowFrame = false;
			this.htPanel7.Location = new System.Drawing.Point(691, 0);
			this.htPanel7.Name = "htPanel7";
			this.htPanel7.Size = new System.Drawing.Size(90, 37);
			this.htPanel7.TabIndex = 62;
			// 
			// htButtonNormalNew
			// 
			this.htButtonNormalNew.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalNew.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalNew.HTAlphaMouse = 140;
			this.htButtonNormalNew.HTAlphaNormal = 180;
			this.htButtonNormalNew.HTAlphaSelect = 48;
			this.htButtonNormalNew.HTAlphaSelectMouse = 80;
			this.htButtonNormalNew.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalNew.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalNew.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalNew.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalNew.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalNew.HTImage = null;
			this.htButtonNormalNew.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalNew.HTShowFrame = true;
			this.htButtonNormalNew.HTShowImage = true;
			this.htButtonNormalNew.HTShowSelect = false;
			this.htButtonNormalNew.HTShowText = true;
			this.htButtonNormalNew.HTSysID = "";
			this.htButtonNormalNew.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalNew.HTTextDiffImage = 5;
			this.htButtonNormalNew.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalNew.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalNew.Name = "htButtonNormalNew";
			this.htButtonNormalNew.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalNew.TabIndex = 0;
			this.htButtonNormalNew.Text = "添  加";
			// 
			// htPanel6
			// 
			this.htPanel6.AutoScroll = true;
			this.htPanel6.BackColor = System.Drawing.Color.Transparent;
			this.htPanel6.Controls.Add(this.htButtonNormalModify);
			this.htPanel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel6.HTBGAlpha = 0;
			this.htPanel6.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel6.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel6.HTFrameWidth = 3;
			this.htPanel6.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel6.HTShowFrame = false;
			this.htPanel6.Location = new System.Drawing.Point(781, 0);
			this.htPanel6.Name = "htPanel6";
			this.htPanel6.Size = new System.Drawing.Size(90, 37);
			this.htPanel6.TabIndex = 61;
			// 
			// htButtonNormalModify
			// 
			this.htButtonNormalModify.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalModify.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalModify.HTAlphaMouse = 140;
			this.htButtonNormalModify.HTAlphaNormal = 180;
			this.htButtonNormalModify.HTAlphaSelect = 48;
			this.htButtonNormalModify.HTAlphaSelectMouse = 80;
			this.htButtonNormalModify.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalModify.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalModify.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalModify.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalModify.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalModify.HTImage = null;
			this.htButtonNormalModify.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalModify.HTShowFrame = true;
			this.htButtonNormalModify.HTShowImage = true;
			this.htButtonNormalModify.HTShowSelect = false;
			this.htButtonNormalModify.HTShowText = true;
			this.htButtonNormalModify.HTSysID = "";
			this.htButtonNormalModify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalModify.HTTextDiffImage = 5;
			this.htButtonNormalModify.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalModify.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalModify.Name = "htButtonNormalModify";
			this.htButtonNormalModify.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalModify.TabIndex = 1;
			this.htButtonNormalModify.Text = "修  改";
			// 
			// htPanel1
			// 
			this.htPanel1.AutoScroll = true;
			this.htPanel1.BackColor = System.Drawing.Color.Transparent;
			this.htPanel1.Controls.Add(this.htButtonNormalDelete);
			this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel1.HTBGAlpha = 0;
			this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel1.HTFrameWidth = 3;
			this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel1.HTShowFrame = false;
			this.htPanel1.Location = new System.Drawing.Point(871, 0);
			this.htPanel1.Name = "htPanel1";
			this.htPanel1.Size = new System.Drawing.Size(90, 37);
			this.htPanel1.TabIndex = 60;
			// 
			// htButtonNormalDelete
			// 
			this.htButtonNormalDelete.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalDelete.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalDelete.HTAlphaMouse = 140;
			this.htButtonNormalDelete.HTAlphaNormal = 180;
			this.htButtonNormalDelete.HTAlphaSelect = 48;
			this.htButtonNormalDelete.HTAlphaSelectMouse = 80;
			this.htButtonNormalDelete.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalDelete.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalDelete.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalDelete.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalDelete.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalDelete.HTImage = null;
			this.htButtonNormalDelete.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalDelete.HTShowFrame = true;
			this.htButtonNormalDelete.HTShowImage = true;
			this.htButtonNormalDelete.HTShowSelect = false;
			this.htButtonNormalDelete.HTShowText = true;
			this.htButtonNormalDelete.HTSysID = "";
			this.htButtonNormalDelete.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalDelete.HTTextDiffImage = 5;
			this.htButtonNormalDelete.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalDelete.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalDelete.Name = "htButtonNormalDelete";
			this.htButtonNormalDelete.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalDelete.TabIndex = 2;
			this.htButtonNormalDelete.Text = "删  除";
			// 
			// htPanel4
			// 
			this.htPanel4.AutoScroll = true;
			this.htPanel4.BackColor = System.Drawing.Color.Transparent;
			this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel4.HTBGAlpha = 0;
			this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel4.HTFrameWidth = 3;
			this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel4.HTShowFrame = false;
			this.htPanel4.Location = new System.Drawing.Point(961, 0);
			this.htPanel4.Name = "htPanel4";
			this.htPanel4.Size = new System.Drawing.Size(20, 37);
			this.htPanel4.TabIndex = 59;
			// 
			// htPanel14
			// 
			this.htPanel14.AutoScroll = true;
			this.htPanel14.BackColor = System.Drawing.Color.Transparent;
			this.htPanel14.Controls.Add(this.htButtonNormalJieDong);
			this.htPanel14.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel14.HTBGAlpha = 0;
			this.htPanel14.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel14.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel14.HTFrameWidth = 3;
			this.htPanel14.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel14.HTShowFrame = false;
			this.htPanel14.Location = new System.Drawing.Point(381, 0);
			this.htPanel14.Name = "htPanel14";
			this.htPanel14.Size = new System.Drawing.Size(90, 37);
			this.htPanel14.TabIndex = 69;
			// 
			// htButtonNormalJieDong
			// 
			this.htButtonNormalJieDong.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalJieDong.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalJieDong.HTAlphaMouse = 140;
			this.htButtonNormalJieDong.HTAlphaNormal = 180;
			this.htButtonNormalJieDong.HTAlphaSelect = 48;
			this.htButtonNormalJieDong.HTAlphaSelectMouse = 80;
			this.htButtonNormalJieDong.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalJieDong.HTColorMouse = System.Drawing.Color.FromArgb(0, 64, 0);
			this.htButtonNormalJieDong.HTColorNormal = System.Drawing.Color.FromArgb(0, 64, 0);
			this.htButtonNormalJieDong.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalJieDong.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalJieDong.HTImage = null;
			this.htButtonNormalJieDong.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalJieDong.HTShowFrame = true;
			this.htButtonNormalJieDong.HTShowImage = true;
			this.htButtonNormalJieDong.HTShowSelect = false;
			this.htButtonNormalJieDong.HTShowText = true;
			this.htButtonNormalJieDong.HTSysID = "";
			this.htButtonNormalJieDong.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalJieDong.HTTextDiffImage = 5;
			this.htButtonNormalJieDong.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalJieDong.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalJieDong.Name = "htButtonNormalJieDong";
			this.htButtonNormalJieDong.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalJieDong.TabIndex = 3;
			this.htButtonNormalJieDong.Text = "解 冻";
			// 
			// htPanel12
			// 
			this.htPanel12.AutoScroll = true;
			this.htPanel12.BackColor = System.Drawing.Color.Transparent;
			this.htPanel12.Controls.Add(this.htButtonNormalDongJie);
			this.htPanel12.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel12.HTBGAlpha = 0;
			this.htPanel12.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel12.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel12.HTFrameWidth = 3;
			this.htPanel12.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel12.HTShowFrame = false;
			this.htPanel12.Location = new System.Drawing.Point(471, 0);
			this.htPanel12.Name = "htPanel12";
			this.htPanel12.Size = new System.Drawing.Size(90, 37);
			this.htPanel12.TabIndex = 68;
			// 
			// htButtonNormalDongJie
			// 
			this.htButtonNormalDongJie.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalDongJie.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalDongJie.HTAlphaMouse = 140;
			this.htButtonNormalDongJie.HTAlphaNormal = 180;
			this.htButtonNormalDongJie.HTAlphaSelect = 48;
			this.htButtonNormalDongJie.HTAlphaSelectMouse = 80;
			this.htButtonNormalDongJie.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalDongJie.HTColorMouse = System.Drawing.Color.Maroon;
			this.htButtonNormalDongJie.HTColorNormal = System.Drawing.Color.Maroon;
			this.htButtonNormalDongJie.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalDongJie.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalDongJie.HTImage = null;
			this.htButtonNormalDongJie.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalDongJie.HTShowFrame = true;
			this.htButtonNormalDongJie.HTShowImage = true;
			this.htButtonNormalDongJie.HTShowSelect = false;
			this.htButtonNormalDongJie.HTShowText = true;
			this.htButtonNormalDongJie.HTSysID = "";
			this.htButtonNormalDongJie.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalDongJie.HTTextDiffImage = 5;
			this.htButtonNormalDongJie.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalDongJie.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalDongJie.Name = "htButtonNormalDongJie";
			this.htButtonNormalDongJie.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalDongJie.TabIndex = 3;
			this.htButtonNormalDongJie.Text = "冻 结";
			// 
			// htPanel13
			// 
			this.htPanel13.AutoScroll = true;
			this.htPanel13.BackColor = System.Drawing.Color.Transparent;
			this.htPanel13.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel13.HTBGAlpha = 0;
			this.htPanel13.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel13.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel13.HTFrameWidth = 3;
			this.htPanel13.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel13.HTShowFrame = false;
			this.htPanel13.Location = new System.Drawing.Point(561, 0);
			this.htPanel13.Name = "htPanel13";
			this.htPanel13.Size = new System.Drawing.Size(20, 37);
			this.htPanel13.TabIndex = 67;
			// 
			// htPanel11
			// 
			this.htPanel11.AutoScroll = true;
			this.htPanel11.BackColor = System.Drawing.Color.Transparent;
			this.htPanel11.Controls.Add(this.htButtonNormalFaKa);
			this.htPanel11.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel11.HTBGAlpha = 0;
			this.htPanel11.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel11.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel11.HTFrameWidth = 3;
			this.htPanel11.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel11.HTShowFrame = false;
			this.htPanel11.Location = new System.Drawing.Point(271, 0);
			this.htPanel11.Name = "htPanel11";
			this.htPanel11.Size = new System.Drawing.Size(90, 37);
			this.htPanel11.TabIndex = 66;
			// 
			// htButtonNormalFaKa
			// 
			this.htButtonNormalFaKa.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalFaKa.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalFaKa.HTAlphaMouse = 140;
			this.htButtonNormalFaKa.HTAlphaNormal = 180;
			this.htButtonNormalFaKa.HTAlphaSelect = 48;
			this.htButtonNormalFaKa.HTAlphaSelectMouse = 80;
			this.htButtonNormalFaKa.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalFaKa.HTColorMouse = System.Drawing.Color.Blue;
			this.htButtonNormalFaKa.HTColorNormal = System.Drawing.Color.Blue;
			this.htButtonNormalFaKa.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalFaKa.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalFaKa.HTImage = null;
			this.htButtonNormalFaKa.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalFaKa.HTShowFrame = true;
			this.htButtonNormalFaKa.HTShowImage = true;
			this.htButtonNormalFaKa.HTShowSelect = false;
			this.htButtonNormalFaKa.HTShowText = true;
			this.htButtonNormalFaKa.HTSysID = "";
			this.htButtonNormalFaKa.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
			this.htButtonNormalFaKa.HTTextDiffImage = 5;
			this.htButtonNormalFaKa.Location = new System.Drawing.Point(5, 6);
			this.htButtonNormalFaKa.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalFaKa.Name = "htButtonNormalFaKa";
			this.htButtonNormalFaKa.Size = new System.Drawing.Size(80, 27);
			this.htButtonNormalFaKa.TabIndex = 3;
			this.htButtonNormalFaKa.Text = "发 卡";
			// 
			// htPanel9
			// 
			this.htPanel9.AutoScroll = true;
			this.htPanel9.BackColor = System.Drawing.Color.Transparent;
			this.htPanel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.htPanel9.HTBGAlpha = 0;
			this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
			this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.htPanel9.HTFrameWidth = 3;
			this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
			this.htPanel9.HTShowFrame = false;
			this.htPanel9.Location = new System.Drawing.Point(361, 0);
			this.htPanel9.Name = "htPanel9";
			this.htPanel9.Size = new System.Drawing.Size(20, 37);
			this.htPanel9.TabIndex = 65;
			// 
			// HTFrmHREmp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.Name = "HTFrmHREmp";
			this.Size = new System.Drawing.Size(1111, 638);
			this.htPanelTop.ResumeLayout(false);
			this.htPanelTop.PerformLayout();
			this.htPanelMain.ResumeLayout(false);
			this.htPanel5.ResumeLayout(false);
			this.htPanelRpt01.ResumeLayout(false);
			this.htPanelRpt01.PerformLayout();
			this.htPanel1Page.ResumeLayout(false);
			this.htPanelPageLeft.ResumeLayout(false);
			this.htPanelPageLeft.PerformLayout();
			this.htPanelPageRight.ResumeLayout(false);
			this.htPanelPageRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
			this.htPanel10.ResumeLayout(false);
			this.htPanel7.ResumeLayout(false);
			this.htPanel6.ResumeLayout(false);
			this.htPanel1.ResumeLayout(false);
			this.htPanel14.ResumeLayout(false);
			this.htPanel12.ResumeLayout(false);
			this.htPanel11.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private MIROVIA.Controls.HTPanel htPanel5;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
		private MIROVIA.Controls.HTPanel htPanel2;
		private MIROVIA.Controls.HTPanel htPanelRpt01;
		private System.Windows.Forms.TextBox textBoxTextRemark;
		private System.Windows.Forms.Label label1;
		private MIROVIA.Controls.HTTextBox htTextBoxCardInfo;
		private MIROVIA.Controls.HTLabel htLabel7;
		private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
		private MIROVIA.Controls.HTLabel htLabel8;
		private MIROVIA.Controls.HTTextBox htTextBoxEmpInfo;
		private MIROVIA.Controls.HTLabel htLabel4;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
		/// <summary>
		/// The two pickers hold the shared start and end bounds used by every checked date filter
		/// in QueryData.
		/// </summary>
		private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
		private MIROVIA.Controls.HTLabel htLabel2;
		private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
		private MIROVIA.Controls.HTLabel htLabel1;
		private MIROVIA.Controls.HTPanel htPanel1Page;
		private MIROVIA.Controls.HTPanel htPanelPageLeft;
		private System.Windows.Forms.Label labelPageInfo;
		private MIROVIA.Controls.HTPanel htPanelPageRight;
		private MIROVIA.Controls.HTLinkLabel htLinkLabelGotoPage;
		/// <summary>
		/// The page box whose range QueryPage resets after each query, read by the Goto link and
		/// the Enter key.
		/// </summary>
		private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPageIndex;
		private MIROVIA.Controls.HTLinkLabel htLinkLabelLastPage;
		private MIROVIA.Controls.HTLinkLabel htLinkLabelNextPage;
		private MIROVIA.Controls.HTLinkLabel htLinkLabelPrevPage;
		private MIROVIA.Controls.HTLinkLabel htLinkLabelFirstPage;
		private MIROVIA.Controls.HTDataGridView htDataGridView1;
		private MIROVIA.Controls.HTPanel htPanel10;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalChgPWD;
		private MIROVIA.Controls.HTPanel htPanel8;
		private MIROVIA.Controls.HTPanel htPanel7;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalNew;
		private MIROVIA.Controls.HTPanel htPanel6;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalModify;
		private MIROVIA.Controls.HTPanel htPanel1;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalDelete;
		private MIROVIA.Controls.HTPanel htPanel4;
		private MIROVIA.Controls.HTPanel htPanel11;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalFaKa;
		private MIROVIA.Controls.HTPanel htPanel9;
		private MIROVIA.Controls.HTPanel htPanel14;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalJieDong;
		private MIROVIA.Controls.HTPanel htPanel12;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalDongJie;
		private MIROVIA.Controls.HTPanel htPanel13;
		private MIROVIA.Controls.HTCheckBox htCheckBoxModifyDay;
		private MIROVIA.Controls.HTCheckBox htCheckBoxStartDay;
		private MIROVIA.Controls.HTCheckBox htCheckBoxEndDay;
		private MIROVIA.Controls.HTCheckBox htCheckBoxCreateDay;
		/// <summary>
		/// The status combo whose first, blank entry means no status filter.
		/// </summary>
		private MIROVIA.Controls.HTComboBox htComboBoxEmpStatus;
		private MIROVIA.Controls.HTLabel htLabel6;
		private MIROVIA.Controls.HTTextBox htTextBoxEmpType;
		private MIROVIA.Controls.HTLabel htLabel3;
		private MIROVIA.Controls.HTTextBox htTextBoxOprt;
		private MIROVIA.Controls.HTLabel htLabel5;
		#endregion
    }
}
