/*
 * Shows stock in/out records one page at a time in a grid, with the filter values turned into
 * query and sort conditions for the BLL. The constructor runs InitWin and then OpenWin, which logs
 * the visit, applies permissions and loads the field lists. The Query button, and RefreshWin when
 * the window shows again, go through QueryData, which rebuilds _listQuery and _listSort, then
 * QueryPage, which counts rows and sizes the pager, and then ChgPage, which fetches one page and
 * calls FillData to rebind the grid. The paging links and the page box call ChgPage directly with
 * the same conditions. While the grid draws, CellFormatting blanks the inbound or outbound
 * columns, depending on the row's type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
   /// <summary>
   /// Query screen for stock movements, with filters on the left, one page of results in the grid
   /// and paging links below. Each query rebuilds its conditions from the controls and starts at
   /// page 1.
   /// </summary>
   public class HTFrmInvStorageInOutQuery : HTBaseWin03
   {
      #region 属性

      /// <summary>
      /// Filter panel docked on the left. It holds the date checkbox and pickers, the storage,
      /// goods, operator and remark boxes, and the Query button.
      /// </summary>
      private HTPanel htPanelRpt01;
      /// <summary>
      /// Singleton BLL used for the row count, for page fetches and for the query and sort field
      /// definitions.
      /// </summary>
      private BLLInvStorageInOut _MainBLL = BLLInvStorageInOut.GetInstance();      //主BLL
      private BLLMngLog _logBLL = BLLMngLog.GetInstance();                         //日志BLL
      /// <summary>
      /// Permission service, asked once in OpenWin whether the current operator may query and
      /// export.
      /// </summary>
      private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();                  //权限服务
      /// <summary>
      /// Holds only the rows of the page on screen. ChgPage replaces it on every page change, and
      /// FillData wraps it for the grid.
      /// </summary>
      List<InvStorageInOutInfo> _listModel;                                        //库存出入对象集合     
      /// <summary>
      /// Created in OpenWin, then cleared and refilled by QueryData. GetModelCount and GetModelList
      /// both read it, so it has to stay the same between a count and the page fetches that follow.
      /// </summary>
      List<HTQueryInfo> _listQuery;                                                //查询条件
      List<HTSortInfo> _listSort;                                                  //排序条件
      /// <summary>
      /// Field definitions loaded once in OpenWin. GetQueryField looks up condition keys here by
      /// name.
      /// </summary>
      List<HTQueryField> _listQueryField;                                          //查询字段
      List<HTSortField> _listSortField;                                            //排序字段
      /// <summary>
      /// Total from the count query, not from the rows currently held in the grid.
      /// </summary>
      int _nQueryTotal;                                                            //查询出来的实际行数
      /// <summary>
      /// Divided by in QueryPage, so the global page size must be above zero or the division
      /// throws.
      /// </summary>
      int _nPageSize;                                                              //分页后每页行数
      /// <summary>
      /// Ceiling of total divided by page size. 45 rows at 20 per page give 3 pages, and 0 rows
      /// give 0 pages.
      /// </summary>
      int _nPageCount;                                                             //总页数
      /// <summary>
      /// 1-based. It is 0 only when the query returns no rows.
      /// </summary>
      int _nPageIndex;                                                             //当前页索引      

      #endregion             

      #region 构造函数
      private System.ComponentModel.IContainer components;  
      private TextBox textBoxTextRemark;
      private Label label1;
      private HTCheckBox htCheckBoxModifyDay;
      private HTTextBox htTextBoxOprt;
      private HTLabel htLabel7;
      private HTTextBox htTextBoxGoodsInfo;
      private HTLabel htLabel8;
      private HTTextBox htTextBoxStorageInfo;
      private HTLabel htLabel4;
      private HTButtonNormal htButtonNormalQuery;
      private HTDateTimePicker htDateTimePickerEndDay;
      private HTLabel htLabel2;
      private HTDateTimePicker htDateTimePickerStartDay;
      private HTLabel htLabel1;
      private HTPanel htPanel1Page;
      private HTPanel htPanelPageLeft;
      private Label labelPageInfo;
      private HTPanel htPanelPageRight;
      private HTLinkLabel htLinkLabelGotoPage;
      private HTNumericUpDown htNumericUpDownPageIndex;
      private HTLinkLabel htLinkLabelLastPage;
      private HTLinkLabel htLinkLabelNextPage;
      private HTLinkLabel htLinkLabelPrevPage;
      private HTLinkLabel htLinkLabelFirstPage;
      private HTDataGridView htDataGridView1;
      private HTPanel htPanel5;
      private HTButtonNormal htButtonNormalExport;
      private HTPanel htPanel2;
      private HTLabel htLabel5;
      /// <summary>
      /// Handlers are attached before InitWin and OpenWin run. InitWin must come first, since it
      /// resets the paging controls and filter inputs that OpenWin's later queries depend on.
      /// </summary>
      public HTFrmInvStorageInOutQuery()
      {
         // Has to run before the handler lines below, because it creates the controls they attach
         // to.
         InitializeComponent();
         htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
         htButtonNormalExport.Click += new System.EventHandler(htButtonNormalExport_Click);
         // CellFormatting only changes displayed text. The blanking rules are in
         // htDataGridView1_CellFormatting.
         htDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);
         //初始化窗口
         InitWin();
         //打开窗口
         OpenWin();
      }
      #endregion

      #region 分页处理

      //初始化分页
      private void InitPage()
      {
         // These handlers are attached here, and InitPage runs only through InitWin in the
         // constructor. A second call would subscribe them twice and load each page twice per
         // click.
         htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
         htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
         htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
         htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
         htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
         htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);
         // The links stay disabled until the first query reaches ChgPage, which enables them from
         // the real page count.
         htLinkLabelFirstPage.Enabled = false;
         htLinkLabelPrevPage.Enabled = false;
         htLinkLabelNextPage.Enabled = false;
         htLinkLabelLastPage.Enabled = false;
         htLinkLabelGotoPage.Enabled = false;
         // Value is set to 1 before the range shrinks to 1..1, so it stays inside the range at
         // each step.
         htNumericUpDownPageIndex.Value = 1;
         htNumericUpDownPageIndex.Minimum = 1;
         htNumericUpDownPageIndex.Maximum = 1;
         // Cleared here, so the designer text in labelPageInfo never shows before the first query.
         labelPageInfo.Text = "";
      }

      //查询分页数据
      private void QueryPage()
      {
         // Counts all rows that match the current conditions. ChgPage later fetches just one page
         // of them.
         _nQueryTotal = _MainBLL.GetModelCount(_listQuery);
         // Page size comes from the global setting and is read again on every query.
         _nPageSize = HTGlobalInfo.gnPageSize;
         //得到总页数
         _nPageCount = _nQueryTotal / _nPageSize;
         // Adds a page for a partial remainder. With 45 rows and 20 per page, 45 / 20 is 2 and 45
         // % 20 is 5, so the count becomes 3; 40 rows stay at 2.
         if (_nQueryTotal % _nPageSize > 0)
         {
            _nPageCount++;
         }
         // Minimum is reset before Maximum, because an empty result can leave the range at 0..0.
         // Setting Minimum to 1 raises Maximum to 1 as well, and the next line then sets the real
         // upper bound.
         htNumericUpDownPageIndex.Minimum = 1;
         // When the count is 0, NumericUpDown lowers Minimum to match the smaller Maximum, so the
         // range becomes 0..0 until the next query.
         htNumericUpDownPageIndex.Maximum = _nPageCount;
         // Every new query starts on page 1. ChgPage fetches that page and fills the grid.
         ChgPage(1);
      }

      //设置当前页
      private void ChgPage(int nPageIndex)
      {
         // Callers may pass any number, such as the field moved one step by Prev or Next. The two
         // clamps below bring it into 1.._nPageCount.
         _nPageIndex = nPageIndex;
         if (_nPageIndex < 1)
         {
            _nPageIndex = 1;
         }
         // The upper clamp runs after the lower one, so with 0 pages the index ends at 0 rather
         // than 1. That 0 is what the label shows and what GetModelList receives.
         if (_nPageIndex > _nPageCount) 
         {
            _nPageIndex = _nPageCount;
         }
         // Every link is disabled first and then re-enabled from the new state, so none keeps the
         // state of the previous page. On page 1 of 3, Next and Last are on while First and Prev
         // are off.
         htLinkLabelGotoPage.Enabled = false;
         htLinkLabelFirstPage.Enabled = false;
         htLinkLabelPrevPage.Enabled = false;
         htLinkLabelNextPage.Enabled = false;
         htLinkLabelLastPage.Enabled = false;
         // Goto is enabled whenever at least one page exists, even when that is the only one.
         if (_nPageCount > 0)
         {
            htLinkLabelGotoPage.Enabled = true;
         }
         if (_nPageIndex > 1) 
         {
            htLinkLabelFirstPage.Enabled = true;
            htLinkLabelPrevPage.Enabled = true;
         }
         // On page 3 of 3, First and Prev are on because 3 > 1, while Next and Last stay off
         // because 3 is not above 3.
         if (_nPageCount > _nPageIndex)
         {
            htLinkLabelNextPage.Enabled = true;
            htLinkLabelLastPage.Enabled = true;
         }
         // With 45 rows on page 2 of 3, this reads " 总行数：45      页数：2 / 3".
         labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();
         // Only the rows of the current page are fetched. The total comes from a separate count
         // over the same _listQuery, so the conditions must not change between the two calls.
         _listModel = _MainBLL.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
         // Rebinds the grid to the new _listModel and sets up the columns again for this page.
         FillData();
      }

      //读取首页数据
      private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         _nPageIndex = 1;
         ChgPage(_nPageIndex);
      }

      //读取上一页数据
      private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Prev and Next step the field directly and rely on ChgPage to clamp it back into range.
         _nPageIndex--;
         ChgPage(_nPageIndex);
      }

      //读取下一页数据
      private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Next is disabled on the last page. If it still fires, ChgPage clamps the index back
         // down to _nPageCount.
         _nPageIndex++;
         ChgPage(_nPageIndex);
      }

      //读取尾页数据
      private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Jumps to the last page counted by the latest query.
         _nPageIndex = _nPageCount;
         ChgPage(_nPageIndex);
      }

      //跳转页
      private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Value stays within the Minimum and Maximum that QueryPage set, so the page asked for
         // lies in 1.._nPageCount, or is 0 after an empty result.
         int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
         // Reloading is skipped when the target is the page already shown.
         if (nPageIndex == _nPageIndex)
         {
            return;
         }
         ChgPage(nPageIndex);
      }

      //文本框回车跳转页
      private void htNumericUpDownPageIndex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
         // Acts only on Enter. The reload is skipped while the control's value still equals
         // the current page.
         if (e.KeyCode != System.Windows.Forms.Keys.Enter)
         {
            return;
         }
         // Same path as the Goto link: the decimal value is converted to int and handed to
         // ChgPage, which clamps and loads it.
         int nPageIndex = Convert.ToInt32(htNumericUpDownPageIndex.Value);
         if (nPageIndex == _nPageIndex)
         {
            return;
         }
         ChgPage(nPageIndex);
      }
      #endregion

      #region 初始化窗口
      //初始化窗口
      private void InitWin()
      {
         // InitPage runs first, so the paging handlers are attached and every link is disabled
         // before any filter value is set.
         InitPage();
         htCheckBoxModifyDay.Checked = false;
         // The default range covers today only. The dates are ignored until the checkbox is
         // ticked, since QueryData adds them only then.
         htDateTimePickerStartDay.Value = DateTime.Now.Date;
         // One second before tomorrow's midnight, which is 23:59:59 today.
         htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
         htTextBoxStorageInfo.Text = "";
         htTextBoxGoodsInfo.Text = "";
         htTextBoxOprt.Text = "";
         textBoxTextRemark.Text = "";
      }

      //打开窗口
      private void OpenWin()
      {         
         // Fixed description written to the log each time the screen opens.
         string strOprtDesc = "进入窗口 ★库存出入";
         // Opening the screen is logged before the permission checks, whether or not the operator
         // may query or export.
         _logBLL.Add(strOprtDesc, HTLogType.HTLogType30, "");
         // Without the matching permission, the button is disabled for the life of the window.
         if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInOutQuery_Query"))
         {
            htButtonNormalQuery.Enabled = false;
         }
         if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageInOutQuery_Export"))
         {
            htButtonNormalExport.Enabled = false;
         }         
         // The lists are created here, after InitWin, so QueryData can only run once OpenWin has
         // finished.
         _listQuery = new List<HTQueryInfo>();
         _listSort = new List<HTSortInfo>();
         // The field lists are loaded once per window. Every key that QueryData or GetSortField
         // uses must be in them.
         _listQueryField = _MainBLL.GetQueryField();
         _listSortField = _MainBLL.GetSortField();
      }

      //查询字段
      private HTQueryField GetQueryField(string strKey)
      {
         // Keys are compared case-insensitively. First throws InvalidOperationException when no
         // field has the key, so every key used in QueryData must exist in the list from
         // GetQueryField.
         return _listQueryField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
      }

      //排序字段
      private HTSortField GetSortField(string strKey)
      {
         // Same rule for sort keys: a key missing from GetSortField's list throws here.
         return _listSortField.Where(a => a.Key.ToUpper() == strKey.ToUpper()).First();
      }
      #endregion

      #region 查询方法
      private void QueryData()
      {
         WriteMsg("", false);
         // Both lists are rebuilt from the controls on every query, so no condition carries over
         // from the previous one.
         _listQuery.Clear();
         _listSort.Clear();
         // One variable is reused for each condition, and each block below assigns it before
         // adding its entry.
         HTQueryField queryField = null;
         HTSortField sortField = null;
         // The two date conditions use GreaterEqual and LessEqual, so both the start day and the
         // end day are included.
         if (htCheckBoxModifyDay.Checked == true)
         {
            queryField = GetQueryField("InOutTime");
            // Only the date part of each picker is sent ("yyyy-MM-dd"), so the 23:59:59 end time
            // set in InitWin never reaches the query.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, false, queryField, HTQueryOperator.HTGreaterEqual,
               htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));

            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, false, queryField, HTQueryOperator.HTLessEqual,
               htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
         }
         // The text is trimmed before the length check, so a box holding only spaces adds no
         // condition.
         if (htTextBoxStorageInfo.Text.Trim().Length > 0)
         {
            queryField = GetQueryField("StorageName");
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, false, queryField, HTQueryOperator.HTLikeBoth,
               htTextBoxStorageInfo.Text.Trim(), false));
         }
         if (htTextBoxGoodsInfo.Text.Trim().Length > 0)
         {
            queryField = GetQueryField("GoodsNo");
            // The goods text is matched against four fields joined by OR. Only the first of them
            // passes true as the second argument, and only the last passes true as the final
            // argument. Keep that pairing on the first and last entries if a field is added to or
            // removed from the group.
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, true, queryField, HTQueryOperator.HTLikeBoth,
               htTextBoxGoodsInfo.Text.Trim(), false));
            queryField = GetQueryField("GoodsName");
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTOR, false, queryField, HTQueryOperator.HTLikeBoth,
               htTextBoxGoodsInfo.Text.Trim(), false));
            queryField = GetQueryField("SpellCode");
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTOR, false, queryField, HTQueryOperator.HTLikeBoth,
               htTextBoxGoodsInfo.Text.Trim(), false));
            queryField = GetQueryField("ScanCode");
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTOR, false, queryField, HTQueryOperator.HTLikeBoth,
               htTextBoxGoodsInfo.Text.Trim(), true));
         }
         // The operator box matches against ModifyBy with the same match on both sides as the
         // other text filters.
         if (htTextBoxOprt.Text.Trim().Length > 0)
         {
            queryField = GetQueryField("ModifyBy");
             _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, false, queryField, HTQueryOperator.HTLikeBoth,
                     htTextBoxOprt.Text, false));
         }
         // Trim() != "" acts the same as the Length > 0 checks above: blank or whitespace-only
         // remarks are skipped.
         if (textBoxTextRemark.Text.Trim() != "")
         {
            queryField = GetQueryField("Remark");
            _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.HTANDB, false, queryField,
              HTQueryOperator.HTLikeBoth, textBoxTextRemark.Text.Trim(), false));
         }
         // Results are always sorted by InOutTime, newest first, and no other sort key is added.
         sortField = GetSortField("InOutTime");
         _listSort.Add(new HTSortInfo(sortField, HTQuerySortType.HTDESC));
         // QueryPage counts rows with the conditions just built and then loads page 1.
         QueryPage();
      }

      //填充到表格中
      private void FillData()
      {
         // The whole rebind and column setup runs between BeginInit and EndInit.
         htDataGridView1.BeginInit();
         List<InvStorageInOutInfo> listInvStorageInOutInfo = new List<InvStorageInOutInfo>();
         BindingCollection<InvStorageInOutInfo> stockCollection = new BindingCollection<InvStorageInOutInfo>(listInvStorageInOutInfo);
         htDataGridView1.DataSource = stockCollection;
         BindingCollection<InvStorageInOutInfo> instCollection = new BindingCollection<InvStorageInOutInfo>(_listModel);
         // The grid ends up bound to a BindingCollection over _listModel. CellFormatting casts
         // DataSource to that type, and PointToDataGrid moves the position through it.
         htDataGridView1.DataSource = instCollection;
         htDataGridView1.AutoGenerateColumns = false;
         htDataGridView1.AllowUserToAddRows = false;
         htDataGridView1.AllowUserToDeleteRows = false;
         htDataGridView1.AllowUserToOrderColumns = true;
         htDataGridView1.AllowUserToResizeColumns = true;
         htDataGridView1.AllowUserToResizeRows = false;
         htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
         htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
         htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
         htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
         htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
         htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
         htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         htDataGridView1.MultiSelect = false;
         // The header is fixed at 28 pixels, but with EnableResizing above the user can still drag
         // it.
         htDataGridView1.ColumnHeadersHeight = 28;
         // SysID serves as the marker. All columns are hidden only while SysID is still visible,
         // which holds for freshly generated columns because new columns are visible by default.
         if (htDataGridView1.Columns["SysID"].Visible == true)
         {
            foreach (System.Windows.Forms.DataGridViewColumn clmX in htDataGridView1.Columns)
            {
               clmX.Visible = false;
            }
         }
         //显示的值          
         DataGridViewColumn col = htDataGridView1.Columns["StorageName"];
         // Each name looked up below must be a column of the grid. The Columns indexer returns
         // null for an unknown name, and the next property access then throws
         // NullReferenceException.
         col.HeaderText = "仓库";
         col.Width = 120;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["GoodsNoName"];
         col.HeaderText = "商品";
         col.Width = 150;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["InOutTime"];
         col.HeaderText = "出入库时间";
         col.Width = 150;
         col.ReadOnly = true;
         // Date columns use a 24-hour clock with seconds, so an afternoon entry reads 15:04:05,
         // not 3:04.
         col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col = htDataGridView1.Columns["InOutTypeName"];
         col.HeaderText = "类型";
         col.Width = 100;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["RecordNo"];
         col.HeaderText = "单据号";
         col.Width = 120;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         // The In, Out, Before, After, Cost and Sell columns below share one pattern: read-only,
         // right-aligned, with four decimals for quantities and prices and two for money.
         col = htDataGridView1.Columns["InValue"];
         col.HeaderText = "入库数量";
         col.Width = 90;
         col.ReadOnly = true;
         // Quantities and prices show four decimals and money shows two. A value of 12.5 appears
         // as "12.5000" here and as "12.50" in a money column.
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["InPrice"];
         col.HeaderText = "入库价格";
         col.Width = 90;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["InMoney"];
         col.HeaderText = "入库金额";
         col.Width = 90;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["OutValue"];
         col.HeaderText = "出库数量";
         col.Width = 90;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["OutPrice"];
         col.HeaderText = "出库价格";
         col.Width = 90;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["OutMoney"];
         col.HeaderText = "出库金额";
         col.Width = 90;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["ValueBefore"];
         col.HeaderText = "操作前数量";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["PriceBefore"];
         col.HeaderText = "操作前价格";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["MoneyBefore"];
         col.HeaderText = "操作前金额";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["InOutNumBefore"];
         col.HeaderText = "操作前次数";
         col.Width = 100;
         col.ReadOnly = true;
         // The count columns use the format "0" with no decimals and are centred instead of
         // right-aligned.
         col.DefaultCellStyle.Format = "0";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col = htDataGridView1.Columns["CostPrice"];
         col.HeaderText = "成本价格";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["CostMoney"];
         col.HeaderText = "成本金额";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["SellPrice"];
         col.HeaderText = "销售价格";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["SellMoney"];
         col.HeaderText = "销售金额";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["ValueAfter"];
         col.HeaderText = "操作后数量";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["PriceAfter"];
         col.HeaderText = "操作后价格";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.0000";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["MoneyAfter"];
         col.HeaderText = "操作后金额";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0.00";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
         col = htDataGridView1.Columns["InOutNumAfter"];
         col.HeaderText = "操作后次数";
         col.Width = 100;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "0";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         // Computer and ComputerIP are plain left-aligned text columns, read-only like the rest.
         col = htDataGridView1.Columns["Computer"];
         col.HeaderText = "计算机";
         col.Width = 120;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["ComputerIP"];
         col.HeaderText = "IP地址";
         col.Width = 120;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["CreateBy"];
         col.HeaderText = "创建人";
         col.Width = 140;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["CreateDay"];
         col.HeaderText = "创建时间";
         col.Width = 150;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col = htDataGridView1.Columns["ModifyBy"];
         col.HeaderText = "修改人";
         col.Width = 140;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col = htDataGridView1.Columns["ModifyDay"];
         col.HeaderText = "修改时间";
         col.Width = 150;
         col.ReadOnly = true;
         col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         // Widest column. WrapMode is True, but AutoSizeRowsMode is None, so long remarks wrap
         // inside the fixed row height instead of making the row taller.
         col = htDataGridView1.Columns["Remark"];
         col.HeaderText = "备注";
         col.Width = 300;
         col.ReadOnly = true;
         col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
         col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

         //调整DataGrid列顺序
         List<string> listColName = new List<string>();
         // Display order follows this list, with each name's position becoming its DisplayIndex
         // from 0. It differs from the configuration order above; for example, the After columns
         // come before CostPrice.
         listColName.Add("StorageName");
         listColName.Add("GoodsNoName");
         listColName.Add("InOutTime");
         listColName.Add("InOutTypeName");
         listColName.Add("RecordNo");
         listColName.Add("InValue");
         listColName.Add("InPrice");
         listColName.Add("InMoney");
         listColName.Add("OutValue");
         listColName.Add("OutPrice");
         listColName.Add("OutMoney");
         listColName.Add("ValueBefore");
         listColName.Add("PriceBefore");
         listColName.Add("MoneyBefore");
         listColName.Add("InOutNumBefore");
         listColName.Add("ValueAfter");
         listColName.Add("PriceAfter");
         listColName.Add("MoneyAfter");
         listColName.Add("InOutNumAfter");
         listColName.Add("CostPrice");
         listColName.Add("CostMoney");
         listColName.Add("SellPrice");
         listColName.Add("SellMoney");
         listColName.Add("Computer");
         listColName.Add("ComputerIP");
         listColName.Add("CreateBy");
         listColName.Add("CreateDay");
         listColName.Add("ModifyBy");
         listColName.Add("ModifyDay");
         listColName.Add("Remark");
         // The 30 names in the list receive indices 0 to 29, so StorageName is first and Remark
         // last.
         int nDisplayIndex = 0;
         foreach (string strColName in listColName)
         {
            PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, nDisplayIndex);
            nDisplayIndex++;
         }
         // Closes the BeginInit at the top of FillData, once binding, styling and reordering are
         // done.
         htDataGridView1.EndInit();
      }
      #endregion

      #region 导出
      private void ExportData()
      {
         // Export is called on the grid control itself, and no new query runs first.
         this.htDataGridView1.Export();
      }
      #endregion

      #region 窗口重新显示刷新
      public override void RefreshWin()
      {
         // Each time the window is shown again, the data is queried afresh with the current filter
         // controls and the selected row is restored where possible.
         base.RefreshWin();
         // Called with no argument, so RefreshData remembers the SysID of the selected row, if
         // there is one.
         RefreshData();
      }

      //刷新
      private void RefreshData(string strDataGridValue = "")
      {
         // Stays empty when no SysID is given and no row is selected.
         string strIndexValue = "";
         //确定表格定位位置
         if (strDataGridValue != "")
         {
            strIndexValue = strDataGridValue;
         }
         else
         {
            // Without a given SysID, the SysID of the selected row is kept so the same record can
            // be selected again after the query.
            if (htDataGridView1.CurrentRow != null)
            {
               strIndexValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }
         }
         // QueryData always reloads page 1, so the remembered row is found again only if it lands
         // on that page. Otherwise the position is left where the new binding puts it.
         QueryData();
         // Runs after QueryData, so it searches the newly bound rows of page 1.
         PointToDataGrid(strIndexValue);
      }

      //确定光标定位
      private void PointToDataGrid(string strSysID)
      {
         // Scans the rows of the current page in order and stops at the first row whose SysID text
         // equals the one given.
         int nRows = htDataGridView1.Rows.Count;
         for (int i = 0; i < nRows; i++)
         {
            if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
            {
               //表格光标定位
               this.BindingContext[htDataGridView1.DataSource].Position = i;
               break;
            }
         }
      }
      #endregion 

      #region 按钮处理事件
      private void htButtonNormalQuery_Click(object sender, EventArgs e)
      {
         // Reruns the whole query from the filter controls, which also moves the view back to page
         // 1.
         QueryData();
      }

      private void htButtonNormalExport_Click(object sender, EventArgs e)
      {
         ExportData();
      }
      #endregion

      #region DataGridView单元格事件
      /// <summary>
      /// Decides for each cell from the column's DataPropertyName and the bound row's InOutType.
      /// HTEnumInfo.IsInvStorageIn sorts rows into inbound and non-inbound.
      /// </summary>
      private void htDataGridView1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
      {
         // Any exception here, from the cast or from the row lookup, is dropped, and the cell
         // keeps the value it was given.
         try
         {
            //当前列
            string strColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            //当前行数据
            InvStorageInOutInfo invStorageInOutInfo = ((BindingCollection<InvStorageInOutInfo>)htDataGridView1.DataSource)[e.RowIndex];

            // Cost columns are grouped with the inbound ones. For a row that is not inbound, the
            // In and Cost cells are blanked; for an inbound row, the Out cells are blanked.
            // Setting e.Value changes only the displayed text, and the bound values stay as they
            // are.
            if (strColName == "InValue".ToUpper() || strColName == "InPrice".ToUpper() || strColName == "InMoney".ToUpper() || strColName == "CostPrice".ToUpper() ||
               strColName == "CostMoney".ToUpper())
            {
               // For a non-inbound row, InValue, InPrice, InMoney, CostPrice and CostMoney show
               // empty, while its Out columns keep their numbers.
               if (!HTEnumInfo.IsInvStorageIn(invStorageInOutInfo.InOutType))
               {
                  e.Value = "";
               }
            }
            else if (strColName == "OutValue".ToUpper() || strColName == "OutPrice".ToUpper() || strColName == "OutMoney".ToUpper())
            {
               if (HTEnumInfo.IsInvStorageIn(invStorageInOutInfo.InOutType))
               {
                  e.Value = "";
               }
            }
         }
         catch
         {
         }
      }
      #endregion

      #region Windows 窗体设计器生成的代码

      /// <summary>
      /// 清理所有正在使用的资源。
      /// </summary>
      /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
      protected override void Dispose(bool disposing)
      {
         // The designer container is disposed only on explicit disposal and only when it was
         // created. The base class then disposes its own resources.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// 设计器支持所需的方法 - 不要
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
         this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
         this.htLabel5 = new MIROVIA.Controls.HTLabel();
         this.textBoxTextRemark = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.htCheckBoxModifyDay = new MIROVIA.Controls.HTCheckBox();
         this.htTextBoxOprt = new MIROVIA.Controls.HTTextBox();
         this.htLabel7 = new MIROVIA.Controls.HTLabel();
         this.htTextBoxGoodsInfo = new MIROVIA.Controls.HTTextBox();
         this.htLabel8 = new MIROVIA.Controls.HTLabel();
         this.htTextBoxStorageInfo = new MIROVIA.Controls.HTTextBox();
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
         this.htPanel5 = new MIROVIA.Controls.HTPanel();
         this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
         this.htPanel2 = new MIROVIA.Controls.HTPanel();
         this.htPanelTop.SuspendLayout();
         this.htPanelMain.SuspendLayout();
         this.htPanelRpt01.SuspendLayout();
         this.htPanel1Page.SuspendLayout();
         this.htPanelPageLeft.SuspendLayout();
         this.htPanelPageRight.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPageIndex)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
         this.htPanel5.SuspendLayout();
         this.SuspendLayout();
         // htPanelTop
         this.htPanelTop.Controls.Add(this.htPanel5);
         this.htPanelTop.Controls.Add(this.htPanel2);
         this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
         this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
         // htPanelMain
         this.htPanelMain.Controls.Add(this.htDataGridView1);
         this.htPanelMain.Controls.Add(this.htPanel1Page);
         this.htPanelMain.Controls.Add(this.htPanelRpt01);
         this.htPanelMain.Size = new System.Drawing.Size(900, 538);
         // htPanelRpt01
         this.htPanelRpt01.AutoScroll = true;
         this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
         this.htPanelRpt01.Controls.Add(this.htLabel5);
         this.htPanelRpt01.Controls.Add(this.textBoxTextRemark);
         this.htPanelRpt01.Controls.Add(this.label1);
         this.htPanelRpt01.Controls.Add(this.htCheckBoxModifyDay);
         this.htPanelRpt01.Controls.Add(this.htTextBoxOprt);
         this.htPanelRpt01.Controls.Add(this.htLabel7);
         this.htPanelRpt01.Controls.Add(this.htTextBoxGoodsInfo);
         this.htPanelRpt01.Controls.Add(this.htLabel8);
         this.htPanelRpt01.Controls.Add(this.htTextBoxStorageInfo);
         this.htPanelRpt01.Controls.Add(this.htLabel4);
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
         this.htPanelRpt01.Size = new System.Drawing.Size(246, 538);
         this.htPanelRpt01.TabIndex = 7;
         // htLabel5
         this.htLabel5.BackColor = System.Drawing.Color.Black;
         this.htLabel5.Dock = System.Windows.Forms.DockStyle.Right;
         this.htLabel5.Location = new System.Drawing.Point(245, 0);
         this.htLabel5.Name = "htLabel5";
         this.htLabel5.Size = new System.Drawing.Size(1, 538);
         this.htLabel5.TabIndex = 105;
         // textBoxTextRemark
         this.textBoxTextRemark.Location = new System.Drawing.Point(20, 421);
         this.textBoxTextRemark.Multiline = true;
         this.textBoxTextRemark.Name = "textBoxTextRemark";
         this.textBoxTextRemark.Size = new System.Drawing.Size(192, 63);
         this.textBoxTextRemark.TabIndex = 102;
         // label1
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(18, 391);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(29, 12);
         this.label1.TabIndex = 103;
         this.label1.Text = "备注";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // htCheckBoxModifyDay
         this.htCheckBoxModifyDay.AutoSize = true;
         this.htCheckBoxModifyDay.Location = new System.Drawing.Point(20, 85);
         this.htCheckBoxModifyDay.Name = "htCheckBoxModifyDay";
         this.htCheckBoxModifyDay.Size = new System.Drawing.Size(72, 16);
         this.htCheckBoxModifyDay.TabIndex = 101;
         this.htCheckBoxModifyDay.Text = "操作时间";
         this.htCheckBoxModifyDay.UseVisualStyleBackColor = true;
         // htTextBoxOprt
         this.htTextBoxOprt.Location = new System.Drawing.Point(20, 343);
         this.htTextBoxOprt.Name = "htTextBoxOprt";
         this.htTextBoxOprt.Size = new System.Drawing.Size(192, 21);
         this.htTextBoxOprt.TabIndex = 95;
         // htLabel7
         this.htLabel7.AutoSize = true;
         this.htLabel7.Location = new System.Drawing.Point(18, 318);
         this.htLabel7.Name = "htLabel7";
         this.htLabel7.Size = new System.Drawing.Size(41, 12);
         this.htLabel7.TabIndex = 96;
         this.htLabel7.Text = "操作员";
         // htTextBoxGoodsInfo
         this.htTextBoxGoodsInfo.Location = new System.Drawing.Point(20, 281);
         this.htTextBoxGoodsInfo.Name = "htTextBoxGoodsInfo";
         this.htTextBoxGoodsInfo.Size = new System.Drawing.Size(192, 21);
         this.htTextBoxGoodsInfo.TabIndex = 3;
         // htLabel8
         this.htLabel8.AutoSize = true;
         this.htLabel8.Location = new System.Drawing.Point(18, 256);
         this.htLabel8.Name = "htLabel8";
         this.htLabel8.Size = new System.Drawing.Size(125, 12);
         this.htLabel8.TabIndex = 89;
         this.htLabel8.Text = "商品编号、名称、条码";
         // htTextBoxStorageInfo
         this.htTextBoxStorageInfo.Location = new System.Drawing.Point(20, 219);
         this.htTextBoxStorageInfo.Name = "htTextBoxStorageInfo";
         this.htTextBoxStorageInfo.Size = new System.Drawing.Size(192, 21);
         this.htTextBoxStorageInfo.TabIndex = 2;
         // htLabel4
         this.htLabel4.AutoSize = true;
         this.htLabel4.Location = new System.Drawing.Point(18, 194);
         this.htLabel4.Name = "htLabel4";
         this.htLabel4.Size = new System.Drawing.Size(53, 12);
         this.htLabel4.TabIndex = 87;
         this.htLabel4.Text = "仓库名称";
         // htButtonNormalQuery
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
         this.htButtonNormalQuery.Location = new System.Drawing.Point(20, 27);
         this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
         this.htButtonNormalQuery.Name = "htButtonNormalQuery";
         this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
         this.htButtonNormalQuery.TabIndex = 4;
         this.htButtonNormalQuery.TabStop = false;
         this.htButtonNormalQuery.Text = "查询指定条件";
         // htDateTimePickerEndDay
         this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
         this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.htDateTimePickerEndDay.Location = new System.Drawing.Point(77, 145);
         this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
         this.htDateTimePickerEndDay.Size = new System.Drawing.Size(137, 21);
         this.htDateTimePickerEndDay.TabIndex = 1;
         // htLabel2
         this.htLabel2.AutoSize = true;
         this.htLabel2.Location = new System.Drawing.Point(18, 149);
         this.htLabel2.Name = "htLabel2";
         this.htLabel2.Size = new System.Drawing.Size(53, 12);
         this.htLabel2.TabIndex = 2;
         this.htLabel2.Text = "截止日期";
         // htDateTimePickerStartDay
         this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
         this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.htDateTimePickerStartDay.Location = new System.Drawing.Point(77, 113);
         this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
         this.htDateTimePickerStartDay.Size = new System.Drawing.Size(137, 21);
         this.htDateTimePickerStartDay.TabIndex = 0;
         // htLabel1
         this.htLabel1.AutoSize = true;
         this.htLabel1.Location = new System.Drawing.Point(18, 117);
         this.htLabel1.Name = "htLabel1";
         this.htLabel1.Size = new System.Drawing.Size(53, 12);
         this.htLabel1.TabIndex = 0;
         this.htLabel1.Text = "起始日期";
         // htPanel1Page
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
         this.htPanel1Page.Location = new System.Drawing.Point(246, 500);
         this.htPanel1Page.Name = "htPanel1Page";
         this.htPanel1Page.Size = new System.Drawing.Size(654, 38);
         this.htPanel1Page.TabIndex = 8;
         // htPanelPageLeft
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
         // labelPageInfo
         this.labelPageInfo.AutoSize = true;
         this.labelPageInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
         this.labelPageInfo.Location = new System.Drawing.Point(23, 14);
         this.labelPageInfo.Name = "labelPageInfo";
         this.labelPageInfo.Size = new System.Drawing.Size(47, 12);
         this.labelPageInfo.TabIndex = 88;
         this.labelPageInfo.Text = "1 / 100";
         this.labelPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // htPanelPageRight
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
         // htLinkLabelGotoPage
         this.htLinkLabelGotoPage.AutoSize = true;
         this.htLinkLabelGotoPage.Location = new System.Drawing.Point(260, 14);
         this.htLinkLabelGotoPage.Name = "htLinkLabelGotoPage";
         this.htLinkLabelGotoPage.Size = new System.Drawing.Size(29, 12);
         this.htLinkLabelGotoPage.TabIndex = 5;
         this.htLinkLabelGotoPage.TabStop = true;
         this.htLinkLabelGotoPage.Text = "跳转";
         // htNumericUpDownPageIndex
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
         // htLinkLabelLastPage
         this.htLinkLabelLastPage.AutoSize = true;
         this.htLinkLabelLastPage.Location = new System.Drawing.Point(158, 14);
         this.htLinkLabelLastPage.Name = "htLinkLabelLastPage";
         this.htLinkLabelLastPage.Size = new System.Drawing.Size(29, 12);
         this.htLinkLabelLastPage.TabIndex = 3;
         this.htLinkLabelLastPage.TabStop = true;
         this.htLinkLabelLastPage.Text = "末页";
         // htLinkLabelNextPage
         this.htLinkLabelNextPage.AutoSize = true;
         this.htLinkLabelNextPage.Location = new System.Drawing.Point(111, 14);
         this.htLinkLabelNextPage.Name = "htLinkLabelNextPage";
         this.htLinkLabelNextPage.Size = new System.Drawing.Size(41, 12);
         this.htLinkLabelNextPage.TabIndex = 2;
         this.htLinkLabelNextPage.TabStop = true;
         this.htLinkLabelNextPage.Text = "下一页";
         // htLinkLabelPrevPage
         this.htLinkLabelPrevPage.AutoSize = true;
         this.htLinkLabelPrevPage.Location = new System.Drawing.Point(64, 14);
         this.htLinkLabelPrevPage.Name = "htLinkLabelPrevPage";
         this.htLinkLabelPrevPage.Size = new System.Drawing.Size(41, 12);
         this.htLinkLabelPrevPage.TabIndex = 1;
         this.htLinkLabelPrevPage.TabStop = true;
         this.htLinkLabelPrevPage.Text = "上一页";
         // htLinkLabelFirstPage
         this.htLinkLabelFirstPage.AutoSize = true;
         this.htLinkLabelFirstPage.Location = new System.Drawing.Point(29, 14);
         this.htLinkLabelFirstPage.Name = "htLinkLabelFirstPage";
         this.htLinkLabelFirstPage.Size = new System.Drawing.Size(29, 12);
         this.htLinkLabelFirstPage.TabIndex = 0;
         this.htLinkLabelFirstPage.TabStop = true;
         this.htLinkLabelFirstPage.Text = "首页";
         // htDataGridView1
         this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
         this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
         this.htDataGridView1.Location = new System.Drawing.Point(246, 0);
         this.htDataGridView1.Name = "htDataGridView1";
         this.htDataGridView1.RowTemplate.Height = 23;
         this.htDataGridView1.Size = new System.Drawing.Size(654, 500);
         this.htDataGridView1.TabIndex = 9;
         // htPanel5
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
         this.htPanel5.TabIndex = 60;
         // htButtonNormalExport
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
         this.htButtonNormalExport.Location = new System.Drawing.Point(5, 6);
         this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
         this.htButtonNormalExport.Name = "htButtonNormalExport";
         this.htButtonNormalExport.Size = new System.Drawing.Size(80, 27);
         this.htButtonNormalExport.TabIndex = 2;
         this.htButtonNormalExport.Text = "导  出";
         // htPanel2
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
         this.htPanel2.TabIndex = 59;
         // HTFrmInvStorageInOutQuery
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.Name = "HTFrmInvStorageInOutQuery";
         this.Size = new System.Drawing.Size(900, 576);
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
         this.htPanel5.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
   }
}
