/*
 * The form turns the filter inputs on the left into a condition list, asks the business object for
 * the number of matching TRTrainerInOutInfo records and for one page of them sorted newest first,
 * and binds that page to the grid. QueryData builds _listQuery and _listSort, QueryPage derives
 * the page count, and ChgPage clamps the index, sets the pager links, fetches the page and calls
 * FillData. The pager handlers reach the grid only through ChgPage. The page fields and the two
 * condition lists are shared state, so paging reuses the filters of the last query. Adding goes
 * through a modal dialog whose result is appended to the current page in memory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;

using MIROVIA.Controls;

using MIROVIA.Service;

using MIROVIA.Fun;

using MIROVIA.Global;


namespace MIROVIA.Win
{
    public partial class HTFrmTRTrainerInOut : MIROVIA.Controls.HTBaseWin03
    {
        #region 变量


        /// <summary>
        /// Number of rows matching the current filters; QueryPage sets it and ChgPage shows it in
        /// the pager label.
        /// </summary>
        int _nQueryTotal;

        /// <summary>
        /// Rows per page, copied from HTGlobalInfo.gnPageSize on every query.
        /// </summary>
        int _nPageSize;

        /// <summary>
        /// Number of pages for the current filters; it is zero when the query matches nothing.
        /// </summary>
        int _nPageCount;

        /// <summary>
        /// Current 1-based page. ChgPage clamps it to the range 1 to _nPageCount, which leaves it
        /// at 0 when there are no pages.
        /// </summary>
        int _nPageIndex;

        /// <summary>
        /// 模型数据链表
        /// </summary>
        List<MIROVIA.Model.TRTrainerInOutInfo> _listModel = new List<TRTrainerInOutInfo>();

        /// <summary>
        /// 模型业务对象
        /// </summary>
        MIROVIA.BLL.BLLTRTrainerInOut _BLLModel = MIROVIA.BLL.BLLTRTrainerInOut.GetInstance();

        /// <summary>
        /// 模型数据链表
        /// </summary>
        List<MIROVIA.Model.HREmpInfo> _listTrainer = new List<MIROVIA.Model.HREmpInfo>();

        /// <summary>
        /// 模型业务对象
        /// </summary>
        MIROVIA.BLL.BLLHREmp _BLLHREmp = MIROVIA.BLL.BLLHREmp.GetInstance();

        /// <summary>
        /// 日志业务对象
        /// </summary>
        MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();

        /// <summary>
        /// 操作员服务对象
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 查询条件链表
        /// </summary>
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

        /// <summary>
        /// 排序条件链表
        /// </summary>
        List<HTSortInfo> _listSort = new List<HTSortInfo>();


        #endregion


        #region 初始化


        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmTRTrainerInOut()
        {
            // The controls must exist before the handlers below are attached and before InitWin
            // and OpenWin touch them.
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);

            // InitWin runs first so the pager is reset and the date pickers hold their defaults
            // before OpenWin applies permissions and binds the grid.
            InitWin();
            OpenWin();
        }

        /// <summary>
        /// Attaches the pager links and the page spinner, then leaves every link disabled, the
        /// spinner range at 1 to 1 and the label empty until a query sets real bounds.
        /// </summary>
        private void InitPage()
        {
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

            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// Worked example: 45 matching rows at a page size of 20 give 45 / 20 = 2 full pages with a
        /// remainder of 5, so _nPageCount becomes 3, while 40 rows give exactly 2. The spinner
        /// range is then set to 1 to _nPageCount and the first page is loaded, so a new query
        /// starts on the first page.
        /// </summary>
        private void QueryPage()
        {
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;

            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount++;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;
            ChgPage(1);
        }

        /// <summary>
        /// The index is clamped low first and high second, so with zero pages a request for page 1
        /// ends as page 0.
        /// </summary>
        private void ChgPage(int nPageIndex)
        {
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // Every link is disabled first and then re-enabled case by case: Goto needs at least
            // one page, First and Previous need an index above 1, and Next and Last need a later
            // page. With 3 pages while on page 3, only Goto, First and Previous end up enabled.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            if (_nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (_nPageCount > _nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            // The label shows the total row count followed by the current page over the page
            // count.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // The page is fetched with the same filter and sort lists that produced the count, so
            // those lists must stay unchanged between QueryPage and later paging.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);

            //填充数据表
            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The decrement is not bounded here; ChgPage clamps the result.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The increment is not bounded here either; ChgPage caps it at _nPageCount.
            _nPageIndex++;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After a query the spinner range is 1 to _nPageCount. Choosing the page already shown
            // does nothing.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// This runs on Enter in the spinner, and reloads only when its value differs from the
        /// current page.
        /// </summary>
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
            {
                ChgPage(nPageIndex);
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            InitPage();

            // The time filter starts unchecked, and the pickers default to today from midnight to
            // 23:59:59, which is tomorrow's midnight minus one second.
            this.htCheckBoxInOutTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            // The window entry is logged before the permission checks run.
            string strLogInfo = "进入窗口 ★提成调整";
            _BLLLog.Add(strLogInfo, HTLogType.BaseData, "");

            // Each button is disabled when the current operator lacks the function code formed by
            // the form name plus a suffix, for example HTFrmTRTrainerInOut_Query. Otherwise the
            // button keeps the enabled state it already has.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, this.Name + "_New") == false)
            {
                this.htButtonNormalNew.Enabled = false;
            }

            // The trainer list is loaded once here and later handed to the add dialog in NewData.
            _listTrainer = _BLLHREmp.GetModelListByTrainer();

             // _listModel is still empty at this point, so the grid gets its column layout but no
             // rows until the first query.
             FillData();
        }


        #endregion


        #region 窗口操作


        private void QueryData()
        {

            WriteMsg();

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            //查询条件
            _listQuery.Clear();
            // Both lists are rebuilt from scratch, so each query reflects only the current inputs.
            _listSort.Clear();

            HTQueryField fieldQuery = null;
            HTSortField fieldSort = null;

            // When the box is checked, the range is sent as two date-only strings, so the end
            // picker's 23:59:59 is not sent and the upper bound is the end date formatted as
            // yyyy-MM-dd.
            if (this.htCheckBoxInOutTime.Checked)
            {
                fieldQuery = _BLLModel.GetQueryField("InOutTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, fieldQuery, HTQueryOperator.GreaterOrEqual, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, fieldQuery, HTQueryOperator.LessOrEqual, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            // The trainer text is matched in full against the number field and the name field,
            // joined by OR. The number condition carries true in its second argument and the name
            // condition carries true in its last, flags that every other condition leaves false.
            if (this.htTextBoxTrainer.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("TrainerNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, true, fieldQuery, HTQueryOperator.FullMatch, this.htTextBoxTrainer.Text.Trim(), false));
                fieldQuery = _BLLModel.GetQueryField("TrainerName");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.OR, false, fieldQuery, HTQueryOperator.FullMatch, this.htTextBoxTrainer.Text.Trim(), true));
            }

            // Operator and remark each add one full-match condition only when their text is not
            // blank.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                fieldQuery = _BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, fieldQuery, HTQueryOperator.FullMatch, this.htTextBoxOprt.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                fieldQuery = _BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.AND, false, fieldQuery, HTQueryOperator.FullMatch, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Every query sorts by InOutTime descending, whatever filters are set.
            fieldSort = _BLLModel.GetSortField("InOutTime");
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.DESC));


            // Counting and loading the first page both happen in QueryPage.
            QueryPage();
        }

        /// <summary>
        /// 填充数据表
        /// </summary>
        private void FillData()
        {
            // Rebinds the grid to _listModel and restyles it. It runs after each page load, after
            // a record is added, and once on opening with an empty list.
            this.htDataGridView1.BeginInit();

            List<MIROVIA.Model.TRTrainerInOutInfo> listModelTemp = new List<MIROVIA.Model.TRTrainerInOutInfo>();
            // The grid is bound to an empty collection first and then to the current list, so each
            // call replaces the data source with a new BindingCollection.
            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.TRTrainerInOutInfo>(listModelTemp);

            this.htDataGridView1.DataSource = new MIROVIA.Controls.BindingCollection<MIROVIA.Model.TRTrainerInOutInfo>(_listModel);


            // This is set only after binding, so the columns already generated from the record
            // type remain, and the lookups by property name below depend on them.
            this.htDataGridView1.AutoGenerateColumns = false;

            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // A visible SysID column marks a grid whose columns have not been hidden yet. On that
            // pass the loop hides every column, and later calls skip the loop, so SysID stays
            // hidden.
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            // Each listed column gets a header, width, read-only flag and alignment, plus a
            // display format for dates. The amount column further down shows two decimals.
            DataGridViewColumn colInOutTime = this.htDataGridView1.Columns["InOutTime"];
            colInOutTime.HeaderText = "调整时间";
            colInOutTime.Width = 150;
            colInOutTime.ReadOnly = true;
            colInOutTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colInOutTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colInOutTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colInOutTime.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
  

            DataGridViewColumn trainer = this.htDataGridView1.Columns["TrainerNoName"];
            trainer.HeaderText = "教练";
            trainer.Width = 150;
            trainer.ReadOnly = true;
            trainer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            trainer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn colInOutValue = this.htDataGridView1.Columns["InOutValue"];
            colInOutValue.HeaderText = "调整额";
            colInOutValue.Width = 80;
            colInOutValue.ReadOnly = true;
            colInOutValue.DefaultCellStyle.Format = "0.00";
            colInOutValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            colInOutValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colInOutValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn computer = this.htDataGridView1.Columns["Computer"];
            computer.HeaderText = "计算机";
            computer.Width = 120;
            computer.ReadOnly = true;
            computer.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            computer.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            computer.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn computerIP = this.htDataGridView1.Columns["ComputerIP"];
            computerIP.HeaderText = "IP地址";
            computerIP.Width = 120;
            computerIP.ReadOnly = true;
            computerIP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            computerIP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            computerIP.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn createby = this.htDataGridView1.Columns["CreateBy"];
            createby.HeaderText = "创建人";
            createby.Width = 140;
            createby.ReadOnly = true;
            createby.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            createby.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            createby.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn createday = this.htDataGridView1.Columns["CreateDay"];
            createday.HeaderText = "创建时间";
            createday.Width = 150;
            createday.ReadOnly = true;
            createday.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            createday.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            createday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            createday.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn modifyby = this.htDataGridView1.Columns["ModifyBy"];
            modifyby.HeaderText = "修改人";
            modifyby.Width = 140;
            modifyby.ReadOnly = true;
            modifyby.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            modifyby.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn modifyday = this.htDataGridView1.Columns["ModifyDay"];
            modifyday.HeaderText = "修改时间";
            modifyday.Width = 150;
            modifyday.ReadOnly = true;
            modifyday.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            modifyday.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            modifyday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn remark = this.htDataGridView1.Columns["Remark"];
            remark.HeaderText = "备注";
            remark.Width = 300;
            remark.ReadOnly = true;
            remark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            remark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            remark.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


 
            // The order of this list is the display order: each name is moved to the next index in
            // turn, starting at 0.
            List<string> listColumn = new List<string>();
            listColumn.Add("InOutTime");
            listColumn.Add("TrainerNoName");
            listColumn.Add("InOutValue");
            listColumn.Add("Computer");
            listColumn.Add("ComputerIP");
            listColumn.Add("CreateBy");
            listColumn.Add("CreateDay");
            listColumn.Add("ModifyBy");
            listColumn.Add("ModifyDay");
            listColumn.Add("Remark");

            int nIndex = 0;
            foreach (string strField in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strField, nIndex++);
            }

            // This closes the BeginInit call at the top of the method.
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Passes the trainer list and the current page's records to the add dialog. On OK the
        /// returned record is appended to _listModel in memory, the grid is rebound and the new row
        /// is selected by SysID. The total and page count are not recomputed here.
        /// </summary>
        private void NewData()
        {
            MIROVIA.Win.HTFrmTRTrainerInOut01 winNew = new HTFrmTRTrainerInOut01();
            winNew._listTrainer = _listTrainer;
            winNew._listModel = _listModel;

            if (winNew.ShowDialog() == DialogResult.OK)
            {
                _listModel.Add(winNew._model);

                FillData();
                PointToDataGrid(winNew._model.SysID.ToString());
            }
        }

        private void ExportData()
        {
            // Exporting is left entirely to the grid control.
            this.htDataGridView1.Export();
        }

        /// <summary>
        /// The base refresh runs first, then the data is queried again, keeping the current
        /// selection where possible.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            RefreshData();
        }

        /// <summary>
        /// 刷新页面操作
        /// </summary>
        /// <param name="strDataGridValue">HTDataGridView指定记录的值</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // The SysID to reselect comes from the argument when one is given, otherwise from the
            // current grid row. With neither, it stays empty.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            // QueryData restarts at the first page, so the remembered row is reselected only if it
            // lands on that page.
            QueryData();

            PointToDataGrid(strSysID);
        }

        /// <summary>
        /// Scans the rows in order and moves the binding position to the first row whose SysID text
        /// equals the argument. When no row matches, the selection is left unchanged.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }


        #endregion


        #region 事件

        /// <summary>
        /// The three button handlers only forward to QueryData, ExportData and NewData.
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void htButtonNormalNew_Click(object sender, System.EventArgs e)
        {
            NewData();
        }

 
        #endregion


    }
}
