/*
 * Builds a grid of money per application and per selected day. The day list is shared with a date
 * dialog, and the application list is loaded once when the form opens. On query, one SQL statement
 * sums records by application name and day over the span from the earliest to the latest selected
 * day. Rows for days that were not selected are dropped, and each remaining row's out or in value,
 * chosen by the radio buttons, is added into a table with one row per application, a totals row, a
 * Sum column and one column per selected day. Row and column totals are then filled in, every
 * number is formatted to two decimals, and the table is bound to the grid.
 */
using MIROVIA.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using System.ComponentModel;
using MIROVIA.Fun;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 功能：窗口
    /// </summary>
    public class HTFrmHREmpAppAnalyse : MIROVIA.Controls.HTBaseWin03
    {
        #region  构造

        public HTFrmHREmpAppAnalyse()
        {
            // Must run before the handlers below are attached, because it creates the buttons they
            // hook into.
            InitializeComponent();
            //事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalQueryDay.Click += new EventHandler(htButtonNormalQueryDay_Click);

            //初始化
            InitWin();
            //操作
            OpenWin();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            // Makes the out-value analysis the default; AnalyseData reads InValue only when the
            // other radio button is checked instead.
            htRadioButtonPosMoney.Checked = true;
        }

        /// <summary>
        /// 操作窗口
        /// </summary>
        private void OpenWin()
        {
            //日志
            string strMsg = "进入窗口 ★"+"收支分析";
            // Logs the form load before any permission check, so the entry is written even for an
            // operator who cannot query.
            _logBLL.Add(strMsg, HTLogType.加载, "");

            //权限
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpAppAnalyse_Query"))
            {
                // Without the query right the button is only disabled, not hidden; RefreshWin
                // still reaches QueryData through RefreshData.
                htButtonNormalQuery.Enabled = false;
            }
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmpAppAnalyse_Export"))
            {
                // Without the export right the export button is disabled the same way.
                htButtonNormalExport.Enabled = false;
            }

            //窗口初始化
            _listApp = _BLLMngApp.GetModelAll();
        }
        #endregion

        #region 变量

        /// <summary>
        /// 表格数据
        /// </summary>
        DataTable _dtData = null; 

        /// <summary>
        /// 应用列表
        /// </summary>
        private List<MngAppInfo> _listApp = new List<MngAppInfo>();

        /// <summary>
        /// 日期列表
        /// </summary>
        private List<DateTime> _listBillDay = new List<DateTime>();
      
        //窗口
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Within this form it is used only to check the current operator's function rights in
        /// OpenWin.
        /// </summary>
        private SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// 应用
        /// </summary>
        private BLLMngApp _BLLMngApp = BLLMngApp.GetInstance();

        /// <summary>
        /// 数据库
        /// </summary>
        private BLLDB _BLLDB = BLLDB.GetInstance();
         
        /// <summary>
        /// 行列
        /// </summary>
        private string _AppoName = "AppName";

        /// <summary>
        /// 列汇总
        /// </summary>
        private string _ColumnSum = "Sum";

        /// <summary>
        /// 行汇总
        /// </summary>
        private string _RowSum = "汇总";

        #endregion

        #region 数据处理
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
           // Called with empty text and false before the input check; the failing check below
           // calls it with text alone.
           WriteMsg("",false);

            //判断输入
            if ( _listBillDay.Count ==0 || _listApp.Count ==0 )
            {
                // At least one day from the date dialog and at least one loaded application are
                // needed; otherwise the grid keeps its previous contents.
                WriteMsg("请选择过滤条件！");
                return;
            }

            //最早单据日期
            DateTime dtMax = _listBillDay.Max();
            // The query covers the whole span between these two days. For example, selecting only
            // the 3rd and the 10th fetches every day from the 3rd to the 10th, and FilterData then
            // drops the 4th to the 9th.
            DateTime dtMin = _listBillDay.Min();

            #region 数据查询
            //数据
            string strSQL = "";

            // Groups by application name and the yyyy-mm-dd text of the time (style 121, first 10
            // characters). A record's CashMoney counts toward InValue when its InValue or InDay is
            // positive, and toward OutValue when its OutValue or OutDay is positive, so one record
            // can add to both. Only rows with normal status are read, and the day bounds are
            // compared as yyyy-MM-dd text, which orders the same way as the dates.
            strSQL = "Select " +

             " Mng_App.AppName " +
             "      ,Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) As InOutDay " +
             "      ,Sum(case When HR_EmpInOut.InValue > 0 Or HR_EmpInOut.InDay > 0 Then HR_EmpInOut.CashMoney Else 0 End )As InValue " +
             "      ,Sum(case When HR_EmpInOut.OutValue > 0 Or HR_EmpInOut.OutDay > 0 Then HR_EmpInOut.CashMoney Else 0 End )As OutValue " +

             " From HR_EmpInOut " +
             "      ,Mng_App " +

             " Where HR_EmpInOut.SysApp = Mng_App.SysID " +

             " And HR_EmpInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.正常).ToString() +
             " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) >= '" + dtMin.ToString("yyyy-MM-dd") + "' " +
             " And Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) <= '" + dtMax.ToString("yyyy-MM-dd") + "' " +

             " Group By Mng_App.AppName ,Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) " +

                         " Order By Mng_App.AppName " +
              "         ,Convert(varchar(10) ,HR_EmpInOut.InOutTime ,121) ";


            // Only the first table of the returned set is read.
            DataTable dtQuery = _BLLDB.GetDataBySQL(strSQL).Tables[0];
            #endregion

            AnalyseData(dtQuery);

             
        }

        /// <summary>
        /// The steps run in a fixed order. CreateData rebuilds an empty table for the current days
        /// and applications. FilterData must come before the per-row pass so that every remaining
        /// row has a matching day column. The totals are summed from the raw values before
        /// ComputerData turns every number into two-decimal text, and FillData binds the finished
        /// table.
        /// </summary>
        private void AnalyseData(DataTable dtQuery)
        {
            CreateData();
            FilterData(dtQuery);
            foreach (DataRow dr in dtQuery.Rows )
            {
                // Each remaining query row adds its value into one cell of the application-by-day
                // table.
                AnalyseData(dr);
            }

            SumData();

            ComputerData();
            FillData(); 
        }

        /// <summary>
        /// If neither radio button is checked, nothing is added: the day cells stay empty and every
        /// total becomes 0.00.
        /// </summary>
        private void AnalyseData(DataRow drRow)
        {
            if ( htRadioButtonPosMoney.Checked == true )
            {
                AnalyseData_OutMoney(drRow);
            }
            else if ( htRadioButtonPutMoney.Checked == true )
            {
                AnalyseData_InMoney(drRow);

            }
        }

        /// <summary>
        /// Adds the row's OutValue into the day column of the first table row whose application
        /// name matches. An empty cell takes the value as it is, and a filled cell is parsed and
        /// increased, so 12.5 and then 7.5 for the same application and day give 20.0. A query name
        /// with no matching table row is dropped, and only the first of several equally named rows
        /// receives the value.
        /// </summary>
        private void AnalyseData_OutMoney(DataRow drRow)
        {
            decimal dMoney = Convert.ToDecimal(drRow["OutValue"]);
            string strDay = Convert.ToString(drRow["InOutDay"]);
            string strApp = Convert.ToString(drRow["AppName"]);
            foreach (DataRow dr in _dtData.Rows )
            {
                if ( Convert.ToString(dr[_AppoName]) == strApp)
                {
                    try
                    {
                        // A day column that is missing or a value that cannot be converted throws,
                        // and the catch below then ends the method without adding anything.
                        if (dr[strDay] == DBNull.Value)
                        {
                            dr[strDay] = dMoney;
                        }
                        else
                        {                   
                            dr[strDay] = Convert.ToDecimal(dr[strDay]) + dMoney;
                        }

                        // Stops after the first matching application row.
                        break ;
                    }
                    catch
                    { return; }


                }
            }
        }

        /// <summary>
        /// Works the same way as AnalyseData_OutMoney, but adds the row's InValue instead of
        /// OutValue.
        /// </summary>
        private void AnalyseData_InMoney(DataRow drRow)
        {
            decimal dMoney = Convert.ToDecimal(drRow["InValue"]);
            string strDay = Convert.ToString(drRow["InOutDay"]);
            string strApp = Convert.ToString(drRow["AppName"]);
            foreach (DataRow dr in _dtData.Rows)
            {
                if (Convert.ToString(dr[_AppoName]) == strApp)
                {
                    try
                    {
                        if (dr[strDay] == DBNull.Value)
                        {
                            dr[strDay] = dMoney;
                        }
                        else
                        {
                            dr[strDay] = Convert.ToDecimal(dr[strDay]) + dMoney;
                        }

                        break;
                    }
                    catch
                    { return; }


                }
            }
        }
        /// <summary>
        /// 计算数据
        /// </summary>
        private void ComputerData()
        {
            // Runs last: every cell except the application name, including the Sum column and the
            // totals row, is rewritten as text with two decimals, so 20 becomes "20.00" and 15.5
            // becomes "15.50". Empty cells stay empty.
            decimal dValue = 0;

            foreach (DataRow dr in _dtData.Rows)
            {
                foreach (DataColumn dc in _dtData.Columns)
                {
                    // The application name column is text and is never formatted.
                    if (dc.ColumnName == _AppoName)
                    {
                        continue;
                    }

                    if (dr[dc] != DBNull.Value)
                    {
                        dValue = Convert.ToDecimal(dr[dc]);
                        dr[dc] = dValue.ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// 创建数据
        /// </summary>
        private void CreateData()
        {
            //数据表
            _dtData = new DataTable();

            //表头 
            DataColumn dc = null;

            //应用
            dc = new DataColumn(_AppoName, Type.GetType("System.String"));
            // The name column is the key that AnalyseData matches on and that SumData and
            // ComputerData skip.
            _dtData.Columns.Add(dc);

            //汇总
            dc = new DataColumn(_ColumnSum, Type.GetType("System.String"));
            // The Sum column is added before the day columns, so it shows to the left of them.
            _dtData.Columns.Add(dc);


            //日期
            foreach(DateTime dtBillDay in _listBillDay )
            {

                // Column names use the same yyyy-MM-dd text that the SQL returns as InOutDay, so
                // query rows can address their cell by name. The same day listed twice would make
                // Columns.Add throw on the duplicate name.
                dc = new DataColumn(dtBillDay.ToString("yyyy-MM-dd"), Type.GetType("System.String"));
                _dtData.Columns.Add(dc);
            }


            //写数据
            //应用
            DataRow dr = null;
            // One row is added per loaded application, in list order, with every value cell empty.
            foreach(MngAppInfo App in _listApp )
            {
                dr = _dtData.NewRow();
                dr[_AppoName] = App.AppName;
                _dtData.Rows.Add(dr);
            }

            //合计
            dr = _dtData.NewRow();
            // The totals row is added last and is found by this name text, not by its position, in
            // SumData.
            dr[_AppoName] = _RowSum;
            _dtData.Rows.Add(dr);
        }
        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="dtQuery"></param>
        private void FilterData(DataTable dtQuery)
        {
            // The starting value is overwritten in the loop and never read.
            DateTime dtInOutTime = DateTime.Now;
            foreach (DataRow dr in dtQuery.Rows)
            {
                dtInOutTime = Convert.ToDateTime(dr["InOutDay"]);
                //获取匹配
                if (_listBillDay.Any(a => a.ToString("yyyy-MM-dd") == dtInOutTime.ToString("yyyy-MM-dd")) == false)
                {
                    //删除不匹配的
                    dr.Delete();
                }
            }
            // Removes the marked rows before AnalyseData walks the table, so none of them is
            // counted.
            dtQuery.AcceptChanges();
        }

        /// <summary>
        /// The first pass writes each application row's day total into Sum, and the second pass
        /// writes each column's total, including Sum, into the totals row. For example, with A
        /// holding 10 and 5 and B holding 3 in the first day, A's Sum is 15 and B's is 3, and the
        /// totals row gets 13 and 5 and a Sum of 18. The row pass must come first so that the Sum
        /// column already holds values when it is summed.
        /// </summary>
        private void SumData()
        {
            //总数据
            decimal dValue = 0;
            foreach (DataRow dr in _dtData.Rows)
            {
                if (Convert.ToString(dr[_AppoName]) == _RowSum)
                {
                    continue;
                }
                dValue = 0;
                foreach (DataColumn dc in _dtData.Columns)
                {
                    //不是应用、合计项
                    if (dc.ColumnName == _AppoName || dc.ColumnName == _ColumnSum)
                    {
                        continue;
                    }

                    if (dr[dc] != DBNull.Value)
                    {
                        dValue += Convert.ToDecimal(dr[dc]);
                    }
                }
                // Stored as text because every value column is declared as a string column.
                dr[_ColumnSum] = (dValue.ToString());
            }

            foreach (DataColumn dc in _dtData.Columns)
            {
                if (dc.ColumnName == _AppoName)
                {
                    continue;
                }
                dValue = 0;
                foreach (DataRow dr in _dtData.Rows)
                {
                    if (Convert.ToString(dr[_AppoName]) == _RowSum)
                    {
                        continue;
                    }

                    if (dr[dc] != DBNull.Value )
                    {
                        dValue += Convert.ToDecimal(dr[dc]);
                    }
                }

                foreach (DataRow dr in _dtData.Rows)
                {
                    if (Convert.ToString(dr[_AppoName]) == _RowSum)
                    {
                        // The column total goes into the totals row, which is located by its name
                        // text.
                        dr[dc] = dValue;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 表格填充数据
        /// </summary>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)(htDataGridView1)).BeginInit();

            //数据设置
            #region 数据设置
            //开启自动创建列
            htDataGridView1.AutoGenerateColumns = true;

            //数据源
            htDataGridView1.DataSource = null;
            // Nulling the source and clearing the columns makes the grid build fresh columns, so
            // the day columns of an earlier query with a different day set do not remain.
            htDataGridView1.Columns.Clear();
            // With automatic generation on, each grid column is named after its table column;
            // turning generation off afterwards keeps these columns.
            htDataGridView1.DataSource = _dtData.DefaultView;

            //关闭自动创建列
            htDataGridView1.AutoGenerateColumns = false;
            //禁止用户添加行
            htDataGridView1.AllowUserToAddRows = false;
            //禁止用户删除行
            htDataGridView1.AllowUserToDeleteRows = false;
            //允许调整列的显示顺序
            htDataGridView1.AllowUserToOrderColumns = true;
            //允许调整列的宽度
            htDataGridView1.AllowUserToResizeColumns = true;
            //禁止调整行的高度
            htDataGridView1.AllowUserToResizeRows = false;
            //单元格填充
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //关闭自动调整列宽
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //关闭自动调整行高
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //允许调整列头高度
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            //启用调整行头宽度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            //整行选择
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //单选
            htDataGridView1.MultiSelect = false;
            //列头高度
            htDataGridView1.ColumnHeadersHeight = 28;

            //遍历所有表格列
            foreach (DataGridViewColumn dgvColumn in htDataGridView1.Columns)
            {
                //设置列宽
                dgvColumn.Width = 100;
                //只读
                dgvColumn.ReadOnly = true;
                // 对齐
                dgvColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Sets the defaults for every column; the name and Sum columns are then set again
                // below.
                dgvColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //换行
                dgvColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

       
                #region 应用
            DataGridViewColumn dgvColumn11 = htDataGridView1.Columns[_AppoName];
            dgvColumn11.HeaderText = "应用";
            dgvColumn11.Width = 120;
            dgvColumn11.ReadOnly = true;
            dgvColumn11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn11.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
 
            #endregion

            #region 汇总
            DataGridViewColumn dgvColumn12 = htDataGridView1.Columns[_ColumnSum];
            dgvColumn12.HeaderText = "汇总";
            dgvColumn12.Width = 100;
            dgvColumn12.ReadOnly = true;
            // Only the Sum column is made not sortable. The day columns keep their default mode,
            // and the totals row sorts with the other rows and compares as text.
            dgvColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvColumn12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColumn12.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            #endregion

      
    
            #endregion
    
      ((System.ComponentModel.ISupportInitialize)(htDataGridView1)).EndInit();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // Exports whatever the grid currently shows, i.e. the last query's formatted table.
            htDataGridView1.Export();
        }
        #endregion

        #region  刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            // Reruns the whole query with the current day selection and radio choice.
            RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">DataGridView对应的数据库字段值</param>
        private void RefreshData(string strDataGridValue = "")
        {

            //查询
            QueryData();
        }


        #endregion

        #region  表格定位

        /// <summary>
        /// 表格定位
        /// </summary>
        /// <param name="strSysID">唯一标识</param>
        private void PointToDataGrid(string strSysID)
        {
            //表格行索引
            for (int iRow = 0; iRow < htDataGridView1.Rows.Count; iRow++)
            {
                // The first row whose SysID cell equals the given value becomes the binding
                // position; if there is no match, the position does not change.
                if (Convert.ToString(htDataGridView1.Rows[iRow].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = iRow;
                    return;
                }
            }
        }

        #endregion

 
        #region  加载事件
        /// <summary>
        /// 查询
        /// </summary>
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Uses the days already chosen through the date dialog; choosing days does not trigger
            // a query by itself.
            QueryData();
        }

        /// <summary>
        /// 输出
        /// </summary>
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        /// <summary>
        /// 日期过滤
        /// </summary>
        private void htButtonNormalQueryDay_Click(object sender, EventArgs e)
        {
            HTFrmSelectDate frm = new HTFrmSelectDate();
            // The dialog gets this form's own list instance, so any change it makes to that list
            // is seen by QueryData without copying.
            frm._listDay = this._listBillDay;
            // Nothing is queried after the dialog closes; the user has to press Query.
            frm.ShowDialog();


        }
        #endregion

        

        #region 设计器

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, and only on explicit disposal; the base class
            // then disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel8 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPanel9 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonPosMoney = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonPutMoney = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQueryDay = new MIROVIA.Controls.HTButtonNormal();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel8.SuspendLayout();
            this.htPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel8);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel8, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanel9);
            // 
            // htPanel8
            // 
            this.htPanel8.AutoScroll = true;
            this.htPanel8.BackColor = System.Drawing.Color.Transparent;
            this.htPanel8.Controls.Add(this.htButtonNormalExport);
            this.htPanel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel8.HTBGAlpha = ((byte)(0));
            this.htPanel8.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel8.HTFrameWidth = 3;
            this.htPanel8.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel8.HTShowFrame = false;
            this.htPanel8.Location = new System.Drawing.Point(770, 0);
            this.htPanel8.Name = "htPanel8";
            this.htPanel8.Size = new System.Drawing.Size(90, 37);
            this.htPanel8.TabIndex = 69;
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
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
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
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 68;
            // 
            // htPanel9
            // 
            this.htPanel9.AutoScroll = true;
            this.htPanel9.BackColor = System.Drawing.Color.Transparent;
            this.htPanel9.Controls.Add(this.htRadioButtonPosMoney);
            this.htPanel9.Controls.Add(this.htRadioButtonPutMoney);
            this.htPanel9.Controls.Add(this.htButtonNormalQuery);
            this.htPanel9.Controls.Add(this.htButtonNormalQueryDay);
            this.htPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel9.HTBGAlpha = ((byte)(0));
            this.htPanel9.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel9.HTFrameWidth = 3;
            this.htPanel9.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel9.HTShowFrame = false;
            this.htPanel9.Location = new System.Drawing.Point(0, 0);
            this.htPanel9.Name = "htPanel9";
            this.htPanel9.Size = new System.Drawing.Size(200, 371);
            this.htPanel9.TabIndex = 1;
            // 
            // htRadioButtonPosMoney
            // 
            this.htRadioButtonPosMoney.AutoSize = true;
            this.htRadioButtonPosMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPosMoney.Location = new System.Drawing.Point(37, 137);
            this.htRadioButtonPosMoney.Name = "htRadioButtonPosMoney";
            this.htRadioButtonPosMoney.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonPosMoney.TabIndex = 6;
            this.htRadioButtonPosMoney.TabStop = true;
            this.htRadioButtonPosMoney.Text = "消费分析";
            this.htRadioButtonPosMoney.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonPutMoney
            // 
            this.htRadioButtonPutMoney.AutoSize = true;
            this.htRadioButtonPutMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonPutMoney.Location = new System.Drawing.Point(37, 97);
            this.htRadioButtonPutMoney.Name = "htRadioButtonPutMoney";
            this.htRadioButtonPutMoney.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonPutMoney.TabIndex = 5;
            this.htRadioButtonPutMoney.TabStop = true;
            this.htRadioButtonPutMoney.Text = "充值分析";
            this.htRadioButtonPutMoney.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 15F);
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(25, 217);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.Text = "查询";
            // 
            // htButtonNormalQueryDay
            // 
            this.htButtonNormalQueryDay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQueryDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalQueryDay.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTAlphaMouse = 140;
            this.htButtonNormalQueryDay.HTAlphaNormal = 180;
            this.htButtonNormalQueryDay.HTAlphaSelect = 48;
            this.htButtonNormalQueryDay.HTAlphaSelectMouse = 80;
            this.htButtonNormalQueryDay.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQueryDay.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryDay.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQueryDay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQueryDay.HTImage = null;
            this.htButtonNormalQueryDay.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQueryDay.HTShowFrame = true;
            this.htButtonNormalQueryDay.HTShowImage = true;
            this.htButtonNormalQueryDay.HTShowSelect = false;
            this.htButtonNormalQueryDay.HTShowText = true;
            this.htButtonNormalQueryDay.HTSysID = "";
            this.htButtonNormalQueryDay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalQueryDay.HTTextDiffImage = 5;
            this.htButtonNormalQueryDay.Location = new System.Drawing.Point(25, 44);
            this.htButtonNormalQueryDay.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQueryDay.Name = "htButtonNormalQueryDay";
            this.htButtonNormalQueryDay.Size = new System.Drawing.Size(151, 37);
            this.htButtonNormalQueryDay.TabIndex = 3;
            this.htButtonNormalQueryDay.Text = "日期过滤";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(200, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(700, 371);
            this.htDataGridView1.TabIndex = 13;
            // 
            // HTFrmHREmpAppAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpAppAnalyse";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel8.ResumeLayout(false);
            this.htPanel9.ResumeLayout(false);
            this.htPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel8;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel9;
        /// <summary>
        /// Selects the OutValue sums and is checked by default in InitWin.
        /// </summary>
        private MIROVIA.Controls.HTRadioButton htRadioButtonPosMoney;
        /// <summary>
        /// Selects the InValue sums.
        /// </summary>
        private MIROVIA.Controls.HTRadioButton htRadioButtonPutMoney;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQueryDay;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;

        #endregion


    }
}
