/*
 * Reports venue billing totals for a chosen date range in a grid whose VenueTypeName column is
 * merged. The constructor wires the six buttons, then InitWin sets today as the default range and
 * OpenWin logs entry and disables buttons the operator lacks rights for. Each query button fills
 * the two pickers and calls QueryData, which runs the up_HTSptVenueBillSum procedure through
 * _BLLDB, keeps the first result table in _dtData and hands off to FillData to rebind and format
 * the grid. Export passes straight to the grid's own Export method.
 */
using System;
using System.Data;
using System.Windows.Forms;

/*
 * 
 * 场馆业绩统计
 *
*/ 

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBillSum : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Singleton services fetched via GetInstance; _SVROprt is used only for the permission
        /// checks in OpenWin, and _BLLDB only for running the report query.
        /// </summary>
        private Service.SVRLoginOprt _SVROprt = Service.SVRLoginOprt.GetInstance();
        private BLL.BLLMngLog _BLLLog = BLL.BLLMngLog.GetInstance();
        private BLL.BLLDB _BLLDB = BLL.BLLDB.GetInstance();

        /// <summary>
        /// Holds the first table of the last successful query; it is null until QueryData succeeds,
        /// and FillData binds its DefaultView, so FillData must run only after QueryData has
        /// assigned it.
        /// </summary>
        private DataTable _dtData;

        public HTFrmSptVenueBillSum()
        {
            // Must come before the handler wiring and InitWin/OpenWin, because the buttons,
            // pickers and grid they touch are created inside InitializeComponent.
            InitializeComponent();

            // 绑定事件
            this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
            this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
            this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
            this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
            this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            // 初始化窗口
            InitWin();

            // 打开窗口
            OpenWin();
        }

        // 初始化窗口
        private void InitWin()
        {
            // 指定查询日期
            htDateTimePickerStartDay.Value = DateTime.Now.Date;                          // 开始日期
            // Midnight of tomorrow minus one second, i.e. 23:59:59 today; QueryData later keeps
            // only the date part, so just the day matters.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);     // 结束日期

            // 指定合并列
            htDataGridViewMerge1.MergeColumnNames.Add("VenueTypeName");
        }

        // 打开窗口
        private void OpenWin()
        {
            // 记录日志
            string s = "进入窗口 ★场馆运营统计";
            _BLLLog.Add(s, MIROVIA.Model.HTLogType.Information, "");

            // 检查操作员的操作功能权限
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillSum_Query")) { this.htButtonNormalQuery.Enabled = false; this.htButtonNormalQueryCurrDay.Enabled = false; this.htButtonNormalQueryYesterDay.Enabled = false; this.htButtonNormalQueryCurrMonth.Enabled = false; this.htButtonNormalQueryCurrYear.Enabled = false; }
            // The two rights are checked independently: lacking the query right disables all five
            // query buttons, while export is governed only by its own right.
            if (!_SVROprt.CheckOprtFun(Global.HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillSum_Export")) { this.htButtonNormalExport.Enabled = false; }
        }

        // 查询数据
        private void QueryData()
        {
            // 提示消息
            WriteMsg("", false);
            
            // 防止当前输入框没有Leave而直接单击查询按钮时，数据不是实时数据
            htDateTimePickerStartDay.Focus();
            // Moving focus from one picker to the other makes a picker that is being edited commit
            // its typed value before Value is read; focus ends on the end picker.
            htDateTimePickerEndDay.Focus();

            DateTime dtStart = htDateTimePickerStartDay.Value.Date;
            // .Date drops the time, so 23:59:59 from the shortcut buttons becomes that day's
            // midnight; with the "today" button both arguments end up as the same yyyy-MM-dd
            // string.
            DateTime dtEnd = htDateTimePickerEndDay.Value.Date;

            // 1查询报表数据
            string sSQL = "";
            string sErrInfo = "";
            DataSet ds = null;

            // The finished text reads as the procedure name followed by the quoted start date, the
            // quoted end date and a null third argument.
            sSQL = " up_HTSptVenueBillSum" ;
            sSQL = sSQL + "  '" + dtStart.ToString("yyyy-MM-dd") + "'  ";
            sSQL = sSQL + "  ,'" + dtEnd.ToString("yyyy-MM-dd") + "'  ";
            sSQL = sSQL + "  ,null ";          // 所有场馆

            try
            {
                // If this throws, the error is shown and the method returns before _dtData or the
                // grid change, so the previous result stays on screen.
                ds = _BLLDB.GetDataBySQL(sSQL, -1);     // 不受查询超时的限制
            }
            catch (Exception ex)
            {
                sErrInfo = ex.Message;
                WriteMsg(sErrInfo, true);
                return;
            }
            // Only the first table of the returned set is used; any further tables are ignored.
            _dtData = ds.Tables[0];

            // 2填充数据
            FillData(); 
        }

        // 填充数据
        private void FillData()
        {
            // 1 列初始化
            htDataGridViewMerge1.BeginInit();
            // Clearing the source and the columns before rebinding lets the grid build its columns
            // afresh from the new table instead of keeping those of the previous result.
            htDataGridViewMerge1.DataSource = null;
            htDataGridViewMerge1.Columns.Clear();
            htDataGridViewMerge1.DataSource = _dtData.DefaultView;

            // 2 通用设置
            htDataGridViewMerge1.AllowUserToAddRows    = false;
            htDataGridViewMerge1.AllowUserToDeleteRows = false;
            htDataGridViewMerge1.AllowUserToOrderColumns = true;        // 允许自行调整列顺序
            htDataGridViewMerge1.AllowUserToResizeColumns = true;       // 允许调整列宽度
            htDataGridViewMerge1.AllowUserToResizeRows = false;         // 不允许调整行高度

            // 字体与间距（实际的字体由计算机上的显示字体大小设置决定）
            htDataGridViewMerge1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);        // 设置单元格的填充为5,2
            // With auto-sizing off, the fixed widths assigned to each column below are kept as
            // set.
            htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // 列头与行头
            htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridViewMerge1.RowHeadersWidthSizeMode     = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            
            // 选择相关设置
            htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;   // 整行选择模式    
            htDataGridViewMerge1.MultiSelect = false;       // 不允许一次选择多行

            // 3 指定各列的显示特性
            htDataGridViewMerge1.ColumnHeadersHeight = 28;          // 列头高度
            
            // VenueTypeName
            DataGridViewColumn dgvc1 = htDataGridViewMerge1.Columns["VenueTypeName"];
            // Columns are looked up by name, so the procedure's result must contain VenueTypeName,
            // PayModeName, PayValue, RecordCount and SumValue; a missing name gives null here and
            // the property assignments fail.
            dgvc1.HeaderText = "场馆类型"; dgvc1.Width = 150; dgvc1.ReadOnly = true;
            dgvc1.HeaderCell.Style.Alignment   = DataGridViewContentAlignment.MiddleLeft;
            dgvc1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;        // 设置单元格内容换行

            // PayModeName
            DataGridViewColumn dgvc2 = htDataGridViewMerge1.Columns["PayModeName"];
            dgvc2.HeaderText = "应用"; dgvc2.Width = 150; dgvc2.ReadOnly = true;
            dgvc2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;        // 设置单元格内容换行

            // PayValue
            DataGridViewColumn dgvc3 = htDataGridViewMerge1.Columns["PayValue"];
            dgvc3.HeaderText = "单价"; dgvc3.Width = 100; dgvc3.ReadOnly = true;
            // Two fixed decimals, e.g. 12.5 is shown as 12.50.
            dgvc3.DefaultCellStyle.Format = "0.00"; 
            dgvc3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;        // 设置单元格内容换行

            // RecordCount
            DataGridViewColumn dgvc4 = htDataGridViewMerge1.Columns["RecordCount"];
            dgvc4.HeaderText = "数量"; dgvc4.Width = 100; dgvc4.ReadOnly = true;
            dgvc4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;        // 设置单元格内容换行

            // SumValue
            DataGridViewColumn dgvc5 = htDataGridViewMerge1.Columns["SumValue"];
            dgvc5.HeaderText = "营业额"; dgvc5.Width = 100; dgvc5.ReadOnly = true;
            dgvc5.DefaultCellStyle.Format = "0.00"; 
            dgvc5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvc5.DefaultCellStyle.WrapMode = DataGridViewTriState.True;        // 设置单元格内容换行           

            // Closes the BeginInit opened at the top of the method, after all column settings are
            // applied.
            htDataGridViewMerge1.EndInit();
        }

        // 查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Queries with whatever dates are currently in the pickers, unlike the shortcut
            // buttons, which set the range first.
            QueryData();
        }

        // 今天
        private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
        {
            // 1 设置时间
            htDateTimePickerStartDay.Value = DateTime.Now.Date;
            // After setting the range, DoEvents lets the pickers repaint with the new dates before
            // QueryData blocks the UI thread with the database call.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 2 立即刷新屏幕
            Application.DoEvents();

            // 3 查询
            QueryData();
        }

        // 昨天
        private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
        {
            // 1 设置时间
            htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
            // One second before today's midnight is yesterday 23:59:59, so after truncation in
            // QueryData both arguments are yesterday's date.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);

            // 2 立即刷新屏幕
            Application.DoEvents();

            // 3 查询
            QueryData();
        }

        // 本月
        private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
        {
            // 1 设置时间
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Starts on day 1 of the current month and runs through today.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 2 立即刷新屏幕
            Application.DoEvents();

            // 3 查询
            QueryData();
        }

        // 本年
        private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
        {
            // 1 设置时间
            htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
            // Starts on January 1 of the current year and runs through today.
            htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // 2 立即刷新屏幕
            Application.DoEvents();

            // 3 查询
            QueryData();
        }

        // 导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // Delegates entirely to the grid's Export method.
            htDataGridViewMerge1.Export();
        }
    }
}
