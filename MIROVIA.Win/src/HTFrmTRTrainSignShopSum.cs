/*
 * Reports, for a chosen date range, how many training sign-ups each shop had per course type and
 * course, and their summed price, in a merged-column grid that ends with a totals row. The
 * constructor wires the buttons, sets default dates, logs the window entry and disables buttons
 * the operator lacks rights for. Every query button ends in QueryData, which fetches the grouped
 * rows into _dtData. SumMoney then appends the totals row and FillData rebinds the grid. SumMoney
 * must run before FillData, or the grid shows no totals row. Export hands the grid's current
 * contents to the grid's own Export method.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Service;

namespace MIROVIA.Win
{
  public partial class HTFrmTRTrainSignShopSum : HTBaseWin03
  {
    /// <summary>
    /// Holds the latest query result plus the appended totals row; it is replaced on each
    /// successful query and is the grid's data source.
    /// </summary>
    private DataTable _dtData;
    /// <summary>
    /// Text placed in the ShopName cell of the totals row.
    /// </summary>
    private readonly string _HJ = "合计";

    /// <summary>
    /// Shared instances from GetInstance are used for permission checks, logging and running SQL.
    /// </summary>
    private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
    private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
    private BLLDB _BLLDB = BLLDB.GetInstance();

    /**//// <summary>
    /// 构造函数
    /// </summary>
    public HTFrmTRTrainSignShopSum()
    {
      InitializeComponent();

      // The date-preset handlers change the pickers and then run the same query as the
      // custom-range button.
      this.htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
      this.htButtonNormalQueryCurrDay.Click += new EventHandler(htButtonNormalQueryCurrDay_Click);
      this.htButtonNormalQueryYesterDay.Click += new EventHandler(htButtonNormalQueryYesterDay_Click);
      this.htButtonNormalQueryCurrMonth.Click += new EventHandler(htButtonNormalQueryCurrMonth_Click);
      this.htButtonNormalQueryCurrYear.Click += new EventHandler(htButtonNormalQueryCurrYear_Click);
      this.htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

      // InitWin must run after InitializeComponent, because it writes to the pickers and to the
      // grid's MergeColumnNames list that the designer created.
      this.InitWin();
      this.OpenWin();
    }

    #region 初始化界面
    /**//// <summary>
    /// 初始化界面
    /// </summary>
    private void InitWin()
    {
      //日期
      this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
      // Ends the default range at 23:59:59 today. QueryData keeps only the date part, so the range
      // still covers all of today.
      this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
      // Only the shop and course-type columns are registered as merge columns; course name and the
      // numeric columns are not.
      this.htDataGridViewMerge1.MergeColumnNames.Add("ShopName");
      this.htDataGridViewMerge1.MergeColumnNames.Add("CourseTypeName");
    }
    #endregion

    #region 打开窗口
    /**//// <summary>
    /// 打开窗口
    /// </summary>
    private void OpenWin()
    {
      //记录日志
      string RemarkInfo = "进入窗口 ★分店报名统计";
      _BLLLog.Add(RemarkInfo, HTLogType.Read, "");

      // Without the query right, all five query buttons are disabled, so QueryData cannot be
      // reached from the UI.
      if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainSignShopSum_Query") == false)
      {
        this.htButtonNormalQuery.Enabled = false;
        this.htButtonNormalQueryCurrDay.Enabled = false;
        this.htButtonNormalQueryYesterDay.Enabled = false;
        this.htButtonNormalQueryCurrMonth.Enabled = false;
        this.htButtonNormalQueryCurrYear.Enabled = false;
      }
      if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmTRTrainSignShopSum_Export") == false)
      {
        this.htButtonNormalExport.Enabled = false;
      }
    }
    #endregion

    #region 查询数据
    /**//// <summary>
    /// 查询数据
    /// </summary>
    private void QueryData()
    {
      // Clears any earlier message, such as the error from a failed query.
      WriteMsg("");
      this.htDateTimePickerStartDay.Focus();
      this.htDateTimePickerEndDay.Focus();

      // Time parts are dropped, so the range is whole days from StartTime to EndTime.
      DateTime StartTime = this.htDateTimePickerStartDay.Value.Date;
      DateTime EndTime = this.htDateTimePickerEndDay.Value.Date;
      //查询数据
      string SQL = "";
      string Msg = "";
      DataSet DS = null;

      // SignTime is converted with style 121 and only its first 10 characters (yyyy-MM-dd) are
      // compared as strings, both ends inclusive. A sign-up late on the end day therefore still
      // matches. The ShowIndex columns appear in Group By so that Order By may sort on them,
      // keeping shops, types and courses in their configured order.
      SQL = " Select "
        + " Mng_Shop.ShopName " 
        + " ,TR_CourseType.CourseTypeName " 
        + " ,TR_Course.CourseName " 
        + " ,Count(*) As  RecordCount "
        + " ,Sum(TR_TrainSign.TrainPrice) As TrainPrice "
        + " From TR_CourseType , TR_Course , TR_TrainSign , Mng_Shop "
        + " Where TR_TrainSign.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString()
        + " And TR_Course.CourseType = TR_CourseType.SysID " 
        + " And TR_TrainSign.Course = TR_Course.SysID "
        + " And TR_TrainSign.Shop = Mng_Shop.SysID "
        + " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) >= '" + StartTime.ToString("yyyy-MM-dd") + "'"
        + " And Convert(varchar(10) ,TR_TrainSign.SignTime ,121) <= '" + EndTime.ToString("yyyy-MM-dd") + "'"
        + " Group By Mng_Shop.ShopName , Mng_Shop.ShowIndex "
        + " , TR_CourseType.CourseTypeName , TR_CourseType.ShowIndex "
        + " , TR_Course.CourseName , TR_Course.ShowIndex " 
        + "  Order By Mng_Shop.ShowIndex , TR_CourseType.ShowIndex , TR_Course.ShowIndex "; 
      // On failure the message is shown and the method returns, leaving the previous _dtData and
      // grid unchanged.
      try
      {
        DS = _BLLDB.GetDataBySQL(SQL,-1);
      }
      catch (Exception Err)
      {
        Msg = Err.Message;
        WriteMsg(Msg, true);
        return;
      }

      // Only the first result table is used; its column aliases must match the names FillData
      // looks up.
      _dtData = DS.Tables[0];
      this.SumMoney();
      this.FillData();
    }
    #endregion

    #region 统计数量和金额
    /**//// <summary>
    /// 统计数量和金额
    /// </summary>
    private void SumMoney()
    {
      // Sums over the fetched rows only. Null counts or prices are skipped, and an empty result
      // still gets a totals row of 0 and 0.00.
      int RecordCount = 0;
      decimal TrainPrice = 0;

      DataRow DR;
      foreach (DataRow DR1 in _dtData.Rows)
      {
        if (DR1["RecordCount"] != System.DBNull.Value)
        {
          RecordCount = RecordCount + Convert.ToInt32(DR1["RecordCount"]);
        }
        if (DR1["TrainPrice"] != System.DBNull.Value)
        {
          // Example: rows with counts 3 and 2 and prices 100 and 50.5 give a totals row of 5 and
          // 150.5.
          TrainPrice = TrainPrice + Convert.ToDecimal(DR1["TrainPrice"]);
        }
      }
      //添加合计行
      DR = _dtData.NewRow();
      // CourseTypeName and CourseName stay null in the totals row.
      DR["ShopName"] = this._HJ;
      DR["RecordCount"] = RecordCount;
      DR["TrainPrice"] = TrainPrice;
      _dtData.Rows.Add(DR);
      // Marks the appended row as unchanged, so the table has no pending edits when bound.
      _dtData.AcceptChanges();
    }
    #endregion

    #region 填充数据
    /**//// <summary>
    /// 填充数据
    /// </summary>
    private void FillData()
    {
      ((System.ComponentModel.ISupportInitialize)this.htDataGridViewMerge1).BeginInit();
      //设置
      this.htDataGridViewMerge1.DataSource = null;
      // Clearing both the data source and the columns makes the grid regenerate its columns from
      // the new table. The named lookups below then find fresh columns each time.
      this.htDataGridViewMerge1.Columns.Clear();
      this.htDataGridViewMerge1.DataSource = this._dtData.DefaultView;
      this.htDataGridViewMerge1.AllowUserToAddRows = false;
      this.htDataGridViewMerge1.AllowUserToDeleteRows = false;
      this.htDataGridViewMerge1.AllowUserToOrderColumns = true;
      this.htDataGridViewMerge1.AllowUserToResizeColumns = true;
      this.htDataGridViewMerge1.AllowUserToResizeRows = false;
      this.htDataGridViewMerge1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
      this.htDataGridViewMerge1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
      this.htDataGridViewMerge1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
      this.htDataGridViewMerge1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
      this.htDataGridViewMerge1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
      this.htDataGridViewMerge1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.htDataGridViewMerge1.MultiSelect = false;
      this.htDataGridViewMerge1.ColumnHeadersHeight = 28;

      //列：分店
      //A. 设置基本属性
      DataGridViewColumn COL_ShopName = this.htDataGridViewMerge1.Columns["ShopName"];
      COL_ShopName.HeaderText = "分店";
      COL_ShopName.Width = 130;
      COL_ShopName.ReadOnly = true;
      //B. 设置显示属性
      COL_ShopName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_ShopName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_ShopName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      //列：课程类型
      //A. 设置基本属性
      DataGridViewColumn COL_GourseTypeName = this.htDataGridViewMerge1.Columns["CourseTypeName"];
      COL_GourseTypeName.HeaderText = "课程类型";
      COL_GourseTypeName.Width = 130;
      COL_GourseTypeName.ReadOnly = true;
      //B. 设置显示属性
      COL_GourseTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_GourseTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_GourseTypeName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      //列：课程
      //A. 设置基本属性
      DataGridViewColumn COL_GourseName = this.htDataGridViewMerge1.Columns["CourseName"];
      COL_GourseName.HeaderText = "课程";
      COL_GourseName.Width = 130;
      COL_GourseName.ReadOnly = true;
      //B. 设置显示属性
      COL_GourseName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_GourseName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      COL_GourseName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      //列：笔数
      //A. 设置基本属性
      DataGridViewColumn OPRCOUNTCOL = this.htDataGridViewMerge1.Columns["RecordCount"];
      OPRCOUNTCOL.HeaderText = "笔数";
      OPRCOUNTCOL.Width = 100;
      OPRCOUNTCOL.ReadOnly = true;
      //B. 设置显示属性
      OPRCOUNTCOL.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      OPRCOUNTCOL.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      OPRCOUNTCOL.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      //列：金额
      //A. 设置基本属性
      DataGridViewColumn COL_TrainPrice = this.htDataGridViewMerge1.Columns["TrainPrice"];
      COL_TrainPrice.HeaderText = "报名金额";
      COL_TrainPrice.Width = 100;
      COL_TrainPrice.ReadOnly = true;
      //B. 设置显示属性
      COL_TrainPrice.DefaultCellStyle.Format = "0.00";
      COL_TrainPrice.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      COL_TrainPrice.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      COL_TrainPrice.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

      ((System.ComponentModel.ISupportInitialize)this.htDataGridViewMerge1).EndInit();
    }
    #endregion

    #region 控件事件
    private void htButtonNormalQuery_Click(object sender, EventArgs e)
    {
      this.QueryData();
    }

    private void htButtonNormalQueryCurrDay_Click(object sender, EventArgs e)
    {
      this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
      this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
      // Lets pending window messages, such as repainting the changed pickers, be processed before
      // the query blocks the UI thread.
      Application.DoEvents();
      this.QueryData();
    }

    private void htButtonNormalQueryYesterDay_Click(object sender, EventArgs e)
    {
      this.htDateTimePickerStartDay.Value = DateTime.Now.Date.AddDays(-1);
      // Yesterday runs from its midnight to one second before today's midnight.
      this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddSeconds(-1);
      Application.DoEvents();
      this.QueryData();
    }

    private void htButtonNormalQueryCurrMonth_Click(object sender, EventArgs e)
    {
      // Month-to-date: from the 1st of the current month through the end of today.
      this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
      Application.DoEvents();
      this.QueryData();
    }

    private void htButtonNormalQueryCurrYear_Click(object sender, EventArgs e)
    {
      // Year-to-date: from January 1 of the current year through the end of today.
      this.htDateTimePickerStartDay.Value = new DateTime(DateTime.Now.Year, 1, 1);
      this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
      Application.DoEvents();
      this.QueryData();
    }

    private void htButtonNormalExport_Click(object sender, EventArgs e)
    {
      // Exports whatever the grid currently shows, including the totals row if a query has run.
      this.htDataGridViewMerge1.Export();
    }

    #endregion
  }
}
