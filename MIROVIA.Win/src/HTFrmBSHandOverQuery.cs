/*
 * Shows a paged, filterable list of hand-over records and lets the user reprint or reverse the
 * selected one. The constructor wires button and grid events, then InitWin sets up the paging
 * controls, default dates and a blank bitmap, and OpenWin logs entry, applies permission checks
 * and loads field definitions. A search runs QueryData, which rebuilds the shared _listQuery and
 * _listSort. QueryPage then counts matches, and ChgPage loads one page into _listModel, which
 * FillData binds to the grid. Each change of current grid cell draws a preview of the selected
 * record onto the bitmap through ChgHandOver.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Controls;
using MIROVIA.Service;
using MIROVIA.Global;
using System.Drawing;
using System.Drawing.Printing;

namespace MIROVIA.Win
{
    /// <summary>
    /// 窗口：交班查询
    /// </summary>
    public partial class HTFrmBSHandOverQuery : HTBaseWin03
    {
        /// <summary>
        /// 业务对象
        /// </summary>
        private BLL.BLLBSHandOver _MainBLL = BLL.BLLBSHandOver.GetInstance();

        /// <summary>
        /// 记录数据
        /// </summary>
        private List<BSHandOverInfo> _listModel;
        /// <summary>
        /// 查询集合
        /// </summary>
        private List<HTQueryInfo> _listQuery;
        /// <summary>
        /// 排序集合
        /// </summary>
        private List<HTSortInfo> _listSort;
        /// <summary>
        /// 查询字段
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// 排序字段
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 查询结果总数
        /// </summary>
        private int _nQueryTotal;
        /// <summary>
        /// 每页大小
        /// </summary>
        private int _nPageSize;
        /// <summary>
        /// 总页数
        /// </summary>
        private int _nPageCount;
        /// <summary>
        /// 页索引
        /// </summary>
        private int _nPageIndex;

        /// <summary>
        /// 操作
        /// </summary>
        private BLL.BLLMngOprt _BLLOprt = BLL.BLLMngOprt.GetInstance();
        /// <summary>
        /// 打印服务
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        /// <summary>
        /// 当前用户
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 日记操作
        /// </summary>
        private BLL.BLLMngLog _logBLL = BLL.BLLMngLog.GetInstance();

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBSHandOverQuery()
        {
            //初始化组件
            InitializeComponent();

            #region 注册事件

            // Button handlers are attached here. The paging link handlers are attached separately
            // in InitPage, which InitWin calls.
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            this.htButtonNormalPrint.Click += new System.EventHandler(this.htButtonNormalPrint_Click);
            this.htButtonNormalCounter.Click += new System.EventHandler(this.htButtonNormalCounter_Click);

            // Binding new data or moving between rows can fire this event, so the preview is
            // redrawn through ChgHandOver whenever the current record changes.
            this.htDataGridView1.CurrentCellChanged += new System.EventHandler(this.htDataGridView1_CurrentCellChanged);

            #endregion

            //初始化窗体
            InitWin();

            //窗口加载数据
            OpenWin();
        }

        #region 分页功能

        /// <summary>
        /// Wires the paging links and the page box, then leaves every link disabled and the page
        /// box pinned to 1 until QueryPage has a count.
        /// </summary>
        void InitPage()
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
        void QueryPage()
        {
            // Gets the total rows for the current filter, then computes pages as total divided by
            // size, rounded up. For example, 45 rows with a page size of 20 give 45 / 20 = 2,
            // remainder 5, so 3 pages.
            this._nQueryTotal = this._MainBLL.GetModelCount(this._listQuery);
            this._nPageSize = HTGlobalInfo.gnPageSize;
            this._nPageCount = this._nQueryTotal / this._nPageSize;
            if (this._nQueryTotal % this._nPageSize > 0)
            {
                this._nPageCount++;
            }
            // The page box range follows the page count, and a new query always returns to page 1.
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = this._nPageCount;
            ChgPage(1);
        }
        void ChgPage(int nPageIndex)
        {
            // Clamps the requested page into 1.._nPageCount. With no results the count is 0, so
            // index 1 is clamped down to 0 and the label reads 0 / 0.
            this._nPageIndex = nPageIndex;
            if (this._nPageIndex < 1) { this._nPageIndex = 1; }
            if (this._nPageIndex > this._nPageCount) { this._nPageIndex = this._nPageCount; }

            // All links are disabled first and then enabled only as the current state allows, so
            // no link keeps an enabled state left over from the previous page.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;

            if (this._nPageCount > 0)
            {
                this.htLinkLabelGotoPage.Enabled = true;
            }
            // On page 1 of 3, first and previous stay off while next and last come on. On page 3
            // of 3 the reverse holds.
            if (this._nPageIndex > 1)
            {
                this.htLinkLabelFirstPage.Enabled = true;
                this.htLinkLabelPrevPage.Enabled = true;
            }
            if (this._nPageCount > this._nPageIndex)
            {
                this.htLinkLabelNextPage.Enabled = true;
                this.htLinkLabelLastPage.Enabled = true;
            }

            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() + "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();

            // Fetches only this page, using the same filter and sort lists that produced the
            // count, so the count and the page rows come from the same conditions.
            this._listModel = this._MainBLL.GetModelList(this._nPageIndex,this._nPageSize, this._listQuery, this._listSort);

            FillData();
        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = 1;
            ChgPage(this._nPageIndex);
        }
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The index may step outside the range here. ChgPage clamps it back.
            this._nPageIndex--;
            ChgPage(this._nPageIndex);
        }
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex++;
            ChgPage(this._nPageIndex);
        }
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this._nPageIndex = this._nPageCount;
            ChgPage(this._nPageIndex);
        }
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reloads only if the page box names a different page from the one shown.
            int tmpPage = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (tmpPage != this._nPageIndex)
            {
                ChgPage(tmpPage);
            }
        }
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter in the page box and reads its current Value. It reloads
            // only when that differs from the shown page.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            int tmpPage = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (tmpPage != this._nPageIndex)
            {
                ChgPage(tmpPage);
            }
        }

        #endregion
        
        /// <summary>
        /// 初始化窗体
        /// </summary>
        void InitWin()
        {
            // Paging is reset before the date defaults are set, so the form opens with no page
            // loaded.
            InitPage();

            // Date filtering is off by default. The pickers are only read by QueryData when this
            // box is checked.
            this.htCheckBoxEndTime.Checked = false;

            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // Start is today at 00:00:00 and end is today at 23:59:59. For a day D, the range is D
            // 00:00:00 to D 23:59:59.
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // A fixed 1000 by 1000 bitmap becomes the picture box image. ChgHandOver draws every
            // preview onto this same image, so it must exist before any grid row becomes current.
            Bitmap objImage = new Bitmap(1000, 1000);
            Graphics objGraphics = System.Drawing.Graphics.FromImage(objImage);
            this.htPictureBox1.Image = objImage;
        }
        /// <summary>
        /// 窗体打开
        /// </summary>
        void OpenWin()
        {
            //写日记
            string strMemo = "进入窗口 ★交班查询";
            // Writes an entry log record with the business-operation log type.
            this._logBLL.Add(strMemo, HTLogType.业务操作, "");

            // Each action button is disabled when the current operator fails the check for its
            // function key. The buttons are only disabled here and never re-enabled.
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSHandOverQuery_Query")) { this.htButtonNormalQuery.Enabled = false; }
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSHandOverQuery_RePrint")) { this.htButtonNormalPrint.Enabled = false; }
            if (!this._oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSHandOverQuery_Counter")) { this.htButtonNormalCounter.Enabled = false; }
            
            // The empty filter and sort lists and the field definitions must exist before
            // QueryData runs. QueryData clears and refills these lists and looks up fields in
            // them.
            this._listQuery = new List<HTQueryInfo>();
            this._listSort = new List<HTSortInfo>();
            this._listQueryField = this._MainBLL.GetQueryField();
            this._listSortField = this._MainBLL.GetSortField();
        }

        /// <summary>
        /// 字段：获取一个查询字段
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        HTQueryField GetQueryField(string strKey)
        {
            // Matches keys without regard to case. First throws InvalidOperationException when no
            // field has that key, so every key used in QueryData must be present in the list from
            // GetQueryField.
            return (from a in this._listQueryField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }
        /// <summary>
        /// 字段：获取一个排序字段
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        HTSortField GetSortField(string strKey)
        {
            // Performs the same lookup over the sort fields and throws the same exception when the
            // key is missing.
            return (from a in this._listSortField where a.Key.ToUpper() == strKey.ToUpper() select a).First();
        }

        /// <summary>
        /// 数据：查询数据
        /// </summary>
        void QueryData()
        {
            // Passes an empty message with the non-error flag before the new query runs.
            WriteMsg("", false);

            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Conditions are rebuilt from scratch on each query, so filters from the previous
            // search never carry over.
            this._listQuery.Clear();
            this._listSort.Clear();

            //查询：字段
            HTQueryField tmpField = null;
            HTSortField tmpSortField = null;

            //时间范围
            if (this.htCheckBoxEndTime.Checked)
            {
                tmpField = this.GetQueryField("EndTime");
                // Both dates are sent as yyyy-MM-dd text, which drops the time of day set in
                // InitWin. A range of D 00:00:00 to D 23:59:59 becomes D to D.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, tmpField, HTQueryOperator.大于等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, tmpField, HTQueryOperator.小于等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            //操作员
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                tmpField = this.GetQueryField("CreateBy");
                // Operator text is trimmed and matched with the contains operator. Blank or
                // whitespace-only input adds no condition.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, tmpField, HTQueryOperator.包含, this.htTextBoxOprt.Text.Trim(), false));
            }

            //备注        
            if (this.textBoxTextRemark.Text.Trim() != "")
            {
                tmpField = this.GetQueryField("Remark");
                // The remark filter follows the same rule. Every condition is joined with the
                // "and" relation.
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.并且, false, tmpField, HTQueryOperator.包含, this.textBoxTextRemark.Text.Trim(), false));
            }

            //排序字段
            tmpSortField = GetSortField("EndTime");
            // Results are always ordered by EndTime descending, newest hand-over first.
            this._listSort.Add(new HTSortInfo(tmpSortField, HTQuerySortType.降序));

            //执行查询并分页显示
            QueryPage();
        }

        /// <summary>
        /// 数据：填充内容
        /// </summary>
        void FillData()
        {
            // BeginInit and EndInit bracket the rebinding and column setup. The grid is bound to
            // an empty collection first and then to the current page of records.
            this.htDataGridView1.BeginInit();
            //list --> bindingList
            List<BSHandOverInfo> list = new List<BSHandOverInfo>();
            htDataGridView1.DataSource = new BindingCollection<BSHandOverInfo>(list);
            htDataGridView1.DataSource = new BindingCollection<BSHandOverInfo>(this._listModel);
            //设置 --> htDataGridView1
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
            // Full-row, single selection makes the binding's Current the one record that
            // PrintData, CounterData and ChgHandOver act on.
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;
           
            #region 表格定义

            //隐藏 --> 所有列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // Hides every column, but only while SysID is still visible. Once SysID is hidden
                // it acts as a marker, so later refills skip this loop.
                foreach (DataGridViewColumn dvc in this.htDataGridView1.Columns)
                {
                    dvc.Visible = false;
                }
            }

            //操作员
            DataGridViewColumn dvc03 = this.htDataGridView1.Columns["OprtNoName"];
            dvc03.HeaderText = "操作员";
            dvc03.Width = 150;
            dvc03.ReadOnly = true;
            dvc03.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvc03.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            //编号
            DataGridViewColumn dvc06 = this.htDataGridView1.Columns["RecordNo"];
            dvc06.HeaderText = "交班单";
            dvc06.Width = 100;
            dvc06.ReadOnly = true;
            dvc06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvc06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            //交班时间
            DataGridViewColumn dvc29 = this.htDataGridView1.Columns["EndTime"];
            dvc29.HeaderText = "交班时间";
            dvc29.Width = 150;
            dvc29.ReadOnly = true;
            // Both time columns show seconds in a 24-hour format.
            dvc29.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dvc29.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvc29.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvc29.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //开始时间
            DataGridViewColumn dvc05 = this.htDataGridView1.Columns["StartTime"];
            dvc05.HeaderText = "开始时间";
            dvc05.Width = 150;
            dvc05.ReadOnly = true;
            dvc05.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            dvc05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvc05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvc05.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //备注
            DataGridViewColumn dvc08 = this.htDataGridView1.Columns["Remark"];
            dvc08.HeaderText = "备注";
            dvc08.Width = 300;
            dvc08.ReadOnly = true;
            dvc08.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvc08.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dvc08.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //表头顺序
            List<string> listColumn = new List<string>();
            listColumn.Add("OprtNoName");
            listColumn.Add("RecordNo");
            listColumn.Add("EndTime");
            listColumn.Add("StartTime");
            listColumn.Add("Remark");
            // Assigns display indexes in list order: OprtNoName 0, RecordNo 1, EndTime 2,
            // StartTime 3, Remark 4. The post-increment passes each value before raising it.
            int nDisplayIndex = 0;
            foreach (string obj in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, obj, nDisplayIndex++);
            }

            #endregion

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// 数据：补打交班单
        /// </summary>
        void PrintData()
        {
            // Nothing is bound before the first query, so there is no record to print.
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            // The form's currency manager for the bound collection tracks the selected row. Its
            // Current is the record in the current grid row.
            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }

            BSHandOverInfo model = (BSHandOverInfo)bmb.Current;

            // The template argument is the enum's integer value as text. The record number tells
            // the print service which hand-over to print.
            this._SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.标签模板_交班单).ToString(), model.RecordNo, true);
        }

        /// <summary>
        /// 数据：反交班
        /// </summary>
        void CounterData()
        {
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }

            BSHandOverInfo model = (BSHandOverInfo)bmb.Current;

            string strMsg = "";

            try
            {
                // The business layer performs the reversal. Any exception is shown as an error
                // message and returns early, leaving the list and grid unchanged.
                this._MainBLL.CounterData(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }            

            // On success, only the in-memory page loses the record and is rebound. The total and
            // page count in the label keep their old values until the next query.
            this._listModel.Remove(model);
            FillData();

            strMsg = "反交班成功，请刷新时间并重新交班！";
            WriteMsg(strMsg, false);
        }

        /// <summary>
        /// 窗口：更新交班情况
        /// </summary>
        void ChgHandOver()
        {
            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bmb = this.BindingContext[this.htDataGridView1.DataSource];
            if (bmb.Count == 0)
            {
                return;
            }

            BSHandOverInfo model = (BSHandOverInfo)bmb.Current;

            // Draws into the bitmap set in InitWin. The image is cleared to white, filled by the
            // print service with the selected record, and the picture box is then refreshed so the
            // new pixels appear.
            Graphics objGraphic = System.Drawing.Graphics.FromImage(this.htPictureBox1.Image);
            objGraphic.Clear(Color.White);

            this._SVRRecordPrint.PreviewRecord_HandOver(objGraphic, model);

            this.htPictureBox1.Refresh();
        }

        #region 自定义函数

        public override void RefreshWin()
        {
            // The base refresh runs first. The query is then rerun, keeping the selected row where
            // possible.
            base.RefreshWin();

            RefreshData();
        }
        /// <summary>
        /// 窗口：刷新数据
        /// </summary>
        /// <param name="strDataGridValue"></param>
        private void RefreshData(string strDataGridValue = "")
        {
            // Records which row to reselect. An explicit SysID takes priority, then the current
            // row's SysID, otherwise an empty value.
            string strValue = "";

            //定位当前
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                {
                    // Captured before QueryData rebinds the grid, because the old current row no
                    // longer exists after the rebind.
                    strValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //执行查询
            QueryData();

            //定位
            PointToDataGrid(strValue);
        }

        /// <summary>
        /// 窗口：定位
        /// </summary>
        /// <param name="strSysID"></param>
        private void PointToDataGrid(string strSysID)
        {
            // Searches only the rows on the loaded page, which QueryData always resets to page 1.
            // If the remembered record is on another page or was removed, the position stays where
            // binding left it.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the currency manager's Position moves the grid's current row. That
                    // fires CurrentCellChanged and redraws the preview.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion

        #region 事件

        private void htButtonNormalQuery_Click(object sender, System.EventArgs e)
        {
            QueryData();
        }
        private void htButtonNormalPrint_Click(object sender, System.EventArgs e)
        {
            PrintData();
        }
        private void htButtonNormalCounter_Click(object sender, EventArgs e)
        {
            CounterData();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            ChgHandOver();
        }

        #endregion       
    }
}
