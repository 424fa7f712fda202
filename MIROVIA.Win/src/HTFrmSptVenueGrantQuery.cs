/*
 * Shows a searchable, paged list of venue grant records in a grid and can export what the grid
 * holds. The constructor wires the query and export buttons, then InitWin resets the filter inputs
 * and paging links, and OpenWin logs entry, applies operator permissions and creates the query and
 * sort lists. A query click goes through QueryData, which rebuilds the condition list, then
 * QueryPage, which counts matching rows and works out the page count, then ChgPage, which fetches
 * one page and hands it to FillData for binding and column layout. The paging links and the page
 * box all go back through ChgPage using the page fields and the condition lists kept from the last
 * query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueGrantQuery : HTBaseWin03
    {
        /// <summary>
        /// Business and service objects come from GetInstance, and this form keeps each one for its
        /// whole lifetime.
        /// </summary>
        BLL.BLLSptVenueGrant    _BLLModel   = BLL.BLLSptVenueGrant.GetInstance();
        BLL.BLLMngLog           _BLLLog     = BLL.BLLMngLog.GetInstance();
        Service.SVRLoginOprt    _SVROprt    = Service.SVRLoginOprt.GetInstance();

        /// <summary>
        /// Holds only the rows of the page on display; ChgPage replaces it on every page change and
        /// FillData binds it to the grid.
        /// </summary>
        List<SptVenueGrantInfo> _listModel;

        /// <summary>
        /// These two lists are filled by QueryData and then reused unchanged by every page change,
        /// so paging keeps the filters of the last query even if the inputs have been edited since.
        /// They stay null until OpenWin creates them.
        /// </summary>
        List<HTQueryInfo>       _listQuery;
        List<HTSortInfo>        _listSort;

        /// <summary>
        /// Set together by QueryPage and ChgPage; the page index is kept in the range 1 to the page
        /// count, except when the count is zero.
        /// </summary>
        int _nQueryTotal;   //总行数
        int _nPageSize;     //高度
        int _nPageCount;    //页数
        int _nPageIndex;    //页码

        /// <summary>
        /// Order matters: the designer controls must exist before handlers are attached, and
        /// InitWin must reset the inputs before OpenWin disables buttons and creates the condition
        /// lists that QueryData clears.
        /// </summary>
        public HTFrmSptVenueGrantQuery()
        {
            // Builds the controls declared in the designer part; every field used below refers to
            // them.
            InitializeComponent();

            this.htButtonNormalQuery.Click  += htButtonNormalQuery_Click;          
            this.htButtonNormalExport.Click += htButtonNormalExport_Click;

            // InitWin attaches the paging handlers, so calling it again would attach them a second
            // time and each click would then load a page twice.
            this.InitWin();
            this.OpenWin();
        }

        //初始化页面头
        private void InitPage()
        {
            // Every paging control funnels into ChgPage, which does the range clamping; the
            // handlers only move the index or read the box.
            this.htLinkLabelFirstPage.LinkClicked   += htLinkLabelFirstPage_LinkClicked;
            this.htLinkLabelPrevPage.LinkClicked    += htLinkLabelPrevPage_LinkClicked;
            this.htLinkLabelNextPage.LinkClicked    += htLinkLabelNextPage_LinkClicked;
            this.htLinkLabelLastPage.LinkClicked    += htLinkLabelLastPage_LinkClicked;
            this.htLinkLabelGotoPage.LinkClicked    += htLinkLabelGotoPage_LinkClicked;  
            this.htNumericUpDownPageIndex.KeyDown   += htNumericUpDownPageIndex_KeyDown;

            // All navigation links start disabled because no query has run and the page count is
            // still zero.
            this.htLinkLabelFirstPage.Enabled   = false;
            this.htLinkLabelPrevPage.Enabled    = false;
            this.htLinkLabelNextPage.Enabled    = false;
            this.htLinkLabelLastPage.Enabled    = false;
            this.htLinkLabelGotoPage.Enabled    = false;

            // Value is set to 1 first, while the designer range of 1 to 1000 still holds, and only
            // then is the range narrowed to 1 to 1.
            this.htNumericUpDownPageIndex.Value     = 1;
            this.htNumericUpDownPageIndex.Minimum   = 1;
            this.htNumericUpDownPageIndex.Maximum   = 1;

            this.labelPageInfo.Text = "";
        }

        //进行第一页查询
        private void QueryPage()
        {
            // The total comes from a count query on the current conditions, before any page is
            // fetched.
            this._nQueryTotal   = this._BLLModel.GetModelCount(_listQuery);
            // Page size is read from the global setting on each query, so a changed setting
            // applies to the next query, not to paging within the current result.
            this._nPageSize     = HTGlobalInfo.gnPageSize;
            // Ceiling division: with 45 rows and a page size of 20, 45 / 20 gives 2 and the
            // remainder 5 adds one page, giving 3.
            this._nPageCount    = this._nQueryTotal / this._nPageSize;
            if (this._nQueryTotal % this._nPageSize > 0) { this._nPageCount++; }

            this.htNumericUpDownPageIndex.Minimum   = 1;
            // The page box range follows the page count, so the goto box cannot move past the last
            // page.
            this.htNumericUpDownPageIndex.Maximum   = this._nPageCount;

            // A new query always starts at page 1, whatever page was shown before.
            this.ChgPage(1);
        }

        //查询制定页
        private void ChgPage(int nPageIndex)
        {
            // Clamp to 1 first, then to the page count. With a page count of 0 the index ends at
            // 0: 1 passes the first test but 1 > 0, so the second sets it to 0.
            this._nPageIndex = nPageIndex;
            if (this._nPageIndex < 1) { this._nPageIndex = 1; }
            if (this._nPageIndex > this._nPageCount) { this._nPageIndex = this._nPageCount; }

            // All links are disabled and then re-enabled from the clamped index, so their state
            // always matches the page actually loaded.
            this.htLinkLabelGotoPage.Enabled = false;
            this.htLinkLabelFirstPage.Enabled   = false;
            this.htLinkLabelPrevPage.Enabled    = false;
            this.htLinkLabelNextPage.Enabled    = false;
            this.htLinkLabelLastPage.Enabled    = false;
            // Goto is usable whenever at least one page exists, even on a single-page result.
            if (this._nPageCount > 0) { this.htLinkLabelGotoPage.Enabled = true; }
            // First and previous make sense only past page 1; next and last only while pages
            // remain after the current one. On page 3 of 3 only first, previous and goto are
            // enabled.
            if (this._nPageIndex > 1) 
            { 
                this.htLinkLabelFirstPage.Enabled   = true;
                this.htLinkLabelPrevPage.Enabled    = true;            
            }
            if (this._nPageCount > this._nPageIndex) 
            {
                this.htLinkLabelNextPage.Enabled    = true;
                this.htLinkLabelLastPage.Enabled    = true;
            }

            // Shows the total and current/total pages, for example 45 rows on page 2 gives a page
            // display of 2 / 3.
            this.labelPageInfo.Text = " 总行数：" + this._nQueryTotal.ToString() +
                "      页数：" + this._nPageIndex.ToString() + " / " + this._nPageCount.ToString();

            // Fetches just one page of rows using the kept conditions and sort order; the grid
            // then shows this page only, not the whole result.
            this._listModel = this._BLLModel.GetModelList(this._nPageIndex, this._nPageSize, this._listQuery, this._listSort);

            this.FillData();
        }

        //首页
        private void htLinkLabelFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the index here as well as passing it, so the field is correct even before
            // ChgPage reassigns it.
            this._nPageIndex = 1;
            this.ChgPage(this._nPageIndex);
        }
 
        //上一页
        private void htLinkLabelPrevPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Decrement before the call; ChgPage clamps the value, so a stray click on page 1
            // reloads page 1 instead of requesting page 0.
            this._nPageIndex--;
            this.ChgPage(this._nPageIndex);
        }

        //下一页
        private void htLinkLabelNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Increment before the call; ChgPage clamps it back to the page count if it goes past
            // the end.
            this._nPageIndex++;
            this.ChgPage(this._nPageIndex);
        }
        
        //末页
        private void htLinkLabelLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Jumps to the count computed by the last QueryPage, not to a fresh count from the
            // database.
            this._nPageIndex = this._nPageCount;
            this.ChgPage(this._nPageIndex);
        }

        //指定页
        private void htLinkLabelGotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {           
            // NumericUpDown holds a decimal, so it is converted to int; the box range already
            // limits it to the page range. No reload happens when the requested page is the one
            // shown.
            int nPageTemp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageTemp != this._nPageIndex) { this.ChgPage(nPageTemp); }
        }
   
        //页码直接输入 回车
        private void htNumericUpDownPageIndex_KeyDown(object sender, KeyEventArgs e)
        {
            // This acts only on Enter pressed in the box. The comparison below
            // stops a reload while the value is unchanged.
            if (e.KeyCode != Keys.Enter) { return; }
            // Same conversion as the goto link: Enter in the box acts like clicking goto.
            int nPageTemp = Convert.ToInt32(this.htNumericUpDownPageIndex.Value);
            if (nPageTemp != this._nPageIndex) { this.ChgPage(nPageTemp); }            
        }

        /// <summary>
        /// Resets the filter inputs and paging controls to their starting state; it runs no query.
        /// </summary>
        private void InitWin()
        {
            this.InitPage();

            //查询条件
            this.htCheckBoxModifyDay.Checked = false;
            // Start is midnight today and end is one second before tomorrow's midnight, so the
            // default range covers today.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
         
            // Empty text boxes mean no condition, since QueryData adds a text condition only for
            // non-blank input.
            this.htTextBoxItemNo.Text= "";
            this.htTextBoxVenue.Text = "";

            this.htTextBoxOprt.Text = "";
            this.textBoxRemark.Text = "";
        }

        /// <summary>
        /// Logs entry to the window, applies permission checks, and creates the condition lists; it
        /// runs no query, so the grid stays empty until the user searches or the window is
        /// refreshed.
        /// </summary>
        private void OpenWin()
        {            
            //日志
            string strLog = "进入窗口 ★场馆授权查询";
            // Writes one log entry of window type each time the form is constructed.
            this._BLLLog.Add(strLog, HTLogType.窗口, "");

            //权限检查
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueGrantQuery_Query") == false)
            {
                this.htButtonNormalQuery.Enabled = false;
            }
            if (this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueGrantQuery_Export") == false)
            {
                this.htButtonNormalExport.Enabled = false;
            }

            //查询对象
            this._listQuery = new List<HTQueryInfo>();
            this._listSort = new List<HTSortInfo>();
        }

        //查询
        private void QueryData()
        {
            // Clears any earlier message in the window message area before the new query.
            this.WriteMsg("");

            //查询条件
            this._listQuery.Clear();
            this._listSort.Clear();
            
            //查询条件
            HTQueryField    objFieldQuery   = null;
            HTSortField     objFieldSort    = null;
            //查询条件
            if (this.htCheckBoxModifyDay.Checked == true)
            {
                objFieldQuery = this._BLLModel.GetQueryField("GrantTime");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.大于或等于, this.htDateTimePickerStartDay.Value.ToString("yyyy-MM-dd"), false));
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.小于或等于, this.htDateTimePickerEndDay.Value.ToString("yyyy-MM-dd"), false));
            }

            // The item number box is trimmed for both the presence test and the value sent with a
            // contains match.
            if (this.htTextBoxItemNo.Text.Trim().Length > 0)
            {
                objFieldQuery = this._BLLModel.GetQueryField("ItemNo");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.包含, this.htTextBoxItemNo.Text.Trim(), false));
            }

            // Presence is tested on trimmed text, while the value sent for the contains match is
            // the venue text as typed.
            if (this.htTextBoxVenue.Text.Trim().Length > 0)
            {
                objFieldQuery = this._BLLModel.GetQueryField("VenueName");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.包含, this.htTextBoxVenue.Text, false));
            }

            // The operator box filters CreateBy with a contains match, again passing the text as
            // typed once it is known to be non-blank.
            if (this.htTextBoxOprt.Text.Trim().Length > 0)
            {
                objFieldQuery = this._BLLModel.GetQueryField("CreateBy");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.包含, this.htTextBoxOprt.Text, false));
            }

            //备注
            if (this.textBoxRemark.Text.Trim() != "")
            {
                objFieldQuery = this._BLLModel.GetQueryField("Remark");
                this._listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.and, false, objFieldQuery, HTQueryOperator.包含, this.textBoxRemark.Text.Trim(), false));
            }

            //排序条件
            objFieldSort = this._BLLModel.GetSortField("GrantTime");
            this._listSort.Add(new HTSortInfo(objFieldSort, HTQuerySortType.降序));

            // Runs the count, page calculation and first page load with the lists built above.
            this.QueryPage();
        }

        //列表填充数据
        private void FillData()
        {
            //关联数据源
            this.htDataGridView1.BeginInit();

            // The grid is bound to an empty collection first and then to the page rows; each bind
            // replaces the data source.
            List<SptVenueGrantInfo> listTemp = new List<SptVenueGrantInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueGrantInfo>(listTemp);
            this.htDataGridView1.DataSource = new BindingCollection<SptVenueGrantInfo>(_listModel);

            //格式
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;            //允许用户添加行
            this.htDataGridView1.AllowUserToDeleteRows = false;         //允许用户删除行           
            this.htDataGridView1.AllowUserToOrderColumns = true;        //允许用户调整列的显示顺序 系统字段会自动识别
         
            this.htDataGridView1.AllowUserToResizeColumns = true;       //允许用户调整列宽度
            this.htDataGridView1.AllowUserToResizeRows = false;         //允许用户调整行高度
        
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
        
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Rows keep a fixed height instead of growing to fit wrapped text.
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;  //防止因为内容而自动变化
         
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;  //可单独设置表头高度
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;      //可单独设置表头宽度
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;   //选择模式为整行选择
            this.htDataGridView1.MultiSelect = false;                   //不可多选   
            // Set after EnableResizing so the header height can be fixed by code.
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //列
            if (this.htDataGridView1.Columns["SysID"].Visible == true)
            {
                foreach (DataGridViewColumn item in this.htDataGridView1.Columns) { item.Visible = false; }
            }

            DataGridViewColumn column05 = this.htDataGridView1.Columns["VenueTypeName"];
            column05.HeaderText = "场馆类型";
            column05.Width = 100;
            column05.ReadOnly = true;
            column05.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column05.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column06 = this.htDataGridView1.Columns["VenueName"];
            column06.HeaderText = "场馆名称";
            column06.Width = 80;
            column06.ReadOnly = true;
            column06.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column06.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column10 = this.htDataGridView1.Columns["ItemTypeName"];
            column10.HeaderText = "类型";
            column10.Width = 100;
            column10.ReadOnly = true;
            column10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column11 = this.htDataGridView1.Columns["ItemNo"];
            column11.HeaderText = "显示编号";
            column11.Width = 80;
            column11.ReadOnly = true;
            column11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column12 = this.htDataGridView1.Columns["ItemDesp1"];
            column12.HeaderText = "描述一";
            column12.Width = 80;
            column12.ReadOnly = true;
            column12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column13 = this.htDataGridView1.Columns["ItemDesp2"];
            column13.HeaderText = "描述二";
            column13.Width = 80;
            column13.ReadOnly = true;
            column13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column14 = this.htDataGridView1.Columns["IsActive"];
            column14.HeaderText = "有效";
            column14.Width = 80;
            column14.ReadOnly = true;
            column14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column16 = this.htDataGridView1.Columns["StartTime"];
            column16.HeaderText = "开始时间";
            column16.Width = 150;
            column16.ReadOnly = true;
            // Date columns use a 24-hour format down to the second, matching the other time
            // columns below.
            column16.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column17 = this.htDataGridView1.Columns["EndTime"];
            column17.HeaderText = "截止时间";
            column17.Width = 150;
            column17.ReadOnly = true;
            column17.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column25 = this.htDataGridView1.Columns["AllowInNum"];
            column25.HeaderText = "允许进次数";
            column25.Width = 100;
            column25.ReadOnly = true;
            column25.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column25.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column26 = this.htDataGridView1.Columns["VenueInTypeName"];
            column26.HeaderText = "进方式";
            column26.Width = 80;
            column26.ReadOnly = true;
            column26.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column26.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column27 = this.htDataGridView1.Columns["UseInNum"];
            column27.HeaderText = "进次数";
            column27.Width = 80;
            column27.ReadOnly = true;
            column27.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column27.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column31 = this.htDataGridView1.Columns["AllowOutNum"];
            column31.HeaderText = "允许出次数";
            column31.Width = 100;
            column31.ReadOnly = true;
            column31.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column31.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column32 = this.htDataGridView1.Columns["VenueOutTypeName"];
            column32.HeaderText = "出方式";
            column32.Width = 80;
            column32.ReadOnly = true;
            column32.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column32.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column33 = this.htDataGridView1.Columns["UseOutNum"];
            column33.HeaderText = "出次数";
            column33.Width = 80;
            column33.ReadOnly = true;
            column33.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column33.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column40 = this.htDataGridView1.Columns["Computer"];
            column40.HeaderText = "操作电脑";
            column40.Width = 140;
            column40.ReadOnly = true;
            column40.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column40.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column41 = this.htDataGridView1.Columns["ComputerIP"];
            column41.HeaderText = "IP地址";
            column41.Width = 140;
            column41.ReadOnly = true;
            column41.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column41.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column45 = this.htDataGridView1.Columns["CreateBy"];
            column45.HeaderText = "创建人";
            column45.Width = 140;
            column45.ReadOnly = true;
            column45.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column45.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column46 = this.htDataGridView1.Columns["CreateDay"];
            column46.HeaderText = "创建时间";
            column46.Width = 150;
            column46.ReadOnly = true;
            column46.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column46.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column46.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn column50 = this.htDataGridView1.Columns["ModifyBy"];
            column50.HeaderText = "修改人";
            column50.Width = 140;
            column50.ReadOnly = true;
            column50.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            column50.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn column51 = this.htDataGridView1.Columns["ModifyDay"];
            column51.HeaderText = "修改时间";
            column51.Width = 150;
            column51.ReadOnly = true;
            column51.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            column51.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            column51.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The order of this list is the display order: each name gets the next index, from 0
            // for VenueTypeName to 20 for ModifyDay.
            List<string> listColumnsName = new List<string>();
            listColumnsName.Add("VenueTypeName"); 
            listColumnsName.Add("VenueName"); 

            listColumnsName.Add("ItemTypeName"); 
            listColumnsName.Add("ItemNo"); 
            listColumnsName.Add("ItemDesp1");
            listColumnsName.Add("ItemDesp2");
            listColumnsName.Add("IsActive"); 
            listColumnsName.Add("StartTime");
            listColumnsName.Add("EndTime"); 

            listColumnsName.Add("AllowInNum"); 
            listColumnsName.Add("VenueInTypeName");
            listColumnsName.Add("UseInNum");
            listColumnsName.Add("AllowOutNum");
            listColumnsName.Add("VenueOutTypeName");
            listColumnsName.Add("UseOutNum");  

            listColumnsName.Add("Computer");
            listColumnsName.Add("ComputerIP");
            listColumnsName.Add("CreateBy");
            listColumnsName.Add("CreateDay");
            listColumnsName.Add("ModifyBy");
            listColumnsName.Add("ModifyDay");


            int n = 0;
            foreach (string item in listColumnsName)
            {
                // n++ passes the current value and then increments, so the first name gets index
                // 0.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, item, n++);
            }

            this.htDataGridView1.EndInit();
        }

        //导出结果
        private void ExportData()
        {
            // Hands export entirely to the grid's own Export; this form adds no choice of columns
            // or rows.
            this.htDataGridView1.Export();
        }

        #region 刷新窗口 刷新

        /// <summary>
        /// Runs the base refresh first and then requeries while keeping the selected record where
        /// possible.
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();

            this.RefreshData();
        }

        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            string strValue = "";

            //传入序号
            if (strDataGridValue != "") 
            { 
                strValue = strDataGridValue; 
            }
            //当前行序号
            else if (this.htDataGridView1.CurrentRow != null) 
            { 
                // Read before QueryData, because the requery rebinds the grid and the current row
                // is lost.
                strValue = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString(); 
            }       
                
            // The requery starts again at page 1, so a record from a later page is not found by
            // the search that follows.
            this.QueryData();
            this.PointToDataGrid(strValue);
        }

        //移动DATAGRIDVIEW 到指定行
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan of the rows on the current page, comparing SysID as strings; it stops at
            // the first match.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Moving the binding position for the grid's data source makes the matched row
                    // current; if nothing matches, the position is left as it is.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }

        #endregion

        #region 查询窗口基础事件

        //查询
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the conditions from the current inputs and resets to page 1.
            this.QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
           // Export works on whatever the grid holds, which is only the current page.
           this.ExportData();
        }

        #endregion

        #region 释放资源

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose with managed cleanup
            // and a container exists; the base class handles the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
