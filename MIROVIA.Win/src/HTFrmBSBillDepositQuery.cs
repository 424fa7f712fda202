/*
 * Queries records with income and refund amounts under optional filters and shows them one page at
 * a time in a grid. The constructor wires events, then InitWin resets the paging links and filter
 * boxes. OpenWin logs entry, applies the operator's permission checks and binds the empty list so
 * the grid has its columns. A query runs QueryData, which rebuilds _listQuery and _listSort, then
 * QueryPage, which counts rows and sets the page count, then ChgPage, which fetches one page and
 * calls FillData to rebind and lay out the grid. Page navigation reuses the filters and sort kept
 * from the last query. RefreshWin reruns the query and puts the cursor back on the same SysID.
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
    /// 窗口：账单押金查询
    /// </summary>
    public partial class HTFrmBSBillDepositQuery : HTBaseWin03
    {
        #region 页指针参数

        /// <summary>
        /// Paging state shared by QueryPage, ChgPage and the link handlers; _nPageIndex is 1-based.
        /// With zero matching rows _nPageCount stays 0, and ChgPage first raises the index to 1,
        /// then lowers it to 0.
        /// </summary>
        int _nQueryTotal = 0;       //数据总数量
        int _nPageSize = 0;         //每页的数据总量
        int _nPageCount = 0;        //总页数
        int _nPageIndex = 0;        //当前页

        #endregion


        #region 变量

        /// <summary>
        /// Rows of the page shown. FillData binds this list, so it must be replaced before FillData
        /// runs; it starts empty, which lets OpenWin show an empty grid with its columns
        /// configured.
        /// </summary>
        private List<BSBillDepositInfo> _listModel = new List<BSBillDepositInfo>();

        //业务类
        BLLBSBillDeposit _BLLModel = BLLBSBillDeposit.GetInstance();        //业务管理工具类

        /// <summary>
        /// Used only in OpenWin: the log records entry to the window, and the operator service
        /// decides whether the query and export buttons stay enabled.
        /// </summary>
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();                        //系统日志管理工具类
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();                 //操作员服务器类

        /// <summary>
        /// Rebuilt from the filter controls on each QueryData call, then left untouched by page
        /// changes, so every page is fetched with the conditions and order of the last query.
        /// </summary>
        private List<HTQueryInfo> _listQuery = new List<HTQueryInfo>();
        private List<HTSortInfo> _listSort = new List<HTSortInfo>();

        #endregion


        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBSBillDepositQuery()
            : base()
        {
            //
            // 必须(Necessary)
            // 
            InitializeComponent();

            //按钮
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            // Paging links are wired in InitPage, not here; InitWin calls it before OpenWin.
            this.htButtonNormalExport.Click += new System.EventHandler(this.htButtonNormalExport_Click);

            // Handler blanks zero values in the two amount columns.
            this.htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.htDataGridView1_CellFormatting);

        
            //
            // 初始化界面(Init window)
            //
            this.InitWin();

            //
            // 打开窗口(Open window)
            //
            this.OpenWin();


        }
        
        #endregion

        #region 页指针方法

        /// <summary>
        /// 初始化窗口页指针参数
        /// </summary>
        private void InitPage()
        {
            //建立事件处理
            this.htLinkLabelFirstPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelFirstPage_LinkClicked);
            this.htLinkLabelPrevPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelPrevPage_LinkClicked);
            this.htLinkLabelNextPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelNextPage_LinkClicked);
            this.htLinkLabelLastPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelLastPage_LinkClicked);
            this.htLinkLabelGotoPage.LinkClicked += new LinkLabelLinkClickedEventHandler(htLinkLabelGotoPage_LinkClicked);
            // Enter in the page box acts like the goto link.
            this.htNumericUpDownPageIndex.KeyDown += new KeyEventHandler(htNumericUpDownPageIndex_KeyDown);

            //禁用控件
            this.htLinkLabelFirstPage.Enabled = false;
            // All links stay disabled until a query runs; ChgPage enables them according to the
            // page shown.
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            this.htLinkLabelGotoPage.Enabled = false;

            //默认第一页
            this.htNumericUpDownPageIndex.Value = 1;
            this.htNumericUpDownPageIndex.Minimum = 1;
            // Maximum stays 1 until QueryPage sets it to the real page count.
            this.htNumericUpDownPageIndex.Maximum = 1;
            this.labelPageInfo.Text = "";
        }


        /// <summary>
        /// 查询数据页，创建整个表的索引数组
        /// </summary>
        private void QueryPage()
        {
            //统计指定条件的数据总数
            _nQueryTotal = _BLLModel.GetModelCount(_listQuery);

            //设置每页总行数
            _nPageSize = HTGlobalInfo.gnPageSize;          //每页总行数

            //计算页总数
            _nPageCount = _nQueryTotal / _nPageSize;     //整除
            // Rounds up. Example: 45 rows at 20 per page gives 45 / 20 = 2 with remainder 5, so 3
            // pages; exactly 40 rows gives 2 pages with no increment.
            if (_nQueryTotal % _nPageSize > 0)              //有余数，则页数加1
                _nPageCount++;


            //设置页导航的参数
            this.htNumericUpDownPageIndex.Minimum = 1;
            this.htNumericUpDownPageIndex.Maximum = _nPageCount;

            // A new query always starts at the first page.
            ChgPage(1);     //到第一页
        }


        /// <summary>
        /// 切换页：计算一个页的下标范围，并显示一个页数据
        /// </summary>
        /// <param name="nPageIndex">[in]页面的序号</param>
        private void ChgPage(int nPageIndex)
        {
            // Clamps the requested page to 1.._nPageCount. Example with 3 pages: 5 becomes 3, 0
            // becomes 1. This lets the link handlers step the index without checking bounds.
            _nPageIndex = nPageIndex;
            if (_nPageIndex < 1)
                _nPageIndex = 1;
            if (_nPageIndex > _nPageCount)
                _nPageIndex = _nPageCount;


            // Every link is disabled first, then only the allowed ones are enabled. Example: page
            // 1 of 3 enables goto, next and last; page 3 of 3 enables goto, first and prev; a
            // single page enables goto only.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled = false;
            this.htLinkLabelPrevPage.Enabled = false;
            this.htLinkLabelNextPage.Enabled = false;
            this.htLinkLabelLastPage.Enabled = false;
            if (_nPageCount > 0)
                this.htLinkLabelGotoPage.Enabled = true;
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


            //显示页信息
            this.labelPageInfo.Text = " 总行数：" + _nQueryTotal.ToString()
                + "      页数：" + _nPageIndex.ToString() + " / " + _nPageCount.ToString();


            //检索当前页的数据，并显示
            _listModel = _BLLModel.GetModelList(_nPageIndex,_nPageSize,_listQuery,_listSort);


            // Fetches only the rows of this page, using the stored filters and sort, then rebinds
            // the grid.
            FillData();

        }

        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These handlers set the field directly and rely on ChgPage to clamp it.
            _nPageIndex = 1;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The prev link is enabled only when the index is above 1, so this decrement never
            // goes below 1.
            _nPageIndex--;
            ChgPage(_nPageIndex);
        }

        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The next link is enabled only while pages remain, so the increment stays within
            // _nPageCount.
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
            // The box is bounded by the Minimum and Maximum that QueryPage set. The reload is
            // skipped when the number equals the page already shown.
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
                ChgPage(nPageIndex);
        }

        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter in the box and reloads only when the value differs from the
            // page shown.
            if (e.KeyCode != Keys.Enter)
                return;
            int nPageIndex = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageIndex != _nPageIndex)
                ChgPage(nPageIndex);

        }

        #endregion

        #region 窗口操作 


        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <returns>void</returns>
        private void InitWin()
        {


            //
            // 初始化页
            //
            this.InitPage();

            
           
            //查询条件

            this.htCheckBoxInOutTime.Checked = false;

            // Default range covers today, from midnight to 23:59:59. QueryData reads the pickers
            // only when the time checkbox is ticked.
            this.htDateTimePickerStartDay.Value = System.DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
           
            this.htTextBoxBillRecordNo.Text = "";
            this.htTextBoxComputer.Text = "";
            this.htTextBoxOprt.Text = "";
            this.htTextBoxRemark.Text = "";
        }


        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            //写日志
            string strInfo = "进入窗口 " + "★" + "押金查询";
            // Each opening of the window writes an operator-type log entry.
            _BLLLog.Add(strInfo, HTLogType.Oprt, "");

            //权限控制
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillDepositQuery_Query") == false)
                this.htButtonNormalQuery.Enabled = false;

            // Each button is checked against its own function code for the logged-in operator. A
            // failed check disables only that button; the paging links and filter boxes are
            // unaffected.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmBSBillDepositQuery_Export") == false)
                this.htButtonNormalExport.Enabled = false;


            // _listModel is still empty here, so this call only sets up columns and headers; no
            // data is fetched until a query runs.
            FillData();
        }



        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //提示消息
            WriteMsg("", false);


            this.htDateTimePickerStartDay.Focus();
            this.htDateTimePickerEndDay.Focus();

            // Cleared first so conditions from an earlier query never carry over.
            _listQuery.Clear();
            _listSort.Clear();

            HTQueryField queryField=null;
            HTSortField sortField=null;

            // The time filter applies only when the checkbox is ticked. Start is inclusive and end
            // is exclusive, and both are sent as text to the minute.
            if(this.htCheckBoxInOutTime.Checked==true)
            {
                queryField=_BLLModel.GetQueryField("InOutTime");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField, HTQueryOperator.GREATERTHANEQUAL, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd HH:mm"), false));

                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField, HTQueryOperator.LESSTHAN, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd HH:mm"), false));
            }


            // An empty or whitespace-only box adds no condition. The bill number must match
            // exactly, after trimming.
            if(this.htTextBoxBillRecordNo.Text.Trim().Length>0)
            {
                queryField=_BLLModel.GetQueryField("BillRecordNo");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField,  HTQueryOperator.EQUAL, this.htTextBoxBillRecordNo.Text.Trim(), false));
            }
            // The emptiness test trims the text, but the LIKE value is passed as typed, spaces
            // included.
            if(this.htTextBoxComputer.Text.Trim().Length>0)
            {
                queryField=_BLLModel.GetQueryField("Computer");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField, HTQueryOperator.LIKE, this.htTextBoxComputer.Text, false));
            }
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                // The operator box is matched against the CreateBy field.
                queryField=_BLLModel.GetQueryField("CreateBy");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField, HTQueryOperator.LIKE, this.htTextBoxOprt.Text.Trim(), false));
            }
            // Each condition is added with relation NONE; how several conditions combine is left
            // to the BLL that reads _listQuery.
            if (this.htTextBoxRemark.Text.Trim() != "")
            {
                queryField=_BLLModel.GetQueryField("Remark");
                _listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.NONE, false, 
                    queryField, HTQueryOperator.LIKE, this.htTextBoxRemark.Text.Trim(), false));
            }


            // Results are always ordered by InOutTime, newest first, whatever filters are set.
            sortField=_BLLModel.GetSortField("InOutTime");
            _listSort.Add(new HTSortInfo(sortField,HTQuerySortType.DESC));

            //执行查询
            QueryPage();
        }


        /// <summary>
        /// 显示datagridview中的数据
        /// </summary>
        private void FillData()
        {
            //绑定数据到 显示 控件
            ((ISupportInitialize)this.htDataGridView1).BeginInit();


            List<BSBillDepositInfo> lst = new List<BSBillDepositInfo>();
            // Binds an empty collection before the real page, so the grid is cleared before the
            // new rows arrive.
            this.htDataGridView1.DataSource = new BindingCollection<BSBillDepositInfo>(lst);  //清空


            this.htDataGridView1.DataSource = new BindingCollection<BSBillDepositInfo>(_listModel);  //数据列表
            this.htDataGridView1.AutoGenerateColumns = false;             //禁用自动生成列功能

            //设置 显示属性
            this.htDataGridView1.AllowUserToAddRows = false;              //禁止用户增加行
            this.htDataGridView1.AllowUserToDeleteRows = false;           //禁止用户删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;          //允许改变列排序
            this.htDataGridView1.AllowUserToResizeColumns = true;         //允许改变列宽
            this.htDataGridView1.AllowUserToResizeRows = false;           //禁止改变行高
 

            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);   //设置缺省单元的内边距
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //设置单元格文字换行


            //设置列宽和行高不自动调整
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;

            this.htDataGridView1.ColumnHeadersHeight = 28;

            // The SysID column's visibility is the test: when it is visible, every column, SysID
            // included, is hidden.
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                    col.Visible = false;
            }

            DataGridViewColumn col1=null;


            // Columns are looked up by property name; the string indexer of the column collection
            // returns null for an unknown name, so each name here must exist in the bound type.
            col1=this.htDataGridView1.Columns["BillRecordNo"];
            col1.HeaderText="营业单号";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;


            col1 = this.htDataGridView1.Columns["InOutTime"];
            col1.HeaderText = "收支时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Amounts use "0.00", e.g. 12.5 shows as 12.50. Zero amounts are blanked later, in
            // CellFormatting.
            col1 = this.htDataGridView1.Columns["InMoney"];
            col1.HeaderText = "收押金";
            col1.Width = 80;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "0.00";
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col1 = this.htDataGridView1.Columns["OutMoney"];
            col1.HeaderText = "退押金";
            col1.Width = 80;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "0.00";
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;


            col1 = this.htDataGridView1.Columns["Computer"];
            col1.HeaderText = "计算机";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col1 = this.htDataGridView1.Columns["ComputerIP"];
            col1.HeaderText = "IP地址";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

           
            col1 = this.htDataGridView1.Columns["CreateBy"];
            col1.HeaderText = "创建人";
            col1.Width = 140;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col1 = this.htDataGridView1.Columns["CreateDay"];
            col1.HeaderText = "创建时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            col1 = this.htDataGridView1.Columns["ModifyBy"];
            col1.HeaderText = "修改人";
            col1.Width = 140;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            col1 = this.htDataGridView1.Columns["ModifyDay"];
            col1.HeaderText = "修改时间";
            col1.Width = 150;
            col1.ReadOnly = true;
            col1.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;


            col1 = this.htDataGridView1.Columns["Remark"];
            col1.HeaderText = "备注";
            col1.Width = 300;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;




            //调整显示顺序
            List<string> lstOrderKey = new List<string> { "BillRecordNo", "InOutTime", 
                "InMoney", "OutMoney", "Computer", "ComputerIP", 
                "CreateBy", "CreateDay", "ModifyBy", "ModifyDay", "Remark" };

            // Gives each key a display position equal to its place in the list, 0 through 10.
            int nIndex = 0;
            foreach (string strKey in lstOrderKey)
                PelraRiaCommon.ChangeColumnDisplayIndex(
                    this.htDataGridView1, strKey, nIndex++);


            //解除绑定到 显示 控件
            ((ISupportInitialize)this.htDataGridView1).EndInit();
        }


        /// <summary>
        /// 导出报表
        /// </summary>
        private void ExportData()
        {
            // Delegates entirely to the grid control's own Export method.
            this.htDataGridView1.Export();

        }


        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        { 
            // Runs the base refresh before requerying with the current filter controls.
            base.RefreshWin();
            this.RefreshData();
        }



        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">数据项的值</param>
        private void RefreshData(string strDataGridValue="")
        {
            //取记录的SysID
            string strSysID="";
            // An explicit value wins; otherwise the SysID of the current row is used. With no
            // current row it stays empty.
            if (strDataGridValue != "")
                strSysID = strDataGridValue;
            else
            {
                if (this.htDataGridView1.CurrentRow != null)
                    strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }


            //查询数据
            QueryData();

            //定位光标
            PointToDataGrid(strSysID);
        }



        /// <summary>
        /// 定位光标到指定记录
        /// </summary>
        /// <param name="strSysID">数据项的SysID属性值</param>
        private void PointToDataGrid(string strSysID)
        {

            // Scans only the rows of the page now shown. On a match, the binding position moves to
            // that row; with no match, the position set by the rebind is kept.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        
        }
        #endregion

        #region 控件事件

        //查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            //查询记录
            QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            //实现功能
            ExportData();
        }

        #endregion


        #region 表格设置事件处理

        /// <summary>
        /// Runs for each cell painted. The row's object is taken from the bound collection by row
        /// index, so this handler depends on FillData binding a BindingCollection of
        /// BSBillDepositInfo. Any exception here is swallowed and the cell keeps its default
        /// formatting.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Column names are compared in upper case, so the letter case of a DataPropertyName
            // does not affect the match.
            try
            {
                //得到列名
                string strHeadPropertyName = this.htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                //得到行实体类
                BSBillDepositInfo item = ((BindingCollection<BSBillDepositInfo>)this.htDataGridView1.DataSource)[e.RowIndex];

                //金额为0时不显示（要注意列名的大小写问题）；
                if (strHeadPropertyName == "InMoney".ToUpper())
                {
                    // Example: an InMoney of 0 shows as an empty cell, while 12.5 falls through to
                    // the column format and shows 12.50.
                    if (item.InMoney == 0)
                        e.Value = "";

                }
                else if (strHeadPropertyName == "OutMoney".ToUpper())
                {
                    // Same rule for the refund column: only an exact zero is blanked.
                    if (item.OutMoney == 0)
                        e.Value = "";

                }

            }
            catch (Exception) { }

        }



        #endregion

    }
}
