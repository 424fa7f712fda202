/*
 * Shows trainer commission parameters in a paged, read-only grid, with filters on modify date,
 * trainer, course, operator and remark, and with add, modify, delete and export actions. The
 * constructor wires the buttons, InitWin resets the pager and date filters, and OpenWin checks
 * operator rights, loads the course and trainer lookup lists and binds an empty grid, so rows
 * appear only after a query or RefreshWin. QueryData rebuilds _listQuery and _listSort, QueryPage
 * counts the matches and works out the page count, and ChgPage fetches one page into _listModel,
 * which FillData binds to the grid. Add, modify and delete change _listModel in place and call
 * FillData again without recounting, so the page label keeps its old totals until the next query.
 */
using System;
using System.Drawing.Imaging;
using System.Collections.Generic;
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
    /// 提成参数窗口
    /// </summary>
    public partial class HTFrmTRTrainerFeeSet : HTBaseWin03
    {
        /// <summary>
        /// Button handlers are attached before InitWin and OpenWin run; OpenWin may then disable
        /// some of these same buttons, depending on the operator's rights.
        /// </summary>
        public HTFrmTRTrainerFeeSet()
        {
            InitializeComponent();

            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            this.htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            this.htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            this.htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);

            // InitWin must come first so the page links are wired and disabled before OpenWin
            // binds the first, empty grid.
            InitWin();
            OpenWin();
        }

        #region 变量
        /// <summary>
        /// 总行数
        /// </summary>
        int _nQueryTotal = 0;
        /// <summary>
        /// 页大小
        /// </summary>
        int _nPageSize = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        int _nPageCount = 0;
        /// <summary>
        /// 当前页号
        /// </summary>
        int _nPageIndex = 0;

        /// <summary>
        /// Holds only the rows of the current page. The add/edit dialog gets this same list
        /// reference, and NewData and DeleteData add to it or remove from it directly instead of
        /// querying again.
        /// </summary>
        List<TRTrainerFeeInfo> _listModel = new List<TRTrainerFeeInfo>();
        BLLTRTrainerFee _BLLModel = BLLTRTrainerFee.GetInstance();
        /// <summary>
        /// 教练信息
        /// </summary>
        List<HREmpInfo> _listTrainer = new List<HREmpInfo>();
        /// <summary>
        /// 课程信息
        /// </summary>
        List<TRCourseInfo> _listCourse = new List<TRCourseInfo>();
        /// <summary>
        /// 业务层
        /// </summary>
        BLLHREmp _BLLHREmp = BLLHREmp.GetInstance();
        BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #region 查询条件
        /// <summary>
        /// Filled only by QueryData and kept afterwards, so page moves use the filters of the last
        /// query even if the filter boxes were edited since.
        /// </summary>
        List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();

        List<HTSortInfo> _listSort = new List<HTSortInfo>();
        #endregion
        #endregion

        #region 翻页功能

        /// <summary>
        /// Each page handler is attached with +=, so calling InitPage a second time would attach it
        /// again and one click would load the page twice.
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

            // Value is set to 1 before both limits become 1, so the box allows only page 1 until
            // QueryPage widens the range.
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }

        /// <summary>
        /// 计算总行数、总页数
        /// </summary>
        private void QueryPage()
        {
            // Page count is the row count divided by the page size, rounded up: with 45 matching
            // rows and a page size of 20, 45 / 20 gives 2, and the remainder 5 adds one more page,
            // so there are 3.
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);
            _nPageSize = HTGlobalInfo.gnPageSize;
            _nPageCount = _nQueryTotal / _nPageSize;
            if (_nQueryTotal % _nPageSize > 0)
            {
                _nPageCount = _nPageCount + 1;
            }

            this.htNumericUpDownPageIndex.Minimum = 1;
            // The box's upper limit follows the page count, so the Goto box cannot select a page
            // past the last one.
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // Every new query starts again at page 1.
            ChgPage(1);
        }

        /// <summary>
        /// 设置当前页
        /// </summary>
        /// <param name="nPageIndex"></param>
        private void ChgPage(int nPageIndex)
        {
            // The requested page is clamped to 1 through _nPageCount. With 0 pages the first check
            // sets it to 1 and the second brings it down to 0, so an empty result ends with page
            // index 0 and no links enabled.
            _nPageIndex = nPageIndex;

            if (_nPageIndex < 1)
            {
                _nPageIndex = 1;
            }
            if (_nPageIndex > _nPageCount)
            {
                _nPageIndex = _nPageCount;
            }

            // All links are disabled first and then enabled by rule: with 3 pages on page 2, Goto,
            // First, Prev, Next and Last are all on; on page 3, Next and Last stay off; on page 1,
            // First and Prev stay off.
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

            // Only the label is updated here; the Goto box keeps whatever number the user typed.
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString() + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();

            // Loads just this page with the stored filters and sort; FillData then rebinds the
            // grid to the new list.
            _listModel = _BLLModel.GetModelList(_nPageIndex, _nPageSize, _listQuery, _listSort);
            FillData();
        }

        /// <summary>
        /// 首页
        /// </summary>
        void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = 1;
            this.ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 上一页
        /// </summary>
        void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Moves back by one and relies on ChgPage to clamp the result; the link is already
            // disabled on page 1.
            _nPageIndex = _nPageIndex - 1;
            this.ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageIndex + 1;
            this.ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 尾页
        /// </summary>
        void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _nPageIndex = _nPageCount;
            this.ChgPage(_nPageIndex);
        }
        /// <summary>
        /// 跳转
        /// </summary>
        void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the page from the box and reloads only when it differs from the current page;
            // ChgPage still clamps values outside the page range.
            int nIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nIndex != _nPageIndex)
            {
                this.ChgPage(nIndex);
            }
        }
        /// <summary>
        /// 跳转页
        /// </summary>
        void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter pressed in the box runs this check.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Same rule as the Goto link: the page is reloaded only when the entered number
            // differs from the current one.
            int nIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nIndex != _nPageIndex)
            {
                this.ChgPage(nIndex);
            }
        }
        #endregion

        #region 打开、关闭窗口
        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitWin()
        {
            InitPage();
            // The date filter is off by default, so the first query is not limited by date.
            this.htCheckBoxTime.Checked = false;
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // End of today: today at 00:00:00 plus one day minus one second gives 23:59:59 of
            // today.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            // An open-window entry is written to the operation log each time the window is built.
            string strLog = "进入窗口 ★提成参数";
            _BLLLog.Add(strLog, HTLogType.打开窗口, "");

            // Each action has its own function key for the logged-in operator; a false result
            // disables that button, and the action methods below do not check the rights again.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFeeSet_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFeeSet_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFeeSet_New") == false)
            {
                this.htButtonNormalNew.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFeeSet_Modify") == false)
            {
                this.htButtonNormalModify.Enabled = false;
            }
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainerFeeSet_Delete") == false)
            {
                this.htButtonNormalDelete.Enabled = false;
            }

            // The lookup lists are loaded once when the window opens and handed to the add/edit
            // dialog; courses or trainers added later are not seen until the window is opened
            // again.
            this._listCourse = _BLLCourse.GetModelAll();
            this._listTrainer = _BLLHREmp.GetModelListByTrainer();


            // _listModel is still empty here, so this only builds and formats the grid columns
            // without data rows.
            FillData();
        }
        #endregion

        #region 业务逻辑

        #region 查询
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            // Clears any earlier message, then moves focus through both date pickers before their
            // values are read.
            WriteMsg("");
            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Both lists are rebuilt from scratch, so a filter box that is now empty drops its
            // condition.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField fieldQuery = null;
            HTSortField fieldSort = null;

            if (this.htCheckBoxTime.Checked)
            {
                fieldQuery = this._BLLModel.GetQueryField(TRTrainerFeeField.ModifyDay);
                // Both bounds are sent as date-only strings, so the 23:59:59 time that InitWin
                // puts in the end picker is not part of the condition.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, false, fieldQuery, HTQueryOperator.大于等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, false, fieldQuery, HTQueryOperator.小于等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }
            if (this.htTextBoxTrainer.Text.Trim().Length > 0)
            {
                fieldQuery = this._BLLModel.GetQueryField(TRTrainerFeeField.TrainerNo);
                // The trainer text is matched against both the trainer number and the trainer
                // name. The number condition carries true in its second flag, and the name
                // condition, joined with 或者, carries true in its last flag; every other condition
                // passes false in both.
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, true, fieldQuery, HTQueryOperator.相似于, this.htTextBoxTrainer.Text.Trim(), false));
                fieldQuery = this._BLLModel.GetQueryField(TRTrainerFeeField.TrainerName);
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.或者, false, fieldQuery, HTQueryOperator.相似于, this.htTextBoxTrainer.Text.Trim(), true));
            }

            if (this.htTextBoxCourse.Text.Trim().Length > 0)
            {
                // Course text is matched against the course name stored on the fee row itself.
                fieldQuery = this._BLLModel.GetQueryField(TRTrainerFeeField.CourseName);
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, false, fieldQuery, HTQueryOperator.相似于, this.htTextBoxCourse.Text, false));
            }


            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator box filters on the CreateBy field, which is the row's creator.
                fieldQuery = this._BLLModel.GetQueryField(TRTrainerFeeField.CreateBy);
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, false, fieldQuery, HTQueryOperator.相似于, this.htTextBoxOprt.Text, false));
            }
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                fieldQuery = _BLLModel.GetQueryField(TRTrainerFeeField.Remark);
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.而且, false, fieldQuery, HTQueryOperator.相似于, this.textBoxTextRemark.Text.Trim(), false));
            }

            // Results are always sorted by course name in ascending order.
            fieldSort = _BLLModel.GetSortField(TRTrainerFeeField.CourseName);
            _listSort.Add(new HTSortInfo(fieldSort, HTQuerySortType.升序));

            // Counts the matches, resets the pager and loads page 1 with the lists built above.
            this.QueryPage();
            return;
        }
        #endregion
        #region 填充
        /// <summary>
        /// 填充表格
        /// </summary>
        private void FillData()
        {
            // BeginInit is paired with the EndInit at the end, so the grid is not redrawn while
            // its columns are reset one by one.
            htDataGridView1.BeginInit();

            #region /* 数据源 */
            // 先指定一个空白数据源，再把DataSource置空的目的是把DataGridView表头清空
            List<TRTrainerFeeInfo> lisModel = new List<TRTrainerFeeInfo>();
            htDataGridView1.DataSource = new BindingCollection<TRTrainerFeeInfo>(lisModel);

            // The grid is bound to a wrapper around _listModel, so the BindingContext lookups in
            // the modify, delete and positioning code find their current row through this
            // DataSource.
            htDataGridView1.DataSource = new BindingCollection<TRTrainerFeeInfo>(this._listModel);
            #endregion
            #region /* 表属性 */
            // These settings are applied again on every refill; AutoGenerateColumns is switched
            // off only after the first binding has created the columns that are looked up below.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;  //先不自动调整列宽，避免列数比较多时导致表头和单元格不对应
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //整行式选取模式
            // Single full-row selection means the binding manager's Current is the one row that
            // the modify and delete actions work on.
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // A visible SysID column means the columns were just generated from the bound type.
            // They are all hidden here, and the ones named below get their place from
            // PelraRiaCommon.ChangeColumnDisplayIndex.
            if (htDataGridView1.Columns[TRTrainerFeeField.SysID].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }
            #endregion
            #region /* 列格式 */
            // Columns are found by their bound field names; the hidden SysID column is still
            // present and PointToDataGrid reads it.
            DataGridViewColumn CourseName_Col = htDataGridView1.Columns[TRTrainerFeeField.CourseName];
            DataGridViewColumn TrainerNoName_Col = htDataGridView1.Columns[TRTrainerFeeField.TrainerNoName];
            DataGridViewColumn IsSign_Col = htDataGridView1.Columns[TRTrainerFeeField.IsSign];
            DataGridViewColumn IsFee_Col = htDataGridView1.Columns[TRTrainerFeeField.IsFee];
            DataGridViewColumn FeeValue_Col = htDataGridView1.Columns[TRTrainerFeeField.FeeValue];
            DataGridViewColumn Computer_Col = htDataGridView1.Columns[TRTrainerFeeField.Computer];
            DataGridViewColumn ComputerIP_Col = htDataGridView1.Columns[TRTrainerFeeField.ComputerIP];
            DataGridViewColumn CreateBy_Col = htDataGridView1.Columns[TRTrainerFeeField.CreateBy];
            DataGridViewColumn CreateDay_Col = htDataGridView1.Columns[TRTrainerFeeField.CreateDay];
            DataGridViewColumn ModifyBy_Col = htDataGridView1.Columns[TRTrainerFeeField.ModifyBy];
            DataGridViewColumn ModifyDay_Col = htDataGridView1.Columns[TRTrainerFeeField.ModifyDay];
            DataGridViewColumn Remark_Col = htDataGridView1.Columns[TRTrainerFeeField.Remark];

            CourseName_Col.HeaderText = "课程";
            CourseName_Col.Width = 150;
            CourseName_Col.ReadOnly = true;
            CourseName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CourseName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            TrainerNoName_Col.HeaderText = "教练";
            TrainerNoName_Col.Width = 150;
            TrainerNoName_Col.ReadOnly = true;
            TrainerNoName_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            TrainerNoName_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            IsSign_Col.HeaderText = "按报名提成";
            IsSign_Col.Width = 100;
            IsSign_Col.ReadOnly = true;
            IsSign_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            IsSign_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            IsFee_Col.HeaderText = "按比例提成";
            IsFee_Col.Width = 100;
            IsFee_Col.ReadOnly = true;
            IsFee_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            IsFee_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            IsFee_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            FeeValue_Col.HeaderText = "提成值";
            FeeValue_Col.Width = 80;
            FeeValue_Col.ReadOnly = true;
            // Commission values show three decimals, for example 2.5 displays as 2.500.
            FeeValue_Col.DefaultCellStyle.Format = "0.000";
            FeeValue_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            FeeValue_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            FeeValue_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            
            Computer_Col.HeaderText = "计算机";
            Computer_Col.Width = 120;
            Computer_Col.ReadOnly = true;
            Computer_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Computer_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Computer_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置折行

            ComputerIP_Col.HeaderText = "IP地址";
            ComputerIP_Col.Width = 120;
            ComputerIP_Col.ReadOnly = true;
            ComputerIP_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ComputerIP_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ComputerIP_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置折行

            CreateBy_Col.HeaderText = "创建人";
            CreateBy_Col.Width = 140;
            CreateBy_Col.ReadOnly = true;
            CreateBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            CreateBy_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置折行

            CreateDay_Col.HeaderText = "创建时间";
            CreateDay_Col.Width = 150;
            CreateDay_Col.ReadOnly = true;
            // Dates show with seconds, for example 2.5 hours past midnight shows as 02:30:00 after
            // the date.
            CreateDay_Col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            CreateDay_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CreateDay_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CreateDay_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置折行

            ModifyBy_Col.HeaderText = "修改人";
            ModifyBy_Col.Width = 140;
            ModifyBy_Col.ReadOnly = true;
            ModifyBy_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ModifyBy_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            ModifyDay_Col.HeaderText = "修改时间";
            ModifyDay_Col.Width = 150;
            ModifyDay_Col.ReadOnly = true;
            ModifyDay_Col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            ModifyDay_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ModifyDay_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            Remark_Col.HeaderText = "备注";
            Remark_Col.Width = 300;
            Remark_Col.ReadOnly = true;
            Remark_Col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Remark_Col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Remark_Col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置折行
            #endregion
            #region /* 调整位置*/
            // The order of this list is the display order in the grid, from left to right.
            List<string> lisFieldName = new List<string>();
            lisFieldName.Add(TRTrainerFeeField.CourseName);
            lisFieldName.Add(TRTrainerFeeField.TrainerNoName);
            lisFieldName.Add(TRTrainerFeeField.IsSign);
            lisFieldName.Add(TRTrainerFeeField.IsFee);
            lisFieldName.Add(TRTrainerFeeField.FeeValue);
            lisFieldName.Add(TRTrainerFeeField.Computer);
            lisFieldName.Add(TRTrainerFeeField.ComputerIP);
            lisFieldName.Add(TRTrainerFeeField.CreateBy);
            lisFieldName.Add(TRTrainerFeeField.CreateDay);
            lisFieldName.Add(TRTrainerFeeField.ModifyBy);
            lisFieldName.Add(TRTrainerFeeField.ModifyDay);
            lisFieldName.Add(TRTrainerFeeField.Remark);
            int nColIndex = 0;
            foreach (string fieldName in lisFieldName)
            {
                // nColIndex is used before it is increased, so CourseName gets display index 0,
                // TrainerNoName 1, and so on up to Remark at 11.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, fieldName, nColIndex++);
            }
            #endregion
            htDataGridView1.EndInit();
            return;
        }
        #endregion

        #region 增加数据
        /// <summary>
        /// 增加数据
        /// </summary>
        private void NewData()
        {
            // The dialog gets shared references to the lookup lists and to the current page list,
            // and returns the new row in its _model.
            HTFrmTRTrainerFeeSet01 winAddEdit = new HTFrmTRTrainerFeeSet01();
            winAddEdit._WinStatus = WinStatus.新增;
            winAddEdit._listTrainer = this._listTrainer;
            winAddEdit._listCourse = this._listCourse;
            winAddEdit._listModel = this._listModel;
            if (winAddEdit.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // 追加到当前编辑列表
            _listModel.Add(winAddEdit._model);
            // The new row is only appended to the current page: _nQueryTotal, the page count and
            // the label keep their old values until the next query.
            this.FillData();
            // Selects the new row by its SysID so it becomes the current row after the grid is
            // rebuilt.
            this.PointToDataGrid(winAddEdit._model.SysID.ToString());
        }
        #endregion

        #region 修改数据
        /// <summary>
        /// 修改数据
        /// </summary>
        private void ModifyData()
        {
            WriteMsg("");
            // Both guards return quietly, without a message, when nothing is bound or the page has
            // no rows.
            if (this.htDataGridView1.DataSource == null) 
            { 
                return; 
            }

            // The current row comes from the form's BindingContext for the grid's data source, the
            // same object that PointToDataGrid moves.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return; 
            }
            TRTrainerFeeInfo model = (TRTrainerFeeInfo)bmb.Current;
            HTFrmTRTrainerFeeSet01 winAddEdit = new HTFrmTRTrainerFeeSet01();
            winAddEdit._WinStatus = WinStatus.修改;
            winAddEdit._listTrainer = this._listTrainer;
            winAddEdit._listCourse = this._listCourse;
            winAddEdit._listModel = this._listModel;
            // The dialog receives the very object held in _listModel, not a new row loaded from
            // the database.
            winAddEdit._model = model;
            if (winAddEdit.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Rebuilds the grid from _listModel and selects the same row again by its SysID; only
            // changes made to that object or list show up.
            this.FillData();
            this.PointToDataGrid(model.SysID.ToString());
        }
        #endregion

        #region 删除数据
        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            WriteMsg("");
            if (this.htDataGridView1.DataSource == null) 
            { 
                return;
            }

            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }
            TRTrainerFeeInfo model = (TRTrainerFeeInfo)bmb.Current;

            #region 询问
            string strMsg = "";
            // The prompt names the row by course and trainer, joined with a hyphen.
            strMsg = "将要" + "删除提成参数" + "  " + model.CourseName +"-"+model.TrainerNoName+ " ，请确认！";

            // Only an explicit Cancel stops the delete; OK goes on.
            if (MessageBox.Show(strMsg,
                                 HTGlobalInfo.gsPrjTitle,
                                 System.Windows.Forms.MessageBoxButtons.OKCancel,
                                 System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            #endregion
            #region 删除数据
            try
            {
                // A false result or an exception ends the method with an error message and leaves
                // _listModel and the grid unchanged.
                if (_BLLModel.Delete(model) == false)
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
            #endregion

            #region 完成
            // Removes the row from the current page only; the row count and page label are not
            // recomputed until the next query.
            this._listModel.Remove(model);
            this.FillData();
            WriteMsg("删除成功！");
            #endregion
        }
        #endregion

        #region 导出数据
        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void ExportData()
        {
            // Exports whatever the grid holds now, which is one page of rows.
            htDataGridView1.Export();
        }
        #endregion

        #region 刷新窗口
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            // Calls the base refresh first and then runs the query again, keeping the selected row
            // if it can.
            base.RefreshWin();
            this.RefreshData("");
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            // An explicit SysID wins; otherwise the SysID of the grid's current row is remembered
            // before the query replaces the data.
            string strSysID = "";
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    strSysID = this.htDataGridView1.CurrentRow.Cells[TRTrainerFeeField.SysID].Value.ToString();
                }
            }

            // QueryData always returns to page 1, so a remembered row that now falls on a later
            // page is not found and the selection stays where binding left it.
            this.QueryData();
            this.PointToDataGrid(strSysID);
            return;
        }

        /// <summary>
        /// 定位数据点
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Linear search of the visible page by SysID compared as text; the first match becomes
            // the binding position, and no match leaves the position unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each button handler only forwards to its action method; the rights check happens
            // once in OpenWin by disabling the button.
            QueryData();
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            this.NewData();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            this.ModifyData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            this.DeleteData();
        }
        #endregion
        #endregion
    }
}
